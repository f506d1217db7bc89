/*
 * Builds and filters the scrolling list of music rows held by MusListController, as part of
 * menuMus. ReloadRoutine instantiates a prefab per row under musObjLista, stores it in MusObjects,
 * binds its buttons, fills its count label and decides whether the row can be selected.
 * FilterRoutine only toggles the objects a build has already put in MusObjects, so it depends on a
 * prior build. Both coroutines enable the layout components on AvatarGO while they work and
 * disable them after a short wait. ButtonEnableRoutine ends by starting ReloadRoutine in rebuild
 * mode, and ConfigHideRoutine animates the config panel shut.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityEngine.UI;

public partial class menuMus : MonoBehaviour
{
	IEnumerator ReloadRoutine (bool isRebuild, bool animate)
	{
		// The size fitter and layout group run only while items are added; after the wait at the
		// end they are switched off, leaving the positions they computed.
		AvatarGO.GetComponent<ContentSizeFitter> ().enabled = true;
		AvatarGO.GetComponent<VerticalLayoutGroup> ().enabled = true;

		bool isLocked = false;
		int visibleCount;
		// A first build covers MusListIndex rows; a rebuild extends to RetryCount, capped by the
		// row count, e.g. RetryCount 40 with 25 rows gives 25.
		if (!isRebuild) {
			visibleCount = MusListIndex;
		} else {
			visibleCount = Mathf.Min (RetryCount, MusListController.GetRowCount ());
		}

		// Only the first row whose column 8 matches sets RankLoadCount, because the guard needs it
		// still 0. Its offset from RetryCount picks the case: RetryCount 5 with a match at row 5
		// gives 1, at row 6 gives 2, at row 9 gives 3.
		for (int scanIndex = 0; scanIndex < MusListController.GetRowCount (); scanIndex++) {
			if (MusListController.GetCell (scanIndex, 8) == EmbeddedStringLoader.GetString (41000) && RankLoadCount == 0) {
				if (scanIndex - RetryCount < 1) {
					RankLoadCount = 1;
				} else if (scanIndex - RetryCount == 1) {
					RankLoadCount = 2;
				} else {
					RankLoadCount = 3;
				}
				IsRankLoaded = true;
				RankPageSize = scanIndex;
			}
		}

		for (int itemIndex = 0; itemIndex < visibleCount; itemIndex++) {
			// Every tenth item yields 0.05 s and updates the bar, e.g. item 20 of 50 gives 0.4.
			// This runs before the skip checks, so rows a rebuild skips still pace the loop.
			if (animate && itemIndex % 10 == 0) {
				yield return new WaitForSeconds (0.05f);
				clFade.SetLoadingBarScale (itemIndex * 1f / visibleCount);
			}

			// A rebuild keeps the rows below the old MusListIndex, and any object already named
			// "Item" plus the index is not created twice.
			if (isRebuild && itemIndex < MusListIndex) {
				continue;
			}
			if (GameObject.Find ("Item" + itemIndex) != null) {
				continue;
			}

			Vector3 zeroPosition = new Vector3 (0f, 0f, 0f);

			// With case 3, the highlight object for RankPageSize is inserted when index 2 is
			// reached. The decrement plus the loop increment brings the index back to 2, so row 2
			// is still built on the next pass, now with IsRankLoaded false.
			if (IsRankLoaded && itemIndex == 2 && RankLoadCount == 3) {
				itemIndex--;
				IsRankLoaded = false;

				GameObject highlightItem = Instantiate (musObjD, new Vector3 (0f, 0f, 0f), Quaternion.identity) as GameObject;
				Vector3 highlightScale = highlightItem.transform.localScale;
				highlightItem.transform.SetParent (musObjLista.transform);
				highlightItem.transform.localScale = highlightScale;
				highlightItem.name = EmbeddedStringLoader.GetString (452070);
				highlightItem.transform.Find (EmbeddedStringLoader.GetString (452093)).GetComponent<Text> ().text = MusListController.GetCell (RankPageSize, 0) + EmbeddedStringLoader.GetString (447627) + MusListController.GetCell (RankPageSize, 1);
				StartCoroutine (ReadRoutine (EmbeddedStringLoader.GetString (452070), MusListController.GetCell (RankPageSize, 4)));
				MusObjects [RankPageSize] = highlightItem;
				BindInfoButton (highlightItem, RankPageSize);
				continue;
			}

			IsRankRefreshing = false;
			// Since && binds tighter than ||, this reads: column 8 matches the first string, or
			// column 8 matches the second string while RankLoadCount is 1.
			if (MusListController.GetCell (itemIndex, 8) == EmbeddedStringLoader.GetString (46560) || MusListController.GetCell (itemIndex, 8) == EmbeddedStringLoader.GetString (41000) && RankLoadCount == 1) {
				IsRankRefreshing = true;
			}

			GameObject itemObject;
			if (!IsRankRefreshing) {
				itemObject = Instantiate (musObj, new Vector3 (0f, 0f, 0f), Quaternion.identity) as GameObject;
				itemObject.transform.Find (EmbeddedStringLoader.GetString (452087)).GetComponent<Text> ().text = MusListController.GetCell (itemIndex, 0);
				itemObject.transform.Find (EmbeddedStringLoader.GetString (452093)).GetComponent<Text> ().text = MusListController.GetCell (itemIndex, 1);
				itemObject.name = "Item" + itemIndex;
			} else {
				itemObject = Instantiate (musObjD, new Vector3 (0f, 0f, 0f), Quaternion.identity) as GameObject;
				itemObject.transform.Find (EmbeddedStringLoader.GetString (452093)).GetComponent<Text> ().text = MusListController.GetCell (itemIndex, 0) + EmbeddedStringLoader.GetString (447627) + MusListController.GetCell (itemIndex, 1);
				itemObject.name = "Item" + itemIndex;
				StartCoroutine (ReadRoutine ("Item" + itemIndex, MusListController.GetCell (itemIndex, 4)));
			}

			BindInfoButton (itemObject, itemIndex);
			// The local scale is read before SetParent and written back after it, so reparenting
			// leaves the prefab's scale as it was.
			Vector3 itemScale = itemObject.transform.localScale;
			itemObject.transform.SetParent (musObjLista.transform);
			itemObject.transform.localScale = itemScale;
			itemObject.transform.localPosition = zeroPosition;
			MusObjects [itemIndex] = itemObject;

			// The same test appears negated in FilterRoutine, so a filter never shows a row hidden
			// here.
			if (MusListController.GetCell (itemIndex, 7) == EmbeddedStringLoader.GetString (41000) && AdRetryCount == 2 && (MusListController.GetCell (itemIndex, 9) == string.Empty || ScrollIndex == 2)) {
				MusObjects [itemIndex].SetActive (false);
			}

			string countKey = EmbeddedStringLoader.GetString (447623) + MusListController.GetCell (itemIndex, 5) + Difficulty;

			if (!IsRankRefreshing) {
				// Saved counts are copied from PrefsStore into CounterStore only while UserIdKey
				// is empty or differs from UserIdHash. On the last visible row the key is stored
				// and CounterStore.Save is called, so that step runs once per pass.
				if (UserIdKey == string.Empty || UserIdKey != UserIdHash) {
					int downloadCount = PrefsStore.GetInt (countKey);
					if (downloadCount != 0) {
						CounterStore.setPrefsIntP (countKey, downloadCount);
					}
					if (itemIndex + 1 == visibleCount) {
						if (UserIdKey != string.Empty) {
							CounterStore.SetString (EmbeddedStringLoader.GetString (450369) + Difficulty, UserIdKey);
						} else {
							PrefsStore.SetString (EmbeddedStringLoader.GetString (450369) + Difficulty, EmbeddedStringLoader.GetString (46560));
							CounterStore.SetString (EmbeddedStringLoader.GetString (450369) + Difficulty, EmbeddedStringLoader.GetString (46560));
						}
						CounterStore.Save ();
					}
					// In this branch the label shows the PrefsStore value, which may be 0.
					// Otherwise it shows the CounterStore value.
					itemObject.transform.Find (EmbeddedStringLoader.GetString (451978)).GetComponent<Text> ().text = string.Empty + downloadCount;
				} else {
					itemObject.transform.Find (EmbeddedStringLoader.GetString (451978)).GetComponent<Text> ().text = string.Empty + CounterStore.getPrefsIntP (countKey);
				}

				// Only rows whose column 7 matches can become selectable. The row stays locked if
				// its folder under DeviceRegion is missing (created when HasPermission, but still
				// locked), if the marker file in it is missing, or if the MD5-named file under
				// persistentDataPath is missing.
				isLocked = false;
				string itemPath = string.Empty;
				if (MusListController.GetCell (itemIndex, 7) == EmbeddedStringLoader.GetString (41000)) {
					CachedRegion = MusListController.GetCell (itemIndex, 0) + EmbeddedStringLoader.GetString (447627) + MusListController.GetCell (itemIndex, 1);
					CachedRegion = CachedRegion.Replace (EmbeddedStringLoader.GetString (113287), string.Empty);
					CachedRegion = CachedRegion.Replace (EmbeddedStringLoader.GetString (38246), EmbeddedStringLoader.GetString (11471));

					if (!DirectoryHelper.DirectoryExists (DeviceRegion + EmbeddedStringLoader.GetString (443642) + CachedRegion)) {
						if (HasPermission) {
							DirectoryHelper.CreateDirectory (DeviceRegion + EmbeddedStringLoader.GetString (443642) + CachedRegion);
						}
						isLocked = true;
					} else if (!FileHelper.FileExists (DeviceRegion + EmbeddedStringLoader.GetString (443642) + CachedRegion + EmbeddedStringLoader.GetString (457174))) {
						isLocked = true;
					} else {
						itemPath = PrefsStore.Md5 (EmbeddedStringLoader.GetString (447623) + MusListController.GetCell (itemIndex, 5) + EmbeddedStringLoader.GetString (451970));
						if (!FileHelper.FileExists (Application.persistentDataPath + EmbeddedStringLoader.GetString (447640) + itemPath + EmbeddedStringLoader.GetString (447639))) {
							isLocked = true;
						}
					}
				}

				// Unlocked rows get their button enabled and a select handler bound. Locked rows
				// keep the prefab's button state.
				if (MusListController.GetCell (itemIndex, 7) == EmbeddedStringLoader.GetString (41000) && !isLocked) {
					itemObject.transform.Find (EmbeddedStringLoader.GetString (455424)).GetComponent<Button> ().interactable = true;
					BindSelectButton (itemObject, itemIndex);
				}
			} else if (UserIdKey == string.Empty || UserIdKey != UserIdHash) {
				int savedCount = PrefsStore.GetInt (countKey);
				if (savedCount != 0) {
					CounterStore.setPrefsIntP (countKey, savedCount);
				}
				if (itemIndex + 1 == visibleCount) {
					if (UserIdKey != string.Empty) {
						CounterStore.SetString (EmbeddedStringLoader.GetString (450369) + Difficulty, UserIdKey);
					} else {
						PrefsStore.SetString (EmbeddedStringLoader.GetString (450369) + Difficulty, EmbeddedStringLoader.GetString (46560));
						CounterStore.SetString (EmbeddedStringLoader.GetString (450369) + Difficulty, EmbeddedStringLoader.GetString (46560));
					}
					CounterStore.Save ();
				}
			}

			// LastPlayTicks grows by the stored count of each row built in this pass. Skipped rows
			// add nothing.
			LastPlayTicks += CounterStore.getPrefsIntP (countKey);
		}

		// After a rebuild the marker bar moves to the new last item. The old one is destroyed
		// first unless MusCurrentIndex is 0, so a bar on item 0 is left in place.
		if (isRebuild) {
			MusListIndex = visibleCount;
			if (MusCurrentIndex != 0 && MusObjects [MusCurrentIndex].transform.Find (EmbeddedStringLoader.GetString (451663)) != null) {
				Destroy (MusObjects [MusCurrentIndex].transform.Find (EmbeddedStringLoader.GetString (451663)).gameObject);
			}
			MusCurrentIndex = MusListIndex - 1;

			GameObject rangeBar = Instantiate (musFaixa) as GameObject;
			rangeBar.name = EmbeddedStringLoader.GetString (451663);
			Vector3 rangeScale = rangeBar.transform.localScale;
			rangeBar.transform.SetParent (MusObjects [MusCurrentIndex].transform);
			rangeBar.transform.localScale = rangeScale;
			// The bar is placed at a fixed offset inside the last item's RectTransform.
			rangeBar.GetComponent<RectTransform> ().anchoredPosition3D = new Vector3 (240f, 1f, 0f);
		}

		// Moving the badge to the last sibling keeps it below every item the loop just added.
		BadgeGO.GetComponent<RectTransform> ().SetAsLastSibling ();
		UpdateListLayout ();
		IsListBuilt = true;

		if (animate) {
			clFade.ShowFade ();
		}

		yield return new WaitForSeconds (0.1f);

		AvatarGO.GetComponent<ContentSizeFitter> ().enabled = false;
		AvatarGO.GetComponent<VerticalLayoutGroup> ().enabled = false;

		// A saved scroll position is restored only on animated builds and only when it is below 1,
		// the top of the list.
		if (animate && PlayerPrefs.GetFloat (EmbeddedStringLoader.GetString (446394)) < 1f) {
			ScrollRectView.verticalNormalizedPosition = PlayerPrefs.GetFloat (EmbeddedStringLoader.GetString (446394));
		}
	}

	IEnumerator FilterRoutine (string filter)
	{
		AvatarGO.GetComponent<ContentSizeFitter> ().enabled = true;
		AvatarGO.GetComponent<VerticalLayoutGroup> ().enabled = true;

		bool hasMatch = false;
		// A row is a candidate unless it meets the hide rule used in ReloadRoutine. Candidates are
		// shown when the filter is empty, or when column 0 or 1 contains it, ignoring case by the
		// current culture. For example, "rock" matches "Rock Song".
		for (int index = 0; index < MusListIndex; index++) {
			if (MusListController.GetCell (index, 7) != EmbeddedStringLoader.GetString (41000) || AdRetryCount != 2 || MusListController.GetCell (index, 9) != string.Empty && ScrollIndex != 2) {
				if (filter != string.Empty) {
					if (MusListController.GetCell (index, 0).IndexOf (filter, StringComparison.CurrentCultureIgnoreCase) != -1 || MusListController.GetCell (index, 1).IndexOf (filter, StringComparison.CurrentCultureIgnoreCase) != -1) {
						MusObjects [index].SetActive (true);
						hasMatch = true;
					} else {
						MusObjects [index].SetActive (false);
					}
				} else {
					MusObjects [index].SetActive (true);
					hasMatch = true;
				}
			} else {
				MusObjects [index].SetActive (false);
			}
		}

		// The inserted highlight row sits at RankPageSize, which may be at or past MusListIndex,
		// so it is matched on its own when RankLoadCount is 3.
		if (filter != string.Empty && RankLoadCount == 3) {
			if (MusListController.GetCell (RankPageSize, 0).IndexOf (filter, StringComparison.CurrentCultureIgnoreCase) != -1 || MusListController.GetCell (RankPageSize, 1).IndexOf (filter, StringComparison.CurrentCultureIgnoreCase) != -1) {
				MusObjects [RankPageSize].SetActive (true);
				hasMatch = true;
			} else {
				MusObjects [RankPageSize].SetActive (false);
			}
		} else if (RankLoadCount == 3) {
			MusObjects [RankPageSize].SetActive (true);
		}

		if (filter != string.Empty) {
			SearchPanelGO.SetActive (true);
			SearchPanelGO.transform.Find (EmbeddedStringLoader.GetString (451653)).GetComponent<Text> ().text = EmbeddedStringLoader.GetString (451679) + filter;
			// The heading's prefix and the no-match message depend on SavedUserName. The defaults
			// are replaced only when it equals the compared strings.
			if (SavedUserName == EmbeddedStringLoader.GetString (449038)) {
				SearchPanelGO.transform.Find (EmbeddedStringLoader.GetString (451653)).GetComponent<Text> ().text = EmbeddedStringLoader.GetString (451694) + filter;
			}
			BadgeGO.SetActive (false);

			if (!hasMatch) {
				SearchPanelGO.transform.Find (EmbeddedStringLoader.GetString (451710)).GetComponent<Text> ().text = EmbeddedStringLoader.GetString (451596);
				if (SavedUserName == EmbeddedStringLoader.GetString (449926)) {
					SearchPanelGO.transform.Find (EmbeddedStringLoader.GetString (451710)).GetComponent<Text> ().text = EmbeddedStringLoader.GetString (451601);
				} else if (SavedUserName == EmbeddedStringLoader.GetString (449038)) {
					SearchPanelGO.transform.Find (EmbeddedStringLoader.GetString (451710)).GetComponent<Text> ().text = EmbeddedStringLoader.GetString (451638);
				}
			} else {
				SearchPanelGO.transform.Find (EmbeddedStringLoader.GetString (451710)).GetComponent<Text> ().text = string.Empty;
			}
		} else {
			SearchPanelGO.SetActive (false);
			BadgeGO.SetActive (true);
		}

		// Layout is refreshed only when the badge is visible, which happens only after an empty
		// filter.
		if (BadgeGO.activeSelf) {
			UpdateListLayout ();
		}

		yield return new WaitForSeconds (0.2f);

		AvatarGO.GetComponent<ContentSizeFitter> ().enabled = false;
		AvatarGO.GetComponent<VerticalLayoutGroup> ().enabled = false;
	}

	IEnumerator ConfigHideRoutine (bool skipSound)
	{
		// The click sound plays unless the caller passes skipSound.
		if (!skipSound) {
			audioSrc.audio.Play ();
		}
		configGO.GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (446113));
		GameObject.Find (EmbeddedStringLoader.GetString (455535)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449436));
		GameObject.Find (EmbeddedStringLoader.GetString (454807)).GetComponent<ScrollRect> ().enabled = false;

		yield return new WaitForSeconds (0.4f);

		// After the 0.4 s close animation, the panel is scaled to zero instead of deactivated.
		configGO.transform.localScale = new Vector3 (0f, 0f, 0f);
	}

	IEnumerator ButtonEnableRoutine ()
	{
		// The button stays disabled for 0.6 s while the animation plays. StartTime is set 2 s
		// ahead of real time.
		AvatarButtonGO.GetComponent<Button> ().interactable = false;
		StartTime = Time.realtimeSinceStartup + 2f;
		GameObject.Find (EmbeddedStringLoader.GetString (451776)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (442885));

		yield return new WaitForSeconds (0.6f);

		AvatarButtonGO.GetComponent<Button> ().interactable = true;
		// The rebuild runs without animation, so there is no loading-bar pacing, fade or scroll
		// restore.
		StartCoroutine (ReloadRoutine (true, false));
	}
}
