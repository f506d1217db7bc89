/*
 * A serializable UnityEvent passing an object and a string to each listener.
 */
using UnityEngine.Events;

[System.Serializable]
public class mpMessage : UnityEvent<object, string> { }
