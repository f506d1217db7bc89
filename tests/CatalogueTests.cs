using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using Xunit;

public class CatalogueTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	[Fact]
	public void TitleLoadsTheBuiltInListAndDownloadsTheServersNewerList()
	{
		using GameServer server = new GameServer();
		Run.Start(server.Url);
		// The last check was at another minute, so the game's once-a-minute throttle lets this one run.
		PlayerPrefs.SetInt(S(399421), (DateTime.Now.Minute + 30) % 60);
		musListX list = GameObject.Find(TitleScene.Name).GetComponent<musListX>();
		Run.Steps("frames 1");
		Assert.True(list.IsLoaded());
		Assert.Equal(191, list.GetRowCount());
		Assert.False(list.IsRemoteCheckDone());
		Run.Steps("frames 30");
		// The server's version (stubs/server/files/catalogue-version.txt) is above 314: the list was
		// downloaded and cached, encrypted as CatalogueCipher reads it.
		string cache = Application.persistentDataPath + S(447640) + PrefsStore.Md5(S(399408)) + S(447639);
		string plain;
		new CatalogueCipher().Decrypt(File.ReadAllText(cache), S(447679), out plain);
		Assert.Contains("<" + S(448330) + ">", plain);
		// It is read back through WWW(S(447654) + path); that prefix is a hidden string, so the read
		// goes to the server and fails: the game falls back to the built-in list and forgets the version.
		Assert.True(list.IsRemoteCheckDone());
		Assert.Equal(0, PlayerPrefs.GetInt(S(399403)));
		Assert.Equal(191, list.GetRowCount());
	}

	[Fact]
	public void ACachedListThatIsNotWellFormedXmlFallsBackToTheBuiltInList()
	{
		// A cut-off cached list that still holds both markers, encrypted as CatalogueCipher reads it.
		string plain = "<" + S(448330) + "><row " + S(406581) + "=\"1\" " + S(406731) + "=\"1\"";
		string cipher;
		using (Aes aes = Aes.Create())
		{
			aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(S(447679)));
			byte[] iv = new byte[16];
			cipher = Convert.ToBase64String(iv.Concat(aes.EncryptCbc(Encoding.UTF8.GetBytes(plain), iv)).ToArray());
		}
		// The cache is read through WWW(S(447654) + path), which goes to the server: this one answers it with the file.
		using (HttpListener http = Run.Serve(path => path.StartsWith("/" + S(447654)) ? cipher : "", out string url))
		{
			Run.Start(url);
			// A saved version above the built-in 314 with its cache file: Start loads the cache.
			PlayerPrefs.SetInt(S(399403), 320);
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(Application.persistentDataPath + S(447640) + PrefsStore.Md5(S(399408)) + S(447639), cipher);
			musListX list = GameObject.Find(TitleScene.Name).GetComponent<musListX>();
			Run.Steps("seconds 1");

			Assert.True(list.IsLoaded());
			Assert.Equal(191, list.GetRowCount());
			Assert.Equal(0, PlayerPrefs.GetInt(S(399403)));
			Assert.True(list.IsRemoteCheckDone());
		}
	}

	[Fact]
	public void LcgRandomStaysWithinMinAndMax()
	{
		// LcgRandom is internal to the game's assembly.
		Type type = typeof(inicio).Assembly.GetType("LcgRandom");
		object random = Activator.CreateInstance(type, 12345);
		MethodInfo next = type.GetMethod("Next");
		for (int i = 0; i < 100; i++)
			Assert.InRange((int)next.Invoke(random, new object[] { 10, 20 }), 10, 19);
	}
}
