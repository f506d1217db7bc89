using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The song menu's tracks: tapping a row, its download, the player's own folder, starting the game, deep links.</summary>
public class TrackTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	/// <summary>The song menu at the first difficulty, with the first <paramref name="unlocked"/> tracks bought in earlier games.</summary>
	static musListX OpenMenu(string server, int unlocked)
	{
		Run.Start(server);
		PrefsStore.SetInt(S(442977), unlocked);
		Run.Steps("frames 5", "tap " + TitleScene.PlayButton, "seconds 3", "tap " + DifficultyScene.Buttons[0], "seconds 4");
		return GameObject.Find(MenuScene.Object).GetComponent<musListX>();
	}

	/// <summary>Where the menu's download saves a track's file (the name the game reads it by).</summary>
	static string Saved(string track, string suffix)
	{
		return Application.persistentDataPath + S(447640) + PrefsStore.mmp(S(447623) + track + suffix) + S(447639);
	}

	/// <summary>The download's progress bar, frame by frame, while it moves.</summary>
	static List<float> Bar(int frames)
	{
		List<float> seen = new List<float>();
		for (int i = 0; i < frames; i++)
		{
			float x = GameObject.Find(S(445273)).transform.localScale.x;
			if (seen.Count == 0 || seen[seen.Count - 1] != x) seen.Add(x);
			Run.Steps("frames 1");
		}
		return seen;
	}

	static string Shown(string name) { return GameObject.Find(name).GetComponent<UnityEngine.UI.Text>().text; }

	[Fact]
	public void ATappedTrackIsFetchedWithTheProgressBarSavedWhereTheGameReadsItAndNotFetchedAgain()
	{
		using (GameServer server = new GameServer())
		{
			musListX list = OpenMenu(server.Url, 5);
			string track = list.GetCell(4, 5);
			Assert.Equal(S(46560), list.GetCell(4, 7));
			Run.Steps("click Item4/" + S(35529));
			// The bar grows with the files (0.05, 0.1, 0.15 after each chart, then the audio's progress) and is
			// reset when the rank panel opens.
			List<float> bar = Bar(6);
			Assert.Equal(0f, bar.Last());
			Assert.NotEmpty(bar.Take(bar.Count - 1));
			Assert.Equal(bar.Take(bar.Count - 1).OrderBy(x => x), bar.Take(bar.Count - 1));
			Assert.All(bar.Take(bar.Count - 1), x => Assert.InRange(x, 0.05f, 0.99f));
			// Three charts (one a difficulty, in the game's chart format) and the audio, then its rank panel.
			foreach (string diff in new[] { S(22549), S(438240), S(7024) })
				Assert.StartsWith("Track " + track + "\n", File.ReadAllText(Saved(track, diff)));
			Assert.StartsWith("RIFF", File.ReadAllText(Saved(track, "")));
			Assert.Equal(list.GetCell(4, 0), Shown("musNameSc"));
			// Tapped again: the saved audio is found, nothing is fetched.
			File.WriteAllText(Saved(track, ""), "kept");
			Run.Steps("click rpBtnFecha", "seconds 2", "click Item4/" + S(35529));
			Assert.Equal(new[] { 0f }, Bar(6));
			Assert.Equal("kept", File.ReadAllText(Saved(track, "")));
		}
	}

	[Fact]
	public void CancelStopsADownload()
	{
		using (GameServer server = new GameServer())
		{
			musListX list = OpenMenu(server.Url, 5);
			string track = list.GetCell(4, 5);
			menuMus menu = GameObject.Find(MenuScene.Object).GetComponent<menuMus>();
			// The download starts and the player cancels at once: it stops before the audio.
			GameObject.Find("Item4/" + S(35529)).GetComponent<UnityEngine.UI.Button>().Press();
			Assert.Equal(Vector3.one, menu.ResultBox.transform.localScale);
			Run.Steps("click " + S(444725), "seconds 2");
			Assert.False(File.Exists(Saved(track, "")));
			Assert.Equal(0f, menu.ResultBox.transform.localScale.x);
			Assert.Equal(string.Empty, Shown("musNameSc"));
		}
	}

	[Fact]
	public void TheStartButtonWritesThePrefsTheGameSceneReadsAndItLoadsTheTrack()
	{
		using (GameServer server = new GameServer())
		{
			musListX list = OpenMenu(server.Url, 5);
			Run.Steps("click Item4/" + S(35529), "seconds 2", "click rpFcBt", "seconds 2");
			Assert.Equal(S(444023), Application.loadedLevelName);
			Assert.Equal(int.Parse(list.GetCell(4, 5)), PrefsStore.GetInt(S(449430)));
			Assert.Equal(int.Parse(list.GetCell(4, 7)), PrefsStore.GetInt(S(448891)));
			Assert.Equal(int.Parse(list.GetCell(4, 6)), PrefsStore.GetInt(S(449316)));
			Assert.Equal(list.GetCell(4, 4), PlayerPrefs.GetString(S(456239)));
			// The game scene reads the downloaded chart of that track at the chosen difficulty.
			Chart chart = GameObject.Find("GameController").GetComponent<Chart>();
			Assert.True(chart.IsLoaded());
			Assert.Equal("Track " + list.GetCell(4, 5), chart.getSongData());
		}
	}
}
