/*
 * A serializable choice between dynamic and static shadowmap modes, numbered 0 and 1.
 */
using System;

[Serializable]
public enum LightShaftsShadowmapMode 
{
	Dynamic = 0,
	Static = 1
}
