using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using UnityEngine;
using Xunit;

public class RankingTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	static void OpenMenu()
	{
		Run.Steps("tap " + TitleScene.PlayButton, "seconds 3", "tap " + DifficultyScene.Buttons[0], "seconds 4");
	}

	static string Track() { return GameObject.Find(MenuScene.Object).GetComponent<musListX>().GetCell(0, 5); }

	/// <summary>The global ranking (mode 0) of a track and difficulty as the server answers it.</summary>
	static string Ranking(GameServer server, string track)
	{
		using (HttpClient http = new HttpClient())
			return http.PostAsync(server.Url + "/" + S(448285) + S(443746), new FormUrlEncodedContent(new Dictionary<string, string>
				{ { S(443053), track }, { S(442889), S(22549) }, { S(41516), "0" } })).Result.Content.ReadAsStringAsync().Result;
	}

	/// <summary>A player's score on a track and difficulty, as their game posts it (signed as PrefsStore signs).</summary>
	static void Post(GameServer server, string user, string player, string score, string track, string diff)
	{
		using (HttpClient http = new HttpClient())
			Assert.True(http.PostAsync(server.Url + "/" + S(448285) + S(443113), new FormUrlEncodedContent(new Dictionary<string, string>
			{
				{ S(442980), user }, { S(442998), player }, { S(442893), score }, { S(447623), track }, { S(442889), diff }, { S(442885), "4" },
				{ S(443117), PrefsStore.Md5(string.Join(S(11471), user, player, score, track, diff, "4")) },
			})).Result.IsSuccessStatusCode);
	}

	static string Cell(int row, int id) { return GameObject.Find(S(453389) + row + S(id)).GetComponent<UnityEngine.UI.Text>().text; }

	[Fact]
	public void TheRankPanelFillsTheGlobalAndTheFriendsRankingsRows()
	{
		using (GameServer server = new GameServer())
		{
			Run.Start(server.Url);
			// Ana signs in with Facebook; her friend Bia (account 2) plays too, and so does Dani, who isn't her friend.
			File.WriteAllText(Path.Combine(server.Data, "login.json"), "{\"next\":3,\"accounts\":{\"2\":{\"id\":2,\"rede\":\"fb\",\"idRede\":\"fbB\","
				+ "\"nome\":\"Bia\",\"musLib\":0,\"moeda\":0,\"moedaAt\":0,\"pts\":{},\"det\":[],\"dataS\":\"0\"}}}");
			LoginTests.SignInAsAna();
			Run.Steps("seconds 2", "click botaoFB", "seconds 2");
			OpenMenu();
			string track = Track(), easy = S(22549), flag = S(443034) + track + easy;
			Post(server, "2", "fbB", "500", track, easy);
			Post(server, "2", "fbB", "900", track, S(438240));
			Post(server, "4", "fbD", "600", track, easy);
			// Ana's own score on the track, whose post failed.
			PrefsStore.SetInt(S(447623) + track + easy, 300);
			CounterStore.Add(flag, 1);
			Run.Steps("click Item0/" + S(35529), "seconds 2");
			// Every row shows its name, score and position, with the player's photo fetched by their Facebook id.
			Assert.Equal(new[] { "fbD", "600", "1", "Bia", "500", "2" }, new[] { Cell(0, 453399), Cell(0, 453417), Cell(0, 453406), Cell(1, 453399), Cell(1, 453417), Cell(1, 453406) });
			Assert.Equal(GameStatus.GetCachedTexture("fbB"), GameObject.Find(S(453389) + "1" + S(453381)).GetComponent<UnityEngine.UI.RawImage>().texture);
			Assert.NotNull(GameStatus.GetCachedTexture("fbB"));
			Assert.NotNull(GameStatus.GetCachedTexture("fbD"));
			Assert.Equal(0, CounterStore.getPrefsIntP(flag));
			// The friends ranking: Bia alone, with her Easy score.
			Run.Steps("click rpBtnFcCancel", "seconds 2");
			Assert.Equal(new[] { "Bia", "500", "1" }, new[] { Cell(0, 453399), Cell(0, 453417), Cell(0, 453406) });
			Assert.Equal(Vector3.zero, GameObject.Find(S(453389) + "1").transform.localScale);
		}
	}

	[Fact]
	public void AFriendListedTwiceInTheFriendsFileLeavesTheOthersKnown()
	{
		string data = Run.Start();
		Directory.CreateDirectory(data + "/fotosfb");
		File.WriteAllText(data + "/fotosfb/" + PrefsStore.Md5("lmso") + ".txt", "fbB:Bia:2\nfbB:Bia:2\nfbC:Caio:3\n");
		Run.Steps("frames 2");
		Assert.Equal("Bia", GameStatus.GetFriendName("2"));
		Assert.Equal("Caio", GameStatus.GetFriendName("3"));
		Assert.Equal("fbC", GameStatus.friendIdFB("3"));
	}

	[Fact]
	public void AScoreThatFailedToReachTheServerIsResentWhenThePanelOpensAgain()
	{
		using (GameServer server = new GameServer())
		{
			Run.Start(server.Url);
			Run.Steps("frames 5");
			PrefsStore.SetInt(S(442980), 7);
			PrefsStore.SetString(S(448248), "fbA");
			OpenMenu();
			// What the game keeps when its score post fails: the best score, its detail record and the re-send flag.
			string track = Track(), diff = S(22549), flag = S(443034) + track + diff;
			PrefsStore.SetInt(S(447623) + track + diff, 300);
			PrefsStore.SetString(S(450377) + track + diff, string.Join(S(36909), track, diff, "300", "1", "2", "3", "4", "5", "6", "7"));
			CounterStore.Add(flag, 1);
			// Opened while the server can't be reached: the flag stays.
			Environment.SetEnvironmentVariable("GAME_SERVER", "http://127.0.0.1:9");
			Run.Steps("click Item0/" + S(35529), "seconds 2", "click rpBtnFecha", "seconds 1");
			Assert.Equal(1, CounterStore.getPrefsIntP(flag));
			Environment.SetEnvironmentVariable("GAME_SERVER", server.Url);
			Run.Steps("click Item0/" + S(35529), "seconds 2");
			Assert.Equal(0, CounterStore.getPrefsIntP(flag));
			// The server has it now: the ranking's row ends with the player's Facebook id and score.
			Assert.EndsWith(S(11471) + "fbA" + S(11471) + "300", Ranking(server, track));
		}
	}
}
