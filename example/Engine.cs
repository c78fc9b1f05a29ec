// The engine's part, played by hand: builds a scene's objects as the scripts find them, runs
// Awake, Start and one Update a frame, routes taps and the back key, and prints the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Stubs;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Engine
{
    /// <summary>
    /// Kept even when no script matches, such as Menu after Home, so Screen still prints it.
    /// </summary>
    public string Scene;
    /// <summary>
    /// Null for a scene without a script; Call then does nothing.
    /// </summary>
    public MonoBehaviour Script;
    /// <summary>
    /// How many Log lines are already printed, so each Screen shows only the new ones.
    /// </summary>
    int printed;

    /// <summary>A new run: nothing stored and the clock at 0.</summary>
    public Engine()
    {
        PlayerPrefs.DeleteAll();
        Log.Lines.Clear();
        Time.time = 0f;
        Time.timeScale = 1f;
        Application.targetFrameRate = -1;
        Application.quitRequested = false;
        UnityEngine.Screen.height = 1920;
    }

    public void Load(string scene)
    {
        Scene = scene;
        // Only the objects are dropped; PlayerPrefs and Log live on across loads, so a best saved
        // in one round reaches the next.
        GameObject.scene.Clear();
        Script = scene switch
        {
            "Play1" => new GameObject(scene).AddComponent<Play1Script>(),
            "Play2" => new GameObject(scene).AddComponent<Play2Script>(),
            "Play3" => new GameObject(scene).AddComponent<Play3Script>(),
            _ => null,
        };
        if (Script == null)
        {
            return;
        }
        // Each sprite goes by reflection into the script's public field of that name plus S, e.g.
        // BlackS; sprite names are lowercased, e.g. black.
        Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();
        foreach (string name in new[] { "Black", "White", "Tran", "Blue", "Red", "Green" })
        {
            sprites[name] = new Sprite { name = name.ToLowerInvariant() };
            Script.GetType().GetField(name + "S").SetValue(Script, sprites[name]);
        }
        // Four to a row, Button1..Button4 at the bottom; Button100 one row below them.
        for (int i = 1; i <= 20; i++)
        {
            GameObject button = new GameObject("Button" + i);
            // Button 6: (6-1)%4 = 1 and (6-1)/4 = 1 give x 405 and y 720; rows sit at y 240 to
            // 2160, 480 apart.
            button.transform.position = new Vector3(135 + 270 * ((i - 1) % 4), 240 + 480 * ((i - 1) / 4), 0);
            button.AddComponent<Image>().sprite = sprites["White"];
        }
        new GameObject("Button100").transform.position = new Vector3(135, -240, 0);
        foreach (string name in new[] { "CanvasGO", "CanvasWait", "CanvasPlay", "CanvasGuide", "CanvasQuit", "CanvasNen" })
        {
            new GameObject(name).AddComponent<Canvas>();
        }
        foreach (string name in new[] { "TextSong", "TextDiamonds", "TextMode", "EasyGO", "ScoreGO" })
        {
            new GameObject(name).AddComponent<Text>();
        }
        new GameObject("ImageGO").AddComponent<Image>();
        new GameObject("TextGO");
        new GameObject("HardGO");
        foreach (string clip in new[] { "click", "finish", "fail", "new best" })
        {
            // The four sources sit in this order on the script's own object.
            Script.gameObject.AddComponent<AudioSource>().clip = clip;
        }
        // Both run before the first frame; an exception in either is logged.
        Call("Awake");
        Call("Start");
    }

    /// <summary>Calls the script's method of that name, if it has one; an exception is logged and the run goes on.</summary>
    public void Call(string method)
    {
        // Found by name, public or private; a missing method or a null Script leaves m null, so a
        // tap with no handler is just a frame.
        MethodInfo m = Script?.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        try
        {
            // Invoked with no arguments; the script's exception arrives wrapped in
            // TargetInvocationException, and logging the inner one keeps the run going.
            m?.Invoke(Script, null);
        }
        catch (TargetInvocationException e)
        {
            Log.Write("exception in " + method + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
    }

    /// <summary>One frame: the clock moves on, the input (a click) is handled, Update runs, then the frame ends.</summary>
    public void Frame(string click = null)
    {
        // At timeScale 1 and no target, deltaTime is 1/60, about 0.0167; at timeScale 0 it is 0
        // and the clock stands still.
        int rate = Application.targetFrameRate > 0 ? Application.targetFrameRate : 60;
        Time.deltaTime = Time.timeScale / rate;
        Time.time += Time.deltaTime;
        if (click != null)
        {
            Call(click);
        }
        Call("Update");
        try
        {
            // Coroutines waiting on WaitForEndOfFrame resume after Update; their exceptions come
            // unwrapped, hence the broad catch.
            MonoBehaviour.EndOfFrame();
        }
        catch (Exception e)
        {
            Log.Write("exception at the end of the frame: " + e.GetType().Name + ": " + e.Message);
        }
        // Cleared after the frame, so the key Back presses reaches one Update only.
        Input.keysDown.Clear();
        if (SceneManager.next != null)
        {
            // next is cleared before Load, so a LoadScene from the new script's Awake or Start is
            // kept for the following frame.
            string next = SceneManager.next;
            SceneManager.next = null;
            Load(next);
        }
    }

    public void Tap(int button)
    {
        Frame("Button" + button + "Click");
    }

    public void Click(string name)
    {
        Frame(name + "Click");
    }

    public void Back()
    {
        Input.keysDown.Add(KeyCode.Escape);
        Frame();
    }

    public void Wait(float seconds)
    {
        int rate = Application.targetFrameRate > 0 ? Application.targetFrameRate : 60;
        // 1.2 s at 60 is 72 frames and 0.15 s is 9; frames still run while paused, though the
        // clock stays put.
        for (int i = 0; i < Math.Round(seconds * rate); i++)
        {
            Frame();
        }
    }

    /// <summary>Runs one command line; false for one it does not know.</summary>
    public bool Run(string line)
    {
        // At most two words, so click keeps the rest as one name; a blank line has none and
        // returns false.
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 2 && words[0] == "tap" && int.TryParse(words[1], out int button))
        {
            Tap(button);
        }
        else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float seconds))
        {
            Wait(seconds);
        }
        else if (words.Length == 2 && words[0] == "click")
        {
            Click(words[1]);
        }
        else if (words.Length == 1 && words[0] == "back")
        {
            Back();
        }
        else
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Tile, Text and Shown throw where the scene has no such object.
    /// </summary>
    public Image Tile(int button)
    {
        return GameObject.Find("Button" + button).GetComponent<Image>();
    }

    public string Text(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    public bool Shown(string canvas)
    {
        return GameObject.Find(canvas).GetComponent<Canvas>().enabled;
    }

    /// <summary>The scene's name, its tile rows from the top down, the enabled canvases, the texts, and the log since the last print.</summary>
    public string Screen()
    {
        StringBuilder screen = new StringBuilder("== " + Scene + "\n");
        if (Script != null)
        {
            // Tiles group by rounded y, top row first and left to right, as number and sprite,
            // e.g. y 720: 5 white 6 black 7 white 8 white.
            IEnumerable<GameObject> tiles = Enumerable.Range(1, 20).Select(i => GameObject.Find("Button" + i));
            foreach (IGrouping<int, GameObject> row in tiles.GroupBy(t => (int)Math.Round(t.transform.position.y)).OrderByDescending(r => r.Key))
            {
                screen.Append("y " + row.Key + ":");
                foreach (GameObject tile in row.OrderBy(t => t.transform.position.x))
                {
                    screen.Append(" " + tile.name.Substring(6) + " " + tile.GetComponent<Image>().sprite.name);
                }
                screen.Append("\n");
            }
            IEnumerable<GameObject> canvases = GameObject.scene.Where(go => go.GetComponent<Canvas>() != null && go.GetComponent<Canvas>().enabled);
            screen.Append("canvases: " + string.Join(" ", canvases.Select(go => go.name)) + "\n");
            foreach (GameObject go in GameObject.scene.Where(go => go.GetComponent<Text>() != null))
            {
                screen.Append(go.name + ": " + go.GetComponent<Text>().text + "\n");
            }
        }
        foreach (string line in Log.Lines.Skip(printed))
        {
            screen.Append("> " + line + "\n");
        }
        printed = Log.Lines.Count;
        return screen.ToString();
    }
}
