// Stand-in for Unity's UI (UnityEngine.UI), its events (UnityEngine.Events) and event system types:
// Text, Button, Toggle and InputField with real UnityEvents, images, layout groups and scroll views. Nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine
{
	/// <summary>
	/// ForceUpdateCanvases does nothing in this stub, while in Unity it brings the layout of every
	/// canvas up to date.
	/// </summary>
	public class Canvas : Behaviour { public int sortingOrder; public static void ForceUpdateCanvases() { } }
	public class CanvasGroup : Component { public float alpha = 1f; public bool interactable = true, blocksRaycasts = true; }
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 a);
	public delegate void UnityAction<T0, T1>(T0 a, T1 b);

	public abstract class UnityEventBase
	{
		internal abstract UnityEventBase Copy();
	}
	public class UnityEvent : UnityEventBase
	{
		readonly List<UnityAction> calls = new List<UnityAction>();
		public void AddListener(UnityAction a) { calls.Add(a); }
		public void RemoveListener(UnityAction a) { calls.Remove(a); }
		public void RemoveAllListeners() { calls.Clear(); }
		public void Invoke() { foreach (UnityAction a in calls.ToArray()) a(); }
		internal override UnityEventBase Copy() { UnityEvent e = (UnityEvent)Activator.CreateInstance(GetType()); e.calls.AddRange(calls); return e; }
	}
	public abstract class UnityEvent<T0> : UnityEventBase
	{
		readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
		public void AddListener(UnityAction<T0> a) { calls.Add(a); }
		public void RemoveListener(UnityAction<T0> a) { calls.Remove(a); }
		public void RemoveAllListeners() { calls.Clear(); }
		public void Invoke(T0 v) { foreach (UnityAction<T0> a in calls.ToArray()) a(v); }
		internal override UnityEventBase Copy() { UnityEvent<T0> e = (UnityEvent<T0>)Activator.CreateInstance(GetType()); e.calls.AddRange(calls); return e; }
	}
	public abstract class UnityEvent<T0, T1> : UnityEventBase
	{
		readonly List<UnityAction<T0, T1>> calls = new List<UnityAction<T0, T1>>();
		public void AddListener(UnityAction<T0, T1> a) { calls.Add(a); }
		public void RemoveListener(UnityAction<T0, T1> a) { calls.Remove(a); }
		public void RemoveAllListeners() { calls.Clear(); }
		public void Invoke(T0 v, T1 w) { foreach (UnityAction<T0, T1> a in calls.ToArray()) a(v, w); }
		internal override UnityEventBase Copy() { UnityEvent<T0, T1> e = (UnityEvent<T0, T1>)Activator.CreateInstance(GetType()); e.calls.AddRange(calls); return e; }
	}
}

namespace UnityEngine.EventSystems
{
	public class BaseEventData { }
	public class PointerEventData : BaseEventData { public Vector2 position; }
	public interface IEventSystemHandler { }
	public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData e); }
	public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData e); }
	public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData e); }
	public class UIBehaviour : MonoBehaviour { }
	public class EventSystem : UIBehaviour { public static EventSystem current; }
}

namespace UnityEngine.UI
{
	public class Graphic : EventSystems.UIBehaviour
	{
		public Color color = Color.white;
		public Material material = new Material();
		public RectTransform rectTransform { get { return GetComponent<RectTransform>(); } }
	}
	public class MaskableGraphic : Graphic { }

	public class Text : MaskableGraphic
	{
		public string text = "";
		public int fontSize = 14;
		public TextAnchor alignment;
	}
	public class Image : MaskableGraphic
	{
		public Sprite sprite, overrideSprite;
		public float fillAmount = 1f;
	}
	public class RawImage : MaskableGraphic
	{
		public Texture texture;
		public Rect uvRect = new Rect(0, 0, 1, 1);
	}

	public struct SpriteState { public Sprite highlightedSprite, pressedSprite, disabledSprite; }
	public struct ColorBlock { public Color normalColor, highlightedColor, pressedColor, disabledColor; }

	public class Selectable : EventSystems.UIBehaviour
	{
		public bool interactable = true;
		public SpriteState spriteState;
		public ColorBlock colors = new ColorBlock { normalColor = Color.white, highlightedColor = Color.white, pressedColor = Color.white, disabledColor = Color.white };
		public Graphic targetGraphic;
		public Image image { get { return GetComponent<Image>(); } }
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
		/// <summary>A press on the button: does what a player's tap does.</summary>
		public void Press() { if (interactable && isActiveAndEnabled) onClick.Invoke(); }
	}

	public class Toggle : Selectable
	{
		public class ToggleEvent : UnityEvent<bool> { }
		public ToggleEvent onValueChanged = new ToggleEvent();
		bool value;
		public bool isOn { get { return value; } set { if (this.value == value) return; this.value = value; onValueChanged.Invoke(value); } }
	}

	public class InputField : Selectable
	{
		public class SubmitEvent : UnityEvent<string> { }
		public class OnChangeEvent : UnityEvent<string> { }
		public SubmitEvent onEndEdit = new SubmitEvent();
		public OnChangeEvent onValueChange = new OnChangeEvent();
		public OnChangeEvent onValueChanged { get { return onValueChange; } }
		string value = "";
		/// <summary>
		/// Every set invokes onValueChange, even when the text is the same, while Unity's
		/// InputField returns early when the text is unchanged.
		/// </summary>
		public string text { get { return value; } set { this.value = value ?? ""; onValueChange.Invoke(this.value); } }
		public bool isFocused;
		public void ActivateInputField() { isFocused = true; }
	}

	public class Slider : Selectable
	{
		public class SliderEvent : UnityEvent<float> { }
		public SliderEvent onValueChanged = new SliderEvent();
		/// <summary>
		/// These are plain fields in this stub, so setting value neither clamps it to
		/// minValue..maxValue nor invokes onValueChanged, as Unity's Slider.value does.
		/// </summary>
		public float minValue, maxValue = 1f, value;
	}

	/// <summary>
	/// Setting value here is a plain write with no clamp to 0..1 and no event, unlike Unity's
	/// Scrollbar.
	/// </summary>
	public class Scrollbar : Selectable { public float value, size = 1f; }

	public class ScrollRect : EventSystems.UIBehaviour
	{
		public class ScrollRectEvent : UnityEvent<Vector2> { }
		public ScrollRectEvent onValueChanged = new ScrollRectEvent();
		public bool vertical = true, horizontal;
		public RectTransform content;
		public Vector2 velocity;
		float pos = 1f;
		/// <summary>
		/// This setter fires onValueChanged at once, even for an unchanged value, and moves no
		/// content. Unity's ScrollRect moves its content and fires the event from its own update,
		/// and only on a change.
		/// </summary>
		public float verticalNormalizedPosition { get { return pos; } set { pos = value; onValueChanged.Invoke(new Vector2(0, value)); } }
		/// <summary>
		/// Here x is always 0 and a set drops it, while Unity's normalizedPosition keeps the
		/// horizontal position.
		/// </summary>
		public Vector2 normalizedPosition { get { return new Vector2(0, pos); } set { verticalNormalizedPosition = value.y; } }
	}

	public class RectOffset { public int left, right, top, bottom; }
	public class LayoutGroup : EventSystems.UIBehaviour { public RectOffset padding = new RectOffset(); }
	public class HorizontalOrVerticalLayoutGroup : LayoutGroup { public float spacing; }
	public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
	public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
	public class ContentSizeFitter : EventSystems.UIBehaviour { }
}

namespace UnityEngine.SceneManagement
{
	public struct Scene { public string name; }
	public static class SceneManager
	{
		public static void LoadScene(string name) { Application.LoadLevel(name); }
		public static Scene GetActiveScene() { return new Scene { name = Application.loadedLevelName }; }
	}
}
