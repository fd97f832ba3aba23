/// <summary>
/// Two shadowmap modes: Dynamic is 0 and the default, Static is 1.
/// </summary>
public enum LightShaftsShadowmapMode
{
	Dynamic = 0,
	Static = 1,
}
