using UnityEngine;

/// <summary>
/// The game's bridge to the phone's audio and screen modes.
/// </summary>
public static class AudioController {

	/// <summary>Low-end devices get a larger audio buffer and a lower sample rate.</summary>
	public static void SetLowEndMode(bool lowEnd) {
		AudioSettings.outputSampleRate = lowEnd ? 22050 : 44100;
	}

	/// <summary>Immersive mode hides the phone's system bars.</summary>
	public static void SetImersiveMode(bool immersive) {
		Screen.fullScreen = immersive;
	}

	public static void SetSound(bool soundOn) {
		AudioListener.pause = !soundOn;
	}
}
