/*
 * Four edge detection modes, numbered 0 to 3, built on depth-normals or on depth.
 */
namespace UnitySampleAssets
{
	public enum EdgeDetectMode
	{
		TriangleDepthNormals = 0,
		RobertsCrossDepthNormals = 1,
		SobelDepth = 2,
		SobelDepthThin = 3,
	}
}
