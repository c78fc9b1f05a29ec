/*
 * Drives Play1 and Play3 rounds through the engine, judging them by sprite names, tile heights and
 * the scripts' public fields. ScrollTests lets rows scroll with or without taps; RoundRuleTests
 * ends rounds by a late second tile, a tap while a lower black tile waits, or a tap on white. Each
 * round opens with a tap on button 6.
 */
using System.Linq;
using Stubs;
using UnityEngine;
using Xunit;

/// <summary>The endless rounds of Play1 and Play3, whose rows scroll down and come back as the next song rows.</summary>
public class ScrollTests
{
    [Fact]
    public void Play1RoundGoesOnPastThePresetTilesWhileTheLowestBlackTileIsTapped()
    {
        Engine engine = Play.Start("Play1", ("BaiChon", 1));
        engine.Tap(6);
        engine.TapLowest(4f);
        Play1Script round = (Play1Script)engine.Script;

        Assert.False(round.KetThuc);
        // CrScore past 10 means more tiles were scored than the four single-tile preset rows hold.
        Assert.True(round.CrScore > 10);
        Assert.True(round.BienChayMau > 10);
        Assert.True(Log.Lines.Count(l => l.StartsWith("note")) > 10);
        Assert.InRange(engine.LowestBlack(), 1, 20);
    }

    [Theory]
    [InlineData(0, "HighScorePlay1")]
    [InlineData(1, "HighScorePlay0")]
    public void Play1RoundEndsWhenABlackTileLeavesTheBottom(int easy, string best)
    {
        Engine engine = Play.Start("Play1", ("BaiChon", 1), ("EasyMode", easy));
        engine.Tap(6);
        // 1.2 s is 72 frames with no tap: button 11, built at y 1200, is expected in the bottom
        // row at y 240.
        engine.Wait(1.2f);
        Play1Script round = (Play1Script)engine.Script;

        Assert.True(round.KetThuc);
        Assert.Equal("Button11", round.ButtonBiBlink);
        Assert.Equal(240f, Play.Y(11));
        // Twenty more frames sample button 11's sprite; the distinct values, sorted, must be
        // exactly black and red, so it blinks between them.
        string[] blink = Enumerable.Range(0, 20).Select(_ => { engine.Frame(); return engine.Sprite(11); }).Distinct().ToArray();
        Assert.Equal(new[] { "black", "red" }, blink.OrderBy(s => s));
        Assert.Equal(1, PlayerPrefs.GetInt("Diamonds"));
        // EasyMode 1 keeps its best under HighScorePlay0 and EasyMode 0 under HighScorePlay1; the
        // one tap gives a best of 1.
        Assert.Equal(1, PlayerPrefs.GetInt(best));
        Assert.Equal("NEW BEST SCORE", engine.Text("EasyGO"));
    }

    [Fact]
    public void Play3ShowsEmptySongRowsAsBlankRowsThatNeedNoTap()
    {
        // Song 1 has an empty row after each row with notes.
        Engine engine = Play.Start("Play3", ("BaiChon", 1));
        // At load, the rows at y 1200 (buttons 9 to 12) and y 2160 (17 to 20) are blank.
        Assert.Equal(new[] { "white", "white", "white", "white" }, Enumerable.Range(9, 4).Select(engine.Sprite));
        Assert.Equal(new[] { "white", "white", "white", "white" }, Enumerable.Range(17, 4).Select(engine.Sprite));

        engine.Tap(6);
        engine.TapLowest(3f);
        Play3Script round = (Play3Script)engine.Script;
        Assert.False(round.KetThuc);
        Assert.True(round.CrScore >= 4);
        // Each painted row alternates between a blank row and one with black tiles.
        int[] starts = { 1, 5, 9, 13, 17 };
        // Of the five rows, counted by their first button, those with no black or blue tile must
        // number two or three.
        int blank = starts.Count(s => Enumerable.Range(s, 4).All(b => engine.Sprite(b) != "black" && engine.Sprite(b) != "blue"));
        Assert.InRange(blank, 2, 3);

        // Three more seconds with no tap end the round, and the score is stored as HighScorePlay5.
        engine.Wait(3f);
        Assert.True(round.KetThuc);
        Assert.Equal(round.CrScore, PlayerPrefs.GetInt("HighScorePlay5"));
    }
}

/// <summary>The rules that Play1's and Play3's rounds rest on.</summary>
public class RoundRuleTests
{
    [Theory]
    [InlineData("Play1")]
    [InlineData("Play3")]
    public void InHardModeATwoTileRowWhoseSecondTileIsLateEndsTheRound(string scene)
    {
        Engine engine = Play.Start(scene, ("BaiChon", 1));
        engine.Tap(6);
        // The four preset rows are single tiles; song row 4 ("TiH") is the first that needs two.
        float end = Time.time + 3f;
        // Taps the lowest black tile once it is below y 960, until the lowest row holds two black
        // tiles or 3 s pass.
        while (Time.time < end && Enumerable.Range(1, 20).Count(b => engine.Sprite(b) == "black" && Play.Y(b) == Play.Y(engine.LowestBlack())) < 2)
        {
            int b = engine.LowestBlack();
            if (Play.Y(b) < 960)
            {
                engine.Tap(b);
            }
            else
            {
                engine.Frame();
            }
        }
        int[] pair = Enumerable.Range(1, 20).Where(b => engine.Sprite(b) == "black").OrderBy(Play.Y).Take(2).ToArray();
        engine.Tap(pair[0]);
        // After 9 frames the round still runs; 6 frames later it has ended, with the untapped
        // second tile blinking.
        engine.Wait(0.15f);
        Assert.False(Ended(engine));
        engine.Wait(0.1f);

        Assert.True(Ended(engine));
        Assert.Equal("Button" + pair[1], Blinking(engine));
    }

    [Fact]
    public void ATapWhileABlackTileOfAnotherRowLiesLowerEndsTheRound()
    {
        Engine engine = Play.Start("Play1", ("BaiChon", 1));
        engine.Tap(6);
        // Button 14 lies at y 1680 while button 11, a black tile in a lower row at y 1200, is
        // still untapped.
        engine.Tap(14);

        Assert.True(Ended(engine));
        Assert.Equal("Button11", Blinking(engine));
        Assert.Equal("2", engine.Text("ScoreGO"));
    }

    [Fact]
    public void ATapOnAWhiteTileEndsTheRound()
    {
        Engine engine = Play.Start("Play3", ("BaiChon", 1));
        engine.Tap(6);
        engine.Tap(15);

        Assert.True(Ended(engine));
        Assert.Equal("Button15", Blinking(engine));
        Assert.Equal("1", engine.Text("ScoreGO"));
    }

    static bool Ended(Engine engine)
    {
        // Any script that is not Play1Script is taken as Play3Script, so these helpers fit only
        // those two.
        return engine.Script is Play1Script p1 ? p1.KetThuc : ((Play3Script)engine.Script).KetThuc;
    }

    static string Blinking(Engine engine)
    {
        return engine.Script is Play1Script p1 ? p1.ButtonBiBlink : ((Play3Script)engine.Script).ButtonBiBlink;
    }
}
