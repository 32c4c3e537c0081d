/*
 * Holds one Day_Dict_Data row as string properties and writes it with insert, update and delete
 * statements run through TDBManager.ExeSQL. Text values are quoted through SqlText, and ids go
 * through SqlNumber before they are placed unquoted in the Id comparison. Two static helpers reset
 * SQLite's AUTOINCREMENT counter for the table by deleting its row in sqlite_sequence. One does
 * this after removing every row, and the other only when the table is already empty.
 */
using com.PelraVo.Common;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace com.YW.Models
{
    public class TDictionaryData
    {
        //======================Day_Dict_Data=======================
        public string id { set; get; }
        public string no { set; get; }
        public string content { set; get; }
        public string seq { set; get; }
        public string dictypeno { set; get; }
        public string memo { set; get; }
        public string dictypeName { set; get; }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static string SqlNumber(string value)
        {
            // Parses the id as a long and prints it back, so "007" becomes "7". A null or
            // non-integer id throws before any SQL is built or run.
            return long.Parse(value).ToString();
        }

        //添加记录
        public int Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Day_Dict_Data");
            // Id is left out, so the database assigns it. All five values, seq included, are
            // written as quoted text.
            strSql.Append("(no,content,seq,dictypeno,memo");
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append("'" + SqlText(no) + "',");
            strSql.Append("'" + SqlText(content) + "',");
            strSql.Append("'" + SqlText(seq) + "',");
            strSql.Append("'" + SqlText(dictypeno) + "',");
            strSql.Append("'" + SqlText(memo) + "'");
            strSql.Append(")");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //更新记录
        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Day_Dict_Data set ");
            strSql.Append("seq='" + SqlText(seq) + "',");
            strSql.Append("  dictypeno='" + SqlText(dictypeno) + "',");
            strSql.Append(" no='" + SqlText(no) + "',");
            strSql.Append(" memo='" + SqlText(memo) + "',");
            strSql.Append("   content='" + SqlText(content) + "'");
            // The row is chosen by id alone, so id must be set, and be an integer string, before
            // calling Update.
            strSql.Append(" where Id =" + SqlNumber(id) + "");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //删除记录
        public static int Delete(string id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete From Day_Dict_Data ");
            strSql.Append(" where Id =" + SqlNumber(id) + "");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //删除所有并重建ID
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete From Day_Dict_Data ");
            try
            {
                // Rows are removed first. The counter reset that follows only changes the next
                // assigned Id.
                com.PelraVo.Common.TDBManager.ExeSQL(strSql.ToString());

                // Removing the sqlite_sequence entry makes SQLite start AUTOINCREMENT numbering
                // over for this table. The method returns the result of this second statement, not
                // the result of the row delete.
                return com.PelraVo.Common.TDBManager.ExeSQL("delete from sqlite_sequence where name='Day_Dict_Data'");
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        public static void RebuildID()
        {
            try
            {
                StringBuilder strSql1 = new StringBuilder();
                strSql1.Append("select count(*) from Day_Dict_Data");
                DataTable dt1 = com.PelraVo.Common.TDBManager.GetDataTable(strSql1.ToString());
                // The counter is reset only when the table has no rows. If any row remains,
                // nothing is changed.
                if (int.Parse(dt1.Rows[0][0].ToString()) <= 0)
                {
                    com.PelraVo.Common.TDBManager.ExeSQL("delete from sqlite_sequence where name='Day_Dict_Data'");
                }
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

    }
}
