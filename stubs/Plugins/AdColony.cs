// Stand-in for the AdColony ad plug-in (an ad service): configured at once, a rewarded video available
// (unless AD_FILL is 0, as for Unity Ads), shows nothing and reports the ad finished.
namespace UnityEngine
{
	public static class AdColony
	{
		public static void Configure(string appVersion, string appId, string[] zoneIds) { Debug.Log("[ads] AdColony ready (" + appId + ")"); }
		public static bool IsV4VCAvailable(string zoneId) { return Advertisements.Advertisement.Filled; }
		public static bool ShowV4VC(bool popup, string zoneId) { Debug.Log("[ads] AdColony ad shown, finished"); return true; }
	}
}
