/*
 * Tweens a slider toward a target value over half a second with DOTween; each new animation kills
 * the previous tween first, and OnDestroy kills the current one.
 */
using DG.Tweening;
using UnityEngine.UI;

namespace PowerfulGauge.Scripts;

public class Heal
{
    public Slider _gaugeSlider;
    private DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions> _curTween;

    private const float AnimationDuration = 0.5f;

    /// <summary>
    /// Replaces any running tween with one that moves the slider to value.
    /// </summary>
    public void HealWithAnimation(float value)
    {
        KillAnimation();
        // The tween starts from the slider's current value, wherever the killed tween left it.
        _curTween = DOTween.To(() => _gaugeSlider.value, x => _gaugeSlider.value = x, value, AnimationDuration);
    }

    public void KillAnimation()
    {
        if (_curTween != null)
        {
            _curTween.Kill();
        }
    }

    public void OnDestroy()
    {
        KillAnimation();
    }
}
