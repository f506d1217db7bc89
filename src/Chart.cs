// Chart file format (plain UTF-8 text, one item a line, numbers with a '.' decimal point):
//   line 1: the song's title, shown on the results screen
//   line 2: the song's length in seconds
//   then one note a line, sorted by time: "time hold lane sp" separated by spaces, where time is
//   the note's time in seconds, hold its hold length in seconds (0 for none), lane 0 to 4 and sp
//   1 for a note of a star-power phrase, else 0. Notes of a chord have equal times.
// Example:
//   Track 1
//   30
//   2.5 0 0 0
//   3 0.75 2 1
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The notes of one song and difficulty: bundled under Resources/Charts for the tracks that are
/// never downloaded, else read from the file the song menu's download saved, or for the player's own
/// track (mode 2) the chart file that the menu found in its folder.
/// </summary>
public class Chart : MonoBehaviour {
	private List<float[]> notes = new List<float[]>();
	private string title = string.Empty;
	private float length;
	private bool loaded;
	private bool failed;

	public void LoadNotes(int song, string diff, int mode) {
		loaded = false;
		failed = false;
		try {
			string text;
			if (song == 1 || song == 10 || song == 31 || song == 53) {
				TextAsset asset = Resources.Load<TextAsset>("Charts/" + song + "-" + diff);
				text = asset != null ? asset.text : null;
			} else {
				string path = Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + PrefsStore.Md5(EmbeddedStringLoader.GetString(447623) + song + diff) + EmbeddedStringLoader.GetString(447639);
				if (mode == 2) {
					// The player's own track: the chart file the menu found in the track's folder.
					path = DeviceInfo.GetStoragePath().Replace("file://", "") + EmbeddedStringLoader.GetString(443642) + PrefsStore.GetString(EmbeddedStringLoader.GetString(443618));
				}
				text = FileHelper.FileExists(path) ? FileHelper.ReadAllText(path) : null;
			}
			if (text == null) {
				failed = true;
				return;
			}
			string[] lines = text.Replace("\r", "").Split('\n');
			title = lines[0];
			length = float.Parse(lines[1], CultureInfo.InvariantCulture);
			notes.Clear();
			for (int i = 2; i < lines.Length; i++) {
				if (lines[i].Trim() == string.Empty) {
					continue;
				}
				string[] v = lines[i].Trim().Split(' ');
				float[] row = new float[4];
				for (int c = 0; c < 4; c++) {
					row[c] = float.Parse(v[c], CultureInfo.InvariantCulture);
				}
				notes.Add(row);
			}
			loaded = true;
		} catch (Exception e) {
			Debug.Log("chart: " + e.Message);
			failed = true;
		}
	}

	public float GetNoteValue(int row, int col) { return notes[row][col]; }
	public int GetNoteCount() { return notes.Count; }
	public float GetLength() { return length; }
	public bool IsLoaded() { return loaded; }
	public bool HasFailed() { return failed; }
	public string getSongData() { return title; }
}
