/*
 * Controls a gauge's damage and heal preview. Awake subscribes a handler to DamagePreviewManager
 * that toggles the GaugeView's children and sliders, and for an object named HealthBar lends its
 * heal slider to a PlayerPredictAndCast component when possible damage is negative; PreviewDamage
 * takes it back, zeroes both heal sliders and tweens them to the previewed HP damage. OnDestroy
 * unsubscribes and stops both tweens.
 */
using PowerfulGauge.UI;
using UnityEngine;
using UnityEngine.UI;

namespace PowerfulGauge.Scripts;

public class PowerfulGauge : MonoBehaviour
{
	public GaugeView _gaugeView;
	public Slider _gaugeSlider;
	public Slider _trailSlider;

	private float _cur;

	private System.Action<bool> _previewValueStateChanged;

	private void Awake()
	{
		// The handler is kept in a field so OnDestroy can remove this same delegate instance.
		DamagePreviewManager.PreviewValueStateChanged += _previewValueStateChanged = delegate(bool prev)
		{
			// Heal sliders show only while previewing non-negative damage; e.g. prev true and not
			// negative gives showHeal true, hiding the trail slider and damage gauge.
			bool showHeal = prev && !DamagePreviewManager.IsPossibleDamageNegative;
			// Children 0 and 1 are exclusive: child 1 shows only when armor changes.
			_gaugeView.transform.GetChild(0).gameObject.SetActive(!DamagePreviewManager.ArmorChanges);
			_gaugeView.transform.GetChild(1).gameObject.SetActive(DamagePreviewManager.ArmorChanges);
			_gaugeView.healGauge._gaugeSlider.gameObject.SetActive(showHeal);
			_gaugeView.healTrailGauge._gaugeSlider.gameObject.SetActive(showHeal);
			_trailSlider.gameObject.SetActive(!showHeal);
			_gaugeView.damageGauge.gameObject.SetActive(!showHeal);
		};
		PlayerPredictAndCast playerPredictAndCast;
		if (gameObject.name != "HealthBar" || !DamagePreviewManager.IsPossibleDamageNegative ||
		    !_gaugeView.TryGetComponent<PlayerPredictAndCast>(out playerPredictAndCast))
		{
			return;
		}

		playerPredictAndCast.healGauge._gaugeSlider = _gaugeView.healGauge._gaugeSlider;
	}

	public void PreviewDamage()
	{
		PlayerPredictAndCast playerPredictAndCast;
		if (gameObject.name == "HealthBar" && DamagePreviewManager.IsPossibleDamageNegative &&
		    _gaugeView.TryGetComponent<PlayerPredictAndCast>(out playerPredictAndCast))
		{
			// Takes the slider back from the player's heal gauge, while it still holds it, and clears
			// it there, undoing the hand-over in Awake.
			_gaugeView.healGauge._gaugeSlider = playerPredictAndCast.healGauge._gaugeSlider ?? _gaugeView.healGauge._gaugeSlider;
			playerPredictAndCast.healGauge._gaugeSlider = null;
		}

		// Zeroing first makes both tweens rise from 0 to PreviewingHPDamage.
		_gaugeView.healGauge._gaugeSlider.value = 0f;

		_gaugeView.healTrailGauge._gaugeSlider.value = 0f;
		_gaugeView.Healed();
		if (string.Equals(_gaugeView.gameObject.name, "BossHpBarPanel"))
		{
			_gaugeView.Healed();
		}

		_gaugeView.healGauge.HealWithAnimation(DamagePreviewManager.PreviewingHPDamage);
		_gaugeView.healTrailGauge.HealWithAnimation(DamagePreviewManager.PreviewingHPDamage);
	}

	private void OnDestroy()
	{
		DamagePreviewManager.PreviewValueStateChanged -= _previewValueStateChanged;
		if (_gaugeView != null)
		{
			_gaugeView.healGauge.KillAnimation();
			_gaugeView.healTrailGauge.KillAnimation();
		}
	}
}
