/*
 * Static WinForms and DataTable helpers: they host a control in a ToolStrip, select a
 * NumericUpDown's text, write a DataTable as quoted comma-separated lines, and read
 * comma-separated files into a DataTable with or without a header line. Two more return a copy of
 * a table sorted on one column. Both readers detect the file's encoding with
 * TxtFileEncoding.GetType and split each line on commas. Each field passes through
 * TUtil.ReplaceSQLSpecialChar and loses its double quotes, and both streams are closed in finally.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace com.PelraVo.Common
{
    public class TCUtil
    {
        public static void AddControlToToolstrip(Control c, ToolStrip ts, int n)
        {
            // Wraps the control so it can sit among ToolStrip items. n is the insert index, and
            // Insert rejects it if it is negative or past the item count.
            ToolStripControlHost tha = new ToolStripControlHost(c);
            ts.Items.Insert(n, tha);
        }


        /// <summary>
        /// 选择NumericUpDown中所有的文本
        /// </summary>
        /// <param name="numericUpDown"></param>
        public static void SelectAll(NumericUpDown numericUpDown)
        {
            // Text comes from UpDownBase; selecting from 0 to its length highlights the whole
            // displayed value, so typing replaces it.
            UpDownBase upDownBase = (UpDownBase)numericUpDown;
            numericUpDown.Select(0,upDownBase.Text.Length);
        }

        /// <summary>
        /// 导出数据到Excel
        /// </summary>
        /// <param name="dataAll">数据列表，要求处理好数据结构</param>
        /// <param name="sw"></param>
        public static void ExportDataTableToEXCEL(DataTable dataAll, StreamWriter sw)
        {
            //通过循环用逗号跟引号 连接字符串
            if (dataAll.Rows.Count > 0)
            {
                // A table with no rows writes nothing, not even the header line. For columns Id
                // and Name the header is "Id","Name": each name is quoted, with a comma between
                // and none after the last.
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dataAll.Columns.Count; i++)
                {
                    sb.Append("\"");
                    sb.Append(dataAll.Columns[i].ColumnName);
                    if (i == dataAll.Columns.Count - 1)
                    {
                        sb.Append("\"");//最后一列不加逗号
                    }
                    else
                    {
                        sb.Append("\",");
                    }

                }
                sw.WriteLine(sb.ToString());


                //输出表格的数据
                for (int rowNum = 0; rowNum < dataAll.Rows.Count; rowNum++)
                {
                    StringBuilder sb2 = new StringBuilder();
                    for (int colNum = 0; colNum < dataAll.Columns.Count; colNum++)
                    {
                        sb2.Append("\"");
                        // Each cell is written through ToString, so DBNull becomes an empty quoted
                        // field and other values appear in their current-culture text form.
                        sb2.Append(dataAll.Rows[rowNum][colNum].ToString());
                        if (colNum == dataAll.Columns.Count - 1)
                        {
                            sb2.Append("\"");//最后一列不加逗号
                        }
                        else
                        {
                            sb2.Append("\",");
                        }
                    }
                    // The writer is neither flushed nor closed here; the caller owns it.
                    sw.WriteLine(sb2.ToString());
                }

            }
        }

        /// <summary>
        /// 将CSV文件转载到DataTable当中，第一行为title
        /// </summary>
        /// <param name="filePath">csv城建的路径</param>
        /// <returns></returns>
        public static DataTable ReadCsvFileToDataTable(string filePath)
        {
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                DataTable dt = new DataTable();
                // The encoding is chosen by TxtFileEncoding.GetType before the file is opened for
                // reading with it.
                Encoding encoding = TxtFileEncoding.GetType(filePath);

                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(fs, encoding);

                string strLine = "";
                string[] aryLine = null;
                string[] tableHead = null;
                int columnCount = 0;
                bool IsFirst = true;
                while ((strLine = sr.ReadLine()) != null)
                {
                    if (IsFirst)
                    {
                        // This is a plain comma split, so a quoted header containing a comma
                        // becomes two columns.
                        tableHead = strLine.Split(',');
                        IsFirst = false;
                        columnCount = tableHead.Length;
                        //创建表格头，但是将csv中的引号删除
                        for (int i = 0; i < columnCount; i++)
                        {
                            // DataColumnCollection.Add throws DuplicateNameException if two names
                            // are equal after cleaning.
                            DataColumn dc = new DataColumn(TUtil.ReplaceSQLSpecialChar(tableHead[i]).Replace("\"", ""));
                            dt.Columns.Add(dc);
                        }
                    }
                    else
                    {
                        aryLine = strLine.Split(',');
                        DataRow dr = dt.NewRow();
                        // Only the first columnCount fields are read: extra fields on a line are
                        // dropped, and a line with fewer fields throws IndexOutOfRangeException.
                        // An empty line splits into one field, so it throws when the header had
                        // two or more columns.
                        for (int j = 0; j < columnCount; j++)
                        {
                            dr[j] = TUtil.ReplaceSQLSpecialChar(aryLine[j]).Replace("\"", "");
                        }
                        dt.Rows.Add(dr);
                    }
                }
                // An empty file returns a table with no columns and no rows.
                return dt;
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                // Both readers close the reader and stream here whether parsing succeeded or
                // threw; the exception still reaches the caller.
                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// 将CSV文件转载到DataTable当中，无第一行标题栏
        /// </summary>
        /// <param name="filePath">csv城建的路径</param>
        /// <returns></returns>
        public static DataTable ReadCsvFileNoTitleToDataTable(string filePath)
        {
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                DataTable dt = new DataTable();
                Encoding encoding = TxtFileEncoding.GetType(filePath);

                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(fs, encoding);

                string strLine = "";
                string[] aryLine = null;
                int columnCount = 0;
                while ((strLine = sr.ReadLine()) != null)
                {
                    aryLine = strLine.Split(',');
                    // The first line fixes the column count and is also loaded as a data row. Its
                    // columns get the default names DataTable assigns.
                    if (columnCount == 0)
                    {
                        columnCount = aryLine.Length;
                        for (int i = 0; i < columnCount; i++)
                        {
                            dt.Columns.Add(new DataColumn());
                        }
                    }
                    DataRow dr = dt.NewRow();
                    for (int j = 0; j < columnCount; j++)
                    {
                        dr[j] = TUtil.ReplaceSQLSpecialChar(aryLine[j]).Replace("\"", "");
                    }
                    dt.Rows.Add(dr);
                }
                return dt;
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }



        /// <summary>
        /// 对DataTable指定列进行降序排序，
        /// </summary>
        /// <param name="dataTable">要排序的DataTable</param>
        /// <param name="ColumnNum">排序列的序号（0为第一个）</param>
        /// <returns></returns>
        public static DataTable SortDataTableData(DataTable dataTable, int ColumnNum)
        {
            // ColumnNum is zero-based; an index out of range throws before any sorting.
            string ColumnName = dataTable.Columns[ColumnNum].ColumnName;

            DataView dv = dataTable.DefaultView;

            // The column name goes into the sort expression as is, and ToTable copies the rows in
            // that order into a new table. The input table's DefaultView keeps this Sort
            // afterwards.
            dv.Sort = ColumnName + " desc";

            return dv.ToTable();
        }


        public static DataTable SortDataTableDataASC(DataTable dataTable, int ColumnNum)
        {
            // Same steps as SortDataTableData, ascending.
            string ColumnName = dataTable.Columns[ColumnNum].ColumnName;

            DataView dv = dataTable.DefaultView;

            dv.Sort = ColumnName + " asc";

            return dv.ToTable();
        }
    }
}
