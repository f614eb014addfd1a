/// <summary>
/// Names two kinds of ground: land and water.
/// </summary>
public enum GroundType
{
    Land,
    Water
}
