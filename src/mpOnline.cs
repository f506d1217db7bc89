/*
 * A serializable UnityEvent passing one bool; the inspector can store its listeners.
 */
using UnityEngine.Events;

[System.Serializable]
public class mpOnline : UnityEvent<bool> { }
