/*
 * Hosts a web-page video player inside a Unity scene and mirrors its state into fields that other
 * scripts can read. Start creates a WebViewObject and registers a callback that parses string
 * messages sent from the page's JavaScript. It then positions the view from PlayerPrefs values,
 * copies PLAYER.html out of StreamingAssets and loads it. Commands go the other way as JavaScript
 * calls through EvaluateJS, and the getters expose timer, duration and flags that only the
 * callback updates.
 */
using UnityEngine;
using System.Collections;
using System.Globalization;
using UnityEngine.UI;
using System.Xml.XPath;

public class ytPlayer : MonoBehaviour
{
    WebViewObject webViewObject;
    private string url = "PLAYER.html";
    bool isPlaying;
    bool videoLoaded=false;
    float timer=0;
    /// <summary>
    /// Invariant culture makes a message such as "12.5" parse the same on devices whose locale uses
    /// a comma as the decimal separator.
    /// </summary>
    NumberFormatInfo provider = System.Globalization.CultureInfo.InvariantCulture.NumberFormat;
    /// <summary>
    /// Placeholder length until an ERROR_ message carries the real value.
    /// </summary>
    float duration = 1000f;
    public bool pauseForcado;
    public bool songLoaded;
    public float sLoad;
    public float buffer;
    public bool errorVideo;
    public bool reserva;
    IEnumerator Start()
    {
        this.webViewObject = (new GameObject("WebViewObject")).AddComponent<WebViewObject>();
        // Checks run in order and the first match wins, so exact strings are tested before the
        // substring checks, and "ERROR_102" is tested before the general "ERROR_" branch.
        webViewObject.Init(
            cb: (msg) =>
            {
                {
                    Debug.Log(string.Format("CallOnJS[{0}]", msg));
                }

                // A bare number is the current time; any other message leaves timer as it was.
                if (float.TryParse(msg, NumberStyles.Float, provider, out float now)) { timer = now; }
                else if (msg.Contains("|"))
                {
                    // A message like "42.5|60.1" sets timer to 42.5 and buffer to 60.1; a missing
                    // second part or non-numeric text throws inside the callback.
                    string[] parts = msg.Split(new string[] { "|" }, System.StringSplitOptions.None);
                    timer = float.Parse(parts[0], provider);
                    buffer = float.Parse(parts[1], provider);
                }
                else if (msg == "LOADED")
                {
                    isPlaying = true;
                }
                else if (msg == "UNLOADED")
                {
                    isPlaying = false;
                }
                else if (msg == "PAUSADO")
                {
                    pauseForcado = true;
                    isPlaying = false;
                }
                else if (msg == "READYTOGO")
                {
                    SetWebViewVisible(true);
                    videoLoaded = true;
                }
                else if(msg == "ERROR")
                {
                    errorVideo = true;
                }
                else if (msg.Contains("ERROR_102"))
                {
                    // For "ERROR_102" followed by a number, the prefix is stripped and the rest
                    // becomes the duration, without touching visibility or margins.
                    duration = float.Parse(msg.Replace("ERROR_102",string.Empty),provider);
                }
                else if (msg.Contains("BUFFER"))
                {
                    buffer = float.Parse(msg.Replace("BUFFER", string.Empty), provider);
                }
                else if (msg.Contains("load"))
                {
                    // The check is case-sensitive, so "LOADED" never reaches here; "load12" stores
                    // 12 in sLoad.
                    sLoad = float.Parse(msg.Replace("load", string.Empty), provider);
                }
                else if (msg.Contains("ERROR_"))
                {
                    // For example, "ERROR_215" sets the duration to 215, then hides the view and
                    // flags the song as loaded.
                    duration = float.Parse(msg.Replace("ERROR_", string.Empty), provider);
                    SetWebViewVisible(false);

                    // Moves the offsets from left/top to right/bottom: with TAMAÑO_X at 1080 and
                    // coords_Player_X at 300, the initial left margin of 780 becomes a right
                    // margin of 780.
                    webViewObject.SetMargins(0, 0, (PlayerPrefs.GetInt("TAMAÑO_X") - (int)PlayerPrefs.GetFloat("coords_Player_X")), (PlayerPrefs.GetInt("TAMAÑO_Y") - (int)PlayerPrefs.GetFloat("coords_Player_Y")));
                    songLoaded = true;
                }
                else if (msg == "STARTING")
                {

                }
                else if (msg == "CUED")
                {
                    reserva = true;
                }
            },
            err: (msg) => Debug.Log(string.Format("CallOnError[{0}]", msg)),
            httpErr: (msg) => Debug.Log(string.Format("CallOnHttpError[{0}]", msg))
            , enableWKWebView: true);
        // The left and top margins are the stored screen size minus the stored player coordinates,
        // which are saved as floats and truncated.
        webViewObject.SetMargins(PlayerPrefs.GetInt("TAMAÑO_X") - (int)PlayerPrefs.GetFloat("coords_Player_X"), PlayerPrefs.GetInt("TAMAÑO_Y") - (int)PlayerPrefs.GetFloat("coords_Player_Y"),0,0);
        if (url.StartsWith("http"))
        {
            webViewObject.LoadURL(url.Replace(" ", "%20"));
        }
        else
        {
            var exts = new string[]{
                ".html"
            };
            // Only ".html" is listed, so the loop runs once and breaks after loading.
            foreach (var ext in exts)
            {
                var url = this.url.Replace(".html", ext);
                var src = System.IO.Path.Combine(Application.streamingAssetsPath, url);
                var dst = System.IO.Path.Combine(Application.persistentDataPath, url);
                byte[] result = null;
                // On Android the StreamingAssets path is a jar URL that File cannot read, so the
                // bytes are fetched with WWW while the coroutine waits.
                if (src.Contains("://"))
                {  // for Android
                    var www = new WWW(src);
                    yield return www;
                    result = www.bytes;
                }
                else
                {
                    result = System.IO.File.ReadAllBytes(src);
                }
                System.IO.File.WriteAllBytes(dst, result);
                if (ext == ".html")
                {
                    webViewObject.LoadURL("file://" + dst.Replace(" ", "%20"));
                    break;
                }
            }
        }
    }
    public float GetCurrentTime()
    {
        return timer;
    }
    public void CallJavaScript(string id, int secStart, string qual, int vol)
    {
        // The arguments are spliced into source text: ("abc", 30, "hd720", 50) produces
        // calculate('abc',30,'hd720',50).
        webViewObject.EvaluateJS("calculate('" + id + "'," + secStart + ",'" + qual + "'," + vol+")");
    }
    public void PlayVideo()
    {
        webViewObject.EvaluateJS("playhover()");
    }
    public void StopVideo()
    {
        webViewObject.EvaluateJS("stop()");
    }
    public void PauseVideo()
    {
        // Skips the call if Start has not yet created the web view.
        if (webViewObject!=null)
        { 
        webViewObject.EvaluateJS("pause()");
        }
    }
    
    public void ResumeVideo()
    {
        if (webViewObject != null)
        {
            webViewObject.EvaluateJS("play()");
        }
    }
    public bool IsPlaying()
    {
        return isPlaying;
    }
    public float GetDuration()
    {
        return this.duration;
    }
    public bool IsVideoShown()
    {
        return this.videoLoaded;
    }
    public void SetWebViewVisible(bool visible) //metodo que activa el webview
    {
        webViewObject.SetVisibility(visible);
    }
    /// <summary>
    /// Pauses playback whenever Unity sends this message.
    /// </summary>
    void OnApplicationPause()
    {
        PauseVideo();
    }
}
