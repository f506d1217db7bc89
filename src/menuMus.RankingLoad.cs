/*
 * Loads a ranking list for one song in one of three modes (RankMode 0, 1 or 2), either from a
 * cache file no older than a day or from a form POST, and fills numbered row objects under
 * ActiveSelectorGO one entry per frame. First it sets the header labels and tab images for the
 * mode. Then it fetches the data, lays out the rows, resizes the list and may finally post the
 * local score. Fields carry state between calls: ShownRankTrack and ShownRankMode decide whether a
 * reload is needed, and RankLoadToken lets a newer call stop an older fill loop. FbRequestCount,
 * FbLastCount and PendingIndex carry the row count and the highlighted row into the next run, and
 * RankViewportHeight is measured once.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class menuMus : MonoBehaviour {

    /// <summary>
    /// Coroutine, started with StartCoroutine. TrackKey picks the song and Refresh skips the cache.
    /// Refresh is also turned on inside the method when a pending mode-0 entry exists. Because the
    /// fill loop yields every frame, two runs can overlap. The field RankLoadToken decides which
    /// run keeps filling rows.
    /// </summary>
    private IEnumerator RankingRoutine(string TrackKey, bool Refresh)
    {
        // Start time in real seconds. It is used after loading to hold the rows back until at
        // least 0.4 seconds have passed since the call.
        float Delay = Time.realtimeSinceStartup;
        // Becomes true once the fill loop has resized the list after ten visible rows. It then
        // keeps the final resize near the end from running a second time.
        bool IsSubmitting = false;
        // Set when cached data at least eleven minutes old was used. It makes the refresh button
        // visible again at the end of the reload.
        bool IsRetry = false;
        // A whole number from 0 to 100 drawn for this run and stored on the field. A later call
        // overwrites the field, and this run's fill loop stops as soon as the field no longer
        // equals its own copy in RunToken.
        RankLoadToken = (int)(UnityEngine.Random.value * 100F);
        int RunToken = RankLoadToken;
        // Without FbAttFlag set to "true", mode 1 is not offered and falls back to mode 0. Mode 2
        // is kept either way.
        if (FbAttFlag != "true" && RankMode != 2)
        {
            RankMode = 0;
        }
        // Modes 0 and 1 swap which of the two tab images is shown and swap black and white on
        // their two labels. The header text is chosen by matching SavedUserName against three
        // fixed values; any other name leaves the header text unchanged.
        if (RankMode == 0)
        {
            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(454974)).GetComponent<Image>().enabled = false;
            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(454961)).GetComponent<Image>().enabled = true;
            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458648)).GetComponent<Text>().color = new Color(0, 0, 0);
            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458737)).GetComponent<Text>().color = new Color(1, 1, 1);
            if (FbAttFlag == "true")
            {
                if (SavedUserName == EmbeddedStringLoader.GetString(449926))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(452284);
                }
                else if (SavedUserName == EmbeddedStringLoader.GetString(449038))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(452949);
                }
                else if (SavedUserName == EmbeddedStringLoader.GetString(448258))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(452987);
                }
            }
            else
            {
                // In mode 0 without the flag, the second tab's label text is cleared as well.
                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458737)).GetComponent<Text>().text = string.Empty;
                if (SavedUserName == EmbeddedStringLoader.GetString(449926))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(452883);
                }
                else if (SavedUserName == EmbeddedStringLoader.GetString(449038))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(453084);
                }
                else if (SavedUserName == EmbeddedStringLoader.GetString(448258))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(453111);
                }
            }
        }
        else if (RankMode == 1)
        {
            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(454974)).GetComponent<Image>().enabled = true;
            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(454961)).GetComponent<Image>().enabled = false;
            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458648)).GetComponent<Text>().color = new Color(1, 1, 1);
            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458737)).GetComponent<Text>().color = new Color(0, 0, 0);
            if (SavedUserName == EmbeddedStringLoader.GetString(449926))
            {
                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(453035);
            }
            else if (SavedUserName == EmbeddedStringLoader.GetString(449038))
            {
                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(452700);
            }
            else if (SavedUserName == EmbeddedStringLoader.GetString(448258))
            {
                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(452732);
            }
        }
        else if (RankMode == 2)
        {
            // Mode 2 picks its header the same way, and its non-flag variants are the same strings
            // mode 0 uses.
            if (FbAttFlag == "true")
            {
                if (SavedUserName == EmbeddedStringLoader.GetString(449926))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(452633);
                }
                else if (SavedUserName == EmbeddedStringLoader.GetString(449038))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(452804);
                }
                else if (SavedUserName == EmbeddedStringLoader.GetString(448258))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(452861);
                }
            }
            else
            {
                if (SavedUserName == EmbeddedStringLoader.GetString(449926))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(452883);
                }
                else if (SavedUserName == EmbeddedStringLoader.GetString(449038))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(453084);
                }
                else if (SavedUserName == EmbeddedStringLoader.GetString(448258))
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458572)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(453111);
                }
            }

            // Only a mode-2 run that finds IsMusicUnlocked false fills these two texts. It sets
            // the field at once, so later runs leave the texts as they are while the field stays
            // true.
            if (IsMusicUnlocked == false)
            {
                IsMusicUnlocked = true;
                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(452782)).GetComponent<Text>().text = string.Empty;
                // These defaults apply to every SavedUserName other than the first two checked,
                // including the third name the header checks use.
                string Url = EmbeddedStringLoader.GetString(452775);
                string Token = EmbeddedStringLoader.GetString(452792);
                if (SavedUserName == EmbeddedStringLoader.GetString(449926))
                {
                    Url = EmbeddedStringLoader.GetString(452790);
                    Token = EmbeddedStringLoader.GetString(453455);
                }
                else if (SavedUserName == EmbeddedStringLoader.GetString(449038))
                {
                    Url = EmbeddedStringLoader.GetString(453445);
                    Token = EmbeddedStringLoader.GetString(453469);
                }
                // The text is the chosen prefix followed by LastPlayTicks in an embedded number
                // format. When the player's own row turns up in the mode-2 list, the fill loop
                // overwrites it in the same way with the row's score.
                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453465)).GetComponent<Text>().text = Url + LastPlayTicks.ToString(EmbeddedStringLoader.GetString(453458));
                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453485)).GetComponent<Text>().text = Token;
            }
        }
        // Resets the list to its starting layout, 250 by 350 at y -175, with vertical scrolling
        // on. The final size is set only after the rows are known.
        UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453479)).GetComponent<UnityEngine.UI.ScrollRect>().vertical = true;
        ActiveSelectorGO.transform.localPosition = new Vector3(0f, -175f, 0f);
        ActiveSelectorGO.GetComponent<RectTransform>().sizeDelta = new Vector2(250f, 350f);
        // The viewport height is measured only once and then kept in RankViewportHeight. It is taken
        // from the scroll view's bottom-left world corner, scaled by 560, so a y/x ratio of 0.8
        // gives 448. Results under 300 become 0, and 0 turns off every later resize branch.
        if (RankViewportHeight == 0)
        {
            Vector3[] Points = new Vector3[4];
            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453479)).GetComponent<RectTransform>().GetWorldCorners(Points);
            RankViewportHeight = (int)(Points[0].y / Points[0].x * 560F);
            if (RankViewportHeight < 300) {
                RankViewportHeight = 0;
            }
        }
        // Status text shown during loading. It is hidden again after ten visible rows, after the
        // fill, on an empty result, or on the path without a reload.
        UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(457917)).GetComponent<Text>().enabled = true;
        string PendingEntry = string.Empty;
        // In mode 0, a stored pending entry for this song, difficulty and promo index sets Refresh.
        // That skips the cache and forces a download, so the pending entry gets sent with the
        // request.
        if (RankMode == 0)
        {
            // The key is a prefix, the song, Difficulty, a second prefix and FbPromoIndex. The
            // same key is deleted after a successful download.
            PendingEntry = PrefsStore.GetString(EmbeddedStringLoader.GetString(22249) + TrackKey + Difficulty + EmbeddedStringLoader.GetString(41516) + FbPromoIndex);
            if (PrefsStore.GetString(EmbeddedStringLoader.GetString(22249) + TrackKey + Difficulty + EmbeddedStringLoader.GetString(41516) + FbPromoIndex) != string.Empty)
            {
                Refresh = true;
            }
        }
        // In mode 1, becomes true when the local score is placed into the list or replaces the
        // server's row for the player. A stored flag can also set it later. When true, the local
        // score is posted at the end.
        bool IsDone = false;
        // A reload happens only on a refresh, when the song changed, a pending entry exists, or
        // the mode changed. Otherwise the list already on screen is shown again after a short wait.
        if (ShownRankTrack != TrackKey || Refresh || ShownRankMode != RankMode)
        {
            // Set at the start of the load and again after the fill. The end-of-fill values are
            // the ones the next call compares against.
            ShownRankTrack = TrackKey;
            ShownRankMode = RankMode;
            // The refresh button is hidden for the whole load. It comes back only when old cached
            // data was shown.
            RankRefreshButton.GetComponentInParent<Image>().enabled = false;

            LoadingRankTrack = TrackKey;
            int Index = 0;
            string Key = string.Empty;
            // The cache file name key depends on the mode. Mode 0 adds Difficulty to the song, and
            // mode 2 uses Difficulty alone without the song.
            string Value = PrefsStore.Md5(EmbeddedStringLoader.GetString(443752) + TrackKey);
            // Body is the cache folder. Each cache file is Body, then the hash in Value, then a
            // fixed suffix.
            string Body = Application.persistentDataPath + EmbeddedStringLoader.GetString(448230);
            if (RankMode == 0)
            {
                Value = PrefsStore.Md5(EmbeddedStringLoader.GetString(443695) + TrackKey + Difficulty);
            }
            else if (RankMode == 2)
            {
                Value = PrefsStore.Md5(EmbeddedStringLoader.GetString(443880) + Difficulty);
            }
            int Width = 0;
            int Height = 0;
            if (RankMode != 2)
            {
                // Height is the locally stored score for this song and difficulty. Mode 2 leaves it
                // at 0.
                Height = CounterStore.getPrefsIntP(EmbeddedStringLoader.GetString(447623) + TrackKey + Difficulty);
            }
            // Width is the cache age in minutes, and 1440 minutes is 24 hours. Age 5 uses the
            // cache with no refresh button. Age 30 uses the cache and sets IsRetry. Age 1500, or
            // any Refresh, downloads instead.
            Width = GameStatus.GetCacheAgeMinutes(TrackKey, RankMode, Difficulty);
            if (Width < 1440 && !Refresh && FileHelper.FileExists(Body + Value + EmbeddedStringLoader.GetString(447639)))
            {
                Key = FileHelper.ReadAllText(Body + Value + EmbeddedStringLoader.GetString(447639));
                if (Width > 10)
                {
                    IsRetry = true;
                }
            }
            // Downloads only when nothing came from the cache. Each mode posts to RankKey plus its
            // own suffix with its own fields.
            if (Key == string.Empty)
            {
                WWWForm Form = new WWWForm();
                string FormKey = string.Empty;
                if (RankMode != 2)
                {
                    Form.AddField(EmbeddedStringLoader.GetString(443053), TrackKey);
                }
                if (RankMode == 0)
                {
                    Form.AddField(EmbeddedStringLoader.GetString(41516), FbPromoIndex);
                    // The pending entry is sent only when it splits into more than two parts. Part
                    // 0 must equal FbPromoIndex as a number, and part 2 must equal the current
                    // month as text without a leading zero, such as "7". If these do not hold, the
                    // request goes without the entry, yet the entry is still deleted after a
                    // successful response.
                    if (PendingEntry != string.Empty)
                    {
                        string[] Keys = PendingEntry.Split(new string[] { EmbeddedStringLoader.GetString(11471) }, StringSplitOptions.None);
                        if (Keys.Length > 2)
                        {
                            if (FbPromoIndex == int.Parse(Keys[0], numberFormat))
                            {
                                if (System.DateTime.Now.Month.ToString() == Keys[2])
                                {
                                    Form.AddField(EmbeddedStringLoader.GetString(443755), Keys[1]);
                                    // Hash over FbPromoIndex, the pending value, the song and
                                    // Difficulty, joined by the same field separator used to split
                                    // entries.
                                    Form.AddField(EmbeddedStringLoader.GetString(443117), PrefsStore.Md5(FbPromoIndex + EmbeddedStringLoader.GetString(11471) + Keys[1] + EmbeddedStringLoader.GetString(11471) + TrackKey + EmbeddedStringLoader.GetString(11471) + Difficulty));
                                }
                            }
                        }
                    }
                    FormKey = RankKey + EmbeddedStringLoader.GetString(443746);
                    Form.AddField(EmbeddedStringLoader.GetString(442889), Difficulty);
                }
                else if (RankMode == 1)
                {
                    FormKey = RankKey + EmbeddedStringLoader.GetString(443064);
                    // Mode 1 sends the joined friend ids. With no friends, it sends the player's
                    // own FbPromoIndex alone, along with the local score in Height.
                    string Endpoint = GameStatus.JoinFriendIds();
                    if (Endpoint == string.Empty)
                    {
                        Endpoint = string.Empty + FbPromoIndex;
                    }
                    Form.AddField(EmbeddedStringLoader.GetString(443046), Endpoint);
                    Form.AddField(EmbeddedStringLoader.GetString(442980), FbPromoIndex);
                    Form.AddField(EmbeddedStringLoader.GetString(442889), Difficulty);
                    Form.AddField(EmbeddedStringLoader.GetString(442893), Height);
                }
                else if (RankMode == 2)
                {
                    FormKey = RankKey + EmbeddedStringLoader.GetString(443682);
                    Form.AddField(EmbeddedStringLoader.GetString(442980), FbPromoIndex);
                    Form.AddField(EmbeddedStringLoader.GetString(442889), Difficulty);
                }
                // Posts the form. The yield resumes this coroutine once the request has finished
                // or failed.
                WWW Response = new WWW(FormKey, Form);
                yield return Response;
                // On failure, falls back to the cache file whatever its age or Refresh. Without
                // one, mode 1 builds a one-entry list of the player's id and local score.
                if (!string.IsNullOrEmpty(Response.error))
                {
                    UnityEngine.Debug.Log(Response.error);
                    if (FileHelper.FileExists(Body + Value + EmbeddedStringLoader.GetString(447639)))
                    {
                        Key = FileHelper.ReadAllText(Body + Value + EmbeddedStringLoader.GetString(447639));
                    }
                    else
                    {
                        if (RankMode == 1)
                        {
                            Key = FbPromoIndex + EmbeddedStringLoader.GetString(11471) + Height;
                        }
                    }
                }
                else
                {
                    // The pending entry is removed only after a successful response. A failed
                    // request keeps it, so the next call again forces a download that carries it.
                    if (RankMode == 0 && PendingEntry != string.Empty)
                    {
                        PrefsStore.DeleteKey(EmbeddedStringLoader.GetString(22249) + TrackKey + Difficulty + EmbeddedStringLoader.GetString(41516) + FbPromoIndex);
                    }
                    Key = Response.text;
                    // The cache is written only if the folder already exists; this method never
                    // creates it.
                    if (DirectoryHelper.DirectoryExists(Body))
                    {
                        FileHelper.WriteAllText(Body + Value + EmbeddedStringLoader.GetString(447639), Key);
                    }
                }
            }
            // Mode 1 never ends with an empty list. Even a successful empty response becomes the
            // player's own single entry.
            if (Key == string.Empty && RankMode == 1)
            {
                Key = FbPromoIndex + EmbeddedStringLoader.GetString(11471) + Height;
            }
            // If 0.15 seconds have passed, it waits 0.25 more. At 0.4 seconds or later it does not
            // wait.
            float Progress = Time.realtimeSinceStartup - Delay;
            if (Progress < 0.4f)
            {
                Progress = 0.4f - Progress;
                yield return new WaitForSeconds(Progress);
            }
            if (!ActiveSelectorGO.activeSelf)
            {
                ActiveSelectorGO.SetActive(true);
                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453499)).GetComponent<Text>().enabled = false;
            }
            // The list sits at x -300 while filling. The later resize sets x back to 0 when
            // RankViewportHeight is non-zero.
            ActiveSelectorGO.GetComponent<RectTransform>().localPosition = new Vector3(-300f, 0f, 0f);
            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458714)).GetComponent<UnityEngine.UI.Text>().enabled = false;

            // Every row the previous run showed (FbRequestCount) gets the default picture rankFoto
            // before the new data is applied.
            Index = 0;
            while (Index < FbRequestCount)
            {
                if (UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Index + EmbeddedStringLoader.GetString(453381)) != null)
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Index + EmbeddedStringLoader.GetString(453381)).GetComponent<UnityEngine.UI.RawImage>().texture = rankFoto;
                }
                Index++;
            }
            string Message = string.Empty;
            if (Key != string.Empty)
            {
                // Entries are split by one separator, and each entry is split again by the field
                // separator inside the loop.
                string[] Values = Key.Split(new string[] { EmbeddedStringLoader.GetString(38246) }, StringSplitOptions.None);
                // Count indexes Values and is also the row number used in each row object's name.
                // Step counts visible rows, and Total and Offset shift the shown rank numbers.
                // Limit is the shown number. HasNext marks that the player's mode-1 row is placed,
                // and Rank is the Count of the player's row.
                int Count = 0;
                int Step = 0;
                int Total = 0;
                int Offset = 0;
                int Limit = 0;
                bool HasNext = false;
                bool Ready = false;
                bool Skipped = false;
                int Rank = -1;

                // Exactly 51 entries turn on a split fill in modes 0 and 2. If each entry has at
                // least two fields, Values[39] to Values[49] fill rows 39 to 49 first. Count then
                // restarts at 0 and rows from 0 onward follow.
                if (Values.Length == 51)
                {
                    Ready = true;
                    Skipped = true;
                }
                // FbLastCount holds the entry count only until it is replaced by the visible row
                // count after the fill.
                FbLastCount = Values.Length;

                Index = 0;
                while (Index < Values.Length)
                {
                    // If the screen was closed mid-fill, the list is hidden and ShownRankTrack is set
                    // to a fixed marker. This keeps the song-change check at the top from treating
                    // this song as already shown.
                    if (!IsRankPanelOpen)
                    {
                        if (ActiveSelectorGO.activeSelf)
                        {
                            ActiveSelectorGO.SetActive(false);
                        }
                        ShownRankTrack = EmbeddedStringLoader.GetString(33487);
                        yield break;
                    }
                    // A newer call has started, so this run stops. FbRequestCount of 0 makes the
                    // next finished fill hide every row slot up to 50.
                    if (RankLoadToken != RunToken)
                    {
                        FbRequestCount = 0;
                        yield break;
                    }
                    // First pass in the 51-entry case. The third field of Values[39], minus 6,
                    // becomes Total, and Offset 40 makes row 39 show Total. For example, a field
                    // of 120 gives Total 114, so rows 39, 45 and 49 show 114, 120 and 124.
                    if (RankMode == 0 || RankMode == 2)
                    {
                        if (Ready)
                        {
                            string[] Tags = Values[39].Split(new string[] { EmbeddedStringLoader.GetString(11471) }, StringSplitOptions.None);
                            Total = int.Parse(Tags[2], numberFormat) - 6;
                            Count = 39;
                            Offset = Count + 1;
                            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453499)).GetComponent<Text>().enabled = true;
                            Ready = false;
                        }
                        else if (Skipped && Count == 50)
                        {
                            Count = 0;
                            Total = 0;
                            Offset = 0;
                            Skipped = false;
                        }
                    }
                    // The row highlighted by the previous run is set back to black as the loop
                    // reaches its index.
                    if (Index == PendingIndex && UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Index) != null)
                    {
                        UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Index + EmbeddedStringLoader.GetString(453406)).GetComponent<Text>().color = new Color(0,0,0);
                        UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Index + EmbeddedStringLoader.GetString(453399)).GetComponent<Text>().color = new Color(0, 0, 0);
                        UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Index + EmbeddedStringLoader.GetString(453417)).GetComponent<Text>().color = new Color(0, 0, 0);
                    }
                    // Reads Values[Count], not Values[Index], because Count can start at 39,
                    // restart at 0, or stay put.
                    string[] Labels = Values[Count].Split(new string[] { EmbeddedStringLoader.GetString(11471) }, StringSplitOptions.None);
                    if (RankMode == 0 || RankMode == 2)
                    {
                        // Entries with a single field fill nothing, and Count does not advance for
                        // them.
                        if (Labels.Length > 1)
                        {
                            string Title = Labels[0];
                            string Subtitle = Labels[1];
                            string Caption = Labels[2];
                            // The row whose second field equals PendingTitle is the player's row.
                            // It is highlighted after the loop.
                            if (Subtitle == PendingTitle)
                            {
                                Rank = Count;
                            }
                            // A marker entry still takes a row slot, but that row is hidden at
                            // scale 0. It advances Count but not Step, so it does not count as a
                            // shown row.
                            if (Subtitle != EmbeddedStringLoader.GetString(453410))
                            {
                                // y is Count times -55 plus half the list height minus 35. At
                                // height 350, row 0 sits at 140 and row 2 at 30. Rows placed after
                                // the ten-row resize use the new height.
                                Vector3 Position = new Vector3( 0f,(float)Count*-55f+(ActiveSelectorGO.GetComponent<RectTransform>().sizeDelta.y / 2f-35f),0f);
                                // Row objects are found by name prefix plus Count and reused
                                // across runs. Only missing ones are instantiated under the list.
                                if (UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count) == null)
                                {
                                    GameObject Panel = (GameObject)Instantiate(rankObj, new Vector3(0, 0, 0), Quaternion.identity);
                                    Panel.transform.SetParent(ActiveSelectorGO.transform);
                                    Panel.name = EmbeddedStringLoader.GetString(453389) + Count;
                                    Panel.transform.localPosition = Position;
                                    Panel.transform.localScale = new Vector3(.85f, .85f, 1f);
                                }
                                else
                                {
                                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count).transform.localScale = new Vector3(.85f, .85f, 1f);
                                }
                                // SaveRoutine gets true only for the player's own row in mode 2.
                                // Every other row gets false.
                                if (Count != Rank || RankMode != 2)
                                {
                                    StartCoroutine(SaveRoutine(Subtitle, Body, Count, TrackKey, false));
                                }
                                else
                                {
                                    if (RankMode == 2)
                                    {
                                        string Tooltip = EmbeddedStringLoader.GetString(452775);
                                        if (SavedUserName == EmbeddedStringLoader.GetString(449926))
                                        {
                                            Tooltip = EmbeddedStringLoader.GetString(452790);
                                        }
                                        else if (SavedUserName == EmbeddedStringLoader.GetString(449038))
                                        {
                                            Tooltip = EmbeddedStringLoader.GetString(453445);
                                        }
                                        // In mode 2 the player's rank number also goes to the
                                        // header text. Its font shrinks with the digit count, and
                                        // one-digit numbers leave the size unchanged.
                                        Limit = (Total + (Count - Offset)) + 1;
                                        UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(452782)).GetComponent<Text>().text = string.Empty + Limit;
                                        if (Limit > 999)
                                        {
                                            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(452782)).GetComponent<Text>().fontSize = 19;
                                        }
                                        else if (Limit > 99)
                                        {
                                            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(452782)).GetComponent<Text>().fontSize = 21;
                                        }
                                        else if (Limit > 9)
                                        {
                                            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(452782)).GetComponent<Text>().fontSize = 25;
                                        }
                                        UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453465)).GetComponent<Text>().text = Tooltip + int.Parse(Caption).ToString(EmbeddedStringLoader.GetString(453458));
                                        UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453485)).GetComponent<Text>().text = Title;
                                    }
                                    StartCoroutine(SaveRoutine(Subtitle, Body, Count, TrackKey, true));
                                }
                                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count + EmbeddedStringLoader.GetString(453399)).GetComponent<Text>().text = Title;
                                if (RankMode != 2)
                                {
                                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count + EmbeddedStringLoader.GetString(453417)).GetComponent<Text>().text = Caption;
                                }
                                else
                                {
                                    // Mode 2 shows the score parsed as a number in the embedded
                                    // format. The other modes show the raw text.
                                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count + EmbeddedStringLoader.GetString(453417)).GetComponent<Text>().text = int.Parse(Caption).ToString(EmbeddedStringLoader.GetString(453458));
                                }
                                // The shown number is Total + (Count − Offset) + 1. In a normal
                                // fill Total and Offset are 0, so row 4 shows 5. The font is 23
                                // for two digits, 19 for three and 16 above 999.
                                Limit = (Total + (Count - Offset)) + 1;
                                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count + EmbeddedStringLoader.GetString(453406)).GetComponent<Text>().text = string.Empty + Limit;
                                if (Limit > 999)
                                {
                                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count + EmbeddedStringLoader.GetString(453406)).GetComponent<Text>().fontSize = 16;
                                }
                                else if (Limit > 99)
                                {
                                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count + EmbeddedStringLoader.GetString(453406)).GetComponent<Text>().fontSize = 19;
                                }
                                else if (Limit > 9)
                                {
                                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count + EmbeddedStringLoader.GetString(453406)).GetComponent<Text>().fontSize = 23;
                                }
                                Count++;
                                Step++;
                            }
                            else
                            {
                                Vector3 Position = new Vector3(0f, (float)Count * -55f + (ActiveSelectorGO.GetComponent<RectTransform>().sizeDelta.y / 2f - 35f), 0f);
                                if (UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count) == null)
                                {
                                    GameObject Badge = (GameObject)Instantiate(rankObj, new Vector3(0, 0, 0), Quaternion.identity);
                                    Badge.transform.SetParent(ActiveSelectorGO.transform);
                                    Badge.name = EmbeddedStringLoader.GetString(453389) + Count;
                                    Badge.transform.localPosition = Position;
                                    Badge.transform.localScale = new Vector3(0f, 0f, 1f);
                                }
                                else
                                {
                                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count).transform.localScale = new Vector3(0f, 0f, 1f);
                                }
                                Count++;
                            }
                        }
                    }
                    else if (RankMode == 1)
                    {
                        // Mode 1 entries hold an id and a score.
                        string Subtitle = Labels[0];
                        string Caption = Labels[1];
                        if (Subtitle.ToString() == FbPromoIndex.ToString())
                        {
                            Rank = Count;
                        }
                        // Once IsDone is set, any later server row for the player is skipped, so
                        // the player is not listed twice.
                        if (!IsDone || (IsDone && Subtitle.ToString() != FbPromoIndex.ToString()))
                        {
                            // Scores are compared only until the player's row has been placed.
                            if (!HasNext)
                            {
                                int Slot = 0;
                                if (int.TryParse(Caption, out Slot))
                                {
                                    // A score that parses and begins with the marker character
                                    // (and is longer than one character) is shown as the parsed
                                    // number. On the player's own row it also sets IsDone, which
                                    // leads to an upload.
                                    if (Caption.Length > 1 && Caption.Substring(0, 1) == EmbeddedStringLoader.GetString(33487))
                                    {
                                        if (Subtitle.ToString() == FbPromoIndex.ToString())
                                        {
                                            IsDone = true;
                                        }
                                        Caption = Slot.ToString();
                                    }
                                    // Example with local score 900 and entries a|1000, b|800.
                                    // Entry a stays in row 0. At b, 900 beats 800, so the player's
                                    // row is inserted at row 1 with 900, and b is read again for
                                    // row 2.
                                    if (Height > Slot)
                                    {
                                        if (Subtitle.ToString() == FbPromoIndex.ToString())
                                        {
                                            Caption = Height.ToString();
                                            IsDone = true;
                                        }
                                        else
                                        {
                                            Subtitle = FbPromoIndex.ToString();
                                            Caption = Height.ToString();
                                            IsDone = true;
                                            // Stepping Index back makes the displaced entry be
                                            // read again on the next pass. The loop therefore runs
                                            // one extra time.
                                            Index--;
                                        }
                                    }
                                }
                                if (Subtitle.ToString() == FbPromoIndex.ToString())
                                {
                                    HasNext = true;
                                }
                            }
                            // Only ids that friendIdFB maps to a non-empty value get a row. Others
                            // take no row and do not advance Count.
                            Message = GameStatus.friendIdFB(Subtitle);
                            if (Message != string.Empty && Message != null)
                            {
                                Vector3 Position = new Vector3(0f, (float)Count * -55f + (ActiveSelectorGO.GetComponent<RectTransform>().sizeDelta.y / 2f - 35f), 0f);
                                if (UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count) == null)
                                {
                                    GameObject Icon = (GameObject)Instantiate(rankObj, new Vector3(0, 0, 0), Quaternion.identity);
                                    Icon.transform.parent = ActiveSelectorGO.transform;
                                    Icon.name = EmbeddedStringLoader.GetString(453389) + Count;
                                    Icon.transform.localPosition = Position;
                                    Icon.transform.localScale = new Vector3(.85f, .85f, 1f);
                                }
                                else
                                {
                                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count).transform.localScale = new Vector3(.85f, .85f, 1f);
                                }
                                StartCoroutine(SaveRoutine(Message, Body, Count, TrackKey, false));
                                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count + EmbeddedStringLoader.GetString(453399)).GetComponent<Text>().text = GameStatus.GetFriendNameByFbId(Message);
                                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count + EmbeddedStringLoader.GetString(453417)).GetComponent<Text>().text = Caption;
                                // Mode 1 numbers its rows Count+1, and from the tenth row on the
                                // number font drops to 23.
                                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count + EmbeddedStringLoader.GetString(453406)).GetComponent<Text>().text = string.Empty + (Count + 1);
                                if (Count > 8)
                                {
                                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Count + EmbeddedStringLoader.GetString(453406)).GetComponent<Text>().fontSize = 23;
                                }
                                Count++;
                                Step++;
                            }
                        }
                    }
                    // Ten visible rows trigger the resize. With a viewport of 600 and 10 entries,
                    // 575 fits, so the list fills the viewport at y 300. This can repeat while
                    // hidden rows keep Step at 10.
                    if (Step == 10)
                    {
                        IsSubmitting = true;
                        IsRankWindow = false;
                        if (RankViewportHeight > (Values.Length * 55) + 25)
                        {
                            ActiveSelectorGO.GetComponent<RectTransform>().localPosition = new Vector3(0f, RankViewportHeight / 2, 0f);
                            ActiveSelectorGO.GetComponent<RectTransform>().sizeDelta = new Vector2(250f, RankViewportHeight);
                        }
                        else if (RankViewportHeight != 0)
                        {
                            if (Values.Length != 51)
                            {
                                // Integer division is used. Twenty entries give y = (−1100 − 25) /
                                // 2 = −562 and a height of 1125.
                                ActiveSelectorGO.GetComponent<RectTransform>().localPosition = new Vector3(0f, (float)((Values.Length * -55 - 25) / 2), 0f);
                            }
                            else
                            {
                                // The 51-entry list uses a fixed y of 1408 and is sized for 50
                                // rows: 50 × 55 + 25 = 2775.
                                IsRankWindow = true;
                                ActiveSelectorGO.GetComponent<RectTransform>().localPosition = new Vector3(0f, 1408f, 0f);
                            }
                            int Column = Values.Length;
                            if (Column == 51)
                            {
                                Column = 50;
                            }
                            ActiveSelectorGO.GetComponent<RectTransform>().sizeDelta = new Vector2(250f, (Column * 55) + 25);
                        }
                        UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(457917)).GetComponent<Text>().enabled = false;
                    }
                    // One entry per frame, which lets the panel-closed and token checks run
                    // between rows.
                    yield return null;
                    Index++;
                }

                // In the 51-entry layout, a count of 49 visible rows is raised to 50.
                if (IsRankWindow && Step == 49)
                {
                    Step++;
                }

                // The player's row is highlighted in dark red. PendingIndex keeps it so the next
                // run can reset its color.
                PendingIndex = Rank;
                if (UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + PendingIndex) != null)
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + PendingIndex + EmbeddedStringLoader.GetString(453406)).GetComponent<Text>().color = new Color(.8f, 0, 0);
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + PendingIndex + EmbeddedStringLoader.GetString(453399)).GetComponent<Text>().color = new Color(.8f, 0, 0);
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + PendingIndex + EmbeddedStringLoader.GetString(453417)).GetComponent<Text>().color = new Color(.8f, 0, 0);
                }
                // A count of 0 means the previous run was cut short or never filled, so up to 50
                // slots are cleared.
                if (FbRequestCount == 0)
                {
                    FbRequestCount = 50;
                }
                // Hides rows left from the previous fill. For example, 30 rows before and 12 now
                // hides rows 12 to 29.
                if (FbRequestCount > Step)
                {
                    Index = Step;
                    while (Index < FbRequestCount)
                    {
                        if (UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Index) != null)
                        {
                            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Index).transform.localScale = new Vector3(0f, 0f, 0f);
                        }
                        Index++;
                    }
                }
                // From here on, both fields hold the number of visible rows from this fill.
                FbRequestCount = Step;
                FbLastCount = FbRequestCount;
                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(457917)).GetComponent<Text>().enabled = false;
            }
            else
            {
                // An empty result hides the status text, shows the empty-list text and hides all
                // 50 row slots.
                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(457917)).GetComponent<Text>().enabled = false;
                UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(458714)).GetComponent<UnityEngine.UI.Text>().enabled = true;
                Index = 0;
                while (Index < 50)
                {
                    if (UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Index) != null)
                    {
                        UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453389) + Index).transform.localScale = new Vector3(0f, 0f, 0f);
                    }
                    Index++;
                }
            }
            
            // GameObject.Find returns only active objects, so once this object is deactivated
            // later lookups return null. The check skips it then.
            if (RankMode == 2)
            {
                if (UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453439)) != null)
                {
                    UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(453439)).SetActive(false);
                }
            }

            // ShownRankTrack and ShownRankMode are set again at the end so the next call sees this song
            // and mode as already shown.
            ShownRankTrack = TrackKey;
            ShownRankMode = RankMode;
            // The refresh button is shown only when the data came from a cache at least eleven
            // minutes old.
            if (IsRetry)
            {
                RankRefreshButton.GetComponentInParent<Image>().enabled = true;
            }
        }
        else
        {
            // No reload is needed. If the panel was closed, the list is hidden and marked as not
            // shown; otherwise the current rows come back after 0.3 seconds.
            if (!IsRankPanelOpen)
            {
                if (ActiveSelectorGO.activeSelf)
                {
                    ActiveSelectorGO.SetActive(false);
                }
                ShownRankTrack = EmbeddedStringLoader.GetString(33487);
                yield break;
            }
            yield return new WaitForSeconds(0.3f);
            if (!ActiveSelectorGO.activeSelf)
            {
                ActiveSelectorGO.SetActive(true);
            }
            UnityEngine.GameObject.Find(EmbeddedStringLoader.GetString(457917)).GetComponent<Text>().enabled = false;
        }

        // Runs when the fill loop did not resize, either because there were fewer than ten visible
        // rows or there was no reload. It sizes by FbRequestCount: 12 rows with a viewport of 600
        // give 685, so y is −342 and the height is 685.
        if (!IsSubmitting)
        {
            if (RankViewportHeight > (FbRequestCount * 55) + 25)
            {
                ActiveSelectorGO.GetComponent<RectTransform>().localPosition = new Vector3(0f, RankViewportHeight / 2, 0f);
                ActiveSelectorGO.GetComponent<RectTransform>().sizeDelta = new Vector2(250f, RankViewportHeight);
            }
            else if (RankViewportHeight != 0)
            {
                if (IsRankWindow)
                {
                    ActiveSelectorGO.GetComponent<RectTransform>().localPosition = new Vector3(0f, 1408f, 0f);
                }
                else
                {
                    ActiveSelectorGO.GetComponent<RectTransform>().localPosition = new Vector3(0f, (float)((FbRequestCount * -55 - 25) / 2), 0f);
                }
                ActiveSelectorGO.GetComponent<RectTransform>().sizeDelta = new Vector2(250f, (FbRequestCount * 55) + 25);
            }
        }

        // A stored flag of 1 for this song and difficulty forces the upload in any mode.
        if (CounterStore.getPrefsIntP(EmbeddedStringLoader.GetString(443034) + TrackKey + Difficulty) == 1)
        {
            IsDone = true;
        }
        // Without IsDone, nothing is posted.
        if (!IsDone)
        {
            yield break;
        }
        // Row is read with the same key prefix as Height, so it is the score for this song and
        // difficulty.
        int Row = PrefsStore.GetInt(EmbeddedStringLoader.GetString(447623) + TrackKey + Difficulty);
        WWWForm Payload = new WWWForm();
        Payload.AddField(EmbeddedStringLoader.GetString(442980), FbPromoIndex);
        Payload.AddField(EmbeddedStringLoader.GetString(442998), PendingTitle);
        Payload.AddField(EmbeddedStringLoader.GetString(442893), Row);
        Payload.AddField(EmbeddedStringLoader.GetString(447623), TrackKey);
        Payload.AddField(EmbeddedStringLoader.GetString(442889), Difficulty);
        Payload.AddField(EmbeddedStringLoader.GetString(442885), RetryCount);
        // The stored record is used only when it splits into exactly ten parts and part 2 equals
        // Row. Parts 3 to 9 are then sent as seven extra fields; otherwise the post goes without
        // them.
        string Signature = PrefsStore.GetString(EmbeddedStringLoader.GetString(450377) + TrackKey + Difficulty);
        if (Signature != string.Empty)
        {
            string[] Parts = Signature.Split(new string[] { EmbeddedStringLoader.GetString(36909) }, StringSplitOptions.None);
            if (Parts.Length == 10)
            {
                if (int.Parse(Parts[2], numberFormat) == Row)
                {
                    Payload.AddField(EmbeddedStringLoader.GetString(442908), Parts[3]);
                    Payload.AddField(EmbeddedStringLoader.GetString(442906), Parts[4]);
                    Payload.AddField(EmbeddedStringLoader.GetString(442926), Parts[5]);
                    Payload.AddField(EmbeddedStringLoader.GetString(442912), Parts[6]);
                    Payload.AddField(EmbeddedStringLoader.GetString(442932), Parts[7]);
                    Payload.AddField(EmbeddedStringLoader.GetString(443084), Parts[8]);
                    Payload.AddField(EmbeddedStringLoader.GetString(443077), Parts[9]);
                }
            }
        }
        // Hash over FbPromoIndex, PendingTitle, Row, the song, Difficulty and RetryCount, joined
        // by the same separator and sent under the same field name as in the mode-0 request.
        Payload.AddField(EmbeddedStringLoader.GetString(443117), PrefsStore.Md5(FbPromoIndex + EmbeddedStringLoader.GetString(11471) + PendingTitle + EmbeddedStringLoader.GetString(11471) + Row + EmbeddedStringLoader.GetString(11471) + TrackKey + EmbeddedStringLoader.GetString(11471) + Difficulty + EmbeddedStringLoader.GetString(11471) + RetryCount));
        WWW Upload = new WWW(RankKey + EmbeddedStringLoader.GetString(443113), Payload);
        yield return Upload;
        // The flag is deleted only after a successful post. A failed post keeps it, so a later run
        // posts again.
        if (!string.IsNullOrEmpty(Upload.error))
        {
            UnityEngine.Debug.Log(Upload.error);
        }
        else if (CounterStore.getPrefsIntP(EmbeddedStringLoader.GetString(443034) + TrackKey + Difficulty) == 1)
        {
            CounterStore.DeleteKey(EmbeddedStringLoader.GetString(443034) + TrackKey + Difficulty);
        }
    }
    
}
