/*
 * Shows a server-supplied banner panel with a label, two images and two buttons, and pushes
 * locally stored counters to a server. DownloadStateRoutine fetches an ampersand-separated record
 * of five fields and may credit two stored counters by elapsed time. It then loads two images from
 * a disk cache or the server and wires the buttons; a failed request or bad record calls HidePanel
 * and stops. CoinSyncer posts counter values with an MD5 check field and, on a valid two-field
 * reply, overwrites the stored values. Both are coroutines and must be started with
 * StartCoroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
using UnityEngine.EventSystems;
using DG.Tweening;

public partial class menuMus : MonoBehaviour {

	/// <summary>
	/// The key is compared with one stored-value name to decide whether the time-based credit runs,
	/// and it is also passed to both button handlers.
	/// </summary>
	private IEnumerator DownloadStateRoutine(string key)
	{
		// Hides the thumbnail with a zero scale; it is scaled back to 1 only after both images
		// load.
		GameObject.Find("imgLoading").transform.localScale = new Vector3 (0f, 0f, 0f);

		Text text = GameObject.Find ("txtCarregando").GetComponent<Text> ();
		string carregando = "Carregando...";

		text.text = carregando;

		GameObject.Find("raTextJump").GetComponent<Text>().text = "Sua mira é treinar pontaria, e com um pouco de prática, você ficará um verdadeiro atirador. Quem sabe até um sniper!";
		// The labels default to one wording, and the saved user name is checked against two
		// embedded strings to switch to another wording.
		if (this.SavedUserName == EmbeddedStringLoader.GetString(449926)){
			GameObject.Find ("txtCarregando").GetComponent<Text> ().text = "Cargando...";
		}

		else if (this.SavedUserName == EmbeddedStringLoader.GetString(449038)){
			GameObject.Find("raTextJump").GetComponent<Text>().text ="Your goal is to practice aim, and with a little practice, you will become a real sniper. Who knows even a sniper!";
			GameObject.Find ("txtCarregando").GetComponent<Text> ().text = "Loading...";

		}
		// Both buttons stay inactive until the images have loaded and new listeners are attached.
		this.ProfileButtonGO.SetActive (false);
		this.FriendsButtonGO.SetActive (false);
		this.RankPanelScaleGO.transform.localScale = new Vector3 (1, 1, 1);

			WWW infoRequest = new WWW(this.RankKey + "bannersLoadXML/bannerspintamundo/" + this.SavedUserName);
			// Polls once per frame until the request finishes.
			while (!infoRequest.isDone)
				yield return null;
			string[] profileParts;
			if(!string.IsNullOrEmpty (infoRequest.error))
			{
				this.HidePanel (string.Empty);
				yield break;
			}
			else
			{
				if(infoRequest.text != string.Empty)
				{
					profileParts = infoRequest.text.Split('&');
					// Fields are used as 0 = photo file name, 1 = thumbnail file name, 2 = label
					// text, 3 = link passed to OpenLinkAndHide and 4 = a timestamp; any other
					// count hides the panel.
					if(profileParts.Length != 5)
					{
						this.HidePanel (string.Empty);
						yield break;
					}
				}
				else
				{
					this.HidePanel (string.Empty);
					yield break;
				}
			}

			// If a time fails to parse, TryParse yields DateTime.MinValue, so an unparsable stored
			// time gives a very large age. For example, a stored 10:00 and a server 10:20 give 20
			// minutes; the int truncation makes 15 the first value that passes, adding 5 and 1 to
			// the two counters.
			if(key == EmbeddedStringLoader.GetString(449828))
			{
				DateTime parsedTime;

				try
				{
					DateTime.TryParse(profileParts[4], out parsedTime);

					this.CachedFriendsTime = PrefsStore.GetString (EmbeddedStringLoader.GetString(454478));
					DateTime.TryParse(this.CachedFriendsTime, out this.FriendsCacheTimestamp);

					this.FriendsCacheAge = parsedTime - this.FriendsCacheTimestamp;

					if((int)this.FriendsCacheAge.TotalMinutes > 14)
					{
						var coins = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828));
						var gems = PrefsStore.GetInt (EmbeddedStringLoader.GetString(449826));

						PrefsStore.SetInt (EmbeddedStringLoader.GetString(449828), coins + 5);
						PrefsStore.SetInt (EmbeddedStringLoader.GetString(449826), gems + 1);

						GameObject.Find (EmbeddedStringLoader.GetString(455679)).GetComponent<Text> ().text = "" + PrefsStore.GetInt (EmbeddedStringLoader.GetString(449828));
					}

				}
				catch (Exception error)
				{
					Debug.LogException(error);
					this.HidePanel (string.Empty);
					yield break;
				}
			}

		// The server time is stored even when key did not match, so the next credit check measures
		// from this response.
		PrefsStore.SetString(EmbeddedStringLoader.GetString(454478), profileParts[4]);

			// The cache file name is the MD5 of a fixed prefix plus the server image name, so each
			// distinct name maps to its own file.
			var photoHash = PrefsStore.Md5("imagePrincipalJump" + profileParts [0]);
			var photoPath = Application.persistentDataPath + EmbeddedStringLoader.GetString(452322) + photoHash + EmbeddedStringLoader.GetString(447639);
			WWW photoRequest;

			if (FileHelper.FileExists (photoPath)) {
				photoRequest = new WWW ("file://" + photoPath);
				while (!photoRequest.isDone)
					yield return null;

				if (!string.IsNullOrEmpty (photoRequest.error)) {
					this.HidePanel (string.Empty);
					yield break;
				}
			} else {
				photoRequest = new WWW (this.RankKey + "uploads/imgBannerJump/" + profileParts [0]);
				while (!photoRequest.isDone)
					yield return null;

				if (!string.IsNullOrEmpty (photoRequest.error)) {
					this.HidePanel (string.Empty);
					yield break;
				}

				// A download is written to the cache only if the cache directory already exists;
				// the directory is not created here.
				if (DirectoryHelper.DirectoryExists (Application.persistentDataPath + EmbeddedStringLoader.GetString(445365))) {
					FileHelper.WriteAllBytes (photoPath, photoRequest.bytes);
				}
			}

			var thumbHash = PrefsStore.Md5("imagePrincipalJump" + profileParts [1]);
			var thumbPath = Application.persistentDataPath + EmbeddedStringLoader.GetString(452322) + thumbHash + EmbeddedStringLoader.GetString(447639);
			WWW thumbRequest;


			if (FileHelper.FileExists (thumbPath)) {
				thumbRequest = new WWW ("file://" + thumbPath);
				while (!thumbRequest.isDone)
					yield return null;
				if(!string.IsNullOrEmpty(thumbRequest.error))
				{
					this.HidePanel (string.Empty);
					yield break;
				}
			}
			else {
				thumbRequest = new WWW(this.RankKey + "uploads/imgBannerJump/" + profileParts[1]);
				while (!thumbRequest.isDone)
					yield return null;
				if(!string.IsNullOrEmpty(thumbRequest.error))
				{
					this.HidePanel (string.Empty);
					yield break;
				}

				if (DirectoryHelper.DirectoryExists (Application.persistentDataPath + EmbeddedStringLoader.GetString(445365))) {
					FileHelper.WriteAllBytes (thumbPath, thumbRequest.bytes);
				}
			}

			// Textures are assigned only here, so an earlier failure leaves the previous textures
			// in place.
			GameObject.Find("imagePrincipalJump").GetComponent<RawImage>().texture = photoRequest.texture;
			GameObject.Find("imgLoading").GetComponent<RawImage>().texture = thumbRequest.texture;
			GameObject.Find("imgLoading").transform.localScale = new Vector3 (1, 1, 1);

			this.ProfileButtonGO.SetActive(true);
			this.FriendsButtonGO.SetActive(true);
			GameObject.Find("txtCarregando").GetComponent<Text>().text = profileParts[2];

			// Clearing first keeps repeated runs from stacking handlers. The lambdas capture this
			// run's key and profileParts.
			this.ProfileButton.onClick.RemoveAllListeners ();
			this.FriendsButton.onClick.RemoveAllListeners ();
			this.ProfileButton.onClick.AddListener (() => {
				this.HidePanel (key);
			});
			this.FriendsButton.onClick.AddListener (() => {
				this.OpenLinkAndHide(profileParts[3], key);
			});


			// Records the UTC time of this successful display under a separate key.
			PrefsStore.SetString (EmbeddedStringLoader.GetString(445960), DateTime.UtcNow.ToString ());

			menuMus.IsFirstRun = true;
	}

	/// <summary>
	/// Syncs only when the value under one key exceeds the value last saved under coinsAtD;
	/// otherwise it only refreshes the label.
	/// </summary>
	private IEnumerator CoinSyncer()
	{
		int coinsAt = PrefsStore.GetInt (EmbeddedStringLoader.GetString(449826));
		int coinsAtStart = PrefsStore.GetInt ("coinsAtD");
		int coins = PrefsStore.GetInt (EmbeddedStringLoader.GetString(449828));

		if(coinsAt > coinsAtStart){
			UnityEngine.Debug.Log ("Entrou no IF");

			WWWForm form = new WWWForm();

			form.AddField("email", this.FbPromoIndex);
			form.AddField("pass", this.PendingTitle);

			form.AddField("moeda", coins);
			form.AddField ("moedaAt", coinsAt);

			string separator = EmbeddedStringLoader.GetString (11471);
			// The check field is the MD5 of the two credential fields, coins and coinsAt, joined
			// in that order by an embedded separator.
			form.AddField ("chavePost", PrefsStore.Md5 (string.Concat (new object[] { this.FbPromoIndex, separator, this.PendingTitle, separator, coins, separator, coinsAt })));

			WWW request = new WWW (this.RankKey + "salvarScoreJump", form);

			// Yielding the WWW object suspends the coroutine until the request completes.
			yield return request;

			if (!string.IsNullOrEmpty (request.error)) {
				Debug.Log (request.error);
				yield break;
			} else {
				if (request.text != string.Empty)
					if (request.text.IndexOf ("&", StringComparison.CurrentCultureIgnoreCase) != -1) {
						string[] responseParts = request.text.Split (new string[] { "&" }, StringSplitOptions.None);

						if (responseParts.Length == 2) {
							int serverCoins = 0, serverGems = 0;
							if (int.TryParse (responseParts [1], out serverCoins) && int.TryParse (responseParts [0], out serverGems)) {
								if (serverCoins >= coinsAt) {
									PrefsStore.SetInt (EmbeddedStringLoader.GetString(449828), serverGems);
									PrefsStore.SetInt (EmbeddedStringLoader.GetString(449826), serverCoins);
									PrefsStore.SetInt ("coinsAtD", serverCoins);
								}
							}
						}
					}
			}
		}
		// The label is refreshed whether or not the sync ran, but it is left unchanged when the
		// stored count is zero or below.
		if (PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828)) > 0)
			GameObject.Find (EmbeddedStringLoader.GetString(455679)).GetComponent<Text> ().text = string.Empty + PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828));
	}
}
