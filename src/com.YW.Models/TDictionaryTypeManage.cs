/*
 * Runs static queries over dictionary types: a new code from the shared id generator, a deletion
 * check, the full list for a tree, a lookup by name, and loading one type into a TDictionaryType.
 * Each method builds text from EncodedText.TextTable fragments around SqlText-escaped arguments
 * and reads the table from TDBManager.GetDataTable. Catch blocks only rethrow.
 */
using System;
using System.Data;
using com.PelraVo.Common;
using com.PelraVo.SnowFlake;

namespace com.YW.Models
{
    public class TDictionaryTypeManage
    {
        
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Uses the same generator call as TDictionaryDataManage.CreateCode and returns the id as a
        /// decimal string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CreateCode()
        {
            try
            {
                long num = IdGeneratorHelper.Instance.GetId();
                return num.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Returns true when query 9810 finds no row for no. When a row comes back, the result is
        /// false unless its first cell equals text-table entry 240. On a match, query 9912 runs,
        /// and any row from it also gives false. So true means either no first row at all, or a
        /// first cell equal to entry 240 with no rows from 9912.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CanDelete(string no)
        {
            try
            {
                string sSQL = EncodedText.TextTable.Get(9810) + SqlText(no) + EncodedText.TextTable.Get(2676);
                DataTable dataTable = TDBManager.GetDataTable(sSQL);
                if (dataTable.Rows.Count > 0)
                {
                    if (dataTable.Rows[0][0].ToString() != EncodedText.TextTable.Get(240))
                    {
                        return false;
                    }
                    sSQL = EncodedText.TextTable.Get(9912) + SqlText(no) + EncodedText.TextTable.Get(2676);
                    dataTable = TDBManager.GetDataTable(sSQL);
                    if (dataTable.Rows.Count > 0)
                    {
                        return false;
                    }
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Runs the fixed text in entry 10020 with no arguments and returns the table unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataTable GetAllFenLeiDataForTree()
        {
            try
            {
                string sSQL = EncodedText.TextTable.Get(10020);
                DataTable dataTable = TDBManager.GetDataTable(sSQL);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// FenLeiName is lower-cased before escaping, so a null FenLeiName throws
        /// NullReferenceException. Any returned row counts as a match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Exists(string FenLeiName)
        {
            try
            {
                string sSQL = EncodedText.TextTable.Get(10136) + SqlText(FenLeiName.ToLower()) + EncodedText.TextTable.Get(4120);
                DataTable dataTable = TDBManager.GetDataTable(sSQL);
                if (dataTable.Rows.Count > 0)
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
        /// Trims no for the query but sets the returned object's no to the argument as passed, e.g.
        /// " 12 " is queried as "12" yet keeps its spaces. Reads columns 1 to 5 by position and
        /// skips column 0, and id stays null. Returns null when no row comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TDictionaryType GetDataInfo(string no)
        {
            try
            {
                string sSQL = EncodedText.TextTable.Get(10252) + SqlText(no.Trim()) + EncodedText.TextTable.Get(2676);
                DataTable dataTable = TDBManager.GetDataTable(sSQL);
                if (dataTable.Rows.Count > 0)
                {
                    return new TDictionaryType
                    {
                        no = no,
                        content = dataTable.Rows[0][1].ToString(),
                        parentno = dataTable.Rows[0][2].ToString(),
                        seq = dataTable.Rows[0][3].ToString(),
                        memo = dataTable.Rows[0][4].ToString(),
                        isallowdelete = dataTable.Rows[0][5].ToString()
                    };
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
