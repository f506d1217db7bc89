// Stand-in for the web view plug-in (WebViewObject) with the video track's page (PLAYER.html) inside:
// it runs no page. Loading an existing file answers READYTOGO as the page does when its player is
// ready; the page's functions (calculate, playhover, play, pause, stop) answer with the page's
// messages, and while playing the time since secStart advances with game time, sent as
// "time|buffer" every frame; at the end the last time is sent and the clock stops (the page's
// ended state). Every video lasts Length seconds.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
	public const float Length = 240f;
	public bool Visible;
	Action<string> cb, err;
	readonly Queue<string> messages = new Queue<string>();
	float start, time, duration;
	bool playing;

	public void Init(Action<string> cb = null, Action<string> err = null, Action<string> httpErr = null, bool enableWKWebView = false)
	{
		this.cb = cb;
		this.err = err;
	}

	public void SetMargins(int left, int top, int right, int bottom) { }
	public void SetVisibility(bool v) { Visible = v; }

	public void LoadURL(string url)
	{
		if (File.Exists(Uri.UnescapeDataString(url.Replace("file://", "")))) messages.Enqueue("READYTOGO");
		else err?.Invoke("not found: " + url);
	}

	public void EvaluateJS(string js)
	{
		string name = js.Substring(0, js.IndexOf('('));
		if (name == "calculate")
		{
			start = float.Parse(js.Split(',')[1], CultureInfo.InvariantCulture);
			duration = Length - start;
			time = 0;
			messages.Enqueue("load1");
			messages.Enqueue("load5");
			messages.Enqueue("ERROR_" + Text(duration));
		}
		else if (name == "playhover" || name == "play") { playing = true; messages.Enqueue("LOADED"); }
		else if (name == "pause" || name == "stop") { playing = false; messages.Enqueue("UNLOADED"); }
	}

	static string Text(float f) { return f.ToString("0.###", CultureInfo.InvariantCulture); }

	void Update()
	{
		if (playing)
		{
			time = Mathf.Min(time + Time.deltaTime, duration);
			playing = time < duration;
			messages.Enqueue(Text(time) + "|1");
		}
		while (messages.Count > 0) cb?.Invoke(messages.Dequeue());
	}
}
