/*
 * xUnit tests that build a health bar as a scene holds it (a view object with two frame children,
 * heal and heal-trail sliders and a PlayerPredictAndCast, plus a separate bar carrying the gauge)
 * and drive it through the static DamagePreviewManager, PreviewDamage, manual DOTween ticks and
 * Destroy. Results are read back through fields and through the active flags of the sliders' own
 * GameObjects, which Shown gathers in a fixed order. The preview flags are static and outlive each
 * test, so every test sets the ones it depends on before calling Build.
 */
using System;
using DG.Tweening;
using Il2CppInterop.Runtime;
using PowerfulGauge.Scripts;
using PowerfulGauge.UI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Gauge = PowerfulGauge.Scripts.PowerfulGauge;

namespace PowerfulGauge.Tests;

public unsafe class PowerfulGaugeTests
{
	private GameObject bar, viewObject;
	private Gauge gauge;
	private GaugeView view;
	private PlayerPredictAndCast player;

	private static Slider NewSlider(string name) => new GameObject(name).AddComponent<Slider>();

	// Builds the health bar as the game's scene holds it, then activates it as the engine does.
	private Gauge Build(string barName, string viewName = "GaugeView")
	{
		viewObject = new GameObject(viewName);
		new GameObject("Normal").transform.SetParent(viewObject.transform);
		new GameObject("Armor").transform.SetParent(viewObject.transform);
		view = viewObject.AddComponent<GaugeView>();
		view.healGauge = new Heal { _gaugeSlider = NewSlider("Heal") };
		view.healTrailGauge = new Heal { _gaugeSlider = NewSlider("HealTrail") };
		view.damageGauge = NewSlider("Damage");
		player = viewObject.AddComponent<PlayerPredictAndCast>();
		player.healGauge = new Heal();
		// Unlike the bar, the view object stays active, so GaugeView and PlayerPredictAndCast get
		// Awake inside AddComponent, before their fields are assigned.
		bar = new GameObject(barName);
		// The bar is off while its gauge is added, so the gauge's Awake runs at SetActive(true),
		// after its view and sliders are set.
		bar.SetActive(false);
		gauge = bar.AddComponent<Gauge>();
		gauge._gaugeView = view;
		gauge._gaugeSlider = NewSlider("Gauge");
		gauge._trailSlider = NewSlider("Trail");
		bar.SetActive(true);
		return gauge;
	}

	/// <summary>
	/// Order: normal frame, armour frame, heal slider, heal-trail slider, the gauge's trail slider,
	/// damage slider.
	/// </summary>
	private bool[] Shown() => new[]
	{
		viewObject.transform.GetChild(0).gameObject.activeSelf,
		viewObject.transform.GetChild(1).gameObject.activeSelf,
		view.healGauge._gaugeSlider.gameObject.activeSelf,
		view.healTrailGauge._gaugeSlider.gameObject.activeSelf,
		gauge._trailSlider.gameObject.activeSelf,
		view.damageGauge.gameObject.activeSelf,
	};

	[Fact]
	public void PreviewStateSwitchesChildrenAndSliders()
	{
		DamagePreviewManager.IsPossibleDamageNegative = false;
		DamagePreviewManager.ArmorChanges = true;
		Build("HealthBar");

		DamagePreviewManager.SetPreviewValueState(true);
		// With negative damage impossible and armour changing, preview on shows the armour frame
		// and both heal sliders and hides the trail and damage sliders.
		Assert.Equal(new[] { false, true, true, true, false, false }, Shown());

		DamagePreviewManager.SetPreviewValueState(false);
		// Preview off swaps the four sliders back, while the frames keep their previous state.
		Assert.Equal(new[] { false, true, false, false, true, true }, Shown());

		DamagePreviewManager.IsPossibleDamageNegative = true;
		DamagePreviewManager.ArmorChanges = false;
		DamagePreviewManager.SetPreviewValueState(true);
		// With negative damage possible and armour unchanged, preview on shows the normal frame
		// and keeps the heal sliders hidden.
		Assert.Equal(new[] { true, false, false, false, true, true }, Shown());
	}

	[Fact]
	public void HealthBarHandsTheHealSliderToThePlayerAndTakesItBack()
	{
		DamagePreviewManager.IsPossibleDamageNegative = true;
		Build("HealthBar");
		Slider healSlider = view.healGauge._gaugeSlider;
		// With negative damage possible, wake-up lends the view's heal slider to the player's heal
		// gauge.
		Assert.Same(healSlider, player.healGauge._gaugeSlider);

		// The view's reference is cleared first, so the following assertion proves PreviewDamage
		// restores the slider from the player's gauge instead of keeping its own.
		view.healGauge._gaugeSlider = null;
		gauge.PreviewDamage();

		Assert.Same(healSlider, view.healGauge._gaugeSlider);
		Assert.Null(player.healGauge._gaugeSlider);
		gauge.PreviewDamage();
		Assert.Same(healSlider, view.healGauge._gaugeSlider);

		// Build replaces player with a fresh one; for a bar not named HealthBar, its heal gauge
		// stays without a slider.
		Build("EnemyBar");
		Assert.Null(player.healGauge._gaugeSlider);
	}

	[Fact]
	public void PreviewDamageResetsHealsAndAnimatesTheHealGauges()
	{
		int killed = 0;
		// Counts calls of this GaugeView native method on the current view; the lambda reads the
		// view field when called, so after the second Build it counts calls on the new view.
		IL2CPP.RegisterMethodBody(WrapperTests.Method("GaugeView", 100663305), (obj, args) =>
		{
			killed += obj == view.Pointer ? 1 : 0;
			return IntPtr.Zero;
		});
		DamagePreviewManager.IsPossibleDamageNegative = false;
		DamagePreviewManager.PreviewingHPDamage = 0.6f;
		Build("HealthBar");
		Slider heal = view.healGauge._gaugeSlider, healTrail = view.healTrailGauge._gaugeSlider;
		// Starting at 0.9 makes the reset to zero visible.
		heal.value = healTrail.value = 0.9f;

		gauge.PreviewDamage();
		Assert.Equal((0f, 0f), (heal.value, healTrail.value));
		Assert.Equal(1, killed);

		// After 0.1 s both sliders are partway up and equal; after 10 s both tweens are clamped at
		// their end, PreviewingHPDamage, 0.6.
		DOTween.ManualUpdate(0.1f, 0.1f);
		Assert.InRange(heal.value, 0.01f, 0.59f);
		Assert.Equal(heal.value, healTrail.value);
		DOTween.ManualUpdate(10f, 10f);
		Assert.Equal((0.6f, 0.6f), (heal.value, healTrail.value));

		killed = 0;
		// A view object named BossHpBarPanel makes PreviewDamage call the counted method twice
		// instead of once.
		Build("HealthBar", "BossHpBarPanel").PreviewDamage();
		Assert.Equal(2, killed);
	}

	[Fact]
	public void DestroyStopsTheHealAnimations()
	{
		DamagePreviewManager.IsPossibleDamageNegative = false;
		DamagePreviewManager.PreviewingHPDamage = 0.6f;
		// Snapshot after 0.1 s of animation, before Destroy.
		Build("HealthBar").PreviewDamage();
		DOTween.ManualUpdate(0.1f, 0.1f);
		float heal = view.healGauge._gaugeSlider.value, healTrail = view.healTrailGauge._gaugeSlider.value;

		bool[] shown = Shown();

		UnityEngine.Object.Destroy(bar);
		DOTween.ManualUpdate(10f, 10f);
		// Flips the preview state to the opposite of the heal slider's visibility, so any handler
		// still listening would change Shown.
		DamagePreviewManager.SetPreviewValueState(!shown[2]);

		// Both values and visibility are expected unchanged, so destroying the bar has to stop
		// both heal tweens and stop reacting to the preview event.
		Assert.Equal((heal, healTrail), (view.healGauge._gaugeSlider.value, view.healTrailGauge._gaugeSlider.value));
		Assert.Equal(shown, Shown());
	}

	[Fact]
	public void SecondHealWithAnimationReplacesTheFirst()
	{
		// A Heal on its own, not attached to any bar.
		var heal = new Heal { _gaugeSlider = NewSlider("Heal") };

		heal.HealWithAnimation(0.8f);
		// Both tweens start from 0, since no time passed between the calls.
		heal.HealWithAnimation(0.2f);
		DOTween.ManualUpdate(0.1f, 0.1f);
		float partway = heal._gaugeSlider.value;
		heal.KillAnimation();
		DOTween.ManualUpdate(10f, 10f);

		Assert.InRange(partway, 0.01f, 0.19f);
		// After KillAnimation and 10 s the value stays at its partway point; had the tween toward
		// 0.8 survived the second call, it would have pushed the value to 0.8.
		Assert.Equal(partway, heal._gaugeSlider.value);
	}
}
