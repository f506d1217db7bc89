// Stand-in for the MediaPlayerCtrl video plug-in (the game's video background): shows nothing; its clock
// (jye, in ms) runs with game time while playing and jyf seeks it.
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
	float positionMs;
	bool playing;

	void Update() { if (playing) positionMs += Time.deltaTime * 1000f; }
	public void Play() { playing = true; }
	public void Pause() { playing = false; }
	public int jye() { return (int)positionMs; }
	public void jyf(int ms) { positionMs = ms; }
}
