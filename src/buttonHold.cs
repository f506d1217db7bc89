using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Measures how long the list row's button was held. HeldSeconds() gives the seconds of the last press
/// (0 when reset); ResetHold() resets it, so the next tap counts as a short one.
/// </summary>
public class buttonHold : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	private float pressStart;
	private float held;

	public void OnPointerDown(PointerEventData e) {
		pressStart = Time.realtimeSinceStartup;
		held = 0f;
	}

	public void OnPointerUp(PointerEventData e) {
		held = Time.realtimeSinceStartup - pressStart;
	}

	public float HeldSeconds() {
		return held;
	}

	public void ResetHold() {
		held = 0f;
	}
}
