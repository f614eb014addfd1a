/*
 * Two ways to blend shafts onto the screen: Screen (0) or Add (1).
 */
namespace UnitySampleAssets.ImageEffects
{
	public enum ShaftsScreenBlendMode
	{
		Screen = 0,
		Add = 1,
	}
}
