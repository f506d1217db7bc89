using UnityEngine;
using Xunit;

public class MenuTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	[Fact]
	public void ChoosingADifficultyOpensTheSongMenu()
	{
		Run.Start();
		Run.Steps("frames 5", "tap " + TitleScene.PlayButton, "seconds 3", "tap " + DifficultyScene.Buttons[1], "seconds 3");
		Assert.Equal(S(438240), PlayerPrefs.GetString(S(448733)));
		Assert.Equal(S(449248), Application.loadedLevelName);
	}
}
