/*
 * Opens a touch keyboard only while one is already visible, keeps the handle for later calls, and
 * sets it inactive straight away.
 */
using UnityEngine;

public class TouchKeyboardEx : MonoBehaviour {
	
	private TouchScreenKeyboard vl_keyboard;

	private string vl_nameKeyboard = string.Empty;

	public void OpenKeyboard () {
		if (vl_keyboard == null) {
			if (TouchScreenKeyboard.visible) {
				vl_keyboard = TouchScreenKeyboard.Open(vl_nameKeyboard, TouchScreenKeyboardType.Default);
			}
		}
		if (vl_keyboard != null){
			vl_keyboard.active = false;
		}
	}
	
}
