// Stand-in for the Vungle ad plug-in's scene script (an ad service): ready (unless AD_FILL is 0, as for
// Unity Ads), shows nothing and reports the ad finished.
namespace UnityEngine
{
	public class VungleScript : MonoBehaviour
	{
		public bool IsReady() { return Advertisements.Advertisement.Filled; }
		public void Show() { Debug.Log("[ads] Vungle ad shown, finished"); }
	}
}
