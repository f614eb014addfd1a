/*
 * Two ways of blending bloom output, Screen or Add, fixed as 0 and 1.
 */
namespace UnityStandardAssets.ImageEffects
{
	public enum BloomScreenBlendMode
	{
		Screen = 0,
		Add = 1
	}
}
