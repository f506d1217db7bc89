using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Measures how long the list row's button was held. mob() gives the seconds of the last press
/// (0 when reset); moc() resets it, so the next tap counts as a short one.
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

	public float mob() {
		return held;
	}

	public void moc() {
		held = 0f;
	}
}
