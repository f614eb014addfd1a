/*
 * Six corner positions, each at the top or bottom and at the left, right or center.
 */
namespace mset
{
    public enum Corner
    {
        TopLeft,
        TopRight,
        TopCenter,
        BottomLeft,
        BottomRight,
        BottomCenter
    }
}
