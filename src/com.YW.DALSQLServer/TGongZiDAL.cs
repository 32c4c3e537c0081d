/*
 * Reads payroll records from the TGongZi table and the v_gongzi view, and either maps them to
 * TGongZi models or returns raw DataTables. Every query is built as text: each caller value goes
 * through EscapeSql and is wrapped in single quotes, then the query runs through the one-argument
 * TDBManager.GetDataTable. The dispatching GetOne and Count overloads pick matching filters from a
 * TSearchDataType, so a page from GetOne and the total from Count cover the same rows. Single-row
 * and paged queries use LIMIT and OFFSET syntax.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using com.YW.Models;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using MySql.Data.MySqlClient;
using com.PelraVo.Common;
using System.Data.SQLite;

namespace com.YW.DALSQLServer
{
    internal class TGongZiDAL
    {
        /// <summary>
        /// Returns true when TGongZi has at least one row for this member within this project.
        /// </summary>
        public static bool IsGongziExist(string projectCode, string UserID)
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("SELECT gMemberID FROM TGongZi ");
                strSQL.Append(" WHERE gMemberID='" + EscapeSql(UserID) + "' and ProjectCode='" + EscapeSql(projectCode) + "' ");

                // Only the row count is inspected; the selected column is never read.
                if (TDBManager.GetDataTable(strSQL.ToString()).Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Loads one record by gid from v_gongzi. Result columns are read by position (17 is
        /// projectcode, 18 is gdays), so any change to the SELECT list must keep these positions.
        /// Numeric columns go through ToString and then decimal.Parse or int.Parse; a database NULL
        /// becomes an empty string, which these parsers reject with a FormatException that is
        /// rethrown. Returns null when no row matches.
        /// </summary>
        public static TGongZi GetOne(string gname)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("SELECT gmonth,gMemberID,MemberName,BumenName,gZong,gJiangjin,gbutie,gotherbu,");
                strSql.Append("gshebao,ggongjijin,ggeshui,gjie,gotherkou,gzongshiji,gmemo,gmodifyTime,gdepartemnetid,projectcode,gdays ");
                strSql.Append("from v_gongzi where gid='" + EscapeSql(gname) + "' limit 1");

                DataTable dt = TDBManager.GetDataTable(strSql.ToString());
                if (dt.Rows.Count > 0)
                {
                    // gid is not selected, so id is set from the argument that was searched for.
                    return new TGongZi()
                    {
                        id = gname,
                        gMonth = dt.Rows[0][0].ToString(),
                        gMemberID = dt.Rows[0][1].ToString(),
                        MemberName = dt.Rows[0][2].ToString(),
                        BumenName = dt.Rows[0][3].ToString(),
                        gZong = decimal.Parse(dt.Rows[0][4].ToString()),
                        gJiangjin = decimal.Parse(dt.Rows[0][5].ToString()),
                        gbutie = decimal.Parse(dt.Rows[0][6].ToString()),
                        gotherbu = decimal.Parse(dt.Rows[0][7].ToString()),
                        gshebao = decimal.Parse(dt.Rows[0][8].ToString()),
                        ggongjijin = decimal.Parse(dt.Rows[0][9].ToString()),
                        ggeshui = decimal.Parse(dt.Rows[0][10].ToString()),
                        gjie = decimal.Parse(dt.Rows[0][11].ToString()),
                        gotherkou = decimal.Parse(dt.Rows[0][12].ToString()),
                        gzongshiji = decimal.Parse(dt.Rows[0][13].ToString()),
                        gmemo = dt.Rows[0][14].ToString(),
                        ProjectCode = dt.Rows[0][17].ToString(),
                        gdays = int.Parse(dt.Rows[0][18].ToString())

                    };
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Finds a v_gongzi row whose nian matches month through LIKE and whose gMemberID equals
        /// UserID. EscapeSql doubles quotes but leaves % and _ untouched, so a caller may pass a
        /// pattern such as a prefix followed by %; without wildcards LIKE compares the whole value.
        /// With several matches there is no ORDER BY, so the database decides which row comes
        /// first.
        /// </summary>
        public static TGongZi GetOneByMonthAndWorkerID(string month, string UserID)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("SELECT gmonth,gMemberID,MemberName,BumenName,gZong,gJiangjin,gbutie,gotherbu,");
                strSql.Append("gshebao,ggongjijin,ggeshui,gjie,gotherkou,gzongshiji,gmemo,gmodifyTime,gdepartemnetid,projectcode,gdays,gid ");
                strSql.Append("from v_gongzi where nian like '" + EscapeSql(month) + "' and gMemberID='" + EscapeSql(UserID) + "' limit 1");

                DataTable dt = TDBManager.GetDataTable(strSql.ToString());
                if (dt.Rows.Count > 0)
                {
                    // gid is selected as column 19 here, so id comes from the row rather than from
                    // an argument.
                    return new TGongZi()
                    {
                        id = dt.Rows[0][19].ToString(),
                        gMonth = dt.Rows[0][0].ToString(),
                        gMemberID = dt.Rows[0][1].ToString(),
                        MemberName = dt.Rows[0][2].ToString(),
                        BumenName = dt.Rows[0][3].ToString(),
                        gZong = decimal.Parse(dt.Rows[0][4].ToString()),
                        gJiangjin = decimal.Parse(dt.Rows[0][5].ToString()),
                        gbutie = decimal.Parse(dt.Rows[0][6].ToString()),
                        gotherbu = decimal.Parse(dt.Rows[0][7].ToString()),
                        gshebao = decimal.Parse(dt.Rows[0][8].ToString()),
                        ggongjijin = decimal.Parse(dt.Rows[0][9].ToString()),
                        ggeshui = decimal.Parse(dt.Rows[0][10].ToString()),
                        gjie = decimal.Parse(dt.Rows[0][11].ToString()),
                        gotherkou = decimal.Parse(dt.Rows[0][12].ToString()),
                        gzongshiji = decimal.Parse(dt.Rows[0][13].ToString()),
                        gmemo = dt.Rows[0][14].ToString(),
                        ProjectCode = dt.Rows[0][17].ToString(),
                        gdays = int.Parse(dt.Rows[0][18].ToString())

                    };
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Reads the TGongZi table itself, not the view, for one month and project. Its column
        /// order therefore differs (gdays is index 2), and member name, department and id are left
        /// unset. Returns null rather than an empty list when nothing matches, so callers must
        /// check for null before iterating.
        /// </summary>
        public static List<TGongZi> GetOneByMonth(string month, string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT gmonth,gMemberID,gdays,gZong,gJiangjin,gbutie,gotherbu,");
            strSql.Append("gshebao,ggongjijin,ggeshui,gjie,gotherkou,gzongshiji,gmemo ");
            strSql.Append("from TGongZi where gMonth='" + EscapeSql(month) + "' and ProjectCode='" + EscapeSql(ProjectCode) + "' ");

            try
            {
                DataTable dt = TDBManager.GetDataTable(strSql.ToString());
                int rowcount = dt.Rows.Count;
                if (rowcount > 0)
                {
                    List<TGongZi> currentModels = new List<TGongZi>();
                    // Rows map one-to-one in the order returned; the query has no ORDER BY, so
                    // that order is the database's.
                    for (int i = 0; i < rowcount; i++)
                    {
                        TGongZi model = new TGongZi();
                        model.gMonth = dt.Rows[i][0].ToString();
                        model.gMemberID = dt.Rows[i][1].ToString();
                        model.gdays = int.Parse(dt.Rows[i][2].ToString());
                        model.gZong = decimal.Parse(dt.Rows[i][3].ToString());
                        model.gJiangjin = decimal.Parse(dt.Rows[i][4].ToString());
                        model.gbutie = decimal.Parse(dt.Rows[i][5].ToString());
                        model.gotherbu = decimal.Parse(dt.Rows[i][6].ToString());
                        model.gshebao = decimal.Parse(dt.Rows[i][7].ToString());
                        model.ggongjijin = decimal.Parse(dt.Rows[i][8].ToString());
                        model.ggeshui = decimal.Parse(dt.Rows[i][9].ToString());
                        model.gjie = decimal.Parse(dt.Rows[i][10].ToString());
                        model.gotherkou = decimal.Parse(dt.Rows[i][11].ToString());
                        model.gzongshiji = decimal.Parse(dt.Rows[i][12].ToString());
                        model.gmemo = dt.Rows[i][13].ToString();
                        currentModels.Add(model);
                    }
                    return currentModels;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Chooses a paged query by search type. SearchName filters by member, dates and
        /// department; SearchDateInterval filters by dates and department; any other value filters
        /// by department alone and ignores the name and dates.
        /// </summary>
        public static DataTable GetOne(TSearchDataType sdType, string MemberName, string sdate, string edate, string BumenId, int pageIndex, int pageSize)
        {
            DataTable result = new DataTable();
            switch (sdType)
            {
                case TSearchDataType.SearchName:
                    result = GetAll(MemberName, sdate, edate, BumenId, pageIndex, pageSize);
                    break;
                case TSearchDataType.SearchDateInterval:
                    result = GetAll(sdate, edate, BumenId, pageIndex, pageSize);
                    break;
                default:
                    result = GetAll(BumenId, pageIndex, pageSize);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Applies the same choice of filters as the paged GetOne above, without paging, so the
        /// total describes the same set of rows.
        /// </summary>
        public static int Count(TSearchDataType sdType, string MemberName, string sdate, string edate, string BumenId)
        {
            int result = 0;
            switch (sdType)
            {
                case TSearchDataType.SearchName:
                    result = Count(MemberName, sdate, edate, BumenId);
                    break;
                case TSearchDataType.SearchDateInterval:
                    result = Count(sdate, edate, BumenId);
                    break;
                default:
                    result = Count(BumenId);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Unpaged: every row for one member and department whose gmonth lies between pdate and
        /// tdate, both bounds included, newest month first.
        /// </summary>
        public static DataTable GetOne(string UserID, string pdate, string tdate, string BumenId)//获取指定员工的所有工资列表
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * ");
            strSql.Append("from v_gongzi ");
            strSql.Append("where gmonth>='" + EscapeSql(pdate) + "' and gmonth<='" + EscapeSql(tdate) + "' and gMemberID='" + EscapeSql(UserID) + "' and gdepartemnetid='" + EscapeSql(BumenId) + "' order by gMonth desc ");
            try
            {
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// MemberName is compared with gMemberID, so callers must pass the member id, not a display
        /// name. pageIndex is 1-based, and the offset is (pageIndex - 1) * pageSize.
        /// </summary>
        public static DataTable GetAll(string MemberName, string sdate, string edate, string BumenId, int pageIndex, int pageSize)//获取员工的所有工资列表
        {
            // For example, pageIndex 3 and pageSize 20 give startpos 40 and append limit 20 offset
            // 40, returning rows 41 to 60 of the sorted result; pageIndex 1 starts at offset 0.
            int startpos = (pageIndex - 1) * pageSize;
            string rn = " limit " + pageSize + " offset " + startpos;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT *  ");
            strSql.Append("from v_gongzi ");
            strSql.Append("where gmonth>='" + EscapeSql(sdate) + "' and gmonth<='" + EscapeSql(edate) + "' and gMemberID='" + EscapeSql(MemberName) + "' and gdepartemnetid='" + EscapeSql(BumenId) + "' order by gMonth desc " + rn);
            try
            {
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Counts with exactly the filters of the six-argument GetAll. The single count(*) cell is
        /// read as text and parsed to int.
        /// </summary>
        public static int Count(string MemberName, string sdate, string edate, string BumenId)//获取符合条件的记录总数
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT count(*) ");
            strSql.Append("from v_gongzi where gmonth>='" + EscapeSql(sdate) + "' and gmonth<='" + EscapeSql(edate) + "' and gMemberID='" + EscapeSql(MemberName) + "' and gdepartemnetid='" + EscapeSql(BumenId) + "' ");
            try
            {
                return int.Parse(TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Unpaged form of the date-range query for one department, newest month first.
        /// </summary>
        public static DataTable GetAll(string sdate, string edate, string BumenId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * ");
            strSql.Append("from v_gongzi ");
            strSql.Append("where gmonth>='" + EscapeSql(sdate) + "' and gmonth<='" + EscapeSql(edate) + "' and gdepartemnetid='" + EscapeSql(BumenId) + "' order by gMonth desc ");
            try
            {
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Same filter as the unpaged overload above; the paging clause follows the ORDER BY, so
        /// the limit applies to rows that are already sorted.
        /// </summary>
        public static DataTable GetAll(string sdate, string edate, string BumenId, int pageIndex, int pageSize)//获取时间段内的所有工资列表
        {
            int startpos = (pageIndex - 1) * pageSize;
            string rn = " limit " + pageSize + " offset " + startpos;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * ");
            strSql.Append("from v_gongzi ");
            strSql.Append("where gmonth>='" + EscapeSql(sdate) + "' and gmonth<='" + EscapeSql(edate) + "' and gdepartemnetid='" + EscapeSql(BumenId) + "' order by gMonth desc " + rn);
            try
            {
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Total for the date-range filter used by the paged overload above.
        /// </summary>
        public static int Count(string sdate, string edate, string BumenId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT count(*)  ");
            strSql.Append("from v_gongzi where gmonth>='" + EscapeSql(sdate) + "' and gmonth<='" + EscapeSql(edate) + "' and gdepartemnetid='" + EscapeSql(BumenId) + "' ");
            try
            {
                return int.Parse(TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Department-only listing, newest month first, with the offset computed as in the other
        /// paged queries.
        /// </summary>
        public static DataTable GetAll(string BumenId, int pageIndex, int pageSize)//获取指定部门的所有工资列表
        {
            int startpos = (pageIndex - 1) * pageSize;

            string rn = " limit " + pageSize + " offset " + startpos;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * ");
            strSql.Append("from v_gongzi ");
            strSql.Append("where   gdepartemnetid='" + EscapeSql(BumenId) + "' order by gMonth desc " + rn);
            try
            {
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception ex)
            {

                throw ex;

            }
        }
        /// <summary>
        /// Total row count for the department-only listing, matching the paged query above.
        /// </summary>
        public static int Count(string BumenId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT count(*) ");
            strSql.Append("from v_gongzi where   gdepartemnetid='" + EscapeSql(BumenId) + "' ");
            try
            {
                return int.Parse(TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Doubles each single quote, so a value such as O'Neil becomes O''Neil and stays inside
        /// the quoted literal it is placed in. Null is returned as null, and string concatenation
        /// then inserts nothing between the quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
