/*
 * Keeps one persistent instance and, in static dictionaries, a friend table read from a text file
 * plus textures cached by id. Start keeps the first instance across scene loads, destroys the game
 * object of any later one, and loads the table. LoadFriends reads from persistentDirArq, which
 * Start sets, so it relies on Start having run. Lookups go from one key through idsFriends to
 * friendsFB, and GetCacheAgeMinutes reports how old a hashed file under persistentDataPath is.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;


public class GameStatus : MonoBehaviour {

	private static bool siExisteGameStatus = false;
	private static string persistentDirArq;
	public static GameStatus Instance;
	private static Dictionary<string, string> friendsFB = new Dictionary<string, string>();
	private static Dictionary<string, string> idsFriends = new Dictionary<string, string>();
	private static Dictionary<string, Texture> fotosFriends = new Dictionary<string, Texture>();
	private void Start(){
		persistentDirArq = Application.persistentDataPath;
		if (siExisteGameStatus == true) {
			Destroy (this.gameObject);
		} else {
			Instance = this;
			siExisteGameStatus = true;
			DontDestroyOnLoad (this);
			LoadFriends ();
		}
	}
	public static void LoadFriends(){
		int idExtra = PrefsStore.GetInt ("022f831c846cb25e2185de379f3b2f0b");
		string mdxx = PrefsStore.GetString ("lthg");
		string extraProfile1 = PrefsStore.GetString ("F09B04A690BAF7FA93EF668A7C31B86F");
		friendsFB.Clear ();
		idsFriends.Clear ();
		string myId = PrefsStore.Md5 ("lmso");
		if (FileHelper.FileExists (persistentDirArq + "/fotosfb/" + myId + ".txt") == true) {
			string leitura = FileHelper.ReadAllText (persistentDirArq + "/fotosfb/" + myId + ".txt");
			// Each line must have exactly three colon-separated fields; other lines are skipped.
			// For example, "a:b:c" maps a to b in friendsFB and c to a in idsFriends, while
			// "a:b:c:d" is ignored.
			string[] parses = leitura.Split (new string[] {Environment.NewLine}, StringSplitOptions.None);
			for (int i = 0; i < parses.Length; i++) {
				string[] parsesAux = parses [i].Split (new string[] {":"}, StringSplitOptions.None);
				if (parsesAux.Length == 3) {
					// A repeated first or third field replaces the earlier entry.
					friendsFB[parsesAux[0]] = parsesAux[1];
					idsFriends[parsesAux[2]] = parsesAux[0];
				}
			}
		}
		// Set after the file is read, so this entry exists even when there is no file, and it
		// replaces a file entry with the same key.
		friendsFB[mdxx] = extraProfile1;
		idsFriends[idExtra.ToString ()] = mdxx;
	}
	/// <summary>
	/// Called when a login finishes: reloads the signed-in player's friends.
	/// </summary>
	public static void ReloadFriends(){
		LoadFriends ();
	}
	/// <summary>
	/// Returns the idsFriends keys joined by commas in the dictionary's enumeration order, e.g.
	/// "7,12"; an empty table gives an empty string.
	/// </summary>
	public static string JoinFriendIds(){
		string pesqId = string.Empty;
		foreach (KeyValuePair<string, string> pessoa in idsFriends) {
			if (pesqId != string.Empty) {
				pesqId += ",";
			}
			pesqId += pessoa.Key;
		}
		return pesqId;
	}
	/// <summary>
	/// Two-step lookup that reuses mdIda for the first result. A miss in idsFriends leaves the
	/// empty string, but a miss in friendsFB makes TryGetValue set the result to null.
	/// </summary>
	public static string GetFriendName(string mdIda){
		string oFacebookId = string.Empty;
		if (mdIda != null) {
			if (idsFriends.TryGetValue (mdIda, out mdIda)) {
				friendsFB.TryGetValue (mdIda, out oFacebookId);
			}
		}
		return oFacebookId;
	}
	public static string GetFriendNameByFbId(string oFacebookId){
		string retorno = string.Empty;
		if (oFacebookId != null) {
			// A missing key makes TryGetValue write null, so a miss returns null while a null
			// argument returns an empty string; friendIdFB behaves the same way.
			friendsFB.TryGetValue (oFacebookId, out retorno);
		}
		return retorno;
	}
	public static string friendIdFB(string idGF){
		string retorno = string.Empty;
		if (idGF != null) {
			idsFriends.TryGetValue(idGF, out retorno);
		}
		return retorno;
	}
	public static void CacheTexture(string idfb, Texture foto){
		if ((idfb != null) && (foto != null)) {
			// The first texture stored for an id is kept; later ones, and null ids or textures,
			// are ignored.
			if (fotosFriends.ContainsKey (idfb) == false) {
				fotosFriends.Add (idfb, foto);
			}
		}
	}
	public static Texture GetCachedTexture(string idfb){
		if (idfb != null) {
			if (fotosFriends.ContainsKey (idfb) == true) {
				return fotosFriends [idfb];
			} else {
				return null;
			}
		} else {
			return null;
		}
	}
	/// <summary>
	/// Returns the minutes since the file was last written, or 1440 when the file is missing, when
	/// it is a day or more old, or when liberacao is null and tipIda is not 2. For example, 2 h 5
	/// min gives 125, while 1 day 3 h gives 1440; seconds are dropped.
	/// </summary>
	public static int GetCacheAgeMinutes(string liberacao, int tipIda, string fbIda){
		int minutosAnt = 1440;
		string hashLib = string.Empty;
		if ((liberacao == null) && (tipIda != 2)) {
			return minutosAnt;
		}
		// tipIda picks what is hashed into the file name: 0 uses liberacao and fbIda, 1 only
		// liberacao, 2 only fbIda.
		if (tipIda == 0) {
			hashLib = PrefsStore.Md5 (EmbeddedStringLoader.GetString(443695) + liberacao + fbIda);
		} else if (tipIda == 1) {
			hashLib = PrefsStore.Md5 (EmbeddedStringLoader.GetString(443752) + liberacao);
		} else if (tipIda == 2) {
			hashLib = PrefsStore.Md5 (EmbeddedStringLoader.GetString(443880) + fbIda);
		}
		if (FileHelper.FileExists (Application.persistentDataPath + EmbeddedStringLoader.GetString(448230) + hashLib + EmbeddedStringLoader.GetString(447639)) == true) {
			FileInfo fileInfo = new FileInfo(Application.persistentDataPath + EmbeddedStringLoader.GetString(448230) + hashLib + EmbeddedStringLoader.GetString(447639));
			System.TimeSpan tempoDif = DateTime.UtcNow - fileInfo.LastWriteTimeUtc;
			if (tempoDif.Days == 0) {
				minutosAnt = (tempoDif.Hours*60) + tempoDif.Minutes;
			}
		}
		return minutosAnt;
	}
}
