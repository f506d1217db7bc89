/*
 * Builds the end-of-round result screen, checks and stores a finished score, and handles pause,
 * resume, label texts, slot layout and incoming socket messages for GameController.
 * ShowResultScreen hides the gameplay canvas, shows the final screen and fills its labels from
 * round counters shared with the rest of the partial class. HideResultScreen moves the label
 * blocks back and hides the screen. RecordScore caps the score at the rounded note total and drops
 * it if it strays too far from that total or from a ceiling built from round counters. A kept
 * score becomes the new best in two stores when higher, then goes to SubmitScoreState when a
 * stored flag reads "true". PauseGame sets isPaused and switches orientation, sleep and animators,
 * ResumeGame reverses them, OnApplicationPause calls PauseGame mid-round, and HandleSocketMessage
 * reads decoded dictionaries to drive a bar and status texts.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class GameController : MonoBehaviour
{
	//Control the menus of the end screen
	private void ShowResultScreen()
	{
		if (IsOnline)
		{
			// Online results set RankTotal to 2, so from here on OnApplicationPause skips its
			// command, which needs RankTotal to be 1.
			RankTotal = 2;

			// IsConnected lets this block run only once, so ResultsLoop starts once and the two
			// stored counters grow once. HandleSocketMessage uses the same guard with
			// OpponentCount 40, so whichever path runs first sets the value.
			if (!IsConnected)
			{
				OpponentCount = 30;
				LastMessage = EmbeddedStringLoader.GetString(449994);
				IsConnected = true;
				StartCoroutine(ResultsLoop());

				// Each counter is read and written back one higher, so a stored 4 becomes 5.
				int firstCounter = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449828));
				int secondCounter = PrefsStore.GetInt(EmbeddedStringLoader.GetString(449826));
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(449828), firstCounter + 1);
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(449826), secondCounter + 1);
			}
		}

		// SetActive is called only when the state actually changes. The screen is then pinned to
		// its anchor origin and the gameplay canvas is turned off.
		if (!finalScreenGO.activeSelf)
		{
			finalScreenGO.SetActive(true);
		}

		finalScreenGO.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, 0f, 0f);

		if (canvasGO.activeSelf)
		{
			canvasGO.SetActive(false);
		}

		// Clearing IsRoundActive stops OnApplicationPause from pausing the game once the round has
		// ended.
		IsRoundActive = false;

		// Gives TargetLane as a whole-number percent of the chart's note count, using integer
		// division: 45 of 60 gives 4500 / 60 = 75, and 44 of 60 gives 73.
		HitPercent = TargetLane * 100 / NoteChart.GetNoteCount();

		//Text of scores of the fase
		if (Difficulty == 1)
		{
			// Only Difficulty 1 shows the Speed / Chapter pair; every other difficulty blanks both
			// labels.
			GameObject.Find("ValorPontosSongName").GetComponent<Text>().text = Speed + " / " + Chapter;
		}
		else
		{
			GameObject.Find(EmbeddedStringLoader.GetString(450029)).GetComponent<Text>().text = "";
			GameObject.Find("ValorPontosSongName").GetComponent<Text>().text = "";
		}

		// The status text is written only while IsRankReady is false. Ticks 0 picks a message by
		// comparing Language with two stored strings, with a default for anything else; any other
		// Ticks is shown as a number after a fixed prefix.
		if (!IsRankReady)
		{
			//Condition for appear the complete or incompleted fase
			if (Ticks == 0)
			{
				GameObject.Find("TextVideoName").GetComponent<Text>().color = Color.white;

				if (Language == EmbeddedStringLoader.GetString(449038))
				{
					GameObject.Find("TextVideoName").GetComponent<Text>().text = EmbeddedStringLoader.GetString(450040);
				}
				else if (Language == EmbeddedStringLoader.GetString(449926))
				{
					GameObject.Find("TextVideoName").GetComponent<Text>().text = EmbeddedStringLoader.GetString(449921);
				}
				else
				{
					GameObject.Find("TextVideoName").GetComponent<Text>().text = EmbeddedStringLoader.GetString(449954);
				}
			}
			else
			{
				GameObject.Find("TextVideoName").GetComponent<Text>().text = EmbeddedStringLoader.GetString(34236) + Ticks;
			}
		}

		// Offline rounds with Countdown above 29 overwrite whatever text the branch above chose.
		// Ticks is set to 6 only after the text is chosen, so the 6 matters to later readers of
		// Ticks, not to this screen.
		if (!IsOnline && Countdown > 29)
		{
			if (Language == EmbeddedStringLoader.GetString(449038))
			{
				GameObject.Find("TextVideoName").GetComponent<Text>().text = EmbeddedStringLoader.GetString(449603);
			}
			else if (Language == EmbeddedStringLoader.GetString(449926))
			{
				GameObject.Find("TextVideoName").GetComponent<Text>().text = EmbeddedStringLoader.GetString(449648);
			}
			else
			{
				GameObject.Find("TextVideoName").GetComponent<Text>().text = EmbeddedStringLoader.GetString(449577);
			}
			Ticks = 6;
		}

		// Both text blocks move 100 units right; HideResultScreen puts them back at zero.
		GameObject.Find("SongNameDescription").transform.localPosition = new Vector3(100, 0, 0);
		GameObject.Find("FullScoreFinal").transform.localPosition = new Vector3(100, 0, 0);
		GameObject.Find("TextProgress").GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, 0f, 0f);

		//Text for the information of the fase
		GameObject.Find("TextSongName").GetComponent<Text>().text = NoteChart.getSongData();

		// Shows the smaller of Score and the rounded note total. Score 530 against a total
		// of 512 shows 512.
		if (Score <= Mathf.Round(FadeAlpha + TargetX + TargetY))
		{
			GameObject.Find("TextPontosGameOver").GetComponent<Text>().text = "" + Mathf.Round(Score);
		}
		else
		{
			GameObject.Find("TextPontosGameOver").GetComponent<Text>().text = "" + Mathf.Round(FadeAlpha + TargetX + TargetY);
		}

		// Each label gets its raw counter as text through string concatenation, with default
		// number formatting.
		GameObject.Find("TextNB").GetComponent<Text>().text = "" + TouchIndex;
		GameObject.Find("TextComments").GetComponent<Text>().text = "" + HitPercent;
		GameObject.Find("TextQB").GetComponent<Text>().text = "" + TargetLane;
		GameObject.Find("TextTapinhas").GetComponent<Text>().text = "" + CountdownSeconds;
		GameObject.Find("TextMaiorTrecho").GetComponent<Text>().text = "" + ShakeLevel;

		// Offline only: the button animation plays and LaneObject and ShutterObject are disabled.
		// StarObject is enabled in both branches, while PopupObject follows CanShowAd.
		if (!IsOnline)
		{
			GameObject.Find(EmbeddedStringLoader.GetString(449850)).GetComponent<Animator>().Play("BotaoInOutNoFinal");

			LaneObject.GetComponent<Button>().interactable = false;
			ShutterObject.GetComponent<Button>().interactable = false;

			if (CanShowAd())
			{
				PopupObject.GetComponent<Button>().interactable = true;
				StarObject.GetComponent<Button>().interactable = true;
			}
			else
			{
				PopupObject.GetComponent<Button>().interactable = false;
				StarObject.GetComponent<Button>().interactable = true;
			}
		}

		// With the video off there is no player to pause.
		if (!IsVideoOff)
		{
			videoPlayer.Pause();
		}
	}

	//move the texts of the end screen back and turn off the end screen
	private void HideResultScreen()
	{
		// Undoes the 100-unit shift from ShowResultScreen; the gameplay canvas is not turned back
		// on here.
		GameObject.Find("SongNameDescription").transform.localPosition = new Vector3(0, 0, 0);
		GameObject.Find("FullScoreFinal").transform.localPosition = new Vector3(0, 0, 0);

		if (finalScreenGO.activeSelf)
		{
			finalScreenGO.SetActive(false);
		}
	}

	//store the score of the stage when it is plausible and send it when the online ranking is on
	private void RecordScore(int score, int level, string stage)
	{
		// isRecord is kept as the text "true" or "false" because it is passed on to
		// SubmitScoreState in that form.
		string isRecord = "false";
		bool isSuspicious = false;
		// notePoints is the same rounded total that ShowResultScreen uses to cap the displayed
		// score.
		float notePoints = Mathf.Round(FadeAlpha + TargetX + TargetY);

		// A score more than 20 away in either direction is dropped with Ticks 4: against
		// notePoints 500, scores 480 to 520 pass and 521 fails.
		if (Mathf.Abs(score - notePoints) > 20f)
		{
			isSuspicious = true;
			Ticks = 4;
		}

		// points is the lower of score and notePoints: 515 against 500 gives 500.
		int points = (score <= notePoints) ? score : (int)notePoints;

		if (!isSuspicious)
		{
			// Second check, a ceiling of 20 per unit of TargetLane beyond ShakeCount, plus 40 per
			// ShakeCount, minus 300, plus SpawnTimer. TargetLane 30, ShakeCount 5 and SpawnTimer
			// 100 give 25*20 + 5*40 - 300 + 100 = 500, so up to 520 passes and 521 sets Ticks 5.
			float maxPoints = (TargetLane - ShakeCount) * 20f + ShakeCount * 40f - 300f + SpawnTimer;

			if (points > Mathf.Round(maxPoints) + 20f)
			{
				isSuspicious = true;
				Ticks = 5;
			}
		}

		// A dropped score returns before anything is stored or submitted, leaving Ticks 4 or 5 as
		// its only trace.
		if (isSuspicious)
		{
			return;
		}

		// The best-score key is a fixed prefix followed by level and stage as text, e.g. level 2
		// and stage "b" give the prefix plus "2b".
		string bestKey = EmbeddedStringLoader.GetString(447623) + level + stage;

		// The clamped points are compared and stored.
		if (points > PrefsStore.GetInt(bestKey))
		{
			// A new best is written to both PrefsStore and CounterStore; only CounterStore is
			// saved here.
			isRecord = "true";
			PrefsStore.SetInt(bestKey, points);
			CounterStore.SetInt(bestKey, points);

			string separator = EmbeddedStringLoader.GetString(36909);
			// The details record joins level, stage, points, TouchIndex, the hit percent,
			// TargetLane, ShakeCount, CountdownSeconds, ShakeLevel and Label with one separator,
			// mostly the values the result screen shows.
			string details = level + separator + stage + separator + points + separator + TouchIndex + separator
				+ (TargetLane * 100 / NoteChart.GetNoteCount()) + separator + TargetLane + separator + ShakeCount + separator
				+ CountdownSeconds + separator + ShakeLevel + separator + Label;
			PrefsStore.SetString(EmbeddedStringLoader.GetString(450377) + level + stage, details);

			// token is a new random value between 0 and 1, stored as text under the same stage key
			// in both stores each time a record is set.
			string token = string.Empty + UnityEngine.Random.value;
			PrefsStore.SetString(EmbeddedStringLoader.GetString(450369) + stage, token);
			CounterStore.SetString(EmbeddedStringLoader.GetString(450369) + stage, token);
			CounterStore.Save();
		}

		// Runs for every kept score, record or not, with isRecord telling which. Only a flag
		// reading exactly "true" allows a send; zero or negative points set Ticks 2 instead, and
		// any other flag sets Ticks 3.
		if (PrefsStore.GetString(EmbeddedStringLoader.GetString(450393)) == "true")
		{
			if (points > 0)
			{
				StartCoroutine(SubmitScoreState(isRecord, points, level, stage));
			}
			else
			{
				Ticks = 2;
			}
		}
		else
		{
			Ticks = 3;
		}
	}

	//Function for call the audio clips of the music of the game
	private void PlaySound(int a)
	{
		// The clip is swapped before Play, so a new sound replaces whatever clip this source was
		// playing.
		audioSrc.audio.clip = sons[a];
		audioSrc.audio.Play();
	}

	//Function for call the audio clips of the erro beep of the game
	private void PlayErrorSound()
	{
		// The error beep uses its own source, so it does not stop the clip started by PlaySound.
		audioErro.audio.Play();
	}

	private void PauseGame()
	{
		// Pausing is ignored while IsOnline is set, when already paused, or when IsHolding
		// is false.
		if (IsOnline || isPaused || !IsHolding)
		{
			return;
		}

		// In gameMode 3 pausing also hides three panels and the backing video, sets IsShareOpen
		// and clears IsTransitionIn.
		if (gameMode == 3)
		{
			ResultPanel.SetActive(false);
			StartPanel.SetActive(false);
			ScorePanel.SetActive(false);
			BackingTrack.SetVideoVisible(false);
			IsShareOpen = true;
			IsTransitionIn = false;
		}

		// Index 6 of sons plays on every accepted pause.
		PlaySound(6);

		if (!IsVideoOff)
		{
			videoPlayer.Pause();
		}

        if (!pauseControlGO.activeSelf)
		{
			pauseControlGO.SetActive(true);
		}

		// Once isPaused is set, the guard above and OnApplicationPause ignore further pause
		// requests; ResumeGame does not clear it.
		isPaused = true;

		// While paused the screen may rotate between both landscape sides and may sleep after 60
		// seconds; ResumeGame turns rotation off and sets NeverSleep.
		Screen.autorotateToLandscapeLeft = true;
		Screen.autorotateToLandscapeRight = true;
		Screen.sleepTimeout = 60;

		GameObject.Find("PlayBellBlock").GetComponent<Animator>().Play("FadeBellHook");
		GameObject.Find(EmbeddedStringLoader.GetString(449502)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));
		GameObject.Find(EmbeddedStringLoader.GetString(449515)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));
		GameObject.Find(EmbeddedStringLoader.GetString(449532)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));

		// With star power off, the fourth animator plays the same state as the other three. With
		// it on, it plays the state ResumeGame uses, but only when its x scale is not zero.
		if (!IsStarPowerOn)
		{
			GameObject.Find(EmbeddedStringLoader.GetString(449521)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));
		}
		else if (GameObject.Find(EmbeddedStringLoader.GetString(449521)).transform.localScale.x != 0f)
		{
			GameObject.Find(EmbeddedStringLoader.GetString(449521)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
		}

		GameObject.Find("Paused_Background").transform.localPosition = new Vector3(0, 0, 0);

		GameObject.Find("pause_hand_Animator").GetComponent<Animator>().Play("HandAnimation");

        // Difficulty 1 turns off four animators, and ResumeGame does not turn them back on.
        if (Difficulty == 1)	//animation controller
        {
			FinalAnimator.enabled = false;
			ComboAnimator.enabled = false;
			ResultAnimator.enabled = false;
			MultiplierAnimator.enabled = false;
		}

		BackingTrack.PausePlayback();

		// Starts only after every visual change above is done.
		StartCoroutine(EnableInputCoroutine());
	}

	private void ResumeGame()
	{
		// Resume releases pauseForcado and reverses rotation, sleep and animator states, but does
		// not restart the video or BackingTrack and does not clear isPaused.
		BackingTrack.pauseForcado = false;		//release the forced pause of the musica class

		Screen.autorotateToLandscapeLeft = false;
		Screen.autorotateToLandscapeRight = false;

		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// The fail animator is reset once and IsFailShown is cleared, so a second resume skips it.
		if (IsFailShown)
		{
			GameObject.Find(EmbeddedStringLoader.GetString(450425)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450416));
			IsFailShown = false;
		}

		// IsTouching is cleared on every resume.
		IsTouching = false;

		//animation controller
		GameObject.Find("PlayBellBlock").GetComponent<Animator>().Play("WakeBellHook");
		GameObject.Find(EmbeddedStringLoader.GetString(449502)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
		GameObject.Find(EmbeddedStringLoader.GetString(449515)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
		GameObject.Find(EmbeddedStringLoader.GetString(449532)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));

		if (!IsStarPowerOn)
		{
			GameObject.Find(EmbeddedStringLoader.GetString(449521)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
		}
    }

	//set the texts of the game for the selected fase
	private void SetLanguageTexts(string gameId)
	{
		// isFase5 holds when gameId matches one stored string; every label then takes the first id
		// of its pair, otherwise the second.
		bool isFase5 = gameId == EmbeddedStringLoader.GetString(449926);

		// Only English (449038) and Spanish (449926) have texts. Any other id leaves the labels unchanged.
		if (!isFase5 && gameId != EmbeddedStringLoader.GetString(449038))
		{
			return;
		}

		// The first group uses UI Text and the next group uses legacy GUIText. The feedback label
		// alone is checked for null, since it may not exist.
		GameObject.Find(EmbeddedStringLoader.GetString(450314)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 450307 : 442654);
		GameObject.Find(EmbeddedStringLoader.GetString(450327)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 450351 : 442644);
		GameObject.Find(EmbeddedStringLoader.GetString(450365)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 450352 : 442670);
		GameObject.Find(EmbeddedStringLoader.GetString(450507)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 450527 : 442657);
		GameObject.Find(EmbeddedStringLoader.GetString(450513)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 450539 : 442683);
		GameObject.Find(EmbeddedStringLoader.GetString(450531)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 450550 : 442830);
		GameObject.Find(EmbeddedStringLoader.GetString(449850)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 450447 : 442819);

		GameObject.Find(EmbeddedStringLoader.GetString(450460)).guiText.text = EmbeddedStringLoader.GetString(isFase5 ? 450448 : 442838);
		GameObject.Find(EmbeddedStringLoader.GetString(450475)).guiText.text = EmbeddedStringLoader.GetString(isFase5 ? 450492 : 442856);
		GameObject.Find(EmbeddedStringLoader.GetString(450119)).guiText.text = EmbeddedStringLoader.GetString(isFase5 ? 450139 : 442871);
		GameObject.Find(EmbeddedStringLoader.GetString(450149)).guiText.text = EmbeddedStringLoader.GetString(isFase5 ? 450170 : 442753);
		GameObject.Find(EmbeddedStringLoader.GetString(450425)).guiText.text = EmbeddedStringLoader.GetString(isFase5 ? 450072 : 442784);
		GameObject.Find(EmbeddedStringLoader.GetString(450093)).guiText.text = EmbeddedStringLoader.GetString(isFase5 ? 450081 : 442811);
		GameObject.Find(EmbeddedStringLoader.GetString(450098)).guiText.text = EmbeddedStringLoader.GetString(isFase5 ? 450247 : 442436);

		if (GameObject.Find("Text_Simful_FeedBack") != null)
		{
			GameObject.Find("Text_Simful_FeedBack").guiText.text = EmbeddedStringLoader.GetString(isFase5 ? 450282 : 442451);
		}

		GameObject.Find("Background2_Free_Pay/PlayAgainFocalText").GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 450179 : 442489);
		GameObject.Find("Background2_Free_Pay/NukeSong").GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 450228 : 442377);
		GameObject.Find("Background2_Free_Pay/PencilCorage").GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 442714 : 442369);
		GameObject.Find("Background2_Free_Pay/TittleSong").GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 442748 : 442398);
		GameObject.Find("Background2_Free_Pay/PontoDeApoio/volume/VolumeLabel").GetComponent<Text>().text = EmbeddedStringLoader.GetString(isFase5 ? 442633 : 442391);
	}

	private void OnApplicationPause(bool pauseStatus)
	{
		// Unity calls this on both pause and resume, and pauseStatus is never read. The game
		// pauses on either call only mid-round, with the chart loaded, outside the tutorial and
		// with both IsPaused and isPaused false.
		if (IsRoundActive && !IsPaused && NoteChart.IsLoaded() && !IsTutorial && !isPaused)
		{
            PauseGame();
        }

		// The command goes out only online while RankTotal is 1; ShowResultScreen moves it to 2.
		if (IsOnline && RankTotal == 1)
		{
			Connection.SendCommand(EmbeddedStringLoader.GetString(442405), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
		}
    }

	private void AnimateSlotsLayout(float scale, string layout)
	{
		// The first layout places three slots and moves slots 3 and 4 to x 50. The second places
		// four and moves slot 4. Any other value spreads all five. Moved slots keep their earlier
		// rotation.
		if (layout == EmbeddedStringLoader.GetString(22549))
		{
			SpawnPoints[0].parent.position = new Vector3(-2.6f, 2.23f, -10.97f);
			SpawnPoints[0].parent.eulerAngles = new Vector3(0, 0, 350.0f);

			SpawnPoints[1].parent.position = new Vector3(0.45f, 2.45f, -10.97f);
			SpawnPoints[1].parent.eulerAngles = new Vector3(0, 0, 0.0f);

			SpawnPoints[2].parent.position = new Vector3(3.55f, 2.45f, -10.97f);
			SpawnPoints[2].parent.eulerAngles = new Vector3(0, 0, 10.0f);

			SpawnPoints[3].parent.position = new Vector3(50f, 2.43f, -10.97f);

			SpawnPoints[4].parent.position = new Vector3(50f, 2.28f, -10.97f);
		}
		else if (layout == EmbeddedStringLoader.GetString(438240))
		{
			SpawnPoints[0].parent.position = new Vector3(-3.12f, 1.82f, -10.97f);
			SpawnPoints[0].parent.eulerAngles = new Vector3(0, 0, 334f);

			SpawnPoints[1].parent.position = new Vector3(-0.51f, 2.28f, -10.97f);
			SpawnPoints[1].parent.eulerAngles = new Vector3(0, 0, 348f);

			SpawnPoints[2].parent.position = new Vector3(1.48f, 2.45f, -10.97f);
			SpawnPoints[2].parent.eulerAngles = new Vector3(0, 0, 10.0f);

			SpawnPoints[3].parent.position = new Vector3(3.85f, 2.43f, -10.97f);
			SpawnPoints[3].parent.eulerAngles = new Vector3(0, 0, 25.0f);

			SpawnPoints[4].parent.position = new Vector3(50f, 2.28f, -10.97f);
		}
		else 
		{
			SpawnPoints[0].parent.position = new Vector3(-4.19f, 1.82f, -10.97f);
			SpawnPoints[0].parent.eulerAngles = new Vector3(0, 0, 334f);

			SpawnPoints[1].parent.position = new Vector3(-1.9f, 2.28f, -10.97f);
			SpawnPoints[1].parent.eulerAngles = new Vector3(0, 0, 348f);

			SpawnPoints[2].parent.position = new Vector3(0.45f, 2.45f, -10.97f);
			SpawnPoints[2].parent.eulerAngles = new Vector3(0, 0, 0);

			SpawnPoints[3].parent.position = new Vector3(2.84f, 2.43f, -10.97f);
			SpawnPoints[3].parent.eulerAngles = new Vector3(0, 0, 11.0f);

			SpawnPoints[4].parent.position = new Vector3(5.17f, 2.28f, -10.97f);
			SpawnPoints[4].parent.eulerAngles = new Vector3(0, 0, 22.75f);
		}

		// scale 1 gives y 0 at size 1 by 1, and scale 0 gives y -3.63 at 0.1 by 0.8. Scale 0.5
		// gives y -1.815 at 0.55 by 0.9.
		GameObject.Find("nota clone nova").transform.localPosition = new Vector3(0, -3.63f + (3.63f * scale), 0);

		GameObject.Find("nota clone nova").transform.localScale = new Vector3((scale * 0.9f) + 0.1f, (scale * 0.2f) + 0.8f, 1f);
	}

	private void HandleSocketMessage(object message, string eventName)
	{
		// A non-empty eventName is handled on its own: one event logs a line and every event
		// returns without reading message.
		if (eventName != string.Empty)
		{
			if (eventName == EmbeddedStringLoader.GetString(442426))
			{
				Debug.Log(EmbeddedStringLoader.GetString(442423));
			}
			return;
		}

		// Only decoded objects reach the key lookups; other payloads are skipped.
		Dictionary<string, object> data = message as Dictionary<string, object>;

		if (data == null)
		{
			return;
		}

		// Stops unless the message carries one key holding one given value.
		bool cond = data.ContainsKey(EmbeddedStringLoader.GetString(442603)) && data[EmbeddedStringLoader.GetString(442603)].ToString() == EmbeddedStringLoader.GetString(442598);
		if (!cond)
		{
			return;
		}

		// The progress branch needs one type value, MaxLives exactly 3 and IsRankShown false.
		bool isComment = data[EmbeddedStringLoader.GetString(36678)].ToString() == EmbeddedStringLoader.GetString(40992) && MaxLives == 3 && !IsRankShown;

		if (isComment)
		{
			string result = data[EmbeddedStringLoader.GetString(7497)].ToString();

			if (result == EmbeddedStringLoader.GetString(46560))
			{
				// The first such message starts ResultsLoop with OpponentCount 40, unless
				// ShowResultScreen already did.
				if (!IsConnected)
				{
					OpponentCount = 40;
					LastMessage = EmbeddedStringLoader.GetString(442616);
					IsConnected = true;
					StartCoroutine(ResultsLoop());
				}

				string receivedKey = EmbeddedStringLoader.GetString(442509);
				string limitKey = EmbeddedStringLoader.GetString(442506);

				if (data.ContainsKey(receivedKey) && data.ContainsKey(limitKey))
				{
					int value;
					// If received cannot be parsed, one message shows. Above 1, it appears between
					// a prefix and suffix; 1 or less clears the text.
					bool success = int.TryParse(data[receivedKey].ToString(), out value);

					if (!success)
					{
						GameObject.Find("NoConecction").GetComponent<GUIText>().text = EmbeddedStringLoader.GetString(442524);
					}
					else if (value > 1)
					{
						GameObject.Find("NoConecction").GetComponent<GUIText>().text = EmbeddedStringLoader.GetString(442536) + value + EmbeddedStringLoader.GetString(442531);
					}
					else
					{
						GameObject.Find("NoConecction").GetComponent<GUIText>().text = "";
					}

					int limit;
					bool isParsed = int.TryParse(data[limitKey].ToString(), out limit);

					if (isParsed == false)
					{
						GameObject.Find("comment").transform.localScale = new Vector3(0.01f, 1f, 1f);
					}
					else
					{
						// The bar's x scale is the remaining share: limit 10 and value 4 give 0.6.
						// If limit cannot be parsed, the bar drops to 0.01.
						GameObject.Find("comment").transform.localScale = new Vector3(((limit - value) * 1f) / limit, 1f, 1f);
					}
				}
			}
			else if (result == EmbeddedStringLoader.GetString(41000))
			{
				// A second result value fades to another level instead.
				screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449189));
			}
		}

		// Checked even after the branch above ran. The match sets IsMatched and moves MaxLives
		// from 3 to 4, which also closes both MaxLives == 3 checks for later messages.
		bool again = data[EmbeddedStringLoader.GetString(36678)].ToString() == EmbeddedStringLoader.GetString(41888) && MaxLives == 3;

		if (again)
		{
			IsMatched = true;
			MaxLives = 4;
		}
	}
}
