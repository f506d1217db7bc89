using UnityEngine;

/// <summary>
/// The play counters and best-score copies, kept in PlayerPrefs apart from PrefsStore's keys. Each
/// setter has several names in the scripts (setPrefsIntP and SetInt write the same int); all go to the
/// one store. Writes are kept at once; Save and setPrefsIntP() flush them.
/// </summary>
public static class CounterStore {

	private const string prefix = "counter.";

	public static int getPrefsIntP(string key) { return PlayerPrefs.GetInt(prefix + key); }

	public static void setPrefsIntP(string key, int value) { PlayerPrefs.SetInt(prefix + key, value); }
	public static void SetInt(string key, int value) { setPrefsIntP(key, value); }
	/// <summary>Marks the key with value: the menu reads a 1 as "this score is waiting to be re-sent".</summary>
	public static void Add(string key, int value) { setPrefsIntP(key, value); }

	public static string GetString(string key) { return PlayerPrefs.GetString(prefix + key); }
	public static void SetString(string key, string value) { PlayerPrefs.SetString(prefix + key, value); }

	public static void DeleteKey(string key) { PlayerPrefs.DeleteKey(prefix + key); }

	public static void setPrefsIntP() { PlayerPrefs.Save(); }
	public static void Save() { setPrefsIntP(); }
}
