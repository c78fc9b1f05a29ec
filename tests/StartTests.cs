using System.Linq;
using Stubs;
using UnityEngine;
using Xunit;

/// <summary>The scenes as the console start builds and drives them.</summary>
public class StartTests
{
    [Fact]
    public void Play2RoundPlaysTheSongToTheGameOverCanvas()
    {
        Engine engine = Play.Start("Play2", ("BaiChon", 1));
        // Taps the play row, buttons 5 to 8, until no black is left there, then waits 2 s for the
        // end to show.
        engine.FinishSong(0.1f);
        engine.Wait(2f);

        Assert.True(engine.Shown("CanvasGO"));
        Assert.False(engine.Shown("CanvasPlay"));
        // The play row is left showing the tran sprite.
        Assert.Equal(Enumerable.Range(5, 4).Select(b => "tran"), Enumerable.Range(5, 4).Select(engine.Sprite));
        // Song 1 opens with q, w, e and ends with the pairs qt and we, each played last note first.
        string[] notes = Log.Lines.Where(l => l.StartsWith("note")).ToArray();
        Assert.Equal(new[] { "note g18.wav", "note g20.wav", "note g22.wav" }, notes.Take(3));
        Assert.Equal(new[] { "note g25.wav", "note g18.wav", "note g22.wav", "note g20.wav" }, notes.TakeLast(4));
    }

    [Fact]
    public void Play2TapOnAWhitePlayRowTileEndsWithThePercentageReached()
    {
        Engine engine = Play.Start("Play2", ("BaiChon", 1));
        engine.Tap(6);
        engine.Wait(0.1f);
        // 0.1 s on, the first white tile of the play row.
        int white = Enumerable.Range(5, 4).First(b => engine.Sprite(b) == "white");
        engine.Tap(white);
        engine.Wait(2f);

        // Failing gives the percentage text, the fail sound and the game-over canvas.
        Assert.Equal("5%", engine.Text("ScoreGO"));
        Assert.Contains("sound fail", Log.Lines);
        Assert.True(engine.Shown("CanvasGO"));
    }

    [Fact]
    public void BackPausesWithTheQuitCanvasResumeGoesOnAndQuitEnds()
    {
        Engine engine = Play.Start("Play2", ("BaiChon", 1));
        engine.Back();
        float paused = Time.time;
        // Frame adds timeScale over rate to the clock, so a clock unchanged over these 60 frames
        // means the pause set timeScale to 0.
        engine.Wait(1f);

        Assert.True(engine.Shown("CanvasQuit"));
        Assert.Equal(paused, Time.time);

        engine.Click("Resume");
        engine.Wait(0.5f);
        Assert.False(engine.Shown("CanvasQuit"));
        Assert.True(Time.time > paused);

        engine.Back();
        // Quit logs quit last and sets quitRequested, which ends the console start's loop.
        engine.Click("Quit");
        Assert.True(Application.quitRequested);
        Assert.Equal("quit", Log.Lines.Last());

        // The pool goes with the app, so the next start loads the samples again.
        engine.Load("Play2");
        // Each load logs the pool's creation once, so two loads give two lines.
        Assert.Equal(2, Log.Lines.Count(l => l == "sound pool of 16"));
    }

    [Theory]
    [InlineData("Play1", "HighScorePlay1")]
    [InlineData("Play3", "HighScorePlay5")]
    public void TheGameOverPanelStartsWithTheModesStoredBest(string scene, string key)
    {
        // Prefs set before Load are read by Awake and Start.
        Engine engine = Play.Start(scene, ("BaiChon", 1), (key, 42));

        Assert.Equal("BEST SCORE: 42", engine.Text("EasyGO"));
    }

    [Fact]
    public void RePlayLoadsTheSameSceneAnew()
    {
        Engine engine = Play.Start("Play1", ("BaiChon", 1));
        MonoBehaviour first = engine.Script;
        engine.Tap(6);
        engine.Wait(0.1f);
        engine.Click("RePlay");

        Assert.Contains("load scene Play1", Log.Lines);
        Assert.NotSame(first, engine.Script);
        Assert.Equal("black", engine.Sprite(6));
        Assert.Equal(720f, Play.Y(6));
        // The fresh Play1 again has its start tile black at y 720, and SoLanPlayNew reaches 2
        // after two loads.
        Assert.Equal(2, PlayerPrefs.GetInt("SoLanPlayNew"));
    }

    [Fact]
    public void HomeUnloadsTheSamplesReleasesThePoolAndLoadsMenu()
    {
        Engine engine = Play.Start("Play3", ("BaiChon", 1));
        // InitSound0 holds a load id; play answers -1 only for an id not loaded, so this sample
        // was loaded.
        Assert.NotEqual(-1, AndroidNativeAudio.play(PlayerPrefs.GetInt("InitSound0"), 1f));
        engine.Click("Home");

        Assert.Equal("Menu", engine.Scene);
        Assert.Null(engine.Script);
        Assert.Equal(new[] { "sound pool released", "sound click", "load scene Menu" }, Log.Lines.TakeLast(3));
        // After Home released the pool, every id stored under InitSound0 to InitSound60 plays
        // nothing.
        Assert.All(Enumerable.Range(0, 61), i => Assert.Equal(-1, AndroidNativeAudio.play(PlayerPrefs.GetInt("InitSound" + i), 1f)));
        // Menu has no script, so the print is the header alone before the log lines.
        Assert.Equal("== Menu\n", engine.Screen().Split("> ")[0]);

        // Played again from the menu, the samples are loaded anew and the notes sound.
        engine.Load("Play3");
        engine.Tap(6);
        // Notes logged after the Menu load show that the samples were loaded again.
        Assert.Contains(Log.Lines.SkipWhile(l => l != "load scene Menu"), l => l.StartsWith("note "));
    }

    [Fact]
    public void ShareStartsTheChooserWithTheSubjectAndText()
    {
        Engine engine = Play.Start("Play1", ("BaiChon", 1));
        engine.Click("Share");

        // Only a Java call returning nothing is logged; the intent's setters return the object and
        // are recorded inside it, so they print within that one line.
        string share = Log.Lines.Single(l => l.StartsWith("java "));
        Assert.Contains("currentActivity.startActivity(android.content.Intent.createChooser(", share);
        Assert.Contains("setAction(android.content.Intent.ACTION_SEND)", share);
        Assert.Contains("setType(text/plain)", share);
        Assert.Contains("putExtra(android.content.Intent.EXTRA_SUBJECT, Shawn Mendes Endless Tiles)", share);
        Assert.Contains("putExtra(android.content.Intent.EXTRA_TEXT, Get Shawn Mendes Endless Tiles On GooglePlay: https://play.google.com/store/apps/details?id=obvevik.shawnmendespianotiles)", share);
        Assert.EndsWith(", Share Via))", share);
    }

    [Fact]
    public void RateAndMoreGameOpenTheirAddresses()
    {
        Engine engine = Play.Start("Play3", ("BaiChon", 1));
        engine.Click("Rate");
        engine.Click("MoreGame");

        Assert.Equal(new[] { "open market://details?id=com.example.pianogame", "open https://play.google.com/store/apps/developer?id=Example+Games" },
            Log.Lines.Where(l => l.StartsWith("open ")));
    }

    [Fact]
    public void TopSignsInAndReportsTheSixStoredBests()
    {
        Engine engine = Play.Start("Play2", ("BaiChon", 1), ("HighScorePlay0", 10), ("HighScorePlay1", 11), ("HighScorePlay2", 12),
            ("HighScorePlay3", 13), ("HighScorePlay4", 14), ("HighScorePlay5", 15));
        engine.Click("Top");

        Assert.Contains("sign-in", Log.Lines);
        Assert.Equal(1, PlayerPrefs.GetInt("DaLogin"));
        Assert.Equal(1, PlayerPrefs.GetInt("PlayGame"));
        // Each stored best i goes to the board of the same index.
        Assert.Equal(Enumerable.Range(0, 6).Select(i => "score " + (10 + i) + " to YOUR_LEADERBOARD_ID_" + i), Log.Lines.Where(l => l.StartsWith("score ")));
        Assert.Equal(3, Log.Lines.Count(l => l == "leaderboard UI"));
    }

    [Fact]
    public void AnAchievementIsReportedOnceForASignedInPlayerPastItsThreshold()
    {
        // Signed in, RePlay reloads Play1, which reports one achievement at 100 and sets Un1 to 1.
        Engine engine = Play.Start("Play1", ("BaiChon", 1), ("DaLogin", 1), ("SoLanPlayNew", 10), ("HighScorePlay2", 500), ("HighScorePlay3", 500));
        engine.Click("RePlay");

        Assert.Equal(new[] { "achievement ACHIEVEMENT_ID_1 100" }, Log.Lines.Where(l => l.StartsWith("achievement")));
        Assert.Equal(1, PlayerPrefs.GetInt("Un1"));
    }

    [Fact]
    public void NoAchievementBeforeSignIn()
    {
        Play.Start("Play3", ("BaiChon", 1), ("SoLanPlayNew", 600), ("HighScorePlay1", 700));

        // Without DaLogin, even large stored counts and bests report nothing.
        Assert.DoesNotContain(Log.Lines, l => l.StartsWith("achievement"));
    }

    [Theory]
    [InlineData(0, true)]
    [InlineData(1, false)]
    public void ARoundEndsWithTheWaitCanvasAndTheInterstitialUnlessAdsAreRemoved(int noAds, bool shown)
    {
        Engine engine = Play.Start("Play2", ("BaiChon", 1));
        // Set after Load, so the banner is already logged and only the round's end reads it.
        PlayerPrefs.SetInt("DaNoAds", noAds);
        Assert.Contains("banner AdmobVNTIS", Log.Lines);
        engine.Tap(6);
        engine.Wait(0.1f);
        engine.Tap(Enumerable.Range(5, 4).First(b => engine.Sprite(b) == "white"));
        bool waitShown = false;
        // 120 frames make 2 s; the wait canvas is checked each frame, since it is hidden again by
        // the end.
        for (int frame = 0; frame < 120; frame++)
        {
            engine.Frame();
            waitShown |= engine.Shown("CanvasWait");
        }

        Assert.Equal(shown, waitShown);
        Assert.Equal(shown, Log.Lines.Contains("interstitial AdmobVNTIS"));
        Assert.False(engine.Shown("CanvasWait"));
    }
}
