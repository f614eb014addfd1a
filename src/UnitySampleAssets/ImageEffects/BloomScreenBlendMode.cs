/*
 * Two ways to blend bloom onto the screen: Screen (0) or Add (1).
 */
namespace UnitySampleAssets.ImageEffects
{
	public enum BloomScreenBlendMode
	{
		Screen = 0,
		Add = 1,
	}
}
