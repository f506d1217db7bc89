using UnityEngine;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The game's saved settings, kept in PlayerPrefs. Some methods have a second name in the scripts
/// (GetInt and getPrefsInt read the same int); all of them go to the one store. The digests are
/// lowercase hex MD5, used as file names and as the signatures the server checks.
/// </summary>
public static class PrefsStore {

	public static int GetInt(string key) { return PlayerPrefs.GetInt(key); }
	public static int getPrefsInt(string key) { return GetInt(key); }

	public static void SetInt(string key, int value) { PlayerPrefs.SetInt(key, value); }
	public static void setPrefsInt(string key, int value) { SetInt(key, value); }

	public static string GetString(string key) { return PlayerPrefs.GetString(key); }
	public static string getPrefsString(string key) { return GetString(key); }

	public static void SetString(string key, string value) { PlayerPrefs.SetString(key, value); }
	public static void Set(string key, string value) { SetString(key, value); }
	public static void setPrefsString(string key, string value) { SetString(key, value); }

	public static float GetFloat(string key) { return PlayerPrefs.GetFloat(key); }
	public static void SetFloat(string key, float value) { PlayerPrefs.SetFloat(key, value); }

	public static void DeleteKey(string key) { PlayerPrefs.DeleteKey(key); }

	public static string Md5(string text) {
		byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(text));
		StringBuilder hex = new StringBuilder();
		foreach (byte b in hash) {
			hex.Append(b.ToString("x2"));
		}
		return hex.ToString();
	}
	public static string Hash(string text) { return Md5(text); }
	public static string textoSegurancaC(string text) { return Md5(text); }
}
