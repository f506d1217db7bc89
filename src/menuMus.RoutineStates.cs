/*
 * Runs the menu's timed UI sequences as hand-written coroutine state machines that the owning
 * menuMus drives through Unity coroutines. One routine flips a list option, saves it and plays
 * panel animations over three half-second waits. Another closes the song download window. A third
 * downloads a song's files one after another, writes each under persistentDataPath and moves a
 * progress bar. The last loads a cover image from the local cache or the server. The download and
 * close routines share Owner.IsMusicLoading: the close routine sets it to true, which ends any
 * download that is still waiting on a request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 0618, 0612, 0414, 0219


public partial class menuMus : MonoBehaviour
{
    // корутина переключения опции списка и анимации панелей
    private sealed partial class LoadRoutineState : IDisposable, IEnumerator, IEnumerator<object>
    {
        object IEnumerator<object>.Current
        {
            get { return Current; }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        /// <summary>
        /// Each call runs one step picked by State and returns true after setting Current to the
        /// wait to yield, or false when the sequence is over; four calls with 0.5 s waits between
        /// them complete it.
        /// </summary>
        public bool MoveNext()
        {
            int resume = State;
            // State is set to -1 before the step runs, so a step that returns false without
            // setting a new State leaves the machine finished, and later calls fall into default.
            State = -1;
            switch (resume)
            {
                case 0:
                    IsOn = false;
                    // ToggleValue 1 turns the found Toggle on and any other value turns it off;
                    // the same value is then saved to prefs below.
                    if (ToggleValue == 1)
                    {
                        GameObject.Find(EmbeddedStringLoader.GetString(454870)).GetComponent<Toggle>().isOn = true;
                    }
                    else
                    {
                        GameObject.Find(EmbeddedStringLoader.GetString(454870)).GetComponent<Toggle>().isOn = false;
                    }
                    // The layout components on the avatar list are on only while the routine runs
                    // and are switched off again in the last step.
                    Owner.AvatarGO.GetComponent<ContentSizeFitter>().enabled = true;
                    Owner.AvatarGO.GetComponent<VerticalLayoutGroup>().enabled = true;
                    ResetButton(Owner.SettingsPanelGO);
                    ResetButton(Owner.TrophyGO);
                    // The three 0.5 s waits add up to 1.5 s, so StartTime lands 0.3 s after the
                    // sequence ends; for example, realtimeSinceStartup 10.0 gives 11.8.
                    Owner.StartTime = Time.realtimeSinceStartup + 1.8f;
                    PrefsStore.SetInt(EmbeddedStringLoader.GetString(455500), ToggleValue);
                    GameObject indicator = GameObject.Find(EmbeddedStringLoader.GetString(451796));
                    // The indicator is optional; when no object with that name exists, its
                    // animation is skipped and nothing fails.
                    if (indicator != null)
                    {
                        indicator.GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449436));
                    }
                    Current = new WaitForSeconds(0.5f);
                    State = 1;
                    return true;
                case 1:
                    // The button re-enabled here was made non-interactable only if it is one of
                    // the two panels passed to ResetButton; this step does not check that.
                    Owner.UpdateListLayout();
                    Owner.AvatarButtonGO.GetComponent<Button>().interactable = true;
                    Current = new WaitForSeconds(0.5f);
                    State = 2;
                    return true;
                case 2:
                    // Deactivating and reactivating the badge re-runs its OnEnable, so anything
                    // that starts on enable plays again from the beginning.
                    Owner.BadgeGO.SetActive(false);
                    Owner.BadgeGO.SetActive(true);
                    Current = new WaitForSeconds(0.5f);
                    State = 3;
                    return true;
                case 3:
                    // Turning the fitter and layout group off here fixes the list at the size it
                    // reached during the transition.
                    Owner.AvatarGO.GetComponent<ContentSizeFitter>().enabled = false;
                    Owner.AvatarGO.GetComponent<VerticalLayoutGroup>().enabled = false;
                    // No wait is yielded after this step, so returning false ends the coroutine
                    // right away.
                    Owner.ScoreGO.SetActive(false);
                    return false;
                default:
                    return false;
            }
        }

        // сброс кнопки панели и запуск её анимации
        private static void ResetButton(GameObject target)
        {
            // Disabling and re-enabling the Button cycles Selectable through OnDisable/OnEnable,
            // which clears its transition state before it is made non-interactable and its
            // animation plays.
            Button button = target.GetComponent<Button>();
            button.enabled = false;
            button.enabled = true;
            button.interactable = false;
            target.GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449841));
        }

        /// <summary>
        /// Setting State to -1 makes any later MoveNext fall into default and return false.
        /// </summary>
        public void Dispose()
        {
            State = -1;
        }

        public void Reset()
        {
            // Restarting is not supported; a new instance is needed to run the sequence again.
            throw new NotSupportedException();
        }
    }

    // корутина закрытия окна загрузки песни
    private sealed class DelayRoutineState : IDisposable, IEnumerator, IEnumerator<object>
    {
        /// <summary>
        /// When set, the final step keeps Owner.MusPreviousIndex instead of resetting it to 0.
        /// </summary>
        internal bool Cancelled;
        internal int State;
        internal object Current;
        internal bool Pending;
        internal menuMus Owner;

        object IEnumerator<object>.Current
        {
            get { return Current; }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        /// <summary>
        /// Three steps with 0.4 s waits between them: disable the dialog controls and collapse the
        /// bar, then collapse the result box, then clear the loading flag.
        /// </summary>
        public bool MoveNext()
        {
            int resume = State;
            State = -1;
            switch (resume)
            {
                case 0:
                    // Gives the screen a 60-second sleep timeout again after the download routine
                    // set it to never sleep.
                    Screen.sleepTimeout = 60;
                    // While this flag is true, DownloadRoutineState.WaitForRequest returns false,
                    // so a download still waiting on a request stops on its next frame.
                    Owner.IsMusicLoading = true;
                    GameObject.Find(EmbeddedStringLoader.GetString(455961)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449477));
                    GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(445897));
                    GameObject.Find(EmbeddedStringLoader.GetString(444725)).GetComponent<Button>().interactable = false;
                    Owner.SkipButtonGO.GetComponent<Button>().interactable = false;
                    Owner.ShareButtonGO.GetComponent<Button>().interactable = false;
                    GameObject.Find(EmbeddedStringLoader.GetString(444872)).GetComponent<Button>().interactable = false;
                    // A zero x scale hides the progress bar, which SetProgress drives only through
                    // the x scale.
                    GameObject.Find(EmbeddedStringLoader.GetString(445273)).transform.localScale = new Vector3(0f, 1f, 1f);
                    Current = new WaitForSeconds(0.4f);
                    State = 1;
                    return true;
                case 1:
                    Owner.IsMusicPaused = false;
                    Owner.ResultBox.transform.localScale = new Vector3(0f, 1f, 1f);
                    Current = new WaitForSeconds(0.4f);
                    State = 2;
                    return true;
                case 2:
                    if (!Cancelled)
                    {
                        Owner.MusPreviousIndex = 0;
                    }
                    // Clearing the flag at the end lets a download started later keep waiting on
                    // its requests again.
                    Owner.IsMusicLoading = false;
                    return false;
                default:
                    return false;
            }
        }

        public void Dispose()
        {
            State = -1;
        }

        public void Reset()
        {
            throw new NotSupportedException();
        }
    }

    // корутина загрузки файлов песни с сервера
    private sealed class DownloadRoutineState : IDisposable, IEnumerator, IEnumerator<object>
    {
        /// <summary>
        /// Dialog title chosen in ShowDialog from PendingText, Variant and SavedUserName.
        /// </summary>
        internal string Label;
        /// <summary>
        /// Selects the file chain: 1 downloads the fourth file after the first three, 2 downloads
        /// the fifth, sixth and seventh, and any other value stops after the third.
        /// </summary>
        internal int Variant;
        internal int ItemId;
        internal WWW PrimaryRequest;
        internal string PrimaryHash;
        internal string PrimaryPath;
        internal WWW SecondaryRequest;
        internal string SecondaryHash;
        internal string SecondaryPath;
        internal WWW ThirdRequest;
        internal string ThirdHash;
        internal string ThirdPath;
        internal WWW FourthRequest;
        internal string FourthHash;
        internal string FourthPath;
        internal WWW FifthRequest;
        internal string FifthHash;
        internal string FifthPath;
        internal WWW SixthRequest;
        internal string SixthHash;
        internal string SixthPath;
        internal WWW SeventhRequest;
        internal string SeventhHash;
        internal string SeventhPath;
        internal int State;
        internal object Current;
        internal int SavedSleepTimeout;
        internal int Step;
        internal menuMus Owner;

        object IEnumerator<object>.Current
        {
            get { return Current; }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        /// <summary>
        /// The step blocks are plain ifs, not else-ifs, so after finishing one request the code
        /// sets resume to the next number and falls straight into the next block in the same call
        /// without yielding a frame.
        /// </summary>
        public bool MoveNext()
        {
            int resume = State;
            State = -1;
            if (resume == 0)
            {
                // Keeps the device awake for the whole download; DelayRoutineState puts a timeout
                // back.
                Screen.sleepTimeout = SleepTimeout.NeverSleep;
                ShowDialog();
                PrimaryRequest = Request(EmbeddedStringLoader.GetString(452147));
                // Falls through, so the first isDone check runs in this same call.
                resume = 1;
            }
            if (resume == 1)
            {
                if (!PrimaryRequest.isDone)
                {
                    return WaitForRequest(1);
                }
                // On an error, Failed sets the status text and the routine ends with whatever
                // files were saved so far.
                if (Failed(PrimaryRequest))
                {
                    return false;
                }
                // The file name is an MD5 of a fixed prefix, the item id and a per-file suffix, so
                // each item and file maps to the same cache file on every download.
                PrimaryHash = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + ItemId + EmbeddedStringLoader.GetString(22549));
                PrimaryPath = Save(PrimaryHash, PrimaryRequest);
                // Progress steps depend on the chain: variant 1 shows 0.05, 0.10 and 0.15 for the
                // first three files, and variant 2 shows 0.2, 0.4 and 0.6, then 0.75, 0.9 and 1.0.
                SetProgress(Variant == 1 ? 0.05f : 0.2f);
                SecondaryRequest = Request(EmbeddedStringLoader.GetString(452297));
                resume = 2;
            }
            if (resume == 2)
            {
                if (!SecondaryRequest.isDone)
                {
                    return WaitForRequest(2);
                }
                if (Failed(SecondaryRequest))
                {
                    return false;
                }
                SecondaryHash = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + ItemId + EmbeddedStringLoader.GetString(438240));
                SecondaryPath = Save(SecondaryHash, SecondaryRequest);
                SetProgress(Variant == 1 ? 0.1f : 0.4f);
                ThirdRequest = Request(EmbeddedStringLoader.GetString(452295));
                resume = 3;
            }
            if (resume == 3)
            {
                if (!ThirdRequest.isDone)
                {
                    return WaitForRequest(3);
                }
                if (Failed(ThirdRequest))
                {
                    return false;
                }
                ThirdHash = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + ItemId + EmbeddedStringLoader.GetString(7024));
                ThirdPath = Save(ThirdHash, ThirdRequest);
                SetProgress(Variant == 1 ? 0.15f : 0.6f);
                // The third file is shared by both chains; only here does Variant decide which
                // request comes next.
                if (Variant == 1)
                {
                    FourthRequest = Request(EmbeddedStringLoader.GetString(452317));
                    resume = 4;
                }
                else if (Variant == 2)
                {
                    FifthRequest = Request(EmbeddedStringLoader.GetString(452314));
                    resume = 5;
                }
                else
                {
                    return false;
                }
            }
            if (resume == 4)
            {
                if (!FourthRequest.isDone)
                {
                    // While the fourth file loads, the bar follows the request's own progress once
                    // it passes 0.15, so it never drops below the 0.15 already shown; for example,
                    // progress 0.6 sets the bar to 0.6.
                    if (FourthRequest.progress > 0.15f)
                    {
                        SetProgress(FourthRequest.progress);
                    }
                    if (WaitForRequest(4))
                    {
                        return true;
                    }
                    // When waiting stops because loading was cancelled, the bar is reset to zero
                    // before the routine ends.
                    SetProgress(0f);
                    return false;
                }
                if (Failed(FourthRequest))
                {
                    return false;
                }
                // Unlike the other files, this hash has no suffix after the item id.
                FourthHash = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + ItemId);
                FourthPath = Save(FourthHash, FourthRequest);
                // Variant 1 ends by pausing music and opening the rank panel instead of preparing
                // a track.
                Owner.IsMusicPaused = true;
                Owner.ShowRankPanel();
                return false;
            }
            if (resume == 5)
            {
                if (!FifthRequest.isDone)
                {
                    return WaitForRequest(5);
                }
                if (Failed(FifthRequest))
                {
                    return false;
                }
                FifthHash = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + ItemId + EmbeddedStringLoader.GetString(452311));
                FifthPath = Save(FifthHash, FifthRequest);
                SetProgress(0.75f);
                SixthRequest = Request(EmbeddedStringLoader.GetString(452307));
                resume = 6;
            }
            if (resume == 6)
            {
                if (!SixthRequest.isDone)
                {
                    return WaitForRequest(6);
                }
                if (Failed(SixthRequest))
                {
                    return false;
                }
                SixthHash = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + ItemId + EmbeddedStringLoader.GetString(451970));
                SixthPath = Save(SixthHash, SixthRequest);
                SetProgress(0.9f);
                SeventhRequest = Request(EmbeddedStringLoader.GetString(452329));
                resume = 7;
            }
            if (resume == 7)
            {
                if (!SeventhRequest.isDone)
                {
                    return WaitForRequest(7);
                }
                if (Failed(SeventhRequest))
                {
                    return false;
                }
                SeventhHash = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + ItemId + EmbeddedStringLoader.GetString(447619));
                SeventhPath = Save(SeventhHash, SeventhRequest);
                SetProgress(1f);
                // Only variant 2 reaches this point, after all four of its files are saved.
                Owner.PrepareTrack(true, false);
                return false;
            }
            return false;
        }

        // показ окна загрузки песни
        private void ShowDialog()
        {
            // Label starts empty and may be replaced up to twice: once by the PendingText check
            // and again by the Variant check, with the Variant choice taking priority.
            Label = string.Empty;
            if (Owner.PendingText == EmbeddedStringLoader.GetString(456200))
            {
                Label = EmbeddedStringLoader.GetString(451821);
                if (Owner.SavedUserName == EmbeddedStringLoader.GetString(449926))
                {
                    Label = EmbeddedStringLoader.GetString(452427);
                }
                else if (Owner.SavedUserName == EmbeddedStringLoader.GetString(449038))
                {
                    Label = EmbeddedStringLoader.GetString(452389);
                }
            }
            // Within each group SavedUserName picks one of two alternatives, and any other name
            // keeps the group's default label.
            if (Variant == 1)
            {
                Label = EmbeddedStringLoader.GetString(452486);
                if (Owner.SavedUserName == EmbeddedStringLoader.GetString(449926))
                {
                    Label = EmbeddedStringLoader.GetString(457586);
                }
                else if (Owner.SavedUserName == EmbeddedStringLoader.GetString(449038))
                {
                    Label = EmbeddedStringLoader.GetString(451048);
                }
            }
            else if (Variant == 2)
            {
                Label = EmbeddedStringLoader.GetString(452517);
                if (Owner.SavedUserName == EmbeddedStringLoader.GetString(449926))
                {
                    Label = EmbeddedStringLoader.GetString(452162);
                }
                else if (Owner.SavedUserName == EmbeddedStringLoader.GetString(449038))
                {
                    Label = EmbeddedStringLoader.GetString(452217);
                }
            }
            GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Text>().text = Label;
            // The cancel button text is the literal "Cancel" for one saved name and a loaded
            // string for every other name.
            if (Owner.SavedUserName == EmbeddedStringLoader.GetString(449038))
            {
                GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<Text>().text = "Cancel";
            }
            else
            {
                GameObject.Find(EmbeddedStringLoader.GetString(455228)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(455936);
            }
            // Restores the result box to full scale, because DelayRoutineState collapses it to
            // zero width when the dialog closes.
            Owner.ResultBox.transform.localScale = new Vector3(1f, 1f, 1f);
            GameObject.Find(EmbeddedStringLoader.GetString(455961)).GetComponent<Animator>().Play("pauseEsc");
            GameObject.Find(EmbeddedStringLoader.GetString(445208)).GetComponent<Animator>().Play("sairShow");
            GameObject.Find(EmbeddedStringLoader.GetString(444725)).GetComponent<Button>().interactable = true;
        }

        private WWW Request(string suffix)
        {
            // The URL is RankKey, a fixed path part, the item id and the file-specific suffix
            // joined as plain strings.
            return new WWW(Owner.RankKey + EmbeddedStringLoader.GetString(452116) + ItemId + suffix);
        }

        // ожидание следующего кадра, пока загрузка не отменена
        private bool WaitForRequest(int resumeState)
        {
            // Keeps waiting one frame at a time only while IsMusicLoading is false; once it is
            // true, this returns false and MoveNext ends the routine.
            if (!Owner.IsMusicLoading)
            {
                // A null Current makes Unity resume the coroutine on the next frame.
                Current = null;
                State = resumeState;
                return true;
            }
            return false;
        }

        private bool Failed(WWW request)
        {
            // A null or empty error counts as success; any error text sets status 1 on the owner
            // and reports failure.
            if (string.IsNullOrEmpty(request.error))
            {
                return false;
            }
            Owner.SetStatusText(1);
            return true;
        }

        private string Save(string hash, WWW request)
        {
            // The downloaded bytes overwrite any earlier file at the same hashed path, and that
            // path is returned so it can be kept in the matching field.
            string path = Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + hash + EmbeddedStringLoader.GetString(447639);
            FileHelper.WriteAllBytes(path, request.bytes);
            return path;
        }

        private static void SetProgress(float value)
        {
            // The bar is looked up by name on every call and scaled only on x, so a value of 0.5
            // shows half its width.
            GameObject.Find(EmbeddedStringLoader.GetString(445273)).transform.localScale = new Vector3(value, 1f, 1f);
        }

        public void Dispose()
        {
            State = -1;
        }

        public void Reset()
        {
            throw new NotSupportedException();
        }
    }

    // корутина загрузки обложки из кэша или с сервера
    private sealed class LoadImageCoroutine : IDisposable, IEnumerator, IEnumerator<object>
    {
        internal string Name;
        internal string Hash;
        internal string LocalPath;
        internal WWW Request;
        internal string TargetName;
        internal WWW CachedRequest;
        internal int State;
        internal object Current;
        internal string ImageTag;
        internal string Suffix;
        internal menuMus Owner;

        object IEnumerator<object>.Current
        {
            get { return Current; }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        /// <summary>
        /// The first call decides the source: an existing cache file is read through a local WWW
        /// (state 2), otherwise the image is downloaded from the server (state 1); each state
        /// yields null until its request finishes.
        /// </summary>
        public bool MoveNext()
        {
            int resume = State;
            State = -1;
            if (resume == 0)
            {
                // The cache name is an MD5 of a fixed prefix and Name, so the same image name
                // always maps to the same file.
                Hash = PrefsStore.Md5(EmbeddedStringLoader.GetString(452326) + Name);
                LocalPath = Application.persistentDataPath + EmbeddedStringLoader.GetString(452322) + Hash + EmbeddedStringLoader.GetString(447639);
                if (FileHelper.FileExists(LocalPath))
                {
                    CachedRequest = new WWW(EmbeddedStringLoader.GetString(447654) + LocalPath);
                    resume = 2;
                }
                else
                {
                    Request = new WWW(Owner.RankKey + EmbeddedStringLoader.GetString(452341) + Name + EmbeddedStringLoader.GetString(452314));
                    resume = 1;
                }
            }
            if (resume == 1)
            {
                if (!Request.isDone)
                {
                    Current = null;
                    State = 1;
                    return true;
                }
                // Any request error ends the routine silently, without caching or showing
                // anything.
                if (!string.IsNullOrEmpty(Request.error))
                {
                    return false;
                }
                // The download is written to the cache only when that directory already exists;
                // the texture is shown either way.
                if (DirectoryHelper.DirectoryExists(Application.persistentDataPath + EmbeddedStringLoader.GetString(445365)))
                {
                    FileHelper.WriteAllBytes(LocalPath, Request.bytes);
                }
                ShowTexture(Request);
                return false;
            }
            if (resume == 2)
            {
                if (!CachedRequest.isDone)
                {
                    Current = null;
                    State = 2;
                    return true;
                }
                if (!string.IsNullOrEmpty(CachedRequest.error))
                {
                    return false;
                }
                ShowTexture(CachedRequest);
                return false;
            }
            return false;
        }

        private void ShowTexture(WWW source)
        {
            // The target object's name is TargetName plus a fixed suffix; if it is not in the
            // scene, the texture is dropped.
            GameObject target = GameObject.Find(TargetName + EmbeddedStringLoader.GetString(452265));
            if (target != null)
            {
                target.GetComponent<RawImage>().texture = source.texture;
            }
        }

        /// <summary>
        /// Ends the machine, so a request still in flight is no longer polled.
        /// </summary>
        public void Dispose()
        {
            State = -1;
        }

        public void Reset()
        {
            throw new NotSupportedException();
        }
    }
}
