/*
 * Launches the node server script as a child process with a fresh temp data folder, waits for its
 * start-up line to learn the URL, and kills the process tree on Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;

/// <summary>Starts the server stand-in (node stubs/server/server.js) on a free port with its own data folder.</summary>
public sealed class GameServer : IDisposable
{
	readonly Process process;
	public readonly string Url;
	public readonly string Data;

	public GameServer()
	{
		string root = AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(root, "Game.sln"))) root = Path.GetDirectoryName(root);
		Data = Path.Combine(Path.GetTempPath(), "game-server-" + Guid.NewGuid().ToString("N"));
		ProcessStartInfo info = new ProcessStartInfo("node", Path.Combine(root, "stubs", "server", "server.js"))
		{
			RedirectStandardOutput = true,
			RedirectStandardError = true,
			UseShellExecute = false,
		};
		info.Environment["PORT"] = "0";
		info.Environment["SERVER_DATA"] = Data;
		process = Process.Start(info);
		process.ErrorDataReceived += (s, e) => { };
		process.BeginErrorReadLine();
		string line;
		while ((line = process.StandardOutput.ReadLine()) != null && !line.Contains("listening on ")) { }
		if (line == null) throw new InvalidOperationException("the server stand-in did not start");
		Url = line.Substring(line.IndexOf("http://", StringComparison.Ordinal)).Trim();
		System.Threading.Tasks.Task.Run(() => process.StandardOutput.ReadToEnd());
	}

	public void Dispose()
	{
		try { process.Kill(true); process.WaitForExit(); } catch (InvalidOperationException) { }
	}
}
