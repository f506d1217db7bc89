/*
 * Logs the player in through the Facebook SDK, reads their first name, email and up to 100
 * friends, then signs in to a score server with those details and locally stored counters. The
 * friend list is cached in a file and reused only when it holds exactly the current friend ids;
 * otherwise the ids are sent to the server, and its reply is merged back into that cache and into
 * a per-line friends file. logaGF then checks the reply's signature, reconciles coin values and
 * compares the three per-song scores (a, b, c) held locally with the server's, uploading local
 * gains and storing server gains. It moves the "carregandoBar" scale as a progress bar and reports
 * its outcome through the public flags; only deuErro is cleared here, at the start of jogData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Facebook.MiniJSON;

public class FacebookLoginController : MonoBehaviour {
	private String pathGF;
	private musListX lista;
	/// <summary>
	/// Maps a Facebook friend id to a first name, or to "name-gfId" once the server reply or the
	/// cache file supplies the second part.
	/// </summary>
	private Dictionary<string, string> friendsFBeGF = new Dictionary<string, string>();
	/// <summary>
	/// Raw entries from the Graph "friends.data" list, each a Dictionary holding "id" and
	/// "first_name".
	/// </summary>
	private List<object> friendsFB = new List<object>();
	/// <summary>
	/// Server scores from the reply's ptsGF list, keyed "m" + song + difficulty letter, for example
	/// "m7a". They are used when the server id matches idGFAtual and for the account-switch
	/// rewrite.
	/// </summary>
	private Dictionary<string, string> ptsGFArray = new Dictionary<string, string>();
	/// <summary>
	/// Same layout as ptsGFArray but filled from ptsGFd, and read only when outroJog is true.
	/// </summary>
	private Dictionary<string, string> ptsGFdArray = new Dictionary<string, string>();
	public bool deuErro = false;
	public bool deuErroLogin = false;
	public bool deuErroLoginD = false;
	public bool logCorreto = false;
	/// <summary>
	/// Scheme prefix for the two score-server requests in logaGF. testaConLogin builds its own URL
	/// and does not use it.
	/// </summary>
	private string http = "https";
	
	/// <summary>
	/// Invariant number format, so int.Parse of the detail-record fields gives the same result on
	/// every device culture.
	/// </summary>
	private NumberFormatInfo nfi = CultureInfo.InvariantCulture.NumberFormat;
	
	/// <summary>
	/// lista must be on the same GameObject, because logaGF waits on it and reads its rows.
	/// </summary>
	void Start(){
		pathGF = Application.persistentDataPath;
		lista = GetComponent<musListX>();
	}
	
	/// <summary>
	/// When the device reports no reachability, testaConLogin first pings the server and only
	/// starts the login if that request succeeds.
	/// </summary>
	public void CallFBLogin() {
		if (Application.internetReachability != NetworkReachability.NotReachable){	
			FB.Login("public_profile,email,user_friends", LoginCallback);
		} else {
			StartCoroutine(testaConLogin());
		}
	}
	
	/// <summary>
	/// Three outcomes: an SDK error sets deuErroLogin, a login without a session sets
	/// deuErroLoginD, and success stores the user id under an embedded key before starting jogData.
	/// </summary>
	private void LoginCallback(FBResult result) {
		if (result.Error != null) {
			Debug.LogError("Facebook SDK UNITY GF - Error Response:\n" + result.Error);
			deuErroLogin = true;
		} else if (!FB.IsLoggedIn) {
			Debug.Log("Sem permissão do jogador");
			deuErroLoginD = true;
		} else {
			PrefsStore.setPrefsString(EmbeddedStringLoader.GetString(448248), FB.UserId);
			jogData();
		}
	}

	/// <summary>
	/// Public, so it can run again without a new login. It clears deuErro, empties the bar and asks
	/// the Graph API for the profile plus up to 100 friends; the answer goes to UserCallBack.
	/// </summary>
	public void jogData(){
		deuErro = false;
		GameObject.Find("carregandoBar").transform.localScale = new Vector3(0, 1, 1);
		FB.API("me?fields=first_name,email,friends.limit(100).fields(first_name,id)", HttpMethod.GET, UserCallBack);
	}
	
	/// <summary>
	/// Builds friendsId for the server. "1" means nothing needs sending: there is no friends field,
	/// the friend list is empty, or the cache file matches every friend. Otherwise it is a
	/// comma-separated id list. Example: friends 11 and 22 with cache "11-Ann-5/22-Bo-7" give "1"
	/// and keep the cached map. If 22 is replaced by 33, the missing id clears the map and the
	/// result is "11,33", with names only.
	/// </summary>
	private void UserCallBack(FBResult result) {
		if (result.Error != null){
			deuErro = true;
		} else {
			string nome;
			string email;
			string friendsId = "";
			string arqNomeFr = "";
			string friendsAux;
			string arquivoFBtxt;
			
			var dict = Json.Deserialize(result.Text) as Dictionary<string, object>;
			if (dict.ContainsKey("first_name")) {
				nome = dict["first_name"].ToString();
			} else {
				// Fallback name used when the profile has no first_name.
				nome = "eu";
			}
			if (dict.ContainsKey("email")) {
				email = dict["email"].ToString();
			} else {
				email = String.Empty;
			}
			if (dict.ContainsKey("friends")) {
				friendsFB.Clear();
				object friendsDict; 
				if(dict.TryGetValue("friends", out friendsDict)) {
					this.friendsFB.AddRange((List<object>)((Dictionary<string, object>)friendsDict)["data"]);
				}
				if (friendsFBeGF.Count > 0) {
					friendsFBeGF.Clear();
				}
				arqNomeFr = PrefsStore.textoSegurancaC("friends");
				if(FileHelper.FileExists(pathGF+"/data/fb/" + arqNomeFr + ".gf")) {
					arquivoFBtxt = FileHelper.ReadAllText(pathGF + "/data/fb/" + arqNomeFr + ".gf");
					// The cache file holds "fbId-name-gfId" entries joined by "/". Any entry that
					// does not split into exactly three parts is ignored.
					string[] arrayLists = arquivoFBtxt.Split(new string[] {"/"}, StringSplitOptions.None);
					for (int i = 0; i < arrayLists.Length; i++) {
							string[] arrayValue = arrayLists[i].Split(new string[] { "-" }, StringSplitOptions.None);
							if (arrayValue.Length == 3) {
								friendsFBeGF.Add(arrayValue[0], arrayValue[1] + "-" + arrayValue[2]);
							}
					}
					// The cache is trusted only when it has the same number of entries as the
					// fresh list and contains every fresh id; otherwise it is discarded and
					// rebuilt below.
					if (friendsFBeGF.Count == friendsFB.Count) {
						for (int i = 0; i < friendsFB.Count; i++) {
							Dictionary<string, object> friends = (Dictionary<string, object>) friendsFB[i];
							if (!friendsFBeGF.ContainsKey(friends["id"].ToString())) {
								// Setting i to the count ends the loop at the first missing id.
								i = friendsFB.Count;
								friendsFBeGF.Clear();
								friendsId = String.Empty;
							} else {
								friendsId = "1";
							}
						}
					} else {
						friendsFBeGF.Clear();
					}
				}
				
				if (friendsFBeGF.Count == 0) {
					if (friendsFB.Count > 0) {
						friendsFBeGF.Clear();
						for (int i = 0; i < friendsFB.Count; i++) {
							if (friendsId != String.Empty) {
								friendsId += ",";
							}
							Dictionary<string, object> friends = (Dictionary<string, object>) friendsFB[i];
							friendsAux = friends["first_name"].ToString();
							// Removes "-" and "/" from names because they are the field and entry
							// separators of the cache file.
							friendsAux = friendsAux.Replace("-", String.Empty);
							friendsAux = friendsAux.Replace("/", String.Empty);
							// A repeated id is kept only once in the map, but it is still appended
							// to friendsId.
							if (!friendsFBeGF.ContainsKey(friends["id"].ToString())){ 
								friendsFBeGF.Add(friends["id"].ToString(), friendsAux);
							}
							friendsId += friends["id"].ToString();
						}
					} else {
						friendsId = "1";
					}
				}
			} else {
				friendsId = "1";
			}
						
			// Only non-empty values overwrite the stored name and email.
			if (nome != String.Empty) {
				PrefsStore.setPrefsString("fbUserName", nome);
			}
			if (email != String.Empty) {
				PrefsStore.setPrefsString("fbEmail", email);
			}
			StartCoroutine(logaGF(FB.UserId, email, nome, friendsId));
			
		}
	}
	
	/// <summary>
	/// Runs the server sign-in and the score reconciliation. Any failure sets deuErro and stops the
	/// coroutine, leaving logCorreto unset. Each bar step is followed by a one-frame yield so the
	/// UI can redraw.
	/// </summary>
	private IEnumerator logaGF(string idRede, string email, string nome, string friendsId) {
		GameObject.Find("carregandoBar").transform.localScale = new Vector3(0.1f, 1, 1);
		int idGF = PrefsStore.getPrefsInt(EmbeddedStringLoader.GetString(442980));
		WWWForm form = new WWWForm();
		int musLibTT = PrefsStore.getPrefsInt(EmbeddedStringLoader.GetString(442977));
		int coinsTT = PrefsStore.getPrefsInt(EmbeddedStringLoader.GetString(449828));
		int coinsAt = PrefsStore.getPrefsInt(EmbeddedStringLoader.GetString(449826));
		// A stored zero is replaced by 1 and saved, so moedaAt is sent as at least 1.
		if (coinsAt == 0) {
			PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(449826), 1);
			coinsAt = 1;
		}
		form.AddField("idRede", idRede);
		form.AddField("email", email);
		form.AddField("nome", nome);
		form.AddField("rede", "fb");
		form.AddField("idGFAtual", idGF);
		form.AddField("musLib", musLibTT);
		form.AddField("moeda", coinsTT);
		form.AddField("moedaAt", coinsAt);
		// A musListAtu value of 1 sends an empty dataA once and clears the flag. Otherwise it
		// sends the idGravaG value saved at the end of the last sync.
		if (PlayerPrefs.GetInt("musListAtu") == 1) {
			form.AddField("dataA", String.Empty);
			PlayerPrefs.SetInt("musListAtu", 0);
		} else {
			form.AddField("dataA", PrefsStore.getPrefsString("idGravaG"));
		}
		form.AddField("friends", friendsId);
		// Computed over idRede, email, idGF, musLibTT, coinsTT and coinsAt joined by "-", so
		// changing any of these fields or their order changes the value.
		form.AddField("Seg", PrefsStore.textoSegurancaC(idRede + "-" + email + "-" + idGF + "-" + musLibTT + "-" + coinsTT + "-" + coinsAt));
			
		WWW requisicao = new WWW(http + "://www.scoreserver.example/mobile/asp/v2/inicial.asp", form);

		yield return requisicao;

		if (!String.IsNullOrEmpty(requisicao.error)){
			deuErro = true;
			yield break;
		}

		GameObject.Find("carregandoBar").transform.localScale = new Vector3(0.15f, 1, 1);
		yield return null;
				
		IDictionary dict = Json.Deserialize(requisicao.text) as IDictionary;
		
		if (dict == null){
			deuErro = true;
			yield break;
		}
		
		// All eleven keys must be present; a single missing key aborts before anything is parsed
		// or stored.
		if (!dict.Contains("id") || !dict.Contains("musLib") || !dict.Contains("ptsGF") || !dict.Contains("ptsGFd") || !dict.Contains("idGFAtual") || !dict.Contains("dataI") || !dict.Contains("friendsGF") || !dict.Contains("seg") || !dict.Contains("dataS") || !dict.Contains("moeda") || !dict.Contains("moedaAt")) {
			deuErro = true;
			yield break;
		}

		int id = int.Parse(dict["id"].ToString());	
		int musLib = int.Parse(dict["musLib"].ToString());
		string ptsGF = dict["ptsGF"].ToString();
		string ptsGFd = dict["ptsGFd"].ToString();
		string friendsGF = dict["friendsGF"].ToString();
		int idGFAtual = int.Parse(dict["idGFAtual"].ToString());
		string seg = dict["seg"].ToString();
		int dataI = int.Parse(dict["dataI"].ToString());
		string dataS = dict["dataS"].ToString();
		int moedaS = int.Parse(dict["moeda"].ToString());
		int moedaAtS = int.Parse(dict["moedaAt"].ToString());
			
		string friendsTxt = "";
		string friendsLst = "";
		int i = 0;
			
		// A friendsGF of "", "1" or "0" leaves both friend files untouched, and so does a missing
		// data/fb directory.
		if (friendsGF == "" || friendsGF == "1" || friendsGF == "0") {
				
		} else if (DirectoryHelper.DirectoryExists(pathGF + "/data/fb")) {
			
			// The server sends "fbId-gfId" pairs joined by "/". Each matching map entry gains
			// "-gfId"; for example {11:"Ann"} with "11-5" becomes {11:"Ann-5"}.
			string[] arrayLists = friendsGF.Split(new string[] { "/" }, StringSplitOptions.None);
			for (i = 0; i < arrayLists.Length; i++) {
					string[] arrayValue = arrayLists[i].Split(new string[] { "-" }, StringSplitOptions.None);
					if (friendsFBeGF.ContainsKey(arrayValue[0])) {
						friendsFBeGF[arrayValue[0]] = friendsFBeGF[arrayValue[0]] + "-" + arrayValue[1];
					}
			}
			
			// Only entries that gained a second part, shown by the "-", are written, so friends
			// without a server match drop out of both files.
			foreach (KeyValuePair<string, string> entry in friendsFBeGF) {
				if (entry.Value.IndexOf("-") != -1) {
					if (friendsTxt != String.Empty) {
						friendsTxt += "/";
					}
					friendsTxt += entry.Key + "-" + entry.Value;
					// GameStatus.LoadFriends reads them as "fbId:name:gfId", one a line.
					friendsLst += entry.Key + ":" + entry.Value.Replace("-", ":") + Environment.NewLine;
				}
			}
			string arqNomeFr = PrefsStore.textoSegurancaC("friends");
			FileHelper.WriteAllText(pathGF+"/data/fb/" + arqNomeFr + ".gf", friendsTxt);
			if (!DirectoryHelper.DirectoryExists(pathGF + "/fotosfb")) {
				DirectoryHelper.CreateDirectory(pathGF + "/fotosfb");
			}
			// The file name comes from PrefsStore.Md5 of a fixed string, so readers must build it
			// the same way.
			FileHelper.WriteAllText(pathGF + "/fotosfb/" + PrefsStore.Md5("lmso") + ".txt", friendsLst);
		}
		
		// The comparison ignores case. It runs after the friend files are written but before any
		// coin or score change, so a mismatch leaves those untouched.
		if (PrefsStore.textoSegurancaC(id + "-" + musLib + "-" + ptsGF + "-" + ptsGFd + "-" + idGFAtual + "-" + moedaS).ToUpper() != seg.ToUpper()) {
			deuErro = true;
			yield break;
		}
		// If the server account differs from idGFAtual, or the id saved in CounterStore does, the
		// server's coin values overwrite the local ones. Otherwise they are taken only when
		// moedaAt is higher, or equal with a higher moeda. Example: local 3/50 against server 3/80
		// takes the server's values, and against server 2/999 keeps the local ones.
		if (id != idGFAtual || CounterStore.getPrefsIntP(EmbeddedStringLoader.GetString(442980)) != idGFAtual) {
			PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(449828), moedaS);
			PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(449826), moedaAtS);
			PrefsStore.setPrefsInt("coinsAtD", moedaAtS);
		} else {
			if (PrefsStore.getPrefsInt(EmbeddedStringLoader.GetString(449826)) < moedaAtS || (PrefsStore.getPrefsInt(EmbeddedStringLoader.GetString(449826)) == moedaAtS && PrefsStore.getPrefsInt(EmbeddedStringLoader.GetString(449828)) < moedaS)) {
				PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(449826), moedaAtS);
				PrefsStore.setPrefsInt("coinsAtD", moedaAtS);
				PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(449828), moedaS);
			}
		}
		
		// dataI equal to 1 skips all score syncing and finishes at once.
		if (dataI == 1) {
			GameObject.Find("carregandoBar").transform.localScale = new Vector3(0.4f, 1, 1);
			yield return null;
			finalizaLogaGF(id, musLib);
			yield break;
		}
		GameObject.Find("carregandoBar").transform.localScale = new Vector3(0.2f, 1, 1);
		yield return null;
		
		// ptsGF is "song-a-b-c" entries joined by "/", or "0" for none. "7-100-0-250" gives
		// m7a=100, m7b=0 and m7c=250, and a repeated song keeps its first entry.
		if (ptsGFArray.Count > 0) {
			ptsGFArray.Clear();
		}
		if (ptsGF != "0") {
			string[] arrayLists = ptsGF.Split(new string[] { "/" }, StringSplitOptions.None);
			for (i = 0; i < arrayLists.Length; i++) {
					string[] arrayValue = arrayLists[i].Split(new string[] { "-" }, StringSplitOptions.None);
					if (!ptsGFArray.ContainsKey("m" + arrayValue[0] + "c")) {
						ptsGFArray.Add("m" + arrayValue[0] + "a", arrayValue[1]);
						ptsGFArray.Add("m" + arrayValue[0] + "b", arrayValue[2]);
						ptsGFArray.Add("m" + arrayValue[0] + "c", arrayValue[3]);
					}
			}
		}

		GameObject.Find("carregandoBar").transform.localScale = new Vector3(0.3f, 1, 1);
		yield return null;
		
		if (ptsGFdArray.Count > 0) {
			ptsGFdArray.Clear();
		}
		if (ptsGFd != "0") {
			string[] arrayLists = ptsGFd.Split(new string[] { "/" }, StringSplitOptions.None);
			for (i = 0; i < arrayLists.Length; i++) {
					string[] arrayValue = arrayLists[i].Split(new string[] { "-" }, StringSplitOptions.None);
					if (!ptsGFdArray.ContainsKey("m" + arrayValue[0] + "c")) {
						ptsGFdArray.Add("m" + arrayValue[0] + "a", arrayValue[1]);
						ptsGFdArray.Add("m" + arrayValue[0] + "b", arrayValue[2]);
						ptsGFdArray.Add("m" + arrayValue[0] + "c", arrayValue[3]);
					}
			}
		}
		
		GameObject.Find("carregandoBar").transform.localScale = new Vector3(0.35f, 1, 1);
		yield return null;
		
		// The row count and the song ids in column 5 come from lista, so the loop below must wait
		// until it has loaded and finished its remote check.
		while (!this.lista.IsLoaded() || !this.lista.IsRemoteCheckDone()) {
			yield return null;
		}
		
		// outroJog is true when the server's id differs from idGFAtual, which makes ptsGFServer
		// read the ptsGFd scores. musLibA is musLib in both branches.
		bool outroJog = false;
		int musLibA;
		if (id == idGFAtual) {
			outroJog = false;
			musLibA = musLib;
		} else {
			outroJog = true;
			musLibA = musLib;
		}
		
		// When CounterStore has no saved id yet, idGFAtual is adopted, followed by the no-argument
		// setPrefsIntP call that follows the other CounterStore writes here.
		if (CounterStore.getPrefsIntP(EmbeddedStringLoader.GetString(442980)) == 0) {
			CounterStore.setPrefsIntP(EmbeddedStringLoader.GetString(442980), idGFAtual);
			CounterStore.setPrefsIntP();
		}
		
		string ptsApar = "";
		string insere = "";
		string atualiza = "";
		string insereMais = "";
		float tamanhoBar = 0;
		
		bool musInfoBloq = false;
		
		int tamanho;
		// Number of songs to compare. A musLibA of 0 gives 4 rows for the same player and every
		// row otherwise; any other value is capped at the row count. For example, 10 with 25 rows
		// gives 10, and 40 gives 25.
		if (musLibA == 0) {
			if (!outroJog) {
				tamanho = 4;
			} else {
				tamanho = this.lista.GetRowCount();
			}
		} else {
			if (musLibA < this.lista.GetRowCount()) {
				tamanho = musLibA;
			} else {
				tamanho = this.lista.GetRowCount();
			}
		}
		
		int pontosAs;
		int pontosBs;
		int pontosCs;
				
		for (i = 0; i < tamanho; i++) {
			int pontosA = CounterStore.getPrefsIntP(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(22549));
			int pontosB = CounterStore.getPrefsIntP(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(438240));
			int pontosC = CounterStore.getPrefsIntP(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(7024));
			
			pontosAs = ptsGFServer(outroJog, this.lista.GetCell(i, 5), "a");
			pontosBs = ptsGFServer(outroJog, this.lista.GetCell(i, 5), "b");
			pontosCs = ptsGFServer(outroJog, this.lista.GetCell(i, 5), "c");
			
			// Every fifth row moves the bar between 0.35 and 0.8. With i=10 and tamanho=25:
			// integer (10*100)/25 is 40, 0.45*40/100 is 0.18, so the scale is 0.53.
			if ((i % 5) == 0) {
				tamanhoBar = (0.45f * (((i * 100) / tamanho)) / 100);
				GameObject.Find("carregandoBar").transform.localScale = new Vector3(0.35f + tamanhoBar, 1, 1);
				yield return null;
			}
			
			if (pontosA + pontosB + pontosC != pontosAs + pontosBs + pontosCs) {
				// The server has no score for this song, so the whole local row goes into insere
				// as "song-a-b-c". A detail record with field 5 above 0 is also attached to
				// insereMais.
				if ((pontosA + pontosB + pontosC > 0) && (pontosAs + pontosBs + pontosCs == 0)) {
						if (pontosA > 0) {
							string musInfo = PrefsStore.getPrefsString(EmbeddedStringLoader.GetString(450377) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(22549));
							if (musInfo != String.Empty){
								string[] arrayMusInfo = musInfo.Split(new string[] { EmbeddedStringLoader.GetString(36909) }, StringSplitOptions.None);
								// A detail record must have 10 fields, with field 0 the song,
								// field 1 the difficulty and field 2 equal to the stored score. If
								// it doesn't match, musInfoBloq keeps the song out of the upload.
								// Records whose field 5 is above 0 are attached to insereMais,
								// joined by "//".
								if (arrayMusInfo.Length == 10) {	
									if (int.Parse(arrayMusInfo[2], this.nfi) == pontosA && arrayMusInfo[0] == this.lista.GetCell(i, 5) && arrayMusInfo[1] == EmbeddedStringLoader.GetString(22549)) {
										if (int.Parse(arrayMusInfo[5], this.nfi) > 0) {
											if (insereMais != String.Empty) {
												insereMais += "//";
											}
											insereMais += musInfo;
										}
									} else {
										musInfoBloq = true;
									}
								}
							}
						}
						// Once an earlier difficulty has blocked the song, the B and C checks are
						// skipped.
						if (!musInfoBloq && pontosB > 0) {
							string musInfo = PrefsStore.getPrefsString(EmbeddedStringLoader.GetString(450377) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(438240));
							if (musInfo != String.Empty){
								string[] arrayMusInfo = musInfo.Split(new string[] { EmbeddedStringLoader.GetString(36909) }, StringSplitOptions.None);
								if (arrayMusInfo.Length == 10) {	
									if (int.Parse(arrayMusInfo[2], this.nfi) == pontosB && arrayMusInfo[0] == this.lista.GetCell(i, 5) && arrayMusInfo[1] == EmbeddedStringLoader.GetString(438240)) {
										if (int.Parse(arrayMusInfo[5], this.nfi) > 0) {
											if (insereMais != String.Empty) {
												insereMais += "//";
											}
											insereMais += musInfo;
										}
									} else {
										musInfoBloq = true;
									}
								}
							}
						}
						if (!musInfoBloq && pontosC > 0) {
							string musInfo = PrefsStore.getPrefsString(EmbeddedStringLoader.GetString(450377) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(7024));
							if (musInfo != String.Empty) {
								string[] arrayMusInfo = musInfo.Split(new string[] { EmbeddedStringLoader.GetString(36909) }, StringSplitOptions.None);
								if (arrayMusInfo.Length == 10) {	
									if (int.Parse(arrayMusInfo[2], this.nfi) == pontosC && arrayMusInfo[0] == this.lista.GetCell(i, 5) && arrayMusInfo[1] == EmbeddedStringLoader.GetString(7024)) {
										if (int.Parse(arrayMusInfo[5], this.nfi) > 0) {
											if (insereMais != String.Empty) {
												insereMais += "//";
											}
											insereMais += musInfo;
										}
									} else {
										musInfoBloq = true;
									}
								}
							}
						}
					if (!musInfoBloq) {
						if (insere != String.Empty) {
							insere += "/";
						}
						insere += this.lista.GetCell(i, 5) + "-" + pontosA + "-" + pontosB + "-" + pontosC;
					}
					// Reset for each song, so a block affects only the current row.
					musInfoBloq = false;
				} else if (pontosAs + pontosBs + pontosCs > 0) {
					int pontosAt;
					if (pontosA > pontosAs){
						pontosAt = pontosA;
					} else {
						pontosAt = pontosAs;
					}
					int pontosBt;
					if (pontosB > pontosBs){
						pontosBt = pontosB;
					} else {
						pontosBt = pontosBs;
					}
					int pontosCt;
					if (pontosC > pontosCs){
						pontosCt = pontosC;
					} else {
						pontosCt = pontosCs;
					}
	
					// True only when at least one local score beats the server's. Detail records
					// are checked only for the difficulties whose maximum came from the local
					// side.
					if (pontosAs + pontosBs + pontosCs < pontosAt + pontosBt + pontosCt) {
						if ((pontosA > 0) && (pontosA == pontosAt) && (pontosAs != pontosAt)) {
							string musInfo = PrefsStore.getPrefsString(EmbeddedStringLoader.GetString(450377) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(22549));
							if (musInfo != String.Empty){
								string[] arrayMusInfo = musInfo.Split(new string[] { EmbeddedStringLoader.GetString(36909) }, StringSplitOptions.None);
								if (arrayMusInfo.Length == 10) {	
									if (int.Parse(arrayMusInfo[2], this.nfi) == pontosA && arrayMusInfo[0] == this.lista.GetCell(i, 5) && arrayMusInfo[1] == EmbeddedStringLoader.GetString(22549)) {
										if (int.Parse(arrayMusInfo[5], this.nfi) > 0) {
											if (insereMais != String.Empty) {
												insereMais += "//";
											}
											insereMais += musInfo;
										}
									} else {
										musInfoBloq = true;
									}
								}
							}
						}
						if ((!musInfoBloq) && (pontosB > 0) && (pontosB == pontosBt) && (pontosBs != pontosBt)) {
							string musInfo = PrefsStore.getPrefsString(EmbeddedStringLoader.GetString(450377) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(438240));
							if (musInfo != String.Empty){
								string[] arrayMusInfo = musInfo.Split(new string[] { EmbeddedStringLoader.GetString(36909) }, StringSplitOptions.None);
								if (arrayMusInfo.Length == 10) {	
									if (int.Parse(arrayMusInfo[2], this.nfi) == pontosB && arrayMusInfo[0] == this.lista.GetCell(i, 5) && arrayMusInfo[1] == EmbeddedStringLoader.GetString(438240)) {
										if (int.Parse(arrayMusInfo[5], this.nfi) > 0) {
											if (insereMais != String.Empty) {
												insereMais += "//";
											}
											insereMais += musInfo;
										}
									} else {
										musInfoBloq = true;
									}
								}
							}
						}
						if ((!musInfoBloq) && (pontosC > 0) && (pontosC == pontosCt) && (pontosCs != pontosCt)) {
							string musInfo = PrefsStore.getPrefsString(EmbeddedStringLoader.GetString(450377) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(7024));
							if (musInfo != String.Empty){
								string[] arrayMusInfo = musInfo.Split(new string[] { EmbeddedStringLoader.GetString(36909) }, StringSplitOptions.None);
								if (arrayMusInfo.Length == 10) {	
									if (int.Parse(arrayMusInfo[2], this.nfi) == pontosC && arrayMusInfo[0] == this.lista.GetCell(i, 5) && arrayMusInfo[1] == EmbeddedStringLoader.GetString(7024)) {
										if (int.Parse(arrayMusInfo[5], this.nfi) > 0) {
											if (insereMais != String.Empty) {
												insereMais += "//";
											}
											insereMais += musInfo;
										}
									} else {
										musInfoBloq = true;
									}
								}
							}
						}
						if (!musInfoBloq) {
							if (atualiza != String.Empty) {
								atualiza += "/";
							}
							atualiza += this.lista.GetCell(i, 5) + "-" + pontosAt + "-" + pontosBt + "-" + pontosCt;
						} 
					}
					
					musInfoBloq = false;
					// For the same player, any higher server score replaces the local one in both
					// stores. A new ten-field detail record is written: the song, a difficulty
					// letter, the score and seven zeros. Its field 5 is 0, so it is not attached
					// to insereMais later.
					if (!outroJog) {
						if (pontosAs > pontosA) {
							PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(22549), pontosAs);
							CounterStore.setPrefsIntP(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(22549), pontosAs);
							String musInfo = this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(36909);
							musInfo += "a" + EmbeddedStringLoader.GetString(36909);
							musInfo += String.Join(EmbeddedStringLoader.GetString(36909), pontosAs, 0, 0, 0, 0, 0, 0, 0);
							PrefsStore.setPrefsString(EmbeddedStringLoader.GetString(450377) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(22549), musInfo);
						}
						if (pontosBs > pontosB) {
							PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(438240), pontosBs);
							CounterStore.setPrefsIntP(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(438240), pontosBs);
							String musInfo = this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(36909);
							musInfo += "b" + EmbeddedStringLoader.GetString(36909);
							musInfo += String.Join(EmbeddedStringLoader.GetString(36909), pontosBs, 0, 0, 0, 0, 0, 0, 0);
							PrefsStore.setPrefsString(EmbeddedStringLoader.GetString(450377) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(438240), musInfo);
						}
						if (pontosCs > pontosC) {
							PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(7024), pontosCs);
							CounterStore.setPrefsIntP(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(7024), pontosCs);
							String musInfo = this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(36909);
							musInfo += "c" + EmbeddedStringLoader.GetString(36909);
							musInfo += String.Join(EmbeddedStringLoader.GetString(36909), pontosCs, 0, 0, 0, 0, 0, 0, 0);
							PrefsStore.setPrefsString(EmbeddedStringLoader.GetString(450377) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(7024), musInfo);
						}
					}
					CounterStore.setPrefsIntP();
				}
			}
			
			pontosA = 0;
			pontosB = 0;
			pontosC = 0;
			
			pontosAs = 0;
			pontosBs = 0;
			pontosCs = 0;
		}
		// An empty list becomes "0", so ptsApar is "0//0" when there is nothing to upload.
		if (insere == String.Empty) {
			insere = "0";
		}
		if (atualiza == String.Empty) {
			atualiza = "0";
		}
		if (insereMais == String.Empty) {
			insereMais = "0";
		}
		
		ptsApar = insere + "//" + atualiza;
		GameObject.Find("carregandoBar").transform.localScale = new Vector3(0.8f, 1, 1);
		yield return null;
		// The upload is sent only when something changed and the id saved in CounterStore equals
		// idGFAtual. Its reply text replaces dataS.
		if (ptsApar != "0//0" && CounterStore.getPrefsIntP(EmbeddedStringLoader.GetString(442980)) == idGFAtual){
			WWWForm formD = new WWWForm();
			formD.AddField("idGFAtual", idGFAtual);
			formD.AddField("ptsApar", ptsApar);
			formD.AddField("ptsInsere", insereMais);
			formD.AddField("Seg", PrefsStore.textoSegurancaC(idGFAtual + "-" + ptsApar + "-" + insereMais));
			WWW requisicaoD = new WWW(http + "://www.scoreserver.example/mobile/asp/v2/atualiza.asp", formD);
			yield return requisicaoD;
			if (!String.IsNullOrEmpty(requisicaoD.error)){
				deuErro = true;
				yield break;
			}
			dataS = requisicaoD.text;
		}
		// Saved here and sent back as dataA on the next sign-in, unless musListAtu forces an empty
		// value.
		PrefsStore.setPrefsString("idGravaG", dataS);
		
		// Account switch: every row's local scores are overwritten with the ptsGF values. Songs
		// missing on the server are written as 0. The new id is then saved, and the bar goes from
		// 0.8 to 1.
		if (id != idGFAtual || CounterStore.getPrefsIntP(EmbeddedStringLoader.GetString(442980)) != idGFAtual) {
			pontosAs = 0;
			pontosBs = 0;
			pontosCs = 0;
			tamanho = this.lista.GetRowCount();
			for (i = 0; i < tamanho; i++) {
				if ((i % 5) == 0) {
					tamanhoBar = (0.2f * (((i * 100) / tamanho)) / 100);
					GameObject.Find("carregandoBar").transform.localScale = new Vector3(0.8f + tamanhoBar, 1, 1);
					yield return null;
				}
				pontosAs = ptsGFServer(false, this.lista.GetCell(i, 5), "a");
				pontosBs = ptsGFServer(false, this.lista.GetCell(i, 5), "b");
				pontosCs = ptsGFServer(false, this.lista.GetCell(i, 5), "c");
				
				PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(22549), pontosAs);
				CounterStore.setPrefsIntP(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(22549), pontosAs);
				
				PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(438240), pontosBs);
				CounterStore.setPrefsIntP(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(438240), pontosBs);
				
				PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(7024), pontosCs);
				CounterStore.setPrefsIntP(EmbeddedStringLoader.GetString(447623) + this.lista.GetCell(i, 5) + EmbeddedStringLoader.GetString(7024), pontosCs);
			}
			CounterStore.setPrefsIntP(EmbeddedStringLoader.GetString(442980), id);
			CounterStore.setPrefsIntP();
		}
		
		GameObject.Find("carregandoBar").transform.localScale = new Vector3(1, 1, 1);
		yield return null;
		finalizaLogaGF(id, musLib);
	}
	
	/// <summary>
	/// Reached by both the dataI shortcut and the full sync. It stores the id and musLib, sets an
	/// embedded flag key to "true", reloads friends, raises logCorreto and saves the current UTC
	/// time as a binary string in attFB.
	/// </summary>
	private void finalizaLogaGF(int id, int musLib){
		GameObject.Find("carregandoBar").transform.localScale = new Vector3(0, 1, 1);
		GameObject.Find("configId").guiText.text = "ID: " + id;
		PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(442980), id);
		PrefsStore.setPrefsInt(EmbeddedStringLoader.GetString(442977), musLib);
		PrefsStore.setPrefsString(EmbeddedStringLoader.GetString(450393), "true");
		GameStatus.ReloadFriends();
		logCorreto = true;
		PlayerPrefs.SetString("attFB", System.DateTime.UtcNow.ToBinary().ToString());
	}
	
	/// <summary>
	/// Looks up "m" + mus + dif in the server table chosen by outroJog, returning 0 when the song
	/// or difficulty is absent. For example ("7", "c") gives 250 for the ptsGF example above.
	/// </summary>
	private int ptsGFServer(bool outroJog, string mus, string dif) {
		if (!outroJog) {
			if (ptsGFArray.ContainsKey("m" + mus + dif)){
				return int.Parse(ptsGFArray["m" + mus + dif]);
			} else {
				return 0;
			}
		} else {
			if (ptsGFdArray.ContainsKey("m" + mus + dif)){
				return int.Parse(ptsGFdArray["m" + mus + dif]);
			} else {
				return 0;
			}
		}
	}
	
	/// <summary>
	/// Waits frame by frame for the server to answer. An error sets deuErroLoginD, the same flag as
	/// a refused permission; otherwise it starts the Facebook login.
	/// </summary>
	IEnumerator testaConLogin(){
		WWW www = new WWW("http://www.scoreserver.example/mobile/asp/on.asp");
		while(!www.isDone){
			yield return null;
		}
		if (!String.IsNullOrEmpty(www.error)){
			deuErroLoginD = true;
			yield break;
		}
		FB.Login("public_profile,email,user_friends", LoginCallback);
	}
}
