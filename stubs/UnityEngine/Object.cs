// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Behaviour, MonoBehaviour, Transform, RectTransform): the members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objName;
		internal bool destroyed;
		public virtual string name { get { return objName; } set { objName = value; } }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a)) return IsNull(b);
			return !IsNull(b) && ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return ReferenceEquals(this, o) || o == null && destroyed; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static Object Instantiate(Object original) { return Engine.Clone(original); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object clone = Engine.Clone(original);
			GameObject go = clone as GameObject ?? (clone as Component)?.gameObject;
			if (go != null) { go.transform.position = position; go.transform.rotation = rotation; }
			return clone;
		}
		public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original); }
		public static void Destroy(Object obj) { Engine.Destroy(obj, 0f); }
		public static void Destroy(Object obj, float delay) { Engine.Destroy(obj, delay); }
		public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }
		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.keep = true;
		}
		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject go in Engine.SceneObjects())
				if (go.activeInHierarchy) { T c = go.GetComponent<T>(); if (c != null) return c; }
			return null;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfValue = true;
		internal bool keep;
		internal bool prefab;
		internal bool awakened;
		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, false) { }
		internal GameObject(string name, bool isPrefab)
		{
			this.name = name;
			prefab = isPrefab || Engine.MakingPrefab;
			AddComponentInternal(typeof(Transform), false);
			Engine.Register(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelfValue; } }
		public bool activeInHierarchy
		{
			get { return !destroyed && activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
		public bool isStatic;

		public void SetActive(bool value)
		{
			if (activeSelfValue == value) return;
			bool was = activeInHierarchy;
			activeSelfValue = value;
			if (!was && activeInHierarchy) Engine.Activated(this);
			else if (was && !activeInHierarchy) Engine.Deactivated(this);
		}

		internal Component AddComponentInternal(Type t, bool runAwake)
		{
			Component c = (Component)Activator.CreateInstance(t, true);
			c.go = this;
			c.name = name;
			if (t == typeof(RectTransform) && components.Count > 0 && components[0].GetType() == typeof(Transform))
			{
				RectTransform rt = (RectTransform)c;
				rt.CopyFrom((Transform)components[0]);
				components[0] = rt;
				return rt;
			}
			components.Add(c);
			if (runAwake) Engine.ComponentAdded(c);
			return c;
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type t) { return AddComponentInternal(t, true); }

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type t)
		{
			foreach (Component c in components) if (t.IsInstanceOfType(c)) return c;
			// Unlike Unity, which returns null when no component of the type is present, types for
			// which Engine.AddsOnRequest holds are added here on the first request and then
			// returned.
			if (!Engine.AddsOnRequest(t)) return null;
			return AddComponentInternal(t, true);
		}
		public Component GetComponent(string typeName)
		{
			foreach (Component c in components) if (c.GetType().Name == typeName) return c;
			return null;
		}
		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }
		/// <summary>
		/// Inactive children are searched too, unlike Unity, whose default overload skips inactive
		/// objects.
		/// </summary>
		public T GetComponentInChildren<T>()
		{
			foreach (Component c in components) if (c is T t) return t;
			foreach (Transform child in transform.children) { T r = child.gameObject.GetComponentInChildren<T>(); if (r != null) return r; }
			return default(T);
		}
		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parentValue) { T c = t.go.GetComponents<T>().FirstOrDefault(); if (c != null) return c; }
			// When no component is found up the hierarchy, a component of a type that
			// Engine.AddsOnRequest accepts is added to this object, unlike Unity, which returns
			// null.
			return Engine.AddsOnRequest(typeof(T)) ? GetComponent<T>() : default(T);
		}
		public T[] GetComponentsInChildren<T>()
		{
			// The list includes components on inactive children, unlike Unity, whose default
			// overload leaves them out.
			List<T> list = new List<T>(GetComponents<T>());
			foreach (Transform child in transform.children) list.AddRange(child.gameObject.GetComponentsInChildren<T>());
			return list.ToArray();
		}
		public void SendMessage(string method) { SendMessage(method, null); }
		public void SendMessage(string method, object value)
		{
			foreach (Component c in components.ToArray()) Engine.CallMethod(c, method, value);
		}
		public bool CompareTag(string t) { return tag == t; }

		public static GameObject Find(string name) { return Engine.Find(name); }
		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
		public static GameObject FindGameObjectWithTag(string tag)
		{
			// A tag that no object uses gives null here, unlike Unity, which throws for a tag that
			// is not defined.
			return Engine.SceneObjects().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
		}
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.SceneObjects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
		}

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
	}

	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public string tag { get { return go.tag; } set { go.tag = value; } }
		public override string name { get { return go != null ? go.name : base.name; } set { if (go != null) go.name = value; else base.name = value; } }
		public T GetComponent<T>() { return go.GetComponent<T>(); }
		public Component GetComponent(Type t) { return go.GetComponent(t); }
		public Component GetComponent(string t) { return go.GetComponent(t); }
		public T[] GetComponents<T>() { return go.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(); }
		public T GetComponentInParent<T>() { return go.GetComponentInParent<T>(); }
		public void SendMessage(string method) { go.SendMessage(method); }
		public void SendMessage(string method, object value) { go.SendMessage(method, value); }
		public bool CompareTag(string t) { return go.tag == t; }
		public AudioSource audio { get { return go.audio; } }
		public GUIText guiText { get { return go.guiText; } }
		public GUITexture guiTexture { get { return go.guiTexture; } }
		public Renderer renderer { get { return go.renderer; } }
		public ParticleSystem particleSystem { get { return go.particleSystem; } }
		public Animation animation { get { return go.animation; } }
	}

	public class Behaviour : Component
	{
		internal bool enabledValue = true;
		public bool enabled
		{
			get { return enabledValue; }
			set
			{
				if (enabledValue == value) return;
				enabledValue = value;
				if (value && go != null && go.activeInHierarchy) Engine.CallMethod(this, "OnEnable", null);
				if (!value && go != null && go.activeInHierarchy) Engine.CallMethod(this, "OnDisable", null);
			}
		}
		public bool isActiveAndEnabled { get { return enabledValue && go.activeInHierarchy; } }
	}

	public class Coroutine : YieldInstruction
	{
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal MonoBehaviour owner;
		internal object waiting;
		internal float waitUntil;
		internal int waitFrame;
		internal bool done;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal readonly List<KeyValuePair<string, float>> invokes = new List<KeyValuePair<string, float>>();

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine(string method) { return StartCoroutine(method, null); }
		public Coroutine StartCoroutine(string method, object value)
		{
			MethodInfo m = Engine.FindMethod(GetType(), method);
			object[] args = m.GetParameters().Length == 0 ? new object[0] : new[] { value };
			return StartCoroutine((IEnumerator)m.Invoke(this, args));
		}
		public void StopCoroutine(Coroutine c) { if (c != null) c.done = true; }
		public void StopCoroutine(IEnumerator routine)
		{
			foreach (Coroutine c in coroutines) if (c.stack.Contains(routine)) c.done = true;
		}
		public void StopCoroutine(string method)
		{
			foreach (Coroutine c in coroutines)
				if (c.stack.Count > 0 && c.stack.Last().GetType().Name.Contains("<" + method + ">")) c.done = true;
		}
		public void StopAllCoroutines() { foreach (Coroutine c in coroutines) c.done = true; }
		public void Invoke(string method, float delay) { invokes.Add(new KeyValuePair<string, float>(method, Time.time + delay)); }
		public void InvokeRepeating(string method, float delay, float rate) { Engine.InvokeRepeating(this, method, delay, rate); }
		public void CancelInvoke() { invokes.Clear(); Engine.CancelRepeating(this, null); }
		public void CancelInvoke(string method) { invokes.RemoveAll(p => p.Key == method); Engine.CancelRepeating(this, method); }
		/// <summary>
		/// Only calls queued by Invoke are seen here, so a method set up with InvokeRepeating gives
		/// false, unlike Unity, which counts both.
		/// </summary>
		public bool IsInvoking(string method) { return invokes.Any(p => p.Key == method); }
		public static void print(object message) { Debug.Log(message); }
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform parentValue;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Quaternion localRotation = Quaternion.identity;

		internal void CopyFrom(Transform t)
		{
			localPosition = t.localPosition; localScale = t.localScale; localRotation = t.localRotation;
			parentValue = t.parentValue; children.AddRange(t.children);
			foreach (Transform c in children) c.parentValue = this;
			if (parentValue != null) parentValue.children[parentValue.children.IndexOf(t)] = this;
		}

		public Transform parent { get { return parentValue; } set { SetParent(value); } }
		public void SetParent(Transform p) { SetParent(p, true); }
		/// <summary>
		/// The flag is ignored and localPosition is kept, so the world position changes, unlike
		/// Unity, which keeps the world position when the flag is true.
		/// </summary>
		public void SetParent(Transform p, bool worldPositionStays)
		{
			bool wasActive = go.activeInHierarchy;
			if (parentValue != null) parentValue.children.Remove(this);
			parentValue = p;
			if (p != null) p.children.Add(this);
			if (!wasActive && go.activeInHierarchy) Engine.Activated(go);
			else if (wasActive && !go.activeInHierarchy) Engine.Deactivated(go);
		}
		public Transform root { get { return parentValue == null ? this : parentValue.root; } }
		public int childCount { get { return children.Count; } }
		public Transform GetChild(int i) { return children[i]; }
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (string part in path.Split('/'))
			{
				t = t.children.FirstOrDefault(c => c.go.name == part);
				if (t == null) return null;
			}
			return t;
		}
		public Transform FindChild(string path) { return Find(path); }
		public void SetSiblingIndex(int i)
		{
			if (parentValue == null) return;
			parentValue.children.Remove(this);
			parentValue.children.Insert(Math.Max(0, Math.Min(i, parentValue.children.Count)), this);
		}
		public void SetAsFirstSibling() { SetSiblingIndex(0); }
		public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }
		public int GetSiblingIndex() { return parentValue == null ? 0 : parentValue.children.IndexOf(this); }
		public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

		public Vector3 position
		{
			// The parent's rotation plays no part; only its position and scale are used, unlike
			// Unity, which rotates the offset by the parent's rotation.
			get { return parentValue == null ? localPosition : parentValue.position + Vector3.Scale(parentValue.lossyScale, localPosition); }
			set { localPosition = parentValue == null ? value : Vector3.Scale(value - parentValue.position, Inverse(parentValue.lossyScale)); }
		}
		static Vector3 Inverse(Vector3 v) { return new Vector3(v.x == 0 ? 0 : 1 / v.x, v.y == 0 ? 0 : 1 / v.y, v.z == 0 ? 0 : 1 / v.z); }
		public Vector3 lossyScale { get { return parentValue == null ? localScale : Vector3.Scale(parentValue.lossyScale, localScale); } }
		/// <summary>
		/// Equals the local rotation whatever the parents are, unlike Unity, where it combines the
		/// parents' rotations.
		/// </summary>
		public Quaternion rotation { get { return localRotation; } set { localRotation = value; } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
		public Vector3 eulerAngles { get { return localEulerAngles; } set { localEulerAngles = value; } }
		public void Translate(Vector3 v) { localPosition += v; }
		public void Translate(float x, float y, float z) { localPosition += new Vector3(x, y, z); }
		public void Rotate(Vector3 v) { localEulerAngles += v; }
		public void Rotate(float x, float y, float z) { localEulerAngles += new Vector3(x, y, z); }
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta = new Vector2(100, 100);
		public Vector2 anchorMin = new Vector2(0.5f, 0.5f);
		public Vector2 anchorMax = new Vector2(0.5f, 0.5f);
		public Vector2 pivot = new Vector2(0.5f, 0.5f);
		/// <summary>
		/// These are plain fields that move and size nothing, unlike Unity, where setting them
		/// changes the anchored position and sizeDelta.
		/// </summary>
		public Vector2 offsetMin, offsetMax;
		public Vector2 anchoredPosition { get { return new Vector2(localPosition.x, localPosition.y); } set { localPosition = new Vector3(value.x, value.y, localPosition.z); } }
		public Vector3 anchoredPosition3D { get { return localPosition; } set { localPosition = value; } }
		/// <summary>
		/// Built from sizeDelta and pivot alone, unlike Unity, where anchors set apart from each
		/// other also widen the rect.
		/// </summary>
		public Rect rect { get { return new Rect(-sizeDelta.x * pivot.x, -sizeDelta.y * pivot.y, sizeDelta.x, sizeDelta.y); } }
		/// <summary>The four corners (bottom left, top left, top right, bottom right) in world space.</summary>
		public void GetWorldCorners(Vector3[] corners)
		{
			Rect r = rect;
			Vector3 s = lossyScale;
			corners[0] = position + new Vector3(r.xMin * s.x, r.yMin * s.y, 0);
			corners[1] = position + new Vector3(r.xMin * s.x, r.yMax * s.y, 0);
			corners[2] = position + new Vector3(r.xMax * s.x, r.yMax * s.y, 0);
			corners[3] = position + new Vector3(r.xMax * s.x, r.yMin * s.y, 0);
		}
	}
}
