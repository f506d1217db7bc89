using UnityEngine;

/// <summary>
/// Opens the next scene on a tap that both starts and ends on the button. Input is ignored while
/// the exit prompt or the settings panel is open.
/// </summary>
public class botao : MonoBehaviour {
	/* variaveis */
	public string nome;
	
	public string nomeEN;
	public string nomeES;
	
	public GUIText nomeBotao;
	private bool  over;
	private bool click;
	protected ScreenFader clFade;
	
	private bool cena2 = false;
	private Animator anim;
	
	public GameObject audioSrc;
	
	private bool musicaLigada;
	
	// Use this for initialization
	void Start () {
		 clFade = GetComponent<ScreenFader>();
		nomeBotao.text = nome;
		
		// The stored language picks the label. Any other value keeps the default name.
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
		
		cena2 = false;
		
		anim.Play(EmbeddedStringLoader.GetString(449490));
			
	}
	
	// Update is called once per frame
	void Update () {
		
		if(inicio.isExitPromptOpen == true)
		{
			return;	
		}
		
		if(inicio.isSettingsOpen == true)
		{
			return;	
		}
		
		// Once the fade starts, touches are ignored so the scene change is requested only once.
		if(cena2 == true)
		{
		return;	
		}
		
		for (int i = 0; i < Input.touchCount; i++) {      
			var touch = Input.GetTouch(i);
				if(guiTexture.HitTest(touch.position)){     
				over = true;
					if(touch.phase == TouchPhase.Began){                    			
	                    anim.Play(EmbeddedStringLoader.GetString(444007));
						click = true;
						audioSrc.audio.Play();
					}
	
					if(touch.phase == TouchPhase.Ended){			
					anim.Play(EmbeddedStringLoader.GetString(449197));
						if(click)
						{
						cena2 = true;
						clFade.FadeToLevel(EmbeddedStringLoader.GetString(444031));
						}
						click = false;
					}
				}
				else
				{
				over = false;
				}
		}
		
		// A press whose touch left the button is cancelled, so lifting it elsewhere does not
		// change scene.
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
