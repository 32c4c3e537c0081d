/*
 * Declares a one-method animation callback interface and enums for control state and
 * rounded-corner sides. The enums match YWControl's same-named ones member for member, but they
 * are distinct types.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using WcleAnimationLibrary;

namespace WinformControlLibraryExtension
{
    /* 
     * 动画时间定时器 接口
     */
    public interface IAnimationStaticTimer
    {
        void Animationing();
    }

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
