/*
 * Maps one row of the tGongZi table to properties and writes it back through three instance
 * methods. Each method builds a single SQL statement as text, passes it to TDBManager.ExeSQL and
 * returns that call's result. Text values pass through SqlText before being wrapped in quotes, and
 * the id passes through SqlId before going into a where clause. Update and Delete need id to hold
 * a numeric string, while Add does not read id. MemberName, BumenName and gb1 to gb4 are not
 * written by any of these methods.
 */
using System;
using System.Text;
using System.Globalization;
using System.Data.SqlClient;
using com.PelraVo.Common;

namespace com.YW.Models
{
    /// <summary>
    /// TGongZi数据实体类
    /// </summary>
    public class TGongZi
    {
        public TGongZi()
        {
        }
        #region Model
        public string id { get; set; }
        public string gMonth { get; set; }
        public string gMemberID { get; set; }
        public decimal gZong { get; set; }
        public decimal gJiangjin { get; set; }
        public decimal gbutie { get; set; }
        public decimal gotherbu { get; set; }
        public decimal gshebao { get; set; }
        public decimal ggongjijin { get; set; }
        public decimal ggeshui { get; set; }
        public decimal gjie { get; set; }
        public decimal gotherkou { get; set; }
        public decimal gzongshiji { get; set; }
        public string gmemo { get; set; }
        public decimal gb1 { get; set; }
        public decimal gb2 { get; set; }
        public string gb3 { get; set; }
        public string gb4 { get; set; }
        public string UpdateUser { get; set; }
        public string UpdateDate { get; set; }
        public string ProjectCode { get; set; }
        public string CreateUser { get; set; }
        public string CreateDate { get; set; }
        public int gdays { get; set; }
        public string MemberName { get; set; }
        public string BumenName { get; set; }
        #endregion Model

        #region 方法

        /// <summary>
        /// Doubles each single quote so that O'Neil becomes O''Neil and the value stays inside its
        /// quoted literal. Null returns null, which string concatenation turns into nothing, so the
        /// statement gets '' rather than NULL.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses the value as a long with the invariant culture and prints it back, so " 42"
        /// becomes "42". Null, non-numeric text or a number outside the long range throws here,
        /// before any SQL is sent.
        /// </summary>
        private static string SqlId(string value)
        {
            return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        #region 增删改方法

        /// <summary>
        /// 通过ＩＤ更新工资信息
        /// </summary>
        /// <returns>返回值为1成功</returns>
        public int Update()
        {
            // Rewrites the day count, every amount column, the memo and the update stamp of one
            // row. gMonth, gMemberID, ProjectCode and the creation columns keep their stored
            // values.
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("update tGongZi set ");
            // Numbers are appended unquoted using their default ToString form.
            sbSQL.Append("gdays=" + this.gdays + ",");
            sbSQL.Append("gZong=" + this.gZong + ",");
            sbSQL.Append("gJiangjin=" + this.gJiangjin + ",");
            sbSQL.Append("gbutie=" + this.gbutie + ",");
            sbSQL.Append("gotherbu=" + this.gotherbu + ",");
            sbSQL.Append("gshebao=" + this.gshebao + ",");
            sbSQL.Append("ggongjijin=" + this.ggongjijin + ",");
            sbSQL.Append("ggeshui=" + this.ggeshui + ",");
            sbSQL.Append("gjie=" + this.gjie + ",");
            sbSQL.Append("gotherkou=" + this.gotherkou + ",");
            sbSQL.Append("gzongshiji=" + this.gzongshiji + ",");
            sbSQL.Append("gmemo='" + SqlText(this.gmemo) + "',");
            sbSQL.Append("UpdateUser='" + SqlText(this.UpdateUser) + "',");
            sbSQL.Append("UpdateDate='" + SqlText(this.UpdateDate) + "'");
            // SqlId runs while the text is still being built, so a bad id fails before ExeSQL is
            // reached.
            sbSQL.Append(" where " + "id=" + SqlId(this.id) + " ");
            try
            {
                return TDBManager.ExeSQL(sbSQL.ToString());
            }
            catch (Exception eObj)
            {
                throw eObj;
            }
        }
        /// <summary>
        /// Inserts a new row. id is not in the column list, and this object's id is not set from
        /// the database afterwards.
        /// </summary>
        public int Add()
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("insert into tGongZi (");
            sbSQL.Append("gMonth,");
            sbSQL.Append("gMemberID,");
            sbSQL.Append("gdays,");
            sbSQL.Append("gZong,");
            sbSQL.Append("gJiangjin,");
            sbSQL.Append("gbutie,");
            sbSQL.Append("gotherbu,");
            sbSQL.Append("gshebao,");
            sbSQL.Append("ggongjijin,");
            sbSQL.Append("ggeshui,");
            sbSQL.Append("gjie,");
            sbSQL.Append("gotherkou,");
            sbSQL.Append("gzongshiji,");
            sbSQL.Append("gmemo,");
            sbSQL.Append("ProjectCode,");
            sbSQL.Append("UpdateUser,");
            sbSQL.Append("UpdateDate,");
            sbSQL.Append("CreateUser,");
            sbSQL.Append("CreateDate");
            sbSQL.Append(") values (");
            // Values must stay in the same order as the 19 columns listed above. Adding or
            // removing a column on one side only shifts every later value into the wrong column.
            sbSQL.Append("'" + SqlText(this.gMonth) + "',");
            sbSQL.Append("'" + SqlText(this.gMemberID) + "',");
            sbSQL.Append(this.gdays + ",");
            sbSQL.Append(this.gZong + ",");
            sbSQL.Append(this.gJiangjin + ",");
            sbSQL.Append(this.gbutie + ",");
            sbSQL.Append(this.gotherbu + ",");
            sbSQL.Append(this.gshebao + ",");
            sbSQL.Append(this.ggongjijin + ",");
            sbSQL.Append(this.ggeshui + ",");
            sbSQL.Append(this.gjie + ",");
            sbSQL.Append(this.gotherkou + ",");
            sbSQL.Append(this.gzongshiji + ",");
            sbSQL.Append("'" + SqlText(this.gmemo) + "',");
            sbSQL.Append("'" + SqlText(this.ProjectCode) + "',");
            sbSQL.Append("'" + SqlText(this.UpdateUser) + "',");
            sbSQL.Append("'" + SqlText(this.UpdateDate) + "',");
            sbSQL.Append("'" + SqlText(this.UpdateUser) + "',");
            sbSQL.Append("'" + SqlText(this.UpdateDate) + "'");
            sbSQL.Append(")");
            try
            {
                return TDBManager.ExeSQL(sbSQL.ToString());
            }
            catch (Exception eObj)
            {
                throw eObj;
            }
        }
        /// <summary> 
        /// 根据主键删除一条数据 
        /// </summary> 
        public int Delete()
        {
            // Removes the row whose ID equals this object's id and returns ExeSQL's result.
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("delete from tGongZi");
            sbSQL.Append(" where ID=" + SqlId(this.id));
            try
            {
                return TDBManager.ExeSQL(sbSQL.ToString());
            }
            catch (Exception eObj)
            {
                throw eObj;
            }
        }
        #endregion 增删改方法


        #endregion 方法
    }
}
