/*
 * Runs the online side of a song session and the start countdown. Connection events come into the
 * five Handle and Build methods, which fill the player slots, scores and ranking rows in arrays of
 * size MaxStreak, indexed by player position minus one. CreateStepState counts Level down from 4
 * to 1, calling itself once per step, then starts play. It sets RankTotal to 1 when play starts
 * online, and the room and online handlers read that value. RestoreMenuLayout moves the UI back to
 * the solo layout, clears IsOnline and detaches the six Connection listeners, which OnDestroy also
 * detaches while IsOnline stays true.
 */
using UnityEngine; 
using UnityEngine.UI;
using System;
using System.Collections; 
using System.Collections.Generic; 
using System.Linq;
using DG.Tweening;  
using DG.Tweening.Core.Surrogates;

public partial class GameController : MonoBehaviour {

	/// <summary>
	/// Builds one slot per player from a message of rows split by '|' and fields split by ';'.
	/// Field 0 is passed to carregarFoto and field 1 is the 1-based position, so "x;1|y;2" fills
	/// slots 0 and 1.
	/// </summary>
	void BuildPlayerSlots(string message) {

		// IsHost works as a run-once guard here, so any later message is ignored.
		if (IsHost) {
			return;
		}
		IsHost = true;

		PlayerNames = message.Split('|').Select(ms => ms.Split(';')).ToArray();

		PlayerObjects = new GameObject[MaxStreak];
		PlayerRects = new RectTransform[MaxStreak];
		RankTexts = new Text[MaxStreak]; 
		RankScores = new int[MaxStreak];

		// A score of -1 marks an empty slot, so HandleRankingUpdate sorts it below every real
		// score.
		for (int i = 0; i < MaxStreak; i++) {
			RankScores[i] = -1;
		}

		for (int i = 0; i < PlayerNames.Length; i++) {

			int pos;
			// A row whose position is not a number is skipped. A number outside 1..MaxStreak would
			// index past the arrays.
			if (int.TryParse(PlayerNames[i][1], out pos)) {

				GameObject playerObj = Instantiate(mpObjJog) as GameObject;
				playerObj.transform.SetParent(GameObject.Find(EmbeddedStringLoader.GetString(443225)).transform);
				// Rows stack downward 118 units apart: row 0 sits at y 318, row 1 at 200 and row 2
				// at 82.
				playerObj.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(620f, 318 - i * 118, 0f);
				playerObj.transform.localRotation = Quaternion.identity;
				playerObj.transform.localScale = new Vector3(1.3f, 1.3f, 1f);
				playerObj.name = "mpObjJog" + pos;
				
				// The clone was just renamed, so it is looked up by that name. The first active
				// object with the name is returned.
				PlayerObjects[pos - 1] = GameObject.Find("mpObjJog" + pos);
				PlayerRects[pos - 1] = GameObject.Find("mpObjJog" + pos).GetComponent<RectTransform>();
				RankTexts[pos - 1] = GameObject.Find("mpObjJog" + pos + "/score").GetComponent<Text>();

				StartCoroutine(carregarFoto(PlayerNames[i][0], false, PlayerNames[i][1]));
				RankScores[pos - 1] = 0;
				// RankIndex is not reset in this method, so it keeps counting from its earlier
				// value.
				RankIndex++;

				// The row matching RankLabel sets RankCount to its position. From the fourth row
				// on (i > 2), RankRect moves up to match: i = 3 gives y -426.5 and i = 4 gives
				// -308.5.
				if (PlayerNames[i][0] == RankLabel) {

					RankCount = pos;

					if (i > 2) {
						RankRect.anchoredPosition3D = new Vector3(-664f, -426.5f + (i - 3) * 118, 0f);
					}
				}
			}
		}

		RankText.text = RankCount + EmbeddedStringLoader.GetString(38246) + RankIndex;
	}
	 
	/// <summary>
	/// Acts only on a decoded dictionary whose type is "online", that has a heroesId, and whose
	/// status is JOINED or REJOINED.
	/// </summary>
	void HandleRoomUpdate (object message) {

		Dictionary<string, object> responseSplit = message as Dictionary<string, object>;  

		// Only decoded objects reach the dictionary lookups.
		if (responseSplit == null) { 
			return;
		}

		if ( responseSplit.ContainsKey("type") ) {

			if ( responseSplit["type"].ToString() == "online" && responseSplit.ContainsKey("heroesId") && responseSplit.ContainsKey("status") && 
				(responseSplit["status"].ToString() == "REJOINED" || responseSplit["status"].ToString() == "JOINED") ) {

				// RankTotal picks the reaction. Below 1 sets IsWaiting, which makes
				// CreateStepState leave during loading. At 1 (play started online) the layout goes
				// back to solo.
				if (RankTotal < 1) { 
					IsWaiting = true;
				} else if (RankTotal == 1) {
					RestoreMenuLayout();
				} else if (RankTotal == 2) {
					// With RankTotal 2, a sent rank leads to a level fade. Otherwise the listeners
					// are detached and the named object destroyed, but IsOnline stays as it was.
					if (IsRankSent) {
						screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449189));
					} else if (GameObject.Find(EmbeddedStringLoader.GetString(448237)) != null) {
						Connection.mpOnMessage.RemoveListener(HandleSocketMessage);
						Connection.mpOnOnline.RemoveListener(HandleOnlineChanged);
						Connection.mpOnPlay.RemoveListener(HandlePlayMessage);
						Connection.mpOnPlayed.RemoveListener(HandleRankingUpdate);
						Connection.mpOnRoom.RemoveListener(HandleRoomUpdate);
						Connection.mpOnMessageFS.RemoveListener(BuildPlayerSlots);
						Destroy(GameObject.Find(EmbeddedStringLoader.GetString(448237)));
					}
				}  

			} 
		}
	}

	/// <summary>
	/// Going offline clears IsRankSent. The solo layout comes back only when online play had
	/// started, which is when RankTotal is 1.
	/// </summary>
	void HandleOnlineChanged (bool isOnline) {

		if (!isOnline) {
			IsRankSent = false;
			if (RankTotal == 1) {
				RestoreMenuLayout();
			}  
		}
	}

	/// <summary>
	/// Each tween runs for 0.8 s to a fixed anchored position. Objects that are null are skipped,
	/// and the HUD does not move in gameMode 3.
	/// </summary>
	void RestoreMenuLayout() {
		if (RankRect != null) {

			RankRect.DOAnchorPos3D(new Vector3(-450f, -426.5f, 0f), 0.8f);
		}

		if (GameObject.Find("localHeroPosGO") != null) { 
			GameObject.Find("localHeroPosGO").GetComponent<RectTransform>().DOAnchorPos3D(new Vector3(-193, 450, 0f), 0.8f);
		}

		if (BeatObject != null) {
			if (!BeatObject.activeSelf) {
				BeatObject.SetActive(true);
			}
			BeatObject.GetComponent<RectTransform>().DOAnchorPos3D(new Vector3(512f, 268f, 0f), 0.8f);  
		}

		if (gameMode != 3) {
			if (HudRect != null) {
				HudRect.DOAnchorPos3D(new Vector3(51f, -48.5f, 0f), 0.8f);
			}
		}

		if (ButtonObject != null) { 
			ButtonObject.GetComponent<RectTransform>().DOAnchorPos3D(new Vector3(-307, 315, 0), 0.8f);
		}
	 
		// Clearing IsOnline also stops OnDestroy from removing the listeners a second time.
		IsOnline = false;  

		// Detaching here and clearing IsOnline above means OnDestroy detaches nothing afterwards.
		Connection.mpOnMessage.RemoveListener(HandleSocketMessage);
		Connection.mpOnOnline.RemoveListener(HandleOnlineChanged);
		Connection.mpOnPlay.RemoveListener(HandlePlayMessage);
		Connection.mpOnPlayed.RemoveListener(HandleRankingUpdate);
		Connection.mpOnRoom.RemoveListener(HandleRoomUpdate);
		Connection.mpOnMessageFS.RemoveListener(BuildPlayerSlots);
		if (GameObject.Find(EmbeddedStringLoader.GetString(448237)) != null) {
			Destroy(GameObject.Find(EmbeddedStringLoader.GetString(448237)));
		}

		BannerObject.SetActive(true);

		LaneObject.SetActive(true);
		ShutterObject.SetActive(true);
		PopupObject.SetActive(true);
		StarObject.SetActive(true);

		// The four buttons get their click handlers but start out not interactable. Each call adds
		// the handlers again without removing any first.
		LaneObject.GetComponent<Button>().onClick.AddListener(OnFirstButtonClicked);
		LaneObject.GetComponent<Button>().interactable = false;
		ShutterObject.GetComponent<Button>().onClick.AddListener(OnSecondButtonClicked);
		ShutterObject.GetComponent<Button>().interactable = false;
		PopupObject.GetComponent<Button>().onClick.AddListener(OnThirdButtonClicked);
		PopupObject.GetComponent<Button>().interactable = false;
		StarObject.GetComponent<Button>().onClick.AddListener(OnFourthButtonClicked);
		StarObject.GetComponent<Button>().interactable = false;

		// The final screen is switched on first because GameObject.Find only returns active
		// objects, which the lookup of the final canvas below needs. The screen is hidden
		// again at the end.
		if (!finalScreenGO.activeSelf) {	
			finalScreenGO.SetActive(true);
		}

		// Resets the panel found by name to anchor (0, 0). GetPanelAnchor and the other static
		// accessors read and write this same panel.
		GameObject.Find(EmbeddedStringLoader.GetString(448160)).GetComponent<RectTransform>().anchoredPosition = new Vector3(0f, 0f, 0f);

		GameObject.Find(EmbeddedStringLoader.GetString(448180)).SetActive(false);

		finalScreenGO.SetActive(false);
	}

	/// <summary>
	/// Runs one countdown step. isLeader is true only for the first call, and the later steps call
	/// this method again with false.
	/// </summary>
	IEnumerator CreateStepState(bool isLeader) {

		bool hasYtPlayerAdded;

		// In gameMode 3 the video must load first. hasYtPlayerAdded records whether the ytPlayer
		// component was added here, and that later decides the fade at Level 4.
		if (gameMode == 3) {

			hasYtPlayerAdded = false;
			if ( GetComponent<ytPlayer>() == null ) {
				hasYtPlayerAdded = true;
				gameObject.AddComponent<ytPlayer>();
			}  

			// Sets a deadline 18 s after the current real time. Loading is treated as failed if
			// the load is still 0 after it.
			BonusDelay = Time.realtimeSinceStartup + 18f;

			while (!BackingTrack.songLoaded) {

				yield return new WaitForSeconds(0.1f);

				// On a load error or a timeout, the coroutine shows a message chosen by Language and
				// ends without starting play.
				if (BackingTrack.HasVideoError() || (BackingTrack.GetVideoLoad() == 0f && Time.realtimeSinceStartup > BonusDelay)) {

					if (Language == EmbeddedStringLoader.GetString(448258)) {
						GameObject.Find(EmbeddedStringLoader.GetString(450284)).GetComponent<GUIText>().text = EmbeddedStringLoader.GetString(443331);
					} else if (Language == EmbeddedStringLoader.GetString(449926)) {
						GameObject.Find(EmbeddedStringLoader.GetString(450284)).GetComponent<GUIText>().text = EmbeddedStringLoader.GetString(443380);
					} else {
						GameObject.Find(EmbeddedStringLoader.GetString(450284)).GetComponent<GUIText>().text = EmbeddedStringLoader.GetString(443286);
					}

					ShareObject.SetActive(true);
					IsShareEnabled = true;

					if (IsOnline) {
						Connection.SendCommand(EmbeddedStringLoader.GetString(449259), EmbeddedStringLoader.GetString(33487), EmbeddedStringLoader.GetString(6947), "", "", "");
						yield return new WaitForSeconds(0.5f);
						screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449189));
					}
					yield break;
				}

				// A room update that set IsWaiting stops the wait. The command is sent, then after
				// 0.5 s the screen fades to another level.
				if (IsOnline && IsWaiting) {
					Connection.SendCommand(EmbeddedStringLoader.GetString(449259), EmbeddedStringLoader.GetString(33487), "", "", "", "");
					yield return new WaitForSeconds(0.5f);
					screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449189));
					yield break;
				}

				// The bar's x scale is the load divided by 5, so a load of 2.5 gives 0.5 and a
				// load of 5 gives full width.
				GameObject.Find(EmbeddedStringLoader.GetString(442957)).transform.localScale = new Vector3(BackingTrack.GetVideoLoad() / 5f, 1f, 1f);
			}

			// Only the first step fades the screen and opens the share and transition flags, since
			// later steps have Level below 4.
			if (Level == 4) {
				if (hasYtPlayerAdded) {
					screenFader.FadeToLevel(EmbeddedStringLoader.GetString(442948));
				}
				yield return new WaitForSeconds(0.3f); 

				FadeObject.SetActive(false);
				yield return new WaitForSeconds(0.4f);

				IsShareOpen = true;
				IsTransitionIn = true;
			}

		} else if (IsOnline && isLeader && Level == 4) {
			yield return new WaitForSeconds(1.5f);

			screenFader.FadeToLevel(EmbeddedStringLoader.GetString(442951));
			yield return new WaitForSeconds(0.3f);
		}

		// Runs in every game mode, gameMode 3 included. The online leader shows the opponent
		// panel, sends GOUNLIMITED and polls IsMatched every 0.2 s before fading.
		if (IsOnline && Level == 4 && isLeader) { 
			OpponentPanel.transform.localPosition = new Vector3(0f, 0f, 0f); 
			Connection.SendCommand(EmbeddedStringLoader.GetString(449259), "GOUNLIMITED","","","","");

			while (!IsMatched) {
				yield return new WaitForSeconds(0.2f);
			}

			screenFader.FadeToLevel(EmbeddedStringLoader.GetString(442951));
			yield return new WaitForSeconds(0.3f);

			OpponentPanel.SetActive(false);
			yield return new WaitForSeconds(0.4f);
		} else if ( !IsOnline && Level == 4 && isLeader ) {
			OpponentPanel.SetActive(false);
		}

		// At Level 4 the leader waits 1 s and a non-leader waits 0.3 s. Later steps do not wait
		// here.
		if (isLeader && Level == 4) {
			yield return new WaitForSeconds(1f);	
		} else if (Level == 4) { 
			yield return new WaitForSeconds(0.3f);	
		}

		// Level goes 4→3, 3→2 and 2→1, so the display shows 3, 2 and 1, each with sound 4 and a
		// 0.8 s pause.
		Level = Level - 1;
		regressiva.text = string.Empty + Level;

		PlaySound(4);

		yield return new WaitForSeconds(0.8f);

		// While Level is above 1 a new step starts and this one ends. Only the step that reaches 1
		// goes on to start play.
		if (Level > 1) {
			StartCoroutine(CreateStepState(false));
			yield break;
		}

		if (gameMode == 3) {
			BackingTrack.SetVideoVisible(true);
			ResultPanel.SetActive(true);
			StartPanel.SetActive(true);
			ScorePanel.SetActive(true);
		}

		yield return new WaitForSeconds(0.1f);

		if (finalScreenGO.activeSelf) {
			finalScreenGO.SetActive(false);
		}

		if (pauseControlGO.activeSelf) {
			pauseControlGO.SetActive(false);
		}

		// Level goes back to 4 so the next countdown starts from the top.
		Level = 4;
		isPaused = false;
		IsTutorial = false;
		IsVungleReady = false;

		// At Difficulty 1 the animators are switched on. FinalAnimator stays off while star power
		// is active.
		if (Difficulty == 1) {
			if (!IsStarPowerOn) {
				FinalAnimator.enabled = true;
			}
			ComboAnimator.enabled = true;
			ResultAnimator.enabled = true;
			MultiplierAnimator.enabled = true;
		}

		regressiva.text = string.Empty;
		IsPaused = false;
		BackingTrack.StartSync();

		// RankTotal 1 marks online play as started for HandleRoomUpdate and HandleOnlineChanged.
		if (IsOnline) {
			RankTotal = 1;
		}

		if (!IsVideoOff) {
			videoPlayer.Play();
		}
	}

	/// <summary>
	/// Reads score rows "position;score" split by '|'. "2;150|1;90" sets RankScores[1] to 150 and
	/// RankScores[0] to 90 and shows the raw text.
	/// </summary>
	void HandlePlayMessage(string message) {

		string[][] rows = message.Split('|').Select(ms => ms.Split(';')).ToArray();

		int pos, score;
		for (int i = 0; i < rows.Length; i++) {
			if (int.TryParse(rows[i][0], out pos) && int.TryParse(rows[i][1], out score)) {
				RankScores[pos - 1] = score;

				if (RankTexts[pos - 1] != null) {
					RankTexts[pos - 1].text = rows[i][1];
				}
			}
		}

		// If a rank is already saved, RankPosition goes up by one. If not, it goes back to 0 and
		// the leaderboard coroutine starts.
		if (IsRankSaved) {
			RankPosition++;
		} else {
			RankPosition = 0;
			StartCoroutine(LeaderboardCoroutine());
		}
	} 

	/// <summary>
	/// Reads one ';'-separated ranking entry: field 0 is the position, field 1 the score, field 4
	/// goes to carregarFoto and field 5 becomes text.
	/// </summary>
	void HandleRankingUpdate(string message) {

		string[] v = message.Split(';');

		// The final screen is switched on but placed at x 1400, so GameObject.Find can reach its
		// rows while they stay out of view.
		if (!finalScreenGO.activeSelf) {
			finalScreenGO.SetActive(true);
			finalScreenGO.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(1400f, 0f, 0f);
		}

		int p;
		if (!int.TryParse(v[0], out p)) {
			return;
		}

		// One row is made per position, and only while the parent container exists.
		if (GameObject.Find(EmbeddedStringLoader.GetString(443165) + p) == null && GameObject.Find(EmbeddedStringLoader.GetString(443156)) != null) {
			GameObject rankObj = Instantiate(mpRankJog) as GameObject;
			rankObj.name = EmbeddedStringLoader.GetString(443165) + p;
			// The prefab's scale is saved before SetParent and restored after it.
			Vector3 scale = rankObj.transform.localScale;
			rankObj.transform.SetParent(GameObject.Find(EmbeddedStringLoader.GetString(443156)).transform);
			rankObj.transform.localScale = scale;
			rankObj.transform.localPosition = new Vector3(0f, 0f, 0f);
			rankObj.transform.localRotation = Quaternion.identity;
		}

		if (GameObject.Find(EmbeddedStringLoader.GetString(443156)) != null) {
			StartCoroutine(carregarFoto(v[4], true, p.ToString()));

			int s;
			if (int.TryParse(v[1], out s)) {
				RankScores[p - 1] = s;
				GameObject.Find(EmbeddedStringLoader.GetString(443165) + p + EmbeddedStringLoader.GetString(443176)).GetComponent<Text>().text = v[5];
				GameObject.Find(EmbeddedStringLoader.GetString(443165) + p + EmbeddedStringLoader.GetString(443199)).GetComponent<Text>().text = v[1];
			}
		}

		// Builds pairs of slot index and score, then sorts them descending. Scores 50, 80, -1
		// become slot 1, slot 0, slot 2, and the empty -1 slot ends up last.
		int[][] playerArray = new int[MaxStreak][];
		for (int i = 0; i < MaxStreak; i++) { 
			playerArray[i] = new int[] {i , RankScores[i]};
		}

		Array.Sort(playerArray, (x, y) => x[1].CompareTo(y[1])); 
		Array.Reverse(playerArray);

		// Only slots that have a row are numbered. ct gives both the shown rank and the sibling
		// index, so the top row gets rank 1 and sibling index 1.
		int ct = 0;
		for (int i = 0; i < playerArray.Length; i++) {
			if (GameObject.Find(EmbeddedStringLoader.GetString(443165) + Convert.ToInt32(playerArray[i][0] + 1) ) != null) {

				ct++;
				GameObject.Find(EmbeddedStringLoader.GetString(443165) + Convert.ToInt32(playerArray[i][0] + 1) + "/rank").GetComponent<Text>().text = "" + ct;	
				GameObject.Find(EmbeddedStringLoader.GetString(443165) + Convert.ToInt32(playerArray[i][0] + 1) ).transform.SetSiblingIndex(ct);

			}
		}
 
	}

	void OnDestroy() {
		// The listeners are detached only while IsOnline is true. RestoreMenuLayout detaches
		// them itself and clears the flag.
		if (IsOnline) {
			Connection.mpOnMessage.RemoveListener(HandleSocketMessage);
			Connection.mpOnOnline.RemoveListener(HandleOnlineChanged);
			Connection.mpOnPlay.RemoveListener(HandlePlayMessage);
			Connection.mpOnPlayed.RemoveListener(HandleRankingUpdate);
			Connection.mpOnRoom.RemoveListener(HandleRoomUpdate);
			Connection.mpOnMessageFS.RemoveListener(BuildPlayerSlots);
		}
	}  

	/// <summary>
	/// Each Forward method only calls one handler. The last four reach the same handlers as the
	/// button callbacks below.
	/// </summary>
	void ForwardKos() {
		ShowLeftPanel();
	}

	void ForwardKot() {
		ShowRightPanel();
	}

	void ForwardKor() {
		ShowPauseMessage();
	}

	void ForwardKpd() {
		PauseGame();
	}

	void ForwardKon() {
		RetryLevel();
	}

	void ForwardKoo() {
		HandleContinueTap();
	}

	void ForwardKop() {
		TryPurchase();
	}

	void ForwardKoq() {
		GrantPurchase();
	}

	/// <summary>
	/// These DOTween getter and setter delegates use the Vector2Wrapper surrogate type, matching
	/// the static accessors below.
	/// </summary>
	static DG.Tweening.Core.DOGetter<Vector2Wrapper> Vector2Getter, ShakeGetter;
	static DG.Tweening.Core.DOSetter<Vector2Wrapper> Vector2Setter, ShakeSetter;

	/// <summary>
	/// GetPanelAnchor and ReadPanelAnchor do the same thing, as do the two setters. Each call finds
	/// the panel by name again.
	/// </summary>
	static Vector2Wrapper GetPanelAnchor() { 
		return GameObject.Find(EmbeddedStringLoader.GetString(448160)).GetComponent<RectTransform>().anchoredPosition;
	}

	static void SetPanelAnchor(Vector2Wrapper value) { 
		GameObject.Find(EmbeddedStringLoader.GetString(448160)).GetComponent<RectTransform>().anchoredPosition = value;
	}

	static Vector2Wrapper ReadPanelAnchor() { 
		return GameObject.Find(EmbeddedStringLoader.GetString(448160)).GetComponent<RectTransform>().anchoredPosition;
	}

	static void WritePanelAnchor(Vector2Wrapper value) { 
		GameObject.Find(EmbeddedStringLoader.GetString(448160)).GetComponent<RectTransform>().anchoredPosition = value;
	}

	/// <summary>
	/// RestoreMenuLayout attaches these four handlers to the Lane, Shutter, Popup and Star buttons,
	/// in that order.
	/// </summary>
	void OnFirstButtonClicked() {
		RetryLevel();
	}

	void OnSecondButtonClicked() {
		HandleContinueTap();
	}

	void OnThirdButtonClicked() {
		TryPurchase();
	}

	void OnFourthButtonClicked() {
		GrantPurchase();
	}
}
