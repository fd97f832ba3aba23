/// <summary>
/// Two named values: Level is 0 and SubLevel is 1.
/// </summary>
public enum ChooseLevel
{
	Level = 0,
	SubLevel = 1,
}
