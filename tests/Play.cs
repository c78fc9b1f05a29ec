using System.Linq;
using UnityEngine;
using Xunit;

// The stand-ins hold static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts scenes through example/'s engine and plays them as a player would.</summary>
static class Play
{
    public static Engine Start(string scene, params (string Key, int Value)[] prefs)
    {
        Engine engine = new Engine();
        foreach ((string key, int value) in prefs)
        {
            PlayerPrefs.SetInt(key, value);
        }
        engine.Load(scene);
        return engine;
    }

    public static string Sprite(this Engine engine, int button)
    {
        return engine.Tile(button).sprite.name;
    }

    public static float Y(int button)
    {
        return GameObject.Find("Button" + button).transform.position.y;
    }

    /// <summary>The lowest black tile, or 0 where there is none.</summary>
    public static int LowestBlack(this Engine engine)
    {
        return Enumerable.Range(1, 20).Where(b => engine.Sprite(b) == "black").OrderBy(Y).FirstOrDefault();
    }

    /// <summary>Play2: taps the black tiles of the play row, row by row, until the song is through.</summary>
    public static void FinishSong(this Engine engine, float gap)
    {
        for (int row = 0; row < 100 && Enumerable.Range(5, 4).Any(b => engine.Sprite(b) == "black"); row++)
        {
            foreach (int b in Enumerable.Range(5, 4).Where(b => engine.Sprite(b) == "black").ToList())
            {
                engine.Tap(b);
            }
            engine.Wait(gap);
        }
    }

    /// <summary>Play1 and Play3: for that many seconds, taps the lowest black tile once it is on the lower half of the screen.</summary>
    public static void TapLowest(this Engine engine, float seconds)
    {
        float end = Time.time + seconds;
        while (Time.time < end)
        {
            int b = engine.LowestBlack();
            if (b != 0 && Y(b) < 960)
            {
                engine.Tap(b);
            }
            else
            {
                engine.Frame();
            }
        }
    }
}
