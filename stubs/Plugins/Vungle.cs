// Stand-in for the Vungle ad plug-in's scene script (an ad service): always ready, shows nothing and
// reports the ad finished.
namespace UnityEngine
{
	public class VungleScript : MonoBehaviour
	{
		public bool IsReady() { return true; }
		public void Show() { Debug.Log("[ads] Vungle ad shown, finished"); }
	}
}
