/*
 * Drives a scrollable track list on a menu screen: it lays out the header for the current list
 * position, plays a tapped row or opens its options panel, spends a saved balance on rows and
 * advances RetryCount, and asks for a device permission before loading. Rows come from
 * MusListController by row and column index, with column 3 read as a cost or count, column 5 as
 * the track id and column 7 as the row kind. Update polls each frame for a closed search keyboard,
 * an incoming deep link value, timed refreshes and a rebuilt list, and turns them into coroutine
 * starts or a TryPlayTrack call. TryPlayTrack and SelectTrackItem share MusPreviousIndex,
 * LastObjIndex and IsTrackLocked, so a long press opens the options panel and a short tap plays.
 * AdRetryCount, set by the permission handlers, also decides how UpdateListLayout and
 * TryPurchaseTrack group rows.
 */
using UnityEngine;
using System;
using Plugins.Android.PermissionPlease;
using UnityEngine.UI;
using System.Xml.Serialization;
using DG.Tweening;

public partial class menuMus : MonoBehaviour
{
	/// <summary>
	/// Cast from a bare number to the plugin's permission enum; every check and request in this
	/// class passes this one value, so changing it changes them all.
	/// </summary>
	private const Plugins.Android.PermissionPlease.PermissionPlease.AndroidPermission StoragePermission = (Plugins.Android.PermissionPlease.PermissionPlease.AndroidPermission)24;

	/// <summary>
	/// Sets the avatar button, name, score and badge padding from MusListIndex, AdRetryCount and RetryCount.
	/// Each branch sets all of them so no state is left over from an earlier call.
	/// </summary>
	private void UpdateListLayout()
	{
		// An index at or past the row count means no row is current; the label text is left as it
		// was in this branch.
		if (this.MusListIndex >= this.MusListController.GetRowCount())
		{
			this.AvatarButtonGO.GetComponent<Button>().interactable = false;
			this.NameGO.SetActive(true);
			this.ScoreGO.SetActive(false);
			this.BadgeGO.GetComponent<VerticalLayoutGroup>().padding.top = 20;
			this.BadgeGO.GetComponent<VerticalLayoutGroup>().padding.bottom = -15;
		}
		else if (this.AdRetryCount == 0 && this.RetryCount == 6)
		{
			// Reached only when RetryCount is exactly 6 with AdRetryCount 0; shows the score
			// instead of the name.
			this.AvatarButtonGO.GetComponent<Button>().interactable = false;
			this.NameGO.SetActive(false);
			this.ScoreGO.SetActive(true);
			this.BadgeGO.GetComponent<VerticalLayoutGroup>().padding.top = 20;
			this.BadgeGO.GetComponent<VerticalLayoutGroup>().padding.bottom = 100;
		}
		else
		{
			// Default layout: button enabled, name and score hidden. The inner branches below can
			// still switch it to the no-row layout of the first branch.
			this.NameGO.SetActive(false);
			this.AvatarButtonGO.GetComponent<Button>().interactable = true;
			this.ScoreGO.SetActive(false);
			this.BadgeGO.GetComponent<VerticalLayoutGroup>().padding.top = 25;
			this.BadgeGO.GetComponent<VerticalLayoutGroup>().padding.bottom = -15;
			// Unless the current row matches the 41000 value in column 7 with AdRetryCount at 2 and column
			// 9 empty (or ScrollIndex at 2), the label shows just this row's column 3 value.
			if (this.AdRetryCount != 2 || this.MusListController.GetCell(this.MusListIndex, 7) != EmbeddedStringLoader.GetString(41000) || (this.MusListController.GetCell(this.MusListIndex, 9) != string.Empty && this.ScrollIndex != 2))
			{
				GameObject.Find(EmbeddedStringLoader.GetString(454845)).GetComponent<Text>().text = string.Empty + this.MusListController.GetCell(this.MusListIndex, 3);
			}
			else
			{
				// flag ends true when the run of matching rows reaches the end of the list, or
				// when the current row is the last one; either way the layout then reverts to the
				// no-row layout.
				bool flag = false;
				if (this.MusListIndex + 1 < this.MusListController.GetRowCount())
				{
					int num = 0;
					flag = true;
					if (this.MusListController.GetCell(this.MusListIndex, 7) == EmbeddedStringLoader.GetString(41000) && this.AdRetryCount == 2 && (this.MusListController.GetCell(this.MusListIndex, 9) == string.Empty || this.ScrollIndex == 2))
					{
						// Sums column 3 from the current row onward; each row is added before it
						// is tested, so the first row that breaks the run is counted too. Example:
						// values 10, 20 and 30 where the third row breaks the run give 60 and flag
						// false. Setting j to the row count ends the loop after j++.
						for (int j = this.MusListIndex; j < this.MusListController.GetRowCount(); j++)
						{
							num += int.Parse(this.MusListController.GetCell(j, 3), this.numberFormat);
							if (this.MusListController.GetCell(j, 7) != EmbeddedStringLoader.GetString(41000) || this.AdRetryCount != 2 || (!(this.MusListController.GetCell(j, 9) == string.Empty) && this.ScrollIndex != 2))
							{
								j = this.MusListController.GetRowCount();
								flag = false;
							}
						}
					}
					GameObject.Find(EmbeddedStringLoader.GetString(454845)).GetComponent<Text>().text = string.Empty + num;
				}
				else
				{
					// The current row is the last one: the label is not set here, and flag
					// switches to the no-row layout.
					flag = true;
				}
				if (flag)
				{
					this.AvatarButtonGO.GetComponent<Button>().interactable = false;
					this.NameGO.SetActive(true);
					this.ScoreGO.SetActive(false);
					this.BadgeGO.GetComponent<VerticalLayoutGroup>().padding.top = 20;
					this.BadgeGO.GetComponent<VerticalLayoutGroup>().padding.bottom = -15;
				}
			}
			// Once RetryCount passes 6 while AdRetryCount is 0, AdRetryCount moves to 1 and is saved, so the
			// RetryCount == 6 layout above is not reached again.
			if (this.RetryCount > 6 && this.AdRetryCount == 0)
			{
				this.AdRetryCount = 1;
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(455500), this.AdRetryCount);
			}
		}
	}
	/// <summary>
	/// Unity calls this every frame. Most checks below clear their own trigger (IsSearching,
	/// deepVal, the atualizado flag, AdStep) so each acts once per event.
	/// </summary>
	private void Update()
	{
		if (this.IsSearching)
		{
			// KeyboardInput.active goes false when the on-screen keyboard closes; only then is the
			// typed text used.
			if (!this.KeyboardInput.active)
			{
				if (this.KeyboardInput.text != string.Empty)
				{
					this.ScrollRectView.verticalNormalizedPosition = 1f;
					// Sprite 1 is set while a filter is applied; BeginSearch and OnSearchClosed
					// put back sprite 0.
					GameObject.Find(EmbeddedStringLoader.GetString(446144)).GetComponent<Image>().sprite = this.buscaMusSpt[1];
					base.StartCoroutine(this.FilterRoutine(this.KeyboardInput.text));
				}
				else
				{
					this.IsKeyboardOpen = false;
				}
				// Cleared either way so the keyboard result is handled once. After a non-empty
				// search IsKeyboardOpen stays true, so the next BeginSearch tap clears the filter.
				this.IsSearching = false;
			}
		}
		if (this.deepLk != null)
		{
			// deepVal is cleared even when the marker is missing, so each value is looked at only
			// once.
			if (this.deepLk.deepVal != string.Empty)
			{
				string text = this.deepLk.deepVal;
				if (text.Contains(EmbeddedStringLoader.GetString(455492)))
				{
					text = text.Replace(EmbeddedStringLoader.GetString(455492), string.Empty);
					int linkNumber;
					if (int.TryParse(text, out linkNumber))
					{
						// TryParse keeps text that is not a number out of AutoPlayTrackId, so it stays
						// unchanged and no row is searched for.
						this.AutoPlayTrackId = linkNumber;
					}
				}
				this.deepLk.deepVal = string.Empty;
			}
		}
		if (this.AutoPlayTrackId > 0)
		{
			// Matches the number against column 5 and plays that row with b true, which skips the
			// hold test in TryPlayTrack. The loop keeps going after a match, but AutoPlayTrackId is 0
			// by then, so only the first match plays.
			for (int i = 0; i < this.MusListController.GetRowCount(); i++)
			{
				if (this.MusListController.GetCell(i, 5) == this.AutoPlayTrackId.ToString())
				{
					this.TryPlayTrack(i, true);
					this.AutoPlayTrackId = 0;
				}
			}
			// The stored value is set to 0 whether or not a row matched, and AutoPlayTrackId stays set
			// when no row matches. The search then repeats every frame until a row with that
			// number appears.
			PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(455490), 0);
		}
		// Runs once: AdStep moves to 1 after more than 2 real seconds past LastRealtime, and the
		// pref is zeroed then.
		if (this.AdStep == 0 && Time.realtimeSinceStartup - this.LastRealtime > 2f)
		{
			this.AdStep = 1;
			PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(448301), 0);
		}
		// Both gaps are truncated to whole hours, so 5.9 hours gives 5: the Facebook branch needs
		// at least 6 hours and a refresh at least 1.
		int hoursSinceFacebookCheck = (int)(DateTime.UtcNow - this.lastFacebookCheck).TotalHours;
		int hoursSinceRefresh = (int)(DateTime.UtcNow - this.LastAttTime).TotalHours;
		if (hoursSinceFacebookCheck > 5)
		{
			this.lastFacebookCheck = DateTime.UtcNow;
			// LastAttTime is reset here too, so a Facebook check also pushes the next list refresh
			// back by an hour.
			this.LastAttTime = DateTime.UtcNow;
			if (FB.IsLoggedIn)
			{
				this.FbController.jogData();
			}
		}
		else
		{
			if (hoursSinceRefresh > 0)
			{
				this.LastAttTime = DateTime.UtcNow;
				this.MusListController.Refresh();
			}
		}
		if (this.IsListBuilt && this.MusListController.atualizado)
		{
			// The flag is cleared before the reload so one change starts one ReloadRoutine.
			this.MusListController.atualizado = false;
			// MusListIndex becomes RetryCount capped at the row count, or 4 when RetryCount is 0.
			// Example: RetryCount 12 with 10 rows gives 10, which UpdateListLayout treats as no
			// current row.
			if (this.RetryCount != 0)
			{
				if (this.RetryCount > this.MusListController.GetRowCount())
				{
					this.MusListIndex = this.MusListController.GetRowCount();
				}
				else
				{
					this.MusListIndex = this.RetryCount;
				}
			}
			else
			{
				this.MusListIndex = 4;
			}
			base.StartCoroutine(this.ReloadRoutine(false, false));
		}
	}
	/// <summary>
	/// Plays the click, fades to a named level and sets MusPreviousIndex to -1.
	/// </summary>
	private void PlayIntroAndReset()
	{
		this.audioSrc.audio.Play();
		this.clFade.FadeToLevel(EmbeddedStringLoader.GetString(444031));
		this.MusPreviousIndex = -1;
	}
	/// <summary>
	/// Shows the settings object by putting its scale back to 1, plays its animations and
	/// re-enables the named scroll rect.
	/// </summary>
	private void OpenConfig()
	{
		this.MusPreviousIndex = -1;
		this.audioSrc.audio.Play();
		this.configGO.transform.localScale = new Vector3(1f, 1f, 1f);
		this.configGO.GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(455508));
		GameObject.Find(EmbeddedStringLoader.GetString(454807)).GetComponent<ScrollRect>().enabled = true;
		GameObject.Find(EmbeddedStringLoader.GetString(455535)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449801));
	}
	private void ResetSelection()
	{
		this.MusPreviousIndex = -1;
		this.audioSrc.audio.Play();
		this.ShowRankPanel();
	}
	private void ResetAndLoad()
	{
		this.MusPreviousIndex = -1;
		this.audioSrc.audio.Play();
		base.StartCoroutine(this.LoadFriendsRoutine());
	}
	/// <summary>
	/// Toggles search: the first tap opens the keyboard and lets Update wait for it to close; a tap
	/// while search is open restores the icon, scrolls to the top and filters with an empty string.
	/// </summary>
	private void BeginSearch()
	{
		this.audioSrc.audio.Play();
		if (!this.IsKeyboardOpen)
		{
			this.IsKeyboardOpen = true;
			this.IsSearching = true;
			this.KeyboardInput = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.Default, false);
		}
		else
		{
			this.IsKeyboardOpen = false;
			GameObject.Find(EmbeddedStringLoader.GetString(446144)).GetComponent<Image>().sprite = this.buscaMusSpt[0];
			this.ScrollRectView.verticalNormalizedPosition = 1f;
			base.StartCoroutine(this.FilterRoutine(string.Empty));
		}
	}
	/// <summary>
	/// Either opens the options panel for row a or plays it. A hold of at least 2 seconds on the
	/// row's hold button, on row index 4 or more and with b false, locks the row and opens its
	/// panel; any other case, including a missing hold object or component, goes to the play path.
	/// </summary>
	private void TryPlayTrack(int a, bool b)
	{
		bool flag = false;
		if (GameObject.Find("Item" + a + EmbeddedStringLoader.GetString(455522)) != null)
		{
			if (GameObject.Find("Item" + a + EmbeddedStringLoader.GetString(455522)).GetComponent<buttonHold>() != null)
			{
				if (GameObject.Find("Item" + a + EmbeddedStringLoader.GetString(455522)).GetComponent<buttonHold>().HeldSeconds() >= 2f && a >= 4 && !b)
				{
					this.IsTrackLocked = true;
					this.SelectTrackItem(a, false);
				}
				else
				{
					flag = true;
				}
			}
			else
			{
				flag = true;
			}
		}
		else
		{
			flag = true;
		}
		if (flag)
		{
			this.IsTrackLocked = false;
			// While the list is scrolling the tap is dropped and nothing plays.
			if (!this.ScrollRectView.IsScrolling)
			{
				// Clearing AutoPlayTrackId here keeps a deep-link play from repeating.
				this.AutoPlayTrackId = 0;
				this.IsProfileOpen = false;
				this.audioSrc.audio.Play();
				this.MusPreviousIndex = a;
				PrefsStore.SetFloat(EmbeddedStringLoader.GetString(449342), 0f);
				PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443577), 0f);
				// The count is kept under the track id (column 5), as the list reads it.
				int @int = PrefsStore.GetInt(EmbeddedStringLoader.GetString(447623) + this.MusListController.GetCell(a, 5) + this.Difficulty);
				// Copies the PrefsStore count into CounterStore only when it is nonzero and
				// differs, so a zero never overwrites CounterStore and Save is skipped when they
				// already match.
				if (@int != 0 && @int != CounterStore.getPrefsIntP(EmbeddedStringLoader.GetString(447623) + this.MusListController.GetCell(a, 5) + this.Difficulty))
				{
					CounterStore.setPrefsIntP(EmbeddedStringLoader.GetString(447623) + this.MusListController.GetCell(a, 5) + this.Difficulty, @int);
					CounterStore.Save();
				}

				// Column 7 picks the action: one kind opens the rank panel, two others load audio
				// in mode 1 or 2 with the id from column 5; any other kind does nothing more.
				// int.Parse throws if column 5 is not a number.
				if (this.MusListController.GetCell(this.MusPreviousIndex, 7) == EmbeddedStringLoader.GetString(33487))
				{
					this.ShowRankPanel();
				}
				else
				{
					if (this.MusListController.GetCell(this.MusPreviousIndex, 7) == EmbeddedStringLoader.GetString(46560))
					{
						this.LoadTrackAudio(int.Parse(this.MusListController.GetCell(this.MusPreviousIndex, 5), this.numberFormat), 1);
					}
					else
					{
						if (this.MusListController.GetCell(this.MusPreviousIndex, 7) == EmbeddedStringLoader.GetString(41000))
						{
							this.LoadTrackAudio(int.Parse(this.MusListController.GetCell(this.MusPreviousIndex, 5), this.numberFormat), 2);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Toggles the options panel for row a. Calls within 0.5 real seconds of the last accepted one
	/// are ignored entirely, toggle included. A row other than LastObjIndex opens the panel and
	/// locks scrolling; the same row closes it and sets LastObjIndex back to -1.
	/// </summary>
	private void SelectTrackItem(int a, bool b)
	{
		if (Time.realtimeSinceStartup > this.StartTime)
		{
			this.StartTime = Time.realtimeSinceStartup + 0.5f;
			if (!b)
			{
				this.audioSrc.audio.Play();
			}
			if (a != this.LastObjIndex)
			{
				// The named button is disabled only on the first open, while IsReady is still
				// true.
				if (this.IsReady)
				{
					GameObject.Find(EmbeddedStringLoader.GetString(446144)).GetComponent<Button>().interactable = false;
					this.IsReady = false;
				}
				this.ScrollRectView.enabled = false;
				GameObject.Find(EmbeddedStringLoader.GetString(455551)).GetComponent<Scrollbar>().enabled = false;
				GameObject.Find("Item" + a).transform.Find(EmbeddedStringLoader.GetString(455539)).GetComponent<RectTransform>().sizeDelta = new Vector2(32f, 32f);
				GameObject.Find("Item" + a).transform.Find(EmbeddedStringLoader.GetString(455539)).GetComponent<Image>().sprite = this.musObjOptSprite[1];
				SpriteState spriteState = new SpriteState();
				spriteState = GameObject.Find("Item" + a).transform.Find(EmbeddedStringLoader.GetString(455424)).GetComponent<Button>().spriteState;
				spriteState.highlightedSprite = this.musObjOptSprite[1];
				spriteState.pressedSprite = this.musObjOptSprite[1];
				GameObject.Find("Item" + a).transform.Find(EmbeddedStringLoader.GetString(455424)).GetComponent<Button>().spriteState = spriteState;
				float y = 0f;
				// Works out to item y plus avatar y minus 50. Example: avatar height 200 and y
				// -100, item y -400: the first y is 200+100+50=350, then 200-400-350=-550, the
				// same as -400-100-50.
				y = this.AvatarGO.GetComponent<RectTransform>().sizeDelta.y - this.AvatarGO.GetComponent<RectTransform>().anchoredPosition3D.y + 50f;
				y = this.AvatarGO.GetComponent<RectTransform>().sizeDelta.y + GameObject.Find("Item" + a).GetComponent<RectTransform>().anchoredPosition3D.y - y;
				// A locked row (from a long press) shows the multiplayer object and hides retry; a
				// normal open does the reverse. Either object may be null and is then skipped.
				if (!this.IsTrackLocked)
				{
					if (this.MultiplayerRootGO != null)
					{
						this.MultiplayerRootGO.SetActive(false);
					}
					if (this.RetryButtonGO != null)
					{
						this.RetryButtonGO.SetActive(true);
					}
				}
				else
				{
					if (this.MultiplayerRootGO != null)
					{
						this.MultiplayerRootGO.SetActive(true);
					}
					if (this.RetryButtonGO != null)
					{
						this.RetryButtonGO.SetActive(false);
					}
				}
				GameObject.Find(EmbeddedStringLoader.GetString(455455)).GetComponent<RectTransform>().anchoredPosition3D = new Vector3(25f, y, 0f);
				GameObject.Find(EmbeddedStringLoader.GetString(455441)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(455460));
				// Sorting orders are swapped so the second canvas draws above the first while the
				// panel is open; closing swaps them back.
				GameObject.Find(EmbeddedStringLoader.GetString(455487)).GetComponent<Canvas>().sortingOrder = 0;
				GameObject.Find(EmbeddedStringLoader.GetString(455474)).GetComponent<Canvas>().sortingOrder = 1;
				this.MusOptionsPanel.SetActive(true);
				this.MusOptionsPanel.GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(455622));
				// On first launch the named object's top offset is -63 while the panel is open and
				// -35 once it closes.
				if (this.IsFirstLaunch)
				{
					GameObject.Find(EmbeddedStringLoader.GetString(454876)).GetComponent<RectTransform>().offsetMin = new Vector2(GameObject.Find(EmbeddedStringLoader.GetString(454876)).GetComponent<RectTransform>().offsetMin.x, 0f);
					GameObject.Find(EmbeddedStringLoader.GetString(454876)).GetComponent<RectTransform>().offsetMax = new Vector2(GameObject.Find(EmbeddedStringLoader.GetString(454876)).GetComponent<RectTransform>().offsetMax.x, -63f);
				}
				this.IsRankVisible = true;
				this.LastObjIndex = a;
			}
			else
			{
				GameObject.Find("Item" + a).transform.Find(EmbeddedStringLoader.GetString(455539)).GetComponent<RectTransform>().sizeDelta = new Vector2(13f, 45f);
				GameObject.Find("Item" + a).transform.Find(EmbeddedStringLoader.GetString(455539)).GetComponent<Image>().sprite = this.musObjOptSprite[0];
				SpriteState spriteState = new SpriteState();
				spriteState = GameObject.Find("Item" + a).transform.Find(EmbeddedStringLoader.GetString(455424)).GetComponent<Button>().spriteState;
				spriteState.highlightedSprite = this.musObjOptSprite[0];
				spriteState.pressedSprite = this.musObjOptSprite[0];
				GameObject.Find("Item" + a).transform.Find(EmbeddedStringLoader.GetString(455424)).GetComponent<Button>().spriteState = spriteState;
				GameObject.Find(EmbeddedStringLoader.GetString(455441)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(455642));
				this.MusOptionsPanel.GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(455660));
				this.ScrollRectView.enabled = true;
				GameObject.Find(EmbeddedStringLoader.GetString(455551)).GetComponent<Scrollbar>().enabled = true;
				GameObject.Find(EmbeddedStringLoader.GetString(455487)).GetComponent<Canvas>().sortingOrder = 1;
				GameObject.Find(EmbeddedStringLoader.GetString(455474)).GetComponent<Canvas>().sortingOrder = 0;
				if (this.IsFirstLaunch)
				{
					GameObject.Find(EmbeddedStringLoader.GetString(454876)).GetComponent<RectTransform>().offsetMin = new Vector2(GameObject.Find(EmbeddedStringLoader.GetString(454876)).GetComponent<RectTransform>().offsetMin.x, 0f);
					GameObject.Find(EmbeddedStringLoader.GetString(454876)).GetComponent<RectTransform>().offsetMax = new Vector2(GameObject.Find(EmbeddedStringLoader.GetString(454876)).GetComponent<RectTransform>().offsetMax.x, -35f);
				}
				this.IsRankVisible = false;
				this.IsTrackLocked = false;
				this.LastObjIndex = -1;
			}
		}
	}
	/// <summary>
	/// Each call builds a new handler holding the row index and this owner and adds it to the named
	/// child button; binding the same button twice adds two listeners.
	/// </summary>
	private void BindInfoButton(GameObject RelatosInfoBt, int relatosInt)
	{
		FirstOptionClick c = new FirstOptionClick();
		c.Index = relatosInt;
		c.Owner = this;
		RelatosInfoBt.transform.Find(EmbeddedStringLoader.GetString(35529)).GetComponent<Button>().onClick.AddListener(c.HandleClick);
	}
	/// <summary>
	/// Same pattern as BindInfoButton, on the row's select child button.
	/// </summary>
	private void BindSelectButton(GameObject mObj, int relatosInt)
	{
		SecondOptionClick c = new SecondOptionClick();
		c.Index = relatosInt;
		c.Owner = this;
		mObj.transform.Find(EmbeddedStringLoader.GetString(455424)).GetComponent<Button>().onClick.AddListener(c.HandleClick);
	}
	/// <summary>
	/// Deletes the saved slot whose id is column 5 of row LastObjIndex, read before SelectTrackItem
	/// changes that index; int.Parse throws if the cell is not a number.
	/// </summary>
	private void OnTrackTapped(int a)
	{
		this.audioSrc.audio.Play();
		int slot = int.Parse(this.MusListController.GetCell(this.LastObjIndex, 5), this.numberFormat);
		this.DeleteSavedSlot(slot);
		this.LastListIndex = a;
		this.SelectTrackItem(a, true);
		// The hold reset and the disabling of another child button happen only when the row's hold
		// object exists.
		if (GameObject.Find("Item" + this.LastListIndex + EmbeddedStringLoader.GetString(455522)) != null)
		{
			GameObject.Find("Item" + this.LastListIndex + EmbeddedStringLoader.GetString(455522)).GetComponent<buttonHold>().ResetHold();
			GameObject.Find("Item" + this.LastListIndex + EmbeddedStringLoader.GetString(455655)).GetComponent<Button>().interactable = false;
		}
		// SelectTrackItem runs first with b true, which closes the panel for the same row. The
		// hold is then reset through ResetHold(), so TryPlayTrack sees no hold and plays.
		this.TryPlayTrack(a, false);
	}
	private void PlayClickSound(int a)
	{
		this.audioSrc.audio.Play();
	}
	private void SelectAndReload(int a)
	{
		this.audioSrc.audio.Play();
		this.MusPreviousIndex = a;
		this.PrepareTrack(false, true);
	}
	/// <summary>
	/// Spends the stored balance on the current row, and for a grouped row on the run of following
	/// matching rows too, then moves RetryCount past them. With too little balance it fills and
	/// shows a message box instead. Does nothing when no row is current.
	/// </summary>
	private void TryPurchaseTrack()
	{
		this.audioSrc.audio.Play();
		if (this.MusListIndex < this.MusListController.GetRowCount())
		{
			int @int = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828));
			int int2 = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449826));
			int num3 = int.Parse(this.MusListController.GetCell(this.MusListIndex, 3), this.numberFormat);
			int num4 = 1;
			if (this.MusListController.GetCell(this.MusListIndex, 7) == EmbeddedStringLoader.GetString(41000) && this.AdRetryCount == 2)
			{
				if (this.MusListController.GetCell(this.MusListIndex, 9) == string.Empty || this.ScrollIndex == 2)
				{
					// Each following row is added before it is tested, so the first row that
					// breaks the run is charged and counted as well. Example: current cost 10,
					// next rows 20 and 30 with the 30 row breaking the run: cost 60, count 3,
					// RetryCount becomes MusListIndex + 3.
					for (int j = this.MusListIndex + 1; j < this.MusListController.GetRowCount(); j++)
					{
						num3 += int.Parse(this.MusListController.GetCell(j, 3), this.numberFormat);
						num4++;
						if (this.MusListController.GetCell(j, 7) != EmbeddedStringLoader.GetString(41000) || this.AdRetryCount != 2 || (!(this.MusListController.GetCell(j, 9) == string.Empty) && this.ScrollIndex != 2))
						{
							j = this.MusListController.GetRowCount();
						}
					}
				}
			}
			// A balance equal to the cost is enough; the balance drops by the cost, a second
			// stored counter goes up by 1 and the label shows the new balance.
			if (@int >= num3)
			{
				this.RetryCount = this.MusListIndex + num4;
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(442977), this.RetryCount);
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(449828), @int - num3);
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(449826), int2 + 1);
				GameObject.Find(EmbeddedStringLoader.GetString(455679)).GetComponent<Text>().text = string.Empty + PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828));
				base.StartCoroutine(this.RankRoutine());
			}
			else
			{
				this.MusPreviousIndex = -1;
				// Message texts depend on IsAdAvailable and on SavedUserName matching stored
				// values; only the ad path makes the skip button interactable.
				if (this.IsAdAvailable())
				{
					GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(455671);
					if (this.SavedUserName == EmbeddedStringLoader.GetString(449926))
					{
						GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(455608);
					}
					else
					{
						if (this.SavedUserName == EmbeddedStringLoader.GetString(449038))
						{
							GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(455295);
						}
					}
					this.SkipButtonGO.GetComponent<Button>().interactable = true;
					if (this.SavedUserName == EmbeddedStringLoader.GetString(448258))
					{
						GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(445889);
					}
					else
					{
						GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(445918);
					}
				}
				else
				{
					GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(455369);
					if (this.SavedUserName == EmbeddedStringLoader.GetString(449926))
					{
						GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(455302);
					}
					else
					{
						if (this.SavedUserName == EmbeddedStringLoader.GetString(449038))
						{
							GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(456030);
						}
					}
					if (this.SavedUserName == EmbeddedStringLoader.GetString(449038))
					{
						GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<Text>().text = "Cancel";
					}
					else
					{
						GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(455936);
					}
				}
				// The dialog is shown by scaling: one object gets x scale 0 and ResultBox gets
				// scale 1.
				GameObject.Find(EmbeddedStringLoader.GetString(445273)).transform.localScale = new Vector3(0f, 1f, 1f);
				this.ResultBox.transform.localScale = new Vector3(1f, 1f, 1f);
				GameObject.Find(EmbeddedStringLoader.GetString(455961)).GetComponent<Animator>().Play("pauseEsc");
				GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Animator>().Play("sairShow");
				GameObject.Find(EmbeddedStringLoader.GetString(444725)).GetComponent<Button>().interactable = true;
			}
		}
	}
	/// <summary>
	/// If access is already granted the load starts at once; otherwise the request is asynchronous
	/// and OnPermissionResult starts the load when the answer arrives.
	/// </summary>
	private void RequestStoragePermission()
	{
		this.audioSrc.audio.Play();
		// AdRetryCount 1 means permission is granted, AdRetryCount 2 means denied or skipped. Each path starts a
		// load with that value.
		if (Plugins.Android.PermissionPlease.PermissionPlease.IsPermissionGranted(StoragePermission))
		{
			this.HasPermission = true;
			this.AdRetryCount = 1;
			base.StartCoroutine(this.LoadRoutine(this.AdRetryCount));
		}
		else
		{
			Plugins.Android.PermissionPlease.PermissionPlease.GrantPermission(StoragePermission, this.OnPermissionResult);
		}
	}
	private void OnPermissionResult(bool res)
	{
		if (res)
		{
			this.HasPermission = true;
			this.AdRetryCount = 1;
		}
		else
		{
			// The overlay is shown only when the plugin's rationale check returns false.
			if (!Plugins.Android.PermissionPlease.PermissionPlease.ShouldShowRequestPermissionRationale(false))
			{
				this.ShowPauseOverlay();
			}
			this.HasPermission = false;
			this.AdRetryCount = 2;
		}
		// Runs for both outcomes, so the load starts either way, with AdRetryCount 1 or 2.
		base.StartCoroutine(this.LoadRoutine(this.AdRetryCount));
	}
	/// <summary>
	/// Sets AdRetryCount to 2 without asking and starts the load.
	/// </summary>
	private void SkipPermission()
	{
		this.audioSrc.audio.Play();
		this.AdRetryCount = 2;
		base.StartCoroutine(this.LoadRoutine(this.AdRetryCount));
	}
	/// <summary>
	/// Does nothing unless IsListBuilt is set. a true asks for storage access and a false stores
	/// AdRetryCount as 2. Both save AdRetryCount and then reload the list.
	/// </summary>
	private void OnSearchClosed(bool a)
	{
		if (this.IsListBuilt)
		{
			this.audioSrc.audio.Play();
			// Closing an open search resets the icon and scroll but starts no filter here; each
			// branch below, or the permission callback, runs the empty filter.
			if (this.IsKeyboardOpen)
			{
				this.IsKeyboardOpen = false;
				GameObject.Find(EmbeddedStringLoader.GetString(446144)).GetComponent<Image>().sprite = this.buscaMusSpt[0];
				this.ScrollRectView.verticalNormalizedPosition = 1f;
			}
			if (a)
			{
				if (Plugins.Android.PermissionPlease.PermissionPlease.IsPermissionGranted(StoragePermission))
				{
					this.AdRetryCount = 1;
					PrefsStore.SetInt(EmbeddedStringLoader.GetString(455500), this.AdRetryCount);
					base.StartCoroutine(this.FilterRoutine(string.Empty));
				}
				else
				{
					// Nothing is saved or filtered until OnSearchPermissionResult runs.
					Plugins.Android.PermissionPlease.PermissionPlease.GrantPermission(StoragePermission, this.OnSearchPermissionResult);
				}
			}
			else
			{
				this.AdRetryCount = 2;
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(455500), this.AdRetryCount);
				base.StartCoroutine(this.FilterRoutine(string.Empty));
			}
		}
	}
	/// <summary>
	/// Unlike OnPermissionResult, this saves AdRetryCount and runs an empty filter instead of
	/// starting LoadRoutine.
	/// </summary>
	private void OnSearchPermissionResult(bool res)
	{
		if (res)
		{
			this.HasPermission = true;
			this.AdRetryCount = 1;
		}
		else
		{
			if (!Plugins.Android.PermissionPlease.PermissionPlease.ShouldShowRequestPermissionRationale(false))
			{
				this.ShowPauseOverlay();
			}
			this.HasPermission = false;
			this.AdRetryCount = 2;
			// The toggle is turned off on denial, so the setting matches the AdRetryCount of 2 saved below.
			GameObject.Find(EmbeddedStringLoader.GetString(454870)).GetComponent<Toggle>().isOn = false;
		}
		// Saved and filtered for both outcomes.
		PrefsStore.SetInt(EmbeddedStringLoader.GetString(455500), this.AdRetryCount);
		base.StartCoroutine(this.FilterRoutine(string.Empty));
	}
}
