// Stand-in for the Unity player loop: the scene list, the frame loop with simulated time
// (Awake, OnEnable, Start, Update, FixedUpdate, coroutines, Invoke, Destroy), scene loading through
// builders the host registers, placeholder scene objects and the host's hooks (input, steps).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<Tuple<Object, float>> pendingDestroy = new List<Tuple<Object, float>>();
		static readonly List<Tuple<MonoBehaviour, string, float, float>> repeating = new List<Tuple<MonoBehaviour, string, float, float>>();
		static readonly List<Component> pendingAwake = new List<Component>();
		static string pendingScene;
		static float fixedAccumulator;
		internal static bool Building;
		internal static bool MakingPrefab;
		internal static int FrameCount;
		internal static readonly List<Func<bool>> Waiters = new List<Func<bool>>();

		/// <summary>Name prefixes of objects the game makes itself at run time: never made as placeholders.</summary>
		public static readonly List<string> RuntimeNames = new List<string>();
		/// <summary>Everything the engine prints (Debug.Log, scene loads, OpenURL, Quit).</summary>
		public static Action<string> Output = s => Console.WriteLine(s);
		public static bool QuitRequested;
		/// <summary>Called every frame before the scripts run (the host's socket or web view pumps).</summary>
		public static event Action BeforeFrame;

		public static void RegisterScene(string name, Action builder) { scenes[name] = builder; }

		/// <summary>The texts of the active objects (GUIText, UI Text, TextMesh), as a player sees them.</summary>
		public static IEnumerable<string> ActiveTexts()
		{
			foreach (GameObject go in SceneObjects().Where(g => g.activeInHierarchy))
				foreach (Component c in go.components)
				{
					string t = c is GUIText g && g.enabled ? g.text : c is UI.Text u && u.enabled ? u.text : c is TextMesh m ? m.text : null;
					if (!string.IsNullOrEmpty(t)) yield return go.name + ": " + t;
				}
		}

		/// <summary>Makes a prefab: an object outside the scene that Instantiate copies.</summary>
		public static GameObject Prefab(string name, Action<GameObject> setup)
		{
			bool was = MakingPrefab;
			MakingPrefab = true;
			GameObject go = new GameObject(name);
			try { setup?.Invoke(go); FillInspector(go); }
			finally { MakingPrefab = was; }
			return go;
		}

		/// <summary>Forgets every object, scene, time and input state (tests start anew).</summary>
		public static void Reset()
		{
			objects.Clear(); pendingDestroy.Clear(); repeating.Clear(); pendingAwake.Clear(); Waiters.Clear();
			scenes.Clear(); RuntimeNames.Clear(); pendingScene = null; QuitRequested = false; FrameCount = 0;
			fixedAccumulator = 0; BeforeFrame = null;
			Time.Reset(); Input.Reset(); PlayerPrefs.Reload(); Application.loadedLevelName = "";
			GUITexture.nextSlot = 0;
		}

		public static void LoadScene(string name)
		{
			Output("[scene] " + name);
			foreach (GameObject go in objects.ToList())
				if (!go.keep && !go.prefab && go.transform.parent == null) DestroyNow(go);
			Application.loadedLevelName = name;
			Time.levelStart = Time.time;
			Action builder;
			if (!scenes.TryGetValue(name, out builder)) { Output("[scene] " + name + " is not registered: empty scene"); return; }
			Building = true;
			try { builder(); }
			finally { Building = false; }
			List<Component> list = pendingAwake.ToList();
			pendingAwake.Clear();
			foreach (Component c in list) FillInspector(c);
			foreach (Component c in list) if (!c.destroyed && c.go.activeInHierarchy) Awaken(c);
		}
		internal static void RequestScene(string name) { pendingScene = name; }

		public static void Frame()
		{
			FrameCount++;
			WaitForRequests();
			BeforeFrame?.Invoke();
			Time.Advance();
			foreach (MonoBehaviour b in Behaviours().Where(b => !b.started && b.enabledValue).ToList())
			{
				if (b.destroyed || b.started || !b.go.activeInHierarchy) continue;
				b.started = true;
				object r = CallMethod(b, "Start", null);
				if (r is IEnumerator e) StartCoroutine(b, e);
			}
			fixedAccumulator += Time.deltaTime;
			while (fixedAccumulator >= Time.fixedDeltaTime - 1e-6f)
			{
				fixedAccumulator -= Time.fixedDeltaTime;
				foreach (MonoBehaviour b in Behaviours().ToList())
					if (b.started && Live(b)) CallMethod(b, "FixedUpdate", null);
			}
			foreach (MonoBehaviour b in Behaviours().ToList())
				if (b.started && Live(b)) CallMethod(b, "Update", null);
			RunInvokes();
			foreach (MonoBehaviour b in Behaviours().ToList())
				if (b.started && Live(b)) CallMethod(b, "LateUpdate", null);
			foreach (MonoBehaviour b in Behaviours().ToList())
				foreach (Coroutine c in b.coroutines.ToList())
					if (Live(b)) Step(c, false);
			foreach (MonoBehaviour b in Behaviours()) b.coroutines.RemoveAll(c => c.done);
			foreach (var d in pendingDestroy.ToList())
				if (d.Item2 <= Time.time) { pendingDestroy.Remove(d); DestroyNow(d.Item1); }
			Input.EndFrame();
			if (pendingScene != null) { string s = pendingScene; pendingScene = null; LoadScene(s); }
		}
		public static void Frames(int n) { for (int i = 0; i < n && !QuitRequested; i++) Frame(); }
		public static void Seconds(float s) { Frames((int)Math.Ceiling(s * 60f)); }

		static void WaitForRequests()
		{
			DateTime until = DateTime.UtcNow.AddSeconds(15);
			while (Waiters.Any(w => !w()) && DateTime.UtcNow < until) System.Threading.Thread.Sleep(2);
			Waiters.RemoveAll(w => w());
		}

		static bool Live(MonoBehaviour b) { return !b.destroyed && b.enabledValue && b.go.activeInHierarchy; }
		static IEnumerable<MonoBehaviour> Behaviours()
		{
			return objects.Where(g => !g.prefab && !g.destroyed).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
		}
		internal static IEnumerable<GameObject> SceneObjects() { return objects.Where(g => !g.prefab && !g.destroyed).ToList(); }

		internal static void Register(GameObject go) { objects.Add(go); }

		internal static GameObject Find(string path) { return Find(path, true); }
		/// <summary>Host: the active object of that name or path that a player can touch; null when there is none (no placeholder is made).</summary>
		public static GameObject FindShown(string path) { return Find(path, false); }
		static GameObject Find(string path, bool placeholders)
		{
			// Leading slashes are dropped, so "/a" matches an active "a" at any depth, and "/a/b"
			// falls back to a non-root "a" when no root one is active. In Unity a leading slash
			// limits the match to root objects.
			string[] parts = path.TrimStart('/').Split('/');
			GameObject found = SceneObjects().FirstOrDefault(g => g.name == parts[0] && g.activeInHierarchy && (parts.Length > 1 ? g.transform.parent == null : true));
			if (found == null && parts.Length > 1) found = SceneObjects().FirstOrDefault(g => g.name == parts[0] && g.activeInHierarchy);
			bool exists = SceneObjects().Any(g => g.name == parts[0]);
			// Unity's "a/b" with the separator inside a hidden name: an object's name followed by one of its children's.
			if (found == null && !exists) found = SceneObjects().Where(g => g.activeInHierarchy && g.name.Length > 0 && parts[0].StartsWith(g.name, StringComparison.Ordinal))
				.Select(g => g.transform.Find(parts[0].Substring(g.name.Length))).FirstOrDefault(t => t != null && t.go.activeInHierarchy)?.go;
			// Unity's GameObject.Find gives null when nothing matches. With placeholders on, this
			// lookup instead makes a new object for a name that no scene object has, active or
			// not, and that starts with no RuntimeNames prefix; the loop below makes missing
			// children further down the path the same way.
			if (found == null && placeholders && !exists && !IsRuntimeName(parts[0])) found = new GameObject(parts[0]);
			for (int i = 1; i < parts.Length && found != null; i++)
			{
				Transform child = found.transform.Find(parts[i]);
				if (child == null && placeholders && !IsRuntimeName(parts[i]))
				{
					child = new GameObject(parts[i]).transform;
					child.SetParent(found.transform);
				}
				found = child != null && child.go.activeInHierarchy ? child.go : null;
			}
			return found;
		}
		static bool IsRuntimeName(string name) { return RuntimeNames.Any(p => name.StartsWith(p, StringComparison.Ordinal)); }

		internal static bool AddsOnRequest(Type t)
		{
			return t.Assembly == typeof(Engine).Assembly && !t.IsAbstract && typeof(Component).IsAssignableFrom(t);
		}

		internal static void ComponentAdded(Component c)
		{
			if (c.go.prefab) return;
			if (Building) { pendingAwake.Add(c); return; }
			if (c.go.activeInHierarchy) Awaken(c);
		}
		static void Awaken(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || b.awoken) return;
			b.awoken = true;
			CallMethod(b, "Awake", null);
			if (b.enabledValue && !b.destroyed) CallMethod(b, "OnEnable", null);
		}
		internal static void Activated(GameObject go)
		{
			if (go.prefab || Building) return;
			foreach (Component c in go.components.ToList())
			{
				MonoBehaviour b = c as MonoBehaviour;
				if (b == null) continue;
				if (!b.awoken) Awaken(b);
				else if (b.enabledValue) CallMethod(b, "OnEnable", null);
			}
			foreach (Transform t in go.transform.children.ToList()) if (t.go.activeSelfValue) Activated(t.go);
		}
		internal static void Deactivated(GameObject go)
		{
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList())
			{
				if (b.awoken && b.enabledValue) CallMethod(b, "OnDisable", null);
				foreach (Coroutine c in b.coroutines) c.done = true;
			}
			foreach (Transform t in go.transform.children.ToList()) if (t.go.activeSelfValue) Deactivated(t.go);
		}

		/// <summary>Fills a game script's null inspector fields of engine types with blank placeholders (strings: "", as Unity's serializer keeps them).</summary>
		internal static void FillInspector(GameObject go)
		{
			foreach (Component c in go.components.ToList()) FillInspector(c);
			foreach (Transform t in go.transform.children.ToList()) FillInspector(t.go);
		}
		static void FillInspector(Component c)
		{
			if (!(c is MonoBehaviour) || c.GetType().Assembly == typeof(Engine).Assembly) return;
			for (Type t = c.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
					object v = f.GetValue(c);
					if (f.FieldType.IsArray)
					{
						Array a = v as Array;
						if (a == null) continue;
						for (int i = 0; i < a.Length; i++) if (a.GetValue(i) == null) a.SetValue(Blank(f.FieldType.GetElementType(), c.go, f.Name + i), i);
					}
					else if (v == null) f.SetValue(c, Blank(f.FieldType, c.go, f.Name));
				}
		}
		/// <summary>A blank texture, sprite, audio clip, material or mesh (art and sound that are not here); null for other types.</summary>
		internal static Object BlankAsset(Type t, string name)
		{
			if (t == typeof(Texture) || t == typeof(Texture2D)) return new Texture2D(2, 2);
			if (t == typeof(Sprite)) return Sprite.Create(new Texture2D(2, 2), new Rect(0, 0, 2, 2), Vector2.zero);
			if (t == typeof(AudioClip)) return AudioClip.Blank(name, 1f);
			if (t == typeof(Material)) return new Material();
			if (t == typeof(Mesh)) return new Mesh();
			return null;
		}
		static object Blank(Type t, GameObject owner, string name)
		{
			if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t) && t.Assembly == typeof(Engine).Assembly && !t.IsAbstract)
			{
				bool was = MakingPrefab;
				MakingPrefab = owner.prefab;
				GameObject go = new GameObject(name);
				MakingPrefab = was;
				go.transform.SetParent(owner.transform);
				if (t == typeof(GameObject)) return go;
				return t == typeof(Transform) ? go.transform : go.AddComponentInternal(t, false);
			}
			object asset = BlankAsset(t, name);
			if (asset != null) return asset;
			if (typeof(UnityEngine.Events.UnityEventBase).IsAssignableFrom(t) && !t.IsAbstract) return Activator.CreateInstance(t);
			if (t == typeof(string)) return "";
			return null;
		}

		internal static MethodInfo FindMethod(Type t, string name)
		{
			for (; t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
				if (m != null) return m;
			}
			return null;
		}
		internal static object CallMethod(Component c, string name, object arg)
		{
			MethodInfo m = FindMethod(c.GetType(), name);
			if (m == null || m.DeclaringType.Assembly == typeof(Engine).Assembly && !(c.GetType().Assembly == typeof(Engine).Assembly)) return null;
			try { return m.Invoke(c, m.GetParameters().Length == 0 ? new object[0] : new[] { arg }); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = owner };
			if (routine == null) { c.done = true; return c; }
			c.stack.Push(routine);
			owner.coroutines.Add(c);
			Step(c, true);
			return c;
		}

		static bool Ready(Coroutine c)
		{
			object w = c.waiting;
			if (w == null) return c.waitFrame < FrameCount;
			if (w is WaitForSeconds) return Time.time >= c.waitUntil;
			// WaitForEndOfFrame resumes only in a later frame here, while Unity resumes it at the
			// end of the same frame.
			if (w is WaitForEndOfFrame) return c.waitFrame < FrameCount;
			if (w is Coroutine other) return other.done;
			if (w is CustomYieldInstruction y) return !y.keepWaiting;
			if (w is AsyncOperation a) return a.isDone;
			return c.waitFrame < FrameCount;
		}

		static void Step(Coroutine c, bool first)
		{
			if (c.done || (!first && !Ready(c))) return;
			while (!c.done)
			{
				if (c.stack.Count == 0) { c.done = true; return; }
				IEnumerator e = c.stack.Peek();
				bool more;
				try { more = e.MoveNext(); }
				catch (Exception ex) { Debug.LogException(ex); c.done = true; return; }
				if (!more) { c.stack.Pop(); continue; }
				object y = e.Current;
				if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
				c.waiting = y;
				c.waitFrame = FrameCount;
				if (y is WaitForSeconds ws) c.waitUntil = Time.time + ws.seconds;
				if (y is Coroutine other && other.done) continue;
				if (y is CustomYieldInstruction cy && !cy.keepWaiting) continue;
				return;
			}
		}

		static void RunInvokes()
		{
			foreach (MonoBehaviour b in Behaviours())
				foreach (var p in b.invokes.Where(p => p.Value <= Time.time).ToList())
				{
					b.invokes.Remove(p);
					if (Live(b)) CallMethod(b, p.Key, null);
				}
			for (int i = 0; i < repeating.Count; i++)
			{
				var r = repeating[i];
				if (r.Item3 > Time.time) continue;
				repeating[i] = Tuple.Create(r.Item1, r.Item2, Time.time + r.Item4, r.Item4);
				if (Live(r.Item1)) CallMethod(r.Item1, r.Item2, null);
			}
		}
		internal static void InvokeRepeating(MonoBehaviour b, string m, float delay, float rate) { repeating.Add(Tuple.Create(b, m, Time.time + delay, rate)); }
		internal static void CancelRepeating(MonoBehaviour b, string m) { repeating.RemoveAll(r => r.Item1 == b && (m == null || r.Item2 == m)); }

		internal static void Destroy(Object obj, float delay)
		{
			if (ReferenceEquals(obj, null)) return;
			pendingDestroy.Add(Tuple.Create(obj, Time.time + delay));
		}
		internal static void DestroyNow(Object obj)
		{
			if (ReferenceEquals(obj, null) || obj.destroyed) return;
			if (obj is GameObject go)
			{
				foreach (Transform t in go.transform.children.ToList()) DestroyNow(t.go);
				foreach (Component c in go.components.ToList()) DestroyNow(c);
				go.destroyed = true;
				if (go.transform.parentValue != null) go.transform.parentValue.children.Remove(go.transform);
				objects.Remove(go);
			}
			else if (obj is Component c)
			{
				if (c is MonoBehaviour b && b.awoken)
				{
					if (b.enabledValue && c.go.activeInHierarchy) CallMethod(b, "OnDisable", null);
					CallMethod(b, "OnDestroy", null);
					foreach (Coroutine co in b.coroutines) co.done = true;
					repeating.RemoveAll(r => r.Item1 == b);
				}
				c.destroyed = true;
				if (!(c is Transform)) c.go.components.Remove(c);
			}
			else obj.destroyed = true;
		}

		internal static Object Clone(Object original)
		{
			if (original is GameObject go) return CloneTree(go, null);
			if (original is Component c) { GameObject g = CloneTree(c.go, null); return g.GetComponent(c.GetType()); }
			return (Object)original.GetType().GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);
		}
		static GameObject CloneTree(GameObject original, Transform parent)
		{
			Dictionary<object, object> map = new Dictionary<object, object>();
			List<Component> added = new List<Component>();
			GameObject clone = CopyObjects(original, parent, map, added, true);
			foreach (var pair in map)
				if (pair.Key is Component src && !(src is Transform)) CopyFields(src, (Component)pair.Value, map);
			if (!Building) foreach (Component c in added) if (c.go.activeInHierarchy) Awaken(c);
			if (Building) pendingAwake.AddRange(added);
			return clone;
		}
		static GameObject CopyObjects(GameObject src, Transform parent, Dictionary<object, object> map, List<Component> added, bool top)
		{
			bool was = MakingPrefab;
			MakingPrefab = false;
			GameObject go = new GameObject(top ? src.name + "(Clone)" : src.name);
			MakingPrefab = was;
			go.activeSelfValue = src.activeSelfValue;
			go.tag = src.tag;
			map[src] = go;
			if (src.transform is RectTransform srt)
			{
				RectTransform rt = (RectTransform)go.AddComponentInternal(typeof(RectTransform), false);
				rt.sizeDelta = srt.sizeDelta; rt.pivot = srt.pivot; rt.anchorMin = srt.anchorMin; rt.anchorMax = srt.anchorMax;
			}
			go.transform.localPosition = src.transform.localPosition;
			go.transform.localScale = src.transform.localScale;
			go.transform.localRotation = src.transform.localRotation;
			map[src.transform] = go.transform;
			if (parent != null) { go.transform.parentValue = parent; parent.children.Add(go.transform); }
			foreach (Component c in src.components.Skip(1))
			{
				Component copy = go.AddComponentInternal(c.GetType(), false);
				map[c] = copy;
				added.Add(copy);
			}
			foreach (Transform child in src.transform.children) CopyObjects(child.go, go.transform, map, added, false);
			return go;
		}
		static readonly HashSet<string> skipFields = new HashSet<string> { "go", "awoken", "started", "coroutines", "invokes", "destroyed", "objName" };
		/// <summary>
		/// This copies every instance field, private ones too, while Unity's Instantiate copies
		/// only serialized fields. A reference to an object of the copied tree is mapped to its
		/// copy, but an array is cloned shallowly, so its elements still point into the original
		/// tree, where Unity would remap them.
		/// </summary>
		static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
		{
			for (Type t = src.GetType(); t != null && t != typeof(Object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (skipFields.Contains(f.Name)) continue;
					object v = f.GetValue(src);
					// A readonly list or generic field keeps the new instance's own (the constructor made it).
					if (f.IsInitOnly && (f.FieldType.IsGenericType || v is IList)) continue;
					object mapped;
					if (v != null && map.TryGetValue(v, out mapped)) v = mapped;
					else if (v is Array a) v = a.Clone();
					else if (v is UnityEngine.Events.UnityEventBase ev) v = ev.Copy();
					f.SetValue(dst, v);
				}
		}
	}
}
