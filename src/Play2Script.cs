/*
 * Runs one round of a four-column tile-tapping game: each correctly tapped row plays the notes of
 * the next entry of the chosen song, and the score is the time taken per row, where a lower value
 * is the better record. Awake runs before Start; it loads or reuses the native sound ids, works
 * out the shortest song length and counts rounds played. Start then reads preferences to pick the
 * mode and song, draws the first three rows and builds MotHai, the tile count of each row.
 * Button5Click to Button8Click judge taps on the active row, and shortly after a row is complete
 * Update calls ChuyenMau, which plays the notes, moves every row down one step and draws the next
 * row. Update also runs the clock, the timeout for the second tile, the end-of-round blink, the ad
 * and canvas timings and a one-time diamond payout, while the other public methods serve menu
 * buttons.
 */
using System;
using System.Collections;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Expects the scene to hold GameObjects named Button1 to Button16 plus the canvases and texts that
/// Start looks up by name, and at least four AudioSource components on this object. GameObject.Find
/// returns null for a name it cannot find, and the GetComponent call that follows then throws.
/// </summary>
public class Play2Script : MonoBehaviour
{
    /// <summary>
    /// The sprites also act as tile state: taps and the timeout compare a button's sprite with
    /// BlackS, so a black sprite is the only record of a tile that still has to be tapped. BlueS
    /// marks a tapped tile, WhiteS an empty cell, TranS a cell past the song's end, and RedS and
    /// GreenS colour the blink and the result panel.
    /// </summary>
    public Sprite BlackS, WhiteS, TranS, BlueS, RedS, GreenS;
    /// <summary>
    /// PlayerPrefs key for the best score of the current mode; Start switches it to HighScorePlay3
    /// in easy mode. A stored value counts as a better record only when it is lower, and a missing
    /// key is read with the default 9999, which the code treats as no record.
    /// </summary>
    private string HIGHSCORE = "HighScorePlay2";
    /// <summary>
    /// Starts at 9999, and Awake lowers it to the shortest length among Bai1 to Bai17. Update
    /// divides by it when it scales the score, so Awake must have set it before the first row is
    /// tapped.
    /// </summary>
    private int DoDaiMin = 9999;
    private GameObject bti, btj;
    private GameObject ImageGO;
    private GameObject TextGO;
    private GameObject EasyGO;
    private GameObject ScoreGO;
    private Image imi;
    private Image imj;
    private GameObject gox;
    private Image imx;
    private AudioSource ClickS, FinishS, FailS, HSS;
    /// <summary>
    /// Seconds allowed between the two taps of a double row before Update counts the round as
    /// failed. A quarter of it (0.05 s) is both the delay before a completed row advances and the
    /// time credit given for the first tap of a double row.
    /// </summary>
    private float TGGiuaHaiPhim = 0.2f;
    private Text textSong;
    /// <summary>
    /// Titles and row arrays are paired by number, and Start copies the title into textSong when it
    /// picks the matching array.
    /// </summary>
    private string TenBai1 = "Stitches";
    /// <summary>
    /// Each entry is one row of the song, in play order. Its characters are note keys for
    /// PlayPiano. In hard mode a one-character entry needs one tile and a two-character entry needs
    /// two. An empty entry is a one-tile row that plays no note.
    /// </summary>
    private string[] Bai1 =
    {
        "q", "", "w", "", "e", "", "r", "", "t", "", "y", "", "u", "", "i", "", "qt", "", "we", "",
    };

    private string TenBai2 = "Treat You Better";
    private string[] Bai2 =
    {
        "w", "", "e", "", "r", "", "t", "", "y", "", "u", "", "i", "", "o", "", "wy", "", "er", "",
    };
    private string TenBai3 = "Mercy";
    private string[] Bai3 =
    {
        "e", "", "r", "", "t", "", "y", "", "u", "", "i", "", "o", "", "p", "", "eu", "", "rt", "",
    };

    private string TenBai4 = "I Know What You Did Last Summer";
    private string[] Bai4 =
    {
        "r", "", "t", "", "y", "", "u", "", "i", "", "o", "", "p", "", "a", "", "ri", "", "ty", "",
    };

    private string TenBai5 = "Like This";
    private string[] Bai5 =
    {
        "t", "", "y", "", "u", "", "i", "", "o", "", "p", "", "a", "", "s", "", "to", "", "yu", "",
    };

    private string TenBai6 = "Ruin";
    private string[] Bai6 =
    {
        "y", "", "u", "", "i", "", "o", "", "p", "", "a", "", "s", "", "d", "", "yp", "", "ui", "",
    };

    private string TenBai7 = "Don't Be a Fool";
    private string[] Bai7 =
    {
        "u", "", "i", "", "o", "", "p", "", "a", "", "s", "", "d", "", "f", "", "ua", "", "io", "",
    };

    private string TenBai8 = "Aftertaste";
    private string[] Bai8 =
    {
        "i", "", "o", "", "p", "", "a", "", "s", "", "d", "", "f", "", "g", "", "is", "", "op", "",
    };

    private string TenBai9 = "Life of the party";
    private string[] Bai9 =
    {
        "o", "", "p", "", "a", "", "s", "", "d", "", "f", "", "g", "", "h", "", "od", "", "pa", "",
    };

    private string TenBai10 = "Something Big";
    private string[] Bai10 =
    {
        "p", "", "a", "", "s", "", "d", "", "f", "", "g", "", "h", "", "j", "", "pf", "", "as", "",
    };

    private string TenBai11 = "Never Be Alone";
    private string[] Bai11 =
    {
        "a", "", "s", "", "d", "", "f", "", "g", "", "h", "", "j", "", "k", "", "ag", "", "sd", "",
    };

    private string TenBai12 = "Air";
    private string[] Bai12 =
    {
        "s", "", "d", "", "f", "", "g", "", "h", "", "j", "", "k", "", "l", "", "sh", "", "df", "",
    };

    private string TenBai13 = "There's Nothing Holdin' Me Back";
    private string[] Bai13 =
    {
        "d", "", "f", "", "g", "", "h", "", "j", "", "k", "", "l", "", "z", "", "dj", "", "fg", "",
    };

    private string TenBai14 = "Imagination";
    private string[] Bai14 =
    {
        "f", "", "g", "", "h", "", "j", "", "k", "", "l", "", "z", "", "x", "", "fk", "", "gh", "",
    };

    private string TenBai15 = "Show You";
    private string[] Bai15 =
    {
        "g", "", "h", "", "j", "", "k", "", "l", "", "z", "", "x", "", "c", "", "gl", "", "hj", "",
    };

    private string TenBai16 = "Lost In Japan";
    private string[] Bai16 =
    {
        "h", "", "j", "", "k", "", "l", "", "z", "", "x", "", "c", "", "v", "", "hz", "", "jk", "",
    };

    private string TenBai17 = "In My Blood";
    private string[] Bai17 =
    {
        "j", "", "k", "", "l", "", "z", "", "x", "", "c", "", "v", "", "b", "", "jx", "", "kl", "",
    };

    /// <summary>
    /// Filled in Start in component order: index 0 is the click sound, 1 the finish sound, 2 the
    /// fail sound and 3 the new-best sound.
    /// </summary>
    private AudioSource[] Au;

    /// <summary>
    /// Set by a tap that completes the current row. Update calls ChuyenMau once TGChuyenMau is more
    /// than 0.05 s old and then clears the flag, so each completed row advances exactly once.
    /// </summary>
    bool KTChuyenMau;
    float TGChuyenMau;
    /// <summary>
    /// Start looks these canvases up by name and sets which are visible. Update swaps the play and
    /// background canvases for the game-over canvas when a round ends, and the quit canvas doubles
    /// as the pause screen.
    /// </summary>
    private Canvas CanGO, CanPlay, CanGuide, CanNen, CanQuit, CanWait;
    /// <summary>
    /// True while a double row has one tile tapped and is waiting for the other. TGPhim1 holds the
    /// time of the first tap. If TGGiuaHaiPhim passes and a black tile is still in Button5 to
    /// Button8, Update ends the round.
    /// </summary>
    bool KTPhim1;
    float TGPhim1;
    /// <summary>
    /// Set when a finish beats the stored best. From then on, Update changes the alpha of the
    /// new-best text every frame.
    /// </summary>
    bool KTHighScore;
    /// <summary>
    /// Tiles required per row, indexed like BaiDuocChon and built by Init. In hard mode each value
    /// is 1 or 2, and in easy mode every value is 1.
    /// </summary>
    public int[] MotHai;
    /// <summary>
    /// DoDaiBai is the number of rows in the song. BienChay is the index of the row now shown in
    /// Button5 to Button8. It reaches DoDaiBai when the last row has been cleared.
    /// </summary>
    public int DoDaiBai, BienChay;
    private float DemBlink;
    /// <summary>
    /// Time.time at the moment the round ended, by a miss or by a finish. The blink, the wait
    /// canvas, the interstitial and the switch to the game-over canvas are all timed from it.
    /// </summary>
    public float BDDemBlink;
    /// <summary>
    /// KTBlink is set only by a miss. ButtonBiBlink names the button to flash, and MauBiBlink is
    /// the sprite it alternates with red: white for a wrong tap, black for a missed second tile.
    /// </summary>
    private bool KTBlink;
    private string ButtonBiBlink;
    private Sprite MauBiBlink;
    /// <summary>
    /// Integer score shown, saved and paid out. It is the truncated value of CS, copied at the end
    /// of each Update. Once KetThuc stops CS from changing, CrScore stays fixed.
    /// </summary>
    public int CrScore;
    /// <summary>
    /// Raw score that Update recomputes every frame while the round runs.
    /// </summary>
    private float CS;
    /// <summary>
    /// BatDau becomes true on a tap while row 0 is active. KetThuc becomes true on a miss or when
    /// the last row is cleared. Taps are judged only while BatDau is true and KetThuc is false.
    /// </summary>
    public bool BatDau, KetThuc;
    /// <summary>
    /// Origin of the round clock. Each tap made while BienChay is still 0 resets it, and each first
    /// tap of a double row moves it 0.05 s later, which lowers the elapsed time.
    /// </summary>
    private float BatDauDem;
    /// <summary>
    /// Seconds elapsed since BatDauDem, updated while the round runs.
    /// </summary>
    public float TongTG;
    /// <summary>
    /// Which of the four active-row buttons have been tapped in the current row. Each click handler
    /// counts them to compare with MotHai, and ChuyenMau clears all four when the row advances.
    /// </summary>
    public bool Kt5, Kt6, Kt7, Kt8;
    /// <summary>
    /// Seconds after BDDemBlink before the game-over canvas replaces the play canvases, on both a
    /// miss and a finish.
    /// </summary>
    private float tgblink = 1.5f;
    /// <summary>
    /// Number of songs whose Buy key is 1. It is used only for the random song pick.
    /// </summary>
    private int SoBaiUnlock;
    public float Speed;
    /// <summary>
    /// Subject and body of the text that ShareAndroidText hands to the Android share chooser.
    /// </summary>
    string subject = "Shawn Mendes Endless Tiles";
    string body = "Get Shawn Mendes Endless Tiles On GooglePlay: https://play.google.com/store/apps/details?id=qhpgames.shawnmendespianotiles";
    /// <summary>
    /// kthienqc makes sure the interstitial is requested once per round, and kthiencanwait is true
    /// while the wait canvas is up.
    /// </summary>
    private bool kthienqc;
    private bool kthiencanwait;
    /// <summary>
    /// Makes sure the diamond payout in Update runs only once per round.
    /// </summary>
    private bool KTKetThuc;
    /// <summary>
    /// textnewbest is assigned only when a new best is reached. Update reads it only while
    /// KTHighScore is true.
    /// </summary>
    private Text TextDM, textnewbest;
    /// <summary>
    /// Row array of the song chosen in Start. Init, ChuyenMau and the timing all read from it.
    /// </summary>
    private string[] BaiDuocChon;
    public int ktint;
    /// <summary>
    /// Plays the click sound and starts the share coroutine, which raises the Android chooser at
    /// the end of the frame.
    /// </summary>
    public void ShareClick()
    {
        ClickS.Play();
        StartCoroutine(ShareAndroidText());
    }
    public void RateClick()
    {
        ClickS.Play();
        Application.OpenURL("market://details?id=qhpgames.shawnmendespianotiles");
    }
    public void TopClick()
    {
        ClickS.Play();
        PlayGamesPlatform.Activate();
        PlayerPrefs.SetInt("PlayGame", 1);
        Social.localUser.Authenticate(success =>
        {
            if (success)
            {
                PlayerPrefs.SetInt("DaLogin", 1);
            }
        });
        // Authenticate reports through its callback, so this check sees DaLogin as it stands right
        // after the first request was made. If no success has been stored yet, sign-in is
        // requested again.
        if (PlayerPrefs.GetInt("DaLogin") == 0)
        {
            Social.localUser.Authenticate(success =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }
            });
        }
        // Submits the best score stored under each HighScorePlay key to its leaderboard and opens
        // the leaderboard view. The result callbacks do nothing.
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), "YOUR_LEADERBOARD_ID_0", success => { });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), "YOUR_LEADERBOARD_ID_1", success => { });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), "YOUR_LEADERBOARD_ID_2", success => { });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), "YOUR_LEADERBOARD_ID_3", success => { });
        Social.ShowLeaderboardUI();
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), "YOUR_LEADERBOARD_ID_4", success => { });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), "YOUR_LEADERBOARD_ID_5", success => { });
        Social.ShowLeaderboardUI();
        Social.ShowLeaderboardUI();

    }
    /// <summary>
    /// Unity calls this after Awake. It shows the banner, unlocks achievements from stored counters
    /// and records, finds the canvases and texts, sets the mode and best-score key, draws the first
    /// three rows, picks the song and builds MotHai, then assigns the sound sources.
    /// </summary>
    void Start()
    {
        AdmobVNTIS._showBanner();
        kthienqc = false;
        // Achievements are checked only after a sign-in has succeeded before. Each UnN flag is set
        // before its report is sent and the result is not checked, so each achievement is sent at
        // most once while the flag stays stored.
        if (PlayerPrefs.GetInt("DaLogin") == 1)
        {
            // Awake has already counted this round in SoLanPlayNew. On the eleventh round, for
            // example, the count is 11 and passes the > 10 test.
            if (PlayerPrefs.GetInt("Un1") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 10)
            {
                PlayerPrefs.SetInt("Un1", 1);
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_1", 100.0f, success => { });
            }
            if (PlayerPrefs.GetInt("Un2") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 20)
            {
                PlayerPrefs.SetInt("Un2", 1);
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_2", 100.0f, success => { });
            }
            if (PlayerPrefs.GetInt("Un3") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 50)
            {
                PlayerPrefs.SetInt("Un3", 1);
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_3", 100.0f, success => { });
            }
            if (PlayerPrefs.GetInt("Un4") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 100)
            {
                PlayerPrefs.SetInt("Un4", 1);
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_4", 100.0f, success => { });
            }
            if (PlayerPrefs.GetInt("Un5") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 200)
            {
                PlayerPrefs.SetInt("Un5", 1);
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_5", 100.0f, success => { });
            }
            if (PlayerPrefs.GetInt("Un6") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 300)
            {
                PlayerPrefs.SetInt("Un6", 1);
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_6", 100.0f, success => { });
            }
            if (PlayerPrefs.GetInt("Un7") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 500)
            {
                PlayerPrefs.SetInt("Un7", 1);
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_7", 100.0f, success => { });
            }
            // These two achievements read HighScorePlay0 and HighScorePlay1 with a greater-than
            // test, unlike this scene's own records, where lower is better.
            if (PlayerPrefs.GetInt("Un8") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay0") > 300 || PlayerPrefs.GetInt("HighScorePlay1") > 300)
                {
                    PlayerPrefs.SetInt("Un8", 1);
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_8", 100.0f, success => { });
                }
            }
            if (PlayerPrefs.GetInt("Un9") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay0") > 600 || PlayerPrefs.GetInt("HighScorePlay1") > 600)
                {
                    PlayerPrefs.SetInt("Un9", 1);
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_9", 100.0f, success => { });
                }
            }
            // This scene's records are lower-is-better, and the default of 9999 for a missing key
            // keeps an unplayed mode from passing the < 300 test.
            if (PlayerPrefs.GetInt("Un10") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay2", 9999) < 300 || PlayerPrefs.GetInt("HighScorePlay3", 9999) < 300)
                {
                    PlayerPrefs.SetInt("Un10", 1);
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_10", 100.0f, success => { });
                }
            }
            if (PlayerPrefs.GetInt("Un11") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay2", 9999) < 200 || PlayerPrefs.GetInt("HighScorePlay3", 9999) < 200)
                {
                    PlayerPrefs.SetInt("Un11", 1);
                    Social.ReportProgress("YOUR_ACHIEVEMENT_ID_11", 100.0f, success => { });
                }
            }
        }
        // Only the play, guide and background canvases start visible. Update shows the game-over
        // and wait canvases later, and Escape toggles the quit canvas.
        CanWait = GameObject.Find("CanvasWait").GetComponent<Canvas>();
        CanWait.enabled = false;
        CanGO = GameObject.Find("CanvasGO").GetComponent<Canvas>();
        CanGO.enabled = false;
        CanPlay = GameObject.Find("CanvasPlay").GetComponent<Canvas>();
        CanPlay.enabled = true;
        CanGuide = GameObject.Find("CanvasGuide").GetComponent<Canvas>();
        CanGuide.enabled = true;
        CanNen = GameObject.Find("CanvasNen").GetComponent<Canvas>();
        CanNen.enabled = true;
        CanQuit = GameObject.Find("CanvasQuit").GetComponent<Canvas>();
        CanQuit.enabled = false;
        textSong = GameObject.Find("TextSong").GetComponent<Text>();
        TextDM = GameObject.Find("TextDiamonds").GetComponent<Text>();
        TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
        Text textmode = GameObject.Find("TextMode").GetComponent<Text>();
        // EasyMode 0 means hard mode. The best-score key and the mode label follow this
        // preference, and Init reads the same preference to decide how many tiles each row needs.
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            textmode.text = "Tiles Hard";
            HIGHSCORE = "HighScorePlay2";
        }
        else
        {
            HIGHSCORE = "HighScorePlay3"; textmode.text = "Tiles Easy";
        }
        ImageGO = GameObject.Find("ImageGO");
        TextGO = GameObject.Find("TextGO");
        EasyGO = GameObject.Find("EasyGO");
        ScoreGO = GameObject.Find("ScoreGO");

        // The result panel starts red, and ChuyenMau turns it green when the song is finished.
        Image imbg = ImageGO.GetComponent<Image>();
        imbg.sprite = RedS;

        Text text = EasyGO.GetComponent<Text>();
        // 9999 is the default for a missing key, so any smaller stored value is a real record.
        if (PlayerPrefs.GetInt(HIGHSCORE, 9999) < 9999)
        {
            text.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
        }
        else
        {
            text.text = "BEST SCORE: ---";
        }
        text = ScoreGO.GetComponent<Text>();
        text.text = "";
        Au = GetComponents<AudioSource>();
        // Draws the first three rows with one tile each. Button6 holds row 0, one random button
        // from 9 to 12 holds row 1, and one from 13 to 16 holds row 2. The first row therefore
        // always needs a tap in the second column.
        GameObject Temp = GameObject.Find("Button6");
        Image im = Temp.GetComponent<Image>();
        im.sprite = BlackS;
        // With int bounds, Random.Range leaves out the upper bound, so Range(9, 13) returns 9 to
        // 12 and Range(13, 17) returns 13 to 16.
        int j = UnityEngine.Random.Range(9, 13);
        GameObject Temp1 = GameObject.Find("Button" + j.ToString());
        Image im1 = Temp1.GetComponent<Image>();
        im1.sprite = BlackS;
        int k = UnityEngine.Random.Range(13, 17);
        GameObject Temp2 = GameObject.Find("Button" + k.ToString());
        Image im2 = Temp2.GetComponent<Image>();
        im2.sprite = BlackS;
        // BaiChon 0 means a random song from the unlocked ones. Values 1 to 17 pick the song with
        // that number directly.
        if (PlayerPrefs.GetInt("BaiChon") == 0)
        {
            SoBaiUnlock = 0;
            // Counts unlocked songs by checking keys Buy1 to Buy19 for the value 1.
            for (int iU = 1; iU < 20; iU++)
            {
                if (PlayerPrefs.GetInt("Buy" + iU.ToString()) == 1)
                {
                    SoBaiUnlock++;
                }
            }
            // d is a uniform pick from 1 to SoBaiUnlock, and the second loop walks the unlocked
            // keys in the same order and stops on the d-th. Example: with Buy2, Buy5 and Buy9 set
            // and d = 2, dem reaches 2 at iU = 5, so Bai5 is chosen.
            int d = UnityEngine.Random.Range(1, SoBaiUnlock + 1);
            int dem = 0;
            for (int iU = 1; iU < 20; iU++)
            {
                if (PlayerPrefs.GetInt("Buy" + iU.ToString()) == 1)
                {
                    dem++;
                    if (dem == d)
                    {
                        // Maps the unlocked index to its row array and title.
                        switch (iU)
                        {
                            case 1:
                                {
                                    BaiDuocChon = Bai1;
                                    textSong.text = TenBai1;
                                }
                                break;
                            case 2:
                                {
                                    BaiDuocChon = Bai2;
                                    textSong.text = TenBai2;
                                }
                                break;
                            case 3:
                                {
                                    BaiDuocChon = Bai3;
                                    textSong.text = TenBai3;
                                }
                                break;
                            case 4:
                                {
                                    BaiDuocChon = Bai4;
                                    textSong.text = TenBai4;
                                }
                                break;
                            case 5:
                                {
                                    BaiDuocChon = Bai5;
                                    textSong.text = TenBai5;
                                }
                                break;
                            case 6:
                                {
                                    BaiDuocChon = Bai6;
                                    textSong.text = TenBai6;
                                }
                                break;
                            case 7:
                                {
                                    BaiDuocChon = Bai7;
                                    textSong.text = TenBai7;
                                }
                                break;
                            case 8:
                                {
                                    BaiDuocChon = Bai8;
                                    textSong.text = TenBai8;
                                }
                                break;
                            case 9:
                                {
                                    BaiDuocChon = Bai9;
                                    textSong.text = TenBai9;
                                }
                                break;
                            case 10:
                                {
                                    BaiDuocChon = Bai10;
                                    textSong.text = TenBai10;
                                }
                                break;
                            case 11:
                                {
                                    BaiDuocChon = Bai11;
                                    textSong.text = TenBai11;
                                }
                                break;
                            case 12:
                                {
                                    BaiDuocChon = Bai12;
                                    textSong.text = TenBai12;
                                }
                                break;
                            case 13:
                                {
                                    BaiDuocChon = Bai13;
                                    textSong.text = TenBai13;
                                }
                                break;
                            case 14:
                                {
                                    BaiDuocChon = Bai14;
                                    textSong.text = TenBai14;
                                }
                                break;
                            case 15:
                                {
                                    BaiDuocChon = Bai15;
                                    textSong.text = TenBai15;
                                }
                                break;
                            case 16:
                                {
                                    BaiDuocChon = Bai16;
                                    textSong.text = TenBai16;
                                }
                                break;
                            case 17:
                                {
                                    BaiDuocChon = Bai17;
                                    textSong.text = TenBai17;
                                }
                                break;

                        }
                    }
                }
            }
        }
        else
        {
            // A fixed choice: each BaiChon value selects the title and row array with the same
            // number.
            if (PlayerPrefs.GetInt("BaiChon") == 1)
            {
                BaiDuocChon = Bai1;
                textSong.text = TenBai1;
            }
            else
            {
                if (PlayerPrefs.GetInt("BaiChon") == 2)
                {
                    BaiDuocChon = Bai2;
                    textSong.text = TenBai2;
                }
                else
                {
                    if (PlayerPrefs.GetInt("BaiChon") == 3)
                    {
                        BaiDuocChon = Bai3;
                        textSong.text = TenBai3;
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("BaiChon") == 4)
                        {
                            BaiDuocChon = Bai4;
                            textSong.text = TenBai4;
                        }
                        else
                        {
                            if (PlayerPrefs.GetInt("BaiChon") == 5)
                            {
                                BaiDuocChon = Bai5;
                                textSong.text = TenBai5;
                            }
                            else
                            {
                                if (PlayerPrefs.GetInt("BaiChon") == 6)
                                {
                                    BaiDuocChon = Bai6;
                                    textSong.text = TenBai6;
                                }
                                else
                                {
                                    if (PlayerPrefs.GetInt("BaiChon") == 7)
                                    {
                                        BaiDuocChon = Bai7;
                                        textSong.text = TenBai7;
                                    }
                                    else
                                    {
                                        if (PlayerPrefs.GetInt("BaiChon") == 8)
                                        {
                                            BaiDuocChon = Bai8;
                                            textSong.text = TenBai8;
                                        }
                                        else
                                        {
                                            if (PlayerPrefs.GetInt("BaiChon") == 9)
                                            {
                                                BaiDuocChon = Bai9;
                                                textSong.text = TenBai9;
                                            }
                                            else
                                            {
                                                if (PlayerPrefs.GetInt("BaiChon") == 10)
                                                {
                                                    BaiDuocChon = Bai10;
                                                    textSong.text = TenBai10;
                                                }
                                                else
                                                {
                                                    if (PlayerPrefs.GetInt("BaiChon") == 11)
                                                    {
                                                        BaiDuocChon = Bai11;
                                                        textSong.text = TenBai11;
                                                    }
                                                    else
                                                    {
                                                        if (PlayerPrefs.GetInt("BaiChon") == 12)
                                                        {
                                                            BaiDuocChon = Bai12;
                                                            textSong.text = TenBai12;
                                                        }
                                                        else
                                                        {
                                                            if (PlayerPrefs.GetInt("BaiChon") == 13)
                                                            {
                                                                BaiDuocChon = Bai13;
                                                                textSong.text = TenBai13;
                                                            }
                                                            else
                                                            {
                                                                if (PlayerPrefs.GetInt("BaiChon") == 14)
                                                                {
                                                                    BaiDuocChon = Bai14;
                                                                    textSong.text = TenBai14;
                                                                }
                                                                else
                                                                {
                                                                    if (PlayerPrefs.GetInt("BaiChon") == 15)
                                                                    {
                                                                        BaiDuocChon = Bai15;
                                                                        textSong.text = TenBai15;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (PlayerPrefs.GetInt("BaiChon") == 16)
                                                                        {
                                                                            BaiDuocChon = Bai16;
                                                                            textSong.text = TenBai16;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (PlayerPrefs.GetInt("BaiChon") == 17)
                                                                            {
                                                                                BaiDuocChon = Bai17;
                                                                                textSong.text = TenBai17;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Init must run after BaiDuocChon is chosen, because MotHai is sized and filled from it.
        Init(BaiDuocChon);
        ClickS = Au[0];
        FinishS = Au[1];
        FailS = Au[2];
        HSS = Au[3];
    }
    /// <summary>
    /// Native sound ids, one per sample. Index i holds the sample loaded from file number i + 1,
    /// filled in Awake.
    /// </summary>
    public int[] s;
    /// <summary>
    /// Stream ids returned by AndroidNativeAudio.play, stored at the index of the sample that was
    /// played.
    /// </summary>
    public int[] p;
    /// <summary>
    /// Unity calls Awake before Start, so the sample ids, DoDaiMin and the play counter are ready
    /// before Start and the first taps use them.
    /// </summary>
    private void Awake()
    {
        s = new int[61];
        p = new int[61];
        // The Piano preference decides which prefix the sample file names use.
        string si = "s";
        if (PlayerPrefs.GetInt("Piano") == 0)
        {
            si = "g";
        }
        // Samples are loaded into a pool made with makePool(16) once, and their ids are kept in
        // the InitSound keys. While DaLoadSound stays 1, later loads of the scene, such as a
        // replay, read the ids back instead of loading the files again. HomeClick and QuitClick
        // reset the flag.
        if (PlayerPrefs.GetInt("DaLoadSound") == 0)
        {
            AndroidNativeAudio.makePool(16);
            for (int iAn = 0; iAn < 61; iAn++)
            {
                s[iAn] = AndroidNativeAudio.load(si + (iAn + 1).ToString() + ".wav", false, null);
                PlayerPrefs.SetInt("InitSound" + iAn.ToString(), s[iAn]);
            }
            PlayerPrefs.SetInt("DaLoadSound", 1);

        }
        else
        {
            for (int iAn = 0; iAn < 61; iAn++)
            {
                s[iAn] = PlayerPrefs.GetInt("InitSound" + iAn.ToString());
            }
        }
        // Minimum length over all the song arrays. Each array here has 20 entries, so DoDaiMin
        // ends at 20 and the length factor in the score is 1.
        if (DoDaiMin > Bai1.Length)
        {
            DoDaiMin = Bai1.Length;
        }
        if (DoDaiMin > Bai2.Length)
        {
            DoDaiMin = Bai2.Length;
        }
        if (DoDaiMin > Bai3.Length)
        {
            DoDaiMin = Bai3.Length;
        }
        if (DoDaiMin > Bai4.Length)
        {
            DoDaiMin = Bai4.Length;
        }
        if (DoDaiMin > Bai5.Length)
        {
            DoDaiMin = Bai5.Length;
        }
        if (DoDaiMin > Bai6.Length)
        {
            DoDaiMin = Bai6.Length;
        }
        if (DoDaiMin > Bai7.Length)
        {
            DoDaiMin = Bai7.Length;
        }
        if (DoDaiMin > Bai8.Length)
        {
            DoDaiMin = Bai8.Length;
        }
        if (DoDaiMin > Bai9.Length)
        {
            DoDaiMin = Bai9.Length;
        }
        if (DoDaiMin > Bai10.Length)
        {
            DoDaiMin = Bai10.Length;
        }
        if (DoDaiMin > Bai11.Length)
        {
            DoDaiMin = Bai11.Length;
        }
        if (DoDaiMin > Bai12.Length)
        {
            DoDaiMin = Bai12.Length;
        }
        if (DoDaiMin > Bai13.Length)
        {
            DoDaiMin = Bai13.Length;
        }
        if (DoDaiMin > Bai14.Length)
        {
            DoDaiMin = Bai14.Length;
        }
        if (DoDaiMin > Bai15.Length)
        {
            DoDaiMin = Bai15.Length;
        }
        if (DoDaiMin > Bai16.Length)
        {
            DoDaiMin = Bai16.Length;
        }
        if (DoDaiMin > Bai17.Length)
        {
            DoDaiMin = Bai17.Length;
        }
        // Stops the screen from dimming or locking during play.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Signs in automatically when the player has opted in through TopClick but no sign-in has
        // succeeded yet.
        if (PlayerPrefs.GetInt("PlayGame") == 1 && PlayerPrefs.GetInt("DaLogin") == 0)
        {
            Social.localUser.Authenticate(success =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }
            });
        }
        // Counts every load of this scene, replays included. Start reads this counter for the
        // play-count achievements.
        PlayerPrefs.SetInt("SoLanPlayNew", PlayerPrefs.GetInt("SoLanPlayNew") + 1);
    }

    /// <summary>
    /// Builds MotHai from the song. In hard mode an entry shorter than two characters needs one
    /// tile and any longer entry needs two. In easy mode every row needs one tile.
    /// </summary>
    void Init(string[] bdc)
    {
        DoDaiBai = bdc.Length;
        MotHai = new int[DoDaiBai];

        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            for (int i = 0; i < DoDaiBai; i++)
            {
                if (bdc[i].Length < 2)
                {
                    MotHai[i] = 1;
                }
                else
                {
                    MotHai[i] = 2;
                }
            }
            // The first four rows are forced to one tile. Rows 0 to 2 are the single-tile rows
            // that Start draws, and row 3 is the first row that ChuyenMau draws. These writes need
            // a song of at least four entries.
            MotHai[0] = 1;
            MotHai[1] = 1;
            MotHai[2] = 1;
            MotHai[3] = 1;
        }
        else
        {
            for (int i = 0; i < DoDaiBai; i++)
            {
                MotHai[i] = 1;
            }
        }
    }
    /// <summary>
    /// Handles a tap on the first column of the active row, and Button6Click to Button8Click repeat
    /// the same logic for the other columns. The tapped button's current sprite decides the
    /// outcome.
    /// </summary>
    public void Button5Click()
    {
        // While row 0 is active, each tap starts the round and resets the clock, so time is
        // counted from the latest such tap.
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
            BatDauDem = Time.time;
        }
        if (BatDau == true && KetThuc == false)
        {
            gox = GameObject.Find("Button5");
            imx = gox.GetComponent<Image>();
            // A black tile is a hit. It turns blue, and the tapped flags of the row are counted,
            // this tap included.
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                int dem = 1;
                if (Kt6 == true) dem++;
                if (Kt7 == true) dem++;
                if (Kt8 == true) dem++;
                // Example in hard mode: a row whose entry has two characters has MotHai 2. The
                // first tap gives dem 1, so the round waits for the second tile. The second tap
                // gives dem 2, which matches, so ChuyenMau is scheduled.
                if (dem == MotHai[BienChay])
                {
                    KTChuyenMau = true; TGChuyenMau = Time.time;
                    KTPhim1 = false;
                }
                else
                {
                    // The first tile of a double row starts the TGGiuaHaiPhim timeout and moves
                    // the clock origin 0.05 s later.
                    KTPhim1 = true; TGPhim1 = Time.time;
                    BatDauDem += (TGGiuaHaiPhim / 4f);
                }
            }
            else
            {
                // Any other sprite ends the round, whether white or already blue. The tile flashes
                // between red and white, the progress percentage is shown and the fail sounds
                // play.
                KetThuc = true;
                BDDemBlink = Time.time; MauBiBlink = WhiteS;
                ButtonBiBlink = "Button5";
                PlayFail();
                FailS.Play();
                KTBlink = true;
            }
        }
    }

    /// <summary>
    /// Same as Button5Click for the second column.
    /// </summary>
    public void Button6Click()
    {
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
            BatDauDem = Time.time;
        }
        if (BatDau == true && KetThuc == false)
        {
            gox = GameObject.Find("Button6");
            imx = gox.GetComponent<Image>();
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                int dem = 1;
                if (Kt5 == true) dem++;
                if (Kt7 == true) dem++;
                if (Kt8 == true) dem++;
                if (dem == MotHai[BienChay])
                {
                    KTChuyenMau = true; TGChuyenMau = Time.time;
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true; TGPhim1 = Time.time;
                    BatDauDem += (TGGiuaHaiPhim / 4f);
                }
            }
            else
            {
                KetThuc = true;
                BDDemBlink = Time.time; MauBiBlink = WhiteS;
                ButtonBiBlink = "Button6";
                PlayFail();
                FailS.Play();
                KTBlink = true;
            }
        }
    }

    /// <summary>
    /// Same as Button5Click for the third column.
    /// </summary>
    public void Button7Click()
    {
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
            BatDauDem = Time.time;
        }
        if (BatDau == true && KetThuc == false)
        {
            gox = GameObject.Find("Button7");
            imx = gox.GetComponent<Image>();
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                int dem = 1;
                if (Kt6 == true) dem++;
                if (Kt5 == true) dem++;
                if (Kt8 == true) dem++;
                if (dem == MotHai[BienChay])
                {
                    KTChuyenMau = true; TGChuyenMau = Time.time;
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true; TGPhim1 = Time.time;
                    BatDauDem += (TGGiuaHaiPhim / 4f);
                }
            }
            else
            {
                KetThuc = true;
                BDDemBlink = Time.time; MauBiBlink = WhiteS;
                ButtonBiBlink = "Button7";
                KTBlink = true;
                PlayFail();
                FailS.Play();
            }
        }
    }

    /// <summary>
    /// Same as Button5Click for the fourth column.
    /// </summary>
    public void Button8Click()
    {
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
            BatDauDem = Time.time;
        }
        if (BatDau == true && KetThuc == false)
        {
            gox = GameObject.Find("Button8");
            imx = gox.GetComponent<Image>();
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                int dem = 1;
                if (Kt6 == true) dem++;
                if (Kt7 == true) dem++;
                if (Kt5 == true) dem++;
                if (dem == MotHai[BienChay])
                {
                    KTChuyenMau = true; TGChuyenMau = Time.time;
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true; TGPhim1 = Time.time;
                    BatDauDem += (TGGiuaHaiPhim / 4f);
                }
            }
            else
            {
                KetThuc = true;
                BDDemBlink = Time.time; MauBiBlink = WhiteS;
                ButtonBiBlink = "Button8";
                KTBlink = true;
                KetThuc = true;
                PlayFail();
                FailS.Play();
            }
        }
    }

    /// <summary>
    /// Advances the round by one row. It plays the cleared row's notes, clears the tapped flags and
    /// moves each row's sprites to the next lower-numbered buttons. It then fills Button13 to
    /// Button16 with row BienChay + 2, or with transparent sprites once that index is past the
    /// song's end.
    /// </summary>
    void ChuyenMau()
    {
        // Plays the entry's characters from last to first, all in the same frame. An empty entry
        // plays nothing.
        for (int i = BaiDuocChon[BienChay].Length - 1; i >= 0; i--)
        {
            char x = BaiDuocChon[BienChay][i];
            PlayPiano(x);
        }
        Kt5 = false;
        Kt6 = false;
        Kt7 = false;
        Kt8 = false;
        BienChay++;
        // For i = 1 to 12, Button i takes the sprite of Button i + 4. The blue tiles of the
        // cleared row move into Button1 to Button4, and row BienChay + 1 becomes the active row in
        // Button5 to Button8.
        for (int i = 1; i <= 12; i++)
        {
            bti = GameObject.Find("Button" + i.ToString());
            imi = bti.GetComponent<Image>();
            btj = GameObject.Find("Button" + (i + 4).ToString());
            imj = btj.GetComponent<Image>();
            imi.sprite = imj.sprite;
        }
        // After the increment, the new sprites in Button13 to Button16 belong to row BienChay + 2.
        // Example with 20 rows: new rows are drawn while BienChay is at most 17, so the last row
        // drawn is index 19.
        if (BienChay < DoDaiBai - 2)
        {
            // A double row uses one of three layouts: columns 1 and 3, 1 and 4, or 2 and 4.
            // Range(0, 3) returns 0 to 2, one value per layout, so the two tiles are never side by
            // side.
            if (MotHai[BienChay + 2] == 2)
            {
                GameObject Temp1 = GameObject.Find("Button13");
                GameObject Temp2 = GameObject.Find("Button14");
                GameObject Temp3 = GameObject.Find("Button15");
                GameObject Temp4 = GameObject.Find("Button16");
                Image im1 = Temp1.GetComponent<Image>();
                Image im2 = Temp2.GetComponent<Image>();
                Image im3 = Temp3.GetComponent<Image>();
                Image im4 = Temp4.GetComponent<Image>();
                int iR = UnityEngine.Random.Range(0, 3);
                if (iR == 0)
                {
                    im1.sprite = BlackS;
                    im2.sprite = WhiteS;
                    im3.sprite = BlackS;
                    im4.sprite = WhiteS;

                }
                else if (iR == 1)
                {
                    im1.sprite = BlackS;
                    im2.sprite = WhiteS;
                    im3.sprite = WhiteS;
                    im4.sprite = BlackS;

                }
                else if (iR == 2)
                {
                    im1.sprite = WhiteS;
                    im2.sprite = BlackS;
                    im3.sprite = WhiteS;
                    im4.sprite = BlackS;

                }
            }
            else
            {
                // A single row gets one black tile in a random column, and the other three cells
                // are set white.
                int j = UnityEngine.Random.Range(13, 17);
                GameObject Temp2 = GameObject.Find("Button" + j.ToString());
                Image im2 = Temp2.GetComponent<Image>();
                im2.sprite = BlackS;
                for (int i = 13; i < 17; i++)
                {
                    if (i != j)
                    {
                        GameObject Temp1 = GameObject.Find("Button" + i.ToString());
                        Image im1 = Temp1.GetComponent<Image>();
                        im1.sprite = WhiteS;
                    }
                }
            }

        }
        else if (BienChay == DoDaiBai - 2)
        {
            // Row index DoDaiBai does not exist, so the new top row is transparent.
            GameObject Temp2 = GameObject.Find("Button13");
            Image im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;
            Temp2 = GameObject.Find("Button14");
            im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;
            Temp2 = GameObject.Find("Button15");
            im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;
            Temp2 = GameObject.Find("Button16");
            im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;
        }
        else if (BienChay == DoDaiBai - 1)
        {
            // The last row is now active, so the row above it is set transparent.
            GameObject Temp2 = GameObject.Find("Button9");
            Image im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;
            Temp2 = GameObject.Find("Button10");
            im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;
            Temp2 = GameObject.Find("Button11");
            im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;
            Temp2 = GameObject.Find("Button12");
            im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;
        }
        else if (BienChay == DoDaiBai)
        {
            // The last row has been cleared. The active row is blanked, and the round ends as a
            // finish, with no blink.
            GameObject Temp2 = GameObject.Find("Button5");
            Image im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;
            Temp2 = GameObject.Find("Button6");
            im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;
            Temp2 = GameObject.Find("Button7");
            im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;
            Temp2 = GameObject.Find("Button8");
            im2 = Temp2.GetComponent<Image>();
            im2.sprite = TranS;

            KetThuc = true;
            BDDemBlink = Time.time;
            // Lower is better. A score below the stored one, or any score when none is stored,
            // becomes the new best. CrScore here still holds the value copied at the end of the
            // previous Update.
            if (PlayerPrefs.GetInt(HIGHSCORE, 9999) > CrScore)
            {
                PlayerPrefs.SetInt(HIGHSCORE, CrScore);
                KTHighScore = true;
                textnewbest = EasyGO.GetComponent<Text>();
                textnewbest.text = "NEW BEST SCORE";
                HSS.Play();
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = GreenS;
                Text text = ScoreGO.GetComponent<Text>();
                text.text = CrScore.ToString();
            }
            else
            {
                FinishS.Play();
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = GreenS;
                Text text = EasyGO.GetComponent<Text>();
                text.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
                text = ScoreGO.GetComponent<Text>();
                text.text = CrScore.ToString();
            }
        }
    }

    /// <summary>
    /// Shows the share of rows cleared as a whole percent and plays three samples together. Integer
    /// division truncates, so 7 rows of 20 give 700 / 20 = 35%.
    /// </summary>
    void PlayFail()
    {
        Text text = ScoreGO.GetComponent<Text>();
        text.text = (100 * BienChay / DoDaiBai).ToString() + "%";
        p[10] = AndroidNativeAudio.play(s[10], 1f, -1f, 1, 0, 1f);
        p[20] = AndroidNativeAudio.play(s[20], 1f, -1f, 1, 0, 1f);
        p[30] = AndroidNativeAudio.play(s[30], 1f, -1f, 1, 0, 1f);
    }

    /// <summary>
    /// Alternates the named button between red and the given sprite every tenth of a second.
    /// Example: at Time.time 3.47, (int)34.7 = 34 is even, so the given sprite shows; at 3.51 the
    /// value is 35 and the tile is red.
    /// </summary>
    void BlinkB(string BtBl, Sprite Colo)
    {
        bti = GameObject.Find(BtBl);
        imi = bti.GetComponent<Image>();
        if ((int)(Time.time * 10) % 2 == 1)
        {
            imi.sprite = RedS;
        }
        else
        {
            imi.sprite = Colo;
        }
    }

    /// <summary>
    /// Runs every frame. It handles pause and the diamond payout, runs the clock and the delayed
    /// row advance, times the end-of-round effects and checks the second-tile timeout, then copies
    /// the score.
    /// </summary>
    void Update()
    {
        // Escape toggles the quit canvas and pauses. Time.timeScale 0 also stops Time.time from
        // advancing, so the round clock and every timer here freeze while paused.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ClickS.Play();
            if (CanQuit.enabled == false)
            {
                CanQuit.enabled = true;
                Time.timeScale = 0f;
            }
            else
            {
                CanQuit.enabled = false;
                Time.timeScale = 1f;
            }
        }
        // Pays CrScore into the Diamonds balance once per round, after a finish or a miss alike.
        if (KetThuc && KTKetThuc == false)
        {
            KTKetThuc = true;
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") + CrScore);
            TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
        }
        if (BatDau == true && KetThuc == false)
        {
            TongTG = Time.time - BatDauDem;
            // Milliseconds per row, divided by 1 + 0.1 × DoDaiBai / DoDaiMin. Example: 20 rows in
            // 10 s with DoDaiMin 20 gives 10 / 20 × 1000 = 500, and 500 / 1.1 is about 454.5, so
            // CrScore becomes 454.
            CS = (TongTG / DoDaiBai * 1000f) / (1 + 0.1f * ((float)DoDaiBai / DoDaiMin));
        }
        // Runs ChuyenMau about 0.05 s after the tap that completed the row, so the tapped tile
        // shows blue briefly before the rows move.
        if (KTChuyenMau && Time.time - TGChuyenMau > (TGGiuaHaiPhim / 4f))
        {
            ChuyenMau();
            KTChuyenMau = false;
        }
        // Unless DaNoAds is set, the round's end triggers three steps: the wait canvas shows
        // between 0.8 and 1 s, the interstitial is requested once after 1.3 s, and the canvas
        // hides after 1.5 s. The canvas shows only if a frame falls inside that 0.2 s window.
        if (KetThuc && PlayerPrefs.GetInt("DaNoAds") == 0)
        {
            if (Time.time - BDDemBlink > 0.8f && Time.time - BDDemBlink < 1f && kthiencanwait == false)
            {
                CanWait.enabled = true;
                kthiencanwait = true;
            }
            if (Time.time - BDDemBlink > 1.5f && kthiencanwait == true)
            {
                CanWait.enabled = false;
                kthiencanwait = false;
            }
            if (Time.time - BDDemBlink > 1.3f && kthienqc == false)
            {
                AdmobVNTIS_Interstitial._showInterstitialImmediately();
                kthienqc = true;
            }
        }
        // After a miss, the button keeps flashing every frame for the rest of the scene. After
        // tgblink seconds the game-over canvas replaces the play canvases.
        if (KTBlink == true)
        {
            BlinkB(ButtonBiBlink, MauBiBlink);
            if (Time.time - BDDemBlink > tgblink)
            {
                CanGO.enabled = true;
                CanPlay.enabled = false;
                CanNen.enabled = false;

            }
        }
        // The alpha follows a fast sine of time, so the new-best text flickers.
        if (KTHighScore == true)
        {
            textnewbest.color = new Color(textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin(Time.time * 40f));
        }
        // A finish has no blink, but its canvases switch after the same tgblink delay.
        if (KetThuc == true)
        {
            if (KTBlink == false && Time.time - BDDemBlink > tgblink)
            {
                CanGO.enabled = true;
                CanPlay.enabled = false;
                CanNen.enabled = false;
            }
        }
        // The second tile of a double row was not tapped within TGGiuaHaiPhim. Any black tile left
        // in Button5 to Button8 ends the round and flashes between red and black.
        if (KTPhim1 == true && Time.time - TGPhim1 > TGGiuaHaiPhim)
        {
            for (int i = 5; i < 9; i++)
            {
                gox = GameObject.Find("Button" + i.ToString());
                imx = gox.GetComponent<Image>();
                if (imx.sprite == BlackS)
                {
                    KTPhim1 = false;
                    ButtonBiBlink = "Button" + i.ToString();
                    MauBiBlink = BlackS;
                    BDDemBlink = Time.time;
                    KTBlink = true;
                    PlayFail();
                    KetThuc = true;
                    FailS.Play();
                }
            }
        }
        // Copies the score every frame. After the round ends CS no longer changes, so this value
        // stays fixed.
        CrScore = (int)CS;
    }

    /// <summary>
    /// Maps a note character to a sample index in s, plays that sample and stores the stream id in
    /// p at the same index. A character with no case plays nothing. Example: 'q' plays s[17], the
    /// sample loaded from file number 18.
    /// </summary>
    void PlayPiano(char C)
    {
        switch (C)
        {
            case '1':
                p[0] = AndroidNativeAudio.play(s[0], 1f, -1f, 1, 0, 1f);
                break;
            case '!':
                p[1] = AndroidNativeAudio.play(s[1], 1f, -1f, 1, 0, 1f);
                break;
            case '2':
                p[2] = AndroidNativeAudio.play(s[2], 1f, -1f, 1, 0, 1f);
                break;
            case '@':
                p[3] = AndroidNativeAudio.play(s[3], 1f, -1f, 1, 0, 1f);
                break;
            case '3':
                p[4] = AndroidNativeAudio.play(s[4], 1f, -1f, 1, 0, 1f);
                break;
            case '4':
                p[5] = AndroidNativeAudio.play(s[5], 1f, -1f, 1, 0, 1f);
                break;
            case '$':
                p[6] = AndroidNativeAudio.play(s[6], 1f, -1f, 1, 0, 1f);
                break;
            case '5':
                p[7] = AndroidNativeAudio.play(s[7], 1f, -1f, 1, 0, 1f);
                break;
            case '%':
                p[8] = AndroidNativeAudio.play(s[8], 1f, -1f, 1, 0, 1f);
                break;
            case '6':
                p[9] = AndroidNativeAudio.play(s[9], 1f, -1f, 1, 0, 1f);
                break;
            case '^':
                p[10] = AndroidNativeAudio.play(s[10], 1f, -1f, 1, 0, 1f);
                break;
            case '7':
                p[11] = AndroidNativeAudio.play(s[11], 1f, -1f, 1, 0, 1f);
                break;
            case '8':
                p[12] = AndroidNativeAudio.play(s[12], 1f, -1f, 1, 0, 1f);
                break;
            case '*':
                p[13] = AndroidNativeAudio.play(s[13], 1f, -1f, 1, 0, 1f);
                break;
            case '9':
                p[14] = AndroidNativeAudio.play(s[14], 1f, -1f, 1, 0, 1f);
                break;
            case '(':
                p[15] = AndroidNativeAudio.play(s[15], 1f, -1f, 1, 0, 1f);
                break;
            case '0':
                p[16] = AndroidNativeAudio.play(s[16], 1f, -1f, 1, 0, 1f);
                break;
            case 'q':
                p[17] = AndroidNativeAudio.play(s[17], 1f, -1f, 1, 0, 1f);
                break;
            case 'Q':
                p[18] = AndroidNativeAudio.play(s[18], 1f, -1f, 1, 0, 1f);
                break;
            case 'w':
                p[19] = AndroidNativeAudio.play(s[19], 1f, -1f, 1, 0, 1f);
                break;
            case 'W':
                p[20] = AndroidNativeAudio.play(s[20], 1f, -1f, 1, 0, 1f);
                break;
            case 'e':
                p[21] = AndroidNativeAudio.play(s[21], 1f, -1f, 1, 0, 1f);
                break;
            case 'E':
                p[22] = AndroidNativeAudio.play(s[22], 1f, -1f, 1, 0, 1f);
                break;
            case 'r':
                p[23] = AndroidNativeAudio.play(s[23], 1f, -1f, 1, 0, 1f);
                break;
            case 't':
                p[24] = AndroidNativeAudio.play(s[24], 1f, -1f, 1, 0, 1f);
                break;
            case 'T':
                p[25] = AndroidNativeAudio.play(s[25], 1f, -1f, 1, 0, 1f);
                break;
            case 'y':
                p[26] = AndroidNativeAudio.play(s[26], 1f, -1f, 1, 0, 1f);
                break;
            case 'Y':
                p[27] = AndroidNativeAudio.play(s[27], 1f, -1f, 1, 0, 1f);
                break;
            case 'u':
                p[28] = AndroidNativeAudio.play(s[28], 1f, -1f, 1, 0, 1f);
                break;
            case 'i':
                p[29] = AndroidNativeAudio.play(s[29], 1f, -1f, 1, 0, 1f);
                break;
            case 'I':
                p[30] = AndroidNativeAudio.play(s[30], 1f, -1f, 1, 0, 1f);
                break;
            case 'o':
                p[31] = AndroidNativeAudio.play(s[31], 1f, -1f, 1, 0, 1f);
                break;
            case 'O':
                p[32] = AndroidNativeAudio.play(s[32], 1f, -1f, 1, 0, 1f);
                break;
            case 'p':
                p[33] = AndroidNativeAudio.play(s[33], 1f, -1f, 1, 0, 1f);
                break;
            case 'P':
                p[34] = AndroidNativeAudio.play(s[34], 1f, -1f, 1, 0, 1f);
                break;
            case 'a':
                p[35] = AndroidNativeAudio.play(s[35], 1f, -1f, 1, 0, 1f);
                break;
            case 's':
                p[36] = AndroidNativeAudio.play(s[36], 1f, -1f, 1, 0, 1f);
                break;
            case 'S':
                p[37] = AndroidNativeAudio.play(s[37], 1f, -1f, 1, 0, 1f);
                break;
            case 'd':
                p[38] = AndroidNativeAudio.play(s[38], 1f, -1f, 1, 0, 1f);
                break;
            case 'D':
                p[39] = AndroidNativeAudio.play(s[39], 1f, -1f, 1, 0, 1f);
                break;
            case 'f':
                p[40] = AndroidNativeAudio.play(s[40], 1f, -1f, 1, 0, 1f);
                break;
            case 'g':
                p[41] = AndroidNativeAudio.play(s[41], 1f, -1f, 1, 0, 1f);
                break;
            case 'G':
                p[42] = AndroidNativeAudio.play(s[42], 1f, -1f, 1, 0, 1f);
                break;
            case 'h':
                p[43] = AndroidNativeAudio.play(s[43], 1f, -1f, 1, 0, 1f);
                break;
            case 'H':
                p[44] = AndroidNativeAudio.play(s[44], 1f, -1f, 1, 0, 1f);
                break;
            case 'j':
                p[45] = AndroidNativeAudio.play(s[45], 1f, -1f, 1, 0, 1f);
                break;
            case 'J':
                p[46] = AndroidNativeAudio.play(s[46], 1f, -1f, 1, 0, 1f);
                break;
            case 'k':
                p[47] = AndroidNativeAudio.play(s[47], 1f, -1f, 1, 0, 1f);
                break;
            case 'l':
                p[48] = AndroidNativeAudio.play(s[48], 1f, -1f, 1, 0, 1f);
                break;
            case 'L':
                p[49] = AndroidNativeAudio.play(s[49], 1f, -1f, 1, 0, 1f);
                break;
            case 'z':
                p[50] = AndroidNativeAudio.play(s[50], 1f, -1f, 1, 0, 1f);
                break;
            case 'Z':
                p[51] = AndroidNativeAudio.play(s[51], 1f, -1f, 1, 0, 1f);
                break;
            case 'x':
                p[52] = AndroidNativeAudio.play(s[52], 1f, -1f, 1, 0, 1f);
                break;
            case 'c':
                p[53] = AndroidNativeAudio.play(s[53], 1f, -1f, 1, 0, 1f);
                break;
            case 'C':
                p[54] = AndroidNativeAudio.play(s[54], 1f, -1f, 1, 0, 1f);
                break;
            case 'v':
                p[55] = AndroidNativeAudio.play(s[55], 1f, -1f, 1, 0, 1f);
                break;
            case 'V':
                p[56] = AndroidNativeAudio.play(s[56], 1f, -1f, 1, 0, 1f);
                break;
            case 'b':
                p[57] = AndroidNativeAudio.play(s[57], 1f, -1f, 1, 0, 1f);
                break;
            case 'B':
                p[58] = AndroidNativeAudio.play(s[58], 1f, -1f, 1, 0, 1f);
                break;
            case 'n':
                p[59] = AndroidNativeAudio.play(s[59], 1f, -1f, 1, 0, 1f);
                break;
            case 'm':
                p[60] = AndroidNativeAudio.play(s[60], 1f, -1f, 1, 0, 1f);
                break;
            case 'M':
                p[61] = AndroidNativeAudio.play(s[61], 1f, -1f, 1, 0, 1f);
                break;
            case '?':
                p[62] = AndroidNativeAudio.play(s[62], 1f, -1f, 1, 0, 1f);
                break;

        }
    }

    /// <summary>
    /// Closes the pause screen and restarts time, which lets the clock and the timers in Update run
    /// again.
    /// </summary>
    public void ResumeClick()
    {
        ClickS.Play();
        Time.timeScale = 1f;
        CanQuit.enabled = false;
    }

    /// <summary>
    /// Opens the developer's page in the store.
    /// </summary>
    public void MoreGameClick()
    {
        ClickS.Play();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
    }
    /// <summary>
    /// Frees the native samples and their pool and sets DaLoadSound back to 0, so the next load of
    /// a play scene loads the samples again. It also restores timeScale, because it may be reached
    /// from the paused quit canvas.
    /// </summary>
    public void HomeClick()
    {
        for (int iAn = 0; iAn < 61; iAn++)
        {
            AndroidNativeAudio.unload(s[iAn]);
        }
        AndroidNativeAudio.releasePool();
        PlayerPrefs.SetInt("DaLoadSound", 0);
        Time.timeScale = 1f;
        SceneManager.LoadScene("Menu");
    }
    /// <summary>
    /// Reloads this scene. DaLoadSound stays 1, so Awake reuses the stored sample ids.
    /// </summary>
    public void RePlayClick()
    {
        ClickS.Play();
        Time.timeScale = 1f;
        SceneManager.LoadScene("Play2");
    }
    /// <summary>
    /// Resets DaLoadSound so that the next launch loads the samples again instead of reading the
    /// stored ids.
    /// </summary>
    public void QuitClick()
    {
        PlayerPrefs.SetInt("DaLoadSound", 0);
        Application.Quit();
    }

    /// <summary>
    /// Builds an Android ACTION_SEND intent with a plain-text subject and body, wraps it in a
    /// chooser titled Share Via and starts it from the current Unity activity. It relies on
    /// AndroidJavaClass, so it works only in an Android player.
    /// </summary>
    IEnumerator ShareAndroidText()
    {
        yield return new WaitForEndOfFrame();
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        // setAction, setType and putExtra each return the intent itself, which is why they are
        // called with an AndroidJavaObject result type.
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));

        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);



        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
        currentActivity.Call("startActivity", jChooser);
    }
}
