/*
 * Fades a UI panel over the screen by writing alpha to its CanvasGroup, with the same fadeIn,
 * isFading and fadeOut state machine as the GUITexture fader. Start shows the panel and begins
 * fading it out, setting a searching text or a loading message by scene and saved language.
 * FadeToLevel fades in and loads the stored level, or fades back out for two special arguments. A
 * finished fade-out hides the panel with its texts and bar.
 */
using UnityEngine;
using UnityEngine.UI;

public class fadeUI : MonoBehaviour
{
	private GameObject fadePanel; 
	private float alpha; 
	private bool fadeIn = false;
	private bool isFading = false;
	private bool fadeOut = false;
	private RawImage RImage;
	private Text LoadingMessage ; 
	private Text FindingGame; 
	private GameObject LoadingBar; 
	private bool forceFadeOut = false ; 
	private float speed = 2.0f ; 
	private string level = string.Empty ; 
	private string lang = EmbeddedStringLoader.GetString(448258); 

	// Use this for initialization
	void Start () {
		alpha = 1.0f;
		fadeIn = false;
		isFading = true; 

		// Objects 444108, 444107 and 444117 must exist, and the panel must carry a RawImage, or
		// Start throws; the 444140 bar may be absent.
		fadePanel = GameObject.Find (EmbeddedStringLoader.GetString(444108));
		RImage = fadePanel.GetComponent<RawImage>(); 
		LoadingMessage = GameObject.Find(EmbeddedStringLoader.GetString(444107)).GetComponent<Text>() ;
		RImage.enabled = true; 
		FindingGame = GameObject.Find (EmbeddedStringLoader.GetString(444117)).GetComponent<Text> () ; 
		LoadingBar = GameObject.Find (EmbeddedStringLoader.GetString(444140));
		lang = PlayerPrefs.GetString(EmbeddedStringLoader.GetString(448009)) ; 

		if (Application.loadedLevelName == EmbeddedStringLoader.GetString(449248)) 
		{
			FindingGame.enabled = true; 
			if (lang == EmbeddedStringLoader.GetString(448258)) 
			{
				FindingGame.text = EmbeddedStringLoader.GetString(444139); 
			} else if (lang == EmbeddedStringLoader.GetString(449926)) {
				FindingGame.text = EmbeddedStringLoader.GetString(444040); 
			} else if (lang == EmbeddedStringLoader.GetString(449038)) {
				FindingGame.text = EmbeddedStringLoader.GetString(444076); 
			}
		} else if (Application.loadedLevelName == EmbeddedStringLoader.GetString(444023) 
		           || Application.loadedLevelName == EmbeddedStringLoader.GetString(443941) 
		           || Application.loadedLevelName == EmbeddedStringLoader.GetString(449189)) 
		{
			if (LoadingBar != null) {
				LoadingBar.SetActive (false);
			}
			LoadingMessage.enabled = true; 
			if (lang == EmbeddedStringLoader.GetString(449926)) {
				LoadingMessage.text = "Cargando..."; 
			} else {
				if (lang == EmbeddedStringLoader.GetString(449038)) {
					LoadingMessage.text = "Loading..."; 
				}
			}
		} 

	}
	
	// Update is called once per frame
	void Update () {
		
		if (isFading) {

			if(fadeIn == true) { 

				// Once alpha passes 1 the screen is covered: without fadeOut the stored level
				// loads, otherwise the phase turns to fade-out.
				if(alpha > 1) { 
					alpha = 1.0f ; 
					isFading = false ; 

					if (!fadeOut) 
					{
						if (Application.loadedLevelName == EmbeddedStringLoader.GetString(449248) && level == EmbeddedStringLoader.GetString(444023)) {
							LoadingMessage.enabled = true; 
							if (lang == EmbeddedStringLoader.GetString(449926)) 
							{
								LoadingMessage.text = "Cargando..."; 
							} else if (lang == EmbeddedStringLoader.GetString(449038)) 
							{
								LoadingMessage.text = "Loading..."; 
							}
						}
						Application.LoadLevel (level); 
					} else {
						fadeIn = false ; 
						// After a fade-in with no load, the fade-out restarts only outside the
						// 449248 and 449189 scenes, and on 443941 only when forceFadeOut is
						// set.
						if(Application.loadedLevelName != EmbeddedStringLoader.GetString(449248) && Application.loadedLevelName != EmbeddedStringLoader.GetString(449189) 
						   && (Application.loadedLevelName != EmbeddedStringLoader.GetString(443941) || forceFadeOut) ) { 
							isFading = true ; 
						}
					}

				} else { 

					alpha += Time.deltaTime * speed ; 
				}
				 
			} else 
			{ 

				// Scenes 443941 and 449248 keep the panel up unless forceFadeOut is set, so a
				// fade-out there waits for ShowFade or the 442951 argument.
				if((Application.loadedLevelName != EmbeddedStringLoader.GetString(443941) && 
				    Application.loadedLevelName != EmbeddedStringLoader.GetString(449248)) ||  
				   forceFadeOut) 
				{
					if (Application.loadedLevelName == EmbeddedStringLoader.GetString(444023) 
						&& GameObject.Find (EmbeddedStringLoader.GetString(448237)) != null 
						&& !forceFadeOut) 
					{
						// When the stored string and int settings match, forceFadeOut is set, and
						// from the next frame the else branch lowers alpha.
						if (PrefsStore.GetString (EmbeddedStringLoader.GetString(443965)) == EmbeddedStringLoader.GetString(443956) 
						    && PrefsStore.GetInt (EmbeddedStringLoader.GetString(448891)) == 3) 
						{ 
							forceFadeOut = true; 
						}
					} 
					else 
					{
						if (LoadingMessage.enabled && alpha < 0.5f) 
						{ 
							LoadingMessage.enabled = false ; 
						}

						// Completing the fade-out disables every overlay part and deactivates the
						// panel; ShowFade or FadeToLevel reactivates it.
						if (alpha < 0.1f) 
						{
							alpha = 0.0f ; 
							isFading = false ;
							RImage.enabled = false;
							LoadingMessage.enabled = false; 
							FindingGame.enabled = false; 
							if (LoadingBar != null) {
								LoadingBar.SetActive(false); 
							}
							fadePanel.SetActive(false); 
						} 
						else 
						{
							alpha -= Time.deltaTime * speed ; 
						}
					}

				}
			} 
		
			if(RImage.enabled) {

				// GetComponent runs each frame and needs a CanvasGroup on the panel; at speed 2
				// and 60 frames per second alpha moves about 0.033 a frame, about half a second
				// end to end.
				fadePanel.GetComponent<CanvasGroup>().alpha = alpha;
		
			}
		}

	}

	/// <summary>
	/// Alpha is not reset here, so the fade-out continues from its current value, and forceFadeOut
	/// lets it run on every scene.
	/// </summary>
	public void ShowFade() {
		fadePanel.SetActive(true); 
		RImage.enabled = true ; 
		fadeIn = false ; 
		isFading = true ; 
		forceFadeOut = true ; 
	}

	public void FadeToLevel(string pLevel) {

		fadePanel.SetActive(true); 
		RImage.enabled = true; 

		if (pLevel == EmbeddedStringLoader.GetString(442948) || pLevel == EmbeddedStringLoader.GetString(442951)) {

			if (pLevel == EmbeddedStringLoader.GetString(442951)) {
				forceFadeOut = true ; 
			}
			LoadingMessage.enabled = false ; 
			fadeOut = true ; 
			speed = 2.0f; 
		} else {
			fadeOut = false; 
			level = pLevel; 
		}

		// Both branches leave speed at 2, so, unlike the GUITexture fader, level loads fade in at
		// the same rate.
		speed = 2.0f;
		fadeIn = true; 
		isFading = true;
	}

	/// <summary>
	/// scale is used directly as the x scale, so 0 to 1 maps from empty to the full bar width.
	/// </summary>
	public void SetLoadingBarScale(float scale) 
	{
		// Does nothing when no 444140 object was found in Start.
		if (LoadingBar != null) {
			LoadingBar.transform.localScale = new Vector3( scale, 1.0f, 1.0f); 
		}
	}
}
