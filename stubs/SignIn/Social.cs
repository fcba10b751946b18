// Stand-in for the sign-in service (Google Play Games and Unity's Social API): a local user that signs
// in at once; each leaderboard keeps its best score and each achievement its progress.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}
}

namespace UnityEngine
{
	public static class Social
	{
		class LocalUser : ILocalUser
		{
			public bool authenticated { get; set; }
			public void Authenticate(Action<bool> callback)
			{
				// Sign-in always succeeds at once in this stub, unlike the platform's, which can
				// fail or wait on the player.
				authenticated = true;
				Engine.Print("signin", "signed in");
				callback(true);
			}
		}

		static readonly LocalUser user = new LocalUser();
		static readonly Dictionary<string, long> Leaderboards = new Dictionary<string, long>();
		static readonly Dictionary<string, double> Achievements = new Dictionary<string, double>();

		public static ILocalUser localUser => user;

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			bool ok = user.authenticated;
			if (ok && (!Leaderboards.TryGetValue(board, out long best) || score > best)) Leaderboards[board] = score;
			Engine.Print("signin", "score " + score + " to " + board + (ok ? "" : " refused: not signed in"));
			callback?.Invoke(ok);
		}

		public static void ReportProgress(string achievement, double progress, Action<bool> callback)
		{
			bool ok = user.authenticated;
			if (ok && (!Achievements.TryGetValue(achievement, out double done) || progress > done)) Achievements[achievement] = progress;
			Engine.Print("signin", "achievement " + achievement + " " + progress + (ok ? "" : " refused: not signed in"));
			callback?.Invoke(ok);
		}

		/// <summary>
		/// Only printed here; Unity's Social opens the platform's leaderboard view.
		/// </summary>
		public static void ShowLeaderboardUI() => Engine.Print("signin", "leaderboards shown");
		public static void ShowAchievementsUI() => Engine.Print("signin", "achievements shown");

		public static void SignOut()
		{
			user.authenticated = false;
			Engine.Print("signin", "signed out");
		}
	}
}

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();
		public static void Activate() => UnityEngine.Engine.Print("signin", "Play Games activated");
		public void SignOut() => UnityEngine.Social.SignOut();
	}
}
