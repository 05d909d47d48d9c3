using DG.Tweening;
using UnityEngine.UI;

namespace PowerfulGauge.Scripts;

public class Heal
{
    public Slider _gaugeSlider;
    private DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions> _curTween;

    /// <summary>
    /// Stops the current tween if one exists; does nothing otherwise.
    /// </summary>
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
