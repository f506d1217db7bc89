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
		return Application.persistentDataPath + S(447640) + PrefsStore.Md5(S(447623) + track + suffix) + S(447639);
	}

	/// <summary>
	/// The download's progress bar over some frames: it grows with the files saved and is reset to 0
	/// when the rank panel opens. Returns the values it showed on the way.
	/// </summary>
	static float[] Bar(int frames)
	{
		List<float> seen = new List<float>();
		for (int i = 0; i < frames; i++)
		{
			float x = GameObject.Find(S(445273)).transform.localScale.x;
			if (seen.Count == 0 || seen[seen.Count - 1] != x) seen.Add(x);
			Run.Steps("frames 1");
		}
		Assert.Equal(0f, seen.Last());
		float[] growing = seen.Take(seen.Count - 1).ToArray();
		Assert.Equal(growing.OrderBy(x => x), growing);
		return growing;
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
			// The bar: 0.05, 0.1, 0.15 after each chart, then the audio's progress.
			float[] bar = Bar(6);
			Assert.NotEmpty(bar);
			Assert.All(bar, x => Assert.InRange(x, 0.05f, 0.99f));
			// Three charts (one a difficulty, in the game's chart format) and the audio, then its rank panel.
			foreach (string diff in new[] { S(22549), S(438240), S(7024) })
				Assert.StartsWith("Track " + track + "\n", File.ReadAllText(Saved(track, diff)));
			Assert.StartsWith("RIFF", File.ReadAllText(Saved(track, "")));
			Assert.Equal(list.GetCell(4, 0), Shown("musNameSc"));
			// Tapped again: the saved audio is found, nothing is fetched.
			File.WriteAllText(Saved(track, ""), "kept");
			Run.Steps("click rpBtnFecha", "seconds 2", "click Item4/" + S(35529));
			Assert.Empty(Bar(6));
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

	[Fact]
	public void ThePlayersOwnTrackFolderIsFoundAfterItsFilesAreFetched()
	{
		using (GameServer server = new GameServer())
		{
			musListX list = OpenMenu(server.Url, 7);
			Assert.Equal(S(41000), list.GetCell(6, 7));
			string track = list.GetCell(6, 5);
			// The player's folder for this row on the phone's storage, as the menu names it: a chart file and its record.
			string folder = (list.GetCell(6, 0) + S(447627) + list.GetCell(6, 1)).Replace(S(113287), "").Replace(S(38246), S(11471));
			string root = DeviceInfo.GetStoragePath() + S(443642) + folder;
			Directory.CreateDirectory(root + S(38246));
			File.WriteAllText(Path.Combine(root + S(38246), S(456229)), "chart");
			File.WriteAllText(root + S(457174), "");
			Run.Steps("click Item6/" + S(35529));
			// The bar: 0.2, 0.4, 0.6 after the charts, then 0.75, 0.9 and 1 after the other three files.
			Assert.All(Bar(8), x => Assert.Contains(x, new[] { 0.2f, 0.4f, 0.6f, 0.75f, 0.9f, 1f }));
			foreach (string suffix in new[] { S(22549), S(438240), S(7024), S(452311), S(451970), S(447619) })
				Assert.True(File.Exists(Saved(track, suffix)));
			// The folder's chart is the one the game is told to open, and the rank panel shows the track.
			Assert.Equal(folder + S(38246) + S(456229), PrefsStore.GetString(S(443618)));
			Assert.Equal(int.Parse(track), PrefsStore.GetInt(S(449430)));
			Assert.Equal(list.GetCell(6, 0), Shown("musNameSc"));
		}
	}

	[Fact]
	public void ADeepLinkPlaysTheRowOfItsTrack()
	{
		using (GameServer server = new GameServer())
		{
			musListX list = OpenMenu(server.Url, 0);
			// A link to a track the list doesn't have opens nothing.
			Run.Steps("deeplink rhythmapp://" + S(455492) + "999", "seconds 1");
			Assert.Equal(string.Empty, Shown("musNameSc"));
			Run.Steps("deeplink http://app.example/mobile/link/" + S(455492) + list.GetCell(2, 5), "seconds 1");
			Assert.Equal(list.GetCell(2, 0), Shown("musNameSc"));
		}
	}
}
