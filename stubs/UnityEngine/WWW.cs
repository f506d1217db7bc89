// Stand-in for Unity's WWW and WWWForm: real HTTP (GET, POST form fields) and file:// reads. The setting
// GAME_SERVER points the game at its server on this machine: a host under ".example" goes there with its
// path kept, and an address that is not an absolute URL goes there with the address as its path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string name, string value) { fields.Add(new KeyValuePair<string, string>(name, value ?? "")); }
		public void AddField(string name, int value) { AddField(name, value.ToString()); }
		public byte[] data { get { return Encoding.UTF8.GetBytes(new FormUrlEncodedContent(fields).ReadAsStringAsync().Result); } }
	}

	public class WWW : CustomYieldInstruction, IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		readonly Task task;
		byte[] result;
		string err;
		public readonly string url;

		public WWW(string url) : this(url, (WWWForm)null) { }
		public WWW(string url, byte[] postData) : this(url, postData, null) { }
		public WWW(string url, WWWForm form) : this(url, form?.data, form == null ? null : "application/x-www-form-urlencoded") { }
		WWW(string url, byte[] post, string contentType)
		{
			this.url = url;
			string target = Route(url);
			if (target == null) { err = "Couldn't resolve host (" + url + ")"; return; }
			if (target.StartsWith("file://", StringComparison.Ordinal)) { ReadFile(target.Substring(7)); return; }
			task = Fetch(target, post, contentType);
			Engine.Waiters.Add(() => task.IsCompleted);
		}

		/// <summary>Where a request goes on this machine (see the class comment).</summary>
		public static string Route(string url)
		{
			string server = (Environment.GetEnvironmentVariable("GAME_SERVER") ?? "").TrimEnd('/');
			if (url.StartsWith("file://", StringComparison.Ordinal)) return url;
			Uri u;
			if (Uri.TryCreate(url, UriKind.Absolute, out u) && (u.Scheme == "http" || u.Scheme == "https"))
			{
				if (!u.Host.EndsWith(".example", StringComparison.Ordinal)) return url;
				return server == "" ? null : server + u.PathAndQuery;
			}
			return server == "" ? null : server + "/" + url.TrimStart('/');
		}

		void ReadFile(string path)
		{
			try { result = File.ReadAllBytes(Uri.UnescapeDataString(path)); }
			catch (Exception e) { err = e.Message; }
		}

		async Task Fetch(string target, byte[] post, string contentType)
		{
			try
			{
				HttpResponseMessage r;
				if (post == null) r = await client.GetAsync(target).ConfigureAwait(false);
				else
				{
					ByteArrayContent content = new ByteArrayContent(post);
					content.Headers.TryAddWithoutValidation("Content-Type", contentType ?? "application/octet-stream");
					r = await client.PostAsync(target, content).ConfigureAwait(false);
				}
				result = await r.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				if (!r.IsSuccessStatusCode) err = (int)r.StatusCode + " " + r.ReasonPhrase;
			}
			catch (Exception e) { err = e.InnerException != null ? e.InnerException.Message : e.Message; }
		}

		public bool isDone { get { return task == null || task.IsCompleted; } }
		public override bool keepWaiting { get { return !isDone; } }
		/// <summary>
		/// Jumps from 0.5 to 1 on completion, where Unity reports real download progress.
		/// </summary>
		public float progress { get { return isDone ? 1f : 0.5f; } }
		public string error { get { return isDone ? err : null; } }
		public byte[] bytes { get { return isDone && result != null ? result : new byte[0]; } }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }
		public Texture2D texture
		{
			get { Texture2D t = new Texture2D(2, 2); t.LoadImage(bytes); return t; }
		}
		public AudioClip audioClip { get { return GetAudioClip(false); } }
		/// <summary>
		/// Ignores threeD and, through the overloads below, the stream and type arguments, always
		/// decoding the bytes as WAV, unlike Unity.
		/// </summary>
		public AudioClip GetAudioClip(bool threeD) { return AudioClip.FromWav(Path.GetFileName(url), bytes); }
		public AudioClip GetAudioClip(bool threeD, bool stream) { return GetAudioClip(threeD); }
		public AudioClip GetAudioClip(bool threeD, bool stream, AudioType type) { return GetAudioClip(threeD); }
		public AudioClip GetAudioClipCompressed(bool threeD, AudioType type) { return GetAudioClip(threeD); }
		public AudioClip GetAudioClipCompressed(bool threeD) { return GetAudioClip(threeD); }
		public void LoadImageIntoTexture(Texture2D t) { t.LoadImage(bytes); }
		/// <summary>
		/// Does nothing: an unfinished request keeps running, whereas Unity's Dispose aborts it.
		/// </summary>
		public void Dispose() { }
		public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
	}
}
