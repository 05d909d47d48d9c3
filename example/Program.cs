// The start: does the engine's part for PowerfulGauge (builds the health bar, activates it so that
// Awake runs, ticks DOTween, destroys it) and prints after each step what a player would see.
using System;
using DG.Tweening;
using PowerfulGauge.Scripts;
using PowerfulGauge.UI;
using UnityEngine;
using UnityEngine.UI;
using Gauge = PowerfulGauge.Scripts.PowerfulGauge;

// Each slider sits on a GameObject of its own, so Show can report its visibility separately; a new
// GameObject starts active, so the Slider is awoken inside AddComponent.
Slider NewSlider(string name) => new GameObject(name).AddComponent<Slider>();

var viewObject = new GameObject("GaugeView");
new GameObject("NormalFrame").transform.SetParent(viewObject.transform);
new GameObject("ArmorFrame").transform.SetParent(viewObject.transform);
// The view object is switched off before its components are added, so GaugeView and
// PlayerPredictAndCast receive Awake only when it is switched on again, after their fields below
// are filled.
viewObject.SetActive(false);
var view = viewObject.AddComponent<GaugeView>();
view.healGauge = new Heal { _gaugeSlider = NewSlider("HealSlider") };
view.healTrailGauge = new Heal { _gaugeSlider = NewSlider("HealTrailSlider") };
view.damageGauge = NewSlider("DamageGauge");
var player = viewObject.AddComponent<PlayerPredictAndCast>();
player.healGauge = new Heal();

var bar = new GameObject("HealthBar");
// Likewise the gauge gets Awake only after its view and sliders are assigned.
bar.SetActive(false);
var gauge = bar.AddComponent<Gauge>();
gauge._gaugeView = view;
gauge._gaugeSlider = NewSlider("GaugeSlider");
gauge._trailSlider = NewSlider("TrailSlider");

// The static preview flags are set before activation; the tests show the heal slider is handed to
// the player's heal gauge at wake-up only when IsPossibleDamageNegative is true.
DamagePreviewManager.IsPossibleDamageNegative = true;
DamagePreviewManager.ArmorChanges = false;
DamagePreviewManager.PreviewingHPDamage = 0.7f;
viewObject.SetActive(true);
bar.SetActive(true);
Show("awake (negative damage possible)");

gauge.PreviewDamage();
Show("PreviewDamage (takes the heal slider back)");
for (int tick = 1; tick <= 3; tick++)
{
	// Each ManualUpdate moves every running tween on by 0.2 s; a tween is dropped once its elapsed
	// time reaches its duration.
	DOTween.ManualUpdate(0.2f, 0.2f);
	Show($"tick {tick} (+0.2 s)");
}

DamagePreviewManager.IsPossibleDamageNegative = false;
DamagePreviewManager.ArmorChanges = true;
DamagePreviewManager.PreviewingHPDamage = 0.4f;
DamagePreviewManager.SetPreviewValueState(true);
Show("preview on (heal, armour changes)");

gauge.PreviewDamage();
DOTween.ManualUpdate(0.2f, 0.2f);
Show("PreviewDamage, tick 1 (+0.2 s)");

DamagePreviewManager.SetPreviewValueState(false);
Show("preview off");

UnityEngine.Object.Destroy(bar);
UnityEngine.Object.Destroy(viewObject);
// This update shows whether the heal tweens still move after Destroy sent OnDestroy to the awoken
// components.
DOTween.ManualUpdate(1f, 1f);
Show("destroyed, then 1 s on");

void Show(string step)
{
	string Active(GameObject gameObject) => $"{gameObject.name}={(gameObject.activeSelf ? "on" : "off")}";
	// A non-null slider here means PreviewDamage has not yet taken back the slider handed over at
	// wake-up.
	string holder = player.healGauge._gaugeSlider != null ? "player's heal gauge" : "gauge view";
	Console.WriteLine($"{step}:");
	// GetChild(0) and GetChild(1) are the normal and armour frames, in the order they were
	// parented.
	Console.WriteLine($"  {Active(viewObject.transform.GetChild(0).gameObject)} {Active(viewObject.transform.GetChild(1).gameObject)} " +
		$"{Active(view.healGauge._gaugeSlider.gameObject)} {Active(view.healTrailGauge._gaugeSlider.gameObject)} " +
		$"{Active(gauge._trailSlider.gameObject)} {Active(view.damageGauge.gameObject)}");
	Console.WriteLine($"  heal={view.healGauge._gaugeSlider.value:0.00} healTrail={view.healTrailGauge._gaugeSlider.value:0.00}; heal slider held by the {holder}");
}
