/*
 * Runs the timed sequences of a game session as Unity coroutines: the end of a run or a restart,
 * the fail screen, score submission to a server, short delayed toggles, a sprite flicker and an
 * animated leaderboard reorder. Each yield on WaitForSeconds or on a WWW request resumes on a
 * later frame, so fields of the partial class may change in between. The coroutines share that
 * class state. FailCoroutine disables the Difficulty 1 animators and EndGameCoroutine enables them
 * again. In SubmitScoreState, a stored server reply is sent back on the next submission, and the
 * Ticks and final-screen text show how the request chain ended.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public partial class GameController : MonoBehaviour
{
    /// <summary>
    /// With hasStarted true, this ends a run: it clears the run fields, plays the end clips,
    /// reports the score when online, shows a banner, then fades to the result screen. With
    /// hasStarted false, it fades and restarts through ResetGame.
    /// </summary>
    private IEnumerator EndGameCoroutine(bool hasStarted)
    {
        if (hasStarted)
        {
            // Per-run counters and flags go back to their start values before the result screen,
            // so the next round begins from zero; HoldSpeed returns to 10 rather than zero.
            IsPhraseOpened = false;
            IsSoundOn = false;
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
            HoldSpeed = 10f;
            IsSongEnded = false;
            IsFirstRun = false;

            // FailCoroutine disables these four animators for Difficulty 1, so they must be
            // enabled again before Play has any effect.
            if (Difficulty == 1)
            {
                FinalAnimator.enabled = true;
                ComboAnimator.enabled = true;
                ResultAnimator.enabled = true;
                MultiplierAnimator.enabled = true;
                FinalAnimator.Play(EmbeddedStringLoader.GetString(449121));
                FinalAnimator.Play(EmbeddedStringLoader.GetString(449135));
                ResultAnimator.Play(EmbeddedStringLoader.GetString(449146));
                MultiplierAnimator.Play(EmbeddedStringLoader.GetString(449146));
                ComboAnimator.Play(EmbeddedStringLoader.GetString(449108));
            }

            // notaCor must hold at least 14 entries. The label reads a fixed prefix followed by
            // Multiplier.
            multiplicador.GetComponent<Text>().material = notaCor[13];
            multiplicador.text = EmbeddedStringLoader.GetString(23032) + Multiplier;

            // Mode 3 gets the same panel and video teardown as in FailCoroutine.
            if (gameMode == 3)
            {
                BackingTrack.SetVideoVisible(false);
                ResultPanel.SetActive(false);
                StartPanel.SetActive(false);
                ScorePanel.SetActive(false);
                IsShareOpen = true;
                IsTransitionIn = false;
            }

            // The third argument is an integer percentage: TargetLane 37 with 120 notes gives 3700
            // / 120 = 30, truncated. A note count of zero raises DivideByZeroException before any
            // command is sent.
            if (IsOnline)
            {
                // The reported value is the smaller of the rounded Score and the rounded sum
                // of FadeAlpha, TargetX and TargetY.
                if (Score <= Mathf.Round(FadeAlpha + TargetX + TargetY))
                    Connection.SendCommand(EmbeddedStringLoader.GetString(442947), Mathf.Round(Score).ToString(), TouchIndex.ToString(), (TargetLane * 100 / NoteChart.GetNoteCount()).ToString(), string.Empty, string.Empty);
                else
                    Connection.SendCommand(EmbeddedStringLoader.GetString(442947), Mathf.Round(FadeAlpha + TargetX + TargetY).ToString(), TouchIndex.ToString(), (TargetLane * 100 / NoteChart.GetNoteCount()).ToString(), string.Empty, string.Empty);
            }

            PlaySound(0);

            Vector3 spawnPosition = new Vector3(0f, 0f, 0f);
            Quaternion spawnRotation = Quaternion.identity;
            // The banner is kept in a local so it can be destroyed once the result screen is up,
            // after 2 + 2 + 0.3 + 1 = 5.3 seconds.
            GameObject finalBanner = Instantiate(msgFinal, spawnPosition, spawnRotation) as GameObject;

            // GameObject.Find returns null when no active object has that name, so this text swap
            // needs that object to be present and active.
            if (Language != EmbeddedStringLoader.GetString(448258))
                GameObject.Find(EmbeddedStringLoader.GetString(442970)).guiText.text = EmbeddedStringLoader.GetString(442963);

            yield return new WaitForSeconds(2f);

            PlaySound(1);
            yield return new WaitForSeconds(2f);

            // The result screen is shown 0.3 s into the fade, while the fade is still running.
            screenFader.FadeToLevel(EmbeddedStringLoader.GetString(442948));
            yield return new WaitForSeconds(0.3f);

            ShowResultScreen();
            yield return new WaitForSeconds(1f);

            Destroy(finalBanner);
            // A 60 s sleep timeout lets the device dim on the result screen; the restart branch
            // sets NeverSleep for play.
            Screen.sleepTimeout = 60;
            UpdateButtonAlpha(1);
        }
        else
        {
            // This is the restart path: fade, make sure the canvas is active, reset the flags,
            // then ResetGame.
            screenFader.FadeToLevel(EmbeddedStringLoader.GetString(442948));
            yield return new WaitForSeconds(0.3f);

            if (!canvasGO.activeSelf)
                canvasGO.SetActive(true);

            // isPaused and IsPaused are separate members: the first is cleared here and the second
            // is set.
            isPaused = false;
            HideResultScreen();
            IsRoundActive = true;
            IsPaused = true;
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
            ResetGame();
        }
    }

    /// <summary>
    /// Sends the run's results to the server in a chain of requests. Only the exact string "true"
    /// turns on the stats, load and finish requests. The rank request runs in every case.
    /// </summary>
    private IEnumerator SubmitScoreState(string syncEnabled, int levelIndex, int gameMode, string stageName)
    {
        int userId = PrefsStore.GetInt(EmbeddedStringLoader.GetString(442980));

        if (syncEnabled == "true")
        {
            string playerName = PrefsStore.GetString(EmbeddedStringLoader.GetString(448248));
            int sessionValue = PrefsStore.GetInt(EmbeddedStringLoader.GetString(442977));

            // The last field is a hash over userId, playerName, levelIndex, gameMode, stageName
            // and sessionValue, in that order, joined by one separator. Those field values and the
            // hash input have to change together.
            WWWForm requestForm = new WWWForm();
            requestForm.AddField(EmbeddedStringLoader.GetString(442980), userId);
            requestForm.AddField(EmbeddedStringLoader.GetString(442998), playerName);
            requestForm.AddField(EmbeddedStringLoader.GetString(442893), levelIndex);
            requestForm.AddField(EmbeddedStringLoader.GetString(447623), gameMode);
            requestForm.AddField(EmbeddedStringLoader.GetString(442889), stageName);
            requestForm.AddField(EmbeddedStringLoader.GetString(442885), sessionValue);
            requestForm.AddField(EmbeddedStringLoader.GetString(442908), TouchIndex);
            requestForm.AddField(EmbeddedStringLoader.GetString(442906), TargetLane * 100 / NoteChart.GetNoteCount());
            requestForm.AddField(EmbeddedStringLoader.GetString(442926), TargetLane);
            requestForm.AddField(EmbeddedStringLoader.GetString(442912), ShakeCount);
            requestForm.AddField(EmbeddedStringLoader.GetString(442932), CountdownSeconds);
            requestForm.AddField(EmbeddedStringLoader.GetString(443084), ShakeLevel);
            requestForm.AddField(EmbeddedStringLoader.GetString(443077), Label);
            // This reads the same prefs key that is written after the stats reply below, so each
            // submission carries the previous stats reply, or an empty string after a failed one.
            requestForm.AddField(EmbeddedStringLoader.GetString(443102), PrefsStore.GetString(EmbeddedStringLoader.GetString(443092)));
            requestForm.AddField(EmbeddedStringLoader.GetString(443117), PrefsStore.Hash(userId + EmbeddedStringLoader.GetString(11471) + playerName + EmbeddedStringLoader.GetString(11471) + levelIndex + EmbeddedStringLoader.GetString(11471) + gameMode + EmbeddedStringLoader.GetString(11471) + stageName + EmbeddedStringLoader.GetString(11471) + sessionValue));

            WWW statsRequest = new WWW(ServerUrl + EmbeddedStringLoader.GetString(443113), requestForm);
            yield return statsRequest;

            // On failure, a counter keyed by a prefix, the mode and the stage is incremented and
            // the stored reply is emptied. The chain goes on to the load request either way.
            if (!string.IsNullOrEmpty(statsRequest.error))
            {
                Debug.Log(statsRequest.error);
                CounterStore.Add(EmbeddedStringLoader.GetString(443034) + gameMode + stageName, 1);
                PrefsStore.Set(EmbeddedStringLoader.GetString(443092), string.Empty);
            }
            else
                PrefsStore.Set(EmbeddedStringLoader.GetString(443092), statsRequest.text);

            // deviceKey falls back to the user id as text: userId 42 with no friend ids gives
            // "42".
            string deviceKey = GameStatus.JoinFriendIds();
            if (deviceKey == string.Empty)
                deviceKey = string.Empty + userId;

            WWWForm keyForm = new WWWForm();
            keyForm.AddField(EmbeddedStringLoader.GetString(443053), gameMode);
            keyForm.AddField(EmbeddedStringLoader.GetString(443046), deviceKey);

            WWW loadRequest = new WWW(ServerUrl + EmbeddedStringLoader.GetString(443064), keyForm);
            yield return loadRequest;

            // A failed load request is only logged and does not stop the rank request.
            if (!string.IsNullOrEmpty(loadRequest.error))
            {
                Debug.Log(loadRequest.error);
            }
            else
            {
                // The cache file is named by a hash of a prefix and the mode. It is written only
                // when the folder already exists; nothing here creates it.
                string cacheKey = PrefsStore.Hash(EmbeddedStringLoader.GetString(443752) + gameMode);
                string cacheFolder = Application.persistentDataPath + EmbeddedStringLoader.GetString(448230);
                if (DirectoryHelper.DirectoryExists(cacheFolder))
                    FileHelper.WriteAllText(cacheFolder + cacheKey + EmbeddedStringLoader.GetString(447639), loadRequest.text);
            }
        }

        // The rank request runs whether or not sync is on, and its hash covers four fields in the
        // order they are added.
        WWWForm rankForm = new WWWForm();
        rankForm.AddField(EmbeddedStringLoader.GetString(443053), gameMode);
        rankForm.AddField(EmbeddedStringLoader.GetString(442889), stageName);
        rankForm.AddField(EmbeddedStringLoader.GetString(443755), levelIndex);
        rankForm.AddField(EmbeddedStringLoader.GetString(41516), userId);
        rankForm.AddField(EmbeddedStringLoader.GetString(443117), PrefsStore.Hash(userId + EmbeddedStringLoader.GetString(11471) + levelIndex + EmbeddedStringLoader.GetString(11471) + gameMode + EmbeddedStringLoader.GetString(11471) + stageName));

        WWW rankRequest = new WWW(ServerUrl + EmbeddedStringLoader.GetString(443746), rankForm);
        yield return rankRequest;

        // On failure, this keeps a local record "userId sep levelIndex sep month" and sets Ticks
        // to 2. The coroutine then ends, so the finish request is skipped.
        if (!string.IsNullOrEmpty(rankRequest.error))
        {
            Debug.Log(rankRequest.error);

            string storedScores = PrefsStore.GetString(EmbeddedStringLoader.GetString(22249) + gameMode + stageName + EmbeddedStringLoader.GetString(41516) + userId);
            bool needsUpdate = true;
            if (storedScores != string.Empty)
            {
                string[] scoreParts = storedScores.Split(new string[] { EmbeddedStringLoader.GetString(11471) }, StringSplitOptions.None);
                // A record needs at least three parts and must belong to this user before its
                // level and month are compared. int.Parse throws if a part is not numeric.
                if (scoreParts.Length > 2 && userId == int.Parse(scoreParts[0], NumberFormat))
                {
                    // The existing record stays only when it is from the current month (1 to 12,
                    // no year) and its level is at least levelIndex. For example, a stored level 5
                    // is kept when levelIndex is 4 and replaced when it is 6.
                    if (DateTime.Now.Month.ToString() == scoreParts[2] && int.Parse(scoreParts[1], NumberFormat) >= levelIndex)
                        needsUpdate = false;
                }
            }
            if (needsUpdate)
                PrefsStore.Set(EmbeddedStringLoader.GetString(22249) + gameMode + stageName + EmbeddedStringLoader.GetString(41516) + userId, userId + EmbeddedStringLoader.GetString(11471) + levelIndex + EmbeddedStringLoader.GetString(11471) + DateTime.Now.Month.ToString());

            Ticks = 2;
            if (finalScreenGO.activeSelf)
                GameObject.Find(EmbeddedStringLoader.GetString(450016)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(443667);
            yield break;
        }

        // On success, the rank reply is cached under a hash of a prefix, the mode and the stage,
        // again only when the folder exists.
        string fileKey = PrefsStore.Hash(EmbeddedStringLoader.GetString(443695) + gameMode + stageName);
        string filePath = Application.persistentDataPath + EmbeddedStringLoader.GetString(448230);
        if (DirectoryHelper.DirectoryExists(filePath))
            FileHelper.WriteAllText(filePath + fileKey + EmbeddedStringLoader.GetString(447639), rankRequest.text);

        // Without sync, the chain is complete here. With sync, Ticks waits for the finish request.
        if (syncEnabled != "true")
            Ticks = 1;

        if (finalScreenGO.activeSelf)
        {
            // With sync, this text is interim and is replaced after the finish request, by the
            // same text the non-sync path shows on success.
            if (syncEnabled == "true")
                GameObject.Find(EmbeddedStringLoader.GetString(450016)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(443691);
            else
                GameObject.Find(EmbeddedStringLoader.GetString(450016)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(443687);
        }

        if (syncEnabled == "true")
        {
            WWWForm finishForm = new WWWForm();
            finishForm.AddField(EmbeddedStringLoader.GetString(442889), stageName);
            finishForm.AddField(EmbeddedStringLoader.GetString(442980), userId);

            WWW finishRequest = new WWW(ServerUrl + EmbeddedStringLoader.GetString(443682), finishForm);
            yield return finishRequest;

            // A failed finish request sets Ticks to 2 and a failure text, and skips the cache
            // write.
            if (!string.IsNullOrEmpty(finishRequest.error))
            {
                Debug.Log(finishRequest.error);
                Ticks = 2;
                if (finalScreenGO.activeSelf)
                    GameObject.Find(EmbeddedStringLoader.GetString(450016)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(443885);
                yield break;
            }

            string finishKey = PrefsStore.Hash(EmbeddedStringLoader.GetString(443880) + stageName);
            string finishPath = Application.persistentDataPath + EmbeddedStringLoader.GetString(448230);
            if (DirectoryHelper.DirectoryExists(finishPath))
                FileHelper.WriteAllText(finishPath + finishKey + EmbeddedStringLoader.GetString(447639), finishRequest.text);

            Ticks = 1;
            if (finalScreenGO.activeSelf)
                GameObject.Find(EmbeddedStringLoader.GetString(450016)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(443687);
        }
    }

    /// <summary>
    /// Shows the fail screen. It tears down the mode 3 panels, resumes the video, disables the
    /// Difficulty 1 animators and sets the pause flags. It then plays the intro clips, pauses the
    /// backing track and, after 3 s, brings in the menu.
    /// </summary>
    private IEnumerator FailCoroutine()
    {
        if (gameMode == 3)
        {
            BackingTrack.SetVideoVisible(false);
            ResultPanel.SetActive(false);
            StartPanel.SetActive(false);
            ScorePanel.SetActive(false);
            IsShareOpen = true;
            IsTransitionIn = false;
        }

        // With the video off there is no player to start.
        if (!IsVideoOff)
            videoPlayer.Play();

        if (Difficulty == 1)
        {
            FinalAnimator.enabled = false;
            ComboAnimator.enabled = false;
            ResultAnimator.enabled = false;
            MultiplierAnimator.enabled = false;
        }

        // Clearing the countdown flag here keeps a countdown from carrying on behind the fail
        // screen.
        IsCountingDown = false;

        if (!pauseControlGO.activeSelf)
            pauseControlGO.SetActive(true);

        isPaused = true;

        // This object sits at local x 10 during the intro and is set back to the origin after the
        // 3 s wait.
        GameObject.Find(EmbeddedStringLoader.GetString(443876)).transform.localPosition = new Vector3(10f, 0f, 0f);
        GameObject.Find(EmbeddedStringLoader.GetString(449532)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
        GameObject.Find(EmbeddedStringLoader.GetString(449502)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
        GameObject.Find(EmbeddedStringLoader.GetString(449515)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
        GameObject.Find(EmbeddedStringLoader.GetString(449521)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));

        PlaySound(2);

        // The GUIText is enabled before its animator plays, so the clip animates visible text. Its
        // object name and clip name are the same string.
        GameObject.Find(EmbeddedStringLoader.GetString(450425)).guiText.enabled = true;
        GameObject.Find(EmbeddedStringLoader.GetString(450425)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450425));
        GameObject.Find(EmbeddedStringLoader.GetString(449330)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(446961));
        // This is the same object AnimateNameCoroutine later moves to local x -1.
        GameObject.Find(EmbeddedStringLoader.GetString(450404)).transform.localPosition = new Vector3(0f, 0f, 0f);

        BackingTrack.PausePlayback();

        // Positions and clips set before this wait form the fail intro; the lines after it bring in
        // the fail menu's restart and quit buttons.
        yield return new WaitForSeconds(3f);

        GameObject.Find(EmbeddedStringLoader.GetString(443876)).transform.localPosition = new Vector3(0f, 0f, 0f);
        GameObject.Find(EmbeddedStringLoader.GetString(449502)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));
        GameObject.Find(EmbeddedStringLoader.GetString(449515)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));

        // A 60 s sleep timeout applies while the fail menu shows, as while paused.
        Screen.sleepTimeout = 60;
    }

    /// <summary>
    /// Enables touch input 0.5 s after the coroutine starts, so a touch in that window does not
    /// register.
    /// </summary>
    private IEnumerator EnableInputCoroutine()
    {
        yield return new WaitForSeconds(0.5f);
        IsTouching = true;
    }

    /// <summary>
    /// The swipe flag changes at once. The audio change follows 0.3 s later, and only outside the
    /// Windows editor; in the editor the coroutine ends without yielding.
    /// </summary>
    private IEnumerator SoundToggleCoroutine(bool soundOn)
    {
        IsSwipeActive = soundOn;
        if (Application.platform != RuntimePlatform.WindowsEditor)
        {
            yield return new WaitForSeconds(0.3f);
            AudioController.SetSound(soundOn);
        }
    }

    /// <summary>
    /// After a 0.5 s delay, this moves the object the fail intro centred to local x -1 and starts
    /// four clips.
    /// </summary>
    private IEnumerator AnimateNameCoroutine()
    {
        yield return new WaitForSeconds(0.5f);

        GameObject.Find(EmbeddedStringLoader.GetString(450404)).transform.localPosition = new Vector3(-1f, 0f, 0f);
        GameObject.Find(EmbeddedStringLoader.GetString(449856)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449801));
        GameObject.Find(EmbeddedStringLoader.GetString(449873)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449801));
        GameObject.Find(EmbeddedStringLoader.GetString(449869)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));
        GameObject.Find(EmbeddedStringLoader.GetString(449888)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449801));
    }

    /// <summary>
    /// Puts ResultTransform at local x -15, keeping y and z. It then cycles marcaTxtr indices
    /// 0,1,2,0,1,2,0,1 at 0.1 s each, about 0.8 s in all, playing sound 7 on the eighth frame. It
    /// settles on index 3, so marcaTxtr needs at least four sprites.
    /// </summary>
    private IEnumerator GameLoopState()
    {
        ResultTransform.localPosition = new Vector3(-15f, ResultTransform.localPosition.y, ResultTransform.localPosition.z);

        for (int frame = 0; frame < 8; frame++)
        {
            CharacterRenderer.sprite = marcaTxtr[frame % 3];
            if (frame == 7)
                PlaySound(7);
            yield return new WaitForSeconds(0.1f);
        }

        CharacterRenderer.sprite = marcaTxtr[3];
    }

    /// <summary>
    /// Repeats sort-and-animate passes until RankPosition stays the same across one 0.8 s pass. The
    /// first pass is skipped only if RankPosition is already 99. IsRankSaved is true while this
    /// runs.
    /// </summary>
    private IEnumerator LeaderboardCoroutine()
    {
        IsRankSaved = true;
        int previousCount = 99;

        while (RankPosition != previousCount)
        {
            previousCount = RankPosition;

            // Builds pairs of entry index and score from the first MaxStreak entries of
            // RankScores. An ascending sort followed by Reverse gives descending scores.
            // Array.Sort is not stable, so tied entries may swap between passes.
            int[][] sortedEntries = new int[MaxStreak][];
            for (int entryIndex = 0; entryIndex < MaxStreak; entryIndex++)
                sortedEntries[entryIndex] = new int[] { entryIndex, RankScores[entryIndex] };

            Array.Sort(sortedEntries, (a, b) => a[1].CompareTo(b[1]));
            Array.Reverse(sortedEntries);

            // Row r is tweened to y = 318 - r * 118: row 0 goes to 318 and row 2 to 82. With no
            // previous table every row moves; otherwise only rows whose entry changed.
            for (int rowIndex = 0; rowIndex < sortedEntries.Length; rowIndex++)
            {
                if (RankTable == null)
                {
                    if (PlayerRects[sortedEntries[rowIndex][0]] != null)
                    {
                        PlayerRects[sortedEntries[rowIndex][0]].DOAnchorPos3D(new Vector3(620f, 318 - rowIndex * 118, 0f), 0.8f, false);
                        // Entry RankCount - 1 is the one followed by RankRect and RankText. On the
                        // first pass only its text updates, not RankRect.
                        if (sortedEntries[rowIndex][0] == RankCount - 1)
                            RankText.text = (rowIndex + 1) + EmbeddedStringLoader.GetString(38246) + RankIndex;
                    }
                }
                else if (RankTable[rowIndex][0] != sortedEntries[rowIndex][0] && PlayerRects[sortedEntries[rowIndex][0]] != null)
                {
                    PlayerRects[sortedEntries[rowIndex][0]].DOAnchorPos3D(new Vector3(620f, 318 - rowIndex * 118, 0f), 0.8f, false);
                    if (sortedEntries[rowIndex][0] == RankCount - 1)
                    {
                        // RankRect stays at -426.5 for the top three rows, rises by (row - 2) *
                        // 118 in the middle, and is clamped near the bottom. With RankIndex 10,
                        // row 5 gives -72.5 and rows 7 and beyond give 281.5.
                        if (rowIndex < 3)
                            RankRect.DOAnchorPos3D(new Vector3(-664f, -426.5f, 0f), 0.8f, false);
                        else if (rowIndex < RankIndex - 3)
                            RankRect.DOAnchorPos3D(new Vector3(-664f, -426.5f + (rowIndex - 2) * 118, 0f), 0.8f, false);
                        else
                            RankRect.DOAnchorPos3D(new Vector3(-664f, -426.5f + (RankIndex - 4) * 118, 0f), 0.8f, false);

                        RankText.text = (rowIndex + 1) + EmbeddedStringLoader.GetString(38246) + RankIndex;
                    }
                }
            }

            // The table is stored in a field, so the next pass, and any later run of this
            // coroutine, compares against it.
            RankTable = sortedEntries;
            // The wait matches the 0.8 s tween duration, so each pass starts after the previous
            // tweens have finished.
            yield return new WaitForSeconds(0.8f);
        }

        IsRankSaved = false;
    }
}
