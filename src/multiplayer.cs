/*
 * Runs a multiplayer lobby, room and voting screen on top of a shared socket component.
 * InitializeLobby wires the buttons and subscribes four socket events. Server traffic then arrives
 * through OnSocketMessage, mpListOnRoom, mpListOnChat and mpListOnline, which drive a small state
 * machine held in playerState, roomState and countdownAction, and slide three panels in and out.
 * One CountdownRoutine at a time, guarded by countdownRunning, shows a timer and sends a command
 * chosen by countdownAction when the timer runs out. A chosen track is found or downloaded by
 * FetchTrackRoutine, TrackDownloadRoutine and PrepareTrack, each reporting through
 * UpdateDownloadProgress, and StartSong later stores the track's settings and changes scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using DG.Tweening;

using System.Collections;
using System.Collections.Generic;

using System.Globalization;

public partial class multiplayer : MonoBehaviour {

	/// <summary>
	/// setLanguage puts one of these two sprites into the title image, depending on which of its
	/// two recognised language values it receives.
	/// </summary>
	public Sprite mpTitEN;
	public Sprite mpTitES;

	/// <summary>
	/// Found on a shared GameObject in InitializeLobby. Every outgoing command goes through its
	/// six-string SendCommand, and its four events feed the handlers below.
	/// </summary>
	socket SOCKIO;
	protected fadeUI clFade;

	/// <summary>
	/// mpRankJogs is cloned once per player number into the ranking list. mpChatJogs starts a new
	/// sender's block in chat, mpChatMJogs continues the same sender's block, and mpChatAJogs shows
	/// messages from the special sender number. mpRankFoto is the avatar shown when no texture
	/// could be loaded.
	/// </summary>
	public GameObject mpRankJogs;
	public GameObject mpChatJogs;
	public GameObject mpChatMJogs;
	public GameObject mpChatAJogs;
	public Texture mpRankFoto;

	/// <summary>
	/// SwitchToSection moves these three panels. currentSection remembers the panel it last showed,
	/// which other handlers use to hide "whatever is showing" before bringing in the room or lobby.
	/// </summary>
	GameObject lobbyPanel;
	GameObject roomPanel;
	GameObject gamePanel;
	GameObject currentSection;
	GameObject lobbyBackButton;
	GameObject roomBackButton;
	GameObject chatTabButton;
	GameObject rankTabButton;
	GameObject readyButton;
	GameObject waitPanel;
	GameObject progressPanel;
	Text waitText;
	Text countdownText;
	GameObject sendChatButton;
	/// <summary>
	/// Set by the connection event in OnSocketMessage. LeaveRoutine sends its leave command only
	/// while this is true, and mpListOnline reads it to decide whether a lost connection needs a
	/// status message.
	/// </summary>
	bool online = false;
	/// <summary>
	/// Chat grouping state. A message from the same sender as lastChatUser is dropped unless the
	/// clock has passed nextChatTime, which is set 0.5 s after each shown entry.
	/// </summary>
	float nextChatTime = 0f;
	string lastChatUser;
	/// <summary>
	/// CountdownRoutine shows this value and decrements it once per second. Callers set it to 30
	/// for joining and voting and to 55 for a download.
	/// </summary>
	int countdownSeconds = 0;
	/// <summary>
	/// Set when Vote sends a choice. At the end of a vote countdown, CountdownRoutine sends a
	/// default vote only while this is still false.
	/// </summary>
	bool voted = false;
	/// <summary>
	/// Guards a single CountdownRoutine. Callers change countdownSeconds and countdownAction, then
	/// start the coroutine only if none is running, so a loop that is already running simply picks
	/// up the new values on its next tick.
	/// </summary>
	bool countdownRunning = false;
	/// <summary>
	/// playerState is 0 after a round reset, 2 once vote options are armed, 3 when the track is
	/// ready, and 4 after StartSong. ApplyRoomPlayers also overwrites it with the server's status
	/// for this user. roomState holds the parsed room state: 0 and 1 are waiting phases, and 5
	/// selects its own wait text.
	/// </summary>
	int playerState = 0;
	int roomState = 0;
	GameObject chatInput;

	public GameObject gfSocketGO;
	/// <summary>
	/// True only when this instance created the socket object. InitializeLobby uses it to choose
	/// between staying in the lobby and going straight back to the room view.
	/// </summary>
	bool socketCreated = false;
	/// <summary>
	/// Stops SendReady from sending twice. ApplyRoomPlayers clears it on a round reset and whenever
	/// too few players are idle.
	/// </summary>
	bool readySent = false;
	/// <summary>
	/// True while room state 0 has too few idle players. In that state, "ready" chat events put a
	/// fixed text on the countdown label instead of the event's detail.
	/// </summary>
	bool waitingForPlayers = false;
	string userId;
	/// <summary>
	/// TrackDownloadRoutine checks this flag every frame while a request is pending and quits
	/// quietly once it is true. It starts true, and only FetchTrackRoutine clears it.
	/// </summary>
	bool downloadCancelled = true;
	/// <summary>
	/// Track table on the same GameObject, read with GetCell(row, column). Column 5 holds the track
	/// number that is matched against the chosen track id.
	/// </summary>
	musListX trackList;
	/// <summary>
	/// Device storage path with one substring removed. PrepareTrack builds local track folder paths
	/// from it.
	/// </summary>
	string dataPath;
	bool exiting = false;
	/// <summary>
	/// Row index into trackList chosen by FetchTrackRoutine. remoteTrack is set by PrepareTrack
	/// when no usable local folder exists but column 9 is filled; it makes StartSong copy columns 9
	/// to 16.
	/// </summary>
	int selectedTrack = 0;
	bool remoteTrack = false;
	/// <summary>
	/// Polled by FetchTrackRoutine until the table reports it has loaded. It is cleared again
	/// straight after, so the next fetch polls afresh.
	/// </summary>
	bool trackListLoaded = false;
	/// <summary>
	/// One slot per player number minus one. ApplyRoomPlayers fills slots with points, and -1 marks
	/// an empty slot that the rank sort skips.
	/// </summary>
	int[] scores;
	/// <summary>
	/// While the fifth vote button is visible, each options message at least one second after the
	/// previous counted one adds a tick. After more than five ticks the button is hidden, until a
	/// round reset in ApplyRoomPlayers turns it back on.
	/// </summary>
	int fifthOptionTicks = 0;
	float fifthOptionTime = 0f;
	GameObject fifthOption;
	/// <summary>
	/// chatTabShown makes only the first plain chat message flip to the chat tab. chatTabActive
	/// records which tab ShowChatTab or ShowRankTab last selected.
	/// </summary>
	bool chatTabShown = false;
	bool chatTabActive = false;
	/// <summary>
	/// RoomStatusRoutine sets this once a track has been chosen. Vote ignores clicks while it is
	/// set, and ApplyRoomPlayers clears it on a round reset.
	/// </summary>
	bool voteLocked = false;

	/// <summary>
	/// The AudioSource on this object plays the click sound for buttons.
	/// </summary>
	public GameObject audioSrc;

	/// <summary>
	/// InitializeLobby replaces this initial value with the value stored in PlayerPrefs. Each
	/// localised text compares it with two language keys and falls back to a third variant for
	/// anything else.
	/// </summary>
	string language = EmbeddedStringLoader.GetString(448258);
	/// <summary>
	/// Ten name colours, indexed by the chat sender number minus one, so sender numbers run from 1
	/// to 10. For example, sender "3" gets entry 2, the brown (0.53, 0.27, 0).
	/// </summary>
	Color[] playerColors = new Color[]{
		new Color(0f, 0.5f, 0f, 1f),
		new Color(0f, 0f, 1f, 1f),
		new Color(0.53f, 0.27f, 0f, 1f),
		new Color(1f, 0.44f, 0f, 1f),
		new Color(0.44f, 0f, 1f, 1f),
		new Color(0f, 0f, 0f, 1f),
		new Color(1f, 0f, 0f, 1f),
		new Color(0.63f, 0.56f, 0.32f, 1f),
		new Color(1f, 0f, 0.76f, 1f),
		new Color(0.23f, 0.23f, 0.23f, 1f)
	};
	/// <summary>
	/// Picks the command CountdownRoutine sends when the timer expires. An empty value makes the
	/// loop stop early and send nothing.
	/// </summary>
	string countdownAction = string.Empty;
	/// <summary>
	/// First entry of the joined room list. If it is still empty when a join countdown ends,
	/// CountdownRoutine copies SOCKIO.roomName instead.
	/// </summary>
	string roomName = string.Empty;
	/// <summary>
	/// Vote option ids by button index. An options message fills indices 0 to 3, Vote sends the
	/// entry for the clicked button, and RoomStatusRoutine compares entries with the chosen track
	/// to highlight the winner.
	/// </summary>
	string[] optionIds = new string[]{
		EmbeddedStringLoader.GetString(33487),
		EmbeddedStringLoader.GetString(33487),
		EmbeddedStringLoader.GetString(33487),
		EmbeddedStringLoader.GetString(33487),
		EmbeddedStringLoader.GetString(33487)
	};
	/// <summary>
	/// Base URL for every track file request in TrackDownloadRoutine.
	/// </summary>
	string serverUrl = EmbeddedStringLoader.GetString(448285);
	/// <summary>
	/// Invariant format, so track cells and info values parse the same way on every device culture;
	/// for example "1.5" reads as 1.5 even where the comma is the decimal mark.
	/// </summary>
	NumberFormatInfo numberFormat = CultureInfo.InvariantCulture.NumberFormat;
	/// <summary>
	/// Sent with each join command. InitializeLobby chooses between two values based on a stored
	/// preference.
	/// </summary>
	string roomFlag = EmbeddedStringLoader.GetString(41000);
	/// <summary>
	/// Sizes scores and the sort array, and seen gets one extra slot, because player numbers 1 to
	/// maxPlayers index seen directly.
	/// </summary>
	int maxPlayers = 10;

	/// <summary>
	/// Unity calls Start once before the first frame; all the setup lives in InitializeLobby.
	/// </summary>
	void Start(){
		InitializeLobby();
	}

	/// <summary>
	/// Keeps the screen awake and allows both landscape orientations before any UI work starts.
	/// </summary>
	void InitializeLobby(){
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Screen.autorotateToLandscapeLeft = true;
		Screen.autorotateToLandscapeRight = true;

		// The language must be read before setLanguage runs, because setLanguage rewrites the
		// static labels and later code compares the same field.
		language = PlayerPrefs.GetString(EmbeddedStringLoader.GetString(448009));
		setLanguage(language);

		if(PrefsStore.GetString(EmbeddedStringLoader.GetString(443965)) == EmbeddedStringLoader.GetString(443956)){
			roomFlag = EmbeddedStringLoader.GetString(33487);
		}else{
			roomFlag = EmbeddedStringLoader.GetString(41000);
		}

		// Puts every round flag back to its starting value, so reloading this scene begins with no
		// vote, countdown or download pending.
		online = false;
		nextChatTime = 0f;
		lastChatUser = string.Empty;
		countdownAction = string.Empty;
		countdownSeconds = 0;
		voted = false;
		countdownRunning = false;
		socketCreated = false;
		readySent = false;
		waitingForPlayers = false;
		downloadCancelled = true;
		selectedTrack = 0;
		trackListLoaded = false;
		playerState = 0;

		// Creating the socket GameObject Singleton
		if(GameObject.Find(EmbeddedStringLoader.GetString(448237)) == null){
			// Only when no object with that name exists is the prefab cloned; otherwise the
			// existing one is reused and socketCreated stays false.
			GameObject newSocketGo = Instantiate(gfSocketGO) as GameObject;
			newSocketGo.name = EmbeddedStringLoader.GetString(448237);
			socketCreated = true;
		}

		// Looked up by name again so that both branches end with the same component. Each listener
		// added here is removed in OnDestroy, so the socket stops calling into this object once it
		// is destroyed.
		SOCKIO = GameObject.Find(EmbeddedStringLoader.GetString(448237)).GetComponent<socket>();
		SOCKIO.mpOnMessage.AddListener(OnSocketMessage);
		SOCKIO.mpOnOnline.AddListener(mpListOnline);
		SOCKIO.mpOnChat.AddListener(mpListOnChat);
		SOCKIO.mpOnRoom.AddListener(mpListOnRoom);

		lobbyPanel = GameObject.Find(EmbeddedStringLoader.GetString(454460));
		roomPanel = GameObject.Find(EmbeddedStringLoader.GetString(454458));
		gamePanel = GameObject.Find(EmbeddedStringLoader.GetString(454605));

		lobbyBackButton = GameObject.Find(EmbeddedStringLoader.GetString(454592));
		// Both back buttons start LeaveRoutine, whose exiting flag makes a second click only play
		// the sound.
		lobbyBackButton.GetComponent<Button>().onClick.AddListener(() => {StartCoroutine(LeaveRoutine());});
		roomBackButton = GameObject.Find(EmbeddedStringLoader.GetString(454616));
		roomBackButton.GetComponent<Button>().onClick.AddListener(() => {StartCoroutine(LeaveRoutine());});
		chatTabButton = GameObject.Find(EmbeddedStringLoader.GetString(454615));
		chatTabButton.GetComponent<Button>().onClick.AddListener(() => {ShowChatTab(true);});
		rankTabButton = GameObject.Find(EmbeddedStringLoader.GetString(448153));
		rankTabButton.GetComponent<Button>().onClick.AddListener(() => {ShowRankTab();});
		readyButton = GameObject.Find(EmbeddedStringLoader.GetString(454634));
		readyButton.GetComponent<Button>().onClick.AddListener(() => {SendReady();});
		// The ready and send buttons stay hidden until ApplyRoomPlayers or chat typing brings them
		// back.
		readyButton.SetActive(false);
		sendChatButton = GameObject.Find(EmbeddedStringLoader.GetString(454627));
		sendChatButton.SetActive(false);

		// The five vote buttons map to optionIds indices 0 to 4. The last button is also kept as
		// fifthOption below, so it can be hidden and restored.
		GameObject.Find(EmbeddedStringLoader.GetString(454646)).GetComponent<Button>().onClick.AddListener(() => {Vote(0);});
		GameObject.Find(EmbeddedStringLoader.GetString(454542)).GetComponent<Button>().onClick.AddListener(() => {Vote(1);});
		GameObject.Find(EmbeddedStringLoader.GetString(454534)).GetComponent<Button>().onClick.AddListener(() => {Vote(2);});
		GameObject.Find(EmbeddedStringLoader.GetString(454558)).GetComponent<Button>().onClick.AddListener(() => {Vote(3);});
		GameObject.Find(EmbeddedStringLoader.GetString(454550)).GetComponent<Button>().onClick.AddListener(() => {Vote(4);});

		waitPanel = GameObject.Find(EmbeddedStringLoader.GetString(454780));
		progressPanel = GameObject.Find(EmbeddedStringLoader.GetString(454574));
		chatInput = GameObject.Find(EmbeddedStringLoader.GetString(454560));
		waitText = GameObject.Find(EmbeddedStringLoader.GetString(454582)).GetComponent<Text>();
		countdownText = GameObject.Find(EmbeddedStringLoader.GetString(454219)).GetComponent<Text>();
		// The download progress panel stays hidden until a ready count or a chosen track arrives.
		progressPanel.SetActive(false);
		fifthOption = GameObject.Find(EmbeddedStringLoader.GetString(454550));

		// Finishing an edit submits the text. Every change goes to OnChatEdit, which watches for a
		// marker string and toggles the send button.
		chatInput.GetComponent<InputField>().onEndEdit.AddListener((string text) => {SubmitChat(chatInput.GetComponent<InputField>());});
		chatInput.GetComponent<InputField>().onValueChange.AddListener((string text) => {OnChatEdit(chatInput.GetComponent<InputField>());});

		clFade = base.GetComponent<fadeUI>();

		trackList = base.GetComponent<musListX>();

		// Local track folders in PrepareTrack are built on this trimmed storage path.
		dataPath = DeviceInfo.GetStoragePath();
		dataPath = dataPath.Replace(EmbeddedStringLoader.GetString(443443), string.Empty);

		// With a freshly created socket the lobby stays in place and the other panels snap off
		// screen. With a reused socket, EnterRoom is called with an empty mode.
		if(socketCreated){
			SwitchToSection(roomPanel, false, false);
			SwitchToSection(gamePanel, false, false);
		}else{
			EnterRoom(string.Empty);
		}
		// ApplyRoomPlayers compares each player entry against this stored id to find this user's
		// own status.
		userId = PrefsStore.GetString(EmbeddedStringLoader.GetString(448248));
		// Allocated after maxPlayers is known, and refilled with -1 on every room update.
		scores = new int[maxPlayers];
	}

	/// <summary>
	/// When mode equals the special key, the panels slide with animation and no command is sent;
	/// ApplyRoomPlayers uses this form. Any other mode sends a room request first and then moves
	/// the panels at once.
	/// </summary>
	void EnterRoom(string mode){
		if(mode != EmbeddedStringLoader.GetString(454228)){
			SOCKIO.SendCommand(EmbeddedStringLoader.GetString(442598), EmbeddedStringLoader.GetString(40996), string.Empty, string.Empty, string.Empty, string.Empty);
			SwitchToSection(lobbyPanel, false, false);
			SwitchToSection(roomPanel, true, false);
			SwitchToSection(gamePanel, false, false);
		}else{
			SwitchToSection(lobbyPanel, false, true);
			SwitchToSection(roomPanel, true, true);
			SwitchToSection(gamePanel, false, true);
		}
		// Points countdownText back at the room label, because a vote round retargets it to the
		// game panel's label.
		countdownText = GameObject.Find(EmbeddedStringLoader.GetString(454219)).GetComponent<Text>();
	}

	/// <summary>
	/// The click sound plays even when the call is ignored. The first call swaps the ready button
	/// for the wait panel with localised text, and only then sends the ready command.
	/// </summary>
	void SendReady(){
		AudioSource clickSound = audioSrc.audio;
		clickSound.Play();
		if(readySent){
			return;
		}
		readySent = true;
		readyButton.SetActive(false);
		progressPanel.SetActive(false);
		waitPanel.SetActive(true);
		if(language == EmbeddedStringLoader.GetString(448258)){
			waitText.text = EmbeddedStringLoader.GetString(454224);
		}else if(language == EmbeddedStringLoader.GetString(449926)){
			waitText.text = EmbeddedStringLoader.GetString(454261);
		}else{
			waitText.text = EmbeddedStringLoader.GetString(454170);
		}
		SOCKIO.SendCommand(EmbeddedStringLoader.GetString(442598), EmbeddedStringLoader.GetString(46560), string.Empty, string.Empty, string.Empty, string.Empty);
	}

	/// <summary>
	/// exiting makes the routine run only once. The half-second pause lets the leave command go out
	/// before the socket object is destroyed, and setting downloadCancelled stops any running track
	/// download before the scene fades to another level.
	/// </summary>
	IEnumerator LeaveRoutine(){
		AudioSource clickSound = audioSrc.audio;
		clickSound.Play();
		if(exiting){
			yield break;
		}
		exiting = true;
		if(online){
			SOCKIO.SendCommand(EmbeddedStringLoader.GetString(442405), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
		}
		yield return new WaitForSeconds(0.5f);
		Destroy(GameObject.Find(EmbeddedStringLoader.GetString(448237)));
		downloadCancelled = true;
		clFade.FadeToLevel(EmbeddedStringLoader.GetString(449248));
	}

	/// <summary>
	/// Highlights the chat button, dims the ranking button and tweens the shared panel to x = -188
	/// over 0.4 s. playSound is false when an incoming message triggers the switch.
	/// </summary>
	void ShowChatTab(bool playSound){
		if(playSound){
			audioSrc.audio.Play();
		}
		chatTabActive = true;
		chatTabButton.GetComponent<Image>().color = new Color(0.3f, 0.3f, 0.3f, 0.7f);
		rankTabButton.GetComponent<Image>().color = new Color(0f, 0f, 0f, 0.7f);
		// The getter and setter look the panel up by name on every tween step instead of holding a
		// reference to it.
		DOTween.To(() => GameObject.Find(EmbeddedStringLoader.GetString(399807)).GetComponent<RectTransform>().anchoredPosition,
			x => GameObject.Find(EmbeddedStringLoader.GetString(399807)).GetComponent<RectTransform>().anchoredPosition = x,
			new Vector2(-188f, 0f), 0.4f);
	}

	/// <summary>
	/// Mirror of ShowChatTab: it highlights the ranking button and tweens the same panel to x =
	/// +188.
	/// </summary>
	void ShowRankTab(){
		AudioSource clickSound = audioSrc.audio;
		clickSound.Play();
		chatTabActive = false;
		rankTabButton.GetComponent<Image>().color = new Color(0.3f, 0.3f, 0.3f, 0.7f);
		chatTabButton.GetComponent<Image>().color = new Color(0f, 0f, 0f, 0.7f);
		DOTween.To(() => GameObject.Find(EmbeddedStringLoader.GetString(399807)).GetComponent<RectTransform>().anchoredPosition,
			x => GameObject.Find(EmbeddedStringLoader.GetString(399807)).GetComponent<RectTransform>().anchoredPosition = x,
			new Vector2(188f, 0f), 0.4f);
	}

	/// <summary>
	/// Each unlocked click sends the id stored for that button, so a player can send several times.
	/// Setting voted stops CountdownRoutine from sending its default choice.
	/// </summary>
	void Vote(int option){
		if(voteLocked){
			return;
		}
		audioSrc.audio.Play();
		SOCKIO.SendCommand(EmbeddedStringLoader.GetString(442598), EmbeddedStringLoader.GetString(41000), optionIds[option], string.Empty, string.Empty, string.Empty);
		voted = true;
	}

	/// <summary>
	/// Called in two ways. A non-empty mpEvent is a connection event that only updates the status
	/// label. An empty mpEvent carries a dictionary payload whose type and subtype fields choose
	/// among the branches below.
	/// </summary>
	public void OnSocketMessage(object obj, string mpEvent){
		if(mpEvent != string.Empty){
			// Only the two recognised events change the label; any other non-empty event just
			// returns.
			Text statusText = GameObject.Find(EmbeddedStringLoader.GetString(454199)).GetComponent<Text>();
			if(mpEvent == EmbeddedStringLoader.GetString(454205)){
				online = true;
				if(language == EmbeddedStringLoader.GetString(448258)){
					statusText.text = EmbeddedStringLoader.GetString(454343);
				}else if(language == EmbeddedStringLoader.GetString(449926)){
					statusText.text = EmbeddedStringLoader.GetString(454381);
				}else{
					statusText.text = EmbeddedStringLoader.GetString(454394);
				}
			}else if(mpEvent == EmbeddedStringLoader.GetString(442426)){
				if(language == EmbeddedStringLoader.GetString(448258)){
					statusText.text = EmbeddedStringLoader.GetString(454300);
				}else if(language == EmbeddedStringLoader.GetString(449926)){
					statusText.text = EmbeddedStringLoader.GetString(454326);
				}else{
					statusText.text = EmbeddedStringLoader.GetString(397670);
				}
			}
			return;
		}

		// Anything that is not a dictionary, or has no type field, is dropped without any effect.
		if(!(obj is Dictionary<string, object>)){
			return;
		}
		Dictionary<string, object> mpEntry = obj as Dictionary<string, object>;
		if(!mpEntry.ContainsKey(EmbeddedStringLoader.GetString(442603))){
			return;
		}

		// This message type carries a result field. The first value shows a status text and sends
		// the join command with a stored preference and roomFlag. Three other values each show
		// their own text and then send the leave command.
		if(mpEntry[EmbeddedStringLoader.GetString(442603)].ToString() == EmbeddedStringLoader.GetString(397584)){
			Text statusText = GameObject.Find(EmbeddedStringLoader.GetString(454199)).GetComponent<Text>();
			string mpResult = mpEntry[EmbeddedStringLoader.GetString(442426)].ToString();
			if(mpResult == EmbeddedStringLoader.GetString(33487)){
				if(language == EmbeddedStringLoader.GetString(448258)){
					statusText.text = EmbeddedStringLoader.GetString(397608);
				}else if(language == EmbeddedStringLoader.GetString(449926)){
					statusText.text = EmbeddedStringLoader.GetString(397768);
				}else{
					statusText.text = EmbeddedStringLoader.GetString(397800);
				}
				SOCKIO.SendCommand(EmbeddedStringLoader.GetString(397705), string.Empty, EmbeddedStringLoader.GetString(33487), PrefsStore.GetString(EmbeddedStringLoader.GetString(448733)), roomFlag, string.Empty);
			}else{
				if(mpResult == EmbeddedStringLoader.GetString(41000)){
					if(language == EmbeddedStringLoader.GetString(448258)){
						statusText.text = EmbeddedStringLoader.GetString(397696);
					}else if(language == EmbeddedStringLoader.GetString(449926)){
						statusText.text = EmbeddedStringLoader.GetString(397752);
					}else{
						statusText.text = EmbeddedStringLoader.GetString(397396);
					}
				}else if(mpResult == EmbeddedStringLoader.GetString(41002)){
					if(language == EmbeddedStringLoader.GetString(448258)){
						statusText.text = EmbeddedStringLoader.GetString(397426);
					}else if(language == EmbeddedStringLoader.GetString(449926)){
						statusText.text = EmbeddedStringLoader.GetString(397351);
					}else{
						statusText.text = EmbeddedStringLoader.GetString(397530);
					}
				}else if(mpResult == EmbeddedStringLoader.GetString(40996)){
					if(language == EmbeddedStringLoader.GetString(448258)){
						statusText.text = EmbeddedStringLoader.GetString(397554);
					}else if(language == EmbeddedStringLoader.GetString(449926)){
						statusText.text = EmbeddedStringLoader.GetString(397473);
					}else{
						statusText.text = EmbeddedStringLoader.GetString(398167);
					}
				}
				// This also runs for a result that matches none of the three values, in which case
				// the label keeps its previous text.
				SOCKIO.SendCommand(EmbeddedStringLoader.GetString(442405), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
			}
		}

		// Every branch below needs the type that carries a subtype field; any other type stops
		// here.
		if(mpEntry[EmbeddedStringLoader.GetString(442603)].ToString() != EmbeddedStringLoader.GetString(442598)){
			return;
		}

		// Traced: a message whose options field equals the marker value only sets playerState to
		// 2. A later message with real options then passes the outer test because playerState is
		// 2, and opens the game panel. A real options message while playerState is not 2 is
		// ignored.
		if(mpEntry[EmbeddedStringLoader.GetString(36678)].ToString() == EmbeddedStringLoader.GetString(41000)){
			if(mpEntry[EmbeddedStringLoader.GetString(447623)].ToString() == EmbeddedStringLoader.GetString(33487) || playerState == 2){
				if(mpEntry[EmbeddedStringLoader.GetString(447623)].ToString() != EmbeddedStringLoader.GetString(33487)){
					SwitchToSection(roomPanel, false, true);
					SwitchToSection(gamePanel, true, true);
					// The timer is retargeted to the game panel's label for a 30 s vote. When it
					// expires, CountdownRoutine sends a default vote unless Vote has already run.
					countdownText = GameObject.Find(EmbeddedStringLoader.GetString(398203)).GetComponent<Text>();
					countdownSeconds = 30;
					countdownAction = EmbeddedStringLoader.GetString(398084);
					voted = false;
					if(!countdownRunning){
						countdownRunning = true;
						StartCoroutine(CountdownRoutine());
					}
					// At least four options are needed. Buttons 0 to 3 get their two labels, their
					// vote count is cleared, and their id is copied into optionIds. Extra entries
					// beyond four are not read here.
					if(mpEntry[EmbeddedStringLoader.GetString(447623)] is List<object>){
						List<object> mpOptions = mpEntry[EmbeddedStringLoader.GetString(447623)] as List<object>;
						if(mpOptions.Count > 3){
							for(int mpI = 0; mpI < 4; mpI++){
								Dictionary<string, object> mpOption = (Dictionary<string, object>)mpOptions[mpI];
								GameObject.Find(EmbeddedStringLoader.GetString(398111) + mpI + EmbeddedStringLoader.GetString(398102)).GetComponent<Text>().text = mpOption[EmbeddedStringLoader.GetString(398126)].ToString();
								GameObject.Find(EmbeddedStringLoader.GetString(398111) + mpI + EmbeddedStringLoader.GetString(398118)).GetComponent<Text>().text = mpOption[EmbeddedStringLoader.GetString(456239)].ToString();
								GameObject.Find(EmbeddedStringLoader.GetString(398111) + mpI + EmbeddedStringLoader.GetString(398141)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(33487);
								optionIds[mpI] = mpOption[EmbeddedStringLoader.GetString(443053)].ToString();
							}
							// While the fifth button is visible, its label is blanked and a tick
							// is counted at most once per second of real time. The sixth tick
							// hides the button.
							if(fifthOption.activeSelf){
								GameObject.Find(EmbeddedStringLoader.GetString(398133)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(33487);
								if(fifthOptionTime + 1f < Time.realtimeSinceStartup){
									fifthOptionTicks++;
									fifthOptionTime = Time.realtimeSinceStartup;
								}
							}
							if(fifthOptionTicks > 5){
								fifthOption.SetActive(false);
							}
						}
					}
				}
				// Set in both outer cases, which is how the marker message arms the next options
				// message.
				playerState = 2;
			}
		}

		// Accepted only while this player is voting or already has the track (playerState 2 or 3).
		// A sub-field picks between the chosen track, which starts RoomStatusRoutine, and a ready
		// count.
		if(mpEntry[EmbeddedStringLoader.GetString(36678)].ToString() == EmbeddedStringLoader.GetString(41002)){
			if(playerState == 2 || playerState == 3){
				if(mpEntry[EmbeddedStringLoader.GetString(7497)].ToString() == EmbeddedStringLoader.GetString(33487)){
					if(mpEntry.ContainsKey(EmbeddedStringLoader.GetString(442509)) && mpEntry.ContainsKey(EmbeddedStringLoader.GetString(447623))){
						StartCoroutine(RoomStatusRoutine(mpEntry[EmbeddedStringLoader.GetString(442509)].ToString(), mpEntry[EmbeddedStringLoader.GetString(447623)].ToString()));
					}
				}else if(mpEntry[EmbeddedStringLoader.GetString(7497)].ToString() == EmbeddedStringLoader.GetString(46560) && mpEntry.ContainsKey(EmbeddedStringLoader.GetString(442509)) && mpEntry.ContainsKey(EmbeddedStringLoader.GetString(442506))){
					readyButton.SetActive(false);
					waitPanel.SetActive(false);
					progressPanel.SetActive(true);
					if(currentSection != roomPanel){
						SwitchToSection(currentSection, false, true);
						SwitchToSection(roomPanel, true, true);
					}
					// The text has three forms: a fallback when the remaining count does not
					// parse, a "count between two strings" form above 1, and a singular form for 1
					// or less.
					Text readyCountText = GameObject.Find(EmbeddedStringLoader.GetString(398276)).GetComponent<Text>();
					int mpRemaining;
					if(!int.TryParse(mpEntry[EmbeddedStringLoader.GetString(442509)].ToString(), out mpRemaining)){
						if(language == EmbeddedStringLoader.GetString(448258)){
							readyCountText.text = EmbeddedStringLoader.GetString(442524);
						}else if(language == EmbeddedStringLoader.GetString(449926)){
							readyCountText.text = EmbeddedStringLoader.GetString(398299);
						}else{
							readyCountText.text = EmbeddedStringLoader.GetString(398311);
						}
					}else if(mpRemaining > 1){
						if(language == EmbeddedStringLoader.GetString(448258)){
							readyCountText.text = EmbeddedStringLoader.GetString(442536) + mpRemaining + EmbeddedStringLoader.GetString(442531);
						}else if(language == EmbeddedStringLoader.GetString(449926)){
							readyCountText.text = EmbeddedStringLoader.GetString(398323) + mpRemaining + EmbeddedStringLoader.GetString(398208);
						}else{
							readyCountText.text = EmbeddedStringLoader.GetString(398235) + mpRemaining + EmbeddedStringLoader.GetString(398248);
						}
					}else if(language == EmbeddedStringLoader.GetString(448258)){
						readyCountText.text = EmbeddedStringLoader.GetString(442550);
					}else if(language == EmbeddedStringLoader.GetString(449926)){
						readyCountText.text = EmbeddedStringLoader.GetString(398241);
					}else{
						readyCountText.text = EmbeddedStringLoader.GetString(397903);
					}
					// If the total does not parse, the bar shrinks to a 2-pixel stub at the left
					// end.
					RectTransform readyBar = GameObject.Find(EmbeddedStringLoader.GetString(397908)).GetComponent<RectTransform>();
					int mpTotal;
					if(!int.TryParse(mpEntry[EmbeddedStringLoader.GetString(442506)].ToString(), out mpTotal)){
						readyBar.anchoredPosition = new Vector2(-79f, 0f);
						readyBar.sizeDelta = new Vector2(2f, 18f);
					}else{
						// Integer arithmetic on a 160-pixel bar whose left edge stays at -80. With
						// total 4 and remaining 1: 3*100/4 = 75, 75*160/100 = 120 wide, and x =
						// (120-160)/2 = -20. A remaining count that failed to parse is 0, which
						// fills the bar.
						readyBar.anchoredPosition = new Vector2(((mpTotal - mpRemaining) * 100 / mpTotal * 160 / 100 - 160) / 2, 0f);
						readyBar.sizeDelta = new Vector2((mpTotal - mpRemaining) * 100 / mpTotal * 160 / 100, 18f);
					}
				}
			}
		}

		// The last subtype starts the round. With the track ready (playerState 3), it stops the
		// countdown, calls StartSong and moves to state 4; in any other state the track is given
		// up.
		if(mpEntry[EmbeddedStringLoader.GetString(36678)].ToString() != EmbeddedStringLoader.GetString(40996)){
			return;
		}
		if(playerState == 3){
			countdownRunning = false;
			voted = false;
			countdownAction = string.Empty;
			StartSong();
			playerState = 4;
		}else{
			StartCoroutine(RetryRoutine());
		}
	}

	/// <summary>
	/// Clearing countdownAction makes the running countdown quit on its next one-second check, well
	/// inside the 2.5 s pause. The pause keeps the winning option highlighted, after which the room
	/// panel returns with a 55 s download countdown.
	/// </summary>
	IEnumerator RoomStatusRoutine(string remaining, string trackId){
		countdownRunning = false;
		voted = false;
		countdownAction = string.Empty;
		voteLocked = true;
		// Each option whose id equals the chosen track turns red.
		for(int mpI = 0; mpI < optionIds.Length; mpI++){
			if(optionIds[mpI] == trackId){
				GameObject.Find(EmbeddedStringLoader.GetString(398111) + mpI).GetComponent<Image>().color = new Color(1f, 0f, 0f, 0.78f);
			}
		}
		// After the wait, the same panel swap as the ready-count case runs.
		yield return new WaitForSeconds(2.5f);

		readyButton.SetActive(false);
		waitPanel.SetActive(false);
		progressPanel.SetActive(true);
		if(currentSection != roomPanel){
			SwitchToSection(currentSection, false, true);
			SwitchToSection(roomPanel, true, true);
		}
		voted = false;
		countdownText = GameObject.Find(EmbeddedStringLoader.GetString(454219)).GetComponent<Text>();
		// If this 55 s timer runs out before the track is ready, CountdownRoutine cancels the
		// download and reports that to the server.
		countdownSeconds = 55;
		countdownAction = EmbeddedStringLoader.GetString(442616);
		if(!countdownRunning){
			countdownRunning = true;
			StartCoroutine(CountdownRoutine());
		}
		Text readyCountText = GameObject.Find(EmbeddedStringLoader.GetString(398276)).GetComponent<Text>();
		int mpRemaining;
		if(!int.TryParse(remaining, out mpRemaining)){
			if(language == EmbeddedStringLoader.GetString(448258)){
				readyCountText.text = EmbeddedStringLoader.GetString(442524);
			}else if(language == EmbeddedStringLoader.GetString(449926)){
				readyCountText.text = EmbeddedStringLoader.GetString(398299);
			}else{
				readyCountText.text = EmbeddedStringLoader.GetString(398311);
			}
		}else if(mpRemaining > 1){
			if(language == EmbeddedStringLoader.GetString(448258)){
				readyCountText.text = EmbeddedStringLoader.GetString(442536) + mpRemaining + EmbeddedStringLoader.GetString(442531);
			}else if(language == EmbeddedStringLoader.GetString(449926)){
				readyCountText.text = EmbeddedStringLoader.GetString(398323) + mpRemaining + EmbeddedStringLoader.GetString(398208);
			}else{
				readyCountText.text = EmbeddedStringLoader.GetString(398235) + mpRemaining + EmbeddedStringLoader.GetString(398248);
			}
		}else if(language == EmbeddedStringLoader.GetString(448258)){
			readyCountText.text = EmbeddedStringLoader.GetString(442550);
		}else if(language == EmbeddedStringLoader.GetString(449926)){
			readyCountText.text = EmbeddedStringLoader.GetString(398241);
		}else{
			readyCountText.text = EmbeddedStringLoader.GetString(397903);
		}
		// Both bars, the ready bar and the download bar, restart as a 2-pixel stub at x = -79.
		GameObject.Find(EmbeddedStringLoader.GetString(397908)).GetComponent<RectTransform>().anchoredPosition = new Vector2(-79f, 0f);
		GameObject.Find(EmbeddedStringLoader.GetString(397908)).GetComponent<RectTransform>().sizeDelta = new Vector2(2f, 18f);
		GameObject.Find(EmbeddedStringLoader.GetString(399098)).GetComponent<RectTransform>().anchoredPosition = new Vector2(-79f, 0f);
		GameObject.Find(EmbeddedStringLoader.GetString(399098)).GetComponent<RectTransform>().sizeDelta = new Vector2(2f, 18f);

		// A track id that is not a number ends the routine with the countdown still running.
		int mpTrack;
		if(!int.TryParse(trackId, out mpTrack)){
			yield break;
		}
		// The two stored values are zeroed, so PrepareTrack or StartSong sets them fresh for this
		// track.
		PrefsStore.SetFloat(EmbeddedStringLoader.GetString(449342), 0f);
		PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443577), 0f);
		// The id picks the download kind: for example, 999 uses kind 1 and 1000 uses kind 2.
		if(mpTrack < 1000){
			StartCoroutine(FetchTrackRoutine(mpTrack, 1));
		}else{
			StartCoroutine(FetchTrackRoutine(mpTrack, 2));
		}
	}

	/// <summary>
	/// Reacts only to a loss of connection. Nothing happens if the player was never online and the
	/// lobby is already on screen.
	/// </summary>
	void mpListOnline(bool mpAvailable){
		if(mpAvailable){
			return;
		}
		// When connected before, or when away from the lobby, it shows the disconnected text and
		// slides back to the lobby if another panel is showing.
		if(online || currentSection != lobbyPanel){
			Text statusText = GameObject.Find(EmbeddedStringLoader.GetString(454199)).GetComponent<Text>();
			if(language == EmbeddedStringLoader.GetString(448258)){
				statusText.text = EmbeddedStringLoader.GetString(454300);
			}else if(language == EmbeddedStringLoader.GetString(449926)){
				statusText.text = EmbeddedStringLoader.GetString(454326);
			}else{
				statusText.text = EmbeddedStringLoader.GetString(397670);
			}
			// currentSection is read before SwitchToSection changes it, so the panel that is
			// hidden is the one that was showing.
			if(currentSection != lobbyPanel){
				SwitchToSection(currentSection, false, true);
				SwitchToSection(lobbyPanel, true, true);
			}
		}
	}

	/// <summary>
	/// Chat entries need three keys: sender number, name and body. A dictionary body is a system
	/// event, and any other body is shown as plain text. Nothing is displayed if mpMsgSnd is still
	/// empty at the end.
	/// </summary>
	void mpListOnChat(object chat){
		string mpNumSnd = string.Empty;
		string mpNameSnd = string.Empty;
		string mpMsgSnd = string.Empty;
		string mpType = string.Empty;
		string mpDetail = string.Empty;
		string mpFlag = string.Empty;
		string mpVotes = string.Empty;

		Dictionary<string, object> chatEntry = chat as Dictionary<string, object>;
		// If any of the three keys is missing, mpMsgSnd stays empty and the method returns below.
		if(chatEntry.ContainsKey(EmbeddedStringLoader.GetString(41516)) && chatEntry.ContainsKey(EmbeddedStringLoader.GetString(397924)) && chatEntry.ContainsKey(EmbeddedStringLoader.GetString(397927))){
			mpNumSnd = chatEntry[EmbeddedStringLoader.GetString(41516)].ToString();
			mpNameSnd = chatEntry[EmbeddedStringLoader.GetString(397924)].ToString();
			// The event fields are optional. A missing field leaves its string empty, and later
			// comparisons treat it as empty.
			if(chatEntry[EmbeddedStringLoader.GetString(397927)] is Dictionary<string, object>){
				Dictionary<string, object> chatEvent = chatEntry[EmbeddedStringLoader.GetString(397927)] as Dictionary<string, object>;
				if(chatEvent.ContainsKey(EmbeddedStringLoader.GetString(36678))){
					mpType = chatEvent[EmbeddedStringLoader.GetString(36678)].ToString();
				}
				if(chatEvent.ContainsKey(EmbeddedStringLoader.GetString(397923))){
					mpDetail = chatEvent[EmbeddedStringLoader.GetString(397923)].ToString();
				}
				if(chatEvent.ContainsKey(EmbeddedStringLoader.GetString(397945))){
					mpFlag = chatEvent[EmbeddedStringLoader.GetString(397945)].ToString();
				}
				if(chatEvent.ContainsKey(EmbeddedStringLoader.GetString(100942))){
					mpVotes = chatEvent[EmbeddedStringLoader.GetString(100942)].ToString();
				}
				// A "ready" event builds "name + suffix" from the flag and the language. When not
				// waiting for players, a non-empty detail goes into the countdown label between
				// two localised strings.
				if(mpType == EmbeddedStringLoader.GetString(46560)){
					if(mpFlag == EmbeddedStringLoader.GetString(33487)){
						if(language == EmbeddedStringLoader.GetString(448258)){
							mpMsgSnd = mpNameSnd + EmbeddedStringLoader.GetString(397942);
						}else if(language == EmbeddedStringLoader.GetString(449926)){
							mpMsgSnd = mpNameSnd + EmbeddedStringLoader.GetString(397825);
						}else{
							mpMsgSnd = mpNameSnd + EmbeddedStringLoader.GetString(397869);
						}
					}else if(language == EmbeddedStringLoader.GetString(448258)){
						mpMsgSnd = mpNameSnd + EmbeddedStringLoader.GetString(397880);
					}else if(language == EmbeddedStringLoader.GetString(449926)){
						mpMsgSnd = mpNameSnd + EmbeddedStringLoader.GetString(398031);
					}else{
						mpMsgSnd = mpNameSnd + EmbeddedStringLoader.GetString(398043);
					}
					// While waitingForPlayers is set, the countdown label gets a fixed text
					// instead.
					if(!waitingForPlayers){
						if(mpDetail != EmbeddedStringLoader.GetString(33487)){
							if(language == EmbeddedStringLoader.GetString(448258)){
								countdownText.text = EmbeddedStringLoader.GetString(398059) + mpDetail + EmbeddedStringLoader.GetString(398077);
							}else if(language == EmbeddedStringLoader.GetString(449926)){
								countdownText.text = EmbeddedStringLoader.GetString(397964) + mpDetail + EmbeddedStringLoader.GetString(398077);
							}else{
								countdownText.text = mpDetail + EmbeddedStringLoader.GetString(397956);
							}
						}
					}else{
						countdownText.text = EmbeddedStringLoader.GetString(397972);
					}
				}
				// Vote counts are applied only while this player is voting. The list is read for
				// indices 0 to 3, and index 4 is read only while the fifth button is visible, so a
				// four-entry list works once that button has been hidden.
				if(mpType == EmbeddedStringLoader.GetString(41000) && playerState == 2 && mpVotes != EmbeddedStringLoader.GetString(33487)){
					List<object> mpVoteList = chatEvent[EmbeddedStringLoader.GetString(100942)] as List<object>;
					for(int mpI = 0; mpI < 5; mpI++){
						if(mpI < 4){
							GameObject.Find(EmbeddedStringLoader.GetString(398111) + mpI + EmbeddedStringLoader.GetString(398141)).GetComponent<Text>().text = mpVoteList[mpI].ToString();
						}else if(fifthOption.activeSelf){
							GameObject.Find(EmbeddedStringLoader.GetString(398111) + mpI + EmbeddedStringLoader.GetString(398141)).GetComponent<Text>().text = mpVoteList[mpI].ToString();
						}
					}
				}
			}else{
				// The first plain message switches to the chat tab without a click sound, and
				// later ones leave the tab alone.
				if(!chatTabShown){
					chatTabShown = true;
					ShowChatTab(false);
				}
				mpMsgSnd = chatEntry[EmbeddedStringLoader.GetString(397927)].ToString();
			}
		}

		// Events that build no message, such as a vote-count update, end here.
		if(mpMsgSnd == string.Empty){
			return;
		}
		// Auto-scroll happens only when the view is near the bottom (below 0.1) or at exactly 1,
		// so a reader who has scrolled up is not pulled down.
		bool scrollDown = false;
		ScrollRect chatScroll = GameObject.Find(EmbeddedStringLoader.GetString(397968)).GetComponent<ScrollRect>();
		if(chatScroll.verticalNormalizedPosition < 0.1f || chatScroll.verticalNormalizedPosition == 1f){
			scrollDown = true;
		}
		// The special sender number gets the nameless announcement prefab, which is not throttled.
		if(mpNumSnd != EmbeddedStringLoader.GetString(454228)){
			// A new sender always gets a header entry. For the same sender, if lines arrive at t =
			// 10.0 and t = 10.3, the second is dropped because nextChatTime is 10.5; a line at t =
			// 10.6 is added as a continuation.
			if(lastChatUser == mpNumSnd && nextChatTime < Time.realtimeSinceStartup || lastChatUser != mpNumSnd){
				GameObject mpInstance;
				if(lastChatUser != mpNumSnd){
					mpInstance = Instantiate(mpChatJogs) as GameObject;
				}else{
					mpInstance = Instantiate(mpChatMJogs) as GameObject;
				}
				// The prefab's local scale is saved before SetParent, which keeps world scale by
				// default, and restored afterwards so the entry keeps its prefab size under the
				// chat container.
				Vector3 mpScale = mpInstance.transform.localScale;
				mpInstance.transform.SetParent(GameObject.Find(EmbeddedStringLoader.GetString(397993)).transform);
				mpInstance.transform.localScale = mpScale;
				if(lastChatUser != mpNumSnd){
					// Only header entries get a coloured name. The sender number is parsed and
					// reduced by one to index playerColors.
					mpInstance.transform.Find(EmbeddedStringLoader.GetString(398013)).GetComponent<Text>().color = playerColors[int.Parse(mpNumSnd) - 1];
					mpInstance.transform.Find(EmbeddedStringLoader.GetString(398013)).GetComponent<Text>().text = mpNameSnd;
				}
				mpInstance.transform.Find(EmbeddedStringLoader.GetString(398002)).GetComponent<Text>().text = mpMsgSnd;
				// The grouping window is updated only when an entry is actually shown.
				nextChatTime = Time.realtimeSinceStartup + 0.5f;
				lastChatUser = mpNumSnd;
			}
		}else{
			// Announcements do not touch lastChatUser, so the next user message after one is still
			// grouped with that user's earlier block.
			GameObject mpInstance = Instantiate(mpChatAJogs) as GameObject;
			Vector3 mpScale = mpInstance.transform.localScale;
			mpInstance.transform.SetParent(GameObject.Find(EmbeddedStringLoader.GetString(397993)).transform);
			mpInstance.transform.localScale = mpScale;
			mpInstance.transform.Find(EmbeddedStringLoader.GetString(398002)).GetComponent<Text>().text = mpMsgSnd;
		}
		// The canvas is rebuilt first so the layout includes the new entry, and then the view
		// tweens to the bottom (0) over 0.4 s.
		if(scrollDown){
			Canvas.ForceUpdateCanvases();
			DOTween.To(() => GameObject.Find(EmbeddedStringLoader.GetString(397968)).GetComponent<ScrollRect>().verticalNormalizedPosition,
				x => GameObject.Find(EmbeddedStringLoader.GetString(397968)).GetComponent<ScrollRect>().verticalNormalizedPosition = x,
				0f, 0.4f);
		}
	}

	/// <summary>
	/// One message type hands the player list and the room state to ApplyRoomPlayers. Two other
	/// types are handled below, and every other type is ignored.
	/// </summary>
	void mpListOnRoom(object room){
		if(!(room is Dictionary<string, object>)){
			return;
		}
		Dictionary<string, object> mroom = room as Dictionary<string, object>;
		if(!mroom.ContainsKey(EmbeddedStringLoader.GetString(442603))){
			return;
		}
		// Both fields must be present, or the message does nothing.
		if(mroom[EmbeddedStringLoader.GetString(442603)].ToString() == EmbeddedStringLoader.GetString(443257)){
			if(mroom.ContainsKey(EmbeddedStringLoader.GetString(36678)) && mroom.ContainsKey(EmbeddedStringLoader.GetString(443251))){
				ApplyRoomPlayers(mroom[EmbeddedStringLoader.GetString(36678)] as List<object>, mroom[EmbeddedStringLoader.GetString(443251)].ToString());
			}
			return;
		}
		// Only the join-result type and the second handled type pass here.
		if(mroom[EmbeddedStringLoader.GetString(442603)].ToString() != EmbeddedStringLoader.GetString(398663) && mroom[EmbeddedStringLoader.GetString(442603)].ToString() != EmbeddedStringLoader.GetString(398686)){
			return;
		}
		// A result equal to this value means the join succeeded: the first room name is kept, the
		// room panel slides in, a 30 s join countdown starts unless one is already active, and the
		// room's current state is requested.
		if(mroom[EmbeddedStringLoader.GetString(442426)].ToString() == EmbeddedStringLoader.GetString(33487)){
			if(mroom.ContainsKey(EmbeddedStringLoader.GetString(36678))){
				List<object> mpRooms = mroom[EmbeddedStringLoader.GetString(36678)] as List<object>;
				roomName = mpRooms[0].ToString();
				SwitchToSection(lobbyPanel, false, true);
				SwitchToSection(roomPanel, true, true);
				// The timer is not reset when the join action is already set, so repeated join
				// results don't restart the countdown.
				if(countdownAction != EmbeddedStringLoader.GetString(398677)){
					countdownAction = EmbeddedStringLoader.GetString(398677);
					countdownSeconds = 30;
				}
				if(!countdownRunning){
					countdownRunning = true;
					StartCoroutine(CountdownRoutine());
				}
				SOCKIO.SendCommand(EmbeddedStringLoader.GetString(443257), roomName, string.Empty, string.Empty, string.Empty, string.Empty);
			}
			return;
		}
		// For the second type, either of two results resends the same join command used after a
		// connection succeeds.
		if(mroom[EmbeddedStringLoader.GetString(442603)].ToString() == EmbeddedStringLoader.GetString(398686)){
			if(mroom[EmbeddedStringLoader.GetString(442426)].ToString() == EmbeddedStringLoader.GetString(46560) || mroom[EmbeddedStringLoader.GetString(442426)].ToString() == EmbeddedStringLoader.GetString(41000)){
				SOCKIO.SendCommand(EmbeddedStringLoader.GetString(397705), string.Empty, EmbeddedStringLoader.GetString(33487), PrefsStore.GetString(EmbeddedStringLoader.GetString(448733)), roomFlag, string.Empty);
			}
		}
	}

	/// <summary>
	/// An unparsable state counts as 0. States 0 and 1 reset the round, after which the rank list
	/// is rebuilt on every call, and the ready and wait UI is chosen from roomState, this user's
	/// status and the count of idle players.
	/// </summary>
	public void ApplyRoomPlayers(List<object> players, string state){
		if(!int.TryParse(state, out roomState)){
			roomState = 0;
		}
		// The round reset clears the ready, vote and download flags, restores the fifth button,
		// blanks all five vote counts and resets the first four button colours. A join countdown
		// in progress is kept.
		if(roomState == 0 || roomState == 1){
			EnterRoom(EmbeddedStringLoader.GetString(454228));
			downloadCancelled = true;
			readySent = false;
			playerState = 0;
			voteLocked = false;
			if(countdownAction != EmbeddedStringLoader.GetString(398677)){
				countdownAction = string.Empty;
			}
			fifthOptionTicks = 0;
			if(!fifthOption.activeSelf){
				fifthOption.SetActive(true);
			}
			for(int mpI = 0; mpI < 5; mpI++){
				GameObject.Find(EmbeddedStringLoader.GetString(398111) + mpI + EmbeddedStringLoader.GetString(398141)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(33487);
				if(mpI < 4){
					GameObject.Find(EmbeddedStringLoader.GetString(398111) + mpI).GetComponent<Image>().color = new Color(0f, 0f, 0f, 0.78f);
				}
			}
		}

		// seen is indexed by player number itself, so numbers 0 to maxPlayers fit; scores uses the
		// number minus one.
		int[] seen = new int[maxPlayers + 1];
		int mpNumber;
		string avatarPath = Application.persistentDataPath + EmbeddedStringLoader.GetString(448230);
		int idleCount = 0;
		int mpStatus = 0;
		int mpPoints = 0;
		// Every slot starts at -1, so players missing from this update sort last and are skipped.
		for(int mpI = 0; mpI < maxPlayers; mpI++){
			scores[mpI] = -1;
		}
		for(int mpI = 0; mpI < players.Count; mpI++){
			Dictionary<string, object> mpPlayer = (Dictionary<string, object>)players[mpI];
			// Entries whose player number does not parse are skipped entirely, and their rows are
			// later removed.
			if(int.TryParse(mpPlayer[EmbeddedStringLoader.GetString(398702)].ToString(), out mpNumber)){
				if(!int.TryParse(mpPlayer["status"].ToString(), out mpStatus)){
					mpStatus = 0;
				}
				// This user's status becomes playerState, which decides below whether the ready
				// button may appear.
				if(mpPlayer[EmbeddedStringLoader.GetString(442998)].ToString() == userId){
					playerState = mpStatus;
				}
				// Players with status below 2 count as idle, and the ready thresholds below use
				// that count.
				if(mpStatus < 2){
					idleCount++;
				}
				// Marks this number as present, so its row survives the clean-up loop.
				seen[mpNumber] = 1;
				// A row is created only when none with this number exists yet, so repeated updates
				// reuse existing rows.
				if(GameObject.Find(EmbeddedStringLoader.GetString(443165) + mpNumber) == null){
					GameObject mpInstance = Instantiate(mpRankJogs) as GameObject;
					mpInstance.name = EmbeddedStringLoader.GetString(443165) + mpNumber;
					Vector3 mpScale = mpInstance.transform.localScale;
					mpInstance.transform.SetParent(GameObject.Find(EmbeddedStringLoader.GetString(443156)).transform);
					mpInstance.transform.localScale = mpScale;
				}
				// Only points that parse as a number take part in the sort. The text field below
				// is set either way.
				if(int.TryParse(mpPlayer[EmbeddedStringLoader.GetString(442893)].ToString(), out mpPoints)){
					scores[mpNumber - 1] = mpPoints;
				}
				StartCoroutine(AvatarDownloadRoutine(mpPlayer[EmbeddedStringLoader.GetString(442998)].ToString(), avatarPath, mpNumber));
				GameObject.Find(EmbeddedStringLoader.GetString(443165) + mpNumber + EmbeddedStringLoader.GetString(443176)).GetComponent<Text>().text = mpPlayer[EmbeddedStringLoader.GetString(4800)].ToString();
				GameObject.Find(EmbeddedStringLoader.GetString(443165) + mpNumber + EmbeddedStringLoader.GetString(443199)).GetComponent<Text>().text = mpPlayer[EmbeddedStringLoader.GetString(442893)].ToString();
				GameObject.Find(EmbeddedStringLoader.GetString(443165) + mpNumber + EmbeddedStringLoader.GetString(398695)).GetComponent<Text>().text = mpPlayer[EmbeddedStringLoader.GetString(398711)].ToString();
				GameObject.Find(EmbeddedStringLoader.GetString(443165) + mpNumber + EmbeddedStringLoader.GetString(398706)).GetComponent<Text>().text = mpPlayer[EmbeddedStringLoader.GetString(398593)].ToString();
			}
		}
		// Rows whose number was not in this update are destroyed, and so are children whose name
		// minus the prefix is not a number.
		foreach(Transform child in GameObject.Find(EmbeddedStringLoader.GetString(443156)).transform){
			if(int.TryParse(child.name.Replace(EmbeddedStringLoader.GetString(443165), string.Empty), out mpNumber)){
				if(seen[mpNumber] != 1){
					Destroy(child.gameObject);
				}
			}else{
				Destroy(child.gameObject);
			}
		}

		// Each slot becomes an (index, score) pair. The pairs are sorted by score ascending and
		// then reversed, which gives descending order, so the highest score comes first and the -1
		// slots come last.
		int[][] order = new int[maxPlayers][];
		for(int mpI = 0; mpI < maxPlayers; mpI++){
			order[mpI] = new int[]{mpI, scores[mpI]};
		}
		Array.Sort(order, (x, y) => x[1].CompareTo(y[1]));
		Array.Reverse(order);
		int sibling = 0;
		for(int mpI = 0; mpI < order.Length; mpI++){
			// Traced: with scores 50 in slot 0 and 80 in slot 2, row 3 gets sibling index 1 and
			// row 1 gets index 2. Indices start at 1, and rows without points are left where they
			// are.
			if(order[mpI][1] != -1 && GameObject.Find(EmbeddedStringLoader.GetString(443165) + (order[mpI][0] + 1)) != null){
				sibling++;
				GameObject.Find(EmbeddedStringLoader.GetString(443165) + (order[mpI][0] + 1)).transform.SetSiblingIndex(sibling);
			}
		}

		// The waiting phases. State 1 keeps a 30 s join countdown going, and the rest depends on
		// this user still being at status 0.
		if(roomState == 0 || roomState == 1){
			if(voted){
				voted = false;
			}
			if(roomState == 1){
				if(countdownAction != EmbeddedStringLoader.GetString(398677)){
					countdownSeconds = 30;
					countdownAction = EmbeddedStringLoader.GetString(398677);
				}
				if(!countdownRunning){
					countdownRunning = true;
					StartCoroutine(CountdownRoutine());
				}
			}
			if(playerState == 0){
				// The ready button appears with more than 1 idle player in state 0, or more than 8
				// in state 1. For example, state 0 with 2 idle players shows it, while 1 idle
				// player shows the wait panel and sets waitingForPlayers.
				if(roomState == 0 && idleCount > 1 || roomState == 1 && idleCount > 8){
					if(!readySent){
						waitingForPlayers = false;
						readyButton.SetActive(true);
						waitPanel.SetActive(false);
						progressPanel.SetActive(false);
						countdownAction = string.Empty;
					}
				}else{
					readySent = false;
					readyButton.SetActive(false);
					waitPanel.SetActive(true);
					progressPanel.SetActive(false);
					if(roomState == 1){
						waitingForPlayers = false;
						if(language == EmbeddedStringLoader.GetString(448258)){
							waitText.text = EmbeddedStringLoader.GetString(398620);
						}else if(language == EmbeddedStringLoader.GetString(449926)){
							waitText.text = EmbeddedStringLoader.GetString(398640);
						}else{
							waitText.text = EmbeddedStringLoader.GetString(398816);
						}
					}else{
						waitingForPlayers = true;
						if(language == EmbeddedStringLoader.GetString(448258)){
							waitText.text = EmbeddedStringLoader.GetString(398743);
						}else if(language == EmbeddedStringLoader.GetString(449926)){
							waitText.text = EmbeddedStringLoader.GetString(398463);
						}else{
							waitText.text = EmbeddedStringLoader.GetString(398539);
						}
					}
				}
			}
			return;
		}
		// State 5 only swaps the wait text.
		if(roomState == 5){
			if(language == EmbeddedStringLoader.GetString(448258)){
				waitText.text = EmbeddedStringLoader.GetString(398488);
			}else if(language == EmbeddedStringLoader.GetString(449926)){
				waitText.text = EmbeddedStringLoader.GetString(399194);
			}else{
				waitText.text = EmbeddedStringLoader.GetString(399127);
			}
			return;
		}
		// In any other state, a player still at status 0 sees a third wait text, and players past
		// status 0 see no change.
		if(playerState == 0){
			if(language == EmbeddedStringLoader.GetString(448258)){
				waitText.text = EmbeddedStringLoader.GetString(399313);
			}else if(language == EmbeddedStringLoader.GetString(449926)){
				waitText.text = EmbeddedStringLoader.GetString(399289);
			}else{
				waitText.text = EmbeddedStringLoader.GetString(398850);
			}
		}
	}

	/// <summary>
	/// Fills the cache for idFB at most once: it downloads the avatar, and on error falls back to a
	/// copy on disk. It then sets the row's image only if that row still exists, since the row may
	/// be destroyed during the download.
	/// </summary>
	IEnumerator AvatarDownloadRoutine(string idFB, string cachePath, int number){
		// A texture already cached skips straight to the image update.
		if(GameStatus.GetCachedTexture(idFB) == null){
			string avatarSize = EmbeddedStringLoader.GetString(443815);
			WWW avatarRequest = new WWW(EmbeddedStringLoader.GetString(399795) + idFB + EmbeddedStringLoader.GetString(443460) + avatarSize);
			while(!avatarRequest.isDone){
				yield return null;
			}
			// The error is logged, and the disk copy is loaded only for a plain file name that
			// exists. Otherwise the cache stays empty and mpRankFoto is shown.
			if(!string.IsNullOrEmpty(avatarRequest.error)){
				Debug.Log(avatarRequest.error);
				if(IsPlainFileName(idFB) && FileHelper.FileExists(cachePath + idFB + EmbeddedStringLoader.GetString(443483))){
					WWW cachedRequest = new WWW(EmbeddedStringLoader.GetString(447654) + cachePath + idFB + EmbeddedStringLoader.GetString(443483));
					while(!cachedRequest.isDone){
						yield return null;
					}
					GameStatus.CacheTexture(idFB, cachedRequest.texture);
				}
			}else{
				GameStatus.CacheTexture(idFB, avatarRequest.texture);
				// Only a plain file name is written to disk, next to the other cached avatars.
				if(IsPlainFileName(idFB)){
					FileHelper.WriteAllBytes(cachePath + idFB + EmbeddedStringLoader.GetString(443483), avatarRequest.bytes);
				}
			}
		}
		// Looked up again after the yields, because ApplyRoomPlayers may have destroyed the row
		// meanwhile.
		if(GameObject.Find(EmbeddedStringLoader.GetString(443165) + number + EmbeddedStringLoader.GetString(443503)) != null){
			Texture avatar = GameStatus.GetCachedTexture(idFB);
			if(avatar == null){
				avatar = mpRankFoto;
			}
			GameObject.Find(EmbeddedStringLoader.GetString(443165) + number + EmbeddedStringLoader.GetString(443503)).GetComponent<RawImage>().texture = avatar;
		}
	}

	/// <summary>
	/// Rejects null, empty, any slash or backslash, and any name that Path.GetFileName would
	/// change, so the id is only ever joined to the cache folder as a single file name. For
	/// example, "abc" passes and "../x" fails.
	/// </summary>
	private static bool IsPlainFileName(string name){
		return !string.IsNullOrEmpty(name) && name.IndexOfAny(new char[]{'/', '\\'}) == -1 && Path.GetFileName(name) == name;
	}

	/// <summary>
	/// Empty text is ignored. Otherwise the text is sent as a chat command, the input is emptied
	/// and the send button is hidden.
	/// </summary>
	public void SubmitChat(InputField input){
		if(input.text.Length == 0){
			return;
		}
		SOCKIO.SendCommand(EmbeddedStringLoader.GetString(399081), input.text, string.Empty, string.Empty, string.Empty, string.Empty);
		input.text = string.Empty;
		sendChatButton.SetActive(false);
	}

	/// <summary>
	/// When the text contains the marker string, the keyboard is reopened, every copy of the marker
	/// is removed and any remaining text is submitted. Otherwise the send button is shown only
	/// while there is text.
	/// </summary>
	public void OnChatEdit(InputField input){
		if(input.text.Contains(EmbeddedStringLoader.GetString(100278))){
			input.GetComponent<TouchKeyboardEx>().OpenKeyboard();
			input.text = input.text.Replace(EmbeddedStringLoader.GetString(100278), string.Empty);
			if(input.text.Length > 0){
				SubmitChat(input);
			}
		}else{
			if(input.text.Length > 0){
				sendChatButton.SetActive(true);
			}else{
				sendChatButton.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Traced with 30 seconds: it shows 30, then 29 one second later, down to 1, and after the last
	/// wait it replaces the number with the final text, about 30 s in total. An empty action at the
	/// top of a tick ends the loop without sending anything.
	/// </summary>
	IEnumerator CountdownRoutine(){
		while(countdownSeconds > 0){
			if(countdownAction == string.Empty){
				countdownText.text = EmbeddedStringLoader.GetString(397972);
				countdownRunning = false;
				yield break;
			}
			if(language == EmbeddedStringLoader.GetString(448258)){
				countdownText.text = EmbeddedStringLoader.GetString(443888) + countdownSeconds;
			}else if(language == EmbeddedStringLoader.GetString(449926)){
				countdownText.text = EmbeddedStringLoader.GetString(443784) + countdownSeconds;
			}else{
				countdownText.text = EmbeddedStringLoader.GetString(443777) + countdownSeconds;
			}
			// The decrement comes before the wait, so the shown number is the one for the second
			// that is just starting.
			countdownSeconds--;
			yield return new WaitForSeconds(1f);
			if(countdownSeconds < 1){
				countdownText.text = EmbeddedStringLoader.GetString(397972);
			}
		}
		// countdownRunning is cleared before the expiry command, so a handler may start a new
		// countdown while this one finishes.
		countdownRunning = false;
		if(countdownAction == EmbeddedStringLoader.GetString(398677)){
			// Join action: the room name falls back to the socket's stored name, and the room join
			// command is sent with an extra argument.
			if(roomName == string.Empty){
				roomName = SOCKIO.roomName;
			}
			SOCKIO.SendCommand(EmbeddedStringLoader.GetString(443257), roomName, EmbeddedStringLoader.GetString(46560), string.Empty, string.Empty, string.Empty);
		}else if(countdownAction == EmbeddedStringLoader.GetString(398084)){
			// Vote action: a fixed default choice is sent only if the player has not voted during
			// the countdown.
			if(!voted){
				SOCKIO.SendCommand(EmbeddedStringLoader.GetString(442598), EmbeddedStringLoader.GetString(41000), EmbeddedStringLoader.GetString(23034), string.Empty, string.Empty, string.Empty);
			}
		}else if(countdownAction == EmbeddedStringLoader.GetString(449994)){
			SOCKIO.SendCommand(EmbeddedStringLoader.GetString(442598), EmbeddedStringLoader.GetString(41894), string.Empty, string.Empty, string.Empty, string.Empty);
		}else if(countdownAction == EmbeddedStringLoader.GetString(442616)){
			// Download action: the running download is abandoned and reported to the server, and
			// one second later the progress panel closes.
			downloadCancelled = true;
			SOCKIO.SendCommand(EmbeddedStringLoader.GetString(442598), EmbeddedStringLoader.GetString(40998), string.Empty, string.Empty, string.Empty, string.Empty);
			yield return new WaitForSeconds(1f);
			progressPanel.SetActive(false);
		}
	}

	// The vote's track can't be played here (a download failed, or the round began before it
	// was ready): as when the download countdown runs out, give up the track and say so.
	IEnumerator RetryRoutine(){
		// Clearing the action makes any running countdown end without its own expiry command, so
		// the server gets only this report for the track.
		countdownAction = string.Empty;
		downloadCancelled = true;
		SOCKIO.SendCommand(EmbeddedStringLoader.GetString(442598), EmbeddedStringLoader.GetString(40998), string.Empty, string.Empty, string.Empty, string.Empty);
		yield return new WaitForSeconds(1f);
		progressPanel.SetActive(false);
	}

	/// <summary>
	/// Sections rest at y = -71 when shown and y = -400 when hidden, and move there in 0.8 s when
	/// animated.
	/// </summary>
	void SwitchToSection(GameObject seccion, bool appear, bool animate) {
		if(animate){
			if(appear){
				// currentSection changes as soon as the tween starts, so the next caller hides the
				// right panel even mid-slide. Hiding a panel never clears currentSection.
				currentSection = seccion;
				DOTween.To(() => seccion.GetComponent<RectTransform>().anchoredPosition,
					x => seccion.GetComponent<RectTransform>().anchoredPosition = x,
					new Vector2(0f, -71f), 0.8f);
			}else{
				DOTween.To(() => seccion.GetComponent<RectTransform>().anchoredPosition,
					x => seccion.GetComponent<RectTransform>().anchoredPosition = x,
					new Vector2(0f, -400f), 0.8f);
			}
		}else if(appear){
			currentSection = seccion;
			seccion.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -71f);
		}else{
			seccion.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -400f);
		}
	}

	/// <summary>
	/// Removes exactly the four listeners that InitializeLobby added to the socket's events.
	/// </summary>
	void OnDestroy(){
		SOCKIO.mpOnMessage.RemoveListener(OnSocketMessage);
		SOCKIO.mpOnOnline.RemoveListener(mpListOnline);
		SOCKIO.mpOnChat.RemoveListener(mpListOnChat);
		SOCKIO.mpOnRoom.RemoveListener(mpListOnRoom);
	}

	/// <summary>
	/// Percent runs from 0 to 100 across the 160-pixel bar, whose left edge stays at -80. For
	/// example, 40 gives a width of 64 and x = (64-160)/2 = -48. The bar is moved only while its
	/// container can be found.
	/// </summary>
	void UpdateDownloadProgress(float percent){
		if(GameObject.Find(EmbeddedStringLoader.GetString(399073)) != null){
			RectTransform progressBar = GameObject.Find(EmbeddedStringLoader.GetString(399098)).GetComponent<RectTransform>();
			progressBar.anchoredPosition = new Vector2((percent * 160f / 100f - 160f) / 2f, 0f);
			GameObject.Find(EmbeddedStringLoader.GetString(399098)).GetComponent<RectTransform>().sizeDelta = new Vector2(percent * 160f / 100f, 18f);
		}
		// Only an exact 100 marks the track as ready (playerState 3) and tells the server. Callers
		// pass the literal 100, and live audio progress is kept below it.
		if(percent == 100f){
			playerState = 3;
			SOCKIO.SendCommand(EmbeddedStringLoader.GetString(442598), EmbeddedStringLoader.GetString(41002), string.Empty, string.Empty, string.Empty, string.Empty);
		}
	}

	/// <summary>
	/// Copies the selected row into preferences and fades to the game scene. A remote track stores
	/// columns 9 to 16 and a fixed 3 in the kind key, while a local track stores column 7 there.
	/// Both store columns 4, 5 and 6, plus this transform's y position.
	/// </summary>
	void StartSong(){
		PlayerPrefs.SetFloat(EmbeddedStringLoader.GetString(446394), base.transform.position.y);
		PrefsStore.SetInt(EmbeddedStringLoader.GetString(449430), int.Parse(trackList.GetCell(selectedTrack, 5), numberFormat));
		if(remoteTrack){
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(448891), 3);
			PrefsStore.SetString(EmbeddedStringLoader.GetString(443527), trackList.GetCell(selectedTrack, 9));
			PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443394), float.Parse(trackList.GetCell(selectedTrack, 10), numberFormat));
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(443545), int.Parse(trackList.GetCell(selectedTrack, 11), numberFormat));
			PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443400), float.Parse(trackList.GetCell(selectedTrack, 12), numberFormat));
			PrefsStore.SetString(EmbeddedStringLoader.GetString(443539), trackList.GetCell(selectedTrack, 13));
			PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443432), float.Parse(trackList.GetCell(selectedTrack, 14), numberFormat));
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(443558), int.Parse(trackList.GetCell(selectedTrack, 15), numberFormat));
			PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443413), float.Parse(trackList.GetCell(selectedTrack, 16), numberFormat));
		}else{
			PrefsStore.SetInt(EmbeddedStringLoader.GetString(448891), int.Parse(trackList.GetCell(selectedTrack, 7), numberFormat));
		}
		PrefsStore.SetInt(EmbeddedStringLoader.GetString(449316), int.Parse(trackList.GetCell(selectedTrack, 6), numberFormat));
		PlayerPrefs.SetString(EmbeddedStringLoader.GetString(456239), trackList.GetCell(selectedTrack, 4));
		clFade.FadeToLevel(EmbeddedStringLoader.GetString(444023));
	}

	/// <summary>
	/// Clears downloadCancelled and waits frame by frame until the table has loaded. Then it finds
	/// the row and either reports ready, starts a download, or calls PrepareTrack, depending on the
	/// download kind and which files are already on disk.
	/// </summary>
	IEnumerator FetchTrackRoutine(int trackNumber, int kind){
		downloadCancelled = false;
		// trackListLoaded is reset right after the wait, so the next fetch polls the table again.
		while(!trackListLoaded){
			if(trackList != null){
				trackListLoaded = trackList.IsLoaded();
			}
			yield return null;
		}
		// The row search keeps the last match. Without any match, selectedTrack stays at row 0.
		selectedTrack = 0;
		trackListLoaded = false;
		for(int mpI = 0; mpI < trackList.GetRowCount(); mpI++){
			if(trackNumber.ToString() == trackList.GetCell(mpI, 5)){
				selectedTrack = mpI;
			}
		}
		// These four track numbers never download anything; they report ready at once.
		if(trackNumber == 1 || trackNumber == 31 || trackNumber == 53 || trackNumber == 10){
			UpdateDownloadProgress(100f);
			yield break;
		}
		string fileName;
		// Kind 1 looks for one file named by the hash of a prefix plus the number. If it is
		// present the track is ready, and if not it is downloaded.
		if(kind == 1){
			fileName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + trackNumber);
			if(!FileHelper.FileExists(Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + fileName + EmbeddedStringLoader.GetString(447639))){
				StartCoroutine(TrackDownloadRoutine(trackNumber, kind));
			}else{
				UpdateDownloadProgress(100f);
			}
			yield break;
		}
		if(kind != 2){
			yield break;
		}
		// Kind 2 looks for the file with this suffix. TrackDownloadRoutine writes that file last,
		// so its presence means the whole set was stored. Other kinds stop here.
		fileName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + trackNumber + EmbeddedStringLoader.GetString(447619));
		if(!FileHelper.FileExists(Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + fileName + EmbeddedStringLoader.GetString(447639))){
			StartCoroutine(TrackDownloadRoutine(trackNumber, kind));
		}else{
			PrepareTrack(trackNumber);
		}
	}

	/// <summary>
	/// Fetches files one after another: three shared ones, then audio for kind 1 or three more for
	/// kind 2. Each pending request is checked every frame for cancellation, and any error hands
	/// over to RetryRoutine. Every file is saved under a hashed name.
	/// </summary>
	IEnumerator TrackDownloadRoutine(int trackNumber, int kind){
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// Each request URL is serverUrl, a fixed path, the track number and a per-file suffix.
		WWW firstRequest = new WWW(serverUrl + EmbeddedStringLoader.GetString(452116) + trackNumber + EmbeddedStringLoader.GetString(452147));
		while(!firstRequest.isDone){
			if(downloadCancelled){
				yield break;
			}
			yield return null;
		}
		if(!string.IsNullOrEmpty(firstRequest.error)){
			StartCoroutine(RetryRoutine());
			yield break;
		}
		string fileName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + trackNumber + EmbeddedStringLoader.GetString(22549));
		string filePath = Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + fileName + EmbeddedStringLoader.GetString(447639);
		FileHelper.WriteAllBytes(filePath, firstRequest.bytes);
		// The bar steps differ by kind: kind 1 reports 5, 10 and 15 before the long audio request,
		// and kind 2 reports 20, 40 and 60, then 75, 90 and 95.
		if(kind == 1){
			UpdateDownloadProgress(5f);
		}else{
			UpdateDownloadProgress(20f);
		}

		WWW secondRequest = new WWW(serverUrl + EmbeddedStringLoader.GetString(452116) + trackNumber + EmbeddedStringLoader.GetString(452297));
		while(!secondRequest.isDone){
			if(downloadCancelled){
				yield break;
			}
			yield return null;
		}
		if(!string.IsNullOrEmpty(secondRequest.error)){
			StartCoroutine(RetryRoutine());
			yield break;
		}
		fileName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + trackNumber + EmbeddedStringLoader.GetString(438240));
		filePath = Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + fileName + EmbeddedStringLoader.GetString(447639);
		FileHelper.WriteAllBytes(filePath, secondRequest.bytes);
		if(kind == 1){
			UpdateDownloadProgress(10f);
		}else{
			UpdateDownloadProgress(40f);
		}

		WWW thirdRequest = new WWW(serverUrl + EmbeddedStringLoader.GetString(452116) + trackNumber + EmbeddedStringLoader.GetString(452295));
		while(!thirdRequest.isDone){
			if(downloadCancelled){
				yield break;
			}
			yield return null;
		}
		if(!string.IsNullOrEmpty(thirdRequest.error)){
			StartCoroutine(RetryRoutine());
			yield break;
		}
		fileName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + trackNumber + EmbeddedStringLoader.GetString(7024));
		filePath = Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + fileName + EmbeddedStringLoader.GetString(447639);
		FileHelper.WriteAllBytes(filePath, thirdRequest.bytes);
		if(kind == 1){
			UpdateDownloadProgress(15f);
		}else{
			UpdateDownloadProgress(60f);
		}

		// Kind 1 ends with the audio request and kind 2 with three further files; any other kind
		// saves only the three shared files.
		if(kind == 1){
			WWW audioRequest = new WWW(serverUrl + EmbeddedStringLoader.GetString(452116) + trackNumber + EmbeddedStringLoader.GetString(452317));
			while(!audioRequest.isDone){
				// Live progress is shown only between 15 and 100 percent, so the bar never drops
				// below the 15 already shown. For example, a progress of 0.42 draws 42, and the
				// ready signal waits for the finished request.
				if(audioRequest.progress > 0.15f && audioRequest.progress < 1f){
					UpdateDownloadProgress(audioRequest.progress * 100f);
				}
				if(downloadCancelled){
					yield break;
				}
				yield return null;
			}
			if(!string.IsNullOrEmpty(audioRequest.error)){
				StartCoroutine(RetryRoutine());
				yield break;
			}
			// Ready is reported before the audio is written; the file saved is the one
			// FetchTrackRoutine checks for kind 1.
			UpdateDownloadProgress(100f);
			fileName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + trackNumber);
			filePath = Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + fileName + EmbeddedStringLoader.GetString(447639);
			FileHelper.WriteAllBytes(filePath, audioRequest.bytes);
		}else if(kind == 2){
			WWW fourthRequest = new WWW(serverUrl + EmbeddedStringLoader.GetString(452116) + trackNumber + EmbeddedStringLoader.GetString(452314));
			while(!fourthRequest.isDone){
				if(downloadCancelled){
					yield break;
				}
				yield return null;
			}
			if(!string.IsNullOrEmpty(fourthRequest.error)){
				StartCoroutine(RetryRoutine());
				yield break;
			}
			fileName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + trackNumber + EmbeddedStringLoader.GetString(452311));
			filePath = Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + fileName + EmbeddedStringLoader.GetString(447639);
			FileHelper.WriteAllBytes(filePath, fourthRequest.bytes);
			UpdateDownloadProgress(75f);

			WWW fifthRequest = new WWW(serverUrl + EmbeddedStringLoader.GetString(452116) + trackNumber + EmbeddedStringLoader.GetString(452307));
			while(!fifthRequest.isDone){
				if(downloadCancelled){
					yield break;
				}
				yield return null;
			}
			if(!string.IsNullOrEmpty(fifthRequest.error)){
				StartCoroutine(RetryRoutine());
				yield break;
			}
			fileName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + trackNumber + EmbeddedStringLoader.GetString(451970));
			filePath = Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + fileName + EmbeddedStringLoader.GetString(447639);
			FileHelper.WriteAllBytes(filePath, fifthRequest.bytes);
			UpdateDownloadProgress(90f);

			WWW sixthRequest = new WWW(serverUrl + EmbeddedStringLoader.GetString(452116) + trackNumber + EmbeddedStringLoader.GetString(452329));
			while(!sixthRequest.isDone){
				if(downloadCancelled){
					yield break;
				}
				yield return null;
			}
			if(!string.IsNullOrEmpty(sixthRequest.error)){
				StartCoroutine(RetryRoutine());
				yield break;
			}
			// This is the file whose presence FetchTrackRoutine checks for kind 2, so it is
			// written only after the other five.
			fileName = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + trackNumber + EmbeddedStringLoader.GetString(447619));
			filePath = Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + fileName + EmbeddedStringLoader.GetString(447639);
			FileHelper.WriteAllBytes(filePath, sixthRequest.bytes);
			UpdateDownloadProgress(95f);
			// Kind 2 reports 95 and leaves the final 100 to PrepareTrack.
			PrepareTrack(trackNumber);
		}
	}

	/// <summary>
	/// Only rows whose column 7 equals a particular value are handled; any other row returns
	/// without reporting, so the download countdown eventually gives the track up.
	/// </summary>
	void PrepareTrack(int trackNumber){
		// Every early return below reports ready only when column 9 is filled, and in that case it
		// marks the track as remote.
		if(trackList.GetCell(selectedTrack, 7) != EmbeddedStringLoader.GetString(41000)){
			return;
		}
		// The folder name is column 0, a separator and column 1, with one substring removed and
		// another replaced.
		string folder = trackList.GetCell(selectedTrack, 0) + EmbeddedStringLoader.GetString(447627) + trackList.GetCell(selectedTrack, 1);
		folder = folder.Replace(EmbeddedStringLoader.GetString(113287), string.Empty);
		folder = folder.Replace(EmbeddedStringLoader.GetString(38246), EmbeddedStringLoader.GetString(11471));
		// A missing folder, a folder with no matching file, or a missing info file each fall back
		// to the remote track when column 9 is filled.
		if(!DirectoryHelper.DirectoryExists(dataPath + EmbeddedStringLoader.GetString(443642) + folder)){
			if(trackList.GetCell(selectedTrack, 9) != string.Empty){
				remoteTrack = true;
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(448891), 3);
				UpdateDownloadProgress(100f);
			}
			return;
		}
		// The first file matching the pattern is the default file name.
		string[] files = DirectoryHelper.GetFiles(dataPath + EmbeddedStringLoader.GetString(443642) + folder + EmbeddedStringLoader.GetString(38246), EmbeddedStringLoader.GetString(456229));
		if(files.Length == 0){
			if(trackList.GetCell(selectedTrack, 9) != string.Empty){
				remoteTrack = true;
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(448891), 3);
				UpdateDownloadProgress(100f);
			}
			return;
		}
		// This default can be replaced by a name given in the info file.
		string fileName = Path.GetFileName(files[0]);
		if(!FileHelper.FileExists(dataPath + EmbeddedStringLoader.GetString(443642) + folder + EmbeddedStringLoader.GetString(457174))){
			if(trackList.GetCell(selectedTrack, 9) != string.Empty){
				remoteTrack = true;
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(448891), 3);
				UpdateDownloadProgress(100f);
			}
			return;
		}
		// The info text is split into lines on one character and each line into key and value on
		// another. Three keys are read: two numbers and a file name, and a later line wins over an
		// earlier one for the same key.
		string info = FileHelper.ReadAllText(dataPath + EmbeddedStringLoader.GetString(443642) + folder + EmbeddedStringLoader.GetString(457174));
		string[] lines = info.Split(new char[]{EmbeddedStringLoader.GetString(40171)[0]});
		string[] parts;
		float firstValue = 0f;
		float secondValue = 0f;
		string namedFile = string.Empty;
		for(int mpI = 0; mpI < lines.Length; mpI++){
			parts = lines[mpI].Split(new char[]{EmbeddedStringLoader.GetString(38151)[0]});
			if(parts[0] == EmbeddedStringLoader.GetString(457098)){
				firstValue = float.Parse(parts[1], numberFormat);
			}
			if(parts[0] == EmbeddedStringLoader.GetString(457095)){
				secondValue = float.Parse(parts[1], numberFormat);
			}
			if(parts[0] == EmbeddedStringLoader.GetString(4800)){
				namedFile = parts[1];
			}
		}
		// A non-empty name from the info file replaces the file that was found on disk.
		if(namedFile != fileName && namedFile != string.Empty){
			fileName = namedFile;
		}
		// Stores the same row columns that StartSong uses, plus the relative file path and both
		// parsed values, and then reports ready.
		PrefsStore.SetInt(EmbeddedStringLoader.GetString(449430), int.Parse(trackList.GetCell(selectedTrack, 5), numberFormat));
		PrefsStore.SetInt(EmbeddedStringLoader.GetString(448891), int.Parse(trackList.GetCell(selectedTrack, 7), numberFormat));
		PrefsStore.SetInt(EmbeddedStringLoader.GetString(449316), int.Parse(trackList.GetCell(selectedTrack, 6), numberFormat));
		PrefsStore.SetString(EmbeddedStringLoader.GetString(443618), folder + EmbeddedStringLoader.GetString(38246) + fileName);
		PrefsStore.SetFloat(EmbeddedStringLoader.GetString(449342), firstValue);
		PrefsStore.SetFloat(EmbeddedStringLoader.GetString(443577), secondValue);
		PlayerPrefs.SetString(EmbeddedStringLoader.GetString(456239), trackList.GetCell(selectedTrack, 4));
		UpdateDownloadProgress(100f);
	}

	/// <summary>
	/// Only the two recognised language values change anything; each sets the title sprite and
	/// eleven labels. Any other value leaves the scene's own texts as they are.
	/// </summary>
	void setLanguage(string lang){
		if(lang == EmbeddedStringLoader.GetString(449926)){
			GameObject.Find(EmbeddedStringLoader.GetString(398985)).GetComponent<Image>().sprite = mpTitES;
			GameObject.Find(EmbeddedStringLoader.GetString(454199)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(398983);
			GameObject.Find(EmbeddedStringLoader.GetString(399001)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399021);
			GameObject.Find(EmbeddedStringLoader.GetString(399019)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399028);
			GameObject.Find(EmbeddedStringLoader.GetString(399027)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399683);
			GameObject.Find(EmbeddedStringLoader.GetString(399706)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399740);
			GameObject.Find(EmbeddedStringLoader.GetString(399628)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399644);
			GameObject.Find(EmbeddedStringLoader.GetString(454582)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(398640);
			GameObject.Find(EmbeddedStringLoader.GetString(398276)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(398299);
			GameObject.Find(EmbeddedStringLoader.GetString(399661)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399676);
			GameObject.Find(EmbeddedStringLoader.GetString(399673)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399823);
			GameObject.Find(EmbeddedStringLoader.GetString(399815)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399830);
		}else if(lang == EmbeddedStringLoader.GetString(449038)){
			GameObject.Find(EmbeddedStringLoader.GetString(398985)).GetComponent<Image>().sprite = mpTitEN;
			GameObject.Find(EmbeddedStringLoader.GetString(454199)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399846);
			GameObject.Find(EmbeddedStringLoader.GetString(399001)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(33677);
			GameObject.Find(EmbeddedStringLoader.GetString(399019)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399861);
			GameObject.Find(EmbeddedStringLoader.GetString(399027)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(442654);
			GameObject.Find(EmbeddedStringLoader.GetString(399706)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399858);
			GameObject.Find(EmbeddedStringLoader.GetString(399628)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399751);
			GameObject.Find(EmbeddedStringLoader.GetString(454582)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(398816);
			GameObject.Find(EmbeddedStringLoader.GetString(398276)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(398311);
			GameObject.Find(EmbeddedStringLoader.GetString(399661)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399765);
			GameObject.Find(EmbeddedStringLoader.GetString(399673)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399762);
			GameObject.Find(EmbeddedStringLoader.GetString(399815)).GetComponent<Text>().text = EmbeddedStringLoader.GetString(399785);
		}
	}
}
