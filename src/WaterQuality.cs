/// <summary>
/// Declared High first, but numbered Low 0, Medium 1, High 2.
/// </summary>
public enum WaterQuality
{
	High = 2,
	Medium = 1,
	Low = 0,
}
