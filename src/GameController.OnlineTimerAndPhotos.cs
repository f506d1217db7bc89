/*
 * Two coroutines on the controller. ResultsLoop ticks once per second, counting OpponentCount down
 * and writing the remaining count into a label chosen by LastMessage and Language. At zero it
 * clears IsConnected, sends a Connection command picked by LastMessage and ends; it ends early
 * when LastMessage is empty, or when IsWaiting is set in either of two message states.
 * carregarFoto resolves a picture for an id through the texture cache in GameStatus, filling it
 * from ServerUrl or from a copy on disk under persistentDataPath, and puts the result or mpFoto
 * into a RawImage found by name.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class GameController : MonoBehaviour {

	private IEnumerator ResultsLoop (){
		while (true) {
			// The zero check runs before the decrement, so a count of 3 on entry gives three
			// one-second ticks (3 to 2, 2 to 1, 1 to 0) and the command is sent on the fourth
			// pass.
			if (OpponentCount <= 0) {
				IsConnected = false;
				if (LastMessage == EmbeddedStringLoader.GetString (442616)) {
					Connection.SendCommand(EmbeddedStringLoader.GetString (442598), EmbeddedStringLoader.GetString (41888), string.Empty, string.Empty, string.Empty, string.Empty);
				} else if (LastMessage == EmbeddedStringLoader.GetString (449994)) {
					Connection.SendCommand(EmbeddedStringLoader.GetString (442598), EmbeddedStringLoader.GetString (41894), string.Empty, string.Empty, string.Empty, string.Empty);
				}
				yield break;
			}
			if (LastMessage == string.Empty) {
				yield break;
			}
			// The decrement also runs when LastMessage matches neither message, so the countdown
			// continues without any label update.
			OpponentCount--;
			if ((LastMessage == EmbeddedStringLoader.GetString (442616)) || (LastMessage == EmbeddedStringLoader.GetString (449994))) {
				// When IsWaiting is set the loop leaves through the fade instead, so the
				// zero-count command is not sent.
				if (IsWaiting) {
					Connection.SendCommand(EmbeddedStringLoader.GetString (442598), EmbeddedStringLoader.GetString (33487), string.Empty, string.Empty, string.Empty, string.Empty);
					yield return new WaitForSeconds (0.5f);
					screenFader.FadeToLevel(EmbeddedStringLoader.GetString (449189));
					yield break;
				}
				if (LastMessage == EmbeddedStringLoader.GetString (442616)) {
					// If the named label is not in the scene, nothing is written but the count
					// still falls.
					if (GameObject.Find (EmbeddedStringLoader.GetString (443903)) != null) {
						if (Language == EmbeddedStringLoader.GetString (448258)) {
							// The label shows a Language-specific prefix and the already-decremented
							// count. For example, a count of 3 on entry shows 2.
							GameObject.Find (EmbeddedStringLoader.GetString (443903)).GetComponent<GUIText> ().text = EmbeddedStringLoader.GetString (443888) + OpponentCount;
						} else if (Language == EmbeddedStringLoader.GetString (449926)) {
							GameObject.Find (EmbeddedStringLoader.GetString (443903)).GetComponent<GUIText> ().text = EmbeddedStringLoader.GetString (443784) + OpponentCount;
						} else {
							GameObject.Find (EmbeddedStringLoader.GetString (443903)).GetComponent<GUIText> ().text = EmbeddedStringLoader.GetString (443777) + OpponentCount;
						}
					}
				} else if ((LastMessage == EmbeddedStringLoader.GetString (449994)) && (GameObject.Find (EmbeddedStringLoader.GetString (442742)) != null)) {
					if (Language == EmbeddedStringLoader.GetString (448258)) {
						GameObject.Find (EmbeddedStringLoader.GetString (442742)).GetComponent<Text> ().text = EmbeddedStringLoader.GetString (443800) + OpponentCount;
					} else if (Language == EmbeddedStringLoader.GetString (449926)) {
						GameObject.Find (EmbeddedStringLoader.GetString (442742)).GetComponent<Text> ().text = EmbeddedStringLoader.GetString (443800) + OpponentCount;
					} else {
						GameObject.Find (EmbeddedStringLoader.GetString (442742)).GetComponent<Text> ().text = EmbeddedStringLoader.GetString (443795) + OpponentCount;
					}
				}
			}
			yield return new WaitForSeconds (1f);
		}
	}
	
	private IEnumerator carregarFoto (string idFB, bool useSecondaryTarget, string targetName){
		string cacheFolder = Application.persistentDataPath + "/fotosfb/";
		// Network and disk are used only on a cache miss; a hit goes straight to the assignment
		// below.
		if (GameStatus.GetCachedTexture(idFB) == null) {
			string remoteExt = "large";
			WWW download = new WWW (ServerUrl + "/v6.0/" + idFB + "/picture?type=" + remoteExt);
			while (!download.isDone) {
				yield return null;
			}
			// On success the bytes are also written to disk, replacing any earlier copy, so a
			// later failed download can fall back to them.
			if (string.IsNullOrEmpty(download.error)){
				GameStatus.CacheTexture (idFB, download.texture);
				DirectoryHelper.CreateDirectory (cacheFolder + idFB);
				FileHelper.WriteAllBytes (cacheFolder + idFB + "/picture_square.jpg", download.bytes);
			} else {
				// With no disk copy the cache stays empty for this id and the target gets mpFoto.
				if (FileHelper.FileExists (cacheFolder + idFB + "/picture_square.jpg")) {
					WWW cachedDownload = new WWW ("file:///" + cacheFolder + idFB + "/picture_square.jpg");
					while (!cachedDownload.isDone) {
						yield return null;
					}
					GameStatus.CacheTexture (idFB, cachedDownload.texture);
					cachedDownload.Dispose ();
				}
			}
			download.Dispose ();

		}

		// Both targets are found by a prefix plus targetName plus a suffix, and each must carry a
		// RawImage.
		if (useSecondaryTarget == false) {
			if (GameObject.Find (EmbeddedStringLoader.GetString (443236) + targetName + "_imagem") != null) {
				Texture resolvedTexture = GameStatus.GetCachedTexture (idFB);
				if (resolvedTexture == null) {
					resolvedTexture = mpFoto;
				}
				GameObject.Find (EmbeddedStringLoader.GetString (443236) + targetName + "_imagem").GetComponent<RawImage> ().texture = resolvedTexture;
			}
		} else {
			if (GameObject.Find (EmbeddedStringLoader.GetString (443165) + targetName + "_nometxt") != null) {
				Texture fallbackTexture = GameStatus.GetCachedTexture (idFB);
				if (fallbackTexture == null) {
					fallbackTexture = mpFoto;
				}
				GameObject.Find (EmbeddedStringLoader.GetString (443165) + targetName + "_nometxt").GetComponent<RawImage> ().texture = fallbackTexture;
			}
		}
	}
	
}
