/*
 * Drives the track menu: list and option toggles, the scroll-linked search button, opening a
 * track, and the buttons on the result and rank panels. Opening a track checks local files and
 * then shows the rank panel, loads the chart scene or starts a download. MusPreviousIndex picks
 * the MusListController row whose cells are copied into PrefsStore before clFade.FadeToLevel
 * leaves the menu. The IEnumerator helpers only build and return another routine or a state object
 * whose Owner is this instance, so they do nothing until passed to StartCoroutine. IsFbInvited
 * lets only the first leaving press in OnNextClick, OnPrevClick and OnLevelUp act.
 */
using UnityEngine;
using System;
using System.Collections;

using System.IO;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;

public partial class menuMus : MonoBehaviour
{
	/// <summary>
	/// Puts a message chosen by SavedUserName into the 445208 text, collapses 445273, sets the
	/// cancel label, shows ResultBox, plays the pauseEsc and sairShow animations and enables the
	/// 444725 button; PrepareTrack repeats these steps in its error paths.
	/// </summary>
	void ShowPauseOverlay()
	{
		string txMenu = EmbeddedStringLoader.GetString(455953);
		// Any SavedUserName other than the two compared values keeps the 455953 message.
		if(SavedUserName == EmbeddedStringLoader.GetString(449926))
		{
			txMenu = EmbeddedStringLoader.GetString(456064);
		}
		else if(SavedUserName == EmbeddedStringLoader.GetString(449038))
		{
			txMenu = EmbeddedStringLoader.GetString(455779);
		}
		
		GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<UnityEngine.UI.Text>().text = txMenu;
		// An x scale of 0 hides the object while leaving it active, so GameObject.Find can still
		// reach it later.
		GameObject.Find(EmbeddedStringLoader.GetString(445273)).transform.localScale = new Vector3(0f,1f,1f);
		
		if(SavedUserName==EmbeddedStringLoader.GetString(449038))
		{
			GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<UnityEngine.UI.Text>().text = "Cancel";
		}
		else
		{
			GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<UnityEngine.UI.Text>().text = EmbeddedStringLoader.GetString(455936);
		}
		
		ResultBox.transform.localScale = new Vector3(1f,1f,1f);
		
		GameObject.Find(EmbeddedStringLoader.GetString(455961)).GetComponent<Animator>().Play("pauseEsc");
		GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Animator>().Play("sairShow");
		
		GameObject.Find(EmbeddedStringLoader.GetString(444725)).GetComponent<UnityEngine.UI.Button>().interactable = true;
	}

	/// <summary>
	/// Handled only while IsListBuilt; it closes the search keyboard, scrolls back to the top and
	/// stores the chosen list (1 or 2) before reloading.
	/// </summary>
	void OnTrackListToggled(bool firstList)
	{
		// Toggle events that arrive before IsListBuilt is set play no sound and change no stored
		// value.
		if(IsListBuilt)
		{
			audioSrc.audio.Play();
		
			// Closing the search keyboard also resets the search button sprite to buscaMusSpt[0]
			// and the list to its top, where 1 is the top in a ScrollRect's normalized position.
			if(IsKeyboardOpen)
			{
				IsKeyboardOpen = false;
				GameObject.Find(EmbeddedStringLoader.GetString(446144)).GetComponent<UnityEngine.UI.Image>().sprite = buscaMusSpt[0];
				ScrollRectView.verticalNormalizedPosition = 1;
			}
			
			if(firstList == true)
			{
				ScrollIndex = 1;
			}
			else
			{
				ScrollIndex = 2;
			}
			
			// The chosen list index is stored under 445584 before FilterRoutine reloads the list
			// with an empty filter string.
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(445584),ScrollIndex);
			
			StartCoroutine(FilterRoutine(string.Empty));
		}
	}

	/// <summary>
	/// Stores 2 under 448780 when enabled and 1 when disabled; SetMusicMode uses the opposite
	/// mapping, so readers of each key must use that key's own mapping.
	/// </summary>
	void SetSoundMode(bool enabled)
	{
		if(IsListBuilt)
		{
			audioSrc.audio.Play();

			if(enabled)
			{
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(448780), 2);
			}
			else
			{
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(448780), 1);
			}
		}
	}

	/// <summary>
	/// Stores 1 under 448868 when enabled and 2 when disabled, the reverse of SetSoundMode.
	/// </summary>
	void SetMusicMode(bool enabled)
	{
		if(IsListBuilt)
		{
			audioSrc.audio.Play();

			if(enabled)
			{
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(448868), 1);
			}
			else
			{
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(448868), 2);
			}
		}
	}

	/// <summary>
	/// Returns ConfigHideRoutine's enumerator unchanged; skipSound is passed through.
	/// </summary>
	IEnumerator PauseRoutine(bool skipSound)
	{
		return ConfigHideRoutine(skipSound);
	}

	/// <summary>
	/// Does two jobs: it plays a search button animation each time the scroll crosses 0.97, and
	/// once RetryCount passes 12 it disables the 446144 button while the list moves.
	/// </summary>
	void OnScrollChanged(Vector2 scrollPos)
	{
		float posY = scrollPos.y;
		float limit = 0.97f;
		
		// IsFirstLaunch acts as a latch: at y 0.5 the 455933 animation plays once and the latch
		// goes false, and later events below 0.97 do nothing until y is back at or above 0.97,
		// which plays quantitySearch and sets it true again.
		if(posY < limit)
		{
			if(IsFirstLaunch)
			{
				GameObject.Find("bSearchMus-In").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(455933));
				IsFirstLaunch = false;
			}
		}
		else
		{
			if(IsFirstLaunch == false)
			{
				GameObject.Find("bSearchMus-In").GetComponent<Animator>().Play("quantitySearch");
				IsFirstLaunch = true;
			}
		}

		// While RetryCount is 12 or less, the button state is left alone.
		if(RetryCount > 12)
		{
			// IsReady mirrors the button's interactable state, so each change is applied once per
			// transition rather than on every scroll event.
			if(ScrollRectView.IsScrolling == true)				
			{
				if(IsReady)
				{
					GameObject.Find(EmbeddedStringLoader.GetString(446144)).GetComponent<UnityEngine.UI.Button>().interactable = false;
					IsReady = false;
				}		
			}
			else
			{
				if(!IsReady)
				{
					GameObject.Find(EmbeddedStringLoader.GetString(446144)).GetComponent<UnityEngine.UI.Button>().interactable = true;
					IsReady = true;
				}
			}
						
			// This check runs after the IsScrolling block. A vertical speed under 1 re-enables the
			// button even while IsScrolling is true, so in one event the button can be disabled
			// and then enabled again.
			if(Math.Abs(ScrollRectView.velocity.y) < 1)
			{
				if(!IsReady)
				{
					GameObject.Find(EmbeddedStringLoader.GetString(446144)).GetComponent<UnityEngine.UI.Button>().interactable = true;
					IsReady = true;
				}
			}
		}
	}

	/// <summary>
	/// Opens a track by id: mode 1 checks the audio file the download saves under the hash of
	/// 447623+id, mode 2 the last file it saves (447623+id+447619); any other mode does nothing.
	/// </summary>
	void LoadTrackAudio(int trackId, int mode)
	{
		if(mode == 1)
		{
			// The int is appended in decimal, so trackId 42 hashes the 447623 string followed by
			// "42"; the file path is persistentDataPath, 447640, the hash and 447639.
			string missaoIni = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + trackId);
			
			// The audio counts as present only when the file DownloadRoutine saved is there, so a
			// downloaded track is not fetched again.
			bool pecaEx = FileHelper.FileExists(Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + missaoIni + EmbeddedStringLoader.GetString(447639));
			
			if(pecaEx)
			{
				// In mode 1, when the file is already present the rank panel opens without a
				// download.
				ShowRankPanel();
			}
			else
			{
				StartCoroutine(DownloadRoutine(trackId, mode));
			}
		}
		else
		{
			if(mode == 2)
			{
				// Mode 2 adds the 447619 suffix before hashing; PrepareTrack builds the same hash
				// from cell 5 to find this file.
				string missaoIni = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + trackId + EmbeddedStringLoader.GetString(447619));
				
				bool pecaEx = FileHelper.FileExists(Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + missaoIni + EmbeddedStringLoader.GetString(447639));
				
				if(pecaEx)
				{
					// keepBox false means any error message from PrepareTrack also opens
					// ResultBox.
					PrepareTrack(false,false);
				}
				else
				{
					StartCoroutine(DownloadRoutine(trackId, mode));
				}
			}
		}
	}

	IEnumerator RankRoutine()
	{
		// Returns ButtonEnableRoutine's enumerator unchanged.
		return ButtonEnableRoutine();
	}
	
	/// <summary>
	/// Wraps a state object that steps when it is started as a coroutine; toggle seeds both
	/// ToggleValue and pendingState, and Owner gives it access to this instance.
	/// </summary>
	IEnumerator LoadRoutine(int toggle)
	{
		LoadRoutineState routine = new LoadRoutineState();
		routine.ToggleValue = toggle;
		routine.pendingState = toggle;
		routine.Owner = this;
		return routine;
	}
	
	/// <summary>
	/// cancel seeds both Cancelled and Pending; the routine runs only once a caller starts it.
	/// </summary>
	IEnumerator DelayRoutine(bool cancel)
	{
		DelayRoutineState routine = new DelayRoutineState();
		routine.Cancelled = cancel;
		routine.Pending = cancel;
		routine.Owner = this;
		return routine;
	}
	
	/// <summary>
	/// itemId and variant are copied into the state object; variant has the same meaning as the
	/// mode in LoadTrackAudio, which decides which file the download is checked against.
	/// </summary>
	IEnumerator DownloadRoutine(int itemId, int variant)
	{
		DownloadRoutineState routine = new DownloadRoutineState();
		routine.Variant = variant;
		routine.ItemId = itemId;
		routine.SavedSleepTimeout = variant;
		routine.Step = itemId;
		routine.Owner = this;
		return routine;
	}

	/// <summary>
	/// Modes 1 and 2 each choose one of three messages by SavedUserName; any other mode writes an
	/// empty string and so clears the 445208 text.
	/// </summary>
	void SetStatusText(int mode)
	{
		string status = "";

		if(mode == 1)
		{
			status = EmbeddedStringLoader.GetString(455818);
			if(SavedUserName == EmbeddedStringLoader.GetString(449926))
			{
				status = EmbeddedStringLoader.GetString(456512);
			}
			else if(SavedUserName == EmbeddedStringLoader.GetString(449038))
			{
				status = EmbeddedStringLoader.GetString(456479);
			}
		}
		else
		{
			if(mode == 2)
			{
				status = EmbeddedStringLoader.GetString(456661);
				if(SavedUserName == EmbeddedStringLoader.GetString(449926))
				{
					status = EmbeddedStringLoader.GetString(456576);
				}
				else if(SavedUserName == EmbeddedStringLoader.GetString(449038))
				{
					status = EmbeddedStringLoader.GetString(456262);
				}
			}
		}

		GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<UnityEngine.UI.Text>().text = status;
	}

	/// <summary>
	/// Writes row cells 5, 7 and 6 and cell 4 to preferences. int.Parse throws on a non-numeric
	/// cell before any other step. It then acts only when cell 7 equals the 41000 string, and ends
	/// in a message, the rank panel, the chart scene or a download.
	/// </summary>
	void PrepareTrack(bool keepBox, bool forceReload)
	{
		PrefsStore.SetInt(EmbeddedStringLoader.GetString(449430), int.Parse(MusListController.GetCell(MusPreviousIndex,5), numberFormat));
		PrefsStore.SetInt(EmbeddedStringLoader.GetString(448891), int.Parse(MusListController.GetCell(MusPreviousIndex,7), numberFormat));
		PrefsStore.SetInt(EmbeddedStringLoader.GetString(449316), int.Parse(MusListController.GetCell(MusPreviousIndex,6), numberFormat));

		// Both floats are zeroed first; only the record branch below sets them again, so every
		// other path leaves them at 0.
		PrefsStore.SetFloat(EmbeddedStringLoader.GetString(449342), 0);
		PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443577), 0);
		
		PlayerPrefs.SetString(EmbeddedStringLoader.GetString(456239),MusListController.GetCell(MusPreviousIndex, 4));
		
		
		// Rows whose cell 7 differs stop here, after the preference writes above.
		if(MusListController.GetCell(MusPreviousIndex, 7) == EmbeddedStringLoader.GetString(41000))
		{
			// The folder name is title and author joined by 447627; 113287 is stripped and one
			// separator is replaced, as the list builds it, so the same row always maps to the same folder.
			CachedRegion = MusListController.GetCell(MusPreviousIndex,0) + EmbeddedStringLoader.GetString(447627) + MusListController.GetCell(MusPreviousIndex,1);
			
			CachedRegion = CachedRegion.Replace (EmbeddedStringLoader.GetString(113287),"");
			CachedRegion = CachedRegion.Replace(EmbeddedStringLoader.GetString(38246), EmbeddedStringLoader.GetString(11471));
			
			// The folder is created only with HasPermission; without it, scr is empty and the code
			// takes the no-file branch.
			if(!DirectoryHelper.DirectoryExists(DeviceRegion + EmbeddedStringLoader.GetString(443642) + CachedRegion))
			{
				if(HasPermission)
					DirectoryHelper.CreateDirectory(DeviceRegion + EmbeddedStringLoader.GetString(443642) + CachedRegion);
			}
			
			string[] scr;
			if(HasPermission)
			{
				scr = DirectoryHelper.GetFiles(DeviceRegion + EmbeddedStringLoader.GetString(443642) + CachedRegion + EmbeddedStringLoader.GetString(38246), EmbeddedStringLoader.GetString(456229) );
			}
			else
			{
				scr = new string[(0)];
			}
			// No file matched the 456229 pattern in the row's folder.
			if(scr.Length == 0)
			{
				// This path needs a list other than 2 and a non-empty cell 9; otherwise the 445267
				// message set is shown.
				if(ScrollIndex != 2 && MusListController.GetCell(MusPreviousIndex, 9) != "")
				{
					// Offline, a message is shown. Online, IsProfileOpen is set and 448891 becomes
					// 3, replacing the cell 7 value written above, and SaveProgress then writes
					// cells 9 to 16.
					if(Application.internetReachability == NetworkReachability.NotReachable)
					{
						
						string msg = EmbeddedStringLoader.GetString(456227);
						if(SavedUserName == EmbeddedStringLoader.GetString(449926))
						{
							msg = EmbeddedStringLoader.GetString(456347);
						}
						else if(SavedUserName == EmbeddedStringLoader.GetString(449038))
						{
							msg = EmbeddedStringLoader.GetString(457073);
						}
						
						GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<UnityEngine.UI.Text>().text = msg;
						GameObject.Find(EmbeddedStringLoader.GetString(445273)).transform.localScale = new Vector3(0f,1f,1f);
						
						// The noVds button is enabled on every message path, whatever keepBox is.
						GameObject.Find("bSearchMus-but-noVds").GetComponent<UnityEngine.UI.Button>().interactable = true;
						
						// With keepBox true, only the message text and the noVds button change,
						// and ResultBox, its label and its animations stay as they were.
						if(keepBox == false)
						{
							if(SavedUserName == EmbeddedStringLoader.GetString(449038))
							{
								GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<UnityEngine.UI.Text>().text = "Cancel";
							}
							else
							{
								GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<UnityEngine.UI.Text>().text = EmbeddedStringLoader.GetString(455936);
							}
							
							ResultBox.transform.localScale = new Vector3(1f,1f,1f);
							
							GameObject.Find(EmbeddedStringLoader.GetString(455961)).GetComponent<Animator>().Play("pauseEsc");
							GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Animator>().Play("sairShow");
							
							GameObject.Find(EmbeddedStringLoader.GetString(444725)).GetComponent<UnityEngine.UI.Button>().interactable = true;
						}
					}
					else
					{
						IsProfileOpen = true;
						
						PrefsStore.SetInt(EmbeddedStringLoader.GetString(448891), 3);
						
						ShowRankPanel();
					}
				}
				else
				{
					string msg = EmbeddedStringLoader.GetString(445267);
					if(SavedUserName == EmbeddedStringLoader.GetString(449926))
					{
						msg = EmbeddedStringLoader.GetString(444828);
					}
					else if(SavedUserName == EmbeddedStringLoader.GetString(449038))
					{
						msg = EmbeddedStringLoader.GetString(444484);
					}
					GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<UnityEngine.UI.Text>().text = msg;
					GameObject.Find(EmbeddedStringLoader.GetString(445273)).transform.localScale = new Vector3(0f,1f,1f);
					
					GameObject.Find("bSearchMus-but-noVds").GetComponent<UnityEngine.UI.Button>().interactable = true;
					
					if(keepBox == false)
					{
						if(SavedUserName == EmbeddedStringLoader.GetString(449038))
						{
							GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<UnityEngine.UI.Text>().text = "Cancel";
						}
						else
						{
							GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<UnityEngine.UI.Text>().text = EmbeddedStringLoader.GetString(455936);
						}
						
						ResultBox.transform.localScale = new Vector3(1f,1f,1f);
						
						GameObject.Find(EmbeddedStringLoader.GetString(455961)).GetComponent<Animator>().Play("pauseEsc");
						GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Animator>().Play("sairShow");
						
						GameObject.Find(EmbeddedStringLoader.GetString(444725)).GetComponent<UnityEngine.UI.Button>().interactable = true;	
					}
				}
			}
			else
			{
				// Builds the same hash as LoadTrackAudio mode 2, from cell 5, so this checks the
				// file a mode 2 download saves.
				string teStr = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + MusListController.GetCell(MusPreviousIndex,5) + EmbeddedStringLoader.GetString(447619));
				
				bool pecaEx = FileHelper.FileExists(Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + teStr + EmbeddedStringLoader.GetString(447639));
				if(pecaEx)
				{
					
					// Only the first path GetFiles returns is used, in whatever order it returns
					// them.
					string cc = Path.GetFileName(scr[0]);
					
					bool kk = FileHelper.FileExists(DeviceRegion + EmbeddedStringLoader.GetString(443642) + CachedRegion + EmbeddedStringLoader.GetString(457174));
					
					// Without the row's 457174 record, or when forceReload is set, the chart is
					// opened directly; otherwise the saved result is read and the rank panel is
					// shown.
					if(!kk || forceReload)
					{
						// Occurrences of the 40171 string and of "!" in the file name become "|"
						// before the name is stored.
						if(cc.Contains(EmbeddedStringLoader.GetString(40171)))
						{
							cc = cc.Replace(EmbeddedStringLoader.GetString(40171), "|");
						}
						if(cc.Contains("!"))
						{
							cc = cc.Replace("!", "|");
						}
						
						// 443618 receives the folder, the 38246 separator and the name; the two
						// chart_ keys keep the name and folder apart.
						PrefsStore.SetString(EmbeddedStringLoader.GetString(443618), CachedRegion + EmbeddedStringLoader.GetString(38246) + cc);

						PrefsStore.SetString("chart_eseMat", cc);
						PrefsStore.SetString("chart_eseMet", CachedRegion);
						
						// Leaves the menu for the "tarefa" scene.
						clFade.FadeToLevel("tarefa");
					}
					else
					{
						string txtFile = FileHelper.ReadAllText(DeviceRegion + EmbeddedStringLoader.GetString(443642) + CachedRegion + EmbeddedStringLoader.GetString(457174));
						// The record holds entries split on the first character of that string,
						// each as key, the first character of 38151, value: key 457098 sets scoreO,
						// 457095 perceO, 4800 namOS. Unknown keys are skipped, and a later duplicate
						// key overrides an earlier one.
						string[] txtLines = txtFile.Split(EmbeddedStringLoader.GetString(40171)[0]);
						string[] txtWords;
						
						float scoreO = 0;
						float perceO = 0;
						string namOS = "";
						
						for(int i = 0; i < txtLines.Length; i++)
						{
							// Values are parsed with numberFormat, so the record's number format
							// does not depend on the device culture.
							txtWords = txtLines[i].Split(EmbeddedStringLoader.GetString(38151)[0]);
							if(txtWords[0] == EmbeddedStringLoader.GetString(457098))
							{
								scoreO = float.Parse(txtWords[1], numberFormat);
							}
							if(txtWords[0] == EmbeddedStringLoader.GetString(457095))
							{
								perceO = float.Parse(txtWords[1], numberFormat);
							}
							if(txtWords[0] == EmbeddedStringLoader.GetString(4800))
							{
								namOS = txtWords[1];
							}
						}
						
						// A stored 4800 entry replaces the file name only when it is not empty.
						if(namOS != cc && namOS != "")
						{
							cc = namOS;
						}
						
						PrefsStore.SetString(EmbeddedStringLoader.GetString(443618), CachedRegion + EmbeddedStringLoader.GetString(38246) + cc);
							
						// These stored values replace the zeros written at the start, and the rank
						// panel is then shown.
						PrefsStore.SetFloat(EmbeddedStringLoader.GetString(449342), scoreO);
						PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443577), perceO);
						
						ShowRankPanel();
					}
				}
				else
				{
					// The mode 2 file is missing, so a mode 2 download starts with cell 5 as the
					// id; a visible rank panel is refreshed by selecting the same row again.
					StartCoroutine(DownloadRoutine(int.Parse(MusListController.GetCell(MusPreviousIndex, 5), numberFormat),2));
					
					if(IsRankVisible)
					{
						SelectTrackItem(MusPreviousIndex, true);
					}
				}
			}
		}
	}

	IEnumerator ReadRoutine(string name, string tag)
	{
		LoadImageCoroutine routine = new LoadImageCoroutine();
		routine.Name = tag;
		routine.TargetName = name;
		routine.ImageTag = tag;
		routine.Suffix = name;
		routine.Owner = this;
		return routine;
	}

	void OnCloseClick()
	{
		// IsMusicPaused makes this a one-shot: later clicks are ignored until other code clears
		// it.
		if(!IsMusicPaused)
		{
			audioSrc.audio.Play ();
			IsMusicPaused = true;

			StartCoroutine(DelayRoutine(false));
		}
	}
	
	/// <summary>
	/// When an ad is available and AdProvider is not 3, 5 is added to 449828 and 1 to 449826 before
	/// the ad shows, for example 7 becomes 12. DelayRoutine(false) runs whether or not an ad is
	/// available.
	/// </summary>
	void OnRewardClick()
	{
		audioSrc.audio.Play ();

		if(IsAdAvailable())
		{
			if(AdProvider != 3)
			{
				int kmls = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828));
				int kmls2 = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449826));
			
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(449828), kmls + 5);
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(449826), kmls2 + 1);
				
				GameObject.Find(EmbeddedStringLoader.GetString(455679)).GetComponent<UnityEngine.UI.Text>().text = "" + PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828));
			}
			
			IsFriendsOpen = false;
			
			IsStoreOpen = false;
			
			ShowAdOfType(AdProvider, EmbeddedStringLoader.GetString(449828));
		}
		
		StartCoroutine(DelayRoutine(false));
	}
	
	void OnShareClick()
	{
		audioSrc.audio.Play ();

		// The URL is RankKey followed by token, type and id query values, joined as they are.
		Application.OpenURL(RankKey + "?token=" +  SelectedTitle +  "&type=" + SavedUserName + "&id=" + MusListController.GetCell(MusPreviousIndex, 5));

		StartCoroutine(DelayRoutine(false));
	}
	
	/// <summary>
	/// Only plays the click sound.
	/// </summary>
	void OnBackClick()
	{
		audioSrc.audio.Play ();

	}

	/// <summary>
	/// A selected row (MusPreviousIndex not -1) shows that track's rank panel; -1 shows the mission
	/// view, and the two branches play the pMg1 and pMg2 animations the other way round.
	/// </summary>
	void ShowRankPanel()
	{
		if(MusPreviousIndex != -1)
		{
			// RankMode 2 marks the mission view; it is reset to 0 when a track is shown, and
			// the mission branch sets it back to 2.
			if(RankMode == 2)
			{
				FbRequestCount = 0;
				RankMode = 0;
			}
			// FbRequestCount is kept only when it equals FbLastCount and is reset to 0 otherwise.
			if(FbRequestCount != FbLastCount)
				FbRequestCount = 0;    
			InviteGO.SetActive(false);

			string trackId = MusListController.GetCell(MusPreviousIndex,5);
			
			int rankCount = CounterStore.getPrefsIntP("map-" + trackId + Difficulty);
		
			GameObject.Find("pMg1").GetComponent<UnityEngine.Animator>().Play("scoAnim1");
			
			GameObject.Find("pMg2").GetComponent<UnityEngine.Animator>().Play("scoAnim2");
			
			rankPainelGO.transform.localScale = new Vector3(1f,1f,1f);
			
			rankPainelGO.GetComponent<UnityEngine.Animator>().Play("starAnim");
			
			GameObject.Find("menu-music").GetComponent<UnityEngine.Animator>().Play("missiTitler");
			
			GameObject.Find("musNameSc").GetComponent<UnityEngine.UI.Text>().text = MusListController.GetCell(MusPreviousIndex,0);
			GameObject.Find("musAuthSc").GetComponent<UnityEngine.UI.Text>().text = MusListController.GetCell(MusPreviousIndex,1);
			
			IsFirstRun = true;
			
			IsRankPanelOpen = true;

			// DelayRoutine(true) runs only in the track branch; the mission branch does not start
			// it.
			StartCoroutine(DelayRoutine(true));

			// The track id from cell 5 is the ranking key, and reload is false.
			StartCoroutine(TrackRoutine (trackId, false, true));
		}
		else
		{
			// Entering the mission view from another mode resets FbRequestCount, while repeated
			// calls inside mission mode keep it.
			if(RankMode != 2)
			{
				FbRequestCount = 0;
			}
			
			RankMode = 2;
			
			GameObject.Find("pMg1").GetComponent<UnityEngine.Animator>().Play("scoAnim2");
			
			GameObject.Find("pMg2").GetComponent<UnityEngine.Animator>().Play("scoAnim1");

			// Defaults used when Difficulty or SavedUserName match none of the cases below.
			string shSong = "Mission";
			string shFile = "song";
			
			if(SavedUserName == EmbeddedStringLoader.GetString(449926))
			{
				shFile = EmbeddedStringLoader.GetString(456828);
			}
			else if(SavedUserName == EmbeddedStringLoader.GetString(449038))
			{
				shFile = EmbeddedStringLoader.GetString(456716);
			}
			else if(SavedUserName == EmbeddedStringLoader.GetString(448258))
			{
				shFile = "song";
			}

			// Difficulty and SavedUserName together pick the label: for example, Difficulty 438240
			// with SavedUserName 449038 gives 456724. Unmatched pairs keep "Mission".
			if(Difficulty == EmbeddedStringLoader.GetString(7024))
			{
				if(SavedUserName == EmbeddedStringLoader.GetString(449926))
				{
					shSong = "Mission";
				}
				else if(SavedUserName == EmbeddedStringLoader.GetString(449038))
				{
					shSong = EmbeddedStringLoader.GetString(456705);
				}
				else if(SavedUserName == EmbeddedStringLoader.GetString(448258))
				{
					shSong = "Mission";
				}
			}
			else if(Difficulty == EmbeddedStringLoader.GetString(438240))
			{
				if(SavedUserName == EmbeddedStringLoader.GetString(449926))
				{
					shSong = EmbeddedStringLoader.GetString(456734);
				}
				else if(SavedUserName == EmbeddedStringLoader.GetString(449038))
				{
					shSong = EmbeddedStringLoader.GetString(456724);
				}
				else if(SavedUserName == EmbeddedStringLoader.GetString(448258))
				{
					shSong = EmbeddedStringLoader.GetString(456723);
				}
			}
			else if(Difficulty == EmbeddedStringLoader.GetString(22549))
			{
				if(SavedUserName == EmbeddedStringLoader.GetString(449926))
				{
					shSong = EmbeddedStringLoader.GetString(456746);
				}
				else if(SavedUserName == EmbeddedStringLoader.GetString(449038))
				{
					shSong = EmbeddedStringLoader.GetString(456737);
				}
				else if(SavedUserName == EmbeddedStringLoader.GetString(448258))
				{
					shSong = EmbeddedStringLoader.GetString(456746);
				}
			}
			
			InviteGO.SetActive(true);
			
			GameObject.Find("pMt2").GetComponent<UnityEngine.UI.Text>().text = shSong;
			GameObject.Find("pMt3").GetComponent<UnityEngine.UI.Text>().text = (shFile);

			rankPainelGO.transform.localScale = new Vector3(1f,1f,1f);
			
			rankPainelGO.GetComponent<UnityEngine.Animator>().Play("starAnim");
			
			GameObject.Find("menu-music").GetComponent<UnityEngine.Animator>().Play("missiTitler");

			IsFirstRun = true;
			
			IsRankPanelOpen = true;

			// The fixed key "mission" asks for the mission ranking instead of a track's.
			StartCoroutine (TrackRoutine ("mission", false, true));
		}
	}
	
	IEnumerator TrackRoutine(string key, bool reload, bool showInfo)
	{
		// Returns RankingRoutine's enumerator with key and reload.
		return RankingRoutine(key, reload);
	}

	IEnumerator SaveRoutine(string url, string data, int mode, string path, bool append)
	{
		// The arguments are reordered: append moves to second place in the ImageLoadRoutine call.
		return ImageLoadRoutine(url, append, data, mode, path);
	}

	IEnumerator FadeRoutine()
	{
		// Returns AnimateTextRoutine's enumerator unchanged.
		return AnimateTextRoutine();
	}

	IEnumerator PlayRoutine()
	{
		// Returns PauseMenuRoutine's enumerator unchanged.
		return PauseMenuRoutine();
	}

	/// <summary>
	/// Stores the list position, copies the selected row into preferences and fades to the 444023
	/// scene. A cell that fails to parse throws before the fade, so the scene does not change.
	/// </summary>
	void SaveProgress()
	{
		// With the keyboard open, position 1 (the top) is saved, which matches the reset to the
		// top when the keyboard closes.
		if(IsKeyboardOpen == true)
		{
			PlayerPrefs.SetFloat(EmbeddedStringLoader.GetString(446394), 1);
		}
		else
		{
			PlayerPrefs.SetFloat(EmbeddedStringLoader.GetString(446394), ScrollRectView.verticalNormalizedPosition);
		}
		
		PrefsStore.SetInt(EmbeddedStringLoader.GetString(449430), int.Parse(MusListController.GetCell(MusPreviousIndex,5), numberFormat));

		// IsProfileOpen comes from PrepareTrack's online branch; then 448891 is forced to 3 and
		// cells 9 to 16 are stored, each with the type its key expects.
		if(!IsProfileOpen)
		{
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(448891), int.Parse(MusListController.GetCell(MusPreviousIndex,7), numberFormat));
		}
		else
		{
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(448891), 3);
			PrefsStore.SetString(EmbeddedStringLoader.GetString(443527), MusListController.GetCell(MusPreviousIndex,9));
			PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443394), float.Parse(MusListController.GetCell(MusPreviousIndex,10), numberFormat));
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(443545), int.Parse(MusListController.GetCell(MusPreviousIndex,11), numberFormat));
			PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443400), float.Parse(MusListController.GetCell(MusPreviousIndex,12), numberFormat));
			PrefsStore.SetString(EmbeddedStringLoader.GetString(443539), MusListController.GetCell(MusPreviousIndex,13));
			PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443432), float.Parse(MusListController.GetCell(MusPreviousIndex,14), numberFormat));
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(443558), int.Parse(MusListController.GetCell(MusPreviousIndex,15), numberFormat));
			PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443413), float.Parse(MusListController.GetCell(MusPreviousIndex,16), numberFormat));
		}

		PrefsStore.SetInt(EmbeddedStringLoader.GetString(449316), int.Parse(MusListController.GetCell(MusPreviousIndex,6), numberFormat));

		PlayerPrefs.SetString(EmbeddedStringLoader.GetString(456239), MusListController.GetCell(MusPreviousIndex,4));

		clFade.FadeToLevel(EmbeddedStringLoader.GetString(444023));
	}

	/// <summary>
	/// Does nothing once IsFbInvited is set. With AdFailCount 1, which OnLevelUp sets, it saves and
	/// leaves the menu; otherwise it runs FadeRoutine.
	/// </summary>
	void OnNextClick()
	{
		audioSrc.audio.Play();

		if(IsFbInvited)
		{
			return;
		}
		
		if(AdFailCount == 1)
		{
			SaveProgress();
			IsFbInvited = true;
		}
		else
		{
			StartCoroutine(FadeRoutine());
		}
	}

	/// <summary>
	/// Saves and leaves on the first press; later presses only play the sound.
	/// </summary>
	void OnPrevClick()
	{
		audioSrc.audio.Play();
		
		if(!IsFbInvited)
		{
			SaveProgress();
			
			IsFbInvited = true;
		}
	}

	/// <summary>
	/// Spending needs more than 9: for example, 12 in 449828 becomes 2, 449826 goes up by 1, and
	/// AdFailCount 1 is stored with the current UTC time before saving. Otherwise IsFbInvited is
	/// set and PlayRoutine runs, which also makes later OnNextClick and OnPrevClick presses do
	/// nothing.
	/// </summary>
	void OnLevelUp()
	{
		audioSrc.audio.Play ();

		if(!IsFbInvited)
		{
			int sco = PrefsStore.GetInt (EmbeddedStringLoader.GetString(449828));
			int used = PrefsStore.GetInt (EmbeddedStringLoader.GetString(449826));
			
			if(sco > 9)
			{
				AdFailCount = 1;

				// DateTime.ToString without a format uses the current culture, so the stored text
				// follows the device settings.
				PrefsStore.SetString(EmbeddedStringLoader.GetString(456902), System.DateTime.UtcNow.ToString());
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(449295), AdFailCount);
				
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(449828), sco - 10);
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(449826), used + 1);
				
				GameObject.Find(EmbeddedStringLoader.GetString(455679)).GetComponent<UnityEngine.UI.Text>().text = "" + PrefsStore.GetInt (EmbeddedStringLoader.GetString(449828));
				
				SaveProgress();
				
				IsFbInvited = true;
			}
			else
			{
				IsFbInvited = true;
				
				StartCoroutine(PlayRoutine());
			}
		}
	}
}
