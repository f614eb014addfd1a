/*
 * Three resolution levels where High is 2 and Low is 4, so the number rises as the named
 * resolution falls.
 */
namespace UnitySampleAssets.ImageEffects
{
	public enum DofResolution
	{
		High = 2,
		Medium = 3,
		Low = 4
	}
}
