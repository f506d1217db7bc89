/*
 * Coroutines that drive the menu's ranking and multiplayer panels. They poll WWW downloads one
 * frame at a time, play Animator states, wait fixed delays, and switch or rescale GameObjects.
 * ExitRoutine and ScheduleRoutine each close a panel: they play a close animation, wait 0.4
 * seconds, scale the panel to zero and set MusPreviousIndex to 0. PauseMenuRoutine and
 * RetryRoutine then build the same dialog, with texts chosen from IsAdAvailable and SavedUserName.
 * ImageLoadRoutine shares a texture cache in GameStatus keyed by idFB, and LoadFriendsRoutine
 * parses a server reply to choose an invite message or reveal the friends panel.
 */
using System.Collections;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class menuMus : MonoBehaviour
{
	// Loads a friend's photo (from the server or the local cache) into a ranking slot
	private IEnumerator ImageLoadRoutine (string idFB, bool useDefaultImage, string cacheBase, int slotIndex, string trackKey)
	{
		// The network is only used on a cache miss; a texture already cached for idFB goes
		// straight to filling the slot.
		if (GameStatus.GetCachedTexture (idFB) == null) {
			string imagePath = EmbeddedStringLoader.GetString (443815);
			if (useDefaultImage)
				imagePath = EmbeddedStringLoader.GetString (452035);

			// The URL is RankKey, fixed pieces, idFB and the chosen image path; the loop yields
			// one frame per check until the download finishes.
			WWW imageRequest = new WWW (RankKey + EmbeddedStringLoader.GetString (443837) + idFB + EmbeddedStringLoader.GetString (443460) + imagePath);
			while (!imageRequest.isDone)
				yield return null;

			// If the ranking panel was deactivated during the download, the routine stops before
			// caching or writing anything, so the fetched texture is dropped.
			if (!rankPainelGO.activeSelf)
				yield break;

			// The cache path is cacheBase, then idFB, then a fixed suffix, so each id has its own
			// file.
			string cacheFile = cacheBase + idFB + EmbeddedStringLoader.GetString (443483);
			// On a download error the local cache file, if present, is read back through a second
			// WWW request and its texture cached. With no file, nothing is cached and the slot
			// falls back to rankFoto below.
			if (!string.IsNullOrEmpty (imageRequest.error)) {
				Debug.Log (imageRequest.error);
				if (FileHelper.FileExists (cacheFile)) {
					WWW fallbackRequest = new WWW (EmbeddedStringLoader.GetString (447654) + cacheFile);
					while (!fallbackRequest.isDone)
						yield return null;
					GameStatus.CacheTexture (idFB, fallbackRequest.texture);
				}
			} else {
				GameStatus.CacheTexture (idFB, imageRequest.texture);
				// The cache file is overwritten on every successful load, keeping it in step with
				// the server copy, when the cache folder exists (it is not created here).
				if (DirectoryHelper.DirectoryExists (cacheBase))
					FileHelper.WriteAllBytes (cacheFile, imageRequest.bytes);
			}
		}

		// The slot is found by a name built around slotIndex, so slotIndex must match an object in
		// the scene; a missing slot is skipped.
		GameObject slot = GameObject.Find (EmbeddedStringLoader.GetString (453389) + slotIndex + EmbeddedStringLoader.GetString (453381));
		// A slot is only updated while trackKey equals LoadingRankTrack (the track whose ranking is
		// loading), or for the default image; otherwise the photo is stored but not shown.
		if (slot != null && (trackKey == LoadingRankTrack || useDefaultImage)) {
			// When both the download and the cache file failed, the lookup returns null and
			// rankFoto is shown instead.
			Texture rankTexture = GameStatus.GetCachedTexture (idFB);
			if (rankTexture == null)
				rankTexture = rankFoto;

			slot.GetComponent<RawImage> ().texture = rankTexture;
			// The default image is also copied to a second, fixed RawImage.
			if (useDefaultImage)
				GameObject.Find (EmbeddedStringLoader.GetString (453427)).GetComponent<RawImage> ().texture = rankTexture;
		}
	}

	/// <summary>
	/// Shows Rank26Root only while IsAdAvailable returns true. It plays one Animator, waits 0.4
	/// seconds, plays a second, then sets a label from SavedUserName; any other SavedUserName
	/// leaves the label unchanged.
	/// </summary>
	private IEnumerator AnimateTextRoutine ()
	{
		if (IsAdAvailable ()) {
			if (!Rank26Root.activeSelf)
				Rank26Root.SetActive (true);
		} else if (Rank26Root.activeSelf) {
			Rank26Root.SetActive (false);
		}

		GameObject.Find (EmbeddedStringLoader.GetString (454941)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449841));
		yield return new WaitForSeconds (0.4f);

		GameObject.Find (EmbeddedStringLoader.GetString (454916)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449714));

		string label = null;
		if (SavedUserName == EmbeddedStringLoader.GetString (449926))
			label = EmbeddedStringLoader.GetString (453572);
		else if (SavedUserName == EmbeddedStringLoader.GetString (449038))
			label = EmbeddedStringLoader.GetString (453622);
		else if (SavedUserName == EmbeddedStringLoader.GetString (448258))
			label = EmbeddedStringLoader.GetString (453549);

		if (label != null)
			GameObject.Find (EmbeddedStringLoader.GetString (458572)).GetComponent<Text> ().text = label;
	}

	private IEnumerator PauseMenuRoutine ()
	{
		// The ranking panel is closed silently and this waits for its close to finish before the
		// pause dialog is built.
		yield return StartCoroutine (ExitRoutine (true));

		// -1 marks the dialog as open; it is written after ExitRoutine has set 0.
		MusPreviousIndex = -1;

		// The titles depend first on IsAdAvailable, then on SavedUserName; a name matching none of
		// the checks keeps the first text assigned.
		Text titleText = GameObject.Find (EmbeddedStringLoader.GetString (445208)).GetComponent<Text> ();
		Text cancelText = GameObject.Find (EmbeddedStringLoader.GetString (455228)).GetComponent<Text> ();
		if (IsAdAvailable ()) {
			titleText.text = EmbeddedStringLoader.GetString (455671);
			if (SavedUserName == EmbeddedStringLoader.GetString (449926))
				titleText.text = EmbeddedStringLoader.GetString (455608);
			else if (SavedUserName == EmbeddedStringLoader.GetString (449038))
				titleText.text = EmbeddedStringLoader.GetString (455295);

			// The skip button is made interactable only in this branch; the other branch leaves it
			// as it was.
			SkipButtonGO.GetComponent<Button> ().interactable = true;

			if (SavedUserName == EmbeddedStringLoader.GetString (448258))
				cancelText.text = EmbeddedStringLoader.GetString (445889);
			else
				cancelText.text = EmbeddedStringLoader.GetString (445918);
		} else {
			titleText.text = EmbeddedStringLoader.GetString (455369);
			if (SavedUserName == EmbeddedStringLoader.GetString (449926))
				titleText.text = EmbeddedStringLoader.GetString (455302);
			else if (SavedUserName == EmbeddedStringLoader.GetString (449038))
				titleText.text = EmbeddedStringLoader.GetString (456030);

			if (SavedUserName == EmbeddedStringLoader.GetString (449038))
				cancelText.text = "Cancel";
			else
				cancelText.text = EmbeddedStringLoader.GetString (455936);
		}

		// One object is collapsed on X only (scale 0,1,1) while ResultBox is restored to full
		// scale, before the pause and title animations play.
		GameObject.Find (EmbeddedStringLoader.GetString (445273)).transform.localScale = new Vector3 (0f, 1f, 1f);
		ResultBox.transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find (EmbeddedStringLoader.GetString (455961)).GetComponent<Animator> ().Play ("pauseEsc");
		titleText.GetComponent<Animator> ().Play ("sairShow");
		GameObject.Find (EmbeddedStringLoader.GetString (444725)).GetComponent<Button> ().interactable = true;

		IsFbInvited = false;
	}

	// Closes the ranking panel
	private IEnumerator ExitRoutine (bool muteAudio)
	{
		// The flag is cleared before any wait, so other code sees the panel as closed during the
		// 0.4 second close animation.
		IsRankPanelOpen = false;

		if (ActiveSelectorGO.activeSelf)
			ActiveSelectorGO.SetActive (false);

		// PauseMenuRoutine passes true, so closing from there plays no sound.
		if (!muteAudio)
			audioSrc.audio.Play ();

		rankPainelGO.GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (446113));
		GameObject.Find (EmbeddedStringLoader.GetString (446139)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449436));
		// Vertical scrolling is switched off here and is not switched back on in this routine.
		GameObject.Find (EmbeddedStringLoader.GetString (453479)).GetComponent<ScrollRect> ().vertical = false;

		yield return new WaitForSeconds (0.4f);

		// Zero scale hides the panel but keeps it active, so the activeSelf check in
		// ImageLoadRoutine still lets pending downloads finish.
		rankPainelGO.transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find (EmbeddedStringLoader.GetString (454916)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449841));
		GameObject.Find (EmbeddedStringLoader.GetString (454941)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449841));
		GameObject.Find (EmbeddedStringLoader.GetString (454929)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449841));
		IsFirstRun = false;

		// Set only after the delay, so MusPreviousIndex stays unchanged for the whole close
		// animation.
		MusPreviousIndex = 0;
	}

	// Opens the multiplayer panel and checks the invite status on the server
	private IEnumerator LoadFriendsRoutine ()
	{
		// Becomes true only when a row keyed by DefaultAdKey carries one status value. It then
		// decides whether LobbyGO is hidden or JoinGameButton disabled.
		bool hasFlag = false;

		multiplayerGO.transform.localScale = new Vector3 (1f, 1f, 1f);
		multiplayerGO.GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (455508));
		MultiplayerAnimGO.GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449801));

		// The server check runs only while FbInviteGO is active; a passing check deactivates it,
		// so later calls go straight to the friends panel.
		if (FbInviteGO.activeSelf) {
			FbFriendsGO.SetActive (false);

			WWW request = new WWW (RankKey + EmbeddedStringLoader.GetString (453193));
			while (!request.isDone)
				yield return null;

			Text inviteText = FbInviteGO.GetComponent<Text> ();
			// On a network error an error text is shown and the routine stops, leaving FbFriendsGO
			// inactive.
			if (!string.IsNullOrEmpty (request.error)) {
				inviteText.text = EmbeddedStringLoader.GetString (453238);
				if (SavedUserName == EmbeddedStringLoader.GetString (449926))
					inviteText.text = EmbeddedStringLoader.GetString (453163);
				else if (SavedUserName == EmbeddedStringLoader.GetString (449038))
					inviteText.text = EmbeddedStringLoader.GetString (453333);
				yield break;
			}

			// The reply is rows split on '|' and fields split on ';'; for example "a;x|k;y" gives
			// rows {a,x} and {k,y}.
			string[][] rows = request.text.Split ('|').Select (row => row.Split (';')).ToArray ();
			for (int rowIndex = 0; rowIndex < rows.Length; rowIndex++) {
				string[] row = rows [rowIndex];

				// Only the first row is compared with this fixed pair; a match shows a message and
				// ends the routine.
				if (rowIndex == 0 && row [0] == EmbeddedStringLoader.GetString (33487) && row [1] == EmbeddedStringLoader.GetString (41000)) {
					inviteText.text = EmbeddedStringLoader.GetString (453362);
					if (SavedUserName == EmbeddedStringLoader.GetString (449926))
						inviteText.text = EmbeddedStringLoader.GetString (453958);
					else if (SavedUserName == EmbeddedStringLoader.GetString (449038))
						inviteText.text = EmbeddedStringLoader.GetString (453915);
					yield break;
				}

				// Other rows count only when their first field equals DefaultAdKey; the second
				// field then sets hasFlag and the loop goes on, or it shows one of two messages
				// and stops.
				if (row [0] != DefaultAdKey)
					continue;

				if (row [1] == EmbeddedStringLoader.GetString (46560)) {
					hasFlag = true;
				} else if (row [1] == EmbeddedStringLoader.GetString (41000)) {
					inviteText.text = EmbeddedStringLoader.GetString (453362);
					if (SavedUserName == EmbeddedStringLoader.GetString (449926))
						inviteText.text = EmbeddedStringLoader.GetString (453958);
					else if (SavedUserName == EmbeddedStringLoader.GetString (449038))
						inviteText.text = EmbeddedStringLoader.GetString (453915);
					yield break;
				} else if (row [1] == EmbeddedStringLoader.GetString (41002)) {
					inviteText.text = EmbeddedStringLoader.GetString (454104);
					if (SavedUserName == EmbeddedStringLoader.GetString (449926))
						inviteText.text = EmbeddedStringLoader.GetString (454048);
					else if (SavedUserName == EmbeddedStringLoader.GetString (449038))
						inviteText.text = EmbeddedStringLoader.GetString (453639);
					yield break;
				}
			}

			// If no row stopped the routine, the invite panel animates out over 0.5 seconds and is
			// deactivated.
			FbInviteGO.GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449436));
			yield return new WaitForSeconds (0.5f);
			FbInviteGO.SetActive (false);
		}

		// hasFlag can only be true if the server check ran in this same call; otherwise the first
		// activation disables JoinGameButton.
		if (!FbFriendsGO.activeSelf) {
			FbFriendsGO.SetActive (true);
			if (hasFlag)
				LobbyGO.SetActive (false);
			else
				JoinGameButton.GetComponent<Button> ().enabled = false;
			FbFriendsGO.GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449801));
		}

		// FbAttFlag must equal the literal "true". On page 1 the join and create objects show and
		// the rest hide; on any other page the leaderboard and reward show, BoardGO hides, and
		// StoreGO follows IsAdAvailable.
		if (FbAttFlag == "true") {
			mpFacebookGO.SetActive (false);
			mpAvisoFB.SetActive (false);

			if (RankPageIndex == 1) {
				JoinGameGO.SetActive (true);
				CreateGameGO.SetActive (true);
				LeaderboardGO.SetActive (false);
				StoreGO.SetActive (false);
				FbRewardGO.SetActive (false);
			} else {
				if (IsAdAvailable ()) {
					if (!StoreGO.activeSelf)
						StoreGO.SetActive (true);
				} else if (StoreGO.activeSelf) {
					StoreGO.SetActive (false);
				}
				BoardGO.SetActive (false);
				LeaderboardGO.SetActive (true);
				FbRewardGO.SetActive (true);
			}
		} else {
			CreateGameGO.SetActive (false);
			JoinGameGO.SetActive (false);
			LeaderboardGO.SetActive (false);
			StoreGO.SetActive (false);
			FbRewardGO.SetActive (false);
		}
	}

	/// <summary>
	/// Starts ScheduleRoutine with sound muted and, without waiting on it, waits its own 0.4
	/// seconds. It then builds the same dialog as PauseMenuRoutine, but clears IsBoardOpen rather
	/// than IsFbInvited.
	/// </summary>
	private IEnumerator RetryRoutine ()
	{
		StartCoroutine (ScheduleRoutine (true));
		yield return new WaitForSeconds (0.4f);

		MusPreviousIndex = -1;

		Text titleText = GameObject.Find (EmbeddedStringLoader.GetString (445208)).GetComponent<Text> ();
		Text cancelText = GameObject.Find (EmbeddedStringLoader.GetString (455228)).GetComponent<Text> ();
		if (IsAdAvailable ()) {
			titleText.text = EmbeddedStringLoader.GetString (455671);
			if (SavedUserName == EmbeddedStringLoader.GetString (449926))
				titleText.text = EmbeddedStringLoader.GetString (455608);
			else if (SavedUserName == EmbeddedStringLoader.GetString (449038))
				titleText.text = EmbeddedStringLoader.GetString (455295);

			SkipButtonGO.GetComponent<Button> ().interactable = true;

			if (SavedUserName == EmbeddedStringLoader.GetString (448258))
				cancelText.text = EmbeddedStringLoader.GetString (445889);
			else
				cancelText.text = EmbeddedStringLoader.GetString (445918);
		} else {
			titleText.text = EmbeddedStringLoader.GetString (455369);
			if (SavedUserName == EmbeddedStringLoader.GetString (449926))
				titleText.text = EmbeddedStringLoader.GetString (455302);
			else if (SavedUserName == EmbeddedStringLoader.GetString (449038))
				titleText.text = EmbeddedStringLoader.GetString (456030);

			if (SavedUserName == EmbeddedStringLoader.GetString (449038))
				cancelText.text = "Cancel";
			else
				cancelText.text = EmbeddedStringLoader.GetString (455936);
		}

		GameObject.Find (EmbeddedStringLoader.GetString (445273)).transform.localScale = new Vector3 (0f, 1f, 1f);
		ResultBox.transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find (EmbeddedStringLoader.GetString (455961)).GetComponent<Animator> ().Play ("pauseEsc");
		titleText.GetComponent<Animator> ().Play ("sairShow");
		GameObject.Find (EmbeddedStringLoader.GetString (444725)).GetComponent<Button> ().interactable = true;

		IsBoardOpen = false;
	}

	// Closes the multiplayer panel
	private IEnumerator ScheduleRoutine (bool muteAudio)
	{
		// RetryRoutine passes true, so closing from there plays no sound.
		if (!muteAudio)
			audioSrc.audio.Play ();

		multiplayerGO.GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (446113));
		MultiplayerAnimGO.GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449436));

		yield return new WaitForSeconds (0.4f);

		// Zero scale hides the panel while it stays active; LoadFriendsRoutine brings it back by
		// setting scale 1.
		multiplayerGO.transform.localScale = new Vector3 (0f, 0f, 0f);
		MusPreviousIndex = 0;
	}

	/// <summary>
	/// Plays, on ChatGO only if it is active, the Animator state ExitRoutine plays on its three
	/// objects. It waits 0.6 seconds, then activates BoardGO if needed and plays its show state.
	/// </summary>
	private IEnumerator LobbyAnimationRoutine ()
	{
		if (ChatGO.activeSelf)
			ChatGO.GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449841));

		yield return new WaitForSeconds (0.6f);

		if (!BoardGO.activeSelf)
			BoardGO.SetActive (true);
		BoardGO.GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449714));
	}
}
