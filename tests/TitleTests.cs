/*
 * Drives the title scene from a fresh start with the host's step commands: the first run's
 * language and data folders, switching language in settings, the play button's scene change, and
 * Escape's quit prompt.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class TitleTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	[Fact]
	public void TitleStartsAndTheLanguageButtonsChangeTheTexts()
	{
		Run.Start();
		Run.Steps("frames 5");
		// A first run with an English phone picks English and writes the screen profile.
		Assert.Equal(S(449038), PlayerPrefs.GetString(S(448009)));
		// Texts appear as object name, colon, text, so the loading label is matched in English
		// here and in Portuguese below.
		Assert.Contains(Host.Texts(), t => t == "carregandoTxt: Loading...");
		Assert.True(Directory.Exists(Application.persistentDataPath + S(445375)));
		Run.Steps("seconds 2");
		Assert.NotEqual(0, PlayerPrefs.GetInt(S(448634)));
		Assert.True(Directory.Exists(Application.persistentDataPath + S(445047)));
		// The settings panel holds the language buttons.
		Run.Steps("tap " + S(449521), "seconds 1", "tap botaoPT", "tap pauseBotao", "seconds 1");
		Assert.Equal(S(448258), PlayerPrefs.GetString(S(448009)));
		Assert.Contains(Host.Texts(), t => t == "carregandoTxt: Carregando...");
		Run.Steps("tap " + TitleScene.PlayButton, "seconds 3");
		Assert.Equal(S(444031), Application.loadedLevelName);
	}

	[Fact]
	public void EscapeAsksBeforeQuitting()
	{
		Run.Start();
		Run.Steps("frames 5", "key Escape", "tap sairNao", "frames 2");
		// Declining leaves no quit request; only sairSim sets it.
		Assert.False(Engine.QuitRequested);
		Run.Steps("key Escape", "tap sairSim");
		Assert.True(Engine.QuitRequested);
	}
}
