// Stand-in for the MediaPlayerCtrl video plug-in (the game's video background): shows nothing; its clock
// (GetSeekPosition, in ms) runs with game time while playing and SeekTo seeks it.
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
	float positionMs;
	bool playing;

	void Update() { if (playing) positionMs += Time.deltaTime * 1000f; }
	public void Play() { playing = true; }
	public void Pause() { playing = false; }
	public int GetSeekPosition() { return (int)positionMs; }
	public void SeekTo(int ms) { positionMs = ms; }
}
