using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene at a time: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the host does, in a fresh data folder, and keeps what it prints.</summary>
public static class Run
{
	public static readonly List<string> Output = new List<string>();

	public static string Start(string server = null)
	{
		string data = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
		Environment.SetEnvironmentVariable("GAME_DATA", data);
		Environment.SetEnvironmentVariable("GAME_SERVER", server);
		Application.persistentDataPath = data;
		Output.Clear();
		Engine.Output = s => Output.Add(s);
		FB.Reset();
		Host.Start();
		return data;
	}

	public static void Steps(params string[] steps) { foreach (string s in steps) Host.Step(s); }
}
