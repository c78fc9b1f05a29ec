/*
 * Plays Play2's song twice from empty prefs: the first finish becomes HighScorePlay2 with the
 * new-best text and sound, then RePlay reloads the scene showing that best.
 */
using Stubs;
using UnityEngine;
using Xunit;

/// <summary>Play2 scores a finished song by time, lower being better.</summary>
public class BestTimeTests
{
    [Fact]
    public void AFinishOnAFreshStartIsTheBestTimeAndASlowerOneKeepsIt()
    {
        Engine engine = Play.Start("Play2", ("BaiChon", 1));
        Assert.Equal("BEST SCORE: ---", engine.Text("EasyGO"));
        engine.FinishSong(0.1f);
        int first = int.Parse(engine.Text("ScoreGO"));

        Assert.Equal(first, PlayerPrefs.GetInt("HighScorePlay2"));
        Assert.Equal("NEW BEST SCORE", engine.Text("EasyGO"));
        Assert.Contains("sound new best", Log.Lines);

        engine.Wait(2f);
        engine.Click("RePlay");
        Assert.Equal("BEST SCORE: " + first, engine.Text("EasyGO"));
        engine.FinishSong(0.3f);

        // Lower is better, so the slower run's larger ScoreGO keeps the first best.
        Assert.True(int.Parse(engine.Text("ScoreGO")) > first);
        Assert.Equal(first, PlayerPrefs.GetInt("HighScorePlay2"));
        Assert.Equal("BEST SCORE: " + first, engine.Text("EasyGO"));
        Assert.Contains("sound finish", Log.Lines);
    }
}
