/*
 * Auto, On or Off setting for HDR bloom, with fixed integer values.
 */
namespace UnityStandardAssets.ImageEffects
{
	public enum HDRBloomMode
	{
		Auto = 0,
		On = 1,
		Off = 2
	}
}
