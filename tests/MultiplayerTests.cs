using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MultiplayerTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	/// <summary>The second player: a plain socket.io client that logs in as the game does.</summary>
	sealed class Player : IDisposable
	{
		readonly SocketIOClient.SocketIO client;
		readonly BlockingCollection<Tuple<string, JsonElement>> got = new BlockingCollection<Tuple<string, JsonElement>>();

		public Player(string url, string name, string uid, int id)
		{
			client = new SocketIOClient.SocketIO(url, new SocketIOClient.SocketIOOptions { Transport = SocketIOClient.Transport.TransportProtocol.WebSocket });
			client.OnAny((e, r) => got.Add(Tuple.Create(e, r.GetValue(0))));
			string tag = S(41000);
			string hash = PrefsStore.Md5(S(402262) + tag + id + S(402257)).ToLower();
			client.OnConnected += (s, e) => client.EmitAsync(S(112578), S(402190) + S(397584) + S(402234) + name + S(402373) + uid + S(402394) + id + S(402413) + hash + S(402402) + tag + S(402238));
			client.ConnectAsync();
		}
		public void Emit(string e, string text) { client.EmitAsync(e, text).Wait(5000); }
		public void Room(string command, string first, string second = "") { Emit(S(402250), S(402190) + command + S(402182) + first + S(402198) + second + S(402222) + S(22549) + S(402214) + S(41000) + S(402238)); }
		public void Game(string type, string value = "") { Emit(S(112578), S(402190) + S(442598) + S(402421) + type + S(402312) + value + S(101361)); }

		/// <summary>The next event of that name whose payload matches (5 s at most).</summary>
		public JsonElement Next(string e, Func<JsonElement, bool> match)
		{
			Tuple<string, JsonElement> item;
			while (got.TryTake(out item, 5000))
				if (item.Item1 == e && match(item.Item2)) return item.Item2;
			throw new TimeoutException("no " + e);
		}
		public void Dispose() { client.Dispose(); }
	}

	static string Key(JsonElement e, int id) { return e.ValueKind == JsonValueKind.Object && e.TryGetProperty(S(id), out JsonElement v) ? v.ToString() : null; }

	/// <summary>The player lists of the room's roster messages.</summary>
	static IEnumerable<List<Dictionary<string, object>>> Rosters(List<object> rooms)
	{
		return rooms.Cast<Dictionary<string, object>>().Where(d => (string)d[S(442603)] == S(443257))
			.Select(d => ((List<object>)d[S(36678)]).Cast<Dictionary<string, object>>().ToList());
	}

	static void Until(Func<bool> done)
	{
		DateTime end = DateTime.UtcNow.AddSeconds(5);
		while (!done() && DateTime.UtcNow < end) Engine.Frame();
		Assert.True(done());
	}

	static socket EnterLobby(GameServer server, List<object> messages, List<object> rooms)
	{
		Run.Start(server.Url);
		PlayerPrefs.SetString(S(448009), S(449038));
		PlayerPrefs.SetString(S(443517), "Ana");
		PlayerPrefs.SetString(S(448248), "fb-ana");
		PlayerPrefs.SetInt(S(442980), 7);
		PlayerPrefs.SetString(S(448733), S(22549));
		Application.LoadLevel(MultiplayerScene.Name);
		Run.Steps("frames 2");
		socket sock = GameObject.Find(S(448237)).GetComponent<socket>();
		sock.mpOnMessage.AddListener((o, e) => { if (e == "") messages.Add(o); });
		sock.mpOnRoom.AddListener(rooms.Add);
		return sock;
	}

	/// <summary>
	/// Ana's lobby, on the login reply, searches a room and joins the one found; Bea searches and
	/// joins the same room. Returns the roster Bea gets with both.
	/// </summary>
	static JsonElement Meet(Player bea, List<object> rooms)
	{
		Until(() => Rosters(rooms).Any(l => l.Any(p => (string)p[S(4800)] == "Ana")));
		string room = ((List<object>)((Dictionary<string, object>)rooms[0])[S(36678)])[0].ToString();
		bea.Next(S(112578), m => Key(m, 442426) == S(33487));
		bea.Room(S(397705), "", S(33487));
		Assert.Equal(room, bea.Next(S(402250), m => Key(m, 442603) == S(398663)).GetProperty(S(36678))[0].GetString());
		bea.Room(S(443257), room);
		JsonElement roster = bea.Next(S(402250), m => Key(m, 442603) == S(443257) && m.GetProperty(S(36678)).GetArrayLength() == 2);
		Until(() => Rosters(rooms).Any(l => l.Count == 2));
		return roster;
	}

	[Fact]
	public void LobbyConnectsLogsInAndMeetsASecondPlayerInARoom()
	{
		using GameServer server = new GameServer();
		List<object> messages = new List<object>(), rooms = new List<object>();
		EnterLobby(server, messages, rooms);
		// Connected: the login goes out, the server accepts it and the lobby says it searches a room.
		Until(() => messages.Count > 0);
		var login = (Dictionary<string, object>)messages[0];
		Assert.Equal(S(397584), login[S(442603)]);
		Assert.Equal(S(33487), login[S(442426)]);
		Run.Steps("frames 2");
		Assert.Contains(Host.Texts(), t => t == S(454199) + ": " + S(397800));

		using Player bea = new Player(server.Url, "Bea", "fb-bea", 8);
		JsonElement roster = Meet(bea, rooms);
		Assert.Equal(new[] { "Ana", "Bea" }, roster.GetProperty(S(36678)).EnumerateArray().Select(p => p.GetProperty(S(4800)).GetString()));
		// Ana's room lists both players, and with two idle players she may get ready.
		Until(() => Host.Texts().Contains(S(443176) + ": Bea"));
		Assert.Contains(S(443176) + ": Ana", Host.Texts());
		Assert.True(GameObject.Find(S(454634)) != null);

		// Ana writes in the chat; Bea reads it with Ana's slot and name, and Bea's answer shows in Ana's chat.
		Run.Steps("type " + S(454560) + " hola", "frames 2");
		JsonElement chat = bea.Next(S(402247), m => Key(m, 397927) == "hola");
		Assert.Equal("Ana", Key(chat, 397924));
		Assert.Equal("1", Key(chat, 41516));
		bea.Emit(S(402247), "hi ana");
		Until(() => Host.Texts().Contains(S(398002) + ": hi ana"));
		Assert.Contains(S(398013) + ": Bea", Host.Texts());

		// Bea gets ready: Ana's socket hands on the roster with Bea ready.
		bea.Game(S(46560));
		Until(() => Rosters(rooms).Any(l => l.Any(p => (string)p[S(4800)] == "Bea" && (string)p["status"] == "1")));

		// Ana leaves: Bea's room has her alone, the socket object is gone and the song menu is back.
		Run.Steps("click " + S(454616), "seconds 2");
		bea.Next(S(402250), m => Key(m, 442603) == S(443257) && m.GetProperty(S(36678)).GetArrayLength() == 1);
		Assert.Equal(S(449248), Application.loadedLevelName);
		Assert.Null(GameObject.Find(S(448237)));
	}

	[Fact]
	public void LosingTheServerShowsTheLobbyOffline()
	{
		GameServer server = new GameServer();
		List<object> messages = new List<object>(), rooms = new List<object>();
		EnterLobby(server, messages, rooms);
		Until(() => messages.Count > 0);
		server.Dispose();
		Until(() => Host.Texts().Contains(S(454199) + ": " + S(397670)));
	}

	[Fact]
	public void InTheRoundTheLiveScoresReorderThePlayers()
	{
		using GameServer server = new GameServer();
		List<object> messages = new List<object>(), rooms = new List<object>();
		EnterLobby(server, messages, rooms);
		Until(() => messages.Count > 0);
		using Player bea = new Player(server.Url, "Bea", "fb-bea", 8);
		Meet(bea, rooms);
		// Both get ready and vote for track 1 (shipped with the game): Ana's lobby readies the track, and once
		// Bea's is ready too the round starts and Ana's game scene loads.
		Run.Steps("click " + S(454634));
		bea.Game(S(46560));
		bea.Next(S(112578), m => Key(m, 36678) == S(41000));
		Until(() => GameTests.Shows(S(398111) + "2" + S(398102) + ": Track 1"));
		Run.Steps("click " + S(454534));
		bea.Game(S(41000), "1");
		Assert.Equal("1", Key(bea.Next(S(112578), m => Key(m, 36678) == S(41002)), 447623));
		Until(() => GameTests.Shows(S(398111) + "2" + S(398141) + ": 2"));
		Until(() => messages.Cast<Dictionary<string, object>>().Any(m => m.TryGetValue(S(7497), out object r) && (string)r == S(46560)));
		bea.Game(S(41002));
		bea.Next(S(112578), m => Key(m, 36678) == S(40996));
		Until(() => Application.loadedLevelName == S(444023));

		// The built-in track list's ids are hidden strings, so the lobby's prefs can't name track 1 here: the
		// game scene is started again with the song menu's prefs for it. With the socket object kept, it waits
		// for the others; then both get the player list, and the server's all-loaded signal starts Ana's countdown.
		GameTests.StartSong(1, S(22549));
		Assert.False(GameTests.Shows("regressiva: 3"));
		bea.Emit(S(449259), "GOUNLIMITED");
		Until(() => GameTests.Shows(S(448241) + ": 1" + S(38246) + "2"));
		bea.Next(S(402268), m => m.GetString() == "fb-ana;1|fb-bea;2");
		Until(() => GameTests.Shows("regressiva: 1"));
		// Bea's live score puts her first: her row shows it and Ana's place becomes 2 of 2.
		bea.Emit(S(449259), "120");
		Until(() => GameTests.Shows("score: 120") && GameTests.Shows(S(448241) + ": 2" + S(38246) + "2"));
	}
}
