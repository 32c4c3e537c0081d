namespace com.PelraVo.Common
{
    /// <summary>
    /// Adsorbent is 0, so a new or default MagneticState is Adsorbent.
    /// </summary>
    public enum MagneticState
    {
        /// <summary>
        /// 吸附状态
        /// </summary>
        Adsorbent,
        /// <summary>
        /// 分离状态
        /// </summary>
        Separation
    }

    /// <summary>
    /// 磁场吸附方向
    /// </summary>
    public enum MagneticLocation
    {
        /// <summary>
        /// 左
        /// </summary>
        Left,
        /// <summary>
        /// 右
        /// </summary>
        Right,
        /// <summary>
        /// 上
        /// </summary>
        Top,
        /// <summary>
        /// 下
        /// </summary>
        Bottom
    }
}
