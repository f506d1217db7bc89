/*
 * Drives the title scene's Facebook login against a local server, then checks the prefs and the
 * server's login.json. A fake Facebook user comes from a JSON file that the FB_USER environment
 * variable names. The login button is clicked after the title has run for a while. One test merges
 * coins and scores both ways. One gets a reply with a mismatched signature and expects the coins
 * and account id untouched. One has no Facebook user and expects the login to fail.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using UnityEngine;
using Xunit;

public class LoginTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	/// <summary>The Facebook stand-in's user: Ana, with two friends who use the app.</summary>
	internal static void SignInAsAna()
	{
		string file = Path.Combine(Path.GetTempPath(), "fb-user-" + Guid.NewGuid().ToString("N") + ".json");
		File.WriteAllText(file, "{\"id\":\"fbA\",\"first_name\":\"Ana\",\"email\":\"ana@mail.example\",\"friends\":{\"data\":"
			+ "[{\"first_name\":\"Bia\",\"id\":\"fbB\"},{\"first_name\":\"Caio\",\"id\":\"fbC\"}]}}");
		Environment.SetEnvironmentVariable("FB_USER", file);
	}

	static FacebookLoginController Login() { return GameObject.Find("inicio").GetComponent<FacebookLoginController>(); }

	[Fact]
	public void FacebookSignInMergesCoinsAndScoresBothWaysWithTheServer()
	{
		using (GameServer server = new GameServer())
		{
			string data = Run.Start(server.Url);
			SignInAsAna();
			Run.Steps("seconds 2");
			musListX list = GameObject.Find("inicio").GetComponent<musListX>();
			// Ids of the first four catalogue tracks from column 5 of the title's list; they fill
			// the server's pts keys and the local score keys alike.
			string[] t = Enumerable.Range(0, 4).Select(i => list.GetCell(i, 5)).ToArray();
			// Another phone left Ana's account with 50 coins and better scores on the server; Bia plays too.
			File.WriteAllText(Path.Combine(server.Data, "login.json"), ("{'next':3,'accounts':{"
				+ "'1':{'id':1,'rede':'fb','idRede':'fbA','musLib':0,'moeda':50,'moedaAt':5,'pts':{'T0':[900,0,0],'T3':[0,0,500]},'det':[],'dataS':'4'},"
				+ "'2':{'id':2,'rede':'fb','idRede':'fbB','musLib':0,'moeda':0,'moedaAt':0,'pts':{},'det':[],'dataS':'0'}}}")
				.Replace('\'', '"').Replace("T0", t[0]).Replace("T3", t[3]));
			// This phone: newer coins; a worse score on T0, two scores the server lacks (T1's detail
			// record doesn't match its score, T2's does) and a better one on T3.
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(449828), 80);
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(449826), 7);
			string sep = S(36909);
			CounterStore.SetInt(S(447623) + t[0] + S(22549), 300);
			CounterStore.SetInt(S(447623) + t[1] + S(22549), 700);
			PrefsStore.SetString(S(450377) + t[1] + S(22549), string.Join(sep, t[1], S(22549), 650, 1, 90, 7, 0, 2, 1, "x"));
			CounterStore.SetInt(S(447623) + t[2] + S(438240), 400);
			// This record's 400 matches T2's kept score, so it is the detail record the server
			// should receive (checked as det[0]).
			string record = string.Join(sep, t[2], S(438240), 400, 3, 80, 6, 1, 2, 1, "x");
			PrefsStore.SetString(S(450377) + t[2] + S(438240), record);
			CounterStore.SetInt(S(447623) + t[3] + S(7024), 800);

			Run.Steps("click botaoFB", "seconds 2");

			Assert.True(Login().logCorreto);
			Assert.Contains("configId: ID: 1", Host.Texts());
			Assert.Equal("true", PrefsStore.GetString(S(450393)));
			// The phone's 80 coins stay and are also written to the server below, while the
			// server's better 900 on T0 replaces the local 300.
			Assert.Equal(80, PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828)));
			Assert.Equal(900, PrefsStore.GetInt(S(447623) + t[0] + S(22549)));
			// Only Bia is kept as a friend, with her server id 2; Caio has no account on the
			// server.
			Assert.Equal("fbB-Bia-2", File.ReadAllText(data + "/data/fb/" + PrefsStore.Md5("friends") + ".gf"));
			JsonElement ana = JsonDocument.Parse(File.ReadAllText(Path.Combine(server.Data, "login.json"))).RootElement
				.GetProperty("accounts").GetProperty("1");
			Assert.Equal(80, ana.GetProperty("moeda").GetInt32());
			JsonElement pts = ana.GetProperty("pts");
			Assert.Equal("[900,0,0]", pts.GetProperty(t[0]).GetRawText());
			// T1 is not uploaded, since its detail record holds 650 against a kept 700; T2's 400
			// and T3's 800 land in the array slot of the difficulty each was kept under.
			Assert.False(pts.TryGetProperty(t[1], out _));
			Assert.Equal("[0,400,0]", pts.GetProperty(t[2]).GetRawText());
			Assert.Equal("[0,0,800]", pts.GetProperty(t[3]).GetRawText());
			Assert.Equal(record, ana.GetProperty("det")[0].GetString());
		}
	}

	[Fact]
	public void AnAnswerWithAWrongSignatureChangesNothing()
	{
		// A server that answers the login with a signature of other values.
		using (HttpListener http = Run.Serve(path => path.EndsWith("inicial.asp")
			? "{\"id\":5,\"musLib\":9,\"ptsGF\":\"0\",\"ptsGFd\":\"0\",\"idGFAtual\":5,\"dataI\":1,\"friendsGF\":\"0\","
				+ "\"seg\":\"" + PrefsStore.Md5("5-9-0-0-5-999") + "\",\"dataS\":\"1\",\"moeda\":500,\"moedaAt\":50}" : "", out string url))
		{
			Run.Start(url);
			SignInAsAna();
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(449828), 10);
			Run.Steps("seconds 2", "click botaoFB", "seconds 1");

			// The reply is rejected: the error flag is set, no login, the coins stay 10 rather
			// than the 500 offered, and the account id stays 0.
			Assert.True(Login().deuErro);
			Assert.False(Login().logCorreto);
			Assert.Equal(10, PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828)));
			Assert.Equal(0, PrefsStore.GetInt(S(442980)));
		}
	}

	[Fact]
	public void WithoutAFacebookUserTheLoginFails()
	{
		using (GameServer server = new GameServer())
		{
			Run.Start(server.Url);
			Environment.SetEnvironmentVariable("FB_USER", null);
			Run.Steps("seconds 1", "click botaoFB", "seconds 1");

			Assert.True(Login().deuErroLogin);
			Assert.False(FB.IsLoggedIn);
			Assert.Equal(0, PrefsStore.GetInt(S(442980)));
			Assert.Equal("", PrefsStore.GetString(S(450393)));
		}
	}
}
