// Stand-in for the PermissionPlease Android plug-in (runtime permissions): every permission is granted.
using System;

namespace Plugins.Android.PermissionPlease
{
	public static class PermissionPlease
	{
		public enum AndroidPermission { WRITE_EXTERNAL_STORAGE, READ_EXTERNAL_STORAGE, CAMERA, RECORD_AUDIO }
		public static bool ShouldShowRequestPermissionRationale(bool value) { return false; }
		public static bool IsPermissionGranted(AndroidPermission p) { return true; }
		public static void GrantPermission(AndroidPermission p, Action<bool> callback) { callback?.Invoke(true); }
	}
}
