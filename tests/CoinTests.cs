using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using UnityEngine;
using Xunit;

public class CoinTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	static void OpenMenu()
	{
		Run.Steps("frames 5", "tap " + TitleScene.PlayButton, "seconds 3", "tap " + DifficultyScene.Buttons[0], "seconds 4");
	}

	static int Coins() { return PrefsStore.GetInt(S(449828)); }

	[Fact]
	public void UnlockingTheNextTrackNeedsItsPriceAndAnAdGivesFiveCoins()
	{
		Run.Start();
		OpenMenu();
		musListX list = GameObject.Find(MenuScene.Object).GetComponent<musListX>();
		int price = int.Parse(list.GetCell(4, 3));
		PrefsStore.SetInt(S(449828), price - 1);
		// One coin short: refused, nothing changes, the dialog offers an ad.
		Run.Steps("click AC_TirarAnuncios", "seconds 1");
		Assert.Equal(price - 1, Coins());
		Assert.Equal(0, PrefsStore.GetInt(S(442977)));
		Assert.Null(GameObject.Find("Item4"));
		Assert.Contains(S(445208) + ": " + S(455295), Host.Texts());
		// The ad's reward (5 coins, one more use counted) comes before the ad runs.
		Run.Steps("click multiplayerBackBtn", "seconds 1");
		Assert.Equal(price + 4, Coins());
		Assert.Equal(1, PrefsStore.GetInt(S(449826)));
		// Now enough: the fifth track unlocks, its price is taken and the list grows by its row.
		Run.Steps("click AC_TirarAnuncios", "seconds 2");
		Assert.Equal(4, Coins());
		Assert.Equal(5, PrefsStore.GetInt(S(442977)));
		Assert.Equal(2, PrefsStore.GetInt(S(449826)));
		Assert.Equal(list.GetCell(4, 0), GameObject.Find("Item4").transform.Find(S(452087)).GetComponent<UnityEngine.UI.Text>().text);
		Assert.Contains(S(455679) + ": 4", Host.Texts());
		Assert.Contains(S(454845) + ": " + list.GetCell(5, 3), Host.Texts());
	}

	[Fact]
	public void WithoutAdNetworksTheHouseAdFromTheServerGivesFiveCoinsOnceIn15Minutes()
	{
		using (GameServer server = new GameServer())
		{
			Environment.SetEnvironmentVariable("AD_FILL", "0");
			try
			{
				Run.Start(server.Url);
				OpenMenu();
				Run.Steps("click AC_TirarAnuncios", "seconds 1", "click multiplayerBackBtn", "seconds 2");
				Assert.Equal(5, Coins());
				Assert.Contains("txtCarregando: New tracks every week", Host.Texts());
				// Closed, the next ad is the house ad again only after 15 minutes: the dialog now has no ad.
				Run.Steps("click mpBtnAv", "seconds 1", "click AC_TirarAnuncios", "seconds 1");
				Assert.Contains(S(445208) + ": " + S(456030), Host.Texts());
				// 20 minutes on, the banner shows again, with no coins (its time is within 14 minutes of
				// the last banner's); its link opens once.
				PrefsStore.SetString(S(445960), DateTime.UtcNow.AddMinutes(-20).ToString());
				Run.Steps("click AC_TirarAnuncios", "seconds 1", "click multiplayerBackBtn", "seconds 2", "click multiplayerGOOpen", "seconds 1");
				Assert.Equal(5, Coins());
				Assert.Equal(1, Run.Output.Count(l => l.StartsWith("[OpenURL]")));
			}
			finally { Environment.SetEnvironmentVariable("AD_FILL", null); }
		}
	}

	[Fact]
	public void TheMultiplayerPassIsBoughtInTheMultiplayerPanelForTenCoins()
	{
		using (GameServer server = new GameServer())
		{
			LoginTests.SignInAsAna();
			try
			{
				// Signed in (the panel's buttons are for signed-in players), ten tracks unlocked and yesterday's pass.
				Run.Start(server.Url);
				Run.Steps("seconds 2", "click botaoFB", "seconds 2");
				PrefsStore.SetInt(S(442977), 10);
				PrefsStore.SetString(S(456941), DateTime.UtcNow.AddHours(-30).ToString());
				PrefsStore.SetInt(S(449828), 9);
				OpenMenu();
				Assert.Equal(0, PrefsStore.GetInt(S(456928)));
				Run.Steps("click cr", "seconds 2", "click psMlt_Search", "seconds 1");
				Assert.Equal(9, Coins());
				Assert.Equal(0, PrefsStore.GetInt(S(456928)));
				PrefsStore.SetInt(S(449828), 10);
				Run.Steps("click cr", "seconds 2", "click psMlt_Search", "seconds 1");
				Assert.Equal(0, Coins());
				Assert.Equal(1, PrefsStore.GetInt(S(456928)));
			}
			finally { Environment.SetEnvironmentVariable("FB_USER", null); }
		}
	}

	[Fact]
	public void PassesLastADayFromTheirSavedTimeAndCostTenCoins()
	{
		Run.Start();
		// Ten tracks unlocked: the passes are no longer free.
		PrefsStore.SetInt(S(442977), 10);
		string feature = S(456902), multi = S(456941);
		PrefsStore.SetString(feature, DateTime.UtcNow.AddHours(-2).ToString());
		PrefsStore.SetString(multi, DateTime.UtcNow.AddHours(-30).ToString());
		OpenMenu();
		Assert.Equal(1, PrefsStore.GetInt(S(449295)));
		Assert.Equal(0, PrefsStore.GetInt(S(456928)));
		// A time in the future is not trusted: it is replaced and the pass is off.
		Run.Steps("click configClose", "seconds 2");
		PrefsStore.SetString(feature, DateTime.UtcNow.AddHours(5).ToString());
		PrefsStore.SetString(multi, DateTime.UtcNow.AddHours(-23).ToString());
		Run.Steps("tap " + DifficultyScene.Buttons[0], "seconds 4");
		Assert.Equal(0, PrefsStore.GetInt(S(449295)));
		Assert.Equal(S(452058), PrefsStore.GetString(feature));
		Assert.Equal(1, PrefsStore.GetInt(S(456928)));
		// Without the pass, Play on a track offers it: 9 coins are refused, 10 buy it and the game starts.
		PrefsStore.SetInt(S(449828), 9);
		string[] buy = { "click Item0/" + S(35529), "seconds 1", "click rpFcBt", "seconds 1", "click rpRankBt", "seconds 1" };
		Run.Steps(buy);
		Assert.DoesNotContain("[scene] " + S(444023), Run.Output);
		Assert.Equal(9, PrefsStore.GetInt(S(449828)));
		Assert.Equal(0, PrefsStore.GetInt(S(449295)));
		Assert.Contains(S(445208) + ": " + S(455295), Host.Texts());
		PrefsStore.SetInt(S(449828), 10);
		Run.Steps(buy);
		Assert.Equal(0, PrefsStore.GetInt(S(449828)));
		Assert.Equal(1, PrefsStore.GetInt(S(449295)));
		Assert.Contains("[scene] " + S(444023), Run.Output);
	}

	[Fact]
	public void CoinsFromAnAdInTheMenuReachTheServersAccountAtTheNextMenuStart()
	{
		using (GameServer server = new GameServer())
		{
			string login = Path.Combine(server.Data, "login.json");
			LoginTests.SignInAsAna();
			try
			{
				Run.Start(server.Url);
				Run.Steps("seconds 2", "click botaoFB", "seconds 2");
				OpenMenu();
				Run.Steps("click AC_TirarAnuncios", "seconds 1", "click multiplayerBackBtn", "seconds 1", "click configClose", "seconds 2");
				// The ad's 5 coins (counter 2) reach Ana's account at the next menu start; the menu keeps the answer.
				Run.Steps("tap " + DifficultyScene.Buttons[0], "seconds 4");
				JsonElement ana = JsonDocument.Parse(File.ReadAllText(login)).RootElement.GetProperty("accounts").GetProperty("1");
				Assert.Equal(new[] { 5, 2 }, new[] { ana.GetProperty("moeda").GetInt32(), ana.GetProperty("moedaAt").GetInt32() });
				Assert.Equal(2, PrefsStore.GetInt("coinsAtD"));
				// A post signed with a wrong chavePost is refused and changes nothing.
				string before = File.ReadAllText(login);
				Dictionary<string, string> post = new Dictionary<string, string> { { "email", "1" }, { "pass", "fbA" }, { "moeda", "99" }, { "moedaAt", "9" }, { "chavePost", PrefsStore.Md5("1") } };
				Assert.Equal(403, (int)new HttpClient().PostAsync(server.Url + "/" + S(448285) + "salvarScoreJump", new FormUrlEncodedContent(post)).Result.StatusCode);
				Assert.Equal(before, File.ReadAllText(login));
			}
			finally { Environment.SetEnvironmentVariable("FB_USER", null); }
		}
	}
}
