/*
 * A serializable UnityEvent passing one string; the inspector can store its listeners.
 */
using UnityEngine.Events;

[System.Serializable]
public class mpPlay : UnityEvent<string> { }
