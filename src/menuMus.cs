/*
 * Drives a Unity menu screen. Awake prepares the ad networks at most once per day number. The
 * Start coroutine looks up the scene's panels and buttons by name and wires their click and toggle
 * handlers, then waits for the musListX component to finish loading before restoring saved
 * settings and the list position. Panels are activated first so GameObject.Find can reach their
 * children, then hidden by scaling them to zero and playing a pop-out animation. IsAdAvailable
 * picks one of three ad networks, or a fallback routine, and records the choice in AdProvider,
 * which ShowAdOfType then reads. Keys mostly come from EmbeddedStringLoader, and values persist
 * through PlayerPrefs, PrefsStore and CounterStore.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Plugins.Android.PermissionPlease;

public partial class menuMus : MonoBehaviour 
{
	/// <summary>
	/// Fetched from this GameObject in Start and null before that.
	/// </summary>
	protected fadeUI clFade;

	public Sprite[] listaTit;

	public GameObject musList;
	public GameObject musListD;
	/// <summary>
	/// Set in Start from this GameObject. Start polls its IsLoaded once per frame, then uses
	/// GetRowCount to size MusObjects and to clamp MusListIndex.
	/// </summary>
	private musListX MusListController;
	
	/// <summary>
	/// Starting list position, derived in Start: RetryCount clamped to the row count, or 4 when
	/// RetryCount is 0.
	/// </summary>
	private int MusListIndex = 0;
	public GameObject musObjLista;
	
	public GameObject musObj;
	public GameObject musObjD;
	public Sprite[] musObjOptSprite;
	/// <summary>
	/// Found by name in Start and deactivated at once, so this reference is the only way back to
	/// it; GameObject.Find cannot locate inactive objects.
	/// </summary>
	private GameObject MusOptionsPanel;
	/// <summary>
	/// One slot per musListX row, allocated in Start only after the catalogue has loaded.
	/// </summary>
	private GameObject[] MusObjects;
	
	public GameObject musFaixa;
	private int MusCurrentIndex = 0;
	private int MusPreviousIndex = 0;
	private float StartTime = 0;

	private int LastListIndex = -1;
	private int LastObjIndex = -1;
	private NumberFormatInfo numberFormat = CultureInfo.InvariantCulture.NumberFormat;
	
	public GameObject audioSrc;
	public GameObject ResultBox;
	
	private bool IsMusicLoading = false;
	private bool IsMusicPaused = false;
	
	private string DeviceRegion;
	private string CachedRegion;
	/// <summary>
	/// Read from PrefsStore after loading. Its thresholds of 7, 10 and 13 decide which buttons are
	/// wired, enabled or hidden, and it seeds MusListIndex.
	/// </summary>
	private int RetryCount;
	public Texture rankFoto;
	private bool IsCatalogueLoaded = false;
	private bool IsListBuilt = false;
	/// <summary>
	/// Once Start settles it, this is 1 or 2; 2 means storage permission is missing and also
	/// switches the sound toggle off.
	/// </summary>
	private int AdRetryCount = 0;
	/// <summary>
	/// Either 0 or 1, derived in Start from the age of a stored timestamp and written back to
	/// PrefsStore.
	/// </summary>
	private int AdFailCount = 0;
	/// <summary>
	/// These three fields are scratch values for the AdFailCount timestamp check in Start.
	/// </summary>
	private string CachedRankText;
	private TimeSpan CacheAge;
	private DateTime CacheTimestamp;
	
	/// <summary>
	/// Either 0 or 1, computed in Start by the same age rule as AdFailCount but from a separate
	/// stored timestamp.
	/// </summary>
	private int RankPageIndex = 0;
	private string RankDataText;
	private TimeSpan RankDataAge;
	private DateTime RankDataTimestamp;

	public GameObject rankPainelGO;
	private GameObject ActiveSelectorGO;
	private Button RankExitButton;
	private Button RankPlayButton;
	private Button RankStartButton;
	private Button RankBuyPassButton;
	private Button Rank26Button;
	/// <summary>
	/// Same GameObject as the one carrying Rank26Button.
	/// </summary>
	private GameObject Rank26Root;
	private Button RankPrevButton;
	private Button HideAdsButton;
	private Button RankRefreshButton;
	private Button RankFriendsButton;
	private Button RankGlobalButton;
	/// <summary>
	/// Static, so it outlives this instance; Start clears it each time the menu starts.
	/// </summary>
	public static bool IsFirstRun = false;
	private bool IsRankPanelOpen = false;
	private bool IsFbInvited = false;
	
	public GameObject rankObj;
	private int RankLoadToken;
	private int ShownRankMode;
	private int FbRequestCount;
	private int FbLastCount;
	private bool IsRankWindow = false;
	
	private int RankViewportHeight;
	private int RankMode;

	private string PendingText = string.Empty;
	private string Difficulty = "Syneto";
	private string UserIdKey = string.Empty;
	private string UserIdHash = string.Empty;
	private string SavedUserName = "2";

	private FacebookLoginController FbController;
		
	private bool WasLandscapeLeft = false;
	
	private string ShownRankTrack = "not_found";
	private string LoadingRankTrack = "not_found";
	private int FbPromoIndex = 0;
	
	private bool IsRankLoaded = false;
	private int RankLoadCount = 0;
	private int RankPageSize = 0;

	private string FBconvida = "Vamos nessa, você é muito bom no DOMINO!!";
	private string FBconvidaTit = "Venha jogar comigo no SUP DOMINO!!";
	
	/// <summary>
	/// Holds the construction time until Start replaces it with the stored attFB value when logged
	/// in to Facebook.
	/// </summary>
	private DateTime lastFacebookCheck = DateTime.UtcNow;
	private DateTime LastAttTime = DateTime.UtcNow;
	
	private bool IsRankRefreshing = false;
	private bool IsRankVisible = false;
	/// <summary>
	/// Ad source chosen by IsAdAvailable: 0 Unity Ads, 1 Vungle, 2 AdColony, 3
	/// DownloadStateRoutine. It stays on a network for as long as that network is ready.
	/// </summary>
	private int AdProvider = 0;
	/// <summary>
	/// Day of the month (1 to 31), not a full date, so Awake's once-a-day check also matches the
	/// same day number in another month.
	/// </summary>
	private int TodayDay;
	
	private float LastRealtime;
	private GameObject SkipButtonGO;
	private GameObject ShareButtonGO;
	private int PlayCount;
	private GameObject InviteGO;
	private long LastPlayTicks;
	private bool IsMusicUnlocked;
	private bool IsTrackLocked;
	/// <summary>
	/// Compared with the exact string "true"; any other stored value leaves the mpBtn button wired
	/// to OnSkipRequested, and in the true case HideAdsButton stays null.
	/// </summary>
	private string FbAttFlag = "false";
	private string RankKey = EmbeddedStringLoader.GetString(448285);
	private string PendingTitle = string.Empty;
	private int PendingIndex = -1;
	
	private GameObject MultiplayerRootGO;
	private GameObject ConfirmButtonGO;
	private GameObject RetryButtonGO;
	private GameObject RankPanelScaleGO;
	private GameObject ProfileButtonGO;
	private GameObject FriendsButtonGO;
	/// <summary>
	/// Starts at 1; Awake sets it to 0 only on the run that performs the daily ad setup.
	/// </summary>
	private int AdStep = 1;
	
	private Button ProfileButton;
	private Button FriendsButton;

	private string SelectedTitle = string.Empty;

	/// <summary>
	/// Timestamp string from PrefsStore and its parsed age; IsAdAvailable allows the type 3
	/// fallback only once this age passes 15 minutes.
	/// </summary>
	private string CachedMultiplayerTime;
	private TimeSpan MultiplayerCacheAge;
	private DateTime MultiplayerCacheTimestamp;
	
	private string CachedFriendsTime;
	private TimeSpan FriendsCacheAge;
	private DateTime FriendsCacheTimestamp;

	public GameObject multiplayerGO;
	private GameObject MultiplayerAnimGO;
	private GameObject QuickPlayGO;
	private Button QuickPlayButton;
	private GameObject BoardGO;
	private GameObject CreateGameGO;
	private Button CreateGameButton;
	private GameObject JoinGameGO;
	private Button JoinGameButton;
	private GameObject LobbyGO;
	private GameObject ChatGO;
	private GameObject LeaderboardGO;
	private Button LeaderboardButton;
	private GameObject StoreGO;
	private Button StoreButton;

	private GameObject mpFacebookGO;
	private Button mpFacebook;
	private GameObject FbFriendsGO;
	private GameObject FbInviteGO;
	private GameObject FbRewardGO;
	private GameObject mpAvisoFB;

	private bool IsBoardOpen;
	private bool IsFriendsOpen;
	private bool IsStoreOpen;
	private bool IsProfileOpen;
	
	private int ScrollIndex;
	/// <summary>
	/// Null when the scene has no Vungle object, and IsAdAvailable checks for that before using it.
	/// </summary>
	private VungleScript vungleSc;
	private int AutoPlayTrackId;

	private string DefaultAdKey = "joini";
	
	private GameObject AvatarGO;
	private GameObject NameGO;
	private GameObject AvatarButtonGO;
	private GameObject ScoreGO;
	private GameObject BadgeGO;
	private GameObject TrophyGO;
	private GameObject SettingsPanelGO;

	public GameObject configGO;
	private MYScrollRect ScrollRectView;
	private bool IsReady = true;
	
	/// <summary>
	/// Android WRITE_EXTERNAL_STORAGE grant, read once in Start; it gates directory creation and
	/// the value of AdRetryCount.
	/// </summary>
	private bool HasPermission;
	private TouchScreenKeyboard KeyboardInput;
	private bool IsKeyboardOpen;
	private bool IsSearching;
	private GameObject SearchPanelGO;

	private bool IsFirstLaunch = true;
	public Sprite[] buscaMusSpt;
	private UnityDeeplinks deepLk;


	void Awake()
	{
		try
		{
		    int day = DateTime.Now.Day;
		    TodayDay  = day;
			LastRealtime = Time.realtimeSinceStartup;

			// AdProvider is still at its initial 0 here, so Awake returns as soon as Unity Ads has
			// an ad ready, skipping both initialisation and the daily AdColony setup.
			if (AdProvider == 0 && Advertisement.IsReady())
				return;

			if (Advertisement.isSupported && !Advertisement.isInitialized)
				Advertisement.Initialize("116711968", false);

			// Stops when offline or when this day number is already stored. trlg is written only
			// after this check, so the block below runs at most once per day number while online.
			if (Application.internetReachability == NetworkReachability.NotReachable || TodayDay == PlayerPrefs.GetInt("trlg"))
				return;

			AdStep = 0;

			PlayerPrefs.SetInt("trlg", TodayDay);

		    PlayerPrefs.Save();
		    // AdColony is configured only on this daily path.
		    AdColony.Configure("appc83f0c1744c44258b7", "vz8de1c2f5183abed736", new string[] { "vz086e907ec7ac43ab89" });
		} catch (Exception e) {
			// Any exception is logged and swallowed, so Awake never breaks the component's
			// startup.
			Debug.Log("Error menuMus Awake(): " + e);
		}
	}

	/// <summary>
	/// Result callback for Unity Ads shows started by ShowAdOfType type 0; it only logs the
	/// outcome.
	/// </summary>
	void AdCallbackhandler(UnityEngine.Advertisements.ShowResult result)
	{
		switch (result)
		{
		    case UnityEngine.Advertisements.ShowResult.Failed:
		        Debug.Log("not loaded");
		        break;
		    case UnityEngine.Advertisements.ShowResult.Skipped:
		        Debug.Log("skipped");
		        break;
		    case UnityEngine.Advertisements.ShowResult.Finished:
		        Debug.Log("The ad was successfully shown.");
                break;
		}
	}
	
	/// <summary>
	/// Returns whether some ad source can show now, and records that source in AdProvider for
	/// ShowAdOfType. The currently selected provider is tried first. If it is not ready, the
	/// networks are tried in the order Unity Ads, AdColony, Vungle, and AdProvider switches to the
	/// first one that is ready. Example: AdProvider 1 with Vungle not ready but AdColony ready
	/// returns true and sets AdProvider to 2.
	/// </summary>
	bool IsAdAvailable() {
		bool returnB = false;
		bool b = false;
		try {
			// Vungle readiness is worked out up front so the AdProvider 1 branch can reuse it.
			if (vungleSc != null && vungleSc.IsReady())
			{
				b = true;
			}
		    
			if (AdProvider == 0 && UnityEngine.Advertisements.Advertisement.IsReady())
			{
				returnB = true;
			}
			else if (AdProvider == 1 && b)
			{
				returnB = true;
			}
			else if (AdProvider == 2 && AdColony.IsV4VCAvailable("vz086e907ec7ac43ab89"))
			{
				returnB = true;
			}		
		    else if (UnityEngine.Advertisements.Advertisement.IsReady())
				{
					returnB = true;
					AdProvider = 0;
				}
				else if (AdColony.IsV4VCAvailable("vz086e907ec7ac43ab89"))
				{
					returnB = true;
					AdProvider = 2;
				}
				else if (vungleSc != null && vungleSc.IsReady())
				{
					returnB = true;
					AdProvider = 1;
				}
				else
				{
					// No network is ready, so this falls back to type 3, gated by a timestamp
					// stored in PrefsStore.
					CachedMultiplayerTime = PrefsStore.GetString(EmbeddedStringLoader.GetString(445960)); 

					if (CachedMultiplayerTime != string.Empty)
					{
					    // A failed parse leaves the timestamp at DateTime.MinValue, which gives a
					    // huge age that passes the test. The (int) cast truncates: a timestamp
					    // stored 20 minutes ago passes, but an age of 15 minutes 59 seconds
					    // becomes 15 and fails.
					    DateTime.TryParse(CachedMultiplayerTime, out MultiplayerCacheTimestamp);
						MultiplayerCacheAge = DateTime.UtcNow - MultiplayerCacheTimestamp;
						if ((int)MultiplayerCacheAge.TotalMinutes > 15 && Application.internetReachability != NetworkReachability.NotReachable)
						{
							returnB = true;
							AdProvider = 3;
						}
					}
					else
					{
						// With no stored timestamp, type 3 is allowed whenever the device is
						// online.
						if (Application.internetReachability == NetworkReachability.NotReachable)
							return returnB;

						returnB = true;
						AdProvider = 3;
					}
				}
				return returnB;
			} catch (Exception e) {
			// After logging, the method returns whatever returnB held when the exception was
			// thrown.
			Debug.Log("Error menuMus verifyBtnMoreMulti(): " + e);
		}
		return returnB;
	}
	
	/// <summary>
	/// Type follows the AdProvider numbering from IsAdAvailable. Only type 3 uses data, which it
	/// passes to DownloadStateRoutine. Any other value shows nothing.
	/// </summary>
	void ShowAdOfType(int type, string data) {
		if (type == 0)
		{
			ShowOptions opts = new ShowOptions();
			opts.resultCallback = new Action<ShowResult> (AdCallbackhandler);
			Advertisement.Show(null, opts);
		} else if (type == 1)
		{
			vungleSc.Show();
		} else if (type == 2)
		{
		    AdColony.ShowV4VC(false, "vz086e907ec7ac43ab89");
		} else if (type == 3)
		{
			StartCoroutine(DownloadStateRoutine(data)); 
		}
	}

	/// <summary>
	/// Coroutine that Unity runs before the first frame. It wires the UI synchronously, yields
	/// until musListX is loaded, derives the saved state, and starts CoinSyncer about one second
	/// later.
	/// </summary>
	IEnumerator Start()
	{
		IsFirstRun = false;
		// These three panels are activated first because GameObject.Find only returns active
		// objects, and their children are looked up by name below. Each panel is hidden afterwards
		// by scaling it to zero, not by deactivating it.
		multiplayerGO.SetActive(true);
		rankPainelGO.SetActive(true);
		configGO.SetActive(true);
		// The stored string is passed to ApplyLanguage before any handler is wired.
		SavedUserName = PlayerPrefs.GetString (EmbeddedStringLoader.GetString(448009));
		ApplyLanguage(SavedUserName);

		Screen.autorotateToLandscapeLeft = true;
		Screen.autorotateToLandscapeRight = true;
		// The screen dims after 60 seconds without input.
		Screen.sleepTimeout = 60;

		GameObject.Find("configClose").GetComponent<Button>().onClick.AddListener(OnPrimaryPressed);
		GameObject.Find("configSave").GetComponent<Button>().onClick.AddListener(OnSecondaryPressed);
		GameObject.Find("onZ_ky").GetComponent<Button>().onClick.AddListener(OnTertiaryPressed);
		GameObject.Find("cr").GetComponent<Button>().onClick.AddListener(OnQuaternaryPressed);
		GameObject.Find("pdpImgContSrcBt").GetComponent<Button>().onClick.AddListener(OnQuinaryPressed);
		SearchPanelGO = GameObject.Find("PwObj");
		SearchPanelGO.SetActive(false);

		MultiplayerRootGO = GameObject.Find("reportPrc");
		MultiplayerRootGO.GetComponent<Button>().onClick.AddListener(OnSlotAction);
		ConfirmButtonGO = GameObject.Find("reportAPr");
		ConfirmButtonGO.GetComponent<Button>().onClick.AddListener(OnSlotUpgrade);
		RetryButtonGO = GameObject.Find("reportAC");
		RetryButtonGO.GetComponent<Button>().onClick.AddListener(OnSlotReset);

		MusOptionsPanel = GameObject.Find("setConfigPanWar");
		MusOptionsPanel.SetActive (false);
		GameObject.Find("setConfigPanWarBtn").GetComponent<Button>().onClick.AddListener(OnSlotRefresh);
		ConfirmButtonGO.SetActive (false);

		SelectedTitle = "Din Din!< Alguém chamou pra jogo!";
		
		if (Application.platform != RuntimePlatform.WindowsEditor) {
			AudioController.SetImersiveMode(false);
		}

		// Difficulty is read first because it is the suffix of the key used for both UserIdKey
		// (PrefsStore) and UserIdHash (CounterStore).
		Difficulty = PrefsStore.GetString(EmbeddedStringLoader.GetString(448733));
		UserIdKey = PrefsStore.GetString(EmbeddedStringLoader.GetString(450369) + Difficulty);
		UserIdHash = CounterStore.GetString(EmbeddedStringLoader.GetString(450369) + Difficulty);
		FbAttFlag = PrefsStore.GetString(EmbeddedStringLoader.GetString(450393));
		FbPromoIndex = PrefsStore.GetInt(EmbeddedStringLoader.GetString(442980)); 
		PendingTitle = PrefsStore.GetString(EmbeddedStringLoader.GetString(448248));

		clFade = GetComponent<fadeUI>();
		MusListController = GetComponent<musListX>();
		FbController = GetComponent<FacebookLoginController>();

		DeviceRegion = DeviceInfo.GetStoragePath();
		DeviceRegion = DeviceRegion.Replace("file://", string.Empty);
		HasPermission = PermissionPlease.IsPermissionGranted (PermissionPlease.AndroidPermission.WRITE_EXTERNAL_STORAGE);

		// Directories are created only with write permission, and the second one is checked only
		// when the first had to be created.
		if (!DirectoryHelper.DirectoryExists(DeviceRegion + EmbeddedStringLoader.GetString(445047)) && HasPermission) {
			DirectoryHelper.CreateDirectory(DeviceRegion + EmbeddedStringLoader.GetString(445047));
			
			if (!DirectoryHelper.DirectoryExists(DeviceRegion + EmbeddedStringLoader.GetString(444933)))
				DirectoryHelper.CreateDirectory(DeviceRegion + EmbeddedStringLoader.GetString(444933));
		}
		    
		// Scaled to zero and popped out, so the panel starts invisible while staying active.
		rankPainelGO.transform.localScale = new Vector3(0f, 0f, 0f);
		rankPainelGO.GetComponent<Animator>().Play("canvasPopOut");
		
		GameObject.Find("PwAceptHostBtn").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449436));

		RankExitButton = GameObject.Find("rpBtnFecha").GetComponent<Button>();
		RankExitButton.onClick.AddListener(OnRankExitPressed);
		RankPlayButton = GameObject.Find("rpFcBt").GetComponent<Button>();
		RankPlayButton.onClick.AddListener(OnRankPlayPressed);
		RankRefreshButton = GameObject.Find("rpInvBt").GetComponent<Button>();
		RankRefreshButton.onClick.AddListener(OnRankRefreshRequested);
		RankStartButton = GameObject.Find("rpCmpBt").GetComponent<Button>(); 
		RankStartButton.onClick.AddListener(OnRankStartPressed);
		RankBuyPassButton = GameObject.Find("rpRankBt").GetComponent<Button>();
		RankBuyPassButton.onClick.AddListener(OnBuyPassRequested);
		Rank26Button = GameObject.Find("rpPerfilBt").GetComponent<Button>();
		Rank26Button.onClick.AddListener(OnModeOneRequested);
		Rank26Root = GameObject.Find("rpPerfilBt");
		
		GameObject.Find("rpBtInv").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449841));
		GameObject.Find("rpBtCmp").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449841));
		GameObject.Find("rpBtPerfil").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449841));
		
		ActiveSelectorGO = GameObject.Find("rankBarNotify");
		
		if (ActiveSelectorGO.activeSelf)
			ActiveSelectorGO.SetActive(false);

		RankFriendsButton = GameObject.Find("rpBtnFcCancel").GetComponent<Button>();
		RankFriendsButton.onClick.AddListener(OnFriendsRankRequested);
		RankGlobalButton = GameObject.Find("rpFcBtCf").GetComponent<Button>();
		RankGlobalButton.onClick.AddListener(OnGlobalRankRequested);

		InviteGO = GameObject.Find("frBtnAdd");
		GameObject.Find("fcRefresh").SetActive(false);

		// When logged in to Facebook, attFB holds DateTime.ToBinary data. If the value is missing
		// or not a number, the construction-time value is stored in its place.
		if (FB.IsLoggedIn)
		{
		    long temp;

			if (Int64.TryParse(PlayerPrefs.GetString("attFB"), out temp))
				lastFacebookCheck = DateTime.FromBinary(temp);
			else
			    PlayerPrefs.SetString("attFB", lastFacebookCheck.ToBinary().ToString());
		}
		
		if (FbAttFlag == "true") {
			GameObject.Find("mpBtn").SetActive(false);
		} else {
			HideAdsButton = GameObject.Find("mpBtn").GetComponent<Button>();
			HideAdsButton.onClick.AddListener(OnSkipRequested);
		}
		
		SkipButtonGO = GameObject.Find("multiplayerBackBtn");
		SkipButtonGO.GetComponent<Button>().onClick.AddListener(OnRestoreRequested);
		SkipButtonGO.GetComponent<Button>().interactable = false;
		
		ShareButtonGO = GameObject.Find("multiBtnBack");
		ShareButtonGO.GetComponent<Button>().onClick.AddListener(OnSyncRequested);
		ShareButtonGO.GetComponent<Button>().interactable = false;
		
		GameObject.Find(EmbeddedStringLoader.GetString(444725)).GetComponent<Button>().onClick.AddListener(OnSyncFlagRequested);
		GameObject.Find(EmbeddedStringLoader.GetString(444725)).GetComponent<Button>().interactable = false;

		GameObject.Find("BtnPwOnline").GetComponent<Button>().onClick.AddListener(OnRewardRequested);
		GameObject.Find("BtnPwOnline").GetComponent<Button>().interactable = false;

		RankPanelScaleGO = GameObject.Find("popUpRvKp");
		ProfileButtonGO = GameObject.Find("mpBtnAv");
		ProfileButton = ProfileButtonGO.GetComponent<Button>();
		FriendsButtonGO = GameObject.Find("multiplayerGOOpen");		
		FriendsButton = FriendsButtonGO.GetComponent<Button>();

		RankPanelScaleGO.transform.localScale = new Vector3(0f, 0f, 0f);
		multiplayerGO.transform.localScale = new Vector3(0f, 0f, 0f);
		multiplayerGO.GetComponent<Animator>().Play("canvasPopOut");
		
		MultiplayerAnimGO = GameObject.Find("multiplayerGameObj");
		MultiplayerAnimGO.GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449436));
		
		QuickPlayGO = GameObject.Find("psMlt_SBx_");
		QuickPlayButton = QuickPlayGO.GetComponent<Button>();
		QuickPlayButton.onClick.AddListener(ScheduleFalseRoutine);
		
		BoardGO = GameObject.Find("psMlt_NoResult");
		
		CreateGameGO = GameObject.Find("psMlt_TrBx_"); 
		CreateGameButton = CreateGameGO.GetComponent<Button>();
		CreateGameButton.onClick.AddListener(ShowLoginMessage);
		
		JoinGameGO = GameObject.Find(EmbeddedStringLoader.GetString(455086));
		JoinGameButton = JoinGameGO.GetComponent<Button>();
		JoinGameButton.onClick.AddListener(ShowOfflineMessage);
		
		LobbyGO = GameObject.Find("psStN_");
		
		ChatGO = GameObject.Find("psMltl_Act");
		
		LeaderboardGO = GameObject.Find("psMlt_Search");
		LeaderboardButton = LeaderboardGO.GetComponent<Button>();
		LeaderboardButton.onClick.AddListener(OnCollectRequested);
		StoreGO = GameObject.Find("psMlt_FrndsBt"); 
		StoreButton = StoreGO.GetComponent<Button>();
		StoreButton.onClick.AddListener(OnCollectTwoRequested);
		
		mpFacebookGO = GameObject.Find("mpFacebookBtn");
		mpFacebook = mpFacebookGO.GetComponent<Button>();
		mpFacebook.onClick.AddListener(OnFacebookRequested);
		
		FbFriendsGO = GameObject.Find("psFrnT_");
		FbInviteGO = GameObject.Find("popUpFriend");
		FbRewardGO = GameObject.Find("fbFreindsNotLog");
		mpAvisoFB = GameObject.Find("fbFreindsN");
		
		AvatarGO = GameObject.Find("AC_Lojinha");
		NameGO = GameObject.Find("AC_Reforco");
		AvatarButtonGO = GameObject.Find("AC_TirarAnuncios");
		AvatarButtonGO.GetComponent<Button>().onClick.AddListener(OnMenuClosed);
		ScoreGO = GameObject.Find("AC_Boton_Info");
		BadgeGO = GameObject.Find("AC_VIP");
		TrophyGO = GameObject.Find("AC_CadastroObj");
		SettingsPanelGO = GameObject.Find("usrPrflP_");
		ScrollRectView = GameObject.Find("fcBsc").GetComponent<MYScrollRect>();

		ScrollRectView.onValueChanged.AddListener(OnScrollChanged);
		GameObject.Find(EmbeddedStringLoader.GetString(454870)).GetComponent<Toggle>().onValueChanged.AddListener(OnSoundToggled);
		GameObject.Find(EmbeddedStringLoader.GetString(454890)).GetComponent<Toggle>().onValueChanged.AddListener(OnMusicToggled);
		GameObject.Find(EmbeddedStringLoader.GetString(454909)).GetComponent<Toggle>().onValueChanged.AddListener(OnVibrationToggled);
		GameObject.Find(EmbeddedStringLoader.GetString(454796)).GetComponent<Toggle>().onValueChanged.AddListener(OnNotificationToggled);
		GameObject.Find("cfrh").GetComponent<Button>().onClick.AddListener(StartResetRoutine);
		GameObject.Find(EmbeddedStringLoader.GetString(454807)).GetComponent<ScrollRect>().enabled = false;

		configGO.transform.localScale = new Vector3(0f, 0f, 0f);
		configGO.GetComponent<Animator>().Play("canvasPopOut");

		// Vungle and DeepLinks are optional scene objects; when they are absent, vungleSc and
		// deepLk stay null.
		if (GameObject.Find("Vungle") != null)
			vungleSc = GameObject.Find("Vungle").GetComponent<VungleScript>();

		if (GameObject.Find("DeepLinks") != null) {
			deepLk = GameObject.Find("DeepLinks").GetComponent<UnityDeeplinks>();
		}

		// Waits one frame at a time until MusListController.IsLoaded reports ready. Everything below
		// depends on its data.
		while (!IsCatalogueLoaded) {
			IsCatalogueLoaded = MusListController.IsLoaded ();
			yield return null;
		}

		// These reads run only after loading finishes. ScrollIndex and the music toggle below both
		// come from the same PrefsStore key.
		RetryCount = PrefsStore.GetInt (EmbeddedStringLoader.GetString (442977));
		AdRetryCount = PrefsStore.GetInt (EmbeddedStringLoader.GetString (455500));
		ScrollIndex = PrefsStore.GetInt (EmbeddedStringLoader.GetString (445584));

		// Without storage permission, any nonzero AdRetryCount becomes 2; a stored 0 is left for
		// the block further down.
		if (!HasPermission && AdRetryCount != 0) {
			AdRetryCount = 2;
		}

		// Below 7, the trophy and settings buttons get the permission request and skip handlers;
		// from 7 up, ScoreGO is hidden instead.
		if (RetryCount < 7) { 
			TrophyGO.GetComponent<Button> ().onClick.AddListener (() => RequestStoragePermission ());
			SettingsPanelGO.GetComponent<Button> ().onClick.AddListener (() => SkipPermission ());	
		} else {
			ScoreGO.SetActive (false);
		}

		// Below RetryCount 10, or when nothing is stored, AdFailCount is 1 and the timestamp
		// resets to now. Otherwise an age over 23 whole hours gives 0, an age of 0 to 23 hours
		// gives 1, and a timestamp an hour or more in the future is overwritten and gives 0.
		// Example: stored 30 hours ago, 30 > 23, so 0.
		if (RetryCount < 10) {
			AdFailCount = 1;
			PrefsStore.SetString (EmbeddedStringLoader.GetString (456902), System.DateTime.UtcNow.ToString ());
		} else {
			CachedRankText = PrefsStore.GetString (EmbeddedStringLoader.GetString (456902));

			if (CachedRankText != string.Empty) {
				// An unparsable string leaves CacheTimestamp at DateTime.MinValue, which gives a
				// huge age and so 0. Because (int) truncates toward zero, a timestamp less than an
				// hour ahead still reads as 0 hours and counts as recent.
				System.DateTime.TryParse (CachedRankText, out CacheTimestamp);
				CacheAge = System.DateTime.UtcNow - CacheTimestamp;
			
				if ((int)CacheAge.TotalHours > 23) {
					AdFailCount = 0;
				} else if ((int)CacheAge.TotalHours > -1) {
					AdFailCount = 1; 
				} else {
					PrefsStore.SetString (EmbeddedStringLoader.GetString (456902), EmbeddedStringLoader.GetString (452058));
					AdFailCount = 0;
				}	
			}else{
				AdFailCount = 1;
				PrefsStore.SetString (EmbeddedStringLoader.GetString (456902), System.DateTime.UtcNow.ToString ());
			}
		}
		
		PrefsStore.SetInt (EmbeddedStringLoader.GetString (449295), AdFailCount);

		// RankPageIndex uses the same age rule as AdFailCount, applied to a separate timestamp
		// key.
		if (RetryCount < 10) {
			RankPageIndex = 1;
			PrefsStore.SetString (EmbeddedStringLoader.GetString (456941), System.DateTime.UtcNow.ToString ());
		} else {
			RankDataText = PrefsStore.GetString (EmbeddedStringLoader.GetString (456941));

			if (RankDataText != string.Empty) {
				System.DateTime.TryParse (RankDataText, out RankDataTimestamp);
				RankDataAge = System.DateTime.UtcNow - RankDataTimestamp;
			
				if ((int)RankDataAge.TotalHours > 23) {
					RankPageIndex = 0;
				} else if ((int)RankDataAge.TotalHours > -1) {
					RankPageIndex = 1; 
				} else {
					PrefsStore.SetString (EmbeddedStringLoader.GetString (456941), EmbeddedStringLoader.GetString (452058)); 
					RankPageIndex = 0;
				}		
			}else{
				RankPageIndex = 1;
				PrefsStore.SetString (EmbeddedStringLoader.GetString (456941), System.DateTime.UtcNow.ToString ());
			}
		}
		
		PrefsStore.SetInt (EmbeddedStringLoader.GetString (456928), RankPageIndex);

		// This applies only while AdRetryCount is still 0: a RetryCount above 7 fixes it at 1 with
		// storage permission or 2 without, and saves it.
		if (RetryCount > 7 && AdRetryCount == 0) {
			if (HasPermission) { 
				AdRetryCount = 1;
			} else {
				AdRetryCount = 2;
			}
			PrefsStore.SetInt (EmbeddedStringLoader.GetString (455500), AdRetryCount);
		}

		if (RetryCount < 13) {
			GameObject.Find (EmbeddedStringLoader.GetString (446144)).GetComponent<Button> ().interactable = false;
		}

		GameObject.Find (EmbeddedStringLoader.GetString (455535)).GetComponent<Animator> ().Play (EmbeddedStringLoader.GetString (449436));
		// The listeners were added earlier, so setting isOn here runs OnSoundToggled and the other
		// toggle handlers whenever the value actually changes.
		if (AdRetryCount == 2) {
			GameObject.Find (EmbeddedStringLoader.GetString (454870)).GetComponent<Toggle> ().isOn = false;
		}

		// A stored 1 turns music on. The vibration toggle below is inverted, with 1 turning it
		// off, and the notification toggle uses 1 for on.
		if (PrefsStore.GetInt (EmbeddedStringLoader.GetString (445584)) != 1) {
			GameObject.Find (EmbeddedStringLoader.GetString (454890)).GetComponent<Toggle> ().isOn = false;
		} else { 
			GameObject.Find (EmbeddedStringLoader.GetString (454890)).GetComponent<Toggle> ().isOn = true;
		}

		if (PrefsStore.GetInt (EmbeddedStringLoader.GetString (448780)) != 1) {
			GameObject.Find (EmbeddedStringLoader.GetString (454909)).GetComponent<Toggle> ().isOn = true;
		} else {
			GameObject.Find (EmbeddedStringLoader.GetString (454909)).GetComponent<Toggle> ().isOn = false;
		}
		
		if (PrefsStore.GetInt (EmbeddedStringLoader.GetString (448868)) != 1) {
			GameObject.Find (EmbeddedStringLoader.GetString (454796)).GetComponent<Toggle> ().isOn = false; 
		} else {
			GameObject.Find (EmbeddedStringLoader.GetString (454796)).GetComponent<Toggle> ().isOn = true;
		}

		// RetryCount is clamped to the row count: 12 with 8 rows gives 8. A RetryCount of 0 falls
		// back to 4, which is not clamped.
		if (RetryCount != 0) {
			if (RetryCount <= MusListController.GetRowCount()) { MusListIndex = RetryCount; 				} else {	MusListIndex = MusListController.GetRowCount();				}
		} else {
			MusListIndex = 4;
		}

		// Sized only after loading, because GetRowCount depends on the catalogue.
		MusObjects = new GameObject[MusListController.GetRowCount()];
		
		// Started without waiting, so Start carries on at once.
		StartCoroutine (ReloadRoutine (false, true));

		// The counter label is written only for a positive value; otherwise it keeps its scene
		// text.
		if(PrefsStore.GetInt(EmbeddedStringLoader.GetString (449828)) > 0){
			GameObject.Find (EmbeddedStringLoader.GetString (455679)).GetComponent<Text> ().text = string.Empty + PrefsStore.GetInt (EmbeddedStringLoader.GetString (449828));
		} 

		// Holds the reachability enum name, such as NotReachable.
		PendingText = Application.internetReachability.ToString ();
		// The two half-second waits place the AutoPlayTrackId read about 0.5 s after this point
		// and the CoinSyncer start about 1 s after it.
		yield return new WaitForSeconds (0.5f);

		AutoPlayTrackId = PlayerPrefs.GetInt (EmbeddedStringLoader.GetString (455490));
		yield return new WaitForSeconds (0.5f);

		StartCoroutine (CoinSyncer ());
	}
}
