/*
 * Enumerates nine badge placements: the four corners, the center, and the midpoints of the four
 * edges.
 */
using Xamarin.Forms;

namespace XamControls2
{
    public enum BadgePosition
    {
        PositionTopRight,
        PositionTopLeft,
        PositionBottomRight,
        PositionBottomLeft,
        PositionCenter,
        PositionTopCenter,
        PositionBottomCenter,
        PositionLeftCenter,
        PositionRightCenter
    }
}
