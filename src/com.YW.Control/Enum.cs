/*
 * Control-state and rounded-corner enums whose member order, and so whose integer values, match
 * the YWControl ones.
 */
namespace com.YW.Control
{
    /// <summary>
    /// 控件状态
    /// </summary>
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed
    }

    /// <summary>
    /// 圆角方向
    /// </summary>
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
