using System.IO;
using UnityEngine;
using Xunit;

/// <summary>Video tracks (mode 3): ytPlayer's web view plays the video and Musica's clock follows it.</summary>
public class VideoTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	[Fact]
	public void AVideoTracksRoundLoadsTheVideoCountsDownFollowsItsClockAndPausesIt()
	{
		Run.Start();
		// The prefs the song menu writes for a video track: mode 3, then the video's id, start second, quality, volume.
		PlayerPrefs.SetInt(S(449430), 1);
		PlayerPrefs.SetString(S(448733), S(22549));
		PrefsStore.SetInt(S(448891), 3);
		PrefsStore.SetString(S(443527), "video1");
		PrefsStore.SetInt(S(443545), 20);
		PrefsStore.SetString(S(443539), "hd720");
		PrefsStore.SetInt(S(443558), 100);
		Application.LoadLevel(S(444023));
		Run.Steps("seconds 2.1");
		GameObject game = GameObject.Find("GameController");
		ytPlayer video = game.GetComponent<ytPlayer>();
		Musica track = game.GetComponent<Musica>();
		// The page was copied to the phone's storage and the video loaded (the stand-in's 240 s video from second 20).
		Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "PLAYER.html")));
		Assert.True(track.songLoaded);
		Assert.Equal(220f, video.GetDuration());
		Assert.True(GameTests.Shows("regressiva: 3"));
		Run.Steps("seconds 4");
		// Playing: the song clock follows the video's and the notes fall.
		float at = video.GetCurrentTime();
		Assert.InRange(at, 1.3f, 2.2f);
		Assert.InRange(track.GetTargetTime() - at, -0.1f, 0.1f);
		Assert.NotEqual("", GameTests.Notes());
		// Pause stops the video, the clock and the notes; resume counts down and plays on from there.
		Run.Steps("click " + S(446961), "frames 2");
		string notes = GameTests.Notes();
		float clock = track.GetTargetTime();
		Run.Steps("seconds 2");
		Assert.Equal(notes, GameTests.Notes());
		Assert.Equal(clock, track.GetTargetTime());
		// The video's own clock stays where it paused (the page's pause message is not a time).
		Assert.InRange(video.GetCurrentTime(), at, at + 0.2f);
		Run.Steps("tap " + S(449532), "seconds 4");
		Assert.InRange(video.GetCurrentTime(), at + 0.2f, at + 1.2f);
		Assert.InRange(track.GetTargetTime() - video.GetCurrentTime(), -0.1f, 0.1f);
		Assert.NotEqual(notes, GameTests.Notes());
	}
}
