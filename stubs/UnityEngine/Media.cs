// Stand-in for Unity's media and rendering components: blank Texture2D/Sprite/Material/Mesh, AudioClip
// (length from WAV bytes), AudioSource (time advances with game time while playing), Animator state,
// GUIText, GUITexture (a screen rect for HitTest), TextMesh, Camera (orthographic), Renderer, ParticleSystem. Nothing is drawn.
using System;

namespace UnityEngine
{
	public class Texture : Object
	{
		public int width = 2, height = 2;
		public FilterMode filterMode;
		public TextureWrapMode wrapMode;
	}
	public enum FilterMode { Point, Bilinear, Trilinear }
	public enum TextureWrapMode { Repeat, Clamp }
	public enum TextureFormat { ARGB32 = 5, RGB24 = 3, RGBA32 = 4 }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; name = "blank"; }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }
		/// <summary>Reads the size from PNG bytes; the pixels are not kept (nothing is drawn).</summary>
		public bool LoadImage(byte[] data)
		{
			if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return false;
			width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
			height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
			return true;
		}
		public void Apply() { }
		/// <summary>
		/// Gives only the 24 header bytes that carry the size, not a whole PNG image as Unity does.
		/// </summary>
		public byte[] EncodeToPNG() { return BlankPng(width, height); }
		internal static byte[] BlankPng(int w, int h)
		{
			byte[] png = new byte[24];
			new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R' }.CopyTo(png, 0);
			png[16] = (byte)(w >> 24); png[17] = (byte)(w >> 16); png[18] = (byte)(w >> 8); png[19] = (byte)w;
			png[20] = (byte)(h >> 24); png[21] = (byte)(h >> 16); png[22] = (byte)(h >> 8); png[23] = (byte)h;
			return png;
		}
	}

	public class Sprite : Object
	{
		public Texture2D texture;
		public Rect rect;
		public static Sprite Create(Texture2D t, Rect r, Vector2 pivot) { return new Sprite { texture = t, rect = r, name = t != null ? t.name : "blank" }; }
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Material() { name = "blank"; }
		public Material(Material m) { name = m.name; color = m.color; mainTexture = m.mainTexture; }
		/// <summary>
		/// Ignores the property name and always sets mainTexture, unlike Unity, which sets the
		/// named shader property.
		/// </summary>
		public void SetTexture(string property, Texture t) { mainTexture = t; }
	}
	public class Mesh : Object { public Mesh() { name = "blank"; } }
	public class Font : Object { }

	public enum AudioType { UNKNOWN = 0, MPEG = 13, OGGVORBIS = 14, WAV = 20 }

	public class AudioClip : Object
	{
		public float length { get; internal set; }
		public int frequency { get; internal set; } = 44100;
		public int channels { get; internal set; } = 2;
		public int samples { get { return (int)(length * frequency); } }
		public bool isReadyToPlay { get { return true; } }
		internal static AudioClip Blank(string name, float seconds) { return new AudioClip { name = name, length = seconds }; }
		/// <summary>Takes the clip's length from WAV bytes (the format chunk and the data chunk's size).</summary>
		internal static AudioClip FromWav(string name, byte[] wav)
		{
			AudioClip clip = new AudioClip { name = name, length = 1f };
			if (wav == null || wav.Length < 44 || wav[0] != 'R' || wav[8] != 'W') return clip;
			int pos = 12, rate = 44100, blockAlign = 4;
			while (pos + 8 <= wav.Length)
			{
				string id = System.Text.Encoding.ASCII.GetString(wav, pos, 4);
				int size = BitConverter.ToInt32(wav, pos + 4);
				if (id == "fmt ")
				{
					clip.channels = BitConverter.ToInt16(wav, pos + 10);
					rate = BitConverter.ToInt32(wav, pos + 12);
					blockAlign = BitConverter.ToInt16(wav, pos + 20);
				}
				else if (id == "data")
				{
					clip.frequency = rate;
					clip.length = (float)Math.Min(size, wav.Length - pos - 8) / Math.Max(1, blockAlign) / rate;
					break;
				}
				pos += 8 + size + (size & 1);
			}
			return clip;
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop, mute, playOnAwake;
		public float volume = 1f, pitch = 1f;
		bool playing;
		float startedAt, offset;
		public bool isPlaying
		{
			get
			{
				if (playing && clip != null && !loop && CurrentTime() >= clip.length) { playing = false; offset = 0; }
				return playing;
			}
		}
		float CurrentTime() { return offset + (playing ? (Time.time - startedAt) * pitch : 0f); }
		public float time
		{
			get { float t = CurrentTime(); return clip != null && clip.length > 0 ? (loop ? t % clip.length : Math.Min(t, clip.length)) : t; }
			set { offset = value; startedAt = Time.time; }
		}
		public int timeSamples
		{
			get { return (int)(time * (clip != null ? clip.frequency : 44100)); }
			set { time = (float)value / (clip != null ? clip.frequency : 44100); }
		}
		bool paused;
		/// <summary>Starts the clip from its beginning, or goes on from where Pause left it.</summary>
		public void Play() { if (!paused) offset = 0; paused = false; startedAt = Time.time; playing = true; }
		/// <summary>
		/// Ignores the delay and starts at once, unlike Unity, which starts after that many
		/// samples.
		/// </summary>
		public void Play(ulong delay) { Play(); }
		/// <summary>
		/// Plays nothing and leaves isPlaying and time unchanged, unlike Unity, which plays the
		/// clip over whatever is playing.
		/// </summary>
		public void PlayOneShot(AudioClip c) { }
		public void Pause() { if (playing) { offset = CurrentTime(); playing = false; paused = true; } }
		public void UnPause() { if (!playing) { startedAt = Time.time; playing = true; paused = false; } }
		public void Stop() { playing = false; paused = false; offset = 0; }
	}

	public class AnimatorStateInfo
	{
		internal string state;
		public bool IsName(string n) { return state == n; }
		public float normalizedTime;
	}

	public class Animator : Behaviour
	{
		public string state = "";
		public float speed = 1f;
		public void Play(string name) { state = name; }
		public void Play(string name, int layer) { state = name; }
		public void Play(string name, int layer, float time) { state = name; }
		/// <summary>
		/// Sets the state to the trigger's name, unlike Unity, which only sets a parameter that the
		/// state machine's transitions read.
		/// </summary>
		public void SetTrigger(string name) { state = name; }
		/// <summary>
		/// The parameter setters keep nothing, so the state never changes from them, unlike Unity,
		/// which stores the value for the state machine.
		/// </summary>
		public void SetBool(string name, bool v) { }
		public void SetInteger(string name, int v) { }
		public void SetFloat(string name, float v) { }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) { return new AnimatorStateInfo { state = state }; }
	}

	public class Animation : Behaviour
	{
		public string playing = "";
		public bool Play() { return true; }
		public bool Play(string name) { playing = name; return true; }
		/// <summary>
		/// Always false, even right after Play, unlike Unity, which reports whether a clip is
		/// running.
		/// </summary>
		public bool isPlaying { get { return false; } }
	}

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public class GUIElement : Behaviour { }

	public class GUIText : GUIElement
	{
		public string text = "";
		public Color color = Color.white;
		public int fontSize;
		public Material material = new Material();
		public TextAnchor anchor;
	}

	public class GUITexture : GUIElement
	{
		internal static int nextSlot;
		public Texture texture;
		public Color color = Color.gray;
		Rect slot;
		bool insetSet;
		Rect inset;
		public GUITexture()
		{
			int k = nextSlot++;
			slot = new Rect(4 + (k % 31) * 41, 4 + (k / 31 % 17) * 42, 36, 36);
		}
		public Rect pixelInset { get { return insetSet ? inset : slot; } set { inset = value; insetSet = true; } }
		/// <summary>The element's own screen rect: its pixel inset when the code set one, else a small rect of its own.</summary>
		public Rect screenRect { get { return insetSet ? new Rect(transform.position.x * Screen.width + inset.x, transform.position.y * Screen.height + inset.y, inset.width, inset.height) : slot; } }
		public bool HitTest(Vector3 screenPosition) { return enabled && gameObject.activeInHierarchy && screenRect.Contains(screenPosition); }
	}

	public class TextMesh : Component
	{
		public string text = "";
		public Color color = Color.white;
		public int fontSize;
	}

	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0, 0, 1, 1);
		public float orthographicSize = 5f;
		public Color backgroundColor;
		public static Camera main
		{
			get
			{
				GameObject go = GameObject.FindGameObjectWithTag("MainCamera");
				// Creates and tags a camera object when none is found, unlike Unity, which returns
				// null.
				if (go == null) { go = new GameObject("Main Camera"); go.tag = "MainCamera"; }
				return go.GetComponent<Camera>();
			}
		}
		/// <summary>Unity's mapping for an orthographic camera looking along +z: its rect on the screen spans
		/// orthographicSize above and below its position, and that times the rect's aspect to either side.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float w = rect.width * Screen.width, h = rect.height * Screen.height;
			Vector3 at = transform.position;
			return new Vector3(at.x + ((p.x - rect.x * Screen.width) * 2f / w - 1f) * orthographicSize * w / h, at.y + ((p.y - rect.y * Screen.height) * 2f / h - 1f) * orthographicSize, at.z + p.z);
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
		public Material sharedMaterial { get { return material; } set { material = value; } }
	}
	public class MeshRenderer : Renderer { }
	public class SpriteRenderer : Renderer { public Sprite sprite; public Color color = Color.white; }
	public class MeshFilter : Component { public Mesh mesh = new Mesh(); public Mesh sharedMesh { get { return mesh; } set { mesh = value; } } }

	public class ParticleSystem : Component
	{
		public Color startColor = Color.white;
		public bool isPlaying;
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class TouchScreenKeyboard
	{
		public static bool visible;
		public string text;
		public bool active = true, done;
		static TouchScreenKeyboard current;
		public static TouchScreenKeyboard Open(string text) { visible = true; return current = new TouchScreenKeyboard { text = text }; }
		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type) { return Open(text); }
		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type, bool autocorrection) { return Open(text); }
		/// <summary>Host: the player types text on the open keyboard and closes it.</summary>
		public static void Submit(string text)
		{
			if (current == null) return;
			current.text = text; current.done = true; current.active = false; visible = false; current = null;
		}
		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type, bool autocorrection, bool multiline, bool secure) { return Open(text); }
	}
	public enum TouchScreenKeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }
}
