/// <summary>
/// Three editions numbered upward: demo 0, free 1, full 2.
/// </summary>
public enum Version
{
	demo = 0,
	free = 1,
	full = 2,
}
