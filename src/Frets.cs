using UnityEngine;

/// <summary>
/// Sits on each lane; holds the lane's colour, which the lane's hold trails take.
/// </summary>
public class Frets : MonoBehaviour {
	public Material cor;
}
