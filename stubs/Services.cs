// Stand-ins for the outside services that can't be had here: sign-in and leaderboards (Social,
// UnityEngine.SocialPlatforms, GooglePlayGames), AdMob (GoogleMobileAds.Api) and Unity Ads
// (UnityEngine.Advertisements). One local player signs in; boards live in memory for the process;
// ads are always there and are watched to the end. What they show goes to Engine.log.
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
        string id { get; }
    }

    public interface ILocalUser : IUserProfile
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface IScore
    {
        string userID { get; }
        long value { get; }
        int rank { get; }
    }

    public interface ILeaderboard
    {
        string id { get; set; }
        IScore[] scores { get; }
        void LoadScores(Action<bool> callback);
    }

    /// <summary>
    /// The service's boards: each keeps every player's best score. A test posts other players'
    /// scores here itself.
    /// </summary>
    public static class Leaderboards
    {
        static readonly Dictionary<string, Dictionary<string, long>> boards = new Dictionary<string, Dictionary<string, long>>();

        public static void Post(string board, string userID, long score)
        {
            if (!boards.TryGetValue(board, out Dictionary<string, long> scores))
                boards[board] = scores = new Dictionary<string, long>();
            if (!scores.TryGetValue(userID, out long best) || score > best)
                scores[userID] = score;
        }

        /// <summary>
        /// Empties every board and signs the player out, as on a new device.
        /// </summary>
        public static void Clear()
        {
            boards.Clear();
            Social.player.authenticated = false;
        }

        /// <summary>
        /// The board's scores, best first, each ranked 1 + the number of higher scores.
        /// </summary>
        internal static IScore[] Scores(string board)
        {
            if (!boards.TryGetValue(board, out Dictionary<string, long> scores))
                return new IScore[0];
            return scores.OrderByDescending(s => s.Value)
                .Select(s => (IScore)new Score(s.Key, s.Value, 1 + scores.Values.Count(v => v > s.Value)))
                .ToArray();
        }

        record Score(string userID, long value, int rank) : IScore;
    }

    class Leaderboard : ILeaderboard
    {
        public string id { get; set; }
        public IScore[] scores { get; private set; } = new IScore[0];

        public void LoadScores(Action<bool> callback)
        {
            scores = Leaderboards.Scores(id);
            callback(true);
        }
    }
}

namespace UnityEngine
{
    public static class Social
    {
        internal class LocalUser : ILocalUser
        {
            public string id
            {
                get { return "local"; }
            }

            public bool authenticated { get; set; }

            public void Authenticate(Action<bool> callback)
            {
                authenticated = true;
                callback(true);
            }
        }

        record UserProfile(string id) : IUserProfile;

        internal static readonly LocalUser player = new LocalUser();

        public static ILocalUser localUser
        {
            get { return player; }
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            if (player.authenticated)
                Leaderboards.Post(board, player.id, score);
            callback(player.authenticated);
        }

        public static void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
        {
            callback(userIDs.Select(u => (IUserProfile)new UserProfile(u)).ToArray());
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public enum LeaderboardStart
    {
        TopScores,
        PlayerCentered
    }

    public enum LeaderboardCollection
    {
        Public,
        Social
    }

    public enum LeaderboardTimeSpan
    {
        Daily,
        Weekly,
        AllTime
    }

    public class LeaderboardScoreData
    {
        public IScore PlayerScore { get; internal set; }
    }
}

namespace GooglePlayGames
{
    /// <summary>
    /// Answers from the same boards as Social.
    /// </summary>
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        /// <summary>
        /// Social already goes through these boards.
        /// </summary>
        public static void Activate()
        {
        }

        public ILeaderboard CreateLeaderboard()
        {
            return new Leaderboard();
        }

        /// <summary>
        /// Calls back with the player's own score and rank, or with none while the player has no
        /// score on the board.
        /// </summary>
        public void LoadScores(string leaderboardId, LeaderboardStart start, int rowCount, LeaderboardCollection collection, LeaderboardTimeSpan timeSpan, Action<LeaderboardScoreData> callback)
        {
            IScore own = Leaderboards.Scores(leaderboardId).FirstOrDefault(s => s.userID == Social.localUser.id);
            callback(new LeaderboardScoreData { PlayerScore = own });
        }

        public void ShowLeaderboardUI()
        {
            Engine.log.Add("leaderboards shown");
        }
    }
}

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class Reward : EventArgs
    {
        public string Type;
        public double Amount;
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message;
    }

    /// <summary>
    /// An ad that is shown once loaded; then another has to be loaded.
    /// </summary>
    public class Ad
    {
        bool loaded;

        protected void Loaded()
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        protected bool Shown(string what)
        {
            if (!loaded)
                return false;
            loaded = false;
            Engine.log.Add("ad AdMob " + what);
            return true;
        }
    }

    /// <summary>
    /// A shown video is watched to the end and rewarded once.
    /// </summary>
    public class RewardBasedVideoAd : Ad
    {
        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();

        public event EventHandler<Reward> OnAdRewarded;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            Loaded();
        }

        public void Show()
        {
            if (Shown("rewarded video"))
                OnAdRewarded?.Invoke(this, new Reward { Type = "reward", Amount = 1 });
        }
    }

    public class InterstitialAd : Ad
    {
        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            Loaded();
        }

        public void Show()
        {
            Shown("interstitial");
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static void Show(string placementId, ShowOptions showOptions)
        {
            Engine.log.Add("ad Unity Ads " + placementId);
            showOptions.resultCallback(ShowResult.Finished);
        }
    }
}
