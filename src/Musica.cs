/*
 * Plays a song from one of four sources and runs a smoothed song clock that follows the real
 * playback position. BeginLoad sets a lead-in and starts LoadRoutine, which fills the AudioSource
 * from a resource, a local file or device storage, or starts the video player for source 3.
 * StartSync then lets FixedUpdate count the lead-in up to zero and start and watch playback, while
 * PausePlayback and StopPlayback halt it. ControlerTime nudges tempoAtual toward the player
 * position each step and derives tempoAlvo from it, and the getters return both clocks floored to
 * multiples of step.
 */
using UnityEngine;
using System.Collections;

public class Musica : MonoBehaviour {
	
	public bool pauseForcado;
	public bool songLoaded;
	public float ytSincro;// Em segundos...
	public bool ytImediato;
	private bool pausaSolicitada = false;
	private float tempoAtual;
	private float tint;
	private float tempoAlvo;
	private float step;
	private string storagePath;
	private float delaySongClass;
	private bool fim;
	private bool splitChannels = false;
	private float sumir;
	private bool bothChannels;
	private int typeSong;
	private ytPlayer ytsou;
	private bool ytAdaptado = false;
	private float ytAtraso;

	private void Start() {
		// Times from the getters are floored to multiples of this step: 0.05 gives 2 steps, about
		// 0.0417.
		step = 0.020833334f;
		ytsou = GetComponent<ytPlayer>();
	}

	/// <summary>
	/// A lead-in of -1.5 or more counts as none. Lower values start the clock negative:
	/// leadIn = -3 gives a 3 s countdown before play.
	/// </summary>
	public void BeginLoad(int track, int source, float leadIn){
		this.sumir = leadIn;
		this.tint = leadIn;
		if (sumir > -1.5f) {
			sumir = 0f;
			tint = 0f;
		}
		tempoAlvo = sumir;
		StartCoroutine (LoadRoutine (track, source));
	}
	
	private IEnumerator LoadRoutine(int track, int source) {
		typeSong = source;
		if (source == 0) {
			string b_AudioUrl = "Audios/"+track;
			audio.clip = Resources.Load(b_AudioUrl) as AudioClip;
			// splitChannels is true for sources 0 and 1, false for 2 and left unchanged for 3; it
			// decides whether OnAudioFilterRead and SetFullSound work on the channel mix.
			splitChannels = true;
		} else if (source == 1){
			string b_FileLocated = PrefsStore.Md5(EmbeddedStringLoader.GetString(447623)+track);
			WWW backgroundMusicFile = new WWW("file:///" + @Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + b_FileLocated + EmbeddedStringLoader.GetString(447639));
			while (!backgroundMusicFile.isDone) {
				yield return null;
			}
			audio.clip = backgroundMusicFile.GetAudioClipCompressed(false, AudioType.MPEG);
			splitChannels = true;
		} else if (source == 2) {
			storagePath = DeviceInfo.GetStoragePath();
			storagePath = storagePath.Replace("file://","");
			string b_AudioUrl = PrefsStore.GetString("nctuf");
			WWW backgroundMusicFile = new WWW("file:///"+storagePath+"/"+b_AudioUrl);
			while (!backgroundMusicFile.isDone) {
				yield return null;
			}
			audio.clip = backgroundMusicFile.GetAudioClipCompressed(false, AudioType.MPEG);
			splitChannels = false;
		} else if (source == 3) {
			// ytsou is looked up in Start, so the routine waits a frame at a time for it and then
			// for the video to show before calling it with stored prefs.
			while (ytsou == null) {
				yield return null;
			}
			while (!ytsou.IsVideoShown()) {
				yield return null;
			}
			ytAdaptado = true;
			ytsou.CallJavaScript(PrefsStore.GetString(EmbeddedStringLoader.GetString(443527)), PrefsStore.GetInt(EmbeddedStringLoader.GetString(443545)), PrefsStore.GetString(EmbeddedStringLoader.GetString(443539)), PrefsStore.GetInt(EmbeddedStringLoader.GetString(443558)));
			ytSincro = PrefsStore.GetFloat(EmbeddedStringLoader.GetString(443400));
		}
		if (source != 3) {
			bothChannels = true;
			audio.loop = false;
			// delaySongClass is a percentage of the clip length: a stored value of 1.5 on a 150 s
			// clip gives 1, and ControlerTime then sets tempoAlvo 1% ahead, 60.6 at 60 s.
			delaySongClass = PrefsStore.GetFloat("list_awa")*100/audio.clip.length;
		}
	}
	public void StartSync (){
		pausaSolicitada = true;
	}
	public void StopPlayback (){
		// Playback is stopped only once the lead-in has passed and the end has not already stopped
		// it; the clocks then go back to the lead-in so a restart counts down again.
		if (!fim) {
			if (tint >= 0f) {
				if (typeSong != 3) {
					audio.Stop();
				} else {
					ytsou.StopVideo();
				}
			}
		}
		tempoAtual = 0;
		tempoAlvo = sumir;
		tint = sumir;
		pausaSolicitada = false;
		fim = false;
	}
	public void ResetFlags (){
		pausaSolicitada = false;
		fim = false;
	}
	public void PausePlayback(){
		// tint is left as is, so a later StartSync resumes the countdown where it was or resumes
		// playback directly.
		if (tint >= 0f) {
			if (typeSong != 3) {
				audio.Pause();
			} else {
				ytsou.PauseVideo();
			}
		}
		pausaSolicitada = false;
	}
	
	private void OnAudioFilterRead(float[] data, int channels) {
		if (splitChannels) {
			// Samples are interleaved, so i is the first channel and i+1 the second. With
			// bothChannels the two are summed into both, e.g. 0.2 and 0.3 become 0.5 each; without
			// it the first takes the second's value.
			for (int i=0; i+1<data.Length; i+=channels) {
				if (bothChannels == false) {
					data [i] = (data [i + 1]);
				} else {
					data [i] = (data [i] + data [i + 1]) * 1;
					data [i + 1] = (data [i]);
				}
			}
		}
	}
	void FixedUpdate() {
		if (typeSong != 3) {
			if (pausaSolicitada == true) {
				if (tint < 0f) {
					tint += Time.deltaTime;
					tempoAlvo = tint;
				} else {
					if (fim == false) {
						// The end counts 0.2 s before the clip's length; fim then keeps the Play
						// below from restarting the clip.
						if (audio.time >= (audio.clip.length - 0.2f)) {
							audio.Stop();
							fim = true;
						}
					}
					// This starts the clip, and resumes it once StartSync is called again after
					// PausePlayback, or after OnApplicationPause while pausaSolicitada is still
					// set.
					if ((audio.isPlaying == false) && (audio.clip.isReadyToPlay == true) && (fim == false)) {
						audio.Play();
						audio.loop = false;
						SetVolume(1f);
					}
					if (((audio.isPlaying == true) && (audio.clip.isReadyToPlay == true))  || fim) {
						ControlerTime();
					}
				}
			}
		} else {
			if (ytAdaptado) {
				// The delay and sync values are read on the step where ytsou.songLoaded turns
				// true, from one of two pref pairs chosen by ytsou.reserva; a stored delay of zero
				// keeps the previous delaySongClass.
				if (songLoaded == false){
					if (ytsou.songLoaded){
						if (!ytsou.reserva){
							if (PrefsStore.GetFloat(EmbeddedStringLoader.GetString(443394)) != 0){
								delaySongClass = PrefsStore.GetFloat(EmbeddedStringLoader.GetString(443394))*100/ytsou.GetDuration();
							}
							ytSincro = PrefsStore.GetFloat(EmbeddedStringLoader.GetString(443400));
						} else {
							if (PrefsStore.GetFloat(EmbeddedStringLoader.GetString(443432)) != 0){
								delaySongClass = PrefsStore.GetFloat(EmbeddedStringLoader.GetString(443432))*100/ytsou.GetDuration();
							}
							ytSincro = PrefsStore.GetFloat(EmbeddedStringLoader.GetString(443413));
						}
					}
				}
				songLoaded = ytsou.songLoaded;

				if (pausaSolicitada == true) {
					// Playback waits until tint reaches ytSincro unless ytImediato is set; until
					// then tempoAtual follows tint.
					if ((tint >= ytSincro) || (ytImediato == true)) {
						if ((fim == false) && (ytsou.GetCurrentTime() >= ytsou.GetDuration())) {
							ytsou.StopVideo ();
							fim = true;
						}
						if ((ytsou.IsPlaying() == false) && (fim == false)) {
							ytsou.PlayVideo();
						}
						// A pause forced in the player is copied here and stops syncing until
						// StartSync is called again.
						if (ytsou.pauseForcado){
							ytsou.pauseForcado = false;
							pauseForcado = true;
							pausaSolicitada = false;
						}
						if ((ytsou.IsPlaying() == true) || (fim == true)) {
							ControlerTime();
						}
					} else {
						tint += Time.deltaTime;
						tempoAlvo = tint;
						tempoAtual = tempoAlvo;
					}
				}
			}
		}
	}

	public float GetTargetTime() {
		return ConvertedStep(tempoAlvo);
	}
	
	public float GetDisplayTime() {
		return ConvertedStep (tempoAtual);
	}

	 public float GetAudioTime() {
		return ConvertedStep ((float)(this.audio.timeSamples) / this.audio.clip.frequency);
	}

	/// <summary>
	/// AtrasoMusica is the clock minus the playback position. For audio, more than 0.08 s ahead or
	/// 0.06 s behind snaps the clock to the sample position; inside that band it runs at half,
	/// normal or double speed, e.g. 0.05 s ahead runs at half speed.
	/// </summary>
	private void ControlerTime() {
		if (fim == false) {
			if (typeSong != 3) {
				if (this.audio.timeSamples > 0) {
					if (AtrasoMusica() > 0.08f) {
						tempoAtual = ((float)(this.audio.timeSamples) / this.audio.clip.frequency);  
					} else if (AtrasoMusica() > 0.02f) {
						tempoAtual += Time.smoothDeltaTime/2;
					} else if (AtrasoMusica() > 0.0f) {
						tempoAtual += Time.smoothDeltaTime;
					} else if (AtrasoMusica() > -0.02f) {
						tempoAtual += Time.smoothDeltaTime;
					} else if (AtrasoMusica() > -0.06f) {
						tempoAtual += Time.smoothDeltaTime*2;
					} else {
						tempoAtual = ((float)(this.audio.timeSamples) / this.audio.clip.frequency);
					}
					if (delaySongClass != 0) {
						tempoAlvo = tempoAtual+(tempoAtual*(delaySongClass)/100);
					} else {
						tempoAlvo = tempoAtual;
					}
				}
			} else {
				// Video time is corrected only on steps where the player reports a new time, with
				// wider bands and snapping beyond 0.5 s to player time plus ytSincro; otherwise
				// the clock just advances.
				if (ytsou.GetCurrentTime() > 0){
					if (ytsou.GetCurrentTime() != ytAtraso){
						ytAtraso = ytsou.GetCurrentTime();
						if (AtrasoMusica() > 0.5f) {
							tempoAtual = ytsou.GetCurrentTime()+ytSincro;
						} else if (AtrasoMusica() > 0.08f) {
							tempoAtual += Time.smoothDeltaTime/1.3f;
						} else if (AtrasoMusica() > 0.02f) {
							tempoAtual += Time.smoothDeltaTime/2;
						} else if (AtrasoMusica() > 0.0f) {
							tempoAtual += Time.smoothDeltaTime;
						} else if (AtrasoMusica() > -0.02f) {
							tempoAtual += Time.smoothDeltaTime;
						} else if (AtrasoMusica() > -0.06f) {
							tempoAtual += Time.smoothDeltaTime*2;
						} else if (AtrasoMusica() > -0.5f) {
							tempoAtual += Time.smoothDeltaTime*1.3f;
						} else {
							tempoAtual = ytsou.GetCurrentTime()+ytSincro;
						}
					} else {
					tempoAtual += Time.smoothDeltaTime;
					}
					if (delaySongClass != 0) {
						tempoAlvo = tempoAtual+(tempoAtual*(delaySongClass)/100);
					} else {
						tempoAlvo = tempoAtual;
					}
				}
			}
		} else if (fim) {
			// After the end the clock keeps running on frame time and tempoAlvo drops the delay
			// percentage.
			tempoAtual += Time.deltaTime;
			tempoAlvo = tempoAtual;
		}
	}

	private float ConvertedStep(float z) {
		return Mathf.Floor(z / step) * step;
	}

	// AtrasoMusica() - Aqui eu retorno se o tempo da música retornado, esta na faixa da sincronia correta.
	private float AtrasoMusica() {
		// Within the last 3 s of the clip the drift counts as zero, so ControlerTime neither snaps
		// nor changes speed there.
		if (typeSong != 3) {
			if (tempoAtual > (this.audio.clip.length-3.0f)) {
				return 0.0f;
			} else {
				return tempoAtual - ((float)(this.audio.timeSamples) / this.audio.clip.frequency);
			}
		} else {
			if (tempoAtual > (ytsou.GetDuration()-6.0f)) {
				return 0.0f; // Retorna 0.0f quando estiver perto do final...
			} else {
				return tempoAtual - (ytsou.GetCurrentTime()+ytSincro);
			}
		}
	}

	private void ytFinishGroover() {
		tempoAtual = ((float)(this.audio.timeSamples) / this.audio.clip.frequency);
	}
	
	/// <summary>
	/// True means full sound. Split-channel sources switch the channel mix; the others switch
	/// volume between 1 and 0.5.
	/// </summary>
	public void SetFullSound (bool full){
		if (full) {
			if (splitChannels) {
				bothChannels = true;
			} else {
				SetVolume(1.0f);
			}
		} else {
			if (splitChannels) {
				bothChannels = false;
			} else {
				SetVolume(0.5f);
			}
		}
	}

	public void SetVolume(float a) {
		audio.volume = a;
	}

	public float GetVolume() {
		return audio.volume;
	}

	public void SetVideoVisible (bool visible){
		ytsou.SetWebViewVisible(visible);
	}

	public float GetVideoBuffer() {
		return ytsou.buffer;
	}

	public float GetVideoLoad() {
		return ytsou.sLoad;
	}

	public bool HasVideoError() {
		return ytsou.errorVideo;
	}

	public float GetVideoDuration(){
		return ytsou.GetDuration();
	}

	/// <summary>
	/// Only the AudioSource is paused; the video player is left as is.
	/// </summary>
	private void OnApplicationPause() {
		if (typeSong != 3) {
			audio.Pause();
		}
	}
}
