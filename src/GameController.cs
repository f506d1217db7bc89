/*
 * Declares the game controller's state and manages video ads through three sources: Unity Ads, the
 * vungleSc component and AdColony. Awake initializes Unity Ads. On the first online run of each
 * day it also sets AdShowMode to 0 and configures AdColony. CanShowAd works out which source can
 * serve an ad now and stores that source's number in AdProvider. That number (0 Unity Ads, 1
 * vungleSc, 2 AdColony) is what ShowAd uses to show an ad. Ad results from Unity Ads come back to
 * AdCallbackhandler, which only logs them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameController : MonoBehaviour {
    public GameObject nota;
    public Mesh[] notaMesh;
    public GameObject rastroGC;
    private float HitZoneStartZ = -10.6f;
    float HitZoneEndZ = -15.5f;
    float FallDistance = 20;
    private float TrailLengthPerSecond;
    public static int BestCombo;
    private List<Transform> spawnedNotes;
    private List<Transform> HitNotes;
    private List<Transform> MissedNotes;

    private int ComboStreak;
    private int NoteIndex;
    private int ComboCount;
    private int ShownCombo;
    private int Multiplier;
    private int ShownMultiplier;
    private float Score;
    private int ScoreValue;
    private int Level;
    private float FadeAlpha;
    private float TargetX;
    private float TargetY;
    private float SpawnTimer;
    private int SpawnCount;
    private float ScrollOffset;
    private float SpawnZ;
    private Vector3 StartPosition;
    private Vector3 EndPosition;
    private float SongTime;
    private float LastSongTime;
    private float StarPowerStepTime;
    private float NoteZ;
    private int SongIndex;
    private float PitchSpeed;
    private float RegressiveTimer;
    private float ReadyDelay;
    private bool IsPaused;
    private bool IsRoundActive;
    public static bool isPaused;
    private bool IsHolding;
    private bool IsFailShown;
    private bool IsCountingDown;
    public GameObject msgFinal;
    public static bool IsTutorial;
    private bool IsVungleReady;
    private int Stars;
    private float Accuracy;
    private float Progress;
    private float ReadyTime = 4f;
    string ChartDifficulty = "chart.xml";
    private int SongNumber;
    private int gameMode;
    /// <summary>
    /// The invariant culture's number format, so numbers read or written with it always use '.' as
    /// the decimal separator, whatever the device locale.
    /// </summary>
    NumberFormatInfo NumberFormat = CultureInfo.InvariantCulture.NumberFormat;
    private int PerfectCount;
    int LifeMeter = 31;
    private int GoodCount;
    private int BadCount;
    private float ScreenInches;
    private bool IsSwipeActive;
    private bool IsTouching;
    private int TouchIndex;
    private int HitPercent;
    private int TargetLane;
    private int ShakeCount;
    private int CountdownSeconds;
    private int ShakeLevel;
    public Text multiplicador;
    public Text combo;
    public Text pontos;
    public Text regressiva;
    public Text texto;
    Chart NoteChart;
    private Musica BackingTrack;
    private ScreenFader screenFader;

    private bool[] LaneHeld;
    private bool[] LaneReleased;
    private bool[] LaneHit;
    private float[] LaneTimes;
    private int LaneCount;
    private Transform[] LaneTransforms;
    private SpriteRenderer[] LaneSprites;
    private Renderer[] LaneRenderers;
    private ParticleSystem[] HitParticles;
    private Transform[] SpawnPoints;
    private Animator MascotAnimator;
    private Material[] LaneMaterials;
    public Material cinza;
    public Material cinzaEsc;
    public Material SpriteColorMaterial;
    private Color HitColor;
    private Color MissColor;
    bool IsEnabled = true;
    float FrameDuration = 0.020833334f;
    public Material[] notaCor;
    public GameObject audioSrc;
    public GameObject audioErro;
    public AudioClip[] sons;
    private Image ProgressBarImage;
    private Transform PauseTransform;
    private Transform ResultTransform;
    private Transform HeaderTransform;
    private RectTransform ScoreRect;
    private Transform TimerTransform;
    private Animator ComboAnimator;
    private Animator ResultAnimator;
    private Animator MultiplierAnimator;
    private Animator FinalAnimator;
    private Image BackgroundImage;
    private SpriteRenderer CharacterRenderer;
    private GameObject ShadowObject;
    private RectTransform HudRect;
    private Button PauseButton;
    public Sprite[] multTxtr;
    public Sprite[] marcaTxtr;
    public Texture[] listaTextura;
    private Material HighlightMaterial;
    public Sprite[] fretBt;
    public Sprite[] spriteEtc;
    private GameObject BeatObject;
    private GameObject LaneObject;
    private GameObject ShutterObject;
    private GameObject PopupObject;
    private GameObject StarObject;
    private GameObject BannerObject;
    private GameObject ButtonObject;
    private float AudioLeadIn;
    /// <summary>
    /// Looked up from an embedded string table when the object is constructed, before Awake runs.
    /// </summary>
    private string Language = EmbeddedStringLoader.GetString(448258);
    private float Bounce;
    public GameObject finalScreenGO;
    public GameObject pauseControlGO;
    public GameObject canvasGO;
    private bool IsLoading;
    private string ServerUrl = EmbeddedStringLoader.GetString(448285);
    /// <summary>
    /// The source CanShowAd prefers and the values ShowAd accepts: 0 Unity Ads, 1 vungleSc, 2
    /// AdColony. It starts at 0, and CanShowAd overwrites it when it falls back to another source.
    /// </summary>
    private int AdProvider;
    /// <summary>
    /// Starts at 1. Awake sets it to 0 only on the first online run of a new calendar day.
    /// </summary>
    private int AdShowMode = 1;
    private int Today;
    private float StartRealtime;
    private int SpinAngle;
    private bool IsPhraseOpened;
    private bool IsSoundOn;
    private int Chapter;
    private int Round;
    private int Attempts;
    private int Streak;
    private int Rank;
    private int StarPowerStock;
    private int Bonus;
    private bool IsStarPowerOn;
    private float StarPowerEnd;
    private float StarPowerLeft;
    private float Volume;
    private bool IsMuted;
    private bool IsRestarting;
    private bool IsFirstRun;
    private int Difficulty;
    private int Speed;
    private string Label = string.Empty;
    private int Tempo;
    private int Section;
    private float HoldSpeed = 10f;
    private bool IsSongEnded;
    private float SpeedScale = 1f;
    private int Lifetime;
    private int Countdown;
    private int Ticks;
    private MediaPlayerCtrl videoPlayer;
    public GameObject scrMediaGO;
    private bool IsVideoOff = true;
    private bool IsVideoPlaying;
    private float VideoTime;
    private bool IsVideoReady;
    private int VideoIndex;
    private bool IsVideoEnded;
    private int VideoRepeat;
    private bool IsVideoMuted;
    int OsBuild = 14;
    private bool IsTouchEnabled = true;
    private float VideoDelay;
    private float VideoVolume;
    private GameObject ResultPanel;
    private GameObject ScorePanel;
    private GameObject StartPanel;
    private RectTransform ResultRect;
    private RectTransform PanelRect;
    private RectTransform ButtonRect;
    private GameObject FadeObject;
    private GameObject ShareObject;
    private bool IsShareEnabled;
    private bool IsShareOpen;
    private bool IsTransitionIn = true;
    private float ShareTimer;
    private float ShareDelay;
    private float RewardTime;
    private float RewardDelay;
    private float BonusTimer;
    private float BonusDelay;
    /// <summary>
    /// May be null, so CanShowAd checks it before its first readiness query.
    /// </summary>
    private VungleScript vungleSc;
    private bool IsOnline;
    private string CacheFolder;
    public Texture mpFoto;
    private socket Connection;
    private int MaxLives = 3;
    private string LastMessage = string.Empty;
    private int OpponentCount;
    private bool IsConnected;
    private bool IsMatched;
    private bool IsWaiting;
    private GameObject OpponentPanel;
    private bool IsHost;
    private string[][] PlayerNames;
    public GameObject mpObjJog;
    private GameObject[] PlayerObjects;
    private RectTransform[] PlayerRects;
    private RectTransform RankRect;
    private Text[] RankTexts;
    private int[] RankScores;
    private int MaxStreak = 10;
    private int RankIndex;
    private bool IsRankShown;
    private int RankCount;
    private string RankLabel;
    private Text RankText;
    private int[][] RankTable;
    public GameObject mpRankJog;
    private int RankTotal;
    private bool IsRankReady;
    private bool IsRankSent;
    private bool IsRankSaved;
    private int RankPosition;
    private int RankOffset;

    private void Awake()
    {
        try
        {
            OsBuild = 0;
            // Reads the two characters after "OS X " as a number, e.g. "Mac OS X 10.9.5" gives 10.
            // Any non-OS X system keeps 0. If those characters are not digits, Parse throws and
            // the catch below skips the rest of Awake's ad setup.
            if (SystemInfo.operatingSystem.IndexOf("OS X") != -1)
            {
                OsBuild = Int32.Parse(SystemInfo.operatingSystem.Substring(SystemInfo.operatingSystem.IndexOf("OS X") + 5, 2));
            }
            // Days since 1 January of year 1, in local time. It is compared with the stored "paRand"
            // value below.
            Today = (int)(DateTime.Now.Ticks / TimeSpan.TicksPerDay);
            // Seconds since app start, in real time that is not scaled or paused, captured once at
            // Awake.
            StartRealtime = Time.realtimeSinceStartup;
            // AdProvider is still 0 at this point, so in practice the setup runs unless Unity Ads
            // already reports an ad ready.
            if (AdProvider != 0 || !UnityEngine.Advertisements.Advertisement.IsReady())
            {
                // Initializes only on platforms Unity Ads supports and only once, so a second
                // Awake does not initialize again. The false argument turns test mode off.
                if (UnityEngine.Advertisements.Advertisement.isSupported)
                {
                    if (!UnityEngine.Advertisements.Advertisement.isInitialized)
                    {
                        UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
                    }
                }
                // The daily check is skipped while offline, so the day is not recorded until the
                // first run that has a network connection.
                if (Application.internetReachability != NetworkReachability.NotReachable)
                {
                    // Once-a-day flag. "paRand" stores the day number from the last run that
                    // passed this check. A new day switches AdShowMode to 0 and configures
                    // AdColony.
                    if (Today != UnityEngine.PlayerPrefs.GetInt("paRand"))
                    {
                        AdShowMode = 0;
                        // Saving right away stores the day even if the app is closed before
                        // PlayerPrefs is saved again. A later run on the same day then skips this
                        // block.
                        UnityEngine.PlayerPrefs.SetInt("paRand", Today);
                        UnityEngine.PlayerPrefs.Save();
                        AdColony.Configure("YOUR_ADCOLONY_APP_VERSION", "YOUR_ADCOLONY_APP_ID", new string[] { "YOUR_ADCOLONY_ZONE_ID" });
                    }
                }
            }
        }
        catch (Exception e)
        {
            // Any exception from the OS version parse or the ad SDK calls ends Awake's setup here.
            // Fields assigned before the throw keep their new values.
            Debug.Log("Exception in AD's: " + e);
        }
    }
    /// <summary>
    /// Result callback for Unity Ads shows started by ShowAd with provider 0. Finished, Skipped and
    /// Failed are only logged; no reward or game state changes here.
    /// </summary>
    private void AdCallbackhandler(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.Log("The ad failed to be shown.");
                break;
        }
    }


    /// <summary>
    /// Returns true when some source has an ad ready. It first tries the stored AdProvider, then
    /// falls back to Unity Ads, then AdColony, then vungleSc, storing whichever one answers. For
    /// example, if AdProvider is 1, vungleSc is not ready and Unity Ads is, the method returns true
    /// and AdProvider becomes 0. If no source is ready it returns false.
    /// </summary>
    bool CanShowAd()
    {
        bool vungleReady = false;
        bool unityReady = false;
        //Check if Vungle is Ready
        try
        {
            // Despite its name, unityReady holds vungleSc's readiness. It is only read by the
            // AdProvider == 1 check below.
            if (vungleSc != null)
            {
                bool enable = vungleSc.IsReady();
                {
                    unityReady = enable;
                }
            }
            //Check if Unity is Ready
            if (AdProvider == 0 && UnityEngine.Advertisements.Advertisement.IsReady())
            {
                vungleReady = true;
                return vungleReady;
            }
            if (AdProvider == 1 && unityReady)
            {
                vungleReady = true;
                return vungleReady;

            }
            if (AdProvider == 2 && AdColony.IsV4VCAvailable("YOUR_ADCOLONY_ZONE_ID"))
            {
                vungleReady = true;
                return vungleReady;
            }
            // Fallback order when the stored provider is not ready: Unity Ads first, then
            // AdColony.
            if (UnityEngine.Advertisements.Advertisement.IsReady())
            {
                vungleReady = true;
                AdProvider = 0;
                return vungleReady;
            }
            if (AdColony.IsV4VCAvailable("YOUR_ADCOLONY_ZONE_ID"))
            {
                vungleReady = true;
                AdProvider = 2;
                return vungleReady;
            }
            // Last fallback. If vungleSc is null, this call throws; the catch logs the exception
            // and the method returns false.
            if (!vungleSc.IsReady())
            {
                return vungleReady;
            }
            else
            {
                vungleReady = true;
            }
            {
                // Reached only when vungleSc reports ready, so provider 1 is recorded and true is
                // returned.
                AdProvider = 1;
            }
        }
        catch (Exception e)
        {
            // Any SDK exception is logged instead of propagating. The result is whatever
            // vungleReady held at the moment of the throw.
            Debug.LogException(e);
        }
        return vungleReady;
    }

    /// <summary>
    /// Pass the AdProvider value left by CanShowAd, so that the chosen source is the one that was
    /// found ready. Values other than 0, 1 and 2 show nothing.
    /// </summary>
    void ShowAd(int choiceAd)
    {
        if (choiceAd == 0)
        {
            // Only Unity Ads reports back to AdCallbackhandler. The vungleSc and AdColony paths
            // get no result callback here.
            ShowOptions options = new ShowOptions();
            options.resultCallback = AdCallbackhandler;
            // A null placement id asks Unity Ads for its default placement.
            UnityEngine.Advertisements.Advertisement.Show(null, options);
        }
        else
        {
            switch (choiceAd)
            {
                case 1:
                    vungleSc.Show();
                    break;
                case 2:
                    // Shows an ad from the same AdColony zone that CanShowAd checks with
                    // IsV4VCAvailable.
                    AdColony.ShowV4VC(false, "YOUR_ADCOLONY_ZONE_ID");
                    break;
            }
        }
    }
}
