/*
 * Holds one dictionary type record as seven string properties and writes it back through
 * TDBManager.ExeSQL. The statements are assembled in a StringBuilder from EncodedText.TextTable
 * fragments and SqlText-escaped property values. Add, Update and UpdateForDragDrop read instance
 * properties, so set those before calling them. Delete, DeleteAllAndRebuildID and RebuildID are
 * static: Delete takes a no argument and the other two take none. DeleteAllAndRebuildID and
 * RebuildID both end by running text-table entry 9656.
 */
using com.PelraVo;
using com.PelraVo.SnowFlake;
using com.PelraVo.Common;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace com.YW.Models
{
    public class TDictionaryType
    {
        
        /// <summary>
        /// Backing fields for the properties below. Each stays null until set, and a null value
        /// adds nothing between fragments when SqlText output is concatenated.
        /// </summary>
        private string _id;
        
        private string _no;
        
        private string _content;
        
        private string _seq;
        
        private string _parentno;
        
        private string _memo;
        
        private string _isallowdelete;
        
        public string id
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._id = value;
            }
        }
        
        public string no
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._no;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._no = value;
            }
        }
        
        public string content
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._content;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._content = value;
            }
        }
        
        public string seq
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._seq;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._seq = value;
            }
        }
        
        public string parentno
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._parentno;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._parentno = value;
            }
        }
        
        public string memo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._memo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._memo = value;
            }
        }
        
        public string isallowdelete
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._isallowdelete;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._isallowdelete = value;
            }
        }
        
        /// <summary>
        /// Same quote-doubling helper as in the manage classes, e.g. a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Appends four leading fragments (9310, 9360, 2642, 2648), then six values each opened by
        /// fragment 2676, then 2642 again. The values go in the fixed order no, content, seq,
        /// parentno, isallowdelete, memo, and swapping two appends swaps those values' positions in
        /// the statement. id is never written. Returns TDBManager.ExeSQL's result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Add()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(EncodedText.TextTable.Get(9310));
            stringBuilder.Append(EncodedText.TextTable.Get(9360));
            stringBuilder.Append(EncodedText.TextTable.Get(2642));
            stringBuilder.Append(EncodedText.TextTable.Get(2648));
            stringBuilder.Append(EncodedText.TextTable.Get(2676) + SqlText(this.no) + EncodedText.TextTable.Get(2682));
            stringBuilder.Append(EncodedText.TextTable.Get(2676) + SqlText(this.content) + EncodedText.TextTable.Get(2682));
            stringBuilder.Append(EncodedText.TextTable.Get(2676) + SqlText(this.seq) + EncodedText.TextTable.Get(2682));
            stringBuilder.Append(EncodedText.TextTable.Get(2676) + SqlText(this.parentno) + EncodedText.TextTable.Get(2682));
            stringBuilder.Append(EncodedText.TextTable.Get(2676) + SqlText(this.isallowdelete) + EncodedText.TextTable.Get(2682));
            // The last value is closed with 2676 instead of the 2682 that follows every earlier
            // value. Keep that pattern when adding or removing a value at the end.
            stringBuilder.Append(EncodedText.TextTable.Get(2676) + SqlText(this.memo) + EncodedText.TextTable.Get(2676));
            stringBuilder.Append(EncodedText.TextTable.Get(2642));
            try
            {
                return TDBManager.ExeSQL(stringBuilder.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Writes seq, isallowdelete, parentno, memo and content from this instance. this.no is
        /// placed after fragment 9554 at the end rather than among the assigned values, and id is
        /// not used. Returns TDBManager.ExeSQL's result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Update()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(EncodedText.TextTable.Get(9448));
            stringBuilder.Append(EncodedText.TextTable.Get(7812) + SqlText(this.seq) + EncodedText.TextTable.Get(2682));
            stringBuilder.Append(EncodedText.TextTable.Get(9496) + SqlText(this.isallowdelete) + EncodedText.TextTable.Get(2682));
            stringBuilder.Append(EncodedText.TextTable.Get(9530) + SqlText(this.parentno) + EncodedText.TextTable.Get(2682));
            // The memo part is an inline literal rather than a text-table entry. It ends with an
            // opening quote, so the escaped memo goes straight after it.
            stringBuilder.Append(" memo='" + SqlText(this.memo) + EncodedText.TextTable.Get(2682));
            // content is the last assigned value, so 2676 follows it instead of 2682, as at the
            // end of Add.
            stringBuilder.Append(EncodedText.TextTable.Get(7880) + SqlText(this.content) + EncodedText.TextTable.Get(2676));
            stringBuilder.Append(EncodedText.TextTable.Get(9554) + SqlText(this.no) + EncodedText.TextTable.Get(4120));
            try
            {
                return TDBManager.ExeSQL(stringBuilder.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Writes only parentno and content, reusing Update's fragments 9448, 9530, 7880, 9554 and
        /// 4120. seq, isallowdelete and memo are not part of this statement, so the caller needs
        /// only no, parentno and content set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int UpdateForDragDrop()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(EncodedText.TextTable.Get(9448));
            stringBuilder.Append(EncodedText.TextTable.Get(9530) + SqlText(this.parentno) + EncodedText.TextTable.Get(2682));
            stringBuilder.Append(EncodedText.TextTable.Get(7880) + SqlText(this.content) + EncodedText.TextTable.Get(2676));
            stringBuilder.Append(EncodedText.TextTable.Get(9554) + SqlText(this.no) + EncodedText.TextTable.Get(4120));
            try
            {
                return TDBManager.ExeSQL(stringBuilder.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Runs fragment 9580 followed by 9630, the escaped No and 4120, and returns ExeSQL's
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int Delete(string No)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(EncodedText.TextTable.Get(9580));
            stringBuilder.Append(EncodedText.TextTable.Get(9630) + SqlText(No) + EncodedText.TextTable.Get(4120));
            try
            {
                return TDBManager.ExeSQL(stringBuilder.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Runs fragment 9580 alone, without the part Delete appends after it, then runs entry 9656
        /// and returns only that second result. The first ExeSQL result is discarded, and if the
        /// first call throws, the second never runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(EncodedText.TextTable.Get(9580));
            try
            {
                TDBManager.ExeSQL(stringBuilder.ToString());
                return TDBManager.ExeSQL(EncodedText.TextTable.Get(9656));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Reads the first cell of the 9742 query, parses it with int.Parse and runs entry 9656
        /// only when the number is zero or less, e.g. "0" triggers it and "12" does not. An empty
        /// result makes Rows[0] throw, and a DBNull cell gives "", which makes int.Parse throw
        /// FormatException; both are rethrown. The method returns nothing, so a caller cannot see
        /// whether 9656 ran.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RebuildID()
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append(EncodedText.TextTable.Get(9742));
                string s = TDBManager.GetDataTable(stringBuilder.ToString()).Rows[0][0].ToString();
                int num = int.Parse(s);
                if (num <= 0)
                {
                    TDBManager.ExeSQL(EncodedText.TextTable.Get(9656));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
