/*
 * Sets up one rhythm-game round when the scene opens: it reads saved settings, caches scene
 * objects found by name, wires either the online socket handlers or the offline buttons, and sizes
 * the camera from the screen size. It then places three, four or five lanes according to
 * ChartDifficulty and derives the fall distance and timing offsets from that value and the stored
 * offsets. It finishes by handing one lead-in value to the music and chart loaders and starting
 * the step coroutine. Most results are kept in fields of the partial class, so the order of the
 * steps in Start decides which values each later step sees.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class GameController : MonoBehaviour
{
	/// <summary>
	/// Runs once when the scene opens. It assumes every object it looks up by name is in the scene:
	/// GameObject.Find returns null when a name is missing or the object is inactive, and each
	/// later member access then throws. The order matters. The online branch and saved settings set
	/// IsVideoOff, IsTouchEnabled and SpeedScale, and the layout, timing and start calls below read
	/// them.
	/// </summary>
	void Start ()
	{
		// PlayerPrefs returns an empty string for a missing key, and that value goes to
		// SetLanguageTexts unchanged.
		Language = PlayerPrefs.GetString(EmbeddedStringLoader.GetString(448009));
		SetLanguageTexts(Language);

		// These references are cached once here and used again near the end of Start, where the
		// online flag decides whether they get click listeners or are hidden.
		BeatObject = GameObject.Find(EmbeddedStringLoader.GetString(448000));
		LaneObject = GameObject.Find(EmbeddedStringLoader.GetString(448016));
		ShutterObject = GameObject.Find(EmbeddedStringLoader.GetString(448037));
		PopupObject = GameObject.Find(EmbeddedStringLoader.GetString(448063));
		StarObject = GameObject.Find(EmbeddedStringLoader.GetString(448049));
		BannerObject = GameObject.Find(EmbeddedStringLoader.GetString(448202));
		ButtonObject = GameObject.Find(EmbeddedStringLoader.GetString(448221));

		ShadowObject = GameObject.Find(EmbeddedStringLoader.GetString(446961));
		
		// HudRect is moved later in two places: it becomes the sized box in game mode 3, and it
		// gets a fixed anchored position in online rounds outside mode 3.
		HudRect = ShadowObject.GetComponent<RectTransform>();

		OpponentPanel = GameObject.Find(EmbeddedStringLoader.GetString(448215));

		// The same object is looked up again on the next lines. When it is present, the round is
		// the online variant: it wires socket callbacks, moves the beat object and sets
		// IsOnline, which later keeps IsTouchEnabled unchanged and picks which buttons get
		// listeners.
		if (GameObject.Find(EmbeddedStringLoader.GetString(448237)) != null) {
			IsOnline = true;
			IsRankSent = true;
			// The six listeners below are the only link from the socket component's events to this
			// controller; each handler runs when its event fires, after Start has returned.
			Connection = GameObject.Find(EmbeddedStringLoader.GetString(448237)).GetComponent<socket>();
			Connection.mpOnMessage.AddListener(HandleSocketMessage);
			Connection.mpOnOnline.AddListener(HandleOnlineChanged);
			Connection.mpOnPlay.AddListener(HandlePlayMessage);
			Connection.mpOnPlayed.AddListener(HandleRankingUpdate);
			Connection.mpOnRoom.AddListener(HandleRoomUpdate);
			Connection.mpOnMessageFS.AddListener(BuildPlayerSlots);

			// The folder path is built by appending the stored fragment directly to
			// persistentDataPath, so any separator must come from that fragment.
			CacheFolder = Application.persistentDataPath + EmbeddedStringLoader.GetString(448230);
			
			// The beat object is positioned first and then deactivated. Once inactive, it can no
			// longer be found by GameObject.Find, so only the cached BeatObject reference still
			// reaches it.
			BeatObject.GetComponent<RectTransform> ().anchoredPosition3D = new Vector3 (512f, 400f, 0f);
			BeatObject.SetActive (false);
			
			// Two stores are used in this method, PlayerPrefs and PrefsStore, and each key is read
			// from the one named at its call site.
			RankLabel = PrefsStore.GetString (EmbeddedStringLoader.GetString(448248));
			RankText = GameObject.Find (EmbeddedStringLoader.GetString(448241)).GetComponent<Text>();
			
			RankRect = GameObject.Find (EmbeddedStringLoader.GetString(448143)).GetComponent<RectTransform>();
			GameObject.Find (EmbeddedStringLoader.GetString(448134)).GetComponent<Button> ().onClick.AddListener(ForwardKos);
			GameObject.Find (EmbeddedStringLoader.GetString(448153)).GetComponent<Button> ().onClick.AddListener(ForwardKot);
			GameObject.Find (EmbeddedStringLoader.GetString(448174)).GetComponent<Button> ().onClick.AddListener(ForwardKor);
			// A Vector3 assigned to anchoredPosition is converted to a Vector2, so the z of 0 is
			// dropped.
			GameObject.Find (EmbeddedStringLoader.GetString(448160)).GetComponent<RectTransform> ().anchoredPosition = new Vector3(685f,0f,0f);

		} else {
			// Offline rounds deactivate these three objects. Online rounds leave them as the scene
			// has them.
			GameObject.Find (EmbeddedStringLoader.GetString(448180)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448179)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448861)).SetActive (false);
			
		}
		
		// Passing this check can only clear IsVideoOff. A value other than 1 keeps whatever
		// IsVideoOff already holds.
		if (PrefsStore.GetInt (EmbeddedStringLoader.GetString(448868)) == 1) {
			IsVideoOff = false;
		}
		
		// gameMode is tested again further down: in the panel setup, in the online HUD placement,
		// and when the music and chart are loaded.
		gameMode = PrefsStore.GetInt (EmbeddedStringLoader.GetString(448891));
		// The touch flag is cleared only when all three conditions hold. In mode 3 or online,
		// IsTouchEnabled keeps its current value whatever the saved flag says.
		if (PrefsStore.GetInt (EmbeddedStringLoader.GetString(448780)) == 1 && gameMode != 3 && IsOnline == false) {
			IsTouchEnabled = false;
		}
		
		
		// Read inside Start, this is the time since the scene loaded, taken at the start of the
		// round.
		VideoTime = Time.timeSinceLevelLoad;
		
		int versionAndroid = 0;
		string version = SystemInfo.operatingSystem;
		// The version is read as the two characters that start 4 past the match position. If the
		// marker is not found, IndexOf returns -1 and Substring starts at index 3. If fewer than
		// two characters follow, Substring throws. If the two characters are not digits, TryParse
		// leaves versionAndroid at 0.
		int end = SystemInfo.operatingSystem.IndexOf (EmbeddedStringLoader.GetString(448282));
		
		
		int.TryParse (version.Substring (end + 4, 2), out versionAndroid);
		
		
		// Below version 14, or when IsVideoOff is already set, the media player is not created and
		// IsVideoOff is forced on. Only the other path instantiates scrMediaGO and hides the
		// object it replaces.
		if (versionAndroid < 14 || IsVideoOff) {
			IsVideoOff = true;
		} else {
			// Only this path sets videoPlayer, so on the other path it keeps its current value.
			GameObject go = Instantiate (scrMediaGO) as GameObject;
			
			videoPlayer = go.GetComponent<MediaPlayerCtrl> ();	
			GameObject.Find (EmbeddedStringLoader.GetString(448768)).SetActive (false);
		}
		
		
		// A stored 0 and a missing key both read as 0, so either keeps the field's current
		// ScreenInches value.
		if (PlayerPrefs.GetFloat (EmbeddedStringLoader.GetString(448795)) != 0) {
			ScreenInches = PlayerPrefs.GetFloat (EmbeddedStringLoader.GetString(448795));
		}
		
		// Three screen tiers set SpeedScale, and the camera's viewport height is set to the same
		// value, anchored at the bottom. Example: ScreenInches 10 gives SpeedScale 0.6 and Rect(0,
		// 0, 1, 0.6), so the main camera draws only the lower 60% of the screen. Below 6.5 inches
		// with touch off, neither SpeedScale nor the camera rect is changed here.
		if (ScreenInches < 6.5f) {
			if (IsTouchEnabled) {
				SpeedScale = 0.9f;
				Camera.main.rect = new Rect (0, 0, 1, SpeedScale);
			}
		} else if (ScreenInches < 9.0f) {
			SpeedScale = 0.9f;
			Camera.main.rect = new Rect (0, 0, 1, SpeedScale);
		} else {
			SpeedScale = 0.6f;
			Camera.main.rect = new Rect (0, 0, 1, SpeedScale);
		}
		
		
		
		// The immersive-mode call is skipped only when running in the Windows editor.
		if (Application.platform != RuntimePlatform.WindowsEditor) {
			AudioController.SetImersiveMode (false);
		}
		
		// Both landscape autorotation flags are turned off, and the screen is kept from sleeping
		// for the rest of the scene.
		Screen.autorotateToLandscapeLeft = false;
		Screen.autorotateToLandscapeRight = false;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		// These components are taken from this same GameObject, and the load calls at the end of
		// Start use NoteChart and BackingTrack directly.
		NoteChart = GetComponent<Chart> ();
		BackingTrack = GetComponent<Musica> ();
		screenFader = GetComponent<ScreenFader> ();
		

		
		// Fresh empty lists are created, so each run of Start begins with no spawned, hit or
		// missed notes.
		spawnedNotes = new List<Transform>();
		HitNotes = new List<Transform> ();
		MissedNotes = new List<Transform> ();
		
		// LaneCount is fixed at 5, and every per-lane array is sized from it. The three- and
		// four-lane layouts below still fill all five slots and park the unused ones at x = 50.
		LaneCount = 5;
		
		LaneHeld = new bool[LaneCount];
		LaneReleased = new bool[LaneCount];
		LaneHit = new bool[LaneCount];
		LaneTimes = new float[LaneCount];
		LaneTransforms = new Transform[LaneCount];
		LaneSprites = new SpriteRenderer[LaneCount];
		LaneRenderers = new Renderer[LaneCount];
		HitParticles = new ParticleSystem[LaneCount];
		SpawnPoints = new Transform[LaneCount];
		Progress = 0f;
		LaneMaterials = new Material[LaneCount];

				
		// Per-lane objects are found by appending count + 1 to a name prefix, so the scene objects
		// are numbered 1 to 5. For count 0 the suffix is "1". Spawn points take a second fixed
		// suffix after the number. The Frets component supplies each lane's material.
		for (int count = 0; count < LaneCount; count++) {
			LaneHeld [count] = false;
			LaneReleased [count] = false;
			LaneHit [count] = false;
			LaneTransforms [count] = GameObject.Find (EmbeddedStringLoader.GetString(448784) + (count + 1)).transform;
			LaneSprites [count] = GameObject.Find (EmbeddedStringLoader.GetString(448813) + (count + 1)).GetComponent<SpriteRenderer> ();
			LaneMaterials[count] = LaneTransforms[count].GetComponent<Frets>().cor;
			// transform.Find searches only this lane's children by name. renderer and
			// particleSystem are the legacy shortcut properties for those components.
			LaneRenderers [count] = LaneTransforms [count].transform.Find (EmbeddedStringLoader.GetString(448804)).renderer;
			// Each lane's child renderer starts hidden.
			LaneRenderers [count].enabled = false;
			HitParticles [count] = LaneTransforms [count].Find (EmbeddedStringLoader.GetString(448803)).particleSystem;
			SpawnPoints [count] = GameObject.Find (EmbeddedStringLoader.GetString(448825) + (count + 1) + EmbeddedStringLoader.GetString(448822)).transform;
		}
		ProgressBarImage = GameObject.Find(EmbeddedStringLoader.GetString(448972)).GetComponent<Image>();
		PauseTransform = GameObject.Find(EmbeddedStringLoader.GetString(448962)).transform;
		
		// Each input mode takes its result and header objects from its own pair and deactivates
		// the other mode's objects. Because GameObject.Find skips inactive objects, the later
		// lookups that depend on IsTouchEnabled use only names that this branch left active.
		if (!IsTouchEnabled) {
			ResultTransform = GameObject.Find (EmbeddedStringLoader.GetString(448991)).transform;
			HeaderTransform = GameObject.Find (EmbeddedStringLoader.GetString(448981)).transform;
			ScoreRect = HeaderTransform.GetComponent<RectTransform>();
			FinalAnimator = HeaderTransform.GetComponent<Animator> ();
			
			BackgroundImage = GameObject.Find (EmbeddedStringLoader.GetString(449006)).GetComponent<Image> ();
			
			
			GameObject.Find (EmbeddedStringLoader.GetString(448999)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(449022)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(449008)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448906)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448899)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448917)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448942)).SetActive (false);

			
			
		} else {
			ResultTransform = GameObject.Find (EmbeddedStringLoader.GetString(448999)).transform;
			HeaderTransform = GameObject.Find (EmbeddedStringLoader.GetString(449008)).transform;
			
			// GetComponent<Transform> on a transform returns that same transform, so
			// TimerTransform and HeaderTransform refer to the same object.
			TimerTransform = HeaderTransform.GetComponent<Transform>();
			FinalAnimator = HeaderTransform.GetComponent<Animator>();
			CharacterRenderer = GameObject.Find (EmbeddedStringLoader.GetString(448899)).GetComponent<SpriteRenderer> ();
			
			GameObject.Find (EmbeddedStringLoader.GetString(448935)).transform.localPosition = new Vector3(2f, 0f, 0f);
			GameObject.Find (EmbeddedStringLoader.GetString(448991)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448959)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448981)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448944)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(449006)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448584)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448576)).SetActive (false);
		}

		
		// Outside mode 3 the four panel objects are deactivated. In mode 3 they are found, placed,
		// and deactivated only after their references have been cached.
		if(gameMode != 3){
			GameObject.Find(EmbeddedStringLoader.GetString(448600)).SetActive(false);
			GameObject.Find(EmbeddedStringLoader.GetString(448598)).SetActive(false);
			GameObject.Find(EmbeddedStringLoader.GetString(448621)).SetActive(false);
			GameObject.Find(EmbeddedStringLoader.GetString(448612)).SetActive(false);
		} else {
			ResultPanel = GameObject.Find(EmbeddedStringLoader.GetString(448600));
			ScorePanel = GameObject.Find(EmbeddedStringLoader.GetString(448598));
			StartPanel = GameObject.Find(EmbeddedStringLoader.GetString(448621));
			
			ResultRect = ResultPanel.GetComponent<RectTransform>();
			PanelRect = ScorePanel.GetComponent<RectTransform>();
			ButtonRect = StartPanel.GetComponent<RectTransform>();
			
			// The percentage is a stored float times 100 over a stored int. The float/int division
			// does not throw: a stored int of 0 gives infinity, or NaN if the float is also 0, and
			// that value flows into every position below.
			float xParente = PlayerPrefs.GetFloat(EmbeddedStringLoader.GetString(448610))*100f/PlayerPrefs.GetInt(EmbeddedStringLoader.GetString(448634));
			// ShareDelay is that percentage of a 1280-wide span, and RewardTime simplifies to -640
			// + ShareDelay/2, the center of a box whose left edge sits at -640. Example: 50% gives
			// ShareDelay 640 and RewardTime -320.
			ShareDelay = 1280f * xParente/100f; 
			RewardTime = (-640f + ShareDelay) -(ShareDelay/2);
			
			float yParente = PlayerPrefs.GetFloat(EmbeddedStringLoader.GetString(448524))*100f/PlayerPrefs.GetInt(EmbeddedStringLoader.GetString(448517));
			// BonusTimer is the percentage of a 720-high span, and RewardDelay simplifies to 360 -
			// BonusTimer/2, the center of a box whose top edge is at +360. Example: 25% gives
			// BonusTimer 180 and RewardDelay 270.
			BonusTimer = 720f * yParente/100f;
			RewardDelay = ((-360f + BonusTimer) -(BonusTimer/2)) * -1f;
			
			// This puts the three panels 4 units below the box's bottom edge. Example: BonusTimer
			// 180 gives 360 - 180 - 4 = 176.
			float ytranslate = 360f - BonusTimer - 4;
			
			ResultRect.localPosition = new Vector3(RewardTime, ytranslate, ResultRect.localPosition.z);
			ResultRect.sizeDelta = new Vector2(ShareDelay, 10f);
			// All three panels take their z from ResultRect, so they share its depth.
			PanelRect.localPosition = new Vector3(RewardTime, ytranslate, ResultRect.localPosition.z);
			ButtonRect.localPosition = new Vector3(RewardTime, ytranslate, ResultRect.localPosition.z);
			
			FadeObject = GameObject.Find(EmbeddedStringLoader.GetString(448612));
			ShareObject = GameObject.Find(EmbeddedStringLoader.GetString(448536));
			ShareObject.SetActive(false);
			FadeObject.transform.localPosition = new Vector3(0f, 0f, 0f);
			
			// HudRect becomes the box computed above, centered at (RewardTime, RewardDelay) and
			// sized ShareDelay by BonusTimer.
			HudRect.localPosition = new Vector3(RewardTime, RewardDelay, 0f);
			HudRect.sizeDelta = new Vector2(ShareDelay, BonusTimer);
			// The second entry of spriteEtc is used here, so that array needs at least two sprites
			// in mode 3.
			ShadowObject.GetComponent<Image>().sprite = spriteEtc[1];
			ResultPanel.SetActive(false);
			StartPanel.SetActive(false);
			ScorePanel.SetActive(false);
			

		}

		// This looks up the same name as ShadowObject, so the pause listener goes on the object
		// HudRect was taken from.
		PauseButton = GameObject.Find(EmbeddedStringLoader.GetString(446961)).GetComponent<Button> ();
		
		// Reading .material gives this renderer its own material instance, so later changes
		// through HighlightMaterial affect only this object.
		HighlightMaterial = GameObject.Find (EmbeddedStringLoader.GetString(448531)).renderer.material;
		
		MascotAnimator = GameObject.Find (EmbeddedStringLoader.GetString(448549)).GetComponent<Animator> ();
		ComboAnimator = GameObject.Find (EmbeddedStringLoader.GetString(448575)).GetComponent<Animator> ();
		ResultAnimator = GameObject.Find (EmbeddedStringLoader.GetString(448561)).GetComponent<Animator> ();
		MultiplierAnimator = GameObject.Find (EmbeddedStringLoader.GetString(448715)).GetComponent<Animator>();

		
		// The pause listener is added to PauseButton on every path, in both online and offline
		// rounds.
		PauseButton.onClick.AddListener (ForwardKpd);

		// An empty or missing saved value keeps the default ChartDifficulty. The layout and the fall
		// timing below branch on that value.
		if (PrefsStore.GetString(EmbeddedStringLoader.GetString(448733)) != string.Empty) {
			ChartDifficulty = PrefsStore.GetString(EmbeddedStringLoader.GetString(448733));
		}
		
		// A stored 0 or a missing key leaves BestCombo at its current value. BestCombo is shown on
		// the next line and also shifts the timing below.
		if (PrefsStore.GetInt(EmbeddedStringLoader.GetString(448721)) != 0) {
			BestCombo = PrefsStore.GetInt(EmbeddedStringLoader.GetString(448721));
		}
		
		// Concatenating with an empty string turns the int into its decimal text.
		GameObject.Find (EmbeddedStringLoader.GetString(448746)).guiText.text = "" + BestCombo;


		
		// Three lane layouts are keyed by ChartDifficulty: three, four or five active lanes. Lanes
		// that are not used stay in the arrays but are moved to x = 50, out of view. Their
		// matching markers are moved to 50 too. The widths keep the same spacing. For example, the
		// four-lane layout puts lanes 2.75 apart from -0.125 to 8.125, and the markers sit at
		// ±1.375 and ±4.125. The background scale grows with lane count: 9.6, 11.5 and 12.7.
		if (ChartDifficulty == EmbeddedStringLoader.GetString(22549)) {
			if(IsTouchEnabled){
				GameObject.Find(EmbeddedStringLoader.GetString(448999)).transform.localPosition = new Vector3(-4.63f, 0.86f, -8.925f);
				GameObject.Find(EmbeddedStringLoader.GetString(448899)).transform.localPosition = new Vector3(-5.4f, 0.031f, -7.67f);
				GameObject.Find(EmbeddedStringLoader.GetString(448766)).transform.localPosition = new Vector3(-2.1f, 0f, 0f);
				GameObject.Find(EmbeddedStringLoader.GetString(448906)).transform.localPosition = new Vector3(5.39f, 0.031f, -7.67f);
				GameObject.Find(EmbeddedStringLoader.GetString(448917)).transform.localPosition = new Vector3(-4.7f, 0f, 6.4f);
				GameObject.Find (EmbeddedStringLoader.GetString(448942)).transform.localPosition = new Vector3(4.7f, 0f, 6.4f);	
				GameObject.Find (EmbeddedStringLoader.GetString(448759)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(448655)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(448647)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(448671)).SetActive (false);
			} else {
				GameObject.Find (EmbeddedStringLoader.GetString(448584)).transform.localPosition = new Vector3(-4.8f, 0f, 6.4f);
				GameObject.Find (EmbeddedStringLoader.GetString(448576)).transform.localPosition = new Vector3(4.8f, 0f, 6.4f);	
				GameObject.Find (EmbeddedStringLoader.GetString(448759)).transform.localPosition = new Vector3(-1.5f, 0f, 8f);
				GameObject.Find (EmbeddedStringLoader.GetString(448655)).transform.localPosition = new Vector3(1.5f, 0f, 8f);	
				GameObject.Find (EmbeddedStringLoader.GetString(448647)).transform.localPosition = new Vector3(50f, 0f, 8f);
				GameObject.Find (EmbeddedStringLoader.GetString(448671)).transform.localPosition = new Vector3(50f, 0f, 8f);
			}
			
			// In the three-lane layout, lanes sit 3 apart at x = 1, 4 and 7, and lanes 4 and 5 are
			// parked at 50.
			LaneTransforms [0].localPosition = new Vector3 (1f, 0f, 1.5f);
			LaneTransforms [1].localPosition = new Vector3 (4f, 0f, 1.5f);
			LaneTransforms [2].localPosition = new Vector3 (7f, 0f, 1.5f);
			LaneTransforms [3].localPosition = new Vector3 (50f, 0f, 1.5f);
			LaneTransforms [4].localPosition = new Vector3 (50f, 0f, 1.5f);
			
			GameObject.Find (EmbeddedStringLoader.GetString(448663)).transform.localScale = new Vector3 (9.6f, 45f, 8f);
			
			// The two marker rows share x positions, and the second row sits 0.001 higher on y
			// than the first.
			GameObject.Find (EmbeddedStringLoader.GetString(448682)).transform.localPosition = new Vector3 (-3, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(448673)).transform.localPosition = new Vector3 (0, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(448696)).transform.localPosition = new Vector3 (3, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(448695)).transform.localPosition = new Vector3 (50, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449358)).transform.localPosition = new Vector3 (50, 0.031f, -12f);
			
			GameObject.Find (EmbeddedStringLoader.GetString(449349)).transform.localPosition = new Vector3 (-3, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449373)).transform.localPosition = new Vector3 (0, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449365)).transform.localPosition = new Vector3 (3, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449389)).transform.localPosition = new Vector3 (50, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449381)).transform.localPosition = new Vector3 (50, 0.032f, -12f);
			// AnimateSlotsLayout receives the SpeedScale set by the screen-size tiers, so those
			// tiers must run before the layout.
			AnimateSlotsLayout(SpeedScale, EmbeddedStringLoader.GetString(22549));
			
			// These two objects are placed in world space with position, unlike the localPosition
			// used for everything else in the layout.
			GameObject.Find (EmbeddedStringLoader.GetString(449405)).transform.position = new Vector3(-5.56f , 0f, 0f);
			GameObject.Find (EmbeddedStringLoader.GetString(449398)).transform.position = new Vector3(5.56f , 0f, 0f);

		} else if (ChartDifficulty == EmbeddedStringLoader.GetString(438240)) {
			if(IsTouchEnabled){
				GameObject.Find(EmbeddedStringLoader.GetString(448999)).transform.localPosition = new Vector3(-5.4f, 0.86f, -8.925f);
				GameObject.Find(EmbeddedStringLoader.GetString(448899)).transform.localPosition = new Vector3(-6.3f, 0.031f, -7.67f);
				GameObject.Find(EmbeddedStringLoader.GetString(448766)).transform.localPosition = new Vector3(-0.91f, 0f, 0f);
				GameObject.Find(EmbeddedStringLoader.GetString(448906)).transform.localPosition = new Vector3(6.3f, 0.031f, -7.67f);
				GameObject.Find(EmbeddedStringLoader.GetString(448917)).transform.localPosition = new Vector3(-5.6f, 0f, 6.4f);
				GameObject.Find (EmbeddedStringLoader.GetString(448942)).transform.localPosition = new Vector3(5.6f, 0f, 6.4f);	
				GameObject.Find (EmbeddedStringLoader.GetString(448759)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(448655)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(448647)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(448671)).SetActive (false);
			} else {
				GameObject.Find (EmbeddedStringLoader.GetString(448584)).transform.localPosition = new Vector3(-5.7f, 0f, 6.4f);
				GameObject.Find (EmbeddedStringLoader.GetString(448576)).transform.localPosition = new Vector3(5.7f, 0f, 6.4f);	
				GameObject.Find (EmbeddedStringLoader.GetString(448759)).transform.localPosition = new Vector3(-2.75f, 0f, 8f);
				GameObject.Find (EmbeddedStringLoader.GetString(448655)).transform.localPosition = new Vector3(0f, 0f, 8f);	
				GameObject.Find (EmbeddedStringLoader.GetString(448647)).transform.localPosition = new Vector3(2.75f, 0f, 8f);
				GameObject.Find (EmbeddedStringLoader.GetString(448671)).transform.localPosition = new Vector3(50f, 0f, 8f);
			}

			LaneTransforms [0].localPosition = new Vector3 (-0.125f, 0f, 1.5f);
			LaneTransforms [1].localPosition = new Vector3 (2.625f, 0f, 1.5f);
			LaneTransforms [2].localPosition = new Vector3 (5.375f, 0f, 1.5f);
			LaneTransforms [3].localPosition = new Vector3 (8.125f, 0f, 1.5f);
			LaneTransforms [4].localPosition = new Vector3 (50f, 0f, 1.5f);

			GameObject.Find (EmbeddedStringLoader.GetString(448663)).transform.localScale = new Vector3 (11.5f, 45f, 8f);
			
			GameObject.Find (EmbeddedStringLoader.GetString(448682)).transform.localPosition = new Vector3 (-4.125f, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(448673)).transform.localPosition = new Vector3 (-1.375f, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(448696)).transform.localPosition = new Vector3 (1.375f, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(448695)).transform.localPosition = new Vector3 (4.125f, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449358)).transform.localPosition = new Vector3 (50f, 0.031f, -12f);
			
			GameObject.Find (EmbeddedStringLoader.GetString(449349)).transform.localPosition = new Vector3 (-4.125f, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449373)).transform.localPosition = new Vector3 (-1.375f, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449365)).transform.localPosition = new Vector3 (1.375f, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449389)).transform.localPosition = new Vector3 (4.125f, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449381)).transform.localPosition = new Vector3 (50f, 0.032f, -12f);

			AnimateSlotsLayout(SpeedScale, EmbeddedStringLoader.GetString(438240));
			
			GameObject.Find (EmbeddedStringLoader.GetString(449405)).transform.position = new Vector3(-6.5f , 0f, 0f);
			GameObject.Find (EmbeddedStringLoader.GetString(449398)).transform.position = new Vector3(6.5f , 0f, 0f);

		} else {
			if(IsTouchEnabled){
				GameObject.Find(EmbeddedStringLoader.GetString(448999)).transform.localPosition = new Vector3(-6f, 0.86f, -8.925f);
				GameObject.Find(EmbeddedStringLoader.GetString(448899)).transform.localPosition = new Vector3(-7.01f, 0.031f, -7.67f);
				GameObject.Find(EmbeddedStringLoader.GetString(448766)).transform.localPosition = new Vector3(0f, 0f, 0f);
				GameObject.Find(EmbeddedStringLoader.GetString(448906)).transform.localPosition = new Vector3(7.01f, 0.031f, -7.67f);
				GameObject.Find(EmbeddedStringLoader.GetString(448917)).transform.localPosition = new Vector3(-6.37f, 0f, 6.4f);
				GameObject.Find (EmbeddedStringLoader.GetString(448942)).transform.localPosition = new Vector3(6.37f, 0f, 6.4f);	
				GameObject.Find (EmbeddedStringLoader.GetString(448759)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(448655)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(448647)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(448671)).SetActive (false);
			} else {
				GameObject.Find (EmbeddedStringLoader.GetString(448584)).transform.localPosition = new Vector3(-6.4f, 0f, 6.4f);
				GameObject.Find (EmbeddedStringLoader.GetString(448576)).transform.localPosition = new Vector3(6.4f, 0f, 6.4f);	
				GameObject.Find (EmbeddedStringLoader.GetString(448759)).transform.localPosition = new Vector3(-3.75f, 0f, 8f);
				GameObject.Find (EmbeddedStringLoader.GetString(448655)).transform.localPosition = new Vector3(-1.25f, 0f, 8f);	
				GameObject.Find (EmbeddedStringLoader.GetString(448647)).transform.localPosition = new Vector3(1.25f, 0f, 8f);
				GameObject.Find (EmbeddedStringLoader.GetString(448671)).transform.localPosition = new Vector3(3.75f, 0f, 8f);
			}
			
			// In the five-lane layout, all lanes are used, 2.5 apart from x = -1 to 9, and the
			// markers run from -5 to 5 in 2.5 steps.
			LaneTransforms [0].localPosition = new Vector3 (-1f, 0f, 1.5f);
			LaneTransforms [1].localPosition = new Vector3 (1.5f, 0f, 1.5f);
			LaneTransforms [2].localPosition = new Vector3 (4f, 0f, 1.5f);
			LaneTransforms [3].localPosition = new Vector3 (6.5f, 0f, 1.5f);
			LaneTransforms [4].localPosition = new Vector3 (9f, 0f, 1.5f);
		
			GameObject.Find (EmbeddedStringLoader.GetString(448663)).transform.localScale = new Vector3 (12.7f, 45f, 8f);
			
			GameObject.Find (EmbeddedStringLoader.GetString(448682)).transform.localPosition = new Vector3 (-5, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(448673)).transform.localPosition = new Vector3 (-2.5f, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(448696)).transform.localPosition = new Vector3 (0, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(448695)).transform.localPosition = new Vector3 (2.5f, 0.031f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449358)).transform.localPosition = new Vector3 (5f, 0.031f, -12f);
			
			GameObject.Find (EmbeddedStringLoader.GetString(449349)).transform.localPosition = new Vector3 (-5, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449373)).transform.localPosition = new Vector3 (-2.5f, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449365)).transform.localPosition = new Vector3 (0, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449389)).transform.localPosition = new Vector3 (2.5f, 0.032f, -12f);
			GameObject.Find (EmbeddedStringLoader.GetString(449381)).transform.localPosition = new Vector3 (5f, 0.032f, -12f);
			
			// This branch passes a different string to AnimateSlotsLayout than the one it compared
			// ChartDifficulty against.
			AnimateSlotsLayout(SpeedScale, EmbeddedStringLoader.GetString(7024));
			
			GameObject.Find (EmbeddedStringLoader.GetString(449405)).transform.position = new Vector3(-7.2f , 0f, 0f);
			GameObject.Find (EmbeddedStringLoader.GetString(449398)).transform.position = new Vector3(7.2f , 0f, 0f);

		}
		
		// Any saved value other than 1, including a missing key read as 0, hides these objects.
		// The touch flag picks which extra set is hidden, matching the objects each input mode
		// kept active earlier.
		Difficulty = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449295));
		if(Difficulty != 1){
			GameObject.Find (EmbeddedStringLoader.GetString(449286)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(448935)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(449405)).SetActive (false);
			GameObject.Find (EmbeddedStringLoader.GetString(449398)).SetActive (false);
			if(!IsTouchEnabled){
				GameObject.Find (EmbeddedStringLoader.GetString(448944)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(448959)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(448981)).SetActive (false);
			} else {
				GameObject.Find (EmbeddedStringLoader.GetString(448906)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(449022)).SetActive (false);
				GameObject.Find (EmbeddedStringLoader.GetString(449008)).SetActive (false);
			}
			
		}
		
		// A missing or zero Lifetime is treated as 1, and the label shows its fixed text only in
		// that case.
		Lifetime = PrefsStore.GetInt (EmbeddedStringLoader.GetString(449308));

		if (Lifetime == 0) {
			Lifetime = 1;	
		}
		
		if (Lifetime == 1) {
			GameObject.Find (EmbeddedStringLoader.GetString(449302)).guiText.text = EmbeddedStringLoader.GetString(37042);
		} else {
			GameObject.Find (EmbeddedStringLoader.GetString(449302)).guiText.text = "";
		}
		
		regressiva.text = ""; //coloca em branco a tela na hora
		multiplicador.text = EmbeddedStringLoader.GetString(23032);
		
		// Counters and indexes are reset here, so each round starts from song index 0 and level 4.
		SongIndex = 0;
		Level = 4;
		SongTime = 0;
		
		TouchIndex = 0;
		HitPercent = 0;
		TargetLane = 0;
		ShakeCount = 0;
		CountdownSeconds = 0;
		ShakeLevel = 0;
		
		// Every branch below overwrites this value, so this first assignment never reaches the
		// later math.
		RegressiveTimer = 2.343f;
		
		// Distance and time are paired so that their product stays near 37.5 in each case: 16 ×
		// 2.343, 18 × 2.083 and 20 × 1.875. A longer fall is matched by a shorter timer.
		if (ChartDifficulty == EmbeddedStringLoader.GetString(22549)) {
			FallDistance = 16f;
			RegressiveTimer = 2.343f;
		} else if (ChartDifficulty == EmbeddedStringLoader.GetString(438240)) {
			FallDistance = 18f;
			RegressiveTimer = 2.083f;
		} else {
			FallDistance = 20f;
			RegressiveTimer = 1.875f;
		}
		
		RegressiveTimer = RegressiveTimer - .2f;
		
		// Each step of the stored int takes 0.02083 s off the timer. Example, five lanes: 1.875 -
		// 0.2 = 1.675, and a stored 2 gives 1.675 - 0.04166 ≈ 1.6333.
		RegressiveTimer = RegressiveTimer - (PrefsStore.GetInt(EmbeddedStringLoader.GetString(449316)) * .02083f);
		
		// ReadyDelay is captured before the stored float offset is added, so that offset goes into
		// PitchSpeed but not into ReadyDelay.
		ReadyDelay = RegressiveTimer;
		
		
		RegressiveTimer = RegressiveTimer + PrefsStore.GetFloat (EmbeddedStringLoader.GetString(449342));
		
		
		// BestCombo is subtracted in 0.02083 s steps. So AudioLeadIn below, which is -(PitchSpeed -
		// ReadyDelay), equals BestCombo times 0.02083 minus the stored float offset. Example:
		// BestCombo 3 and offset 0 give AudioLeadIn of about 0.0625.
		PitchSpeed = RegressiveTimer - (BestCombo * .02083f);
		
		// The trail length is 96% of the fall distance: 15.36, 17.28 or 19.2 for the three
		// layouts.
		TrailLengthPerSecond = (FallDistance * .96f); 
		
		SpawnZ = 24f;
		

		
		// Each animator is sent straight to a named state, and four of them play the same state.
		GameObject.Find (EmbeddedStringLoader.GetString(449330)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString(449477));
		GameObject.Find (EmbeddedStringLoader.GetString(449502)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString(449490));
		GameObject.Find (EmbeddedStringLoader.GetString(449515)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString(449490));
		GameObject.Find (EmbeddedStringLoader.GetString(449532)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString(449490));
		GameObject.Find (EmbeddedStringLoader.GetString(449521)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString(449490));
		GameObject.Find (EmbeddedStringLoader.GetString(449412)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString(449436));

		
		// Offline rounds give the four cached buttons their handlers but leave them
		// non-interactable, and hide ButtonObject. Online rounds add none of these listeners and
		// hide the banner instead.
		if (IsOnline == false) {
			LaneObject.GetComponent<Button> ().onClick.AddListener (ForwardKon);
			LaneObject.GetComponent<Button> ().interactable = false;
			ShutterObject.GetComponent<Button> ().onClick.AddListener (ForwardKoo);
			ShutterObject.GetComponent<Button> ().interactable = false;
			PopupObject.GetComponent<Button> ().onClick.AddListener (ForwardKop);
			PopupObject.GetComponent<Button> ().interactable = false;
			StarObject.GetComponent<Button> ().onClick.AddListener (ForwardKoq);
			StarObject.GetComponent<Button> ().interactable = false;
			ButtonObject.SetActive (false);
		} else {
			if(gameMode != 3 && HudRect != null){
				HudRect.anchoredPosition3D = new Vector3(51,120,0);
			
			}
			BannerObject.SetActive(false);
		}
		
		// Both inspector-assigned objects start hidden. Neither one can be found by
		// GameObject.Find while it stays inactive.
		finalScreenGO.SetActive(false);
		
		pauseControlGO.SetActive(false);
		
		// This value combines BestCombo and the stored float offset, and it is passed to the music
		// loader below.
		AudioLeadIn = (PitchSpeed - ReadyDelay) * -1f;

		HitColor = new Color (.5f,1f,.98f,1f);
		MissColor = new Color (1,.5f,.5f,1); 

		// The round is open from here on; the countdown coroutine started below begins play.
		IsRoundActive = true;
		
		// The button alpha is set to 0 right after the round is marked active.
		UpdateButtonAlpha (0);
		
		SongNumber = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449430));

		// The music is set up with AudioLeadIn before the chart loads and before the first step
		// starts, so all three use the same offset and mode.
		BackingTrack.BeginLoad(SongNumber, gameMode, AudioLeadIn);
		
		// The chart is loaded with the same ChartDifficulty that chose the lane layout, so the
		// notes and the visible lanes come from one value.
		NoteChart.LoadNotes(SongNumber, ChartDifficulty, gameMode);
	
		// StartCoroutine runs CreateStepState up to its first yield before this call returns.
		StartCoroutine(CreateStepState (true));

		// vungleSc is assigned only when the named object exists. Otherwise it keeps its current
		// value, and nothing else in Start depends on it.
		if (GameObject.Find(EmbeddedStringLoader.GetString(449453)) != null) {
			vungleSc = GameObject.Find(EmbeddedStringLoader.GetString(449453)).GetComponent<VungleScript>();
		}

	}
}
