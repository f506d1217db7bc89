using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene at a time: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the host does, in a fresh data folder, and keeps what it prints.</summary>
public static class Run
{
	public static readonly List<string> Output = new List<string>();
	static Dictionary<FieldInfo, object> firstValues;

	public static string Start(string server = null)
	{
		string data = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
		Environment.SetEnvironmentVariable("GAME_DATA", data);
		Environment.SetEnvironmentVariable("GAME_SERVER", server);
		Application.persistentDataPath = data;
		Output.Clear();
		Engine.Output = s => Output.Add(s);
		FB.Reset();
		// A new launch of the app: the game's static fields go back to the values they had at the first start.
		if (firstValues == null)
		{
			firstValues = new Dictionary<FieldInfo, object>();
			foreach (Type t in typeof(inicio).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
			{
				RuntimeHelpers.RunClassConstructor(t.TypeHandle);
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsLiteral && !f.IsInitOnly) firstValues[f] = f.GetValue(null);
			}
		}
		foreach (KeyValuePair<FieldInfo, object> p in firstValues) p.Key.SetValue(null, p.Value);
		Host.Start();
		return data;
	}

	public static void Steps(params string[] steps) { foreach (string s in steps) Host.Step(s); }

	/// <summary>A server of the test's own on a free port: answer gives the body for a path, an empty one is a 404.</summary>
	public static HttpListener Serve(Func<string, string> answer, out string url)
	{
		TcpListener free = new TcpListener(IPAddress.Loopback, 0);
		free.Start();
		url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
		free.Stop();
		HttpListener http = new HttpListener();
		http.Prefixes.Add(url);
		http.Start();
		new Thread(() =>
		{
			try
			{
				while (true)
				{
					HttpListenerContext c = http.GetContext();
					byte[] body = Encoding.UTF8.GetBytes(answer(c.Request.Url.AbsolutePath));
					c.Response.StatusCode = body.Length > 0 ? 200 : 404;
					c.Response.OutputStream.Write(body, 0, body.Length);
					c.Response.Close();
				}
			}
			catch (HttpListenerException) { }
		}) { IsBackground = true }.Start();
		return http;
	}
}
