using System;

namespace PowerfulGauge.UI;

public static class DamagePreviewManager
{
	public static event Action<bool> PreviewValueStateChanged;

	public static bool IsPossibleDamageNegative;

	public static bool ArmorChanges;

	public static float PreviewingHPDamage;

	/// <summary>
	/// Tells every listener that the damage preview started (true) or ended (false).
	/// </summary>
	public static void SetPreviewValueState(bool previewing)
	{
		PreviewValueStateChanged?.Invoke(previewing);
	}
}
