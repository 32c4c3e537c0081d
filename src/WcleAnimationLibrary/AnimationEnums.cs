/*
 * Declares the choices an animation is configured with: the easing curve, how the timer keeps
 * running, and whether time is added or subtracted. All values are implicit and follow declaration
 * order.
 */
using System.ComponentModel;

namespace WcleAnimationLibrary
{
    /// <summary>
    /// 动画类型
    /// </summary>
    [Description("动画类型")]
    public enum AnimationTypes
    {
        /// <summary>
        /// UniformMotion is 0 and each later member counts up by one, ending with QuadraticOut at
        /// 14, so inserting a member shifts every later value.
        /// </summary>
        UniformMotion,
        EaseIn,
        EaseOut,
        EaseBoth,
        BackIn,
        BackOut,
        BackBoth,
        BounceIn,
        BounceOut,
        BounceBoth,
        ElasticIn,
        ElasticOut,
        ElasticBoth,
        QuadraticIn,
        QuadraticOut
    };

    /// <summary>
    /// 动画定时器类型
    /// </summary>
    [Description("动画定时器类型")]
    public enum AnimationTimerTypes
    {
        /// <summary>
        /// 游标动画
        /// </summary>
        Normal,
        /// <summary>
        /// 一直动画
        /// </summary>
        AlwaysAnimation,
        /// <summary>
        /// 一直循环动画
        /// </summary>
        AlwaysRepeatAnimation
    }

    /// <summary>
    /// 动画时间操作类型(决定动画方向)
    /// </summary>
    [Description("动画时间操作类型(决定动画方向)")]
    public enum AnimationIntervalTypes
    {
        /// <summary>
        /// Add is 0, so an unassigned field of this type defaults to Add.
        /// </summary>
        Add,
        Subtrac
    }
}
