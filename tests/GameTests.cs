using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The game scene: a round played with the keys on the notes the chart gives.</summary>
public class GameTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }
	static readonly string[] Keys = { S(22549), S(449173), S(22906), S(103255), S(6922) };

	/// <summary>The prefs the song menu writes (track, difficulty, mode 0), then the game scene.</summary>
	public static void StartSong(int song, string diff)
	{
		PlayerPrefs.SetInt(S(449430), song);
		PlayerPrefs.SetString(S(448733), diff);
		PlayerPrefs.SetInt(S(448891), 0);
		Application.LoadLevel(S(444023));
		Run.Steps("frames 2");
	}

	/// <summary>A downloaded track's chart, saved where the song menu's download saves it.</summary>
	public static void SaveChart(int song, string diff, string text)
	{
		string dir = Application.persistentDataPath + S(447640);
		Directory.CreateDirectory(Path.GetDirectoryName(dir + "x"));
		File.WriteAllText(dir + PrefsStore.Md5(S(447623) + song + diff) + S(447639), text);
	}

	/// <summary>
	/// Plays like a player watching the notes: a lane's key goes down when a note of that lane
	/// reaches the fret line and comes up on the next frame, or once the trail of a held note ends
	/// (at once when tap is set). miss(row) picks the notes left to pass; until stops at a text.
	/// With lanes, a finger goes down on the lane's screen point instead of the key.
	/// </summary>
	public static void Play(float seconds, System.Func<int, bool> miss = null, bool tap = false, string until = null, Vector2[] lanes = null)
	{
		System.Action<int> down = lane => { if (lanes != null) Input.TouchDown(lanes[lane]); else Input.KeyDown(Keys[lane]); };
		System.Action<int> up = lane => { if (lanes != null) Input.TouchUp(lanes[lane]); else Input.KeyUp(Keys[lane]); };
		Nota[] holding = new Nota[5];
		Transform pool = GameObject.Find(S(449444)).transform;
		for (int f = 0; f < seconds * 60 && (until == null || f % 6 != 0 || !Shows(until)); f++)
		{
			foreach (Transform t in pool)
			{
				Nota n = t.GetComponent<Nota>();
				if (n == null || !t.gameObject.activeSelf || n.acertada != 0 || holding[n.qNota] != null) continue;
				int row = int.Parse(t.name.Substring(S(449097).Length));
				if (t.position.z > -11.6f || t.position.z < -14f || miss != null && miss(row)) continue;
				holding[n.qNota] = n;
				down(n.qNota);
			}
			for (int lane = 0; lane < 5; lane++)
			{
				Nota n = holding[lane];
				if (n == null || n.acertada == 0 && n.gameObject.activeSelf || n.acertada == 1 && n.acertRastro < 2 && !tap) continue;
				up(lane);
				holding[lane] = null;
			}
			Engine.Frame();
		}
		if (holding.Any(n => n != null))
		{
			foreach (Nota n in holding) if (n != null) up(n.qNota);
			Engine.Frame();
		}
	}

	public static bool Shows(string text) { return Host.Texts().Contains(text); }
	public static string Notes() { return string.Join(" ", GameObject.Find(S(449444)).transform.Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => t.position.z)); }

	[Fact]
	public void ARoundCountsDownThenKeyPressesAtTheNoteTimesScore()
	{
		Run.Start();
		StartSong(1, S(22549));
		Run.Steps("seconds 1.1");
		Assert.True(Shows("regressiva: 3"));
		Run.Steps("seconds 0.8");
		Assert.True(Shows("regressiva: 2"));
		Run.Steps("seconds 0.8");
		Assert.True(Shows("regressiva: 1"));
		Run.Steps("seconds 1.2");
		// Three lanes: the notes fall at x -3, 0 and 3.
		Play(3);
		float[] xs = GameObject.Find(S(449444)).transform.Cast<Transform>().Select(t => t.position.x).Distinct().ToArray();
		Assert.All(xs, x => Assert.Contains(x, new[] { -3f, 0f, 3f }));
		Play(17f);
		// 28 notes: 10 at 5 points, 10 at 10, 8 at 15, plus the two holds' ticks; the multiplier
		// went to 2 at the 10th hit and to 3 at the 20th.
		Assert.True(Shows("combo: " + S(102276) + "28"));
		Assert.True(Shows("pontos: 271"));
		Assert.True(Shows("multiplicador: " + S(23032) + "3"));
	}

	[Fact]
	public void TouchesHeldOnTheLanesScoreAsTheKeysDo()
	{
		// The title sets the screen to 960x540, where the README's points of the five lanes are.
		Run.Start();
		Run.Steps("seconds 1");
		StartSong(1, S(7024));
		Run.Steps("seconds 3.9");
		Play(20, lanes: new[] { 240, 375, 480, 585, 720 }.Select(x => new Vector2(x, 75)).ToArray());
		Assert.True(Shows("combo: " + S(102276) + "28"));
		Assert.True(Shows("pontos: 271"));
	}

	[Fact]
	public void ThePauseButtonStopsTheSongAndItsMenuResumesRestartsAndQuits()
	{
		Run.Start();
		StartSong(1, S(7024));
		Run.Steps("seconds 4");
		Play(3);
		Run.Steps("click " + S(446961), "frames 2");
		Assert.NotNull(GameObject.Find(S(449532)));
		string notes = Notes();
		Run.Steps("seconds 2");
		Assert.Equal(notes, Notes());
		// Resume counts down again, then the notes move on.
		Run.Steps("tap " + S(449532), "seconds 0.5");
		Assert.True(Shows("regressiva: 3"));
		Run.Steps("seconds 2.5");
		Assert.Null(GameObject.Find(S(449532)));
		Assert.NotEqual(notes, Notes());
		// Restart clears the score and the notes.
		Play(2);
		Assert.False(Shows("pontos: " + S(33487)));
		Run.Steps("click " + S(446961), "frames 2", "seconds 0.5", "tap " + S(449502), "frames 2");
		Assert.True(Shows("pontos: " + S(33487)));
		Assert.Equal("", Notes());
		Run.Steps("seconds 4.5", "click " + S(446961), "frames 2", "seconds 0.5", "tap " + S(449515), "seconds 2");
		Assert.Equal(S(449248), Application.loadedLevelName);
	}
}

/// <summary>The judging rules a round rests on.</summary>
public class GameRuleTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	[Fact]
	public void AMissedNoteOrAWrongPressBreaksTheCombo()
	{
		Run.Start();
		GameTests.StartSong(1, S(22549));
		Run.Steps("seconds 3.9");
		GameTests.Play(4);
		Assert.False(GameTests.Shows("combo: " + S(102276) + "0"));
		// The fifth lane's key on a three-lane song presses where no note comes.
		Run.Steps("key " + S(6922), "frames 6");
		Assert.True(GameTests.Shows("combo: " + S(102276) + "0"));
		GameTests.Play(16, row => row == 12);
		Assert.True(GameTests.Shows("combo: " + S(102276) + "15"));
	}

	[Fact]
	public void AHoldReleasedAtOnceScoresNoTicks()
	{
		Run.Start();
		GameTests.StartSong(1, S(22549));
		Run.Steps("seconds 3.9");
		GameTests.Play(20, tap: true);
		Assert.True(GameTests.Shows("combo: " + S(102276) + "28"));
		Assert.True(GameTests.Shows("pontos: 270"));
	}

	[Fact]
	public void TwoStarPowerPhrasesLetTheStarKeyDoubleTheMultiplier()
	{
		Run.Start();
		PlayerPrefs.SetInt(S(449295), 1);
		GameTests.StartSong(1, S(7024));
		Run.Steps("seconds 3.5");
		GameTests.Play(10.6f);
		Assert.True(GameTests.Shows("multiplicador: " + S(23032) + "2"));
		Run.Steps("key " + S(449175));
		Assert.True(GameTests.Shows("multiplicador: " + S(23032) + "4"));
	}

	[Fact]
	public void AStarNoteEndingTheChartClosesItsPhrase()
	{
		Run.Start();
		PlayerPrefs.SetInt(S(449295), 1);
		GameTests.SaveChart(200, S(7024), "Stars\n12\n2 0 0 1\n2.5 0 1 1\n3 0 2 0\n3.5 0 3 1\n");
		GameTests.StartSong(200, S(7024));
		Run.Steps("seconds 3.5");
		GameTests.Play(10, until: "combo: " + S(102276) + "4");
		// The last note is a phrase of its own: its hit is the second phrase, so star power starts.
		Run.Steps("key " + S(449175));
		Assert.True(GameTests.Shows("multiplicador: " + S(23032) + "2"));
	}

	[Fact]
	public void MissingEveryNoteEmptiesTheMeterIntoTheFailMenu()
	{
		Run.Start();
		GameTests.StartSong(1, S(7024));
		Run.Steps("seconds 3.5");
		GameTests.Play(10, row => true);
		Assert.Null(GameObject.Find(S(449532)));
		GameTests.Play(4, row => true);
		// The 17th miss fails: the song stops under the pause menu.
		Assert.NotNull(GameObject.Find(S(449532)));
		Assert.True(GameController.isPaused);
		string notes = GameTests.Notes();
		Run.Steps("seconds 1");
		Assert.Equal(notes, GameTests.Notes());
	}

	[Fact]
	public void MoreMissesOnTheEmptyMeterFailOnlyOnce()
	{
		Run.Start();
		GameTests.SaveChart(200, S(7024), "Late\n30\n25 0 0 0\n");
		GameTests.StartSong(200, S(7024));
		Run.Steps("seconds 4");
		// 16 presses where no note comes take the meter from 31 below 0.
		for (int i = 0; i < 16; i++) Run.Steps("key " + S(449173), "frames 6");
		Assert.False(GameController.isPaused);
		// Two more a few frames apart: the first fails, the second comes due in the fail's 3 s.
		Run.Steps("key " + S(449173), "frames 2", "key " + S(22906));
		for (int f = 0; f < 300 && Screen.sleepTimeout != 60; f++) Engine.Frame();
		// Restart as the fail menu's buttons come back: the new round keeps the screen awake.
		Run.Steps("tap " + S(449502), "frames 10");
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
	}

	[Fact]
	public void TheMultiplierStepsUpAt10_20And30HitsAndAKeyboardRoundIsNotKept()
	{
		Run.Start();
		GameTests.SaveChart(200, S(7024), "Downloaded\n22\n" + string.Concat(Enumerable.Range(0, 32).Select(i => (2 + i * 0.5f).ToString(System.Globalization.CultureInfo.InvariantCulture) + " 0 0 0\n")));
		GameTests.StartSong(200, S(7024));
		GameController gc = GameObject.Find("GameController").GetComponent<GameController>();
		Image bar = GameObject.Find(S(448972)).GetComponent<Image>();
		Run.Steps("seconds 3.5");
		GameTests.Play(20, until: "combo: " + S(102276) + "10");
		Assert.True(GameTests.Shows("multiplicador: " + S(23032) + "2"));
		GameTests.Play(20, until: "combo: " + S(102276) + "12");
		Assert.Same(gc.multTxtr[2], bar.sprite);
		GameTests.Play(20, until: "combo: " + S(102276) + "20");
		Assert.True(GameTests.Shows("multiplicador: " + S(23032) + "3"));
		GameTests.Play(20, until: "combo: " + S(102276) + "30");
		Assert.True(GameTests.Shows("multiplicador: " + S(23032) + "4"));
		GameTests.Play(20, until: "combo: " + S(102276) + "32");
		// 10 notes at 5, 10 at 10, 10 at 15, 2 at 20.
		Assert.True(GameTests.Shows("pontos: 340"));
		// Over 29 key releases in a round: the results say so and no best score is kept.
		GameTests.Play(10, until: "TextQB: 32");
		Assert.True(GameTests.Shows("TextVideoName: " + S(449603)));
		Assert.Equal(0, PrefsStore.GetInt(S(447623) + 200 + S(7024)));
	}

	[Fact]
	public void AMissingChartShowsTheErrorAndGoesBackToTheSongMenu()
	{
		Run.Start();
		GameTests.StartSong(200, S(7024));
		Run.Steps("seconds 3");
		Assert.Equal(S(449248), Application.loadedLevelName);
	}
}

/// <summary>A song's end: results, the best score, its posts and the buttons after it.</summary>
public class ResultTests
{
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	/// <summary>What the Facebook login leaves: the account's id and the signed-in flag.</summary>
	static void SignedIn()
	{
		PrefsStore.SetString(S(450393), "true");
		PrefsStore.SetInt(S(442980), 7);
		PrefsStore.SetString(S(448248), "fbA");
	}

	[Fact]
	public void AFinishedSongShowsTheResultsKeepsTheBestScoreAndPostsIt()
	{
		using (GameServer server = new GameServer())
		{
			Run.Start(server.Url);
			SignedIn();
			GameTests.StartSong(1, S(7024));
			Run.Steps("seconds 3.5");
			GameTests.Play(26, until: "TextQB: 28");
			string[] results = { "TextSongName: Track 1", "TextPontosGameOver: 271", "TextNB: 28", "TextComments: 100", "TextQB: 28", "TextTapinhas: 0", "TextMaiorTrecho: 0" };
			Assert.All(results, t => Assert.Contains(t, Host.Texts()));
			// Kept where the menu and the login read it, with its detail record and token.
			string key = S(447623) + 1 + S(7024);
			Assert.Equal(271, PrefsStore.GetInt(key));
			Assert.Equal(271, CounterStore.getPrefsIntP(key));
			Assert.Equal(string.Join(S(36909), 1, S(7024), 271, 28, 100, 28, 0, 0, 0, ""), PrefsStore.GetString(S(450377) + 1 + S(7024)));
			Assert.NotEqual("", CounterStore.GetString(S(450369) + S(7024)));
			Assert.Contains("\"1|" + S(7024) + "|7\":{\"track\":\"1\",\"diff\":\"" + S(7024) + "\",\"user\":7,\"score\":271", System.IO.File.ReadAllText(System.IO.Path.Combine(server.Data, "scores.json")));
			// A worse round leaves the best as it was, here and on the server.
			GameTests.StartSong(1, S(7024));
			Run.Steps("seconds 3.5");
			GameTests.Play(26, row => row == 12 || row == 13, until: "TextQB: 26");
			Assert.Contains("TextMaiorTrecho: 2", Host.Texts());
			Assert.DoesNotContain("TextPontosGameOver: 271", Host.Texts());
			Assert.Equal(271, PrefsStore.GetInt(key));
			Assert.Contains("\"score\":271", System.IO.File.ReadAllText(System.IO.Path.Combine(server.Data, "scores.json")));
		}
	}

	[Fact]
	public void AFailedPostLeavesThePendingRecord()
	{
		Run.Start();
		SignedIn();
		GameTests.StartSong(1, S(7024));
		Run.Steps("seconds 3.5");
		GameTests.Play(26, until: "TextPontosGameOver: 271");
		Assert.Equal(271, PrefsStore.GetInt(S(447623) + 1 + S(7024)));
		Assert.Equal(string.Join(S(11471), 7, 271, System.DateTime.Now.Month), PrefsStore.GetString(S(22249) + 1 + S(7024) + S(41516) + 7));
		Assert.Equal(1, CounterStore.getPrefsIntP(S(443034) + 1 + S(7024)));
	}

	[Fact]
	public void AfterTheResultsTheCoinButtonsPayThenRetryOrContinueFollow()
	{
		Run.Start();
		GameTests.SaveChart(200, S(7024), "Short\n4\n2 0 0 0\n2.5 0 1 0\n");
		GameTests.StartSong(200, S(7024));
		Run.Steps("seconds 3.5");
		GameTests.Play(12, until: "TextQB: 2");
		Run.Steps("seconds 1.5");
		// Retry and continue wait for a coin button: +1 without an ad, +5 with the rewarded ad.
		Run.Steps("click " + S(448016), "seconds 1");
		Assert.Contains("TextQB: 2", Host.Texts());
		Run.Steps("click " + S(448049), "seconds 1");
		Assert.Equal(1, PrefsStore.GetInt(S(449828)));
		Run.Steps("click " + S(448016), "seconds 1");
		Assert.DoesNotContain("TextQB: 2", Host.Texts());
		Run.Steps("seconds 2.5");
		GameTests.Play(12, row => row == 1, until: "TextQB: 1");
		Run.Steps("seconds 1.5", "click " + S(448063), "seconds 1");
		Assert.Equal(6, PrefsStore.GetInt(S(449828)));
		Run.Steps("click " + S(448037), "seconds 3");
		Assert.Equal(S(449248), Application.loadedLevelName);
		Assert.Contains(S(455679) + ": 6", Host.Texts());
	}
}
