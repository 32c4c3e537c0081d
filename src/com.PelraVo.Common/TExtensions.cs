/*
 * Adds a DataGridView extension that turns double buffering on or off by setting the grid's
 * non-public DoubleBuffered property through reflection, since Control exposes that property only
 * as protected.
 */
using System.Reflection;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 统一全局使用控件类（如果需要最好模拟继承修改）
    /// </summary>
    public static class TExtensions
    {
        // usage: yourDataGridView.DoubleBuffered(true);
        /// <summary>
        /// 全局DataGridView显示效果
        /// </summary>
        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            dgv.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
               .SetValue(dgv, setting, null);
        } 
    }
}
