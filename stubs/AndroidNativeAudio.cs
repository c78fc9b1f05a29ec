// Stand-in for the AndroidNativeAudio sound plug-in. Nothing is heard: load gives each file its
// own id, play writes the file of that id to the log (an id not loaded plays nothing), and unload
// and releasePool forget ids.
using System;
using System.Collections.Generic;
using Stubs;

public static class AndroidNativeAudio
{
    static readonly Dictionary<int, string> files = new Dictionary<int, string>();
    static int lastId;
    static int lastStream;

    public static void makePool(int maxStreams)
    {
        Log.Write("sound pool of " + maxStreams);
    }

    public static int load(string audioFile, bool usePersistentDataPath = false, Action<int> callback = null)
    {
        lastId++;
        files[lastId] = audioFile;
        callback?.Invoke(lastId);
        return lastId;
    }

    public static int play(int fileID, float leftVolume, float rightVolume = -1f, int priority = 1, int loop = 0, float rate = 1f)
    {
        if (!files.TryGetValue(fileID, out string file))
        {
            return -1;
        }
        Log.Write("note " + file);
        return ++lastStream;
    }

    public static void unload(int fileID)
    {
        files.Remove(fileID);
    }

    public static void releasePool()
    {
        files.Clear();
        Log.Write("sound pool released");
    }
}
