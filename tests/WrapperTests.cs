using System;
using System.Collections.Generic;
using DG.Tweening;
using Il2CppInterop.Runtime;
using PowerfulGauge.Scripts;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-ins' registries and DamagePreviewManager are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerfulGauge.Tests;

public unsafe class WrapperTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test starts with an empty list.
	/// </summary>
	private readonly List<string> calls = new();

	/// <summary>
	/// Handles are cached by key, so this returns the same pointer a wrapper gets when it resolves
	/// the same assembly, class and token; a body registered on it intercepts that wrapper method.
	/// </summary>
	internal static IntPtr Method(string className, uint token) =>
		IL2CPP.GetIl2CppMethodByToken(IL2CPP.GetIl2CppClass("PowerfulGauge_Runtime.dll", "PowerfulGauge.Scripts", className), token);

	// Registers a native body that records its name and the object it ran on.
	private void Record(string className, uint token, string name) =>
		IL2CPP.RegisterMethodBody(Method(className, token), (obj, args) =>
		{
			// The object pointer prints as a number, compared against the wrapper's Pointer.
			calls.Add($"{name} {obj}");
			return IntPtr.Zero;
		});

	[Fact]
	public void GaugeViewPassesItsArgumentsToTheNativeMethods()
	{
		IL2CPP.RegisterMethodBody(Method("GaugeView", 100663303), (obj, args) =>
		{
			// The two arguments are the slider pointers in parameter order: trail, then gauge.
			calls.Add($"ctor {obj} {(IntPtr)args[0]} {(IntPtr)args[1]}");
			return IntPtr.Zero;
		});
		IL2CPP.RegisterMethodBody(Method("GaugeView", 100663302), (obj, args) =>
		{
			// A float argument arrives as a pointer to the value, so it is dereferenced.
			calls.Add($"Decrease {obj} {*(float*)args[0]}");
			return IntPtr.Zero;
		});
		IL2CPP.RegisterMethodBody(Method("GaugeView", 100663304), (obj, args) =>
		{
			calls.Add($"DecreaseWithAnimation {obj} {*(float*)args[0]}");
			return IntPtr.Zero;
		});
		// Each parameterless Slider allocates its own native object, so the pointers are distinct
		// and non-zero.
		var trail = new Slider();
		var gauge = new Slider();

		var view = new GaugeView(trail, gauge);
		view.Decrease(0.25f);
		view.DecreaseWithAnimation(0.5f);

		Assert.Equal(new[]
		{
			$"ctor {view.Pointer} {trail.Pointer} {gauge.Pointer}",
			$"Decrease {view.Pointer} 0.25",
			$"DecreaseWithAnimation {view.Pointer} 0.5",
		}, calls);
	}

	[Fact]
	public void GaugeViewFieldsReadBackWhatWasStored()
	{
		// Null arguments leave zero slots, which the getters read back as null.
		var view = new GaugeView(null, null);
		Assert.Null(view._trailSlider);
		Assert.Null(view._gaugeSlider);
		Assert.Null(view._curTween);

		// The assertions compare pointers, not wrapper instances.
		var trail = new ISlider(new Slider().Pointer);
		var gauge = new ISlider(new Slider().Pointer);
		view._trailSlider = trail;
		view._gaugeSlider = gauge;
		view._curTween = DOTween.To(() => 0f, x => { }, 1f, 1f);

		Assert.Equal(trail.Pointer, view._trailSlider.Pointer);
		Assert.Equal(gauge.Pointer, view._gaugeSlider.Pointer);
		Assert.NotEqual(IntPtr.Zero, view._curTween.Pointer);
		// Storing null writes zero, which reads back as null again.
		view._trailSlider = null;
		Assert.Null(view._trailSlider);
	}

	[Fact]
	public void NativeExceptionSurfacesAsIl2CppException()
	{
		IL2CPP.RegisterMethodBody(Method("GaugeView", 100663307), (obj, args) => throw new InvalidOperationException("native failure"));

		// The invoke reports the exception handle, which is rethrown as an Il2CppException
		// carrying the same message.
		var exception = Assert.Throws<Il2CppException>(() => new GaugeView(null, null)._DecreaseWithAnimation_b__5_0());

		Assert.Equal("native failure", exception.Message);
	}

	[Fact]
	public void BlinkerShakerAndSliderAdapterReachTheirOwnNativeMethods()
	{
		Record("Blinker", 100663300, "Blinker.ctor");
		Record("Blinker", 100663297, "Blinker.Play");
		Record("Blinker", 100663298, "Blinker.Kill");
		Record("Shaker", 100663322, "Shaker.Play");
		Record("Shaker", 100663323, "Shaker.Kill");
		IntPtr shakerArgument = IntPtr.Zero, adapterArgument = IntPtr.Zero;
		// The Shaker and SliderAdapter constructor bodies capture their argument pointer instead
		// of recording a call.
		IL2CPP.RegisterMethodBody(Method("Shaker", 100663321), (obj, args) => shakerArgument = (IntPtr)args[0]);
		IL2CPP.RegisterMethodBody(Method("SliderAdapter", 100663324), (obj, args) => adapterArgument = (IntPtr)args[0]);
		var transform = new GameObject("shaken").transform;
		var slider = new Slider();

		var blinker = new Blinker();
		blinker.Play();
		blinker.Kill();
		var shaker = new Shaker(transform);
		shaker.Play();
		shaker.Kill();
		// Created only so its native constructor runs.
		new SliderAdapter(slider);

		// Only the bodies registered through Record appear here; the constructor arguments are
		// checked separately below.
		Assert.Equal(new[]
		{
			$"Blinker.ctor {blinker.Pointer}", $"Blinker.Play {blinker.Pointer}", $"Blinker.Kill {blinker.Pointer}",
			$"Shaker.Play {shaker.Pointer}", $"Shaker.Kill {shaker.Pointer}",
		}, calls);
		Assert.Equal(transform.Pointer, shakerArgument);
		Assert.Equal(slider.Pointer, adapterArgument);
	}

	[Fact]
	public void BlinkerShakerAndSliderAdapterFieldsReadBackWhatWasStored()
	{
		var blinker = new Blinker();
		// Null constructor arguments leave every field reading null.
		var shaker = new Shaker(null);
		var adapter = new SliderAdapter(null);
		Assert.Null(blinker._image);
		Assert.Null(shaker._transform);
		Assert.Null(shaker._curTween);
		Assert.Null(adapter._slider);

		var image = new Image();
		var transform = new GameObject("shaken").transform;
		var tween = DOTween.To(() => 0f, x => { }, 1f, 1f);
		var slider = new Slider();
		blinker._image = image;
		shaker._transform = transform;
		shaker._curTween = tween;
		adapter._slider = slider;

		Assert.Equal(image.Pointer, blinker._image.Pointer);
		Assert.Equal(transform.Pointer, shaker._transform.Pointer);
		Assert.Equal(tween.Pointer, shaker._curTween.Pointer);
		Assert.Equal(slider.Pointer, adapter._slider.Pointer);
	}

	[Fact]
	public void NormalizedValueReturnsTheNativeFloatThroughTheOverride()
	{
		IntPtr adapterGetter = Method("SliderAdapter", 100663325);
		IntPtr adapterClass = IL2CPP.GetIl2CppClass("PowerfulGauge_Runtime.dll", "PowerfulGauge.Scripts", "SliderAdapter");
		// The body boxes 0.75: the float lands just after the 16-byte header, which is where unbox
		// reads it.
		IL2CPP.RegisterMethodBody(adapterGetter, (obj, args) => IL2CPP.il2cpp_value_box(0.75f));
		// For objects of the SliderAdapter class, ISlider's getter is redirected to the adapter's
		// getter.
		IL2CPP.RegisterOverride(adapterClass, Method("ISlider", 100663315), adapterGetter);
		var adapter = new SliderAdapter(new Slider());

		Assert.Equal(0.75f, adapter.NormalizedValue);
		// An ISlider wrapper over the same pointer still gets 0.75, because dispatch looks up the
		// class stored in the object's header rather than the wrapper type.
		Assert.Equal(0.75f, new ISlider(adapter.Pointer).NormalizedValue);
	}
}
