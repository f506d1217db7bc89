using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	static musListX Catalogue() { return GameObject.Find(MenuScene.Object).GetComponent<musListX>(); }

	/// <summary>From the title, through the difficulty scene, to the song menu with its list built.</summary>
	static void OpenMenu(int difficulty)
	{
		Run.Steps("frames 5", "tap " + TitleScene.PlayButton, "seconds 3", "tap " + DifficultyScene.Buttons[difficulty], "seconds 4");
	}

	static string Text(GameObject row, int child) { return row.transform.Find(S(child)).GetComponent<UnityEngine.UI.Text>().text; }

	static int[] ShownRows() { return Enumerable.Range(0, 10).Where(i => GameObject.Find("Item" + i) != null).ToArray(); }

	[Fact]
	public void ChoosingADifficultyOpensTheSongMenuWithItsUnlockedRows()
	{
		Run.Start();
		Run.Steps("frames 5");
		musListX titleList = GameObject.Find("inicio").GetComponent<musListX>();
		// Three plays of the first track at this difficulty, kept from earlier games.
		PrefsStore.SetInt(S(447623) + titleList.GetCell(0, 5) + S(438240), 3);
		OpenMenu(1);
		Assert.Equal(S(438240), PlayerPrefs.GetString(S(448733)));
		Assert.Equal(S(449248), Application.loadedLevelName);
		// A first run shows the first four tracks; the fifth waits behind its price.
		musListX list = Catalogue();
		Assert.Equal(new[] { 0, 1, 2, 3 }, ShownRows());
		for (int i = 0; i < 4; i++) Assert.Equal(list.GetCell(i, 0), Text(GameObject.Find("Item" + i), 452087));
		Assert.Equal(list.GetCell(0, 1), Text(GameObject.Find("Item0"), 452093));
		Assert.Equal("3", Text(GameObject.Find("Item0"), 451978));
		Assert.Contains(S(454845) + ": " + list.GetCell(4, 3), Host.Texts());
		// The phone is English: the menu's texts are the English ones.
		Assert.Contains(S(456863) + ": " + S(445681), Host.Texts());
		// Back returns to the difficulty scene.
		Run.Steps("click configClose", "seconds 2");
		Assert.Equal(S(444031), Application.loadedLevelName);
	}

	[Fact]
	public void TheMenusFadeEndsInASceneWithNoLoadingBar()
	{
		Run.Start();
		Run.Steps("frames 5", "tap " + TitleScene.PlayButton, "seconds 3", "tap " + DifficultyScene.Buttons[0]);
		for (int i = 0; i < 600 && Application.loadedLevelName != MenuScene.Name; i++) Run.Steps("frames 1");
		// This menu scene has no loading bar: its one object of that name is inactive, so fadeUI finds none.
		new GameObject(S(444140)).SetActive(false);
		Run.Steps("seconds 4");
		// The list is built and the fade-out has ended: the fade panel is put away.
		Assert.Equal(new[] { 0, 1, 2, 3 }, ShownRows());
		Assert.Null(GameObject.Find(S(444108)));
	}

	[Fact]
	public void TooFewCoinsForThePassOnTheRankPanelLeavesItsDialogMarkedOpen()
	{
		Run.Start();
		OpenMenu(0);
		menuMus menu = GameObject.Find(MenuScene.Object).GetComponent<menuMus>();
		// The first track's rank panel, then its pass button with no coins: the panel closes and the coins dialog opens.
		Run.Steps("click Item0/" + S(35529), "seconds 1");
		Assert.Equal(Vector3.one, menu.rankPainelGO.transform.localScale);
		Run.Steps("click rpRankBt", "seconds 1");
		Assert.Equal(Vector3.zero, menu.rankPainelGO.transform.localScale);
		Assert.Equal(Vector3.one, menu.ResultBox.transform.localScale);
		// -1 marks that dialog as open (no track row selected).
		Assert.Equal(-1, typeof(menuMus).GetField("MusPreviousIndex", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(menu));
	}

	[Fact]
	public void SearchShowsTheRowsWhoseTitleOrArtistMatches()
	{
		Run.Start();
		OpenMenu(0);
		musListX list = Catalogue();
		Run.Steps("click pdpImgContSrcBt", "keyboard " + list.GetCell(1, 0), "seconds 1");
		Assert.Equal(new[] { 1 }, ShownRows());
		// A second tap on the search button clears the filter.
		Run.Steps("click pdpImgContSrcBt", "seconds 1");
		Assert.Equal(new[] { 0, 1, 2, 3 }, ShownRows());
		Run.Steps("click pdpImgContSrcBt", "keyboard " + list.GetCell(0, 1), "seconds 1");
		Assert.Equal(Enumerable.Range(0, 4).Where(i => list.GetCell(i, 1) == list.GetCell(0, 1)).ToArray(), ShownRows());
		Run.Steps("click pdpImgContSrcBt", "seconds 1", "click pdpImgContSrcBt", "keyboard zzz", "seconds 1");
		Assert.Empty(ShownRows());
		Assert.Contains(S(451710) + ": " + S(451638), Host.Texts());
	}

	[Fact]
	public void SettingsTogglesSaveWhatTheGameSceneReads()
	{
		Run.Start();
		OpenMenu(0);
		menuMus menu = GameObject.Find(MenuScene.Object).GetComponent<menuMus>();
		Run.Steps("click configSave", "seconds 1");
		Assert.Equal(Vector3.one, menu.configGO.transform.localScale);
		string[] toggles = { S(454870), S(454890), S(454909), S(454796) };
		string[] keys = { S(455500), S(445584), S(448780), S(448868) };
		// Storage (on at first) off, the video list on, sound (on at first) off, music on; then each the other way.
		Run.Steps(toggles.Select(t => "click " + t).ToArray());
		Run.Steps("seconds 2");
		Assert.Equal(new[] { 2, 1, 1, 1 }, keys.Select(PrefsStore.GetInt).ToArray());
		Run.Steps(toggles.Select(t => "click " + t).ToArray());
		Run.Steps("seconds 2", "click cfrh", "seconds 1");
		Assert.Equal(new[] { 1, 2, 2, 2 }, keys.Select(PrefsStore.GetInt).ToArray());
		Assert.Equal(Vector3.zero, menu.configGO.transform.localScale);
		// The menu opened again shows what is saved: storage and sound on, the video list and music off.
		Run.Steps("click configClose", "seconds 2", "tap " + DifficultyScene.Buttons[0], "seconds 4");
		Assert.Equal(new[] { true, false, true, false }, toggles.Select(t => GameObject.Find(t).GetComponent<UnityEngine.UI.Toggle>().isOn).ToArray());
	}
}
