// Stand-in for the Unity Ads plug-in (an ad service): ready (unless the setting AD_FILL is 0: no ad network
// has an ad), shows nothing and reports the ad finished.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }
	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
		public string gamerSid;
	}
	public static class Advertisement
	{
		public static bool isSupported { get { return true; } }
		public static bool isInitialized { get; private set; }
		public static void Initialize(string gameId) { Initialize(gameId, false); }
		public static void Initialize(string gameId, bool testMode) { isInitialized = true; Debug.Log("[ads] Unity Ads ready (" + gameId + ")"); }
		/// <summary>AD_FILL=0: no ad network has an ad to show (the game then turns to its own house ad).</summary>
		public static bool Filled { get { return Environment.GetEnvironmentVariable("AD_FILL") != "0"; } }
		public static bool IsReady() { return isInitialized && Filled; }
		public static bool IsReady(string zone) { return IsReady(); }
		public static void Show() { Show(null, null); }
		public static void Show(string zone) { Show(zone, null); }
		public static void Show(string zone, ShowOptions options)
		{
			Debug.Log("[ads] Unity Ads shown");
			if (options != null && options.resultCallback != null) options.resultCallback(ShowResult.Finished);
		}
	}
}
