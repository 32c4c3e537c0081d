using System;

namespace com.PelraVo.Common
{
    /// <summary>
    /// TConstString 的摘要说明
    /// 界面上用到的固定文字
    /// </summary>
    public class TConstString
    {
        /// <summary>
        /// 表格（DataGridView）的列标题：编号、名称、联系人、联系电话、地址、备注。
        /// 部门列表用 0、1、2、3、5（TBumenManage.GetAllBumenDataForDGV）
        /// </summary>
        public static string[] TGridViewColName = new string[] { "编号", "名称", "联系人", "联系电话", "地址", "备注" };
    }
}
