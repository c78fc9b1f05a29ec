// Stand-in for sign-in and leaderboards: UnityEngine.Social with its ILocalUser, and the Google
// Play Games plug-in's PlayGamesPlatform. There is no server: sign-in succeeds locally at once,
// and each report and UI call is written to the log with its values.
using System;
using Stubs;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine
{
    public static class Social
    {
        class LocalUser : ILocalUser
        {
            public void Authenticate(Action<bool> callback)
            {
                Log.Write("sign-in");
                callback(true);
            }
        }

        public static ILocalUser localUser { get; } = new LocalUser();

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Log.Write("achievement " + achievementID + " " + progress);
            callback(true);
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Log.Write("score " + score + " to " + board);
            callback(true);
        }

        public static void ShowLeaderboardUI()
        {
            Log.Write("leaderboard UI");
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static void Activate()
        {
            Log.Write("Play Games activated");
        }
    }
}
