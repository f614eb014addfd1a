/*
 * A flags enum, so BackgroundAndForeground is 3, which is the Background and Foreground bits
 * combined.
 */
namespace UnitySampleAssets.ImageEffects
{
	[System.FlagsAttribute]
	public enum BokehDestination
	{
		Background = 1,
		Foreground = 2,
		BackgroundAndForeground = 3,
	}
}
