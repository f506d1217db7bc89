/*
 * Difficulty button: a tap that starts and ends on it stores the dificuldade string in PrefsStore
 * and fades to another scene. After that it ignores all input. A press plays a sound and an
 * animation, and sliding off the button cancels the press.
 */
using UnityEngine;

public class botaoDif : MonoBehaviour {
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
	
	public string dificuldade;
	
	public GameObject audioSrc;
	
	// Use this for initialization
	void Start () {
		 clFade = GetComponent<ScreenFader>();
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
		
		cena2 = false;	
	}
	
	// Update is called once per frame
	void Update () {
		
		// cena2 is set when the fade starts, so a second tap cannot store the value again or start
		// another fade.
		if(cena2 == true)
		{
		return;	
		}
		
		for (int i = 0; i < Input.touchCount; i++) {      
			var touch = Input.GetTouch(i);
				if(guiTexture.HitTest(touch.position)){     
				over = true;
					if(touch.phase == TouchPhase.Began){                    			
	                    anim.Play(EmbeddedStringLoader.GetString(443916));
						click = true;
						audioSrc.audio.Play();
					}
	
					if(touch.phase == TouchPhase.Ended){			
					anim.Play(EmbeddedStringLoader.GetString(443911));
						if(click)
						{
						cena2 = true;	
						// The difficulty is stored before the fade begins, so it is already set
						// when the scene changes.
						PrefsStore.SetString(EmbeddedStringLoader.GetString(448733), dificuldade);
						clFade.FadeToLevel(EmbeddedStringLoader.GetString(449248));
						}
						click = false;
					}
				}
				else
				{
				over = false;
				}
		}
		
		// If the last touch checked is off the button, the pending press is dropped and the
		// release animation plays.
		if(!over)
		{
				if(click)
				{
					anim.Play(EmbeddedStringLoader.GetString(443911));
					click = false;
				}
		}
	}
}
