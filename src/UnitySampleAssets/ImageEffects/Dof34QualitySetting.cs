/*
 * Two depth of field quality settings, numbered 1 and 2, with no zero member.
 */
namespace UnitySampleAssets.ImageEffects
{
	public enum Dof34QualitySetting
	{
		OnlyBackground = 1,
		BackgroundAndForeground = 2,
	}
}
