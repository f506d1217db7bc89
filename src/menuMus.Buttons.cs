/*
 * Handles the menu's button and toggle callbacks. Most play a click sound through audioSrc, then
 * change shared menu state and hand off to scene fades, coroutines, ads, the Facebook SDK or
 * stored preferences. IsFbInvited and IsBoardOpen, together with AdProvider, gate the ad and
 * reward handlers. ApplyLanguage fills the on-screen labels and the invite texts FBconvida and
 * FBconvidaTit, which OnInviteClicked later sends with FB.AppRequest; convFriendsCB then restores
 * the landscape orientation the invite flow switched away from. The short handlers near the end
 * each forward to one other method.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
using Facebook;

public partial class menuMus : MonoBehaviour {

	/// <summary>
	/// Ad-backed action that runs only while IsFbInvited is false and IsAdAvailable reports true.
	/// It shows an ad from AdProvider with a reason key that HidePanel later compares against,
	/// stores the current UTC time and a fail count of 1 under two preference keys, and hides
	/// Rank26Root.
	/// </summary>
	private void OnModeOneClicked()
	{
		audioSrc.GetComponent<AudioSource>().Play();

		if (!IsFbInvited && IsAdAvailable())
		{
			IsFriendsOpen = true;
			ShowAdOfType(AdProvider, EmbeddedStringLoader.GetString(456921));
			AdFailCount = 1;
			// DateTime.ToString() formats with the current culture, so whatever reads this key
			// back has to parse it with the same culture.
			PrefsStore.SetString(EmbeddedStringLoader.GetString(456902), DateTime.UtcNow.ToString());
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(449295), AdFailCount);
			Rank26Root.SetActive(false);

			// With AdProvider equal to 3, the progress save and IsFbInvited are skipped here, so
			// IsFbInvited stays false and the guard above still lets a later click through. For
			// any other provider the flag blocks repeat clicks.
			if (AdProvider != 3)
			{
				SaveProgress();
				IsFbInvited = true;
			}
		}
	}

	/// <summary>
	/// Starts the friend-invite flow only when the SDK reports a logged-in user; otherwise the
	/// click just plays the sound.
	/// </summary>
	void OnInviteClicked()
	{
		audioSrc.GetComponent<AudioSource>().Play();

		if (FB.IsLoggedIn == true) {

			clFade.FadeToLevel(EmbeddedStringLoader.GetString(442948));

			// The landscape side is saved before portrait is forced, because convFriendsCB uses it
			// to put the screen back. Any orientation other than LandscapeLeft, portrait included,
			// is saved as false and later restored as LandscapeRight.
			if (Screen.orientation == ScreenOrientation.LandscapeLeft)
			{
				WasLandscapeLeft = true;
			}
			else 
			{
				WasLandscapeLeft = false;
			}

			Screen.orientation = ScreenOrientation.Portrait;

            // Sends FBconvida as the message and FBconvidaTit as the title, both set by
            // ApplyLanguage, to "app_non_users" only. convFriendsCB runs when the request ends and
            // does not look at the result it gets.
            FB.AppRequest(FBconvida, null, new List<object>() { "app_non_users" }, null, null, null, FBconvidaTit, convFriendsCB);
		
		}
	}

	/// <summary>
	/// Marks the login step as passed by writing "true" under "logaIni` through Unity's PlayerPrefs
	/// directly, not through PrefsStore like the other keys in this file. It then fades to another
	/// level; mpFacebookBt does the same two steps.
	/// </summary>
	private void OnSkipLoginClicked()
	{
		audioSrc.GetComponent<AudioSource>().Play();
		PlayerPrefs.SetString ("logaIni", "true");

		clFade.FadeToLevel (EmbeddedStringLoader.GetString(446386));
	}

	/// <summary>
	/// Reloads the ranking for ShownRankTrack without checking FbAttFlag and without changing
	/// RankMode, so it reloads whichever mode was last chosen. It passes true as the second
	/// TrackRoutine argument, where the friends and global handlers pass false.
	/// </summary>
	private void OnRankRefreshClicked()
	{
		audioSrc.GetComponent<AudioSource>().Play();

		// The activeSelf check only avoids a redundant SetActive; the selector ends up inactive
		// before the routine starts in either case.
		if (ActiveSelectorGO.activeSelf)
		{
			ActiveSelectorGO.SetActive(false);
		}

		StartCoroutine(TrackRoutine(ShownRankTrack, true, false));
	}

	private void OnFriendsRankClicked()
	{
		audioSrc.GetComponent<AudioSource>().Play();

		// The friends and global rankings open only when the flag string is exactly "true". They
		// differ only in RankMode, 1 or 0, which TrackRoutine then sees.
		if (FbAttFlag == "true")
		{
			if (ActiveSelectorGO.activeSelf)
			{
				ActiveSelectorGO.SetActive(false);
			}

			// Set before StartCoroutine because the coroutine runs synchronously up to its first
			// yield, so its first steps already read the new mode.
			RankMode = 1;
			StartCoroutine(TrackRoutine(ShownRankTrack, false, false));
		}
	}

	private void OnGlobalRankClicked()
	{
		audioSrc.GetComponent<AudioSource>().Play();

		if (FbAttFlag == "true")
		{
			if (ActiveSelectorGO.activeSelf)
			{
				ActiveSelectorGO.SetActive(false);
			}

			// Same ordering as the friends handler, with mode 0.
			RankMode = 0;
			StartCoroutine(TrackRoutine(ShownRankTrack, false, false));
		}
	}

	/// <summary>
	/// Deletes the saved file of a slot. The file name is the PrefsStore.Md5 hash of a prefix plus
	/// the slot number, with a suffix added for slots of 1000 and above, placed under
	/// Application.persistentDataPath between a folder part and an extension. For slot 1500 it
	/// first tries the suffixed name and, if that file is missing, the unsuffixed one; for slot 5
	/// only the unsuffixed name is used. If no matching file exists, nothing is deleted.
	/// </summary>
	private void DeleteSavedSlot(int slot)
	{
		string saveName;

		if (slot >= 1000)
		{
			saveName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + slot + EmbeddedStringLoader.GetString(447619));
		}
		else
		{
			saveName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + slot);
		}

		// The existence check decides which branch runs, so a slot whose suffixed file is missing
		// falls through to the unsuffixed name.
		if (FileHelper.FileExists(Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + saveName + EmbeddedStringLoader.GetString(447639)))
		{
			FileHelper.DeleteFile(Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + saveName + EmbeddedStringLoader.GetString(447639));
		}
		else
		{
			saveName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + slot);

			if (FileHelper.FileExists(Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + saveName + EmbeddedStringLoader.GetString(447639)))
			{
				FileHelper.DeleteFile(Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + saveName + EmbeddedStringLoader.GetString(447639));
			}
		}
	}

    /// <summary>
    /// Callback for the FB.AppRequest made in OnInviteClicked; it ignores the result and restores
    /// the screen on success and failure alike.
    /// </summary>
    void convFriendsCB(FBResult result)
    {
        // A concrete landscape side is set first, so the screen leaves the portrait forced during
        // the invite on the side it was on before. Only after that are both landscape
        // autorotations allowed and AutoRotation turned on.
        if (WasLandscapeLeft == true)
        {
            Screen.orientation = ScreenOrientation.LandscapeLeft;
        }
        else
        {
            Screen.orientation = ScreenOrientation.LandscapeRight;
        }

        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;

        Screen.orientation = ScreenOrientation.AutoRotation;

        // The fade is shown only after the orientation has been restored.
        clFade.ShowFade();

    }

	/// <summary>
	/// Plays the click sound and then hands the text to ShowMessage; ShowLoginMessage and
	/// ShowOfflineMessage call it with fixed texts.
	/// </summary>
	private void PlayAndShowMessage(string message)
	{
		audioSrc.GetComponent<AudioSource>().Play();
		ShowMessage(message);
	}

	/// <summary>
	/// Spends 10 coins for a reward. While IsBoardOpen is true nothing happens, not even the click
	/// sound.
	/// </summary>
	private void OnCollectRewardClicked()
	{
		if (!IsBoardOpen)
		{
			audioSrc.GetComponent<AudioSource>().Play();

			int coins = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828));
			int rewards = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449826));

			// coins > 9 means at least 10. With 25 coins the stored count becomes 15 and the
			// reward count rises by one; with 9 coins RetryRoutine runs and nothing is stored.
			if (coins > 9)
			{
				RankPageIndex = 1;
				// Writes the same time and page keys as OnCollectSecondRewardClicked, so both ways
				// of collecting record the same state.
				PrefsStore.SetString(EmbeddedStringLoader.GetString(456941), DateTime.UtcNow.ToString());
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(456928), RankPageIndex);
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(449828), coins - 10);
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(449826), rewards + 1);

				// The label is looked up by name and refreshed by reading the coin key back, so it
				// shows the value PrefsStore holds after the write.
				GameObject.Find(EmbeddedStringLoader.GetString(455679)).GetComponent<Text>().text = string.Empty + PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828));

				StartCoroutine(LobbyAnimationRoutine());
				// While this stays true, the guards here and in OnCollectSecondRewardClicked stop
				// both reward handlers from running again.
				IsBoardOpen = true;
			}
			else
			{
				StartCoroutine(RetryRoutine());
			}
		}
	}

	/// <summary>
	/// Ad-based way to collect the reward. Unlike OnCollectRewardClicked, it spends no coins and
	/// plays the click sound even when the guard fails.
	/// </summary>
	private void OnCollectSecondRewardClicked()
	{
		audioSrc.GetComponent<AudioSource>().Play();

		if (!IsBoardOpen && IsAdAvailable())
		{
			IsStoreOpen = true;
			ShowAdOfType(AdProvider, EmbeddedStringLoader.GetString(456959));
			RankPageIndex = 1;
			PrefsStore.SetString(EmbeddedStringLoader.GetString(456941), DateTime.UtcNow.ToString());
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(456928), RankPageIndex);
			StoreGO.SetActive(false);

			// As in OnModeOneClicked, with AdProvider 3 neither the animation nor IsBoardOpen is
			// set here, so the guard still passes on a later click.
			if (AdProvider != 3)
			{
				StartCoroutine(LobbyAnimationRoutine());
				IsBoardOpen = true;
			}
		}
	}

	/// <summary>
	/// Same steps as OnSkipLoginClicked; OnFacebookRequested forwards here.
	/// </summary>
	private void mpFacebookBt()
	{
		audioSrc.GetComponent<AudioSource>().Play();
		PlayerPrefs.SetString ("logaIni", "true");

		clFade.FadeToLevel (EmbeddedStringLoader.GetString(446386));
		
	}

	/// <summary>
	/// Stores the message text under a preference key and then fades to another level; the text
	/// reaches that level only through the stored value.
	/// </summary>
	void ShowMessage(string qAvisoPpl)
	{
		PrefsStore.SetString (EmbeddedStringLoader.GetString(443965), qAvisoPpl);
		clFade.FadeToLevel (EmbeddedStringLoader.GetString(449189));
	}

	/// <summary>
	/// Hides the rank panel by scaling it to zero rather than deactivating it, so the object stays
	/// active and GameObject.Find can still reach it.
	/// </summary>
	private void HidePanel(string reason)
	{
		audioSrc.GetComponent<AudioSource>().Play();

		RankPanelScaleGO.transform.localScale = new Vector3(0f, 0f, 0f);

		// The reason is compared with the same key that OnModeOneClicked passes to ShowAdOfType.
		// That reason saves progress; any other reason clears IsFirstRun instead.
		if (reason == EmbeddedStringLoader.GetString(456921))
		{
			SaveProgress();
		}
		else
		{
			IsFirstRun = false;
		}
	}

	/// <summary>
	/// Opens the URL before hiding the panel, so HidePanel's click sound and state change happen
	/// after OpenURL returns.
	/// </summary>
	private void OpenLinkAndHide(string url, string reason)
	{
		Application.OpenURL(url);
		HidePanel(reason);
	}

    /// <summary>
    /// Fills the menu labels, the title sprite and the invite texts for one of two languages; any
    /// other langIso leaves them unchanged. Each label is fetched by name with GameObject.Find,
    /// which skips inactive objects. Every named object must therefore exist and be active: a null
    /// result makes the chained GetComponent throw and leaves the later labels unset.
    /// </summary>
    void ApplyLanguage(string langIso)
    {
        if (langIso == EmbeddedStringLoader.GetString(449926))
        {
            // Index 1 is used here and index 2 in the other branch, so listaTit needs at least
            // three entries.
            GameObject.Find(EmbeddedStringLoader.GetString(456845)).GetComponent<Image>().sprite = listaTit[1];

            GameObject.Find(EmbeddedStringLoader.GetString(456863)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(456879);

            GameObject.Find(EmbeddedStringLoader.GetString(456871)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(456885);
            

            GameObject.Find(EmbeddedStringLoader.GetString(457549)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457564);

            GameObject.Find(EmbeddedStringLoader.GetString(457553)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457578);
            
            GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457586);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457516)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457510);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457626)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457637);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457654)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457309);
            

            GameObject.Find(EmbeddedStringLoader.GetString(457301)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457340);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457332)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(445490);
            

            GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<Text>().text =  EmbeddedStringLoader.GetString(445918);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457222)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(456879);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457247)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457233);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457250)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457269);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457356)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457349);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457367)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457385);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458090)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458111);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457997)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457987);
            

            GameObject.Find(EmbeddedStringLoader.GetString(458200)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458216);
            

            GameObject.Find(EmbeddedStringLoader.GetString(458238)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458127);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458130)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458149);
            
            

            // OnInviteClicked sends these two fields as the invite request's message and title.
            FBconvida = EmbeddedStringLoader.GetString(457980);

            FBconvidaTit = EmbeddedStringLoader.GetString(457887);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457902)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(445537);

            // Some labels in this branch are literals, "Cargando..." and "Conectar", instead of
            // loaded texts; the other branch does the same with "Loading..." and "Connect".
            GameObject.Find(EmbeddedStringLoader.GetString(457917)).GetComponent<Text>().text = "Cargando...";
            

            GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458566);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458622)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458511);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458526)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458513);
            

            GameObject.Find(EmbeddedStringLoader.GetString(458714)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458733);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458737)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458625);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458648)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458669);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458661)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458676);
            

            GameObject.Find(EmbeddedStringLoader.GetString(458313)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458328);
            

            GameObject.Find(EmbeddedStringLoader.GetString(458321)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458328);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458337)).GetComponent<Text>().text = "Conectar";
            
            GameObject.Find(EmbeddedStringLoader.GetString(458354)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(457564);
            
            GameObject.Find(EmbeddedStringLoader.GetString(454780)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458251);
            
            GameObject.Find(EmbeddedStringLoader.GetString(454772)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458301);
            
            GameObject.Find(EmbeddedStringLoader.GetString(454761)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458494);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458377)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(458393);
            

            GameObject.Find(EmbeddedStringLoader.GetString(458426)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450884);
            

            GameObject.Find(EmbeddedStringLoader.GetString(450905)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450927);
            
            GameObject.Find(EmbeddedStringLoader.GetString(450918)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450933);
            

            GameObject.Find(EmbeddedStringLoader.GetString(450833)).GetComponent<Text>().text = "Conectar";
            
            GameObject.Find(EmbeddedStringLoader.GetString(450849)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(445537);
            

            GameObject.Find(EmbeddedStringLoader.GetString(450869)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(445537);


        }
        else if(langIso == EmbeddedStringLoader.GetString(449038))
        {

             GameObject.Find(EmbeddedStringLoader.GetString(456845)).GetComponent<Image>().sprite = listaTit[2];
            
             GameObject.Find(EmbeddedStringLoader.GetString(456863)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(445681);
            
             GameObject.Find(EmbeddedStringLoader.GetString(456871)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(456885);
          
             GameObject.Find(EmbeddedStringLoader.GetString(457549)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451018);

             GameObject.Find(EmbeddedStringLoader.GetString(457553)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451038);
            
                GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451048);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457516)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450956);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457626)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450647);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457654)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450667);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457301)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450656);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457332)).GetComponent<Text>().text =  EmbeddedStringLoader.GetString(445571);
            
            GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<Text>().text =  EmbeddedStringLoader.GetString(445918);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457222)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(445681);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457247)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450685);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457250)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450679);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457356)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450609);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457367)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450752);

            GameObject.Find(EmbeddedStringLoader.GetString(458090)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450693);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457997)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(450712);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458200)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451398);
            

            GameObject.Find(EmbeddedStringLoader.GetString(458238)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451410);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458130)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451449);
            

            FBconvida = EmbeddedStringLoader.GetString(451494);

            FBconvidaTit = EmbeddedStringLoader.GetString(451160);

            GameObject.Find(EmbeddedStringLoader.GetString(457902)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(446975);
            
            GameObject.Find(EmbeddedStringLoader.GetString(457917)).GetComponent<Text>().text = "Loading...";
            

            GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451183);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458622)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451086);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458526)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451101);
            

            GameObject.Find(EmbeddedStringLoader.GetString(458714)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451275);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458737)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451290);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458648)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451282);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458661)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451306);
            

            GameObject.Find(EmbeddedStringLoader.GetString(458313)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451322);
            

            GameObject.Find(EmbeddedStringLoader.GetString(458321)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451322);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458337)).GetComponent<Text>().text = "Connect";
            
            GameObject.Find(EmbeddedStringLoader.GetString(458354)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451018);
            
            GameObject.Find(EmbeddedStringLoader.GetString(454780)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451314);
            
            GameObject.Find(EmbeddedStringLoader.GetString(454772)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451237);
            
            GameObject.Find(EmbeddedStringLoader.GetString(454761)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451947);
            
            GameObject.Find(EmbeddedStringLoader.GetString(458377)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451963);
            

            GameObject.Find(EmbeddedStringLoader.GetString(458426)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451865);
            

            GameObject.Find(EmbeddedStringLoader.GetString(450905)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451885);
            
            GameObject.Find(EmbeddedStringLoader.GetString(450918)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(451877);
            

            GameObject.Find(EmbeddedStringLoader.GetString(450833)).GetComponent<Text>().text = "Connect";
            
            GameObject.Find(EmbeddedStringLoader.GetString(450849)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(446975);
            

            GameObject.Find(EmbeddedStringLoader.GetString(450869)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(446975);



        }

    }

	/// <summary>
	/// Each handler from here to the end takes no input of its own and forwards to one other
	/// method, where the actual behaviour lives.
	/// </summary>
	private void OnPrimaryPressed()
	{
		PlayIntroAndReset();
	}

	private void OnSecondaryPressed()
	{
		OpenConfig();
	}

	private void OnTertiaryPressed()
	{
		ResetSelection();
	}

	private void OnQuaternaryPressed()
	{
		ResetAndLoad();
	}

	private void OnQuinaryPressed()
	{
		BeginSearch();
	}

	/// <summary>
	/// The four slot handlers act on LastObjIndex, so it has to hold the chosen slot before any of
	/// them runs.
	/// </summary>
	private void OnSlotAction()
	{
		OnTrackTapped(LastObjIndex);
	}

	private void OnSlotUpgrade()
	{
		PlayClickSound(LastObjIndex);
	}

	private void OnSlotReset()
	{
		SelectAndReload(LastObjIndex);
	}

	private void OnSlotRefresh()
	{
		SelectTrackItem(LastObjIndex, false);
	}

	/// <summary>
	/// Starts ExitRoutine with false; the exit then runs across frames as a coroutine.
	/// </summary>
	private void OnRankExitPressed()
	{
		StartCoroutine(ExitRoutine(false));
	}

	private void OnRankPlayPressed()
	{
		OnNextClick();
	}

	/// <summary>
	/// Goes to OnRankRefreshClicked, which skips the FbAttFlag check that the friends and global
	/// requests apply.
	/// </summary>
	private void OnRankRefreshRequested()
	{
		OnRankRefreshClicked();
	}

	private void OnRankStartPressed()
	{
		OnPrevClick();
	}

	private void OnBuyPassRequested()
	{
		OnLevelUp();
	}

	private void OnModeOneRequested()
	{
		OnModeOneClicked();
	}

	private void OnFriendsRankRequested()
	{
		OnFriendsRankClicked();
	}

	private void OnGlobalRankRequested()
	{
		OnGlobalRankClicked();
	}

	private void OnSkipRequested()
	{
		OnSkipLoginClicked();
	}

	/// <summary>
	/// The targets here do not follow the handler names: OnRestoreRequested runs OnRewardClick,
	/// OnSyncRequested runs OnBackClick, OnSyncFlagRequested runs OnCloseClick and
	/// OnRewardRequested runs OnShareClick.
	/// </summary>
	private void OnRestoreRequested()
	{
		OnRewardClick();
	}

	private void OnSyncRequested()
	{
		OnBackClick();
	}

	private void OnSyncFlagRequested()
	{
		OnCloseClick();
	}

	private void OnRewardRequested()
	{
		OnShareClick();
	}

	private void ScheduleFalseRoutine()
	{
		StartCoroutine(ScheduleRoutine(false));
	}

	/// <summary>
	/// Shows a fixed message through PlayAndShowMessage, which also plays the click sound.
	/// </summary>
	private void ShowLoginMessage()
	{
		PlayAndShowMessage(EmbeddedStringLoader.GetString(452035));
	}

	private void ShowOfflineMessage()
	{
		PlayAndShowMessage(EmbeddedStringLoader.GetString(443956));
	}

	private void OnCollectRequested()
	{
		OnCollectRewardClicked();
	}

	private void OnCollectTwoRequested()
	{
		OnCollectSecondRewardClicked();
	}

	private void OnFacebookRequested()
	{
		mpFacebookBt();
	}

	private void OnMenuClosed()
	{
		TryPurchaseTrack();
	}

	/// <summary>
	/// Each toggle handler reads isOn from its toggle, found by name at call time, and passes that
	/// value on, so that toggle object must be active in the scene.
	/// </summary>
	private void OnSoundToggled(bool isOn)
	{
		OnSearchClosed(GameObject.Find(EmbeddedStringLoader.GetString(454870)).GetComponent<Toggle>().isOn);
	}

	private void OnMusicToggled(bool isOn)
	{
		OnTrackListToggled(GameObject.Find(EmbeddedStringLoader.GetString(454890)).GetComponent<Toggle>().isOn);
	}

	private void OnVibrationToggled(bool isOn)
	{
		SetSoundMode(GameObject.Find(EmbeddedStringLoader.GetString(454909)).GetComponent<Toggle>().isOn);
	}

	private void OnNotificationToggled(bool isOn)
	{
		SetMusicMode(GameObject.Find(EmbeddedStringLoader.GetString(454796)).GetComponent<Toggle>().isOn);
	}

	/// <summary>
	/// Starts PauseRoutine with false as a coroutine.
	/// </summary>
	private void StartResetRoutine()
	{
		StartCoroutine(PauseRoutine(false));
	}

}
