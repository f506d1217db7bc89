// Stand-in for Unity's static services: Time (simulated), Input (fed by the host), Screen, Application,
// PlayerPrefs (a file under GAME_DATA), Debug, SystemInfo (an Android phone), Resources (src/Resources),
// yield instructions and attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		public const float frame = 1f / 60f;
		static float scale = 1f;
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		/// <summary>
		/// Returns the raw deltaTime with no smoothing, where Unity averages it over recent frames.
		/// </summary>
		public static float smoothDeltaTime { get { return deltaTime; } }
		public static float unscaledDeltaTime { get { return frame; } }
		public static float realtimeSinceStartup { get; private set; }
		public static float fixedDeltaTime = 0.02f;
		public static int frameCount { get { return Engine.FrameCount; } }
		internal static float levelStart;
		public static float timeSinceLevelLoad { get { return time - levelStart; } }
		public static float timeScale { get { return scale; } set { scale = value; } }
		/// <summary>
		/// Each frame adds a fixed 1/60 s, times timeScale, to time, and an unscaled 1/60 s to
		/// realtimeSinceStartup, so the clocks follow frames rather than the wall clock as in
		/// Unity.
		/// </summary>
		internal static void Advance() { deltaTime = frame * scale; time += deltaTime; realtimeSinceStartup += frame; }
		internal static void Reset() { time = 0; deltaTime = 0; realtimeSinceStartup = 0; scale = 1; levelStart = 0; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
		public int tapCount;
	}

	public enum KeyCode { None = 0, Escape = 27, Space = 32, Return = 13, Backspace = 8 }

	public static class Input
	{
		static readonly List<Touch> touches = new List<Touch>();
		static readonly List<Vector2> fingers = new List<Vector2>();
		static readonly HashSet<string> down = new HashSet<string>(), held = new HashSet<string>(), up = new HashSet<string>();
		public static Vector3 acceleration;
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int i) { return touches[i]; }
		public static Touch[] touchesArray { get { return touches.ToArray(); } }
		public static bool GetKeyDown(string key) { return down.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key.ToString()); }
		public static bool GetKeyUp(string key) { return up.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return up.Contains(key.ToString()); }
		public static bool GetKey(string key) { return held.Contains(key); }
		public static bool GetKey(KeyCode key) { return held.Contains(key.ToString()); }
		public static Vector3 mousePosition;
		/// <summary>
		/// Always false in this stub: no mouse button is ever reported, unlike Unity.
		/// </summary>
		public static bool GetMouseButtonDown(int b) { return false; }

		/// <summary>Host: a touch in the next frame.</summary>
		public static void AddTouch(Vector2 pos, TouchPhase phase) { touches.Add(new Touch { position = pos, phase = phase, tapCount = 1 }); }
		/// <summary>Host: a finger goes down at pos and stays there, a Stationary touch each frame, until TouchUp(pos).</summary>
		public static void TouchDown(Vector2 pos) { AddTouch(pos, TouchPhase.Began); fingers.Add(pos); }
		public static void TouchUp(Vector2 pos) { fingers.Remove(pos); touches.RemoveAll(t => t.position == pos); AddTouch(pos, TouchPhase.Ended); }
		/// <summary>Host: a key goes down (and stays held until KeyUp).</summary>
		public static void KeyDown(string key) { down.Add(key); held.Add(key); }
		public static void KeyUp(string key) { up.Add(key); held.Remove(key); }
		internal static void EndFrame() { touches.Clear(); down.Clear(); up.Clear(); foreach (Vector2 f in fingers) AddTouch(f, TouchPhase.Stationary); }
		internal static void Reset() { fingers.Clear(); EndFrame(); held.Clear(); acceleration = Vector3.zero; }
	}

	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }
	public static class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
		public static float dpi = 320f;
		public static int sleepTimeout;
		public static bool fullScreen = true;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
		public static bool autorotateToLandscapeLeft, autorotateToLandscapeRight, autorotateToPortrait, autorotateToPortraitUpsideDown;
		public static void SetResolution(int w, int h, bool fullscreen)
		{
			width = w; height = h;
			// Only width and height change; the fullscreen argument is ignored, unlike Unity,
			// which also applies it.
			Debug.Log("[screen] resolution " + w + "x" + h);
		}
	}

	public enum RuntimePlatform { WindowsEditor = 7, OSXEditor = 0, Android = 11, IPhonePlayer = 8, LinuxEditor = 16 }
	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
	public enum SystemLanguage { English = 10, Portuguese = 28, Spanish = 34, Unknown = 42 }

	public static class Application
	{
		static string dataPath;
		public static string persistentDataPath
		{
			get
			{
				if (dataPath == null)
				{
					dataPath = Environment.GetEnvironmentVariable("GAME_DATA");
					if (string.IsNullOrEmpty(dataPath)) dataPath = Path.Combine(Path.GetTempPath(), "rhythm-game-data");
					// Kept with a closing separator, so that the paths the game joins to it stay inside the folder.
					dataPath = Path.GetFullPath(dataPath).TrimEnd('/') + "/";
					Directory.CreateDirectory(dataPath);
				}
				return dataPath;
			}
			// Unity's persistentDataPath cannot be set; here the setter moves the data folder and
			// creates it.
			set { dataPath = Path.GetFullPath(value).TrimEnd('/') + "/"; Directory.CreateDirectory(dataPath); }
		}
		public static string streamingAssetsPath { get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }
		public static string dataPathValue { get { return AppContext.BaseDirectory; } }
		public static string loadedLevelName { get; internal set; } = "";
		/// <summary>
		/// Fixed to Android on any machine, where Unity reports the platform it actually runs on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		public static NetworkReachability internetReachability
		{
			get { return string.IsNullOrEmpty(Environment.GetEnvironmentVariable("GAME_SERVER")) ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork; }
		}
		public static bool isEditor { get { return false; } }
		public static void LoadLevel(string name) { Engine.RequestScene(name); }
		public static void OpenURL(string url) { Engine.Output("[OpenURL] " + url); }
		public static void Quit() { Engine.Output("[Quit]"); Engine.QuitRequested = true; }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, JsonElement> values;
		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.json"); } }
		static Dictionary<string, JsonElement> Values
		{
			get
			{
				if (values == null)
					values = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath)) : new Dictionary<string, JsonElement>();
				return values;
			}
		}
		/// <summary>
		/// Every set writes the whole file at once, while Unity keeps changes in memory until Save
		/// or quit.
		/// </summary>
		static void Put(string key, object v) { Values[key] = JsonSerializer.SerializeToElement(v); Save(); }
		public static void SetInt(string key, int v) { Put(key, v); }
		public static void SetFloat(string key, float v) { Put(key, v); }
		public static void SetString(string key, string v) { Put(key, v ?? ""); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int def)
		{
			JsonElement e;
			return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number && e.TryGetInt32(out int i) ? i : def;
		}
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float def)
		{
			JsonElement e;
			return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number ? e.GetSingle() : def;
		}
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string def)
		{
			JsonElement e;
			return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.String ? e.GetString() : def;
		}
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { Values.Remove(key); Save(); }
		public static void DeleteAll() { Values.Clear(); Save(); }
		public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Values)); }
		internal static void Reload() { values = null; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Output("[log] " + message); }
		public static void LogWarning(object message) { Engine.Output("[warning] " + message); }
		public static void LogError(object message) { Engine.Output("[error] " + message); }
		public static void LogException(Exception e) { Engine.Output("[exception] " + e); }
	}

	public static class SystemInfo
	{
		public static string operatingSystem { get { return "Android OS 8.0.0 / API-26 (OPR6.170623.013/4283548)"; } }
		public static int processorCount { get { return Environment.ProcessorCount; } }
		public static string deviceUniqueIdentifier { get { return "stand-in-device"; } }
		public static string deviceModel { get { return "Stand-in phone"; } }
	}

	public static class Resources
	{
		/// <summary>Reads src/Resources (copied beside the program): text assets and audio; a missing asset is a blank placeholder.</summary>
		public static Object Load(string path)
		{
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources");
			string file = Directory.Exists(Path.GetDirectoryName(Path.Combine(dir, path)))
				? Directory.GetFiles(Path.GetDirectoryName(Path.Combine(dir, path)), Path.GetFileName(path) + ".*").FirstOrDefault() : null;
			// A missing asset gives a blank AudioClip, where Unity's Resources.Load returns null.
			if (file == null) return AudioClip.Blank(Path.GetFileName(path), 1f);
			if (file.EndsWith(".wav")) return AudioClip.FromWav(Path.GetFileName(path), File.ReadAllBytes(file));
			return new TextAsset { name = Path.GetFileName(path), bytes = File.ReadAllBytes(file) };
		}
		public static T Load<T>(string path) where T : Object
		{
			Object o = Load(path);
			// An asset of another type falls back to Engine.BlankAsset instead of returning null
			// as Unity does.
			return o as T ?? (T)Engine.BlankAsset(typeof(T), path);
		}
	}

	public class TextAsset : Object
	{
		public byte[] bytes;
		public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
	}

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public abstract class CustomYieldInstruction : YieldInstruction
	{
		public abstract bool keepWaiting { get; }
	}
	/// <summary>
	/// Always done with progress 1, where Unity reports the operation's real state.
	/// </summary>
	public class AsyncOperation : YieldInstruction { public bool isDone { get { return true; } } public float progress { get { return 1f; } } }

	[AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string h) { } }
	[AttributeUsage(AttributeTargets.Field)] public sealed class RangeAttribute : Attribute { public RangeAttribute(float a, float b) { } }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public sealed class RequireComponent : Attribute { public RequireComponent(Type t) { } }
}

namespace UnityEngine
{
	public static class AudioSettings { public static int outputSampleRate = 44100; }
	public static class AudioListener { public static bool pause; public static float volume = 1f; }
}
