/*
 * Three blur levels valued 1, 2 and 4, so each doubles the one before.
 */
namespace UnitySampleAssets.ImageEffects
{
	public enum DofBlurriness
	{
		Low = 1,
		High = 2,
		VeryHigh = 4
	}
}
