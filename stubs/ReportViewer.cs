// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control and its RDLC local report),
// which is not served for Mono or Linux. It keeps the report definition (ReportPath or the text of
// the loaded definition), the parameters and the data sources it is given, and on RefreshReport
// shows them as plain text in a read-only TextBox filling the viewer (Controls[0]): the title
// (DisplayName), one "name: value" line per parameter, then per data source its name, a line of
// column names and one line per row, the columns joined by tabs. The RDLC layout is not rendered.
// Only the members the code uses (src/com.YW.Forms/frmReport*.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// 报表处理方式
    /// </summary>
    public enum ProcessingMode
    {
        Local = 0,
        Remote = 1
    }

    /// <summary>
    /// 缩放方式（只保存）
    /// </summary>
    public enum ZoomMode
    {
        FullPage = 0,
        PageWidth = 1,
        Percent = 2
    }

    /// <summary>
    /// 显示方式（只保存）
    /// </summary>
    public enum DisplayMode
    {
        Normal = 0,
        PrintLayout = 1
    }

    /// <summary>
    /// 报表参数：名称和值
    /// </summary>
    public class ReportParameter
    {
        private readonly StringCollection values = new StringCollection();

        public ReportParameter(string name, string value) : this(name, value, true)
        {
        }

        public ReportParameter(string name, string value, bool visible)
        {
            Name = name;
            values.Add(value);
            Visible = visible;
        }

        public string Name { get; set; }

        public StringCollection Values
        {
            get { return values; }
        }

        public bool Visible { get; set; }
    }

    /// <summary>
    /// 报表数据源：名称和数据（DataTable）
    /// </summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        internal ReportDataSourceCollection()
        {
        }
    }

    /// <summary>
    /// 服务器报表（不用；只保存 BearerToken）
    /// </summary>
    public class ServerReport
    {
        internal ServerReport()
        {
        }

        public string BearerToken { get; set; }
    }

    /// <summary>
    /// 本地报表：保存定义、参数和数据源
    /// </summary>
    public class LocalReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        private string reportPath = "";
        private string displayName = "";

        internal LocalReport()
        {
            ReportDefinition = "";
        }

        /// <summary>
        /// 载入的报表定义全文（用 ReportPath 时为空）
        /// </summary>
        internal string ReportDefinition { get; private set; }

        /// <summary>
        /// 报表定义文件；设置后清除已载入的定义
        /// </summary>
        public string ReportPath
        {
            get { return reportPath; }
            set
            {
                reportPath = value ?? "";
                ReportDefinition = "";
            }
        }

        /// <summary>
        /// 报表标题；未设置时取报表文件名
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (displayName.Length == 0 && reportPath.Length > 0)
                    return Path.GetFileNameWithoutExtension(reportPath.Replace('\\', '/'));
                return displayName;
            }
            set { displayName = value ?? ""; }
        }

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        /// <summary>
        /// 载入报表定义（读出全文保存）
        /// </summary>
        public void LoadReportDefinition(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            // The definition text is only kept. Unlike the real LocalReport, nothing parses it, so
            // the RDLC layout, expressions and dataset names in it never shape the output.
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true))
                ReportDefinition = reader.ReadToEnd();
            reportPath = "";
        }

        /// <summary>
        /// 设置参数：同名参数换成新值，新名称加在后面
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null)
                throw new ArgumentNullException("parameters");
            foreach (ReportParameter parameter in parameters)
            {
                if (parameter == null)
                    continue;
                // Any parameter name is accepted here, while the real LocalReport throws for a
                // parameter that the report definition does not declare.
                int index = this.parameters.FindIndex(p => p.Name == parameter.Name);
                if (index >= 0)
                    this.parameters[index] = parameter;
                else
                    this.parameters.Add(parameter);
            }
        }

        /// <summary>
        /// 报表的文字内容：标题、参数、各数据源的行
        /// </summary>
        internal string Render()
        {
            string newLine = Environment.NewLine;
            StringBuilder text = new StringBuilder();
            text.Append(DisplayName).Append(newLine);
            foreach (ReportParameter parameter in parameters)
            {
                string[] values = new string[parameter.Values.Count];
                parameter.Values.CopyTo(values, 0);
                text.Append(parameter.Name).Append(": ").Append(string.Join(", ", values)).Append(newLine);
            }
            foreach (ReportDataSource source in dataSources)
            {
                text.Append(newLine).Append(source.Name).Append(newLine);
                DataTable table = source.Value as DataTable;
                if (table == null && source.Value is DataView)
                    table = ((DataView)source.Value).ToTable();
                if (table != null)
                {
                    string[] cells = new string[table.Columns.Count];
                    for (int i = 0; i < table.Columns.Count; i++)
                        cells[i] = table.Columns[i].ColumnName;
                    text.Append(string.Join("\t", cells)).Append(newLine);
                    foreach (DataRow row in table.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted)
                            continue;
                        for (int i = 0; i < table.Columns.Count; i++)
                            cells[i] = Convert.ToString(row[i]);
                        text.Append(string.Join("\t", cells)).Append(newLine);
                    }
                }
                else if (source.Value is IEnumerable)
                {
                    foreach (object item in (IEnumerable)source.Value)
                        text.Append(Convert.ToString(item)).Append(newLine);
                }
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// 报表查看控件：刷新时把报表以文字显示在只读文本框里
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly ServerReport serverReport = new ServerReport();
        private readonly TextBox textBox;
        private DisplayMode displayMode = DisplayMode.Normal;

        public ReportViewer()
        {
            ZoomMode = ZoomMode.PageWidth;
            ZoomPercent = 100;
            textBox = new TextBox();
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.WordWrap = false;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.BackColor = Color.White;
            textBox.Dock = DockStyle.Fill;
            Controls.Add(textBox);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public ServerReport ServerReport
        {
            get { return serverReport; }
        }

        /// <summary>
        /// ProcessingMode is only stored, and RefreshReport always shows LocalReport, even in
        /// Remote mode, where the real viewer shows the ServerReport.
        /// </summary>
        public ProcessingMode ProcessingMode { get; set; }

        public ZoomMode ZoomMode { get; set; }

        public int ZoomPercent { get; set; }

        /// <summary>
        /// 切换显示方式（只保存）
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
            // The mode is only stored, so the text box looks the same in both modes, whereas the
            // real viewer switches to a print preview on PrintLayout.
            displayMode = mode;
        }

        public DisplayMode DisplayMode
        {
            get { return displayMode; }
        }

        /// <summary>
        /// 把报表标题、参数和数据行显示出来
        /// </summary>
        public void RefreshReport()
        {
            // The real viewer gives paged, formatted output; here the text box gets plain text,
            // with every data source listed whether or not the definition uses it.
            textBox.Text = localReport.Render();
            textBox.Select(0, 0);
        }
    }
}
