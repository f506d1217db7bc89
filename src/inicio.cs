/*
 * Runs the start menu scene. On startup it initializes ads, creates data folders under persistent
 * storage and, once write permission is granted, under external storage. It also picks and saves a
 * screen resolution, restores or chooses the UI language, and, when online, fetches a remote
 * version number to offer an update. Each frame, Update treats the touch's start point and current
 * point as a button state machine: a button fires only when the touch began inside it and ends
 * while the start point is still valid. The static flags isSettingsOpen and isExitPromptOpen
 * decide which buttons are live. CheckForUpdate reuses the Yes/No exit prompt, and exitAction
 * tells that prompt what Yes means.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Security.Cryptography;

public class inicio : MonoBehaviour {
	
	/// <summary>
	/// Static so other scripts can read it; while true, Update sends touches to the Yes/No prompt
	/// and ignores Escape.
	/// </summary>
	public static bool isExitPromptOpen;
	/// <summary>
	/// While true, touches go to the settings panel's close and language buttons instead of the
	/// button that opens settings.
	/// </summary>
	public static bool isSettingsOpen;
	/// <summary>
	/// Latest touch position; the button checks compare it with press to tell whether the finger is
	/// still on the button where it began.
	/// </summary>
	private Vector3 pos;
	/// <summary>
	/// Where the current touch began; setting it to (3000,3000), off every button, cancels the
	/// press so no HitTest on it matches.
	/// </summary>
	private Vector3 press;
	/// <summary>
	/// True only in the frame where the last processed touch ended.
	/// </summary>
	private bool released;
	/// <summary>
	/// Day of the month read from PlayerPrefs in Start; CheckForUpdate returns early when it equals
	/// today's day.
	/// </summary>
	private int updatePromptDay;
	/// <summary>
	/// Meaning of the prompt: 0 makes Yes quit, 1 makes Yes open a URL chosen by forceUpdate, and 2
	/// makes No relabel the No button.
	/// </summary>
	public static int exitAction;
	/// <summary>
	/// External storage root from DeviceInfo with S(443443) removed; the base path for
	/// CreateStorageFolders.
	/// </summary>
	private string storagePath;
	public GameObject audioSrc;
	/// <summary>
	/// Set when the server reports exactly 1000; makes Yes open S(445724) instead of S(445771).
	/// </summary>
	private bool forceUpdate;
	/// <summary>
	/// Realtime timestamp before which the settings open and close buttons ignore taps; each tap
	/// pushes it 0.5 s ahead.
	/// </summary>
	private float clickado;
	
	private float sH;
	private float sW;
	/// <summary>
	/// Screen diagonal in inches, computed on the first run in SetupScreen and saved under
	/// S(448795).
	/// </summary>
	private float screenInch;	
	/// <summary>
	/// Set to 1 only in the launch that created the S(445375) folder.
	/// </summary>
	private int dataFolderCreated;
	/// <summary>
	/// Size in pixels, scaled from a base value by Screen.dpi/160, so at 320 dpi a base of 204
	/// gives 408.
	/// </summary>
	private float rawWidth;
	private float rawHeight;
	
	private int screeWidth;
	private int screeHeight;
	
	/// <summary>
	/// Versions from CheckForUpdate that are greater than this number trigger the update prompt.
	/// </summary>
	private int recommended = 68;
	/// <summary>
	/// Prefix and suffix placed around the per-language middle part of the configIdTXT label in
	/// SetLanguage.
	/// </summary>
	private string idTextPrefix = EmbeddedStringLoader.GetString(445415);
	private string promptText = string.Empty;
	private string idTextSuffix = EmbeddedStringLoader.GetString(445437);
	public static string languageCode = EmbeddedStringLoader.GetString(448258);

	void Awake()
	{
		// Initialize Unity Ads with your game ID and
		// optional set the test mode flag. If the test mode
		// flag is true then test ad units are used.
		try{
			// Exceptions from the ads SDK are logged and swallowed, so a failed init does not stop
			// the scene.
			if (Advertisement.isSupported) Advertisement.Initialize(EmbeddedStringLoader.GetString(448279), false);
		}
		catch(System.Exception e){
			Debug.LogException(e);
		}
	}
	
	/// <summary>
	/// Only logs the result; it changes no ad or menu state.
	/// </summary>
	void Advertisement_certificateError(bool result)
	{
		if (result)
		{
			print("Certificado Verificado: Propaganda ok");
		}
		else
		{
			print("Certificado Não Verificado: Propaganda Cancelada");
		}
	}
	
	void Start()
	{
		// Order matters: storagePath must be set here because RequestStoragePermission, started at
		// the end of Start, builds folder paths from it.
		storagePath = DeviceInfo.GetStoragePath();
		storagePath = storagePath.Replace(EmbeddedStringLoader.GetString(443443), string.Empty);
		// Each folder is created only if missing, so later launches keep existing data;
		// dataFolderCreated marks the launch that made the first one.
		if (!DirectoryHelper.DirectoryExists(Application.persistentDataPath + EmbeddedStringLoader.GetString(445375)))
		{
			DirectoryHelper.CreateDirectory(Application.persistentDataPath + EmbeddedStringLoader.GetString(445375));
			dataFolderCreated = 1;
		}
		if (!DirectoryHelper.DirectoryExists(Application.persistentDataPath + "/data/fb"))
		{
			DirectoryHelper.CreateDirectory(Application.persistentDataPath + "/data/fb");
		}
		if (!DirectoryHelper.DirectoryExists(Application.persistentDataPath + EmbeddedStringLoader.GetString(445365)))
		{
			DirectoryHelper.CreateDirectory(Application.persistentDataPath + EmbeddedStringLoader.GetString(445365));
		}
		StartCoroutine(SetupScreen());
		GameObject.Find(EmbeddedStringLoader.GetString(445007)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449436));
		GameObject.Find(EmbeddedStringLoader.GetString(449521)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
		// Compares the reachability enum's name as text; the update check runs only when it equals
		// S(444993).
		if (Application.internetReachability.ToString() == EmbeddedStringLoader.GetString(444993))
		{
			updatePromptDay = PlayerPrefs.GetInt(EmbeddedStringLoader.GetString(445030));
			StartCoroutine(CheckForUpdate());
		}
		// An empty saved value means no choice yet, so the device language picks one below. For
		// Portuguese, languageCode keeps its default, S(448258).
		if (PlayerPrefs.GetString(EmbeddedStringLoader.GetString(448009)) != string.Empty)
		{
			languageCode = PlayerPrefs.GetString(EmbeddedStringLoader.GetString(448009));
			SetLanguage(languageCode);
			// Flag x-positions: 0.43 for S(448258), 0.63 for S(449038), 0.83 for S(449926); a
			// saved S(448258) leaves the flag where the scene placed it.
			if (languageCode == EmbeddedStringLoader.GetString(449926))
			{
				GameObject.Find("bandeira").transform.localPosition = new Vector3(0.83f, 0.647f, 1.21f);
			}
			else if (languageCode == EmbeddedStringLoader.GetString(449038))
			{
				GameObject.Find("bandeira").transform.localPosition = new Vector3(0.63f, 0.647f, 1.21f);
			}
		}
		else
		{
			// With no saved choice, the device language decides, and the result is saved so later
			// launches take the branch above.
			if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				PlayerPrefs.SetString(EmbeddedStringLoader.GetString(448009), EmbeddedStringLoader.GetString(448258));
			}
			else if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				PlayerPrefs.SetString(EmbeddedStringLoader.GetString(448009), EmbeddedStringLoader.GetString(449926));
				languageCode = EmbeddedStringLoader.GetString(449926);
			}
			else
			{
				PlayerPrefs.SetString(EmbeddedStringLoader.GetString(448009), EmbeddedStringLoader.GetString(449038));
				languageCode = EmbeddedStringLoader.GetString(449038);
			}
			SetLanguage(languageCode);
		}
		// The ID label is filled only for a positive stored ID, so 0 or a missing key leaves the
		// scene's text.
		if (PrefsStore.GetInt(EmbeddedStringLoader.GetString(442980)) > 0)
		{
			GameObject.Find("configId").guiText.text = "ID: " + PrefsStore.GetInt(EmbeddedStringLoader.GetString(442980));
		}
		StartCoroutine(RequestStoragePermission());
	}
	
	IEnumerator RequestStoragePermission()
	{
		yield return new WaitForSeconds(1f);
		// After a one-second wait, the permission dialog is shown unless the rationale check
		// returns true; OnPermission receives the answer asynchronously.
		if (!Plugins.Android.PermissionPlease.PermissionPlease.ShouldShowRequestPermissionRationale(true))
		{
			Plugins.Android.PermissionPlease.PermissionPlease.GrantPermission(Plugins.Android.PermissionPlease.PermissionPlease.AndroidPermission.WRITE_EXTERNAL_STORAGE, new Action<bool>(this.OnPermission));
		}
		// Covers a permission that was already granted: no callback comes in that case, so the
		// folders are made here when S(445047) is missing.
		if (!DirectoryHelper.DirectoryExists(this.storagePath + EmbeddedStringLoader.GetString(445047)) && Plugins.Android.PermissionPlease.PermissionPlease.IsPermissionGranted(Plugins.Android.PermissionPlease.PermissionPlease.AndroidPermission.WRITE_EXTERNAL_STORAGE))
		{
			this.CreateStorageFolders();
		}
	}
	
	private void OnPermission(bool granted)
	{
		if (granted)
		{
			this.CreateStorageFolders();
		}
	}
	
	private void CreateStorageFolders()
	{
		// S(445047) is created without an existence check; S(444933) is checked first.
		DirectoryHelper.CreateDirectory(this.storagePath + EmbeddedStringLoader.GetString(445047));
		if (!DirectoryHelper.DirectoryExists(this.storagePath + EmbeddedStringLoader.GetString(444933)))
		{
			DirectoryHelper.CreateDirectory(this.storagePath + EmbeddedStringLoader.GetString(444933));
		}
	}

	void Update()
	{
		int i;
		this.released = false;
		// Every touch overwrites pos and released, so with several fingers the highest-index touch
		// decides both.
		for (i = 0; i < Input.touchCount; ++i)
		{
			Touch touch = Input.GetTouch(i);
			this.pos = touch.position;
			
			if (touch.phase == TouchPhase.Began)
			{
				this.press = this.pos;
			}
			this.released = false;
			if (touch.phase == TouchPhase.Ended)
			{
				this.released = true;
			}
		}
		
		// Buttons follow one pattern: the touch must start inside, sliding off cancels press, and
		// release fires. Example: begin at (100,200) on the button, drag outside, and press
		// becomes (3000,3000), so lifting the finger does nothing.
		if (!(inicio.isSettingsOpen || inicio.isExitPromptOpen))
		{
			if (GameObject.Find(EmbeddedStringLoader.GetString(449521)).guiTexture.HitTest(this.press))
			{
				if(!GameObject.Find(EmbeddedStringLoader.GetString(449521)).guiTexture.HitTest(this.pos))
				{
					this.press = new Vector3(3000f, 3000f, 0f);
				}
				// The 0.5 s cooldown stops one tap from opening settings and then, a frame later,
				// hitting the close button at the same spot.
				if (this.released && Time.realtimeSinceStartup > this.clickado)
				{
					this.audioSrc.audio.Play();
					inicio.isSettingsOpen = true;
					this.clickado = Time.realtimeSinceStartup + 0.5f;
					// Moving pauseFundo to the origin shows the panel; closing moves it away after
					// 0.3 s through move_object, after the close animations start.
					GameObject.Find("pauseFundo").transform.position = new Vector3(0f, 0f, 0f);
					GameObject.Find(EmbeddedStringLoader.GetString(449521)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
					GameObject.Find(EmbeddedStringLoader.GetString(444968)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(446961));
					GameObject.Find(EmbeddedStringLoader.GetString(445007)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449801));
				}
			}
		}
		else
		{
			if (GameObject.Find("pauseBotao").guiTexture.HitTest(this.press))
			{
				if(!GameObject.Find("pauseBotao").guiTexture.HitTest(this.pos))
				{
					this.press = new Vector3(3000f, 3000f, 0f);
				}
				if (this.released && Time.realtimeSinceStartup > this.clickado)
				{
					this.audioSrc.audio.Play();
					inicio.isSettingsOpen = false;
					this.StartCoroutine(move_object("pauseFundo", 0.3f));
					this.clickado = Time.realtimeSinceStartup + 0.5f;
					GameObject.Find(EmbeddedStringLoader.GetString(449521)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));
					GameObject.Find(EmbeddedStringLoader.GetString(444968)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449477));
					GameObject.Find(EmbeddedStringLoader.GetString(445007)).GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449436));
				}
			}
			// The language buttons have no cooldown; each saves the choice, relabels the UI
			// through SetLanguage and moves the flag.
			if (GameObject.Find("botaoPT").guiTexture.HitTest(this.press))
			{
				if(!GameObject.Find("botaoPT").guiTexture.HitTest(this.pos))
				{
					this.press = new Vector3(3000f, 3000f, 0f);
				}
				if (this.released)
				{
					this.audioSrc.audio.Play();
					PlayerPrefs.SetString(EmbeddedStringLoader.GetString(448009), EmbeddedStringLoader.GetString(448258));
					SetLanguage(EmbeddedStringLoader.GetString(448258));
					GameObject.Find("bandeira").transform.localPosition = new Vector3(0.43f, 0.647f, 1.21f);
				}
			}
			if (GameObject.Find(EmbeddedStringLoader.GetString(445131)).guiTexture.HitTest(this.press))
			{
				if(!GameObject.Find(EmbeddedStringLoader.GetString(445131)).guiTexture.HitTest(this.pos))
				{
					this.press = new Vector3(3000f, 3000f, 0f);
				}
				if (this.released)
				{
					this.audioSrc.audio.Play();
					PlayerPrefs.SetString(EmbeddedStringLoader.GetString(448009), EmbeddedStringLoader.GetString(449038));
					SetLanguage(EmbeddedStringLoader.GetString(449038));
					GameObject.Find("bandeira").transform.localPosition = new Vector3(0.63f, 0.647f, 1.21f);
				}
			}
			if (GameObject.Find(EmbeddedStringLoader.GetString(445148)).guiTexture.HitTest(this.press))
			{
				if(!GameObject.Find(EmbeddedStringLoader.GetString(445148)).guiTexture.HitTest(this.pos))
				{
					this.press = new Vector3(3000f, 3000f, 0f);
				}
				if (this.released)
				{
					this.audioSrc.audio.Play();
					PlayerPrefs.SetString(EmbeddedStringLoader.GetString(448009), EmbeddedStringLoader.GetString(449926));
					SetLanguage(EmbeddedStringLoader.GetString(449926));
					GameObject.Find("bandeira").transform.localPosition = new Vector3(0.83f, 0.647f, 1.21f);
				}
			}
		}

		// Reads the flags after the settings block above, so a tap that just closed settings lets
		// Escape open the exit prompt in the same frame.
		if (!(inicio.isExitPromptOpen || inicio.isSettingsOpen))
		{
			if (!inicio.isSettingsOpen && Input.GetKeyDown(KeyCode.Escape))
			{
				// exitAction 0 makes Yes quit; the text defaults to S(445141) and is replaced for
				// the two other language codes.
				isExitPromptOpen = true;
				inicio.exitAction = 0;
				GameObject.Find("sair").transform.localPosition = new Vector3(0f, 0f, 0f);
				// Yes and No sit at y 0.5 here, and at 0.4 in the update prompt built by
				// CheckForUpdate.
				GameObject.Find("sairSim").transform.localPosition = new Vector3(0.28f, 0.5f, 1.1f);
				GameObject.Find("sairNao").transform.localPosition = new Vector3(0.72f, 0.5f, 1.1f);
				this.promptText = EmbeddedStringLoader.GetString(445141);
				if (inicio.languageCode == EmbeddedStringLoader.GetString(449926))
				{
					this.promptText = EmbeddedStringLoader.GetString(445173);
				}
				else if (inicio.languageCode == EmbeddedStringLoader.GetString(449038))
				{
					this.promptText = EmbeddedStringLoader.GetString(445102);
				}
				GameObject.Find("sairMsg").guiText.text = this.promptText;
				GameObject.Find("sairFundo").GetComponent<Animator>().Play("pauseEsc");
				GameObject.Find("sairSim").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));
				GameObject.Find("sairNao").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));
				GameObject.Find("sairMsg").GetComponent<Animator>().Play("sairShow");
			}
		}
		else
		{
			if (GameObject.Find("sairSim").guiTexture.HitTest(this.press))
			{
				if(!GameObject.Find("sairSim").guiTexture.HitTest(this.pos))
				{
					this.press = new Vector3(3000f, 3000f, 0f);
				}
				if (this.released)
				{
					// For any exitAction other than 0 or 1, Yes does nothing and the prompt stays
					// open.
					if (inicio.exitAction == 0)
					{
						Application.Quit();
					}
					else if (inicio.exitAction == 1)
					{
						if (this.forceUpdate)
						{
							Application.OpenURL(EmbeddedStringLoader.GetString(445724));
						}
						else
						{
							Application.OpenURL(EmbeddedStringLoader.GetString(445771));
						}
						inicio.isExitPromptOpen = false;
						// Resetting press stops the same finger from hitting a menu button under
						// the prompt in the next frame.
						this.press = new Vector3(3000f, 3000f, 0f);
						GameObject.Find("sairFundo").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449477));
						GameObject.Find("sairSim").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
						GameObject.Find("sairNao").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
						GameObject.Find("sairMsg").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(445897));
					}
				}
			}
			if (GameObject.Find("sairNao").guiTexture.HitTest(this.press))
			{
				if(!GameObject.Find("sairNao").guiTexture.HitTest(this.pos))
				{
					this.press = new Vector3(3000f, 3000f, 0f);
				}
				if (this.released)
				{
					// No always closes the prompt; only for exitAction 2 does it also reset the No
					// label per language.
					inicio.isExitPromptOpen = false;
					this.press = new Vector3(3000f, 3000f, 0f);
					GameObject.Find("sairFundo").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449477));
					GameObject.Find("sairSim").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
					GameObject.Find("sairNao").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449490));
					GameObject.Find("sairMsg").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(445897));
					if (inicio.exitAction == 2)
					{
						if (inicio.languageCode == EmbeddedStringLoader.GetString(448258))
						{
							GameObject.Find("sairNao/nomeBotao").guiText.text = EmbeddedStringLoader.GetString(445889);
						}
						else
						{
							GameObject.Find("sairNao/nomeBotao").guiText.text = EmbeddedStringLoader.GetString(445918);
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Resolution is decided once on the first run and saved; later runs reuse the saved values.
	/// Low-end audio is cleared here and set again near the end if androidVersion is below 19.
	/// </summary>
	IEnumerator SetupScreen()
	{
		int processorCount = SystemInfo.processorCount;
		sH = 0;
		sW = 0;
		screenInch = 0;
		int targetWidth = 0;
		int targetHeight = 0;
		AudioController.SetLowEndMode(false);
		
		// The 0.3 s wait lets Start finish before the screen metrics are read.
		yield return new WaitForSeconds(0.3f);
		
		int androidVersion = 0;
		if (Application.platform != RuntimePlatform.WindowsEditor)
		{
			androidVersion = 0;
			string operatingSystemText = SystemInfo.operatingSystem;
			// Reads two characters starting four past the position of S(448282) in the OS string;
			// if they are not a number, TryParse leaves androidVersion at 0.
			int versionIndex = operatingSystemText.IndexOf(EmbeddedStringLoader.GetString(448282));
			int.TryParse(operatingSystemText.Substring(versionIndex+4,2),out androidVersion); 
			
			PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(445599), androidVersion);
		}
		
		// Primeira execução: verifica a resolução e o tamanho da tela
		if (PlayerPrefs.GetInt(EmbeddedStringLoader.GetString(448634))==0)
		{			
			// Diagonal in pixels divided by dpi gives inches. Example: 1280x720 at 320 dpi gives
			// sqrt(1638400+518400) ≈ 1468.6 and 1468.6/320 ≈ 4.59, which takes the last branch:
			// 204·2 = 408 by 111·2 = 222.
			float screenWidthSquared = Screen.width*Screen.width;
			float screenHeightSquared = Screen.height*Screen.height;
			float screenDiagonal = screenWidthSquared+screenHeightSquared;
			screenDiagonal = Mathf.Sqrt(screenDiagonal);
			screenInch = screenDiagonal/Screen.dpi;
			PlayerPrefs.SetFloat(EmbeddedStringLoader.GetString(448795), screenInch);
			
			// ECRÃ > 9" - TABLETS
			if(screenInch > 9f)
			{
				rawWidth = 400f*(Screen.dpi/160f);
				rawHeight = 220f*(Screen.dpi/160f);
				screeWidth = Screen.width;
				screeHeight = Screen.height;
			}
			else if(screenInch > 4.9f)
			{
				rawWidth = 214f*(Screen.dpi/160f);
				rawHeight = 118f*(Screen.dpi/160f);
				screeWidth = Screen.width;
				screeHeight = Screen.height;
			}
			else
			{
				rawWidth = 204f*(Screen.dpi/160f);
				rawHeight = 111f*(Screen.dpi/160f);
				screeWidth = Screen.width;
				screeHeight = Screen.height;
			}
			PlayerPrefs.SetFloat(EmbeddedStringLoader.GetString(448610), rawWidth);
			PlayerPrefs.SetFloat(EmbeddedStringLoader.GetString(448524), rawHeight);
			PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(448634), screeWidth);
			PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(448517), screeHeight);
			
			// Tier 1 needs all three conditions: more than 4.1 inches, androidVersion above 13 and
			// more than two cores; any other device gets tier 2.
			if(screenInch > 4.1f && androidVersion > 13 && processorCount > 2)
			{
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(445584), 1);
			}
			else
			{
				PrefsStore.SetInt(EmbeddedStringLoader.GetString(445584), 2);
			}
			
			// Corrige a resolução de acordo com a largura da tela
			if(Screen.width < 321)
			{
				targetWidth = 432;
				targetHeight = 243;
			}
			else if(Screen.width < 481)
			{
				targetWidth = 576;
				targetHeight = 324;
			}
			else if(Screen.width < 801)
			{
				targetWidth = 800;
				targetHeight = 450;
			}
			else if(Screen.width < 961)
			{
				targetWidth = 960;
				targetHeight = 540;
			}
			else if(Screen.width < 1281)
			{
				if(screenInch > 6f && processorCount > 1)
				{
					targetWidth = 1280;
					targetHeight = 720;
				}
				else
				{
					targetWidth = 960;
					targetHeight = 540;
				}
			}
			else
			{
				targetWidth = 1280;
				targetHeight = 720;
			}
			PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(445608), targetWidth);
			PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(445607), targetHeight);
		}
		else // Não é a primeira vez: carrega a resolução guardada
		{
			targetWidth = PlayerPrefs.GetInt(EmbeddedStringLoader.GetString(445608));
			targetHeight = PlayerPrefs.GetInt(EmbeddedStringLoader.GetString(445607));
		}
		
		// In the Windows editor androidVersion stays 0, so low-end audio mode is always on there.
		if(androidVersion < 19)
		{
			AudioController.SetLowEndMode(true);
		}
		
		// The last argument requests fullscreen at the chosen size.
		Screen.SetResolution (targetWidth,targetHeight,true);
	}
	
	/// <summary>
	/// After the delay the object moves to x = 10, outside the view, so it disappears once the
	/// closing animations have started.
	/// </summary>
	IEnumerator move_object(string name, float delay)
	{
		yield return new WaitForSeconds(delay);
		
		GameObject.Find(name).transform.position = new Vector3(10f, 0f, 0f);
	}
	
	/// <summary>
	/// Only the three known codes change any text; any other id just becomes languageCode. The
	/// first two codes share "Conectar" and S(445532) for the share label.
	/// </summary>
	void SetLanguage(string id)
	{
		if (id == EmbeddedStringLoader.GetString(448258))
		{	
			GameObject.Find(EmbeddedStringLoader.GetString(445913)).guiText.text = EmbeddedStringLoader.GetString(445929);
			GameObject.Find("botaoFB/nomeBotao").guiText.text = "Conectar";
			GameObject.Find("configIdTXT").guiText.text = this.idTextPrefix + EmbeddedStringLoader.GetString(445949) + this.idTextSuffix;
			GameObject.Find("configRankTXT").guiText.text = EmbeddedStringLoader.GetString(445881);
			GameObject.Find("configShareTXT").guiText.text = EmbeddedStringLoader.GetString(445532);
			GameObject.Find("configVTXT").guiText.text = EmbeddedStringLoader.GetString(445541);
			GameObject.Find("sairNao/nomeBotao").guiText.text = EmbeddedStringLoader.GetString(445889);
			GameObject.Find("sairMsg").guiText.text = EmbeddedStringLoader.GetString(445141);
			GameObject.Find("carregandoTxt").guiText.text = "Carregando...";
		}
		else if (id == EmbeddedStringLoader.GetString(449926))
		{
			GameObject.Find(EmbeddedStringLoader.GetString(445913)).guiText.text = EmbeddedStringLoader.GetString(445537);
			GameObject.Find("botaoFB/nomeBotao").guiText.text = "Conectar";
			GameObject.Find("configIdTXT").guiText.text = this.idTextPrefix + EmbeddedStringLoader.GetString(445567) + this.idTextSuffix;
			GameObject.Find("configRankTXT").guiText.text = EmbeddedStringLoader.GetString(445474);
			GameObject.Find("configShareTXT").guiText.text = EmbeddedStringLoader.GetString(445532);
			GameObject.Find("configVTXT").guiText.text = EmbeddedStringLoader.GetString(445490);
			GameObject.Find("sairNao/nomeBotao").guiText.text = EmbeddedStringLoader.GetString(445918);
			GameObject.Find("sairMsg").guiText.text = EmbeddedStringLoader.GetString(445173);
			GameObject.Find("carregandoTxt").guiText.text = "Cargando...";
		}
		else if (id == EmbeddedStringLoader.GetString(449038))
		{
			GameObject.Find(EmbeddedStringLoader.GetString(445913)).guiText.text = EmbeddedStringLoader.GetString(446975);
			GameObject.Find("botaoFB/nomeBotao").guiText.text = "Connect";
			GameObject.Find("configIdTXT").guiText.text = this.idTextPrefix + EmbeddedStringLoader.GetString(445646) + this.idTextSuffix;
			GameObject.Find("configRankTXT").guiText.text = EmbeddedStringLoader.GetString(445681);
			GameObject.Find("configShareTXT").guiText.text = EmbeddedStringLoader.GetString(445578);
			GameObject.Find("configVTXT").guiText.text = EmbeddedStringLoader.GetString(445571);
			GameObject.Find("sairNao/nomeBotao").guiText.text = EmbeddedStringLoader.GetString(445918);
			GameObject.Find("sairMsg").guiText.text = EmbeddedStringLoader.GetString(445102);
			GameObject.Find("carregandoTxt").guiText.text = "Loading...";
		}
		languageCode = id;
	}
	
	IEnumerator CheckForUpdate()
	{
		int currentDay = DateTime.Now.Day;
		// updatePromptDay holds the day of the month of the last check that reported a newer version.
		// Comparing only the day means a check on the same day number in a later month is also
		// skipped.
		if (this.updatePromptDay == currentDay)
		{
			yield break;
		}
		// Polls each frame until the request completes; any request error ends the check without
		// saving the day, so the next launch tries again.
		WWW request = new WWW(EmbeddedStringLoader.GetString(445630));
		while (!request.isDone)
		{
			yield return null;
		}
		if (!string.IsNullOrEmpty(request.error))
		{
			yield break;
		}
		int parsedVersion;
		int latestVersion;
		// A response that is not an integer counts as 0, which is never above recommended, so it
		// never causes a prompt.
		if (int.TryParse(request.text, out parsedVersion))
		{
			latestVersion = int.Parse(request.text);
		}
		else
		{
			latestVersion = 0;
		}
		if (latestVersion <= recommended)
		{
			yield break;
		}
		// The day is saved before the settings check, so if settings are open the prompt is
		// skipped and does not appear again on that day.
		PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(445030), currentDay);
		// 1000 is treated as a forced update and switches the Yes target URL.
		if (latestVersion == 1000)
		{
			this.forceUpdate = true;
		}
		if (!inicio.isSettingsOpen)
		{
			inicio.isExitPromptOpen = true;
			// Sets both flags before showing the prompt so Update routes touches to Yes/No;
			// exitAction 1 makes Yes open the update URL.
			inicio.exitAction = 1;
			GameObject.Find("sair").transform.localPosition = new Vector3(0f, 0f, 0f);
			GameObject.Find("sairSim").transform.localPosition = new Vector3(0.28f, 0.4f, 1.1f);
			GameObject.Find("sairNao").transform.localPosition = new Vector3(0.72f, 0.4f, 1.1f);
			this.promptText = EmbeddedStringLoader.GetString(446311);
			if (inicio.languageCode == EmbeddedStringLoader.GetString(449926))
			{
				this.promptText = EmbeddedStringLoader.GetString(446253);
			}
			else if (inicio.languageCode == EmbeddedStringLoader.GetString(449038))
			{
				this.promptText = EmbeddedStringLoader.GetString(446417);
			}
			GameObject.Find("sairMsg").guiText.text = this.promptText;
			GameObject.Find("sairFundo").GetComponent<Animator>().Play("pauseEsc");
			GameObject.Find("sairSim").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));
			GameObject.Find("sairNao").GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(450386));
			GameObject.Find("sairMsg").GetComponent<Animator>().Play("sairShow");
		}
	}
}
