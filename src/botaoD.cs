/*
 * Touch button that plays a press animation and a sound, then ignores input for 0.3 s of real time
 * after a completed tap. Start decides from the loaded scene when the button may respond. In one
 * scene it responds only while the game is paused or in tutorial. In the song menu it responds
 * only once the first-run flag is false. In any other scene it always responds.
 */
using UnityEngine;

public class botaoD : MonoBehaviour {
	/* variaveis */
	public string nome;
	
	public string nomeEN;
	public string nomeES;
	
	public GUIText nomeBotao;
	private bool  over;
	private bool click;
	private bool volta;
	private Animator anim;
	
	public GameObject audioSrc;
	public AudioClip SoundClip;
	
	private bool inGameScene;
	private bool inSongMenu;
	
	private float timerVoltaMusica;
	
	/// <summary>
	/// This defaults to true, so in scenes other than the two checked in Start the button always
	/// takes input.
	/// </summary>
	private bool musPadrao = true;
	
	// Use this for initialization
	void Start () {
		nomeBotao.text = nome;
		
		if(PlayerPrefs.GetString(EmbeddedStringLoader.GetString(448009))==EmbeddedStringLoader.GetString(449926))
		{
			nomeBotao.text = nomeES;
		}
		else if(PlayerPrefs.GetString(EmbeddedStringLoader.GetString(448009))==EmbeddedStringLoader.GetString(449038))
		{
			nomeBotao.text = nomeEN;
		}

		
		anim = GetComponent<Animator>();
		
		over = false;
		click = false;
		volta = false;
		
		// The scene is read once here, and Update relies on these flags instead of checking the
		// scene every frame.
		if(Application.loadedLevelName == EmbeddedStringLoader.GetString(444023))
		{
			inGameScene = true;
		}
		
		if(Application.loadedLevelName == EmbeddedStringLoader.GetString(449248))
		{
			inSongMenu = true;
		}
			
	}
	
	// Update is called once per frame
	void Update () {
		
		if(inGameScene == true)
		{
			if(GameController.isPaused == true || GameController.IsTutorial == true)
			{
				musPadrao = true;
			}
			else
			{
				musPadrao = false;
			}
		}
		
		if(inSongMenu == true)
		{
		
		if(menuMus.IsFirstRun == true)
		{
			musPadrao = false;	
		}
		else
		{
			musPadrao = true;
		}	
		}
		
		if(musPadrao == false)
		{
			return;
		}
		
		// realtimeSinceStartup keeps advancing while timeScale is zero, so the 0.3 s cooldown also
		// runs out during pause.
		if(volta)
		{
			if(timerVoltaMusica < Time.realtimeSinceStartup)
			{
				volta = false;
			}
			return;
		}
		
		for (int i = 0; i < Input.touchCount; i++) {      
			var touch = Input.GetTouch(i);
				if(guiTexture.HitTest(touch.position)){     
				over = true;
					if(touch.phase == TouchPhase.Began){                    			
	                    anim.Play(EmbeddedStringLoader.GetString(444007));
						click = true;
						// Each press replaces the shared audio source's clip with SoundClip before
						// playing it.
						audioSrc.audio.clip = SoundClip;
						audioSrc.audio.Play();
					}
	
					if(touch.phase == TouchPhase.Ended){			
						
					// A tap that began on the button starts the cooldown and leaves the press
					// animation showing. A release with no matching press only plays the release
					// animation.
					if(click)
						{
						volta = true;
						
						timerVoltaMusica = Time.realtimeSinceStartup + 0.3f;
						}
						else
						{
					anim.Play(EmbeddedStringLoader.GetString(449197));
						}
						
						click = false;
					}
				}
				else
				{
				over = false;
				}
		}
		
		// If the last touch checked this frame is off the button, a pending press is cancelled.
		// With no touches at all, over keeps its value from the previous frame.
		if(!over)
		{
				if(click)
				{
					anim.Play(EmbeddedStringLoader.GetString(449197));
					click = false;
				}
		}
	}
}
