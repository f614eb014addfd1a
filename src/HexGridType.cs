/// <summary>
/// Lists four hex grid layouts, each named by even or odd and by q or r.
/// </summary>
public enum HexGridType
{
    even_q, odd_q, even_r, odd_r
}
