/*
 * Runs a full-screen GUITexture fade, moving alpha between 0 and 1 by deltaTime times speed each
 * frame according to the fadeIn and isFading flags. Start covers the screen and fades it out.
 * FadeToLevel fades it in and then loads the stored level, or, for two special arguments, fades
 * back out without loading. A localized loading text shows on some scenes and is hidden once the
 * screen is half clear.
 */
using UnityEngine;

public class ScreenFader : MonoBehaviour
{
	private float alpha; 
	private bool fadeIn = false;
	private bool isFading = false;
	private bool fadeOut = false;
	private GUITexture guiTexture;
	private GUIText _guiText ; 
	private bool forceFadeOut = false ; 
	private float speed = 1.0f ; 
	private string level = string.Empty ; 
	private string lang = EmbeddedStringLoader.GetString(448258); 

	/// <summary>
	/// Begins fully covered with fadeIn false, so the first frames fade out; objects 443930 and
	/// 443927 must exist or these lookups throw.
	/// </summary>
	void Start () {
		alpha = 1.0f;
		fadeIn = false;
		isFading = true; 

		guiTexture = GameObject.Find(EmbeddedStringLoader.GetString(443930)).guiTexture; 
		_guiText = GameObject.Find (EmbeddedStringLoader.GetString(443927)).guiText ; 
		guiTexture.enabled = true; 
		lang = PlayerPrefs.GetString(EmbeddedStringLoader.GetString(448009)) ; 

		if (Application.loadedLevelName == EmbeddedStringLoader.GetString(444023)  || Application.loadedLevelName == EmbeddedStringLoader.GetString(443941)  || Application.loadedLevelName == EmbeddedStringLoader.GetString(449248)) {
			_guiText.enabled = true; 
			if (lang == EmbeddedStringLoader.GetString(449926)) {
				_guiText.text = "Cargando..."; 
			} else {
				if (lang == EmbeddedStringLoader.GetString(449038)) {
					_guiText.text = "Loading..."; 
				}
			}
		} 

	}
	
	void Update () {
		
		if (isFading) {

			// At speed 1 and 60 frames per second alpha gains about 0.017 a frame, roughly one
			// second from 0 to 1.
			if(fadeIn == true) { 

				if(alpha > 1) { 
					alpha = 1.0f ; 
					isFading = false ; 

					if (!fadeOut) 
					{
						if (Application.loadedLevelName == EmbeddedStringLoader.GetString(449248)  && level == EmbeddedStringLoader.GetString(444023)) 
						{
							_guiText.enabled = true; 
							if (lang == EmbeddedStringLoader.GetString(449926)) 
							{
								_guiText.text = "Cargando..."; 
							} else if (lang == EmbeddedStringLoader.GetString(449038)) 
							{
								_guiText.text = "Loading..."; 
							}
						}
						Application.LoadLevel (level); 
					} else {
						fadeIn = false ; 
						// On the scene named by 443941 the fade-out is suppressed unless
						// forceFadeOut was set, leaving the screen covered.
						if(Application.loadedLevelName !=  EmbeddedStringLoader.GetString(443941)  || forceFadeOut ) { 
							isFading = true ; 
						}
					}

				} else { 
					alpha += Time.deltaTime * speed ; 
				}
				 
			} else { 

				if(Application.loadedLevelName !=  EmbeddedStringLoader.GetString(443941) ||  forceFadeOut) { 
					// On scene 444023, while object 448237 exists, the fade-out waits until the
					// stored string and int settings match; the forceFadeOut set then sends later
					// frames to the else branch.
					if(Application.loadedLevelName == EmbeddedStringLoader.GetString(444023) && GameObject.Find(EmbeddedStringLoader.GetString(448237)) != null && !forceFadeOut) {
						if(PrefsStore.GetString(EmbeddedStringLoader.GetString(443965)) == EmbeddedStringLoader.GetString(443956) && PrefsStore.GetInt(EmbeddedStringLoader.GetString(448891)) == 3) { 
							forceFadeOut = true ; 
						}
					} else {

						if(_guiText.enabled && alpha < 0.5f ) { 
							_guiText.enabled = false ; 
						}

						// Below 0.1 alpha snaps to 0 and the texture is disabled, which also stops
						// the colour write below.
						if (alpha < 0.1) 
						{
							alpha = 0.0f; 
							isFading = false ;
							guiTexture.enabled = false ;
						} 
						else 
						{
							alpha -= Time.deltaTime * speed ; 
						}
					}

				} 
				

			}
			
			if(guiTexture.enabled) {
				guiTexture.color = new Color(1,1,1,alpha); 
			}
		}

	}

	public void ShowFade() {
		guiTexture.enabled = true; 
		fadeIn = false ; 
		isFading = true ; 
		alpha = 1.0f ; 
		forceFadeOut = true ; 
	}

	public void FadeToLevel(string pLevel) {

		if (guiTexture != null) {
			guiTexture.enabled = true; 
		}

		// These two arguments name no level: they fade in and then back out without loading, at
		// double speed, and 442951 also lets the fade-out run on scene 443941.
		if (pLevel == EmbeddedStringLoader.GetString(442948)  || pLevel == EmbeddedStringLoader.GetString(442951)) 
		{
			if (pLevel == EmbeddedStringLoader.GetString(442951)) 
			{
				forceFadeOut = true; 
			}
			if (_guiText != null) 
			{
				_guiText.enabled = false ; 
			}
			fadeOut = true ; 
			speed = 2.0f; 
		} else {
			fadeOut = false; 
			level = pLevel; 
			speed = 1.0f;
		}

		fadeIn = true; 
		isFading = true;
	}
	

}
