using System;
using System.Collections.Generic;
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

	[Fact]
	public void TheRankPanelReadsTheTracksGlobalRankingFromTheServer()
	{
		using (GameServer server = new GameServer())
		{
			Run.Start(server.Url);
			Run.Steps("frames 5");
			OpenMenu();
			// Another player's score for the first track, as their game posts it (signed as PrefsStore signs).
			string track = Track(), sep = S(11471);
			using (HttpClient http = new HttpClient())
				Assert.True(http.PostAsync(server.Url + "/" + S(448285) + S(443113), new FormUrlEncodedContent(new Dictionary<string, string>
				{
					{ S(442980), "2" }, { S(442998), "fbB" }, { S(442893), "500" }, { S(447623), track }, { S(442889), S(22549) }, { S(442885), "4" },
					{ S(443117), PrefsStore.Md5(string.Join(sep, "2", "fbB", "500", track, S(22549), "4")) },
				})).Result.IsSuccessStatusCode);
			Run.Steps("click Item0/" + S(35529), "seconds 2");
			// The first row is made from the rank row prefab and the player's photo is fetched by their Facebook id.
			// (The row's texts are children found by hidden paths S(453389)+n+S(453399)...: they are not found here.)
			GameObject row = GameObject.Find(S(453389) + "0");
			Assert.NotNull(row);
			Assert.Equal(new Vector3(.85f, .85f, 1f), row.transform.localScale);
			Assert.NotNull(GameStatus.GetCachedTexture("fbB"));
		}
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
			Assert.Equal(1, CounterStore.mlm(flag));
			Environment.SetEnvironmentVariable("GAME_SERVER", server.Url);
			Run.Steps("click Item0/" + S(35529), "seconds 2");
			Assert.Equal(0, CounterStore.mlm(flag));
			// The server has it now: the ranking's row ends with the player's Facebook id and score.
			Assert.EndsWith(S(11471) + "fbA" + S(11471) + "300", Ranking(server, track));
		}
	}
}
