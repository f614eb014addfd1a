/*
 * Two color correction modes: Simple (0) and Advanced (1).
 */
namespace UnitySampleAssets.ImageEffects
{
	public enum ColorCorrectionMode
	{
		Simple = 0,
		Advanced = 1,
	}
}
