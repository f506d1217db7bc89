/*
 * Keeps a single instance alive across scene loads and stores each received deep link in deepVal,
 * with its known URL prefixes stripped.
 */
using System;
using UnityEngine;

public class UnityDeeplinks : MonoBehaviour {

	public string deepVal;

	private static UnityDeeplinks instanceRef;


	// Use this for initialization
	void Start () {
		if (instanceRef == null)
		{
			// keep this alive
			instanceRef = this; 
			DontDestroyOnLoad(gameObject);
		} else {
			// destroy this
			DestroyImmediate(gameObject);
		}
	}

	/* listeners */

	public void onDeeplink(string deeplink) {
		string deepval = deeplink.Replace("http://app.example/mobile/link/", string.Empty);
		deepval = deepval.Replace("https://app.example/mobile/link/", string.Empty);
		deepval = deepval.Replace("rhythmapp://", string.Empty);
		deepVal = deepval;
	}
}
