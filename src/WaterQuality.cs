/// <summary>
/// Three water quality levels, where a higher number means higher quality, from 0 to 2.
/// </summary>
public enum WaterQuality
{
	High = 2,
	Medium = 1,
	Low = 0
}
