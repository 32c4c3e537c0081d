/*
 * Answers lookup and listing questions about TMember rows and generates new member numbers, all by
 * concatenating SQL text and running it through TDBManager. The two fields set in the constructor
 * supply the prefix and first number for CreateCode; no other method reads them. Exists,
 * ExistsMemberName, ExistsMemberNo and CanDelete turn row counts into booleans. The DGV queries
 * return at most 100 rows of one project, left-joined to TProject for its name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using com.PelraVo.Common;

namespace com.YW.Models
{
    /// <summary>
    /// 成员管理类
    /// </summary>
    public class TMemberManage
    {

        public String strBianMaqian;//设备的编码前缀
        public String strBianMaStart;//编码开始于此
        /// <summary>
        /// 设备管理类
        /// </summary>
        public TMemberManage()
        {
            // CreateCode depends on these values: it cuts stored numbers at offset 2 for length
            // 10, which matches a two-character prefix followed by ten digits.
            strBianMaqian = "PD";//设备的编码前缀
            strBianMaStart = "1000000001";//编码开始于此
        }
        /// <summary>
        /// 将单引号转义，用于拼接SQL文本
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 创建新的成员编码，保证不发生重复
        /// </summary>
        /// <returns>成员编码</returns>
        public string CreateCode()
        {
            try
            {
                // The highest mNo taken as text equals the highest number only while all numbers
                // have the same length, as CreateCode's own output does. The lookup ignores
                // ProjectCode, so new numbers continue from the highest one in any project.
                String strSQL = "select mNo from TMember order by mNo DESC LIMIT 1";//降序排列后的第一记录的职员号
                DataTable dt = TDBManager.GetDataTable(strSQL);
                int icount = dt.Rows.Count;
                String strTemp = "";
                // An empty table skips this branch and returns the prefix plus the start value,
                // PD1000000001.
                if (icount > 0)
                {
                    strTemp = dt.Rows[0][0].ToString();
                    // Substring(2, 10) needs at least 12 characters. A shorter stored mNo throws,
                    // and the catch below passes the exception on.
                    strTemp = strTemp.Substring(2, 10);
                    long itemp = 0L;
                    // A non-numeric middle part resets the counter to 0, so that case returns PD1.
                    // For example, PD1000000007 gives 1000000007, is incremented to 1000000008,
                    // and returns PD1000000008.
                    if (!(long.TryParse(strTemp, out itemp))) { itemp = 0L; }
                    itemp++;
                    strTemp = strBianMaqian + itemp.ToString();

                }
                else { strTemp = strBianMaqian + strBianMaStart; }
                return strTemp;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 判断设备是否已经产生使用记录，有记录就不允许删除数据库中的该条项目信息
        /// </summary>
        /// <param name="MemberID">成员编号</param>
        /// <returns>true可以删除，false不能删除</returns>
        public bool CanDelete(string MemberID)
        {
            try
            {
                // Daily rows are tied to the member by name (yJingBanUser = mName) within the same
                // project, not by mNo. Renaming the member changes the result. An unknown MemberID
                // finds no rows and returns true.
                string sql = "select * from daily_data a, TMember b where b.mNo='" + SqlText(MemberID) + "' and a.yJingBanUser=b.mName and a.ProjectCode=b.ProjectCode";
                //根据项目号去得到一条数据
                DataTable myTable = TDBManager.GetDataTable(sql);
                int icount = myTable.Rows.Count;
                if (icount > 0)//如果查询到记录则返回失败
                {
                    return false;
                }
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 判断一条设备信息是否已经存在
        /// </summary>
        /// <param name="MemberID">成员编号</param>
        public bool Exists(string MemberID)
        {
            try
            {
                // Matches mNo as stored, in any project. ExistsMemberNo, by contrast, lowercases
                // both sides and checks only one project.
                string sql = "select * from TMember where mNo='" + SqlText(MemberID) + "'";
                //根据主键去得到一条数据
                DataTable myTable = TDBManager.GetDataTable(sql);
                int icount = myTable.Rows.Count;
                if (icount > 0)//如果查询到记录则返回失败
                {
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据设备名称测试该设备信息是否已经存在
        /// </summary>
        /// <param name="MemberName">成员名称</param>
        /// <param name="ProjectCode">项目代号</param>
        public bool ExistsMemberName(string MemberName, String ProjectCode)
        {
            try
            {
                // Both sides are lowercased, so names that differ only in letter case count as the
                // same within the project. MemberName must not be null, because ToLower is called
                // on it directly.
                string sql = "select * from TMember where LOWER(mName)='" + SqlText(MemberName.ToLower()) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                //根据设备名称去得到一条数据
                DataTable myTable = TDBManager.GetDataTable(sql);
                int icount = myTable.Rows.Count;
                if (icount > 0)//如果查询到记录则返回失败
                {
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据设备ID判断新产生的设备，信息是否已经存在
        /// </summary>
        /// <param name="MemberNo">成员编号</param>
        /// <param name="ProjectCode">项目代号</param>
        public bool ExistsMemberNo(string MemberNo, String ProjectCode)
        {
            try
            {
                // Applies the same case folding as ExistsMemberName, but to mNo. A null MemberNo
                // throws before any query runs.
                string sql = "select * from TMember where LOWER(mNo)='" + SqlText(MemberNo.ToLower()) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                //根据设备名称去得到一条数据
                DataTable myTable = TDBManager.GetDataTable(sql);
                int icount = myTable.Rows.Count;
                if (icount > 0)//如果查询到记录则返回失败
                {
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取数据库中所有成员对象，返回DataTable可以用于下拉列表框
        /// </summary>
        /// <param name="ProjectCode">项目代号</param>
        public DataTable GetMemberDataForSelectForDGV(string ProjectCode)
        {
            try
            {
                String strSQL;
                // DISTINCT gives one row per code and name pair, normally a single row.
                // ProjectName is null when TProject has no matching code. A project with no
                // members yields an empty table.
                strSQL = "select distinct a.ProjectCode, b.ProjectName from TMember a left join TProject b on a.ProjectCode=b.ProjectCode " +
                    "where a.ProjectCode='" + SqlText(ProjectCode) + "' order by a.ProjectCode";
                DataTable myTable = TDBManager.GetDataTable(strSQL);
                return myTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 加载成员数据到DGV表格控件，全部信息
        /// </summary> 
        /// <param name="ProjectCode">项目代号</param>
        /// <returns>返回DataTable</returns>
        public DataTable GetMemberDataForDGV(string ProjectCode)
        {
            try
            {
                // LIMIT offset,count uses offset = member count - 100, which selects the tail of
                // the result. For example, 250 members give offset 150 and return rows 151 to 250.
                // With fewer than 100 members the offset is negative, SQLite treats it as zero,
                // and every row comes back. There is no ORDER BY, so the tail follows whatever
                // order the query produces.
                string strSQL = "select a.mNo,a.mName,a.mBumenNo,a.mPhone,a.mAddress,a.mMemo,a.mUpdateUser,a.mUpdateDate,a.ProjectCode,b.ProjectName ,a.CreateUser,a.CreateDate,a.mGuid " +
                    "from TMember a left join TProject b on a.ProjectCode=b.ProjectCode where a.ProjectCode='" + SqlText(ProjectCode) + "' " +
                    "lIMIT (SELECT COUNT(*) FROM TMember where ProjectCode='" + SqlText(ProjectCode) + "')-100,100 ";//表示从尾部开始返回100条
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选成员数据到DGV表格控件，全部信息
        /// </summary> 
        /// <param name="MemberName">姓名</param>
        /// <param name="ProjectCode">项目代号</param>
        /// <returns>返回DataTable</returns>
        public DataTable GetMemberDataForDGV(string MemberName, string ProjectCode)
        {
            try
            {
                // LIKE '%text%' matches the text anywhere in the name. An empty or null MemberName
                // becomes '%%', which matches every non-null name. Only quotes are doubled, so %
                // or _ in the input act as wildcards. The count subquery repeats the filter so
                // that the tail offset fits the filtered rows.
                string strSQL = "select a.mNo,a.mName,a.mBumenNo,a.mPhone,a.mAddress,a.mMemo,a.mUpdateUser,a.mUpdateDate,a.ProjectCode,b.ProjectName ,a.CreateUser,a.CreateDate,a.mGuid " +
                    "from TMember a left join TProject b on a.ProjectCode=b.ProjectCode where " +
                    "( a.mName LIKE '%" + SqlText(MemberName) + "%' )" +
                    " and a.ProjectCode='" + SqlText(ProjectCode) + "' " +
                    "lIMIT (SELECT COUNT(*) FROM TMember where mName LIKE '%" + SqlText(MemberName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "')-100,100 ";//表格滚动时加载数据，表示从尾部开始返回100条
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 加载成员数据到DGV表格控件，全部信息
        /// </summary> 
        /// <param name="FenLeiNo">分类编码</param>
        /// <param name="ProjectCode">项目代号</param>
        /// <returns>返回DataTable</returns>
        public DataTable GetMemberDataByFenLeiForDGV(string FenLeiNo, string ProjectCode)
        {
            try
            {
                // Uses the same tail paging as the name search, but applies the pattern to
                // mBumenNo. A code therefore matches any department code that contains it, so 01
                // also matches 101.
                string strSQL = "select a.mNo,a.mName,a.mBumenNo,a.mPhone,a.mAddress,a.mMemo,a.mUpdateUser,a.mUpdateDate,a.ProjectCode,b.ProjectName ,a.CreateUser,a.CreateDate,a.mGuid " +
                    "from TMember a left join TProject b on a.ProjectCode=b.ProjectCode where " +
                    "( a.mBumenNo LIKE '%" + SqlText(FenLeiNo) + "%')" +
                    " and a.ProjectCode='" + SqlText(ProjectCode) + "' " +
                    "lIMIT (SELECT COUNT(*) FROM TMember where mBumenNo LIKE '%" + SqlText(FenLeiNo) + "%' and ProjectCode='" + SqlText(ProjectCode) + "')-100,100 ";//表格滚动时加载数据，表示从尾部开始返回100条
                return TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
