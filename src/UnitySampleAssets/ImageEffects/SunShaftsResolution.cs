/*
 * Three sun shaft resolution levels, from Low to High, numbered 0 to 2.
 */
namespace UnitySampleAssets.ImageEffects
{
	public enum SunShaftsResolution  
	{
		Low = 0,
		Normal = 1,
		High = 2,
	}
}
