/*
 * Runs a rhythm game's per-frame input from Update and a set of button handlers. Update gathers
 * keyboard keys, device tilt and screen touches into the LaneHeld flags, then hands each flag to
 * SetFret, which moves the fret sprite. While paused it works the menu buttons. A button fires
 * only when a touch that began on it also ends on it, using the StartPosition/EndPosition pair,
 * IsCountingDown and the Bounce cooldown that most handlers share. ResetGame returns every spawned
 * note to its pool, zeroes the run's counters and seeks the video back to the chart's start.
 */
using DG.Tweening;
using PathologicalGames;
using UnityEngine;
using UnityEngine.UI;

public partial class GameController : MonoBehaviour {
	void Update () {
		// A forced pause restarts sync on every frame it stays set when online; offline it pauses
		// the game instead.
		if (BackingTrack.pauseForcado) {
			if (IsOnline) { BackingTrack.StartSync(); } else { PauseGame(); }
		}
		// SpinAngle advances by 2 each unpaused frame and wraps into the range 1..360.
		if (!isPaused) { SpinAngle += 2; if (SpinAngle > 360) { SpinAngle -= 360; } }
		// Past seek position 70800 the video jumps back to 12000, so it loops over that stretch
		// while playing.
		if (!IsVideoOff) { if (videoPlayer.GetSeekPosition() > 70800) { videoPlayer.SeekTo(12000); }
			// IsVideoPlaying latches on the first frame the position passes 1, so this alignment
			// seek runs once per playback.
			if (videoPlayer.GetSeekPosition() > 1 && !IsVideoPlaying) { IsVideoPlaying = true;
				if (NoteChart.GetNoteValue(0, 0) + 4.425f <= 12f) {
					// Seeks so the video lines up with the first chart note. For example, if the
					// first note value is 5 and 0.3 has passed since VideoTime, offset is 2.0 and
					// the seek is (12 - (5 + 4.425 - 2)) * 1000 = 4575.
					float offset = 1.7f; offset += Time.timeSinceLevelLoad - VideoTime; float seekMs = (12f - (NoteChart.GetNoteValue(0, 0) + 4.425f - offset)) * 1000f; videoPlayer.SeekTo((int)seekMs);
				}
			}
		}
		// Keys are read only on level 4, outside the tutorial and while unpaused. A key down sets
		// IsLoading so the held flag survives the clearing step below until its key up.
		if (!isPaused && Level == 4 && !IsTutorial) {
			if (Input.GetKeyDown(EmbeddedStringLoader.GetString(22549))) { IsLoading = true; LaneHeld[0] = true; } else if (Input.GetKeyUp(EmbeddedStringLoader.GetString(22549))) { Countdown++; LaneHeld[0] = false; }
			if (Input.GetKeyDown(EmbeddedStringLoader.GetString(449173))) { IsLoading = true; LaneHeld[1] = true; } else if (Input.GetKeyUp(EmbeddedStringLoader.GetString(449173))) { Countdown++; LaneHeld[1] = false; }
			if (Input.GetKeyDown(EmbeddedStringLoader.GetString(22906))) { IsLoading = true; LaneHeld[2] = true; } else if (Input.GetKeyUp(EmbeddedStringLoader.GetString(22906))) { Countdown++; LaneHeld[2] = false; }
			if (Input.GetKeyDown(EmbeddedStringLoader.GetString(103255))) { IsLoading = true; LaneHeld[3] = true; } else if (Input.GetKeyUp(EmbeddedStringLoader.GetString(103255))) { Countdown++; LaneHeld[3] = false; }
			if (Input.GetKeyDown(EmbeddedStringLoader.GetString(6922))) { IsLoading = true; LaneHeld[4] = true; } else if (Input.GetKeyUp(EmbeddedStringLoader.GetString(6922))) { Countdown++; LaneHeld[4] = false; }
			// Countdown grows on each key release and on this key's press, and is clamped at 100.
			if (Input.GetKeyDown(EmbeddedStringLoader.GetString(449175))) { Countdown++; StartStarPower(); } if (Countdown > 100) { Countdown = 100; }
		}
		// When Lifetime is 1, tilt is compared against a baseline in HoldSpeed, where 10 means no
		// baseline yet. In one window, the first frame whose y acceleration drifts more than 0.5
		// from the baseline only sets IsSongEnded, and a later such frame calls StartStarPower.
		if (Lifetime == 1) { if (HoldSpeed != 10f) { if (Mathf.Abs(Input.acceleration.y - HoldSpeed) > 0.5f) { if (!IsSongEnded) { IsSongEnded = true; } else { StartStarPower(); } } }
			// Section counts frames, so every 11th frame closes the window, clears the flag and
			// takes a new baseline from the current tilt.
			if (Section < 10) { Section++; } else { IsSongEnded = false; Section = 0; HoldSpeed = Input.acceleration.y; } }
		// With no key activity, every lane starts the frame released and only touches below can
		// hold it.
		if (!IsLoading) { for (int lane = 0; lane < LaneCount; lane++) { LaneHeld[lane] = false; } }
		// The 3000,3000 point sits off screen and marks "no touch this frame"; the x < 2900 check
		// further down relies on it.
		StartPosition = new Vector3(3000f, 3000f, 0f);
		// Any touch clears IsLoading, so on the next frame keyboard-held lanes are cleared and
		// touch takes over.
		for (int touchIndex = 0; touchIndex < Input.touchCount; touchIndex++) { IsLoading = false; Touch touch = Input.GetTouch(touchIndex); StartPosition = touch.position;
			if (touch.phase == TouchPhase.Began || touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary) {
				if (!isPaused && Level == 4 && !IsTutorial && !IsShareEnabled) { Vector3 worldPoint = Camera.main.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y, 10f));
					// The star power zone is wider when IsTouchEnabled is set. It reaches y 3.5
					// and x 10.5 to the right of x -3, against y 3 and x 9 otherwise. For example,
					// a touch at world point 9.5,1 triggers it only when IsTouchEnabled is set.
					if (IsTouchEnabled) { if (worldPoint.y < 3.5f && worldPoint.y > 0.1f && worldPoint.x > -3f && worldPoint.x < 10.5f || worldPoint.y < 2.4f && worldPoint.y > 0.1f && worldPoint.x < -3f && worldPoint.x > -10.5f) { StartStarPower(); } } else { if (worldPoint.y < 3f && worldPoint.y > 0.2f && worldPoint.x > -3f && worldPoint.x < 9f || worldPoint.y < 2.4f && worldPoint.y > 0.2f && worldPoint.x < -3f && worldPoint.x > -9f) { StartStarPower(); } }
					for (int lane = 0; lane < LaneCount; lane++) {
						// Lane hit zones are chosen by ChartDifficulty: three lanes within x ±9, four
						// within ±11 cut every 4.4 units, otherwise five within ±12. For example,
						// in the five-lane layout a touch at x = 3 falls between 1.85 and 5.5 and
						// holds lane 3. Only touches below world y 0 count.
						if (ChartDifficulty == EmbeddedStringLoader.GetString(22549)) { if (worldPoint.y < 0f && worldPoint.x > -9f && worldPoint.x < 9f) { if (worldPoint.x < -2.2f) { LaneHeld[0] = true; } else if (worldPoint.x < 2.6f) { LaneHeld[1] = true; } else { LaneHeld[2] = true; } } } else if (ChartDifficulty == EmbeddedStringLoader.GetString(438240)) { if (worldPoint.y < 0f && worldPoint.x > -11f && worldPoint.x < 11f) { if (worldPoint.x < -4.4f) { LaneHeld[0] = true; } else if (worldPoint.x < 0f) { LaneHeld[1] = true; } else if (worldPoint.x < 4.4f) { LaneHeld[2] = true; } else { LaneHeld[3] = true; } } } else { if (worldPoint.y < 0f && worldPoint.x > -12f && worldPoint.x < 12f) { if (worldPoint.x < -5.5f) { LaneHeld[0] = true; } else if (worldPoint.x < -1.85f) { LaneHeld[1] = true; } else if (worldPoint.x < 1.85f) { LaneHeld[2] = true; } else if (worldPoint.x < 5.5f) { LaneHeld[3] = true; } else { LaneHeld[4] = true; } } } } } }
			// In menus a touch's starting point is kept in EndPosition, while StartPosition
			// follows the finger.
			if (isPaused || IsTutorial || IsShareEnabled) { if (touch.phase == TouchPhase.Began) { EndPosition = StartPosition; }
				// IsCountingDown is true only on the frame a touch ends, which is the release that
				// lets a button act.
				IsCountingDown = false; if (touch.phase == TouchPhase.Ended) { IsCountingDown = true; } } }
		if (isPaused) { if (pauseControlGO.activeSelf) {
				// Each button follows one pattern. If the press started on it but the finger is no
				// longer over it, EndPosition is moved off screen, which cancels the press. A
				// release over it runs the action at most once per Bounce window.
				if (GameObject.Find(EmbeddedStringLoader.GetString(449532)).guiTexture.HitTest(EndPosition)) { if (!GameObject.Find(EmbeddedStringLoader.GetString(449532)).guiTexture.HitTest(StartPosition)) { EndPosition = new Vector3(3000f, 3000f, 0f); }
					if (IsCountingDown && Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f; StartCoroutine(SoundToggleCoroutine(false)); EndPosition = new Vector3(3000f, 3000f, 0f); ResumeGame(); UpdateButtonAlpha(0); StartCoroutine(CreateStepState(false)); } }
				if (GameObject.Find(EmbeddedStringLoader.GetString(449502)).guiTexture.HitTest(EndPosition)) { if (!GameObject.Find(EmbeddedStringLoader.GetString(449502)).guiTexture.HitTest(StartPosition)) { EndPosition = new Vector3(3000f, 3000f, 0f); }
					// This button unpauses through ResumeGame, sets IsPaused and then calls
					// ResetGame, which rebuilds the run from the start.
					if (IsCountingDown && Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f; StartCoroutine(SoundToggleCoroutine(false)); EndPosition = new Vector3(3000f, 3000f, 0f); isPaused = false; ResumeGame(); IsPaused = true; ResetGame(); } }
				if (GameObject.Find(EmbeddedStringLoader.GetString(449515)).guiTexture.HitTest(EndPosition)) { if (!GameObject.Find(EmbeddedStringLoader.GetString(449515)).guiTexture.HitTest(StartPosition)) { EndPosition = new Vector3(3000f, 3000f, 0f); }
					if (IsCountingDown && Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f; EndPosition = new Vector3(3000f, 3000f, 0f); GameObject.Find(EmbeddedStringLoader.GetString(449515)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449197));
						// The scene faded to depends on IsOnline, the same choice
						// HandleContinueTap makes.
						if (!IsOnline) { screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449248)); } else { screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449189)); } } }
				if (GameObject.Find(EmbeddedStringLoader.GetString(449521)).guiTexture.HitTest(EndPosition)) { if (!GameObject.Find(EmbeddedStringLoader.GetString(449521)).guiTexture.HitTest(StartPosition)) { EndPosition = new Vector3(3000f, 3000f, 0f); }
					// This button alone uses a 0.8 second cooldown. It plays one animation on four
					// menu objects and starts AnimateNameCoroutine.
					if (IsCountingDown && Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.8f; PlaySound(6); EndPosition = new Vector3(3000f, 3000f, 0f); GameObject.Find(EmbeddedStringLoader.GetString(449502)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490)); GameObject.Find(EmbeddedStringLoader.GetString(449515)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490)); GameObject.Find(EmbeddedStringLoader.GetString(449532)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490)); GameObject.Find(EmbeddedStringLoader.GetString(449521)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490)); StartCoroutine(AnimateNameCoroutine()); } }
				if (GameObject.Find(EmbeddedStringLoader.GetString(449209)).guiTexture.HitTest(EndPosition)) { if (!GameObject.Find(EmbeddedStringLoader.GetString(449209)).guiTexture.HitTest(StartPosition)) { EndPosition = new Vector3(3000f, 3000f, 0f); }
					if (IsCountingDown && Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f; PlaySound(6); EndPosition = new Vector3(3000f, 3000f, 0f);
						// Toggles Lifetime between 1 and 2 and the label text with it, and
						// Lifetime 1 is what turns on the tilt check at the top of Update.
						if (Lifetime == 1) { GameObject.Find(EmbeddedStringLoader.GetString(449302)).guiText.text = string.Empty; Lifetime = 2; } else { GameObject.Find(EmbeddedStringLoader.GetString(449302)).guiText.text = EmbeddedStringLoader.GetString(37042); Lifetime = 1; } } }
				if (GameObject.Find(EmbeddedStringLoader.GetString(449869)).guiTexture.HitTest(EndPosition)) { if (!GameObject.Find(EmbeddedStringLoader.GetString(449869)).guiTexture.HitTest(StartPosition)) { EndPosition = new Vector3(3000f, 3000f, 0f); }
					// Saves BestCombo and Lifetime, then recomputes PitchSpeed as RegressiveTimer
					// minus 0.02083 per BestCombo step. For example, BestCombo 12 takes 0.25 off,
					// and the game then resumes as the first button does.
					if (IsCountingDown && Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f; EndPosition = new Vector3(3000f, 3000f, 0f); PlaySound(6); GameObject.Find(EmbeddedStringLoader.GetString(449869)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490)); GameObject.Find(EmbeddedStringLoader.GetString(449856)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449436)); GameObject.Find(EmbeddedStringLoader.GetString(449873)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449436)); GameObject.Find(EmbeddedStringLoader.GetString(449412)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449436)); GameObject.Find(EmbeddedStringLoader.GetString(449888)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449436)); PrefsStore.SetInt(EmbeddedStringLoader.GetString(448721), BestCombo); PrefsStore.SetInt(EmbeddedStringLoader.GetString(449308), Lifetime); PitchSpeed = RegressiveTimer - (BestCombo * 0.02083f); StartCoroutine(SoundToggleCoroutine(false)); EndPosition = new Vector3(3000f, 3000f, 0f); ResumeGame(); UpdateButtonAlpha(0); StartCoroutine(CreateStepState(false)); } }
				if (GameObject.Find(EmbeddedStringLoader.GetString(449914)).guiTexture.HitTest(EndPosition)) { if (!GameObject.Find(EmbeddedStringLoader.GetString(449914)).guiTexture.HitTest(StartPosition)) { EndPosition = new Vector3(3000f, 3000f, 0f); }
					if (IsCountingDown && Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f; PlaySound(6); EndPosition = new Vector3(3000f, 3000f, 0f); GameObject.Find(EmbeddedStringLoader.GetString(449888)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449436)); GameObject.Find(EmbeddedStringLoader.GetString(449412)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449801)); } }
				if (GameObject.Find(EmbeddedStringLoader.GetString(449820)).guiTexture.HitTest(EndPosition)) { if (!GameObject.Find(EmbeddedStringLoader.GetString(449820)).guiTexture.HitTest(StartPosition)) { EndPosition = new Vector3(3000f, 3000f, 0f); }
					if (IsCountingDown && Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f; EndPosition = new Vector3(3000f, 3000f, 0f); GameObject.Find(EmbeddedStringLoader.GetString(449820)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449197)); screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449808)); } } }
			// Runs only if a touch was seen this frame. A paused touch below world y -0.35 or
			// beyond x ±14 starts SoundToggleCoroutine(true), unless IsSwipeActive is already set.
			if (isPaused && IsTouching && StartPosition.x < 2900f) { Vector3 worldPoint = Camera.main.ScreenToWorldPoint(new Vector3(StartPosition.x, StartPosition.y, 10f)); if (worldPoint.y < -0.35f || worldPoint.x < -14f || worldPoint.x > 14f) {
					if (!IsSwipeActive) { StartCoroutine(SoundToggleCoroutine(true)); } } } }
		// The share button works only in gameMode 3 and uses the same start-and-release rule as
		// the menu buttons.
		if (IsShareEnabled && gameMode == 3 && ShareObject != null && ShareObject.guiTexture.HitTest(EndPosition)) {
			if (!ShareObject.guiTexture.HitTest(StartPosition)) { EndPosition = new Vector3(3000f, 3000f, 0f); }
			if (IsCountingDown && Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f; EndPosition = new Vector3(3000f, 3000f, 0f); screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449248)); } }
		// SetFret runs after keys and touches have both written LaneHeld, so each lane gets one
		// final state per frame.
		for (int lane = 0; lane < LaneCount; lane++) { SetFret(lane, LaneHeld[lane]); }
	}
	/// <summary>
	/// Reports the pressed state that SetFret stores in LaneReleased.
	/// </summary>
	public bool IsFretOn(int lane) { return LaneReleased[lane]; }
	/// <summary>
	/// Returns early when nothing changed, so the sprite work and the LaneTimes stamp happen only
	/// on a transition.
	/// </summary>
	void SetFret(int lane, bool pressed) { if (pressed == IsFretOn(lane)) return;
		// A press marks the lane hit and stamps LaneTimes 0.07 after the current time. It lifts
		// the sprite to y 0.232 and shows that lane's own sprite.
		if (pressed) { LaneReleased[lane] = true; LaneHit[lane] = true; LaneTimes[lane] = Time.time + 0.07f;
			LaneSprites[lane].transform.localPosition = new Vector3(LaneSprites[lane].transform.localPosition.x, 0.232f, -12f); LaneSprites[lane].sprite = fretBt[lane]; }
		else { LaneReleased[lane] = false;
			// A release drops the sprite to y 0.032 and shows fretBt[5], which every lane shares,
			// so fretBt needs at least six entries.
			LaneSprites[lane].transform.localPosition = new Vector3(LaneSprites[lane].transform.localPosition.x, 0.032f, -12f); LaneSprites[lane].sprite = fretBt[5]; } }
	/// <summary>
	/// Floors to a multiple of FrameDuration. For example, with 0.25, a value of 1.6 gives 1.5 and
	/// a value of -0.1 gives -0.25.
	/// </summary>
	float SnapToGrid(float value) { return Mathf.Floor(value / FrameDuration) * FrameDuration; }
	/// <summary>
	/// The sound plays before any guard, so a rejected press still makes it. An action needs
	/// unpaused, IsHolding, IsTutorial and a nonzero Ticks.
	/// </summary>
	void RetryLevel() { PlaySound(6); if (isPaused || !IsHolding) { return; }
		if (!IsTutorial || Ticks == 0) { return; }
		// Both coroutines start only once per 0.3 second Bounce window.
		if (Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f; StartCoroutine(SoundToggleCoroutine(false)); StartCoroutine(EndGameCoroutine(false)); } }
	void HandleContinueTap() { PlaySound(6); if (isPaused || !IsHolding) { return; }
		if (!IsTutorial || Ticks == 0 || !(Bounce < Time.realtimeSinceStartup)) { return; }
		Bounce = Time.realtimeSinceStartup + 0.3f; if (IsSwipeActive) { StartCoroutine(SoundToggleCoroutine(false)); }
		// Online and offline lead to different scenes. SoundToggleCoroutine(false) runs only when
		// IsSwipeActive was set, as TryPurchase does when it shows an ad.
		if (!IsOnline) { screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449248)); } else { screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449189)); } }
	void TryPurchase() { PlaySound(6); if (isPaused || !IsHolding) { return; }
		if (!IsTutorial || Ticks == 0 || !(Bounce < Time.realtimeSinceStartup)) { return; }
		Bounce = Time.realtimeSinceStartup + 0.3f;
		// Two buttons are disabled and two others enabled around the update, so the popup cannot
		// be used twice.
		PopupObject.GetComponent<Button>().interactable = false;
		StarObject.GetComponent<Button>().interactable = false;
		int coins = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828));
		int plays = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449826));
		// With an ad available, the stored coins go up by 5, an ad is shown and IsSwipeActive is
		// set. Otherwise coins go up by 1, and plays go up by 1 either way.
		if (CanShowAd()) {
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(449828), (coins + 5));
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(449826), (plays + 1)); ShowAd(AdProvider); IsSwipeActive = true; StartCoroutine(SoundToggleCoroutine(false)); } else { PrefsStore.SetInt(EmbeddedStringLoader.GetString(449828), (coins + 1)); PrefsStore.SetInt(EmbeddedStringLoader.GetString(449826), (plays + 1)); }
		LaneObject.GetComponent<Button>().interactable = true;
		ShutterObject.GetComponent<Button>().interactable = true; GameObject.Find(EmbeddedStringLoader.GetString(449850)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449841)); }
	/// <summary>
	/// Same as TryPurchase without the ad branch or the Ticks check, so it always adds 1 to both
	/// stored counts.
	/// </summary>
	void GrantPurchase() { PlaySound(6); if (isPaused || !IsHolding) { return; }
		if (!IsTutorial || !(Bounce < Time.realtimeSinceStartup)) { return; }
		Bounce = Time.realtimeSinceStartup + 0.3f;
		PopupObject.GetComponent<Button>().interactable = false;
		StarObject.GetComponent<Button>().interactable = false;
		int coins = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828));
		int plays = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449826));
		PrefsStore.SetInt(EmbeddedStringLoader.GetString(449828), (coins + 1)); PrefsStore.SetInt(EmbeddedStringLoader.GetString(449826), (plays + 1));
		LaneObject.GetComponent<Button>().interactable = true;
		ShutterObject.GetComponent<Button>().interactable = true; GameObject.Find(EmbeddedStringLoader.GetString(449850)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449841)); }
	/// <summary>
	/// Shares the Bounce cooldown with the other handlers, so a fade cannot be queued twice within
	/// 0.3 seconds.
	/// </summary>
	void ShowPauseMessage() { PlaySound(6); if (Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f; screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449189)); } }
	void ShowLeftPanel() { PlaySound(6); if (Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f;
			// The chosen tab turns grey and the other black at 0.7 alpha.
			GameObject.Find(EmbeddedStringLoader.GetString(448134)).GetComponent<Image>().color = new Color(0.3f, 0.3f, 0.3f, 0.7f); GameObject.Find(EmbeddedStringLoader.GetString(448153)).GetComponent<Image>().color = new Color(0f, 0f, 0f, 0.7f);
			// The getter and setter delegates are built once and reused, so later taps create no
			// new delegates. The tween then moves the panel anchor to 0,0 over 0.4 seconds.
			if (Vector2Getter == null) { Vector2Getter = GetPanelAnchor; }
			if (Vector2Setter == null) { Vector2Setter = SetPanelAnchor; }
			DOTween.To(Vector2Getter, Vector2Setter, new Vector2(0f, 0f), 0.4f); } }
	void ShowRightPanel() { PlaySound(6); if (Bounce < Time.realtimeSinceStartup) { Bounce = Time.realtimeSinceStartup + 0.3f;
			GameObject.Find(EmbeddedStringLoader.GetString(448153)).GetComponent<Image>().color = new Color(0.3f, 0.3f, 0.3f, 0.7f); GameObject.Find(EmbeddedStringLoader.GetString(448134)).GetComponent<Image>().color = new Color(0f, 0f, 0f, 0.7f);
			// Mirrors ShowLeftPanel with its own cached delegates, tweening the anchor to 685,0
			// over the same 0.4 seconds.
			if (ShakeGetter == null) { ShakeGetter = ReadPanelAnchor; }
			if (ShakeSetter == null) { ShakeSetter = WritePanelAnchor; }
			DOTween.To(ShakeGetter, ShakeSetter, new Vector2(685f, 0f), 0.4f); } }
	/// <summary>
	/// Turns off screen sleep again if IsFailShown was set.
	/// </summary>
	void ResetGame() { if (IsFailShown) { Screen.sleepTimeout = SleepTimeout.NeverSleep; IsFailShown = false; }
		// Empties the three parallel note lists together from the front, so HitNotes and
		// MissedNotes must be at least as long as spawnedNotes. A named child object is destroyed
		// before its note goes back to the pool.
		BackingTrack.StopPlayback(); while (spawnedNotes.Count > 0) { if (spawnedNotes[0].transform.Find(EmbeddedStringLoader.GetString(449092))) { UnityEngine.Object.Destroy(spawnedNotes[0].transform.Find(EmbeddedStringLoader.GetString(449092)).gameObject); }
			// A hit note parked at x 100 is moved back to the origin before it returns to the
			// pool.
			if (HitNotes[0].localPosition.x == 100f) { HitNotes[0].localPosition = new Vector3(0f, 0f, 0f); }
			PoolManager.Pools[EmbeddedStringLoader.GetString(449444)].Despawn(spawnedNotes[0].transform);
			spawnedNotes.RemoveAt(0); HitNotes.RemoveAt(0); MissedNotes.RemoveAt(0); }
		SongIndex = 0;
		ComboStreak = 0;
		NoteIndex = 0;
		ComboCount = 0;
		Multiplier = 0;
		Score = 0f;
		SpawnTimer = 0f;
		FadeAlpha = 0f;
		TargetX = 0f;
		TargetY = 0f;
		IsEnabled = true;
		// Sound is set to full after IsEnabled is set to true.
		BackingTrack.SetFullSound(IsEnabled);
		IsRankReady = false;
		TouchIndex = 0;
		HitPercent = 0;
		TargetLane = 0;
		ShakeCount = 0;
		CountdownSeconds = 0;
		ShakeLevel = 0;
		ProgressBarImage.sprite = multTxtr[0];
		multiplicador.text = EmbeddedStringLoader.GetString(23032);
		if (!IsOnline) {
			combo.text = EmbeddedStringLoader.GetString(33487); pontos.text = EmbeddedStringLoader.GetString(33487); }
		// LifeMeter is set before UpdateMarkerSprite is called.
		LifeMeter = 31;
		UpdateMarkerSprite();
		IsPhraseOpened = false;
		IsSoundOn = false;
		Chapter = 0;
		Round = 0;
		Attempts = 0;
		Streak = 0;
		Rank = 0;
		StarPowerStock = 0;
		Bonus = 0;
		IsStarPowerOn = false;
		StarPowerEnd = 0f;
		Volume = 0f;
		IsMuted = false;
		IsRestarting = false;
		Section = 0;
		// HoldSpeed 10 restores the "no baseline" state that the tilt check in Update waits on.
		HoldSpeed = 10f;
		IsSongEnded = false;
		IsFirstRun = false;
		Speed = 0;
		Label = string.Empty;
		Tempo = 0;
		Countdown = 0;
		// Only Difficulty 1 re-enables the four animators and replays their clips.
		if (Difficulty == 1) {
			FinalAnimator.enabled = true; ComboAnimator.enabled = true; ResultAnimator.enabled = true; MultiplierAnimator.enabled = true;
			FinalAnimator.Play(EmbeddedStringLoader.GetString(449121)); FinalAnimator.Play(EmbeddedStringLoader.GetString(449135)); ResultAnimator.Play(EmbeddedStringLoader.GetString(449146)); MultiplierAnimator.Play(EmbeddedStringLoader.GetString(449146));
			ComboAnimator.Play(EmbeddedStringLoader.GetString(449108)); }
		multiplicador.GetComponent<Text>().material = notaCor[13];
		// Every lane's hit particles go back to notaCor[11] and MissColor, and each lane's named
		// child particle goes back to white.
		for (int lane = 0; lane < LaneCount; lane++) {
			HitParticles[lane].renderer.material = notaCor[11];
			HitParticles[lane].startColor = MissColor;
			LaneTransforms[lane].transform.Find(EmbeddedStringLoader.GetString(448804)).particleSystem.startColor = new Color(1f, 1f, 1f); }
		IsTutorial = false;
		UpdateButtonAlpha(0);
		// Seeks the video 0.75 ahead of the first note. For example, a first note value of 5 gives
		// (12 - 4.25) * 1000 = 7750, and values above 12 leave the video where it is.
		if (!IsVideoOff) { if (NoteChart.GetNoteValue(0, 0) <= 12f) { float lead = 0.75f; float seekMs = (12f - (NoteChart.GetNoteValue(0, 0) - lead)) * 1000f; videoPlayer.SeekTo((int)seekMs); } }
		if (ButtonObject != null) { if (ButtonObject.activeSelf) { ButtonObject.SetActive(false); } }
		// Starts CreateStepState(false), the same call the resume buttons make after unpausing.
		StartCoroutine(CreateStepState(false)); }
}
