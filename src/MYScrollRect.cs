using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The song list's scroll view. IsScrolling is true while the list still moves, so a tap that
/// ends a fling does not start a track.
/// </summary>
public class MYScrollRect : ScrollRect {

	public bool IsScrolling {
		get { return velocity != Vector2.zero; }
	}
}
