// Stand-in for DOTween inside the host game: a tween is an IL2CPP object that moves a float from where it
// is to its end value over its duration, as DOTween.ManualUpdate ticks time on; Kill stops it where it is.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using Il2CppInterop.Runtime;

namespace DG.Tweening.Plugins.Options
{
	public struct FloatOptions { }
}

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();

	public delegate void DOSetter<in T>(T pNewValue);

	public class TweenerCore<T1, T2, TPlugOptions> : Tweener
	{
		public TweenerCore(IntPtr pointer) : base(pointer) { }
	}
}

namespace DG.Tweening
{
	public class Tween : Il2CppSystem.Object
	{
		// Moves the value on by a time step; true once the end value is reached.
		internal Func<float, bool> step;

		public Tween(IntPtr pointer) : base(pointer) { }

		public void Kill() => DOTween.Running.RemoveAll(tween => tween.Pointer == Pointer);
	}

	public class Tweener : Tween
	{
		public Tweener(IntPtr pointer) : base(pointer) { }
	}

	public static class DOTween
	{
		internal static readonly List<Tween> Running = new();

		public static TweenerCore<float, float, FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			var tween = new TweenerCore<float, float, FloatOptions>(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("DOTween.dll", "DG.Tweening", "Tweener")));
			float startValue = getter(), elapsed = 0f;
			tween.step = deltaTime =>
			{
				elapsed += deltaTime;
				float progress = Math.Min(elapsed / duration, 1f);
				setter(startValue + (endValue - startValue) * progress);
				return progress >= 1f;
			};
			Running.Add(tween);
			return tween;
		}

		public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
		{
			foreach (Tween tween in Running.ToArray())
			{
				if (tween.step(deltaTime))
				{
					Running.Remove(tween);
				}
			}
		}
	}
}
