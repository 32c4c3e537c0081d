/*
 * Looks up and adds dictionary entries that are grouped under a dictypeno. Each method builds
 * query text by joining EncodedText.TextTable fragments around caller values escaped with SqlText,
 * then hands the text to TDBManager. GetDataForDGV, ExistsValue and TDictionaryData.Add are the
 * base calls. The Kuan* methods come in five Get/Exists/Add triples, and each triple fixes
 * dictypeno to one text-table entry (9110, 9150, 9190, 9230 or 9270) before routing through those
 * base calls. Every method is static, and every catch block only rethrows, so errors from
 * TDBManager reach the caller.
 */
using com.PelraVo;
using com.PelraVo.SnowFlake;
using com.PelraVo.Common;
using System;
using System.Data;
using System.Windows.Forms;

namespace com.YW.Models
{
    public class TDictionaryDataManage
    {
        
        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted text it is joined into,
        /// e.g. it's becomes it''s. A null passes through as null, and string concatenation then
        /// adds nothing for it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Takes a new long from the shared IdGeneratorHelper.Instance and returns it as a decimal
        /// string, e.g. 123456789 becomes "123456789". Nothing here checks the value against stored
        /// rows.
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
        /// Places the escaped dictypno between fragments 8160 and 8364 and returns the DataTable
        /// from TDBManager.GetDataTable unchanged. The Kuan* getters below call this with their
        /// fixed type value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Data.DataTable GetDataForDGV(string dictypno)
        {
            try
            {
                string sSQL = EncodedText.TextTable.Get(8160) + SqlText(dictypno) + EncodedText.TextTable.Get(8364);
                System.Data.DataTable dataTable = TDBManager.GetDataTable(sSQL);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Returns true when the query built from dictypeNo and no yields at least one row. Only no
        /// is lower-cased, so a null no throws NullReferenceException before any query runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Exists(string no, string dictypeNo)
        {
            try
            {
                string sSQL = EncodedText.TextTable.Get(8398) + SqlText(dictypeNo) + EncodedText.TextTable.Get(8494) + SqlText(no.ToLower()) + EncodedText.TextTable.Get(4120);
                System.Data.DataTable dataTable = TDBManager.GetDataTable(sSQL);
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
        /// Has the same shape as Exists, but fragments 8536 and 8642 surround the two values, so
        /// the query differs from Exists only in those parts. Value is lower-cased first, e.g.
        /// "ABC" is sent as "abc", and a null Value throws NullReferenceException. The Exists*Value
        /// wrappers call this with their fixed type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistsValue(string Value, string dictypeNo)
        {
            try
            {
                string sSQL = EncodedText.TextTable.Get(8536) + SqlText(dictypeNo) + EncodedText.TextTable.Get(8642) + SqlText(Value.ToLower()) + EncodedText.TextTable.Get(4120);
                System.Data.DataTable dataTable = TDBManager.GetDataTable(sSQL);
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
        /// Builds a TDictionaryData from the first row only. It reads columns 0 to 5 by position
        /// into no, content, seq, memo, dictypeno and dictypeName, so the query text and this
        /// mapping must keep the same column order. id is copied from the argument rather than read
        /// from the row. Returns null when no row comes back, so callers must check before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TDictionaryData GetDataInfo(string id)
        {
            try
            {
                string sSQL = EncodedText.TextTable.Get(8694) + SqlText(id) + EncodedText.TextTable.Get(7926);
                System.Data.DataTable dataTable = TDBManager.GetDataTable(sSQL);
                if (dataTable.Rows.Count > 0)
                {
                    TDictionaryData tDictionaryData = new TDictionaryData();
                    tDictionaryData.no = dataTable.Rows[0][0].ToString();
                    tDictionaryData.content = dataTable.Rows[0][1].ToString();
                    tDictionaryData.seq = dataTable.Rows[0][2].ToString();
                    tDictionaryData.memo = dataTable.Rows[0][3].ToString();
                    tDictionaryData.dictypeno = dataTable.Rows[0][4].ToString();
                    tDictionaryData.dictypeName = dataTable.Rows[0][5].ToString();
                    tDictionaryData.id = id;
                    return tDictionaryData;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Returns the first column of the first row as text, or "" when nothing comes back. A
        /// caller therefore cannot tell a missing entry from one whose content is empty. no is
        /// lower-cased, while dictypNo is passed as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetDicDataContent(string no, string dictypNo)
        {
            try
            {
                string sSQL = EncodedText.TextTable.Get(8950) + SqlText(dictypNo) + EncodedText.TextTable.Get(9068) + SqlText(no.ToLower()) + EncodedText.TextTable.Get(4120);
                System.Data.DataTable dataTable = TDBManager.GetDataTable(sSQL);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.Rows[0][0].ToString();
                }
                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Returns rows for the dictypno held in text-table entry 9110, via GetDataForDGV.
        /// ExistsKuanFangShiValue and AddKuanFangShiValue use the same entry, so the triple stays
        /// on one type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Data.DataTable GetKuanFangShi()
        {
            try
            {
                return TDictionaryDataManage.GetDataForDGV(EncodedText.TextTable.Get(9110));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Checks Value only under the 9110 type through ExistsValue, so Value is lower-cased there
        /// and a null Value throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistsKuanFangShiValue(string Value)
        {
            try
            {
                return TDictionaryDataManage.ExistsValue(Value, EncodedText.TextTable.Get(9110));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Adds Value under the 9110 type unless it is blank: "  ".Trim() is "", so the method
        /// returns 0 without calling Add. The untrimmed Value becomes both no and content, so " x "
        /// keeps its spaces. seq is the string of TUtil.CreateThreeByteLenthRandomNum, memo is "",
        /// and the result is whatever TDictionaryData.Add returns. Nothing here calls
        /// ExistsKuanFangShiValue, so callers that must avoid duplicates check first, and a null
        /// Value throws at Trim.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int AddKuanFangShiValue(string Value)
        {
            try
            {
                if (Value.Trim() != "")
                {
                    TDictionaryData tDictionaryData = new TDictionaryData();
                    tDictionaryData.content = Value;
                    tDictionaryData.no = Value;
                    tDictionaryData.seq = TUtil.CreateThreeByteLenthRandomNum().ToString();
                    tDictionaryData.memo = "";
                    tDictionaryData.dictypeno = EncodedText.TextTable.Get(9110);
                    return tDictionaryData.Add();
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Same as GetKuanFangShi, but for the type in entry 9150.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Data.DataTable GetKuanWangLai()
        {
            try
            {
                return TDictionaryDataManage.GetDataForDGV(EncodedText.TextTable.Get(9150));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Checks Value under entry 9150 through ExistsValue, which lower-cases it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistsKuanWangLaiValue(string Value)
        {
            try
            {
                return TDictionaryDataManage.ExistsValue(Value, EncodedText.TextTable.Get(9150));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Same steps as AddKuanFangShiValue, with dictypeno from entry 9150. Returns 0 for blank
        /// input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int AddKuanWangLaiValue(string Value)
        {
            try
            {
                if (Value.Trim() != "")
                {
                    TDictionaryData tDictionaryData = new TDictionaryData();
                    tDictionaryData.content = Value;
                    tDictionaryData.no = Value;
                    tDictionaryData.seq = TUtil.CreateThreeByteLenthRandomNum().ToString();
                    tDictionaryData.memo = "";
                    tDictionaryData.dictypeno = EncodedText.TextTable.Get(9150);
                    return tDictionaryData.Add();
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Same as GetKuanFangShi, but for the type in entry 9190.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Data.DataTable GetKuanTag()
        {
            try
            {
                return TDictionaryDataManage.GetDataForDGV(EncodedText.TextTable.Get(9190));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Checks Value under entry 9190 through ExistsValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistsKuanTagValue(string Value)
        {
            try
            {
                return TDictionaryDataManage.ExistsValue(Value, EncodedText.TextTable.Get(9190));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Same steps as AddKuanFangShiValue, with dictypeno from entry 9190. Returns 0 for blank
        /// input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int AddKuanTagValue(string Value)
        {
            try
            {
                if (Value.Trim() != "")
                {
                    TDictionaryData tDictionaryData = new TDictionaryData();
                    tDictionaryData.content = Value;
                    tDictionaryData.no = Value;
                    tDictionaryData.seq = TUtil.CreateThreeByteLenthRandomNum().ToString();
                    tDictionaryData.memo = "";
                    tDictionaryData.dictypeno = EncodedText.TextTable.Get(9190);
                    return tDictionaryData.Add();
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Same as GetKuanFangShi, but for the type in entry 9230.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Data.DataTable GetKuanFenLei()
        {
            try
            {
                return TDictionaryDataManage.GetDataForDGV(EncodedText.TextTable.Get(9230));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Checks Value under entry 9230 through ExistsValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistsKuanFenLeiValue(string Value)
        {
            try
            {
                return TDictionaryDataManage.ExistsValue(Value, EncodedText.TextTable.Get(9230));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Same steps as AddKuanFangShiValue, with dictypeno from entry 9230. Returns 0 for blank
        /// input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int AddKuanFenLeiValue(string Value)
        {
            try
            {
                if (Value.Trim() != "")
                {
                    TDictionaryData tDictionaryData = new TDictionaryData();
                    tDictionaryData.content = Value;
                    tDictionaryData.no = Value;
                    tDictionaryData.seq = TUtil.CreateThreeByteLenthRandomNum().ToString();
                    tDictionaryData.memo = "";
                    tDictionaryData.dictypeno = EncodedText.TextTable.Get(9230);
                    return tDictionaryData.Add();
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Same as GetKuanFangShi, but for the type in entry 9270.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Data.DataTable GetKuanJingBanRen()
        {
            try
            {
                return TDictionaryDataManage.GetDataForDGV(EncodedText.TextTable.Get(9270));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Checks Value under entry 9270 through ExistsValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistsKuanJingBanRenValue(string Value)
        {
            try
            {
                return TDictionaryDataManage.ExistsValue(Value, EncodedText.TextTable.Get(9270));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Same steps as AddKuanFangShiValue, with dictypeno from entry 9270. Returns 0 for blank
        /// input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int AddKuanJingBanRenValue(string Value)
        {
            try
            {
                if (Value.Trim() != "")
                {
                    TDictionaryData tDictionaryData = new TDictionaryData();
                    tDictionaryData.content = Value;
                    tDictionaryData.no = Value;
                    tDictionaryData.seq = TUtil.CreateThreeByteLenthRandomNum().ToString();
                    tDictionaryData.memo = "";
                    tDictionaryData.dictypeno = EncodedText.TextTable.Get(9270);
                    return tDictionaryData.Add();
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
