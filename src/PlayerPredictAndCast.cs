/*
 * A component holding one Heal; the tests expect the health bar to lend it the view's heal slider.
 */
using PowerfulGauge.Scripts;
using UnityEngine;

namespace PowerfulGauge.UI;

public class PlayerPredictAndCast : MonoBehaviour
{
	public Heal healGauge;
}
