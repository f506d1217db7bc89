// Stand-in for the DOTween plug-in: DOTween.To with getter/setter delegates, RectTransform.DOAnchorPos3D
// and the Vector2Wrapper surrogate. Tweens move their value linearly and advance with game time.
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening.Core.Surrogates;

namespace DG.Tweening.Core.Surrogates
{
	public struct Vector2Wrapper
	{
		public Vector2 value;
		public Vector2Wrapper(Vector2 v) { value = v; }
		public static implicit operator Vector2(Vector2Wrapper w) { return w.value; }
		public static implicit operator Vector2Wrapper(Vector2 v) { return new Vector2Wrapper(v); }
	}
}

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T value);
}

namespace DG.Tweening
{
	using DG.Tweening.Core;

	public class Tweener
	{
		internal float start, duration;
		internal Action<float> apply;
		internal bool Step()
		{
			// Progress is applied unchanged, with no ease, unlike DOTween, whose default ease is
			// OutQuad.
			float t = duration <= 0 ? 1f : Mathf.Clamp01((Time.time - start) / duration);
			apply(t);
			return t >= 1f;
		}
	}

	public static class DOTween
	{
		static readonly List<Tweener> running = new List<Tweener>();

		public static Tweener To(DOGetter<Vector2Wrapper> getter, DOSetter<Vector2Wrapper> setter, Vector2 endValue, float duration)
		{
			Vector2 from = getter();
			return Add(duration, t => setter(Vector2.Lerp(from, endValue, t)));
		}

		public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			float from = getter();
			return Add(duration, t => setter(Mathf.Lerp(from, endValue, t)));
		}

		internal static Tweener Add(float duration, Action<float> apply)
		{
			Tweener tw = new Tweener { start = Time.time, duration = duration, apply = apply };
			running.Add(tw);
			Engine.BeforeFrame -= Tick;
			Engine.BeforeFrame += Tick;
			return tw;
		}

		static void Tick()
		{
			foreach (Tweener tw in running.ToArray())
			{
				bool done;
				try { done = tw.Step(); } catch (Exception) { done = true; }
				if (done) running.Remove(tw);
			}
		}
	}

	public static class ShortcutExtensions
	{
		/// <summary>
		/// The snapping argument is ignored in this stub, unlike DOTween, which rounds the values
		/// to whole numbers when it is true.
		/// </summary>
		public static Tweener DOAnchorPos3D(this RectTransform target, Vector3 endValue, float duration, bool snapping = false)
		{
			Vector3 from = target.anchoredPosition3D;
			return DOTween.Add(duration, t => { if (target != null) target.anchoredPosition3D = Vector3.Lerp(from, endValue, t); });
		}
	}
}
