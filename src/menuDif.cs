/*
 * Runs a menu screen that starts a level change through a ScreenFader when Escape is pressed or
 * "next" is tapped. Start resets and sets stored preferences, then chooses the "comBut" texture
 * from a stored string. Update ignores all input once a fade has begun.
 */
using UnityEngine;

public class menuDif : MonoBehaviour
{
    protected ScreenFader clFade;

    public Texture escolhaES;
    public Texture escolhaEN;

    /// <summary>
    /// Set when a touch begins over "next"; a release over "next" starts the fade only while this
    /// is set.
    /// </summary>
    private bool doTouch = false;

    public GameObject audioSrc;

    /// <summary>
    /// Stays true once a fade is requested, so no later key or touch can request it again.
    /// </summary>
    private bool isOnMenu = false;
    private bool isEvent = false;
    // Use this for initialization

    void Start()
    {
        PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(448301), 0);

        // If the stored string matches neither value, "comBut" keeps its existing texture.
        if (PlayerPrefs.GetString(EmbeddedStringLoader.GetString(448009)) == EmbeddedStringLoader.GetString(449926))
        {
            GameObject.Find("comBut").guiTexture.texture = escolhaES;
        }else if (PlayerPrefs.GetString(EmbeddedStringLoader.GetString(448009)) == EmbeddedStringLoader.GetString(449038))
        {
            GameObject.Find("next").transform.localScale = new Vector3(1.2f,1.3f,0);
            GameObject.Find("comBut").guiTexture.texture = escolhaEN;
        }

        clFade = GetComponent<ScreenFader>();
        PlayerPrefs.SetFloat(EmbeddedStringLoader.GetString(446394), 1.0f);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape) && !isOnMenu)
        {
            isOnMenu = true;
            clFade.FadeToLevel(EmbeddedStringLoader.GetString(449248));
        }

        if (isOnMenu)
        {
            return;
        }

        for (int i = 0; i < Input.touchCount; ++i)
        {
            Touch touch = Input.GetTouch(i);
            // isEvent ends up holding the result of the last touch checked; with no touches it
            // keeps last frame's value.
            if (GameObject.Find("next").guiTexture.HitTest(touch.position))
            {
                isEvent = true;
                if (touch.phase == TouchPhase.Began)
                {
                    audioSrc.audio.Play();
                    doTouch = true;

                }
                if (touch.phase == TouchPhase.Ended)
                {
                    if (doTouch)
                    {
                        isOnMenu = true;
                        clFade.FadeToLevel(EmbeddedStringLoader.GetString(449248));
                    }
                    doTouch = false;

                }
            }
            else
            {
                isEvent = false;
            }

        }

        if (isEvent)
        {
        }
        else
        {
            // A press that moved off "next" is cleared here, so releasing it does not start the
            // fade.
            if (doTouch)
            {
                doTouch = false;

            }
        }
    }
}
