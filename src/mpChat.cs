/*
 * A serializable UnityEvent passing one object; the inspector can store its listeners.
 */
using UnityEngine.Events;

[System.Serializable]
public class mpChat : UnityEvent<object> { }
