/*
 * Runs one round of a four-lane falling-tile game. Twenty tile buttons, in five rows of four,
 * scroll down every frame; the player taps the black ones, and each completed row plays the notes
 * of the current song row. Awake loads or reuses the native note samples and builds the lane
 * sequence. Start then picks the song, lets Init decide how many taps each row needs, and rewrites
 * every row into two-digit sample codes through CharToNum. The tap handlers and Update share
 * counters and flags: a loss found in a handler is carried into Update, which scores the round,
 * runs the blink and ad timers and swaps in the end panel. The remaining public methods serve the
 * menu buttons for sharing, rating, leaderboards, pausing and leaving the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using System;
/// <summary>
/// Unity calls Awake before Start, so the sample ids, RanDArray and the row distances measured from
/// the scene all exist before Start seeds the board and picks the song. Update then runs every
/// frame, and the Button*Click methods run on taps between frames.
/// </summary>
public class Play3Script : MonoBehaviour {
    int DoDaiMin = 9999;
    /// <summary>
    /// Tile states are told apart only by comparing Image.sprite with these references. BlackS
    /// marks a tile still to tap, BlueS a tapped tile and WhiteS an empty cell. RedS and GreenS
    /// color the result panel, and RedS is also the blink color.
    /// </summary>
    public Sprite BlackS;
    public Sprite WhiteS;
    public Sprite TranS;
    public Sprite BlueS;
    public Sprite RedS;
    public Sprite GreenS;
    GameObject bti;
    GameObject btj;
    GameObject ImageGO;
    GameObject TextGO;
    GameObject EasyGO;
    GameObject HardGO;
    GameObject ScoreGO;
    Image imi;
    Image imj;
    /// <summary>
    /// Scratch references shared by the tile handlers and Update. Each method reassigns them before
    /// reading them, so they carry no meaning from one call to the next.
    /// </summary>
    GameObject gox;
    GameObject gox1;
    Image imx;
    Image imx1;
    /// <summary>
    /// Assigned in Start from the object's AudioSource components by index: 0 click, 1 finish, 2
    /// fail, 3 new best.
    /// </summary>
    AudioSource ClickS;
    AudioSource FinishS;
    AudioSource FailS;
    AudioSource HSS;
    Text textSong;
    /// <summary>
    /// Seconds the player has, after the first tap of a two-tap row, to tap the second tile. Once
    /// this passes with the row still unfinished, Update ends the round.
    /// </summary>
    float TGGiuaHaiPhim = 0.2f;
    float TGChuyenMau;
    /// <summary>
    /// CanPlay holds the board, CanGuide the start hint that stays until the first tap on Button6,
    /// CanGO the end panel, CanQuit the pause dialog and CanWait the overlay shown around the ad
    /// after a loss.
    /// </summary>
    Canvas CanGO;
    Canvas CanPlay;
    Canvas CanGuide;
    Canvas CanQuit;
    Canvas CanWait;
    AudioSource[] Au;
    /// <summary>
    /// KTPhim1 is set while a two-tap row has only one tap. TGPhim1 holds the Time.time of that
    /// tap, and Update measures the 0.2 s window from it.
    /// </summary>
    bool KTPhim1;
    float TGPhim1;
    /// <summary>
    /// Set once the round beats the stored best. From then on Update pulses the alpha of
    /// textnewbest every frame.
    /// </summary>
    bool KTHighScore;
    /// <summary>
    /// Taps each song row needs, 1 or 2. Init fills it with one entry per row of BaiDuocChon, and
    /// the tile handlers compare their tap count with the entry at BienChay.
    /// </summary>
    public int[] MotHai;
    /// <summary>
    /// Row count of the chosen song. Both row counters wrap to 0 after index DoDaiBai - 1, so the
    /// song repeats for as long as the player keeps up.
    /// </summary>
    public int DoDaiBai;
    /// <summary>
    /// Index of the song row that the next tap belongs to. FixBienChaySpace moves it past rest
    /// rows, and ChuyenMau plays that row and moves it on.
    /// </summary>
    public int BienChay;
    /// <summary>
    /// Index of the last song row drawn on the board. Start seeds rows 0 to 3, so it begins at 3,
    /// and Update raises it before filling each recycled row, so the first recycled row shows song
    /// row 4.
    /// </summary>
    public int BienChayMau = 3;
    /// <summary>
    /// Time.time at which the round was lost. The blink, the wait overlay, the ad call and the
    /// switch to the end panel all measure their delays from it.
    /// </summary>
    float DemBlink;
    public float BDDemBlink;
    /// <summary>
    /// PlayerPrefs key of the best score for this scene. Start sets it to HighScorePlay5 in Hard
    /// and HighScorePlay4 in Easy, and both the label and the end-of-round comparison read it.
    /// </summary>
    private string HIGHSCORE = "HighScorePlay4";
    /// <summary>
    /// While KTBlink is set, Update blinks the GameObject named ButtonBiBlink between RedS and
    /// MauBiBlink. WhiteS means a wrong tap on an empty cell; BlackS means a black tile that was
    /// missed.
    /// </summary>
    bool KTBlink;
    public string ButtonBiBlink;
    public Sprite MauBiBlink;
    /// <summary>
    /// One point per black tile tapped, so a two-tap row gives two. On loss it is shown, added to
    /// Diamonds and compared with the best.
    /// </summary>
    public int CrScore;
    /// <summary>
    /// BatDau turns true on the first tap of Button6, and scrolling runs only while it is true.
    /// KetThuc marks the round lost; once it is set, no handler scores and the scroll block stops.
    /// </summary>
    public bool BatDau;
    public bool KetThuc;
    public float TongTG;
    /// <summary>
    /// Raised by Update when a row that still holds a black tile scrolls below Button100. A later
    /// block in the same Update call then shifts the board back and ends the round.
    /// </summary>
    public bool KTChuyenNguoc;
    /// <summary>
    /// Read position in RanDArray for single-tile rows. It starts at 3 because entries 0 to 3 match
    /// the four tiles seeded in Start, so the first recycled single-tile row reads entry 4.
    /// </summary>
    public int PosRD = 3;
    /// <summary>
    /// One flag per lane, shared by all five rows. Lane 1 is Buttons 1, 5, 9, 13 and 17, lane 2 is
    /// 2, 6, 10, 14 and 18, and so on. A flag is set when a tile in that lane is tapped, and
    /// ChuyenMau clears all four when a row completes.
    /// </summary>
    public bool Kt5 = false, Kt6 = false, Kt7 = false, Kt8 = false;
    /// <summary>
    /// Vertical distance from Button100 up to Button20, measured in Awake before anything moves.
    /// Update adds it to a row that drops below Button100 to send that row back to the top.
    /// </summary>
    public float kcc;
    /// <summary>
    /// 101 lanes, each 1 to 4, used for single-tile rows. Awake builds it so that consecutive
    /// entries differ, including the wrap from the last entry back to the first.
    /// </summary>
    public int[] RanDArray;
    /// <summary>
    /// Seconds of blinking after a loss before the end panel replaces the board.
    /// </summary>
    private float tgblink = 1.5f;
    /// <summary>
    /// Subject and text of the share intent that ShareAndroidText builds.
    /// </summary>
    private string subject = "Shawn Mendes Endless Tiles";
    private string body = "Get Shawn Mendes Endless Tiles On GooglePlay: https://play.google.com/store/apps/details?id=com.example.pianogame";
    /// <summary>
    /// Best-score label, kept after a new best so that Update can pulse its alpha.
    /// </summary>
    Text textnewbest;
    Vector3 Vt3Tam1;
    Vector3 Vt3Tam;
    /// <summary>
    /// Vertical distance from Button1 to Button5, one row step. On a missed row the whole board
    /// moves up by this amount.
    /// </summary>
    float kc;
    Text TextDM;
    /// <summary>
    /// Number of entries Buy1 to Buy19 equal to 1; Start uses it for the random song pick when
    /// BaiChon is 0.
    /// </summary>
    int SoBaiUnlock;
    /// <summary>
    /// kthienqc makes the ad call run once per loss, and kthiencanwait makes the wait overlay open
    /// and close once. Start clears kthienqc.
    /// </summary>
    bool kthienqc;
    bool kthiencanwait;
    public bool EasyM;
    /// <summary>
    /// Rows of the chosen song. It refers to the same array as the chosen BaiN field, so Start's
    /// rewrite changes that field's contents too. After the rewrite each row is a string of
    /// two-digit sample codes, and an empty string is a rest row.
    /// </summary>
    public string[] BaiDuocChon;
    public int ktint;
    public bool KTDiChuyen;
    /// <summary>
    /// Scroll speed in world units per second, applied through Time.deltaTime. Every loss path sets
    /// it to 0.
    /// </summary>
    public float Speed;
    /// <summary>
    /// Guards the end-of-round bookkeeping in Update, so that Diamonds and the best score are
    /// written once per loss.
    /// </summary>
    bool KTSetKetThuc;
    /// <summary>
    /// Position of Button1 at load. A missed row is parked at this height when the round is lost.
    /// </summary>
    Vector3 Vt3Day1;
    /// <summary>
    /// Sets up the round after Awake. It sets the speed for the mode, checks achievements, sets up
    /// canvases and labels, seeds the first four rows and picks the song. Then Init computes the
    /// per-row tap counts and the rows are rewritten into sample codes; that rewrite must come
    /// after Init, because Init counts raw characters.
    /// </summary>
    void Start()
    {

        // Calls AdmobMIRETRA._showBanner, then clears kthienqc so that the ad call after a loss
        // can run once in this round.
        AdmobMIRETRA._showBanner();
        kthienqc = false;
        if (PlayerPrefs.GetInt("EasyMode") == 1)
        {
            // Speed scales with screen height against 1920. On a 1080-pixel screen, Easy gives
            // 1800 * 1080 / 1920 = 1012.5 and Hard gives 1600 * 1080 / 1920 = 900 units per
            // second. The float literal makes the division a float division.
            Speed = 1800f * Screen.height / 1920;
        }
        else
        {
            Speed = 1600f * Screen.height / 1920;
        }
        // BienChay restarts at song row 0. BienChayMau restarts at 3 to match the four song rows
        // seeded below.
        BienChay = 0;
        BienChayMau = 3;
        // Clears all twenty cells first, so that only the seeded tiles set later are black.
        for (int i = 1; i < 21; i++)
        {
            gox = GameObject.Find("Button" + i.ToString());
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }
        if (PlayerPrefs.GetInt("EasyMode") == 1)
        {
        }
        // Achievements are checked only when a sign-in has been recorded in DaLogin. Each Un key
        // is set to 1 before its report, so this code reports an achievement once, whatever the
        // callback result.
        if (PlayerPrefs.GetInt("DaLogin") == 1)
        {
            if (PlayerPrefs.GetInt("Un1") == 0)
            {
                // Awake has already raised SoLanPlayNew for this load, so the count includes it.
                // On the 11th load the count is 11, which passes the > 10 test.
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 10)
                {
                    PlayerPrefs.SetInt("Un1", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_1", 100.00f, (bool success) =>
                    {
                    });
                }


            }
            if (PlayerPrefs.GetInt("Un2") == 0)
            {
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 20)
                {
                    PlayerPrefs.SetInt("Un2", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_2", 100.00f, (bool success) =>
                    {
                    });
                }


            }
            if (PlayerPrefs.GetInt("Un3") == 0)
            {
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 50)
                {
                    PlayerPrefs.SetInt("Un3", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_3", 100.00f, (bool success) =>
                    {
                    });
                }


            }
            if (PlayerPrefs.GetInt("Un4") == 0)
            {
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 100)
                {
                    PlayerPrefs.SetInt("Un4", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_4", 100.00f, (bool success) =>
                    {
                    });
                }


            }
            if (PlayerPrefs.GetInt("Un5") == 0)
            {
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 200)
                {
                    PlayerPrefs.SetInt("Un5", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_5", 100.00f, (bool success) =>
                    {
                    });
                }


            }
            if (PlayerPrefs.GetInt("Un6") == 0)
            {
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 300)
                {
                    PlayerPrefs.SetInt("Un6", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_6", 100.00f, (bool success) =>
                    {
                    });
                }


            }
            if (PlayerPrefs.GetInt("Un7") == 0)
            {
                if (PlayerPrefs.GetInt("SoLanPlayNew") > 500)
                {
                    PlayerPrefs.SetInt("Un7", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_7", 100.00f, (bool success) =>
                    {
                    });
                }


            }
            if (PlayerPrefs.GetInt("Un8") == 0)
            {
                // For HighScorePlay0 and HighScorePlay1 higher is better, and an unset key reads
                // as 0, which never passes.
                if ((PlayerPrefs.GetInt("HighScorePlay0") > 300 || PlayerPrefs.GetInt("HighScorePlay1") > 300))
                {
                    PlayerPrefs.SetInt("Un8", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_8", 100.00f, (bool success) =>
                    {
                    });
                }


            }
            if (PlayerPrefs.GetInt("Un9") == 0)
            {
                if ((PlayerPrefs.GetInt("HighScorePlay0") > 600 || PlayerPrefs.GetInt("HighScorePlay1") > 600))
                {
                    PlayerPrefs.SetInt("Un9", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_9", 100.00f, (bool success) =>
                    {
                    });
                }


            }
            // The check is a less-than, so any score under 300 in either mode qualifies. An unset
            // key reads as 9999, Play2's "no best yet".
            if (PlayerPrefs.GetInt("Un10") == 0)
            {
                if ((PlayerPrefs.GetInt("HighScorePlay2", 9999) < 300 || PlayerPrefs.GetInt("HighScorePlay3", 9999) < 300))
                {
                    PlayerPrefs.SetInt("Un10", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_10", 100.00f, (bool success) =>
                    {
                    });
                }


            }
            if (PlayerPrefs.GetInt("Un11") == 0)
            {
                if ((PlayerPrefs.GetInt("HighScorePlay2", 9999) < 200 || PlayerPrefs.GetInt("HighScorePlay3", 9999) < 200))
                {
                    PlayerPrefs.SetInt("Un11", 1);
                    Social.ReportProgress("ACHIEVEMENT_ID_11", 100.00f, (bool success) =>
                    {
                    });
                }


            }
        }
        // Only CanPlay and CanGuide start visible. The other canvases wait for pause, loss or the
        // ad timers.
        CanWait = GameObject.Find("CanvasWait").GetComponent<Canvas>();
        CanWait.enabled = false;
        CanGO = GameObject.Find("CanvasGO").GetComponent<Canvas>();
        CanGO.enabled = false;
        CanPlay = GameObject.Find("CanvasPlay").GetComponent<Canvas>();
        CanPlay.enabled = true;
        CanGuide = GameObject.Find("CanvasGuide").GetComponent<Canvas>();
        CanGuide.enabled = true;
        CanQuit = GameObject.Find("CanvasQuit").GetComponent<Canvas>();
        CanQuit.enabled = false;
        textSong = GameObject.Find("TextSong").GetComponent<Text>();
        TextDM = GameObject.Find("TextDiamonds").GetComponent<Text>();
        // Shows the stored diamond total. Update adds the round score to it after a loss.
        TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
        ImageGO = GameObject.Find("ImageGO");
        TextGO = GameObject.Find("TextGO");
        EasyGO = GameObject.Find("EasyGO");
        HardGO = GameObject.Find("HardGO");
        ScoreGO = GameObject.Find("ScoreGO");
        // The result panel starts red; Update turns it green only on a new best.
        Image immi = ImageGO.GetComponent<Image>();
        immi.sprite = RedS;
        Text textMode = GameObject.Find("TextMode").GetComponent<Text>();
        // EasyMode 0 means Hard. The mode picks both the label text and the best-score key read
        // just below.
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            textMode.text = "Tiles Hard";
            HIGHSCORE = "HighScorePlay5";
        }
        else
        {
            HIGHSCORE = "HighScorePlay4";
            textMode.text = "Tiles Easy";
        }
        // EasyGO shows the best score and ScoreGO the round score. ScoreGO stays empty until
        // PlayFail or the end-of-round bookkeeping fills it.
        Text text = EasyGO.GetComponent<Text>();
        text.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
        text = ScoreGO.GetComponent<Text>();
        text.text = "";
        Au = GetComponents<AudioSource>();

        // Seeds the four visible song rows. Button6 is lane 2 of the row for song row 0, Button11
        // lane 3 for row 1, Button14 lane 2 for row 2 and Button20 lane 4 for row 3. These lanes
        // equal RanDArray entries 0 to 3, and Buttons 1 to 4 stay empty.
        GameObject go = GameObject.Find("Button6");
        Image im = go.GetComponent<Image>();
        im.sprite = BlackS;
        go = GameObject.Find("Button11");
        im = go.GetComponent<Image>();
        im.sprite = BlackS;
        go = GameObject.Find("Button14");
        im = go.GetComponent<Image>();
        im.sprite = BlackS;
        go = GameObject.Find("Button20");
        im = go.GetComponent<Image>();
        im.sprite = BlackS;
        // BaiChon 0 draws a random song among the bought ones. Values 1 to 17 select that song
        // directly, and any other value selects none.
        if (PlayerPrefs.GetInt("BaiChon") == 0)
        {
            SoBaiUnlock = 0;
            // Counts the entries Buy1 to Buy19 equal to 1; the second loop walks the same keys in
            // the same order.
            for (int i = 1; i < 20; i++)
            {
                if (PlayerPrefs.GetInt("Buy" + i.ToString()) == 1)
                {
                    SoBaiUnlock++;
                }
            }
            // Random.Range with int bounds excludes the maximum, so rdms runs from 1 to
            // SoBaiUnlock. Example: with Buy2, Buy5 and Buy9 bought and rdms = 2, the walk counts
            // Buy2 as 1 and Buy5 as 2, and picks Bai5.
            int rdms = UnityEngine.Random.Range(1, SoBaiUnlock + 1);
            int akiss = 0;
            for (int i = 1; i < 20; i++)
            {
                if (PlayerPrefs.GetInt("Buy" + i.ToString()) == 1)
                {
                    akiss++;
                    if (akiss == rdms)
                    {
                        // The key number i of the drawn purchase selects BaiN and its title
                        // TenBaiN.
                        switch (i)
                        {
                            case 1:
                                BaiDuocChon = Bai1;
                                textSong.text = TenBai1;
                                break;
                            case 2:
                                BaiDuocChon = Bai2;
                                textSong.text = TenBai2;
                                break;
                            case 3:
                                BaiDuocChon = Bai3;
                                textSong.text = TenBai3;
                                break;
                            case 4:
                                BaiDuocChon = Bai4;
                                textSong.text = TenBai4;
                                break;
                            case 5:
                                BaiDuocChon = Bai5;
                                textSong.text = TenBai5;
                                break;
                            case 6:
                                BaiDuocChon = Bai6;
                                textSong.text = TenBai6;
                                break;
                            case 7:
                                BaiDuocChon = Bai7;
                                textSong.text = TenBai7;
                                break;
                            case 8:
                                BaiDuocChon = Bai8;
                                textSong.text = TenBai8;
                                break;
                            case 9:
                                BaiDuocChon = Bai9;
                                textSong.text = TenBai9;
                                break;
                            case 10:
                                BaiDuocChon = Bai10;
                                textSong.text = TenBai10;
                                break;
                            case 11:
                                BaiDuocChon = Bai11;
                                textSong.text = TenBai11;
                                break;
                            case 12:
                                BaiDuocChon = Bai12;
                                textSong.text = TenBai12;
                                break;
                            case 13:
                                BaiDuocChon = Bai13;
                                textSong.text = TenBai13;
                                break;
                            case 14:
                                BaiDuocChon = Bai14;
                                textSong.text = TenBai14;
                                break;
                            case 15:
                                BaiDuocChon = Bai15;
                                textSong.text = TenBai15;
                                break;
                            case 16:
                                BaiDuocChon = Bai16;
                                textSong.text = TenBai16;
                                break;
                            case 17:
                                BaiDuocChon = Bai17;
                                textSong.text = TenBai17;
                                break;
                        }
                    }
                }
            }
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 1)
        {
            BaiDuocChon = Bai1;
            textSong.text = TenBai1;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 2)
        {
            BaiDuocChon = Bai2;
            textSong.text = TenBai2;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 3)
        {
            BaiDuocChon = Bai3;
            textSong.text = TenBai3;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 4)
        {
            BaiDuocChon = Bai4;
            textSong.text = TenBai4;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 5)
        {
            BaiDuocChon = Bai5;
            textSong.text = TenBai5;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 6)
        {
            BaiDuocChon = Bai6;
            textSong.text = TenBai6;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 7)
        {
            BaiDuocChon = Bai7;
            textSong.text = TenBai7;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 8)
        {
            BaiDuocChon = Bai8;
            textSong.text = TenBai8;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 9)
        {
            BaiDuocChon = Bai9;
            textSong.text = TenBai9;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 10)
        {
            BaiDuocChon = Bai10;
            textSong.text = TenBai10;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 11)
        {
            BaiDuocChon = Bai11;
            textSong.text = TenBai11;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 12)
        {
            BaiDuocChon = Bai12;
            textSong.text = TenBai12;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 13)
        {
            BaiDuocChon = Bai13;
            textSong.text = TenBai13;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 14)
        {
            BaiDuocChon = Bai14;
            textSong.text = TenBai14;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 15)
        {
            BaiDuocChon = Bai15;
            textSong.text = TenBai15;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 16)
        {
            BaiDuocChon = Bai16;
            textSong.text = TenBai16;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 17)
        {
            BaiDuocChon = Bai17;
            textSong.text = TenBai17;
        }
        // Init must run here, on the raw rows. It decides one or two taps by character count, and
        // after the rewrite below every non-empty row has at least two characters.
        Init(BaiDuocChon);
        // Rewrites every row in place, each character becoming two digits. Example: a row "1!"
        // becomes "00" + "01" = "0001", and an empty row stays empty. ChuyenMau later reads these
        // pairs.
        for (int i = 0; i < BaiDuocChon.Length; i++)
        {
            string v = "";
            for (int j = 0; j < BaiDuocChon[i].Length; j++)
            {
                v += CharToNum(BaiDuocChon[i][j]);
            }
            BaiDuocChon[i] = v;
        }
        // Taken by component index, so the object needs at least four AudioSource components, in
        // this order.
        ClickS = Au[0];
        FinishS = Au[1];
        FailS = Au[2];
        HSS = Au[3];
        // Song rows 1 to 3 may be rests, so their seeded tiles are cleared to match the song. Row
        // 0 is not checked, because tapping Button6 starts the round.
        if (BaiDuocChon[1].Length == 0)
        {
            gox = GameObject.Find("Button11");
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }
        if (BaiDuocChon[2].Length == 0)
        {
            gox = GameObject.Find("Button14");
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }
        if (BaiDuocChon[3].Length == 0)
        {
            gox = GameObject.Find("Button20");
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }
    }
    /// <summary>
    /// First button number of the missed row: 1, 5, 9, 13 or 17. The missed-row block in Update
    /// reads it to park that row.
    /// </summary>
    public int NhomBi = 1;
    /// <summary>
    /// Runs before Start. It sets the frame rate and loads or reuses the 61 note samples. It then
    /// builds RanDArray, measures row distances from the scene, tries a sign-in and counts this
    /// load in SoLanPlayNew. Start relies on RanDArray agreeing with its seeded tiles and on the
    /// count already including this load.
    /// </summary>
    void Awake()
    {
        Application.targetFrameRate = 80;
        // s holds the 61 sample ids, indexed by sample code. p stores, at the same code, the value
        // each play call returns.
        s = new int[61];
        p = new int[61];
        // The Piano setting picks the file prefix: g when it is 0, otherwise s.
        string si = "s";
        if (PlayerPrefs.GetInt("Piano") == 0)
        {
            si = "g";
        }
        // Samples are loaded into a 16-stream pool only on the first run after the flag is
        // cleared. Later scenes reuse the sample ids saved in PlayerPrefs. HomeClick releases the
        // pool and clears this flag, and QuitClick clears it too.
        if (PlayerPrefs.GetInt("DaLoadSound") == 0)
        {
            AndroidNativeAudio.makePool(16);
            for (int i = 0; i < 61; i++)
            {
                // Sample code i loads file number i + 1, so code 00 is s1.wav or g1.wav. Each id
                // is also saved as InitSound followed by i, so later loads of the scene can reuse
                // it.
                s[i] = AndroidNativeAudio.load(si + (i + 1).ToString() + ".wav");
                PlayerPrefs.SetInt("InitSound" + i.ToString(), s[i]);
            }
            PlayerPrefs.SetInt("DaLoadSound", 1);
        }
        else
        {
            // Reuses the ids saved by an earlier load of the scene; they refer to samples in the
            // pool created then.
            for (int i = 0; i < 61; i++)
            {
                s[i] = PlayerPrefs.GetInt("InitSound" + i.ToString());
            }
        }
        if (PlayerPrefs.GetInt("EasyMode") == 1)
        {
            EasyM = true;
        }
        else
        {
            EasyM = false;
        }
        // Entries 0 to 3 equal the lanes seeded in Start. The rest are drawn from 1 to 4 and
        // redrawn until each differs from the one before, so two single tiles drawn in a row never
        // share a lane.
        RanDArray = new int[101];
        RanDArray[0] = 2;
        RanDArray[1] = 3;
        RanDArray[2] = 2;
        RanDArray[3] = 4;
        PosRD = 3;
        for (int i = 4; i < 101; i++)
        {
            do
            {
                RanDArray[i] = UnityEngine.Random.Range(1, 5);
            } while (RanDArray[i] == RanDArray[i - 1]);
        }
        // PosRD wraps from 100 to 0, so entry 100 must differ from entry 0, which is 2, and from
        // entry 99. Example: if entry 99 is 1 and entry 100 drew 2, the first check makes it 1 and
        // the second makes it 3.
        if (RanDArray[100] == 2) RanDArray[100] = 1;
        if (RanDArray[99] == 1) RanDArray[100] = 3;
        // kcc and kc are measured from the scene layout at load, before any tile has moved.
        gox1 = GameObject.Find("Button100");
        gox = GameObject.Find("Button20");
        kcc = gox.transform.position.y - gox1.transform.position.y;
        gox1 = GameObject.Find("Button1");
        Vt3Day1 = gox1.transform.position;
        gox = GameObject.Find("Button5");
        kc = gox.transform.position.y - gox1.transform.position.y;
        // Leaves in DoDaiMin the fewest rows among Bai1 to Bai7. The 9999 start is replaced by the
        // first comparison.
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

        // Keeps the screen from sleeping while the round runs, since play needs no touch between
        // rows.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Once Play Games has been chosen from TopClick and no sign-in is recorded, sign-in is
        // tried again. DaLogin is set only in the success callback.
        if (PlayerPrefs.GetInt("PlayGame") == 1)
        {
            if (PlayerPrefs.GetInt("DaLogin") == 0)
            {
                Social.localUser.Authenticate((bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("DaLogin", 1);

                    }

                });
            }
        }
        // Counts every load of this scene, replays included, for the play-count achievements
        // checked in Start.
        PlayerPrefs.SetInt("SoLanPlayNew", PlayerPrefs.GetInt("SoLanPlayNew") + 1);
    }
    /// <summary>
    /// Fills MotHai with one entry per row of bdc. In Hard, a row of two or more characters needs
    /// two taps and a shorter row needs one, but the first four rows are forced to one because
    /// Start seeds them with one tile each. Easy needs one tap on every row. Example in Hard: a row
    /// "wE" at index 4 or later gets 2. bdc needs at least four rows.
    /// </summary>
    void Init(string[] bdc)
    {
        DoDaiBai = bdc.Length;
        MotHai = new int[DoDaiBai];
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            #region Hard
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
            MotHai[0] = 1;
            MotHai[1] = 1;
            MotHai[2] = 1;
            MotHai[3] = 1;
            #endregion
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
    /// Handles a tap on the lane-1 tile of the row of Buttons 5 to 8. Like every tile handler, it
    /// first aligns BienChay with the next row that has tiles. It scores a black tile or ends the
    /// round on any other sprite. It then ends the round if a black tile in another row sits lower
    /// than the tapped one.
    /// </summary>
    public void Button5Click()
    {
        gox = GameObject.Find("Button5");
        imx = gox.GetComponent<Image>();
        // FixBienChaySpace runs before MotHai is read, so the tap count is checked against a row
        // that actually drew tiles.
        FixBienChaySpace();
        // Until Button6 sets BatDau the tap is not scored, but the lower-tile check further down
        // still runs.
        if (BatDau && !KetThuc)
        {
            // Only a black tile counts. An empty cell, or a tile already tapped and now blue, ends
            // the round.
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                // dem counts tapped tiles in this row, one flag per lane. When it reaches the row's
                // required count, the row completes. Otherwise a 0.2 s window opens for the second
                // tap.
                int dem = 1;
                if (Kt6) dem++;
                if (Kt7) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    // Clearing KTPhim1 stops Update's second-tap timeout for the row just
                    // completed.
                    KTPhim1 = false;
                }
                else
                {
                    // Every unfinished tap restarts the window, because TGPhim1 takes the time of
                    // this tap.
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Speed 0 stops the scroll at once. KetThuc makes the next Update write the score
                // once and start the end timers from BDDemBlink.
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button5";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            // Checks the tiles of the four other rows. The tapped row is skipped, so the other
            // tile of a two-tap row never ends the round here.
            for (int i = 1; i < 21; i++)
            {
                if (i != 5 && i != 6 && i != 7 && i != 8)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        // A black tile lower on screen than the tapped one was passed over. It
                        // becomes the blink target, drawn black, and the round ends.
                        if (gox.transform.position.y > gox1.transform.position.y)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 2 of the row of Buttons 5 to 8. It is the only tile handler that starts the
    /// round: Button6 is the seeded first tile, so its tap sets BatDau and hides the guide before
    /// the scoring check runs.
    /// </summary>
    public void Button6Click()
    {
        gox = GameObject.Find("Button6");
        imx = gox.GetComponent<Image>();
        FixBienChaySpace();
        // BienChay is 0 at the first tap, and again after the song wraps, when BatDau is already
        // true and hiding the guide again changes nothing.
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
        }
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                // Counts this tap plus the flags of lanes 1, 3 and 4. Example in Hard: in a
                // two-tap row with lane 1 already tapped, dem is 2, which equals MotHai, so
                // ChuyenMau plays the row. A first tap gives 1 and opens the 0.2 s window.
                int dem = 1;
                if (Kt5) dem++;
                if (Kt7) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button6";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 5 && i != 6 && i != 7 && i != 8)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 3 of the row of Buttons 5 to 8. It needs BatDau like the others, so nothing
    /// scores until Button6 starts the round.
    /// </summary>
    public void Button7Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button7");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                // Kt7 is the lane 3 flag, shared with Buttons 3, 11, 15 and 19, so a lane 3 tap in
                // any row counts toward the current song row.
                Kt7 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt6) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button7";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 5 && i != 6 && i != 7 && i != 8)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 4 of the row of Buttons 5 to 8 and sets Kt8, the flag of the rightmost lane in
    /// every row.
    /// </summary>
    public void Button8Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button8");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt7) dem++;
                if (Kt6) dem++;
                // In Easy, MotHai is 1 for every row, so each black tap completes a row at once.
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button8";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 5 && i != 6 && i != 7 && i != 8)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Handles lane 1 of the row of Buttons 1 to 4. The lane flags are shared by all rows, so a tap
    /// here sets the same Kt5 that Button5 sets.
    /// </summary>
    public void Button1Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button1");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                // The point is added before the row check, so both taps of a two-tap row score.
                CrScore++;
                int dem = 1;
                if (Kt6) dem++;
                if (Kt7) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button1";
                PlayFail();
                KTBlink = true;
            }
        }

        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 1 && i != 2 && i != 3 && i != 4)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        // The !KetThuc test stops the scan at the first lower black tile found, so
                        // PlayFail runs once and the blink target is not overwritten.
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }

    }
    /// <summary>
    /// Handles lane 2 of the row of Buttons 1 to 4 and sets Kt6.
    /// </summary>
    public void Button2Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button2");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt7) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // A wrong tap blinks the tapped cell against WhiteS, the sprite it showed when
                // tapped.
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button2";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 1 && i != 2 && i != 3 && i != 4)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 3 of the row of Buttons 1 to 4 and sets Kt7.
    /// </summary>
    public void Button3Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button3");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt6) dem++;
                if (Kt8) dem++;
                // dem reaches MotHai only when enough lanes of the current row have been tapped,
                // so a single tap never completes a row that needs two.
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button3";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 1 && i != 2 && i != 3 && i != 4)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 4 of the row of Buttons 1 to 4 and sets Kt8.
    /// </summary>
    public void Button4Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button4");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                // Kt5, Kt6 and Kt7 are the other lanes, so dem counts every tile of the current
                // row tapped so far, this one included.
                int dem = 1;
                if (Kt5) dem++;
                if (Kt7) dem++;
                if (Kt6) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button4";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 1 && i != 2 && i != 3 && i != 4)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Handles lane 1 of the row of Buttons 9 to 12.
    /// </summary>
    public void Button9Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button9");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                int dem = 1;
                if (Kt6) dem++;
                if (Kt7) dem++;
                if (Kt8) dem++;
                // MotHai is read at BienChay, the next song row to be tapped, not at the row this
                // button belongs to. The lower-tile scan below is what makes rows clear from the
                // bottom up.
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button9";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 9 && i != 10 && i != 11 && i != 12)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 2 of the row of Buttons 9 to 12 and sets Kt6, shared with Buttons 2, 6, 14 and
    /// 18.
    /// </summary>
    public void Button10Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button10");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt7) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button10";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 9 && i != 10 && i != 11 && i != 12)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 3 of the row of Buttons 9 to 12. Button11 is seeded black in Start for song row
    /// 1 unless that row is a rest.
    /// </summary>
    public void Button11Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button11");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt6) dem++;
                if (Kt8) dem++;
                // A two-tap row completes here only if one other lane of the same row was tapped
                // first, within the 0.2 s window.
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button11";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 9 && i != 10 && i != 11 && i != 12)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 4 of the row of Buttons 9 to 12 and sets Kt8.
    /// </summary>
    public void Button12Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button12");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt7) dem++;
                if (Kt6) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Reached for a white or already blue cell. The blink alternates the tapped cell
                // between RedS and WhiteS.
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button12";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 9 && i != 10 && i != 11 && i != 12)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Handles lane 1 of the row of Buttons 13 to 16.
    /// </summary>
    public void Button13Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button13");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                int dem = 1;
                if (Kt6) dem++;
                if (Kt7) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button13";
                PlayFail();
                KTBlink = true;
            }
        }
        // Runs even when this tap scored, so tapping an upper tile while a lower one is still
        // black ends the round, with the lower tile blinking.
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 13 && i != 14 && i != 15 && i != 16)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 2 of the row of Buttons 13 to 16. Button14 is seeded black in Start for song
    /// row 2 unless that row is a rest.
    /// </summary>
    public void Button14Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button14");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt7) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button14";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 13 && i != 14 && i != 15 && i != 16)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 3 of the row of Buttons 13 to 16 and sets Kt7.
    /// </summary>
    public void Button15Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button15");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt6) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    // Opens or restarts the second-tap window. Update ends the round if no
                    // matching tap comes within TGGiuaHaiPhim.
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button15";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 13 && i != 14 && i != 15 && i != 16)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 4 of the row of Buttons 13 to 16 and sets Kt8.
    /// </summary>
    public void Button16Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button16");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt7) dem++;
                if (Kt6) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button16";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 13 && i != 14 && i != 15 && i != 16)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Handles lane 1 of the row of Buttons 17 to 20.
    /// </summary>
    public void Button17Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button17");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                int dem = 1;
                if (Kt6) dem++;
                if (Kt7) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button17";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 17 && i != 18 && i != 19 && i != 20)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 2 of the row of Buttons 17 to 20 and sets Kt6.
    /// </summary>
    public void Button18Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button18");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt7) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button18";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 17 && i != 18 && i != 19 && i != 20)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Handles lane 3 of the row of Buttons 17 to 20 and sets Kt7.
    /// </summary>
    public void Button19Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button19");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int dem = 1;
                if (Kt5) dem++;
                if (Kt6) dem++;
                if (Kt8) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button19";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 17 && i != 18 && i != 19 && i != 20)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles lane 4 of the row of Buttons 17 to 20. Button20 is seeded black in Start for song
    /// row 3 unless that row is a rest.
    /// </summary>
    public void Button20Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button20");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                // Counts lanes 1 to 3 together with this tap in lane 4.
                int dem = 1;
                if (Kt5) dem++;
                if (Kt6) dem++;
                if (Kt7) dem++;
                if (dem == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button20";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if (i != 17 && i != 18 && i != 19 && i != 20)
                {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();

                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0f;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Moves BienChay past rest rows, which draw no tiles and so are never tapped; a non-empty
    /// current row is left as it is. The scan stops at index DoDaiBai - 2, and if that row is empty
    /// too, BienChay goes back to 0. Example with 10 rows: from row 7, with rows 7 and 8 empty, it
    /// stops at 8 and resets to 0.
    /// </summary>
    void FixBienChaySpace()
    {
        if (BaiDuocChon[BienChay] == "")
        {
            while (BaiDuocChon[BienChay] == "" && BienChay < DoDaiBai - 2)
            {
                BienChay++;
            }
            if (BaiDuocChon[BienChay] == "") BienChay = 0;
        }
    }
    /// <summary>
    /// Completes song row BienChay. It plays each two-digit code in the row, from the last pair to
    /// the first, clears the four lane flags and moves BienChay on, wrapping to 0 after the last
    /// row. Example: "0001" plays code 01, then 00.
    /// </summary>
    void ChuyenMau()
    {
        for (int i = BaiDuocChon[BienChay].Length / 2 - 1; i >= 0; i--)
        {
            // Each pair is one sample code, so a row of length 6 yields the three codes at
            // positions 4, 2 and 0.
            int vali = int.Parse(BaiDuocChon[BienChay].Substring(i * 2, 2));
            // A code of 80 or more plays nothing; this covers the 99 that CharToNum returns for an
            // unmapped character.
            if (vali < 80)
            {
                p[vali] = AndroidNativeAudio.play(s[vali], 1f, -1f, 1, 0, 1f);
            }
        }

        // The flags are cleared here because they are shared by all rows and must count the next
        // song row from zero.
        Kt5 = false;
        Kt6 = false;
        Kt7 = false;
        Kt8 = false;
        if (BienChay < DoDaiBai - 1)
        {
            BienChay++;
        }
        else
        {
            BienChay = 0;
        }
    }
    /// <summary>
    /// Every loss path calls this. It shows the round score in ScoreGO and plays the samples at
    /// codes 10, 20 and 30 together.
    /// </summary>
    void PlayFail()
    {
        Text text = ScoreGO.GetComponent<Text>();
        text.text = CrScore.ToString();
        p[10] = AndroidNativeAudio.play(s[10], 1f, -1f, 1, 0, 1f);
        p[20] = AndroidNativeAudio.play(s[20], 1f, -1f, 1, 0, 1f);
        p[30] = AndroidNativeAudio.play(s[30], 1f, -1f, 1, 0, 1f);
    }
    /// <summary>
    /// Called every frame while KTBlink is set. Time.time * 10, truncated, changes parity every 0.1
    /// s. Example: at 3.14 s it gives 31, odd, so RedS; at 3.25 s it gives 32, even, so Colo.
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
    /// Per-frame loop. It runs the one-time end-of-round bookkeeping, toggles the pause menu, times
    /// the ad and wait overlay after a loss, runs the blink, enforces the second tap of two-tile
    /// rows, and scrolls the rows.
    /// </summary>
    void Update()
    {
        // Runs on the first frame Update sees KetThuc, whichever path set it. The guard flag keeps
        // it from running again in this round.
        if (KetThuc && !KTSetKetThuc)
        {
            KTSetKetThuc = true;
            CanGuide.enabled = false;
            // Diamonds grows by the round score after every loss, whether or not it is a new best.
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") + CrScore);
            TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
            // Only a strictly higher score replaces the best; an equal score keeps the red panel
            // and plays the fail sound.
            if (CrScore > PlayerPrefs.GetInt(HIGHSCORE))
            {
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = GreenS;
                PlayerPrefs.SetInt(HIGHSCORE, CrScore);
                textnewbest = EasyGO.GetComponent<Text>();
                textnewbest.text = "NEW BEST SCORE";
                KTHighScore = true;
                Text text = ScoreGO.GetComponent<Text>();
                text.text = CrScore.ToString();
                HSS.Play();
            }
            else
            {
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = RedS;
                Text text = EasyGO.GetComponent<Text>();
                text.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
                text = ScoreGO.GetComponent<Text>();
                text.text = CrScore.ToString();
                FailS.Play();
            }
        }
        // Escape toggles the pause dialog and freezes or restores scaled time; ResumeClick
        // restores it too.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ClickS.Play();
            if (!CanQuit.enabled)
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
        // Without DaNoAds, the delays after BDDemBlink drive the ad sequence. CanWait shows in the
        // 0.8 to 1 s window, the ad call runs once after 1.3 s and the overlay hides after 1.5 s.
        // A frame must fall inside the 0.2 s window for the overlay to appear.
        if (KetThuc && PlayerPrefs.GetInt("DaNoAds") == 0)
        {
            if (Time.time - BDDemBlink > 0.8f && Time.time - BDDemBlink < 1f && !kthiencanwait)
            {
                CanWait.enabled = true;
                kthiencanwait = true;
            }
            if (Time.time - BDDemBlink > 1.5f && kthiencanwait)
            {
                CanWait.enabled = false;
                kthiencanwait = false;
            }
            if (Time.time - BDDemBlink > 1.3f && !kthienqc)
            {
                AdmobMIRETRA_Interstitial._showInterstitialImmediately();
                kthienqc = true;
            }
        }
        if (KTBlink)
        {
            BlinkB(ButtonBiBlink, MauBiBlink);
            // After tgblink, 1.5 s from the loss, the end panel replaces the board.
            if (Time.time - BDDemBlink > tgblink)
            {
                CanGO.enabled = true;
                CanPlay.enabled = false;
            }
        }
        if (KetThuc && !KTBlink)
        {
            if (Time.time - BDDemBlink > tgblink)
            {
                CanGO.enabled = true;
                CanPlay.enabled = false;
            }
        }
        // A two-tap row left at one tap longer than TGGiuaHaiPhim ends the round. The blink target
        // is the black tile lowest on screen among all twenty. MinYGo starts above any tile
        // position, and soot stays 1 if no tile is black.
        if (KTPhim1 && Time.time - TGPhim1 > TGGiuaHaiPhim)
        {
            // Stops the board first so the tiles stay still while the blink runs.
            Speed = 0f;
            float MinYGo = 99999f;
            int soot = 1;
            for (int i = 1; i < 21; i++)
            {
                gox = GameObject.Find("Button" + i.ToString());
                imx = gox.GetComponent<Image>();
                if (imx.sprite == BlackS)
                {
                    if (gox.transform.position.y < MinYGo)
                    {
                        MinYGo = gox.transform.position.y;
                        soot = i;
                    }
                }
            }
            KTPhim1 = false;
            ButtonBiBlink = "Button" + soot.ToString();
            MauBiBlink = BlackS;
            BDDemBlink = Time.time;
            KTBlink = true;
            PlayFail();
            KetThuc = true;
        }
        // While the round runs, every tile moves down by Speed a second; deltaTime is 0 while the
        // quit dialog holds timeScale at 0. A row of four that falls below Button100 ends the round
        // if it still holds a black tile. Otherwise it goes back up by kcc, above the other rows, and
        // shows the next song row: none for an empty row, two black tiles where that row needs two
        // taps, else one in lane RanDArray[PosRD].
        if (BatDau && !KetThuc)
        {
            // Moves all twenty tiles; the row checks below then compare positions after this
            // frame's move.
            for (int i = 1; i < 21; i++)
            {
                gox = GameObject.Find("Button" + i.ToString());
                Vt3Tam = gox.transform.position;
                Vt3Tam.y -= Speed * Time.deltaTime;
                gox.transform.position = Vt3Tam;
            }
            gox1 = GameObject.Find("Button100");
            // j takes the values 1, 5, 9, 13 and 17, the first button of each row, and Button j
            // stands for the height of its row.
            for (int j = 1; j < 21; j += 4)
            {
                gox = GameObject.Find("Button" + j.ToString());
                if (gox.transform.position.y < gox1.transform.position.y)
                {
                    string ODenBi = "";
                    // If the row holds several black tiles, the last one found becomes the blink
                    // target.
                    for (int i = j; i < j + 4; i++)
                    {
                        imx = GameObject.Find("Button" + i.ToString()).GetComponent<Image>();
                        if (imx.sprite == BlackS)
                        {
                            ODenBi = "Button" + i.ToString();
                        }
                    }
                    if (ODenBi != "")
                    {
                        Speed = 0f;
                        // Only the blink target and NhomBi are set here. KetThuc is set later in
                        // this call, in the KTChuyenNguoc block.
                        NhomBi = j;
                        ButtonBiBlink = ODenBi;
                        MauBiBlink = BlackS;
                        PlayFail();
                        KTChuyenNguoc = true;
                    }
                    else
                    {
                        // Moves to the next song row to draw, wrapping to 0 after the last. A rest
                        // row advances the counter too but places no tile.
                        if (BienChayMau < DoDaiBai - 1)
                        {
                            BienChayMau++;
                        }
                        else
                        {
                            BienChayMau = 0;
                        }
                        for (int i = j; i < j + 4; i++)
                        {
                            gox = GameObject.Find("Button" + i.ToString());
                            Vt3Tam = gox.transform.position;
                            Vt3Tam.y += kcc;
                            gox.transform.position = Vt3Tam;
                            gox.GetComponent<Image>().sprite = WhiteS;
                        }
                        if (BaiDuocChon[BienChayMau] != "")
                        {
                            if (MotHai[BienChayMau] == 2)
                            {
                                // The lane pairs of Play2Script: 1 and 3, 1 and 4, or 2 and 4.
                                int iR = UnityEngine.Random.Range(0, 3);
                                GameObject.Find("Button" + (iR == 2 ? j + 1 : j).ToString()).GetComponent<Image>().sprite = BlackS;
                                GameObject.Find("Button" + (iR == 0 ? j + 2 : j + 3).ToString()).GetComponent<Image>().sprite = BlackS;
                            }
                            else
                            {
                                // PosRD wraps from 100 to 0, so RanDArray is read in a cycle;
                                // two-tap rows do not advance it.
                                if (PosRD < 100)
                                {
                                    PosRD++;
                                }
                                else
                                {
                                    PosRD = 0;
                                }
                                // The lane picks a button within the row. Example: j = 9 and
                                // RanDArray[PosRD] = 3 blacken Button11.
                                GameObject.Find("Button" + (j + RanDArray[PosRD] - 1).ToString()).GetComponent<Image>().sprite = BlackS;
                            }
                        }
                    }
                }
            }
        }
        // Runs in the same Update call in which the missed row was found, after the scroll loop.
        if (KTChuyenNguoc)
        {
            for (int i = 1; i < 21; i++)
            {
                gox = GameObject.Find("Button" + i.ToString());
                Vector3 VBi = gox.transform.position;
                // Moves the whole board up by one row step, kc.
                VBi.y = VBi.y + kc;
                gox.transform.position = VBi;
            }
            // The missed row goes back to Button1's height at load and is cleared; BlinkB redraws
            // its blinking cell from the next frame on.
            for (int i = NhomBi; i < NhomBi + 4; i++)
            {
                gox = GameObject.Find("Button" + i.ToString());
                Vt3Tam = gox.transform.position;
                Vt3Tam.y = Vt3Day1.y;
                gox.transform.position = Vt3Tam;
                imx = gox.GetComponent<Image>();
                imx.sprite = WhiteS;
            }
            KTChuyenNguoc = false;
            KetThuc = true;
            BDDemBlink = Time.time;
            KTBlink = true;
        }
        // The alpha follows sin(Time.time * 40), so it repeats every 2π / 40 seconds, about 0.157
        // s.
        if (KTHighScore)
        {
            textnewbest.color = new Color(textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin(Time.time * 40));
        }
    }
    /// <summary>
    /// Both arrays are created in Awake with 61 entries and are indexed by the two-digit codes from
    /// CharToNum.
    /// </summary>
    public int[] s;
    public int[] p;
    /// <summary>
    /// Maps one key character to a two-digit sample code from 00 to 62, in the order of the chain.
    /// Any other character gives 99, which ChuyenMau skips. Example: '1' gives 00, '!' gives 01,
    /// 'q' gives 17.
    /// </summary>
    public string CharToNum(char c)
    {
        string kq = "";

        if (c == '1') kq = "00";
        else if (c == '!') kq = "01";
        else if (c == '2') kq = "02";
        else if (c == '@') kq = "03";
        else if (c == '3') kq = "04";
        else if (c == '4') kq = "05";
        else if (c == '$') kq = "06";
        else if (c == '5') kq = "07";
        else if (c == '%') kq = "08";
        else if (c == '6') kq = "09";
        else if (c == '^') kq = "10";
        else if (c == '7') kq = "11";
        else if (c == '8') kq = "12";
        else if (c == '*') kq = "13";
        else if (c == '9') kq = "14";
        else if (c == '(') kq = "15";
        else if (c == '0') kq = "16";
        else if (c == 'q') kq = "17";
        else if (c == 'Q') kq = "18";
        else if (c == 'w') kq = "19";
        else if (c == 'W') kq = "20";
        else if (c == 'e') kq = "21";
        else if (c == 'E') kq = "22";
        else if (c == 'r') kq = "23";
        else if (c == 't') kq = "24";
        else if (c == 'T') kq = "25";
        else if (c == 'y') kq = "26";
        else if (c == 'Y') kq = "27";
        else if (c == 'u') kq = "28";
        else if (c == 'i') kq = "29";
        else if (c == 'I') kq = "30";
        else if (c == 'o') kq = "31";
        else if (c == 'O') kq = "32";
        else if (c == 'p') kq = "33";
        else if (c == 'P') kq = "34";
        else if (c == 'a') kq = "35";
        else if (c == 's') kq = "36";
        else if (c == 'S') kq = "37";
        else if (c == 'd') kq = "38";
        else if (c == 'D') kq = "39";
        else if (c == 'f') kq = "40";
        else if (c == 'g') kq = "41";
        else if (c == 'G') kq = "42";
        else if (c == 'h') kq = "43";
        else if (c == 'H') kq = "44";
        else if (c == 'j') kq = "45";
        else if (c == 'J') kq = "46";
        else if (c == 'k') kq = "47";
        else if (c == 'l') kq = "48";
        else if (c == 'L') kq = "49";
        else if (c == 'z') kq = "50";
        else if (c == 'Z') kq = "51";
        else if (c == 'x') kq = "52";
        else if (c == 'c') kq = "53";
        else if (c == 'C') kq = "54";
        else if (c == 'v') kq = "55";
        else if (c == 'V') kq = "56";
        else if (c == 'b') kq = "57";
        else if (c == 'B') kq = "58";
        else if (c == 'n') kq = "59";
        else if (c == 'm') kq = "60";
        else if (c == 'M') kq = "61";
        else if (c == '?') kq = "62";
        else kq = "99";
        return kq;
    }
    /// <summary>
    /// Plays the sample for one key character directly, following the same character-to-index order
    /// as CharToNum, and stores the play result in p at that index. A character outside the chain
    /// plays nothing.
    /// </summary>
    void PlayPiano(char C)
    {
        if (C == '1') p[0] = AndroidNativeAudio.play(s[0], 1f, -1f, 1, 0, 1f);
        else if (C == '!') p[1] = AndroidNativeAudio.play(s[1], 1f, -1f, 1, 0, 1f);
        else if (C == '2') p[2] = AndroidNativeAudio.play(s[2], 1f, -1f, 1, 0, 1f);
        else if (C == '@') p[3] = AndroidNativeAudio.play(s[3], 1f, -1f, 1, 0, 1f);
        else if (C == '3') p[4] = AndroidNativeAudio.play(s[4], 1f, -1f, 1, 0, 1f);
        else if (C == '4') p[5] = AndroidNativeAudio.play(s[5], 1f, -1f, 1, 0, 1f);
        else if (C == '$') p[6] = AndroidNativeAudio.play(s[6], 1f, -1f, 1, 0, 1f);
        else if (C == '5') p[7] = AndroidNativeAudio.play(s[7], 1f, -1f, 1, 0, 1f);
        else if (C == '%') p[8] = AndroidNativeAudio.play(s[8], 1f, -1f, 1, 0, 1f);
        else if (C == '6') p[9] = AndroidNativeAudio.play(s[9], 1f, -1f, 1, 0, 1f);
        else if (C == '^') p[10] = AndroidNativeAudio.play(s[10], 1f, -1f, 1, 0, 1f);
        else if (C == '7') p[11] = AndroidNativeAudio.play(s[11], 1f, -1f, 1, 0, 1f);
        else if (C == '8') p[12] = AndroidNativeAudio.play(s[12], 1f, -1f, 1, 0, 1f);
        else if (C == '*') p[13] = AndroidNativeAudio.play(s[13], 1f, -1f, 1, 0, 1f);
        else if (C == '9') p[14] = AndroidNativeAudio.play(s[14], 1f, -1f, 1, 0, 1f);
        else if (C == '(') p[15] = AndroidNativeAudio.play(s[15], 1f, -1f, 1, 0, 1f);
        else if (C == '0') p[16] = AndroidNativeAudio.play(s[16], 1f, -1f, 1, 0, 1f);
        else if (C == 'q') p[17] = AndroidNativeAudio.play(s[17], 1f, -1f, 1, 0, 1f);
        else if (C == 'Q') p[18] = AndroidNativeAudio.play(s[18], 1f, -1f, 1, 0, 1f);
        else if (C == 'w') p[19] = AndroidNativeAudio.play(s[19], 1f, -1f, 1, 0, 1f);
        else if (C == 'W') p[20] = AndroidNativeAudio.play(s[20], 1f, -1f, 1, 0, 1f);
        else if (C == 'e') p[21] = AndroidNativeAudio.play(s[21], 1f, -1f, 1, 0, 1f);
        else if (C == 'E') p[22] = AndroidNativeAudio.play(s[22], 1f, -1f, 1, 0, 1f);
        else if (C == 'r') p[23] = AndroidNativeAudio.play(s[23], 1f, -1f, 1, 0, 1f);
        else if (C == 't') p[24] = AndroidNativeAudio.play(s[24], 1f, -1f, 1, 0, 1f);
        else if (C == 'T') p[25] = AndroidNativeAudio.play(s[25], 1f, -1f, 1, 0, 1f);
        else if (C == 'y') p[26] = AndroidNativeAudio.play(s[26], 1f, -1f, 1, 0, 1f);
        else if (C == 'Y') p[27] = AndroidNativeAudio.play(s[27], 1f, -1f, 1, 0, 1f);
        else if (C == 'u') p[28] = AndroidNativeAudio.play(s[28], 1f, -1f, 1, 0, 1f);
        else if (C == 'i') p[29] = AndroidNativeAudio.play(s[29], 1f, -1f, 1, 0, 1f);
        else if (C == 'I') p[30] = AndroidNativeAudio.play(s[30], 1f, -1f, 1, 0, 1f);
        else if (C == 'o') p[31] = AndroidNativeAudio.play(s[31], 1f, -1f, 1, 0, 1f);
        else if (C == 'O') p[32] = AndroidNativeAudio.play(s[32], 1f, -1f, 1, 0, 1f);
        else if (C == 'p') p[33] = AndroidNativeAudio.play(s[33], 1f, -1f, 1, 0, 1f);
        else if (C == 'P') p[34] = AndroidNativeAudio.play(s[34], 1f, -1f, 1, 0, 1f);
        else if (C == 'a') p[35] = AndroidNativeAudio.play(s[35], 1f, -1f, 1, 0, 1f);
        else if (C == 's') p[36] = AndroidNativeAudio.play(s[36], 1f, -1f, 1, 0, 1f);
        else if (C == 'S') p[37] = AndroidNativeAudio.play(s[37], 1f, -1f, 1, 0, 1f);
        else if (C == 'd') p[38] = AndroidNativeAudio.play(s[38], 1f, -1f, 1, 0, 1f);
        else if (C == 'D') p[39] = AndroidNativeAudio.play(s[39], 1f, -1f, 1, 0, 1f);
        else if (C == 'f') p[40] = AndroidNativeAudio.play(s[40], 1f, -1f, 1, 0, 1f);
        else if (C == 'g') p[41] = AndroidNativeAudio.play(s[41], 1f, -1f, 1, 0, 1f);
        else if (C == 'G') p[42] = AndroidNativeAudio.play(s[42], 1f, -1f, 1, 0, 1f);
        else if (C == 'h') p[43] = AndroidNativeAudio.play(s[43], 1f, -1f, 1, 0, 1f);
        else if (C == 'H') p[44] = AndroidNativeAudio.play(s[44], 1f, -1f, 1, 0, 1f);
        else if (C == 'j') p[45] = AndroidNativeAudio.play(s[45], 1f, -1f, 1, 0, 1f);
        else if (C == 'J') p[46] = AndroidNativeAudio.play(s[46], 1f, -1f, 1, 0, 1f);
        else if (C == 'k') p[47] = AndroidNativeAudio.play(s[47], 1f, -1f, 1, 0, 1f);
        else if (C == 'l') p[48] = AndroidNativeAudio.play(s[48], 1f, -1f, 1, 0, 1f);
        else if (C == 'L') p[49] = AndroidNativeAudio.play(s[49], 1f, -1f, 1, 0, 1f);
        else if (C == 'z') p[50] = AndroidNativeAudio.play(s[50], 1f, -1f, 1, 0, 1f);
        else if (C == 'Z') p[51] = AndroidNativeAudio.play(s[51], 1f, -1f, 1, 0, 1f);
        else if (C == 'x') p[52] = AndroidNativeAudio.play(s[52], 1f, -1f, 1, 0, 1f);
        else if (C == 'c') p[53] = AndroidNativeAudio.play(s[53], 1f, -1f, 1, 0, 1f);
        else if (C == 'C') p[54] = AndroidNativeAudio.play(s[54], 1f, -1f, 1, 0, 1f);
        else if (C == 'v') p[55] = AndroidNativeAudio.play(s[55], 1f, -1f, 1, 0, 1f);
        else if (C == 'V') p[56] = AndroidNativeAudio.play(s[56], 1f, -1f, 1, 0, 1f);
        else if (C == 'b') p[57] = AndroidNativeAudio.play(s[57], 1f, -1f, 1, 0, 1f);
        else if (C == 'B') p[58] = AndroidNativeAudio.play(s[58], 1f, -1f, 1, 0, 1f);
        else if (C == 'n') p[59] = AndroidNativeAudio.play(s[59], 1f, -1f, 1, 0, 1f);
        else if (C == 'm') p[60] = AndroidNativeAudio.play(s[60], 1f, -1f, 1, 0, 1f);
        else if (C == 'M') p[61] = AndroidNativeAudio.play(s[61], 1f, -1f, 1, 0, 1f);
        else if (C == '?') p[62] = AndroidNativeAudio.play(s[62], 1f, -1f, 1, 0, 1f);
    }
    /// <summary>
    /// Plays the click and then starts the share coroutine, so the intent is built after the
    /// current frame ends.
    /// </summary>
    public void ShareClick()
    {
        ClickS.Play();
        StartCoroutine(ShareAndroidText());
    }
    /// <summary>
    /// Waits for the end of the frame, then builds an Android ACTION_SEND intent of type text/plain
    /// that carries subject and body. It wraps the intent in a chooser titled Share Via and starts
    /// it from Unity's current activity.
    /// </summary>
    IEnumerator ShareAndroidText()
    {

        yield return new WaitForEndOfFrame();
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");

        AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
        currentActivity.Call("startActivity", jChooser);
    }
    /// <summary>
    /// Plays the click and opens the app's store page through the market scheme.
    /// </summary>
    public void RateClick()
    {
        ClickS.Play();
        Application.OpenURL("market://details?id=com.example.pianogame");
    }
    /// <summary>
    /// Activates the Play Games platform and records the choice in PlayGame, so that later Awake
    /// calls try to sign in. It then tries a sign-in itself, sends the six stored best scores,
    /// HighScorePlay0 to HighScorePlay5, to their leaderboards and opens the leaderboard screen.
    /// </summary>
    public void TopClick()
    {
        ClickS.Play();
        PlayGamesPlatform.Activate();
        PlayerPrefs.SetInt("PlayGame", 1);
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                PlayerPrefs.SetInt("DaLogin", 1);
            }

        });
        // DaLogin is set only in a success callback, so this second sign-in call is made whenever
        // no success has been recorded yet.
        if (PlayerPrefs.GetInt("DaLogin") == 0)
        {
            Social.localUser.Authenticate((bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }

            });
        }
        // Keys that were never written read as 0 here.
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), "LEADERBOARD_ID_0", (bool success) =>
        {

        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), "LEADERBOARD_ID_1", (bool success) =>
        {

        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), "LEADERBOARD_ID_2", (bool success) =>
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), "LEADERBOARD_ID_3", (bool success) =>
        {
        });
        Social.ShowLeaderboardUI();
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), "LEADERBOARD_ID_4", (bool success) =>
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), "LEADERBOARD_ID_5", (bool success) =>
        {
        });
        Social.ShowLeaderboardUI();
        Social.ShowLeaderboardUI();
    }
    /// <summary>
    /// Closes the pause dialog and restores time scale 1, the same as pressing Escape a second
    /// time.
    /// </summary>
    public void ResumeClick()
    {
        ClickS.Play();
        Time.timeScale = 1f;
        CanQuit.enabled = false;
    }
    /// <summary>
    /// Plays the click and opens the developer's page on the store.
    /// </summary>
    public void MoreGameClick()
    {
        ClickS.Play();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
    }
    /// <summary>
    /// Frees every loaded sample and the native pool before leaving. The next Awake reloads sounds
    /// only if "DaLoadSound" is 0, so the flag is cleared here; the ids stored in PlayerPrefs would
    /// not be valid after the pool is released.
    /// </summary>
    public void HomeClick()
    {
        // Unloads each of the 61 sample ids before the pool itself is released.
        for (int i = 0; i < 61; i++)
        {
            AndroidNativeAudio.unload(s[i]);
        }
        AndroidNativeAudio.releasePool();
        PlayerPrefs.SetInt("DaLoadSound", 0);
        ClickS.Play();
        // Time scale is reset because pausing sets it to 0, and that value is global across scene
        // loads.
        Time.timeScale = 1f;
        SceneManager.LoadScene("Menu");
    }
    /// <summary>
    /// Reloads this scene with time scale 1. DaLoadSound stays 1, so Awake reuses the saved sample
    /// ids, and SoLanPlayNew grows by one.
    /// </summary>
    public void RePlayClick()
    {
        ClickS.Play();
        Time.timeScale = 1f;
        SceneManager.LoadScene("Play3");
    }
    /// <summary>
    /// Clears DaLoadSound before quitting, so the next launch loads the samples into a new pool.
    /// </summary>
    public void QuitClick()
    {
        PlayerPrefs.SetInt("DaLoadSound", 0);
        Application.Quit();
    }
    /// <summary>
    /// Song 1, used when BaiChon is 1 or when the random pick lands on Buy1; TenBai1 is the text
    /// shown in TextSong. In every song array, each element is one row with index 0 first, an empty
    /// string is a rest row that shows no tile, and each character is one key that CharToNum turns
    /// into a sample code.
    /// </summary>
    string TenBai1 = "Stitches";
    /// <summary>
    /// In Hard, a row with two or more keys needs two taps. Init counts the keys before Start
    /// rewrites the chosen array in place.
    /// </summary>
    string[] Bai1 = { "E", "",	"J", "",	"TiH", "",	"g", "",	 	"WJ", "",	"H", "",	"tYg", "",	"D", "g",	"T", "", "", "",	"Ti", "", "", "",	"Q", "", "", "",	"ET", "",	"D", "g",	 	"E", "",	"D", "g",	"Ti", "",	"D", "g",
	                    "W", "D", "",	"S", "tY",	"D",	"",	"S",	"T", "", "",	"" ,	"Ti", "",	"" ,	"",	"Q",	"",	"",	"" ,	"ET", "", "", "",	"E", "",	"J", "",
                        "TiH", "",	"g", "",	"WJ", "",	"H",	"", 	"tYg", "",	"D",	"g",	"T", "", "", "",	"Ti", "", "", "",	"Q",	"",	"",	"" ,	"ET", "S",	"D",	"g",
                        "ED", "",	"D", "D",	"Ti", "",	"S", "g",	"WD", "",	"D",	"S",	"tY", "",	"D",	"S",	"T", "", "", "",	"Ti", "",	"", "",	"Q",	"",	"", "",	"", "", "",
                        "", "$*", "",	"O",	"P",	"$*P",	"P", "P", "P",	"%(s",	"",	"s",	"",	"%(s",	"P",	"P",	"",	"^q",	"",	"O",	"P",	"^qP",	"",	"P", "P",	"^qs",	"",	"s",	"",	"^qs",
                        "",	"S",	"S",	"$*", "", "P",	"P",	"$*P",	"",	"P", "P",	"%(s", "",	"s",	"",	"%(s",	"P",	"P",	"",	"^q",	"",	"S", "s",	"^q", "P", "", "",	"%(", "",	"g",	"", "D",	"",	"S",	"",	"^qg",
                        "H",	"g",	"D",	"^qg",	"D",	"D", "",	"%(",	"",	"", "S",	"%(D",	"",	"S",	"",	"*Wg",	"H",	"g",	"D",	"*Wg",
                        "D",	"D",	"",	"$*",	"",	"", "g",	"$*D", "",	"S",	"",	"^qP", "s",	"",	"S",	"^q",	"H",	"",	"g",	"%(",	"",	"",	"D",	"%(",	"",	"",	"",	"$*P",	"s",	"",	"S",	"$*",
                        "H",	"",	"g",	"*W", "",	"",	"D",	"*W",	"",	"",	"P",	"^qg",	"H",	"g",	"D",	"^qg",	"D",	"D",	"",	"%(",
                        "",	"",	"S",	"%(D",	"",	"S",	"",	"*Wg",	"H",	"g",	"D",	"*Wg",	"D",	"D",	"",	"$*",	"",	"",	"g",	"$*D", "",
                        "S",	"",	"^qP",	"s",	"",	"S",	"^q",	"H",	"",	"g",	"%(",	"",	"",	"D",	"%(",	"",	"",	"",	"$*P",	"s",	"",	"S",	"$*",
                        "H",	"",	"g",	"*W",	"",	"",	"D",	"" ,	"" ,	"" ,	""};
    /// <summary>
    /// Song 2, used when BaiChon is 2 or when Buy2 is drawn. Its row count also feeds DoDaiMin in
    /// Awake.
    /// </summary>
    string TenBai2 = "Treat You Better";
    string[] Bai2 = {
	"^ETY",	"i",	"",	"ET",	"",	"",	"^ET",	"",	"%WtY",	"",	"",	"Wt",	"",	"",	"%WtT",	"T",	"$QET",	"",	"",	"QE",	"",	"",	"$QE",	"",	"$QE",	"",	"",	"QE",	"T",	"Y",	"%Wt",	"i",
	"^ETi", "",	"",	"ET",	"",	"",	"^ET",	"",	"%WtY",	"",	"",	"Wt",	"",	"",	"%WtT",	"T",	"$QE",	"",	"",	"QE",	"",	"",	"$QE",	"",	"$QE",	"",	"",	"QE",	"",	"T",	"%WTt",	"T",	"^ETY",	"i",	"i",	"ETi",	"O",	"",	"^ET",	"T",	"%WtY",	"Y",	"Y",	"Wti",	"Y",	"",	"%WtT",	"T",	"$QET",	"T",	"T",	"QET",	"T",	"Y",	"$QEi",	"i",	"$QE",	"",	"",	"QE",	"",	"",	"%WTt",	"T",	"^ETY",	"i",	"i",	"ETi",	"O",	"T",	"^E",	"T",	"%WtY",	"Y",	"Wti",	"Y",	"",	"%WTt",	"T",	"$QET",	"T",	"T",	"QET",	"T",	"Y",	"$QEi",	"i",	"$QE",	"",	"",	"ET",
	"TS",	"TS",	"%TS",	"TS",	"^TiS",	"",	"", "qE",	"4Pg",	"",	"^ts",	"",	"%tOs",	"",	"",	"(WTS",	"TSO",	"",	"%",	"",	"$",	"",	"TIS",	"*Q",	"YID",	"",	"$TIS",	"",	"!*",	"",	"",	"*WTi",	"TS",	"TS",	"!*TSi",	"TS",	"^TiS",	"",	"", "qE",	"iPg",	"",	"^ts",	"",	"%tOs",	"",	"",	"(WTS",	"TOS",	"",	"%",	"",	"$",	"",	"TIS",	"*Q",	"YID",	"",	"$TIS",	"",	"!*",	"",	"",	"*WTi",	"TS",	"TS",	"!*TiS",	"TS",	"^YPD",	"",	"iSg",	"",	"qEYPD",	"",	"TS",	"^TiS",	"TS",	"%YOD",	"",	"isg",	"",	"(WYOD",	"",	"TS",	"%TOS",	"TS",	"$TOS",	"",	"TOS",	"",	"*QTOS",	"",	"iSg",	"$",	"tSg", "!*",	"",	"",	"*W",	"TS",	"TS",	"!*TiS",	"TS",	"^TiS",	"",	"", "qE",	"tPg",	"",	"^ts",	"",	"%tOs",	"",	"",	"(WTS",	"TOS",	"",	"%",	"",	"$P", "ig",	"",	"*QiPg",	"",	"",	"$",	"",	"!*OSH",	"",	"ISG",	"",	"*WiSg",	"ISG",	"",	"!*iSg",	""
};
    /// <summary>
    /// Song 3, used when BaiChon is 3 or when Buy3 is drawn. Since most of its rows are non-empty,
    /// few rest rows are skipped.
    /// </summary>
    string TenBai3 = "Mercy";
    string[] Bai3 = {
		 "owr",	"G",	"f",	"wry",	"a",	"d",	"f",	"f",	"Qry",	"f",	"f",	"d",	"foeT", "G", "d",	"a",	"owr",	"G",	"f",	"wry",	"a",	"d",	"f",	"f",	"Qry",	"f",	"f",	"d",	"foeT", "G", "d",	"a",	"owr",	"k",	"k",	"j",	"wry",	"G",	"j",	"j",	"G",	"Qry",	"k",	"j",	"G",	"koeT", "j", "G", "f",	"d",	"owr",	"G",	"G",	"f",	"wry",	"a",	"d",	"f",	"f",	"Qry",	"k",	"k",	"j",	"koeT", "z", "C", "C", "owrx", "z", "z",	"k",	"wry",	"C",	"C",	"Qryx",	"z",	"z",	"x",	"x",	"oeT",	"j",	"k",	"z",	"x",	"C",	"owrx",	"z",	"z",	"k",	"wry",	"C",	"C",	"Qryx",	"z",	"z",	"x",	"x",	"oeT",	"j",	"k",	"C",	"C",	"owr",	"x",	"x",	"wry",	"z",	"z",	"Qry",	"C",	"C",	"C",	"oeTx",	"j",	"k",	"C",	"C",	"owr",	"x",	"x",	"wry",	"z",	"z",	"Qry",	"C",	"C",	"C",	"oeTx"
};
    /// <summary>
    /// Song 4, used when BaiChon is 4 or when Buy4 is drawn. Rows of three keys still need only two
    /// taps in Hard, since Init only tests for two or more.
    /// </summary>
    string TenBai4 = "I Know What You Did Last Summer";
    string[] Bai4 = {
		"0", "6s", "d", "f", "d", "d", "s", "p", "q", "8", "4s",
	"d", "f", "d", "d9", "s", "p", "o", "9", "5d", "9", "s", "8", "w", "d", "w", "8", "s",
  "5", "9", "f", "d", "s", "d", "s", "p", "48q", "fj", "dh", "sf", "ad", "ad", "59w", "", "59w", "fj",
  "dh", "sf", "ad", "ps", "60e", "", "60e", "f", "d", "s", "60e", "p", "f", "d", "s", "p", "60e", "f", "d", "s",
  "60e", "p", "d", "s", "p", "", "48q", "jf", "dh", "sf", "ad", "ad", "59w", "", "59w", "fj", "dh", "sf", "ad", "ps",
  "60e", "s", "d", "f", "", "60es", "d", "f", "30", "h", "f", "j", "l", "j", "z", "l", "j", "60e", "h", "d", "d", "d", "d",
  "60ed", "d", "60es", "48q", "h", "d", "d", "d", "d", "48qd", "d", "48qs", "59w", "h", "d", "d", "d", "d", "59w", "d",
  "d", "59ws", "8wtps", "8wt", "ad", "8wt", "59wfs", "59w", "fj", "59w", "fj", "60e", "h", "d", "d", "d", "d", "60ed",
  "d", "60es", "48q", "h", "d", "d", "d", "d", "48qd", "d", "48qs", "59w",
  "h", "d", "d", "d", "d", "59w", "d", "d", "59ws", "8wtps", "8wt", "ad", "8wt", "59wfs", "59w", "fj", "59w", "fj"
};

    /// <summary>
    /// Song 5, used when BaiChon is 5 or when Buy5 is drawn. Its rest rows advance BienChayMau
    /// without placing a tile, and FixBienChaySpace skips them on the tap side.
    /// </summary>
    string TenBai5 = "Like This";
    string[] Bai5 = {
  "wEy", "", "P", "P", "s", "(wEd", "", "s", "s", "", "P", "qEyP",
  "", "wEy", "", "P", "s", "(wEd", "", "s", "s", "", "P", "qEyP", "o", "i", "", "wEy", "",
  "P", "s", "(wEd", "", "s", "s", "", "P", "qEyP",
  "s", "d", "", "(wE", "", "P", "P", "s", "qeEd", "", "s", "s", "", "P", "9wEP", "",
  "t", "", "wEy", "", "P", "s", "(wEd", "", "s", "s", "", "P", "qEyP", "", "i", "", "qEy", "", "wEy", "", "P", "s", "(wEd", "", "s", "s", "", "P", "qEyP", "s", "d", "", "qEyd", "s", "P", "", "wEy", "", "P", "s", "(wEd", "", "s", "s", "", "P", "qEyP", "d", "", "qEy", "", "(wE", "", "o", "i", "qeEs", "", "s", "s", "", "P", "9wEP", "", "qEy",
  "", "P", "P", "qEyg", "d", "d", "d", "Qey", "", "QeyG", "d", "d", "s", "d", "wEy", "", "h", "", "qEyg", "", "d", "", "(wEs", "P", "P", "", "(wE", "", "qEy",
  "", "P", "qEyg", "d", "d", "", "Qey", "", "P", "Qeyg", "d", "d", "wEy", "", "g", "hqEy", "g", "d", "(wEs", "P", "P", "", "(wE", "", "P",
  "d", "wtYD", "", "D", "qEyd", "", "s", "(wE", "", "P", "wtYD", "", "D", "qEyg", "", "d", "(wEs", "d", "s", "P", "", "o", "P", "9qE", "" };
    /// <summary>
    /// Song 6, used when BaiChon is 6 or when Buy6 is drawn. It is the first of the songs whose
    /// length is compared for DoDaiMin only up to Bai7.
    /// </summary>
    string TenBai6 = "Ruin";
    string[] Bai6 = {
  "2y", "", "6", "2", "r", "", "2", "", "6e", "r", "2y", "y",
  "r", "", "5e", "", "9", "5", "", "5", "", "9", "5",
  "", "2y", "", "6", "2", "r", "", "2", "", "6e", "r",
  "2y", "y", "r", "", "5e", "", "9", "5", "", "5", "",
  "9", "5", "", "2y", "", "6", "2I", "", "2", "", "e",
  "6e", "e", "2I", "", "u", "u", "", "y", "5y", "", "9",
  "5", "", "5", "", "9", "5", "", "2y", "", "6", "2r",
  "e", "", "2", "", "6", "e", "2y", "r", "", "r", "e",
  "5", "", "9", "5", "", "5", "", "9", "5", "", "6T",
  "", "y", "u", "", "y", "7u", "", "y", "", "59", "yI",
  "", "u", "u", "", "y", "y", "", "6T", "y", "u", "y",
  "u", "y", "7u", "y", "u", "y", "u", "y", "59I", "", "yI",
  "yI", "9", "", "6T", "", "y", "u", "", "y", "7u",
  "", "y", "", "59", "", "yI", "", "u", "59u", "y", "y",
  "", "6T", "y", "u", "y", "u", "y", "7u", "y", "u", "y", "u", "y", "59I", "u", "y", "", "u", "y", "r", "59y", "" };
    /// <summary>
    /// Song 7, used when BaiChon is 7 or when Buy7 is drawn. It is the last array compared for
    /// DoDaiMin in Awake.
    /// </summary>
    string TenBai7 = "Don't Be a Fool";
    string[] Bai7 = {
  "eT", "", "S", "", "eTa", "", "p", "", "I", "ryp", "", "S", "a", "S", "rya", "p", "p", "", "wr", "", "S", "a", "S", "awr", "", "p",
  "u", "S", "eT", "", "eT", "", "eT", "", "S", "", "eTa", "", "p", "", "I", "ryp", "", "S", "a", "S", "rya", "p", "p", "", "wr", "", "S", "a", "S",
  "wra", "", "p", "u", "S", "eT", "", "eT", "", "ryIa", "p", "a", "a", "p", "wrS", "a", "p", "p", "I", "u", "eTp", "", "eT", "", "ryIa", "p", "a", "a", "p", "wrS", "a",
  "p", "p", "I", "p", "eT", "", "0", "6", "", "G", "f", "G", "60S", "", "60", "", "G", "f", "G", "7QS", "a", "p", "", "7Q", "p", "G", "f", "G", "59S", "a", "p", "p",
  "I", "p", "59S", "a", "p", "a", "p", "S", "60", "", "60", "", "G", "f", "G", "60S", "", "60", "", "G", "f", "G", "7QS", "a", "p", "", "7Q", "p", "G", "f",
  "G", "59S", "a", "p", "p", "I", "p", "59S", "a", "p", "S", "a", "p", "60", "p", "", "6", "", "up", "", "0", "6", "" };
    /// <summary>
    /// Song 8, used when BaiChon is 8 or when Buy8 is drawn.
    /// </summary>
    string TenBai8 = "Aftertaste";
    string[] Bai8 = {
  "qET", "O", "P", "P", "QETP", "P",
  "P", "P", "O", "*qW", "P", "O", "P", "s", "*qWO", "*qW", "*qW", "qET", "O", "P", "P", "QETP", "P", "P", "P", "O", "*qW", "P",
  "O", "P", "s", "*qWO", "*qW", "*qW", "T", "qWtO", "P", "P", "qWtP", "i", "QWTi", "O", "QWT", "O", "Y", "QWT",
  "T", "T", "*qW", "Y", "i", "*qWi", "*qW", "*qW", "*qW", "qET", "P", "P", "P", "QETP", "P", "P", "P", "P", "P", "O", "(WT",
  "P", "(QTO", "P", "S", "(WTS", "(WT", "D", "(WT", "g", "qET", "g", "qET", "D", "(Wtg", "H", "(Wt", "g", "(WtD",
  "S", "QETS", "D", "QET", "qWTS", "qWT", "qWT", "qET", "g", "qET", "D", "(Wtg", "H", "(Wt", "g", "(WtD", "S", "QETS", "D",
  "QET", "qWTg", "qWT", "qWTg", "D", "S", "s", "qETP", "qETg", "(WtD", "(Wt", "(Wtg", "D", "S", "s", "QETO", "QETD", "qWTS", "qWT",
  "qWTg", "D", "S", "s", "qETP", "qETg", "(WtD", "(Wt", "(WtO", "O", "QETD", "QET", "S", "qWTS", "qWT", "qWT" };
    /// <summary>
    /// Song 9, used when BaiChon is 9 or when Buy9 is drawn. Long rows produce long code strings,
    /// and ChuyenMau plays every pair in them on one completed row.
    /// </summary>
    string TenBai9 = "Life of the party";
    string[] Bai9 = {
  "wPJ", "J", "J", "J", "J", "Y", "z", "EPg", "", "g", "z", "tl", "l", "J", "wPJ", "J",
  "j", "J", "Yj", "J", "EPJ", "", "z", "tl", "l", "wPJ", "J", "J", "Y", "c", "EPc", "", "v", "t",
  "J", "J", "wPJ", "J", "j", "J", "Yj", "J", "E", "", "", "", "5wPdJ", "J", "J", "(Y", "z",
  "^Eg", "", "g", "z", "8tl", "l", "J", "5wPdJ", "J", "j", "J", "(Yj", "J", "^EJ", "", "g", "z", "8tl", "l",
  "J", "5wPdJ", "dJ", "dJ", "(Y", "dc", "^EPdc", "d", "v", "d", "8t", "dJ", "j", "5wPdJ", "dJ", "dJ", "(Yj",
  "dJ", "^EPd", "", "", "", "J",
  "^EiPdz", "", "c", "", "z", "z", "c", "oPDv", "(Y", "c", "c", "Pl", "D", "(J", "Yo", 
  "5woPdz", "", "c", "", "z", "z", "c", "oDPc", "(Yv", "", "o", "P", "D",
  "P", "oJ", "^EiPdc", "c", "c", "c", "c", "Z", "z", "oPDl", "(Y", "z", "", "", "o", "D",
  "J", "5woPdc", "c", "c", "c", "c", "Z", "z", "oPDl", "(Y", "z", "", "", "", "", "J",
  "^EiPdz", "", "c", "", "z", "z", "c", "oPDv", "(Y", "c", "c", "Pl", "D", "(J", "Yo", 
  "5woPdz", "", "c", "", "z", "z", "c", "oDPc", "(Yv", "", "o", "P", "D",
  "P", "oJ", "^EiPdc", "c", "c", "c", "c", "Z", "z", "oPDl", "(Y", "z", "", "", "o", "D",
  "J", "5woPdc", "c", "c", "c", "c", "Z", "z", "oPDl", "(Y", "z", "", "", "", ""
};
    /// <summary>
    /// Song 10, used when BaiChon is 10 or when Buy10 is drawn.
    /// </summary>
    string TenBai10 = "Something Big";
    string[] Bai10 = {
	"wyo", "", "P", "P", "P", "P", "P", "P", "P", "o", "wy", "", "", "wyP", "P", "", "qtP", "P", "", "P", "P", "", "P",
  "P", "P", "", "qtP", "", "P", "qts", "", "", "8w", "", "P", "P", "P", "", "os", "", "os", "", "8w", "", "", "8w",
  "P", "P", "(EP", "", "Pd", "", "Pd", "", "", "", "qt", "", "", "", "", "P", "P", "P", "wyP", "P", "P", "P", "P", "P", "P", "P", "P",
  "o", "wy", "", "", "wy", "P", "P", "qtP", "", "P", "", "P", "P", "4P", "P",
  "P", "s", "qt", "", "qt", "", "8w", "", "P", "P", "P", "", "s", "", "s", "", "8w", "", "", "9", "P", "P", "(EP",
  "", "Pd", "", "(EPd", "", "", "qt", "", "d", "", "qts", "P", "o", "", "8(wYP", "", "", "", "", "",
  "5h", "", "9wg", "", "5d", "", "9ws", "", "5s", "", "9wd", "5s", "", "5P", "9w", "",
  "4h", "", "8qg", "", "4d", "", "8qs", "", "4s", "", "8q", "4", "", "4", "8q", "", "9h",
  "", "etg", "", "9d", "", "eys", "", "9s", "", "eyd", "9s", "", "9P", "eyo", 
  "", "(h", "", "EYg", "", "(d", "", "EYs", "", "9s", "", "EY", "", "9P",
  "", "EY", "", "59woh", "", "", "", "59woh", "PJ", "dz", "", "", "59wsl", "", "",
  "", "48q", "", "", "", "48qoh", "PJ", "dz", "", "gc", "", "48qdz", "sl", "PJ", "", "9eyoh", "",
  "", "", "", "9eyoh", "PJ", "dz", "", "", "9eysl", "", "",
  "", "(EYd", "", "g", "", "(EYd", "", "g", "",
  "@(d", "", "g", "d", "4q", "s", "P", "5woh", "", "", "", "59woh", "PJ", "dz", "",
  "", "59wsl", "", "", "48q", "", "", "", "48woh", "PJ", "dz", "", "gc", "", "48qdz", "sl", "PJ", "", "9eyoh", "",
  "", "", "", "9eyoh", "PJ", "dz", "", "", "9eysl", "", "",
  "(EYz", "", "c", "", "(EYz", "", "", "@(", "", "", "4q" };
    /// <summary>
    /// Song 11, used when BaiChon is 11 or when Buy11 is drawn.
    /// </summary>
    string TenBai11 = "Never Be Alone";
    string[] Bai11 = {
		"d", "", "g", "", "hw", "", "Ey", "", "9h", "", "Ey", 
		"j", "wh", "", "Eyg", "", "9d", "", "Eyg", "", "(h", "", "EY", "", "wh", "", "EY", "j", "(h", "", "EYg", "", "wd", "", "EYg",
  "", "Ed", "", "yi", "", "qs", "d", "yi", "", "E", "", "yi", "", "qs", "d", "yi", "", "E", "", "yi", "", "qs", "d", "yi", "", "E", "", "yi",
  "", "ed", "", "yig", "", "wh", "", "Ey", "", "9h", "", "Ey", "j", "wh", "", "Eyg",
  "", "9d", "", "Eyg", "", "(h", "", "EY", "", "wh", "", "EY", "j", "(h", "", "EYg", "", "wd", "", "Eyg",
  "", "Ed", "", "yi", "", "qs", "d", "yig", "", "E", "", "yi", "", "qs", "d", "yig", "", "E", "", "yi", "", "qs",
  "d", "yig", "", "E", "", "yi", "", "e", "", "yi", "d",
  "wg", "", "Eyh", "", "9h", "", "Eyj", "", "wh", "", "Eyg", "", "9d", "g",
  "Ey", "(", "", "EYh", "", "wh", "", "EYj", "h", "(", "", "EYg", "", "wd", "", "EYs",
  "d", "E", "", "yi", "", "qs", "d", "yig", "", "E", "", "yi", "", "qs", "d", "yi", "", "E", "", "yi", "",
  "qs", "d", "yig", "", "E", "", "yi", "", "e", "", "yip", "",
  "wh", "", "Ey", "h", "9h", "j", "Ey", "h", "w", "", "Eyg", "",
  "9d", "g", "Ey", "h", "(", "", "EYh", "", "wh", "j", "EY", "h", "(", "", "EYg", "",
  "dw", "s", "EY", "d", "E", "", "yi", "", "qs", "d", "yig", "", "E", "",
  "", "yi", "", "qs", "d", "yi", "", "E", "", "yi", "", "qs", "d", "yi", "", "E", "", "yi", "", "q", "",
  "Ey", "", "(h", "", "EY", "", "w", "", "EY", "", "(", "",
  "EY", "", "w", "", "EY", "P", "(h", "", "EYh", "", "wh", "", "EYj", "", "(h", "", "EYg", "", "wd", "", "EYg", "",
  "wd", "", "Ey", "", "9", "", "Eys", "s", "w", "", "Ey", "", "9", "", "Ey", "", "w", "",
  "Ey", "", "9", "", "Ey", "", "w", "", "EyP", "", "d", "9", "9", "Ey",
  "", "(h", "", "EY", "", "w", "", "EY", "", "(", "", "EY", "",
  "w", "", "EY", "g", "(h", "", "EYh", "h", "w", "", "EYj", "", "(h", "", "EYg", "d", "w",
  "", "EYg", "", "qd", "", "ti", "", "e", "", "tis", "s", "q", "", "ti", "", "e",
  "", "ti", "", "qet", "", "", "", "", "", "^g", "", "9qE",
  "", "", "", "9qE", "P", "^P", "", "9qEP", "", "P", "",
  "qEyh", "", "(", "", "wEY", "", "", "", "wEY", "P", "(h", "", "wEYg", "g", "", "d",
  "(", "d", "^", "", "9qE", "", "", "", "9qe", "P", "^d", "",
  "9qEd", "d", "", "s", "^", "s", "4", "", "8", "", "",
  "", "e", "p", "$D", "d", "9", "s", "", "d", "e", "d", "5", "s", "^9wP", "", "", "", "^9w", "", "oP",
  "", "9wE", "", "ip", "", "9wE", "", "(oP", "", "wEY", "", "", "", "EYo", "P", "wD", "d", "EYo", "s", "", "d",
  "EYo", "P", "E", "", "yi", "", "qs", "d", "yi", "", "E", "", "yi", "", "qs", "d", "yi", "", "E", "", "yi",
  "", "qs", "d", "yi", "", "E", "", "yi", ""
};
    /// <summary>
    /// Song 12, used when BaiChon is 12 or when Buy12 is drawn. It lists one row per line, and its
    /// many single-key rows need one tap each in both modes.
    /// </summary>
    string TenBai12 = "Air";
    string[] Bai12 = {
"8f",
    "w",
    "t",
    "w",
    "u",
    "w",
    "t",
    "w",
  "8f",
    "wf",
    "t",
    "wf",
    "u",
    "wf",
    "t",
    "wf",
  "9d",
    "e",
    "y",
    "e",
    "I",
    "e",
    "ys",
    "es",
  "9f",
    "ef",
    "y",
    "ef",
    "I",
    "ef",
    "y",
    "ef",
  "4d",
    "8",
    "qs",
    "8p",
    "e",
    "8",
    "qf",
    "8d",
  "4",
    "8",
    "qs",
    "8o",
    "W",
    "8",
    "qs",
    "8s",
  "8",
    "w",
    "t",
    "w",
    "u",
    "w",
    "t",
    "w",
  "8",
    "w",
    "t",
    "w",
    "u",
    "w",
    "ts",
    "w",
  "8fh",
    "w",
    "t",
    "w",
    "u",
    "w",
    "t",
    "w",
  "8fh",
    "wfh",
    "t",
    "wfh",
    "u",
    "wfh",
    "t",
    "wfh",
  "9dG",
    "e",
    "y",
    "e",
    "I",
    "e",
    "ys",
    "es",
  "9fh",
    "efh",
    "y",
    "efh",
    "I",
    "efh",
    "y",
    "efh",
  "4dg",
    "8",
    "qsf",
    "8ps",
    "e",
    "8",
    "qfh",
    "8dg",
  "4",
    "8",
    "qsf",
    "8os",
    "W",
    "8",
    "qsf",
    "8sf",
  "8",
    "w",
    "t",
    "w",
    "u",
    "w",
    "t",
    "w",
  "8",
    "w",
    "t",
    "w",
    "u",
    "w",
 "t",
  "",
  "e",
  "t",
  "usf",
  "",
  "0sf",
  "w",
  "rsf",
  "",
  "qsf",
  "e",
  "tsf",
  "",
  "",
"",
"ps",
"",
"e",
"t",
"usf",
"sf",
"0sf",
"w",
"rsf",
"",
"qps",
"e",
"tsf",
"",
"fh",
"",
"",
"",
"e",
"t",
"ud",
"f",
"0d",
"ws",
"rp",
"o",
"qp",
"e",
"ts",
"",
"",
"",
"f",
"",
"e",
"t",
"ud",
"f",
"0d",
"ws",
"rp",
"o",
"qp",
"e",
"t",
"",
"",
"",
"",
"",
"e",
"t",
"ud",
"f",
"0d",
"ws",
"rp",
"o",
"qp",
"e",
"ts",
"", 
"d",
"",
"f",
"",
"e",
"t",
"ud",
"f",
"0d",
"ws",
"rp",
"o",
"qp",
"e",
"t",
"",
"",
"",
"",
"",
"e",
"t",
"up",
"a",
"s0",
"wd",
"rf",
"h",
"qg",
"e",
"tf",
"",
"d",
"",
"f",
"",
 "e",
"t",
"ud",
"s",
"0d",
"ws",
"rd",
"s",
"qd",
"ef",
"t",
"",
"",
"", "",
"",
"e",
"t",
"ud",
"f",
"0d",
"ws",
"rp",
"o",
"qp",
"e",
"ts",
"",
"d",
"",
"f",
"",
"e",
"t",
"ud",
"f",
"0d",
"ws",
"rp",
"o",
"q",
"e",
"tp",
"",
"",
"",
"",
""
};
    /// <summary>
    /// Song 13, used when BaiChon is 13 or when Buy13 is drawn.
    /// </summary>
    string TenBai13 = "There's Nothing Holdin' Me Back";
    string[] Bai13 = { "5", "9f", "wf", "rG", "yf", "d", "a", "d", "2f", "6", "9", "Q", "e", "", "", "", "6", "0f", "ef", "TG", "uf", "d", "a", "d", "6f", "0", "ed", "T", "u", "", "", "",
"5", "9f", "wf", "rG", "yf", "d", "a", "d", "2f", "6", "9", "Q", "e", "", "", "", "6", "0f", "ef", "TG", "uf", "d", "a", "d", "6f", "0", "ed",
"T", "u", "", "", "a", "5S", "9", "w", "ra", "yS", "", "", "a", "2S", "6", "9", "Qa", "eS", "", "a", "S", "6", "0d", "e", "T", "u", "", "a", "S", "6", "0a", "ep", "T", "u", "",
"", "a", "5S", "9", "w", "ra", "yS", "", "", "a", "2S", "6", "9", "Qa", "eS", "", "a", "S", "6", "0d", "e", "T", "u", "", "a",
"f", "6", "0G", "e", "Th", "u", "G", "d", "",
"59w", "G", "a", "59wa", "d", "a", "59wa", "G", "269G", "G", "a", "269a", "d", "a", "269a", "G", "60eG", "G", "a", "60ea", "d", "a", "60e", "G",
"60eG", "G", "a", "60ea", "d", "f", "0epG", "pG",
"59w", "G", "a", "59wa", "d", "a", "59wa", "G", "269G", "G", "a", "269a", "d", "a", "269a", "G", "60eG", "G", "a", "60ea", "d", "a", "60e", "G",
"60eG", "G", "a", "60ea", "d", "f", "0epG", "pG", "5", "9", "wG", "rf", "y", "r", "wG", "rf", "2", "6",
"9h", "QG", "e", "Qh", "9", "QG", "6", "0", "eG", "Tf", "u", "T", "eG", "Tf", "6", "0GC",
"eak", "Tak", "udz", "Tfx", "eGC", "TGC", "5", "9", "wG", "rf", "y", "r", "wG", "rf", "2", "6",
"9h", "QG", "e", "Qh", "9", "QG", "6", "0", "eG", "Tf", "u", "T", "eG", "Tf", "6", "0GC",
"eak", "Tak", "udz", "Tfx", "eGC", "TGC" };

    /// <summary>
    /// Song 14, used when BaiChon is 14 or when Buy14 is drawn. Its frequent rest rows make
    /// FixBienChaySpace skip more often between taps.
    /// </summary>
    string TenBai14 = "Imagination";
    string[] Bai14 = {
"y", "", "u", "", "i", "", "i", "u", "", "y"
, "y", "6", "", "8t", "", "0", "", "t", "e", "t", "", "e", "t", "",
  "y", "", "4t", "", "6", "", "8", "", "", "", "", "",
  "w", "", "t", "", "y", "", "8u", "", "0u", "", "w", "", "u", "", "", "",
  "t", "", "t", "", "t", "", "5u", "", "7y", "", "9t", "", "y", "", "", "", "", "", "", "", "6", "",
  "8o", "", "0o", "", "o", "", "o", "", "t", "",
  "t", "", "t", "", "4", "", "6u", "", "8u", "", "u", "", "u", "", "y", "",
  "t", "", "y", "",
  "8u", "", "0y", "", "w", "", "", "", "",
  "t", "", "t", "", "y", "", "5u", "", "7u", "", "9u", "", "i", "", "u", "",
  "y", "", "t", "", "", "", "6t", "", "8", "", "0t", "", "8", "", "t", "", "e", "", "t",
  "", "e", "", "4t", "", "6", "", "8t", "", "6", "", "t", "", "t", "", "t", "",
  "u", "", "8u", "", "0", "", "wu", "", "", "", "u", "", "u", "", "u", "",
  "y", "", "5y", "", "7y", "", "9y", "", "7y", "", "i", "", "i", "", "i", "",
  "u", "", "6u", "", "8", "", "0", "", "8o", "u", "o", "", "u", "o", "",
  "", "p", "", "4p", "", "6", "", "8", "", "6s", "",
  "s", "", "s", "s", "s", "", "f", "", "8f", "", "0f", "f", "wf", "", "0f",
  "f", "f", "", "f", "f", "f", "f", "f", "d", "5", "d", "7d", 
  "d", "9", "d", "7", "", "", "", "s", "", "g", "", "", "", "1sf", "", "5",
  "", "8", "", "5", "", "0", "", "5s", "", "8g", "", "5", "",
  "5af", "", "9d", "", "w", "", "9", "", "r", "", "9s", "", "wd", "", "9f", "",
  "4", "", "8g", "", "qf", "", "8g", "", "ef", "", "8d", "", "qs", "", "8f",
  "", "5", "", "9d", "", "w", "", "9", "", "r", "", "9s", "", "wg", 
  "", "9", "", "1sf", "", "5", "", "8", "", "5", "", "0", "", "5sh", "", "8", "",
  "5d", "s", "5d", "", "9", "", "w", "", "9", "", "r",
  "", "9", "", "ws", "", "9d", "", "4f", "", "8f", "",
  "qf", "", "8g", "", "ef", "", "8d", "", "qs", "", "8d", "", "5", "",
  "9", "", "w", "", "9d", "s", "rf", "", "9", "", "ws", "", "9s", "d", "4f", "", "8f",
  "", "q",
  "", "8f", "", "e", "", "8d", "", "qs", "", "8d", "", "%", ""
, "d", "", "d", "", "f", "", "d", "",
"", "", "s", "", "", "", "", "", "", "", "", "",
"", "", "680s", "", "", "", "s", "", "", "",
"s", "", "p", "", "s", "", "p", "", "468s", "", "", "",
"s", "", "", "", "s", "", "s", "", "s", "", "f", "", 
"80wf", "", "", "", "", "", "f", "", "f", "", "f", "",
"f", "", "d", "", "579d", "", "d", "", "d", "", "d", "",
 "g", "", "g", "", "g", "", "g", "", "80wf", "", "d", "s", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""

};
    /// <summary>
    /// Song 15, used when BaiChon is 15 or when Buy15 is drawn.
    /// </summary>
    string TenBai15 = "Show You";
    string[] Bai15 = {
		"9Qey", "", "", "", "G", "", "G", "",
  "G", "", "G", "G", "", "G", "", "G", "ETuf", "", "",
  "d", "f", "", "d", "f", "", "", "f", "d", "f",
  "", "G", "", "Qry", "", "", "", "G", "", "f", "d",
  "", "", "", "", "p", "", "a", "", "wryd", "", "", "", "p",
  "a", "", "", "d", "", "G", "G", "G", "G", "G",
  "G", "Qey", "", "9", "d", "QeyG", "G", "9f", "G", "Qey", "G", "9", "G", "QeyG",
  "", "9G", "", "QETG", "f", "*", "", "QETf", "", "*d", "", "QETf",
  "", "*d", "", "QETf", "", "*G", "", "QryG", "f", "9", "d", "Qry",
  "", "9", "", "Qry", "", "9", "", "Qryp", "", "9a", "", "wryd", "",
  "9p", "p", "wryp", "", "9a", "d", "wry", "", "9", "", "wry", "", "9", "", "QryG", "f",
  "", "", "", "",
  "9d", "", "d", "f", "", "G", "G", "", "", "",
  "wry", "", "", "", "", "j", "j", "j", "9k", "", "z", "",
  "z", "", "z", "", "QeyG", "", "9", "", "Qeyd", "", "9", "",
"Qeyd", "", "9d", "", "Qeyd", "", "9f", "S", "QET", "", "*", "p",
  "QETG", "", "*G", "", "QETh", "", "*G", "",
  "QETf", "", "*G", "", "QryG", "f", "9d", "", "Qry", "", "9", "",
"Qry", "", "9", "", "Qryd", "d", "9d", "d", "wryd", "", "9G", "",
 "wryd", "d", "9d", "d", "wryd", "", "9G", "",
 "wry", "", "9", "d", "QeyG", "", "9", "", "Qeyd", "",
  "9", "", "Qeyd", "", "9d", "", "Qeyd", "", "9f", "", "QETS", "",
  "*", "p", "QETG", "", "*G", "", "QETh", "", "*G",
  "", "QETf", "", "*G", "", "QryG", "f", "9d", "", "Qry", "", "9", "",
"Qry", "", "9", "", "Qryd", "d", "9d", "d",
 "9wryd", "", "G", "", "d", "d", "d", "d",
 "9wryd", "", "G", "", "",
  "", "", "", "Qeyj", "jk", "9j", "G", "Qeyf",
  "j", "9G", "", "Qey", "", "9", "", "Qey", "",
  "9", "", "QETj", "jk", "*j", "G",
  "QETf", "j", "*G", "", "QET", "j", "*k", "L", "QETk", "",
  "*j", "", "Qryj", "jk", "9j", "G", "Qryf", "j",
  "9G", "", "Qry", "", "9", "", "Qry", "", "9", "",
  "wryf", "G", "9f", "d", "wry", "", "9", "", "wryd",
  "f", "9G", "f", "wry", "", "9d", "", "d", ""
};
    /// <summary>
    /// Song 16, used when BaiChon is 16 or when Buy16 is drawn. Runs of empty strings here become
    /// runs of blank rows on the board.
    /// </summary>
    string TenBai16 = "Lost In Japan";
    string[] Bai16 = {
		
    "^", "", "", "", "p", "o", "Ep", "Eo", "p", "", "o", "", "^", "", "", "",
  "8", "", "o", "o", "p", "o", "tp", "t", "p", "", "o", "", "8", "9", "", "",
  "5w", "", "", "", "p", "o", "pw", "w", "p", "", "o", "", "5", "", "", "",
  "(", "", "", "", "p", "o", "Yp", "Yo", "p", "", "o", "", "(o", "qp", "", "",
  "^i", "", "", "", "p", "o", "Ey", "E", "p", "", "o", "", "^", "", "", "",
  "8", "", "o", "o", "P", "o", "tP", "to", "p", "", "o", "", "8", "9", "", "",
  "5", "", "", "", "p", "o", "5p", "wo", "p", "", "o", "", "5", "", "", "",
  "(o", "", "", "", "9i", "", "", "", "8Y", "", "",
  "P", "", "s", "", "d", "qeEy", "", "d", "d",
  "", "", "", "", "", "", "", "", "", "", "", "P", "s", "wEtYd",
  "d", "", "d", "", "g", "", "D", "", "d", "", "s", "",
  "P", "", "d", "9weE", "", "d", "d", "", "", "", "",
  "", "", "", "", "", "", "", "P", "s", "wEyd", "d", "", "d", "", "dg", "",
  "D", "", "d", "", "s", "", "P", "", "d", "qeEy", "",
  "d", "d", "", "", "", "", "", "", "", "", "", "", "",
  "i", "", "wEtYp", "", "i", "", "p", "", "i", "", "p",
  "", "i", "y", "", "i", "", "y", "9weE", "", "d", "", "d",
  "", "d", "d", "", "sd", "", "s", "", "", "d", "(wEy", "d",
  "", "d", "9qetd", "", "s", "", "8(wEs", "", "", "", "", "", "", "",
  "^", "", "", "", "p", "o", "Ep", "Eo", "p", "", "o", "", "^", "", "", "",
  "8", "", "o", "o", "p", "o", "tp", "t", "p", "", "o", "", "8", "9", "", "",
  "5w", "", "", "", "p", "o", "pw", "w", "p", "", "o", "", "5", "", "", "",
  "(", "", "", "", "p", "o", "Yp", "Yo", "p", "", "o", "", "(o", "qp", "", "",
  "^i", "", "", "", "p", "o", "Ey", "E", "p", "", "o", "", "^", "", "", "",
  "8", "", "o", "o", "P", "o", "tP", "to", "p", "", "o", "", "8", "9", "", "",
  "5", "", "", "", "p", "o", "5p", "wo", "p", "", "o", "", "5", "", "", "",
  "(o", "", "", "", "9i", "", "", "", "8Y", "", "",
  "P", "", "s", "", "d", "qeEy", "", "d", "d",
  "", "", "", "", "", "", "", "", "", "", "", "P", "s", "wEtYd",
  "d", "", "d", "", "g", "", "D", "", "d", "", "s", "",
  "P", "", "d", "9weE", "", "d", "d", "", "", "",
  "", "", "", "", "", "", "", "", "P", "s", "wEyd", "d", "", "d", "", "dg", "",
  "D", "", "d", "", "s", "", "P", "", "d", "qeEy", "",
  "d", "d", "", "", "", "", "", "", "", "", "", "", "",
  "i", "", "wEtYp", "", "i", "", "p", "", "i", "", "p",
  "", "i", "y", "", "i", "", "y", "9weE", "", "d", "", "d",
  "", "d", "d", "", "sd", "", "s", "", "", "d", "(wEy", "d",
  "", "d", "9qetd", "", "s", "", "8(wEs", "",
  "s", "g", "", "D", "", "d", "^", "", "d", "d",
  "", "", "E", "", "E", "", "",
  "", "", "", "^", "", "P", "s", "8d", "", "",
  "d", "", "g", "t", "tD", "", "d", "", "s", "8", "9P",
  "", "d", "5", "", "d", "d", "", "", "w", "w", "",
  "", "", "", "", "5", "", "P", "s", "(d", "", "",
  "d", "", "g", "Y", "YD", "", "d", "", "s", "(", "qP",
  "", "d", "^", "", "d", "d", "", "", "E", "E", 
  "", "", "", "", "", "^", "", "i", "",
  "8p", "", "i", "", "p", "", "ti", "t", "p", "",
  "i", "y", "8", "9i", "", "y", "5", "",
  "", "d", "", "d", "w", "d", "d", "", "s", "", "5s", "",
  "", "", "(Jz", "", "", "l",
  "9hJ", "", "", "g", "8d", "", "", "s", "P", "", "d",
  "", "^d", "", "", "", "", "", "E", "j", "", "j", "",
  "j", "^", "", "h", "J", "8", "", "", "", "", "", "t",
  "tJ", "", "J", "", "J", "8", "9", "l", "j", "5",
  "", "", "", "", "", "w", "wj", "", "j", "", "j",
  "5", "", "h", "", "(Jz", "", "", "jl", "hJ", "",
  "Y", "Yg", "d", "", "", "s", "(P", "q", "d", "", 
  "^d", "", "", "", "", "", "", "", "", "", "", "",
  "", "", "", ""
};
    /// <summary>
    /// Song 17, used when BaiChon is 17 or when Buy17 is drawn; it is the highest song number Start
    /// selects.
    /// </summary>
    string TenBai17 = "In My Blood";
    string[] Bai17 = {
		"qtis", "", "p", "", "qt", "", "", "", "qtip", "", "", "", "qtp", "s", "p", "id", 
		"Ey", "", "", "s", "Ey", "p", "", "ip", "Ey", "", "", "", "Ey", "", "i",
  "", "9eip", "", "s", "", "9ed", "", "f", "", "9ed",
  "", "s", "", "9ep", "", "i", "", "Eyip", "", "s", "",
  "Eyid", "", "", "", "Ey", "i", "i", "i", "Eyi", "p", "", "",
  "qtp", "", "", "", "qy", "t", "y", "t", "qy",
  "t", "t", "", "qy", "t", "y", "t", "^qy", "", "", "",
  "^y", "t", "y", "t", "^qy", "t", "t", "", "^qy", 
  "t", "y", "i", "9e", "", "", "", "9ey", "t", "y", "t",
  "9ey", "t", "t", "", "9et", "", "", "", "^qy",
  "", "", "", "^qy", "", "", "", "^qy", "i", "i", "o",
  "^qP", "p", "o", "i", "4o", "i", "8", "", "4p", "",
  "8", "", "4p", "i", "i", "o", "4P", "p", "8o", "i",
  "^yo", "i", "q", "", "^y", "", "q", "", "^y",
  "i", "qi", "o", "^P", "p", "qo", "i", "9yo", "i", "e",
  "", "9y", "", "e", "", "9y", "", "e", "", "9y",
  "", "eo", "i", "^yo", "i", "q", "", "^y", "", "q",
  "", "^y", "", "q", "", "^y", "", "q", "", "4qis", "8", "4p",
  "8", "i", "4q", "8p", "4q", "8p", "4i", "8", "4p", "8s", "4p", "8id", "^", "",
  "^", "qs", "", "p", "", "qip", "^", "", "", "q", "^", "q", "i", "p",
  "9p", "e", "9s", "ei", "9d", "ei", "9f", "ei", "9d", "ei", "9s", "ei", "9p", "e", "9i",
  "", "^p", "q", "s", "q", "^d", "q", "^f", "q", "^d", "qi", "s", "q",
  "p", "o", "i", "s", "4", "8p", "", "8", "Eo", "8", "4", "8", "ei", "8",
  "", "8", "", "8", "4i", "8d", "^", "q", "s", "qs", "^",
  "p", "", "qip", "^", "q", "", "q", "^", "q", "i", "q", "9p", "e", "9s",
  "ei", "9d", "ei", "9f", "ei", "9d", "ei", "9s", "ei", "9p", "e", "9i",
  "e", "^p", "q", "s", "q", "^d", "q", "^", "q", "^", "qig",
  "^ig", "qig", "^ig", "qpj", "^", "q", "4tpg", "q", "8",
  "4Pdh", "", "q", "8", "4osf", "8", "q", "8", "4psg", "8", "q", "dg", "^p", "",
  "q", "Pdg", "q", "E", "q", "^odgh", "q", "E", "q",
  "^pdg", "q", "E", "", "9pdg", "e", "y", "e", "9Pdg", "e", "y", "e", "9osf", "e", "y", "e",
  "9pdg", "", "", "", "^pdg", "q", "E", "q", "^Pdg", "q", "E", "q", "osdf", "q", "E", "q", "^", "",
  "", "", "48p", "", "", "", "48y", "t", "y", "t", "48y",
  "t", "t", "", "48y", "t", "y", "t", "^qy", "", "", "", "^y", "t", "y", "t", 
  "^qy", "t", "t", "", "^q", "t", "y", "i", "9e", "", "", "", "9ey", "t", "y", "t", "9ey", "t", "t", "",
  "9ei", "", "i", "", "^qyo", "", "o", "", "^qyp", "", "", "", "^qy", "i", "i", "o", "^qP", "p", "o", "i" 
};
}
