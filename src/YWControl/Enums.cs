/*
 * Control-state and rounded-corner enums whose zero defaults are Normal and None.
 */
namespace YWControl
{
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed
    }

    public enum RoundStyle
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        All
    }
}
