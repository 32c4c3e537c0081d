/*
 * Shows one of two refund reports in a ReportViewer, built from RDLC templates and from values
 * supplied by the caller. Callers pass operator, project and report data through the setter
 * methods before the form loads. The Load handler then picks the daily or the detail routine by
 * reportType. Each routine gets its template, binds parameters (and, for the detail report, a
 * DataTable) and renders in print layout. In server mode the template text is fetched and written
 * to a local file, which the closing handler deletes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Data;
using System.ComponentModel;
using Microsoft.Reporting.WinForms;
using com.YW.Models;
using com.PelraVo.Common;
using com.PelraVo;
namespace com.YW.Forms
{
    public partial class frmReport : Form
    {

        #region 变量声明

        /// <summary>
        /// Report values keyed by upper-case names such as TITLE. Every key a routine reads must be
        /// present: a missing key yields null, ToString then throws, and the Load handler catches
        /// that.
        /// </summary>
        private Hashtable htData;

        /// <summary>
        /// Rows bound as "DataSet1"; only the detail report uses them.
        /// </summary>
        private DataTable dtData;

        /// <summary>
        /// DailyShouFu selects the daily report; any other value selects the detail report.
        /// </summary>
        private TReportType reportType;

        private TConfigFile config = TConfigFile.Instance;

        /// <summary>
        /// Folder for the local template copies, under the application start-up directory; Load
        /// creates it if it is absent.
        /// </summary>
        private string localReportPath = Path.Combine(Application.StartupPath, "quartz", "config", "Report");

        private string remoteRdlcName = "";

        /// <summary>
        /// Holds the template's XML text returned by TReport.GetReportContent, not a path; an empty
        /// string means the template was not found.
        /// </summary>
        private string remoteReportPath = "";

        /// <summary>
        /// Set by the chosen report routine and read again on closing, so the file written in
        /// server mode can be removed.
        /// </summary>
        private string localReportFile = "";

        /// <summary>
        /// 当前操作员
        /// </summary>
        com.YW.Models.TUser user = new com.YW.Models.TUser();

        /// <summary>
        /// 当前项目
        /// </summary>
        com.YW.Models.TProject projectInfo = new com.YW.Models.TProject();
        #endregion

        #region 构造函数
        public frmReport()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法

        /// <summary>
        /// 设置操作员信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(YW.Models.TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// 设置项目参数信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(YW.Models.TProject _tp)
        {
            // Both report routines read ProjectName when the display flag is set, so this has to
            // be called before the form loads.
            this.projectInfo = _tp;
        }

        /// <summary>
        /// Must be called before the form is shown, because the Load handler reads all three
        /// values; the hashtable and table are kept as the caller's references.
        /// </summary>
        public void setInfo(YW.Models.TReportType TR, Hashtable _ht, DataTable _dtData)
        {
            htData = _ht;
            dtData = _dtData;
            reportType = TR;
        }

    
        /// <summary>
        /// 重新生成报表文件
        /// </summary>
        /// <param name="RdlcFileName">源报表文件</param>
        /// <returns></returns>
        public MemoryStream GenerateRdlc(string RdlcFileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the loader does not fetch external resources that the template
            // refers to.
            xmlDoc.XmlResolver = null;
            string rdlcFileName = RdlcFileName;
            xmlDoc.Load(rdlcFileName);
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName("ReportParameter");

            // Only ReportParameter elements are scanned, and each must carry a Name attribute or
            // the attribute lookup throws.
            for (int i = 0; i < nodeList.Count; i++)
            {
                XmlNode xnList = nodeList.Item(i);
                if (xnList.Attributes["Name"].Value == "gszt")
                {
                    //获取该节点下所有子节点
                    for (int j = 0; j < xnList.ChildNodes.Count; j++)
                    {
                        //获取Rdlc报表下子节点
                        XmlNode subnode = xnList.ChildNodes[j];
                        // For the parameter named gszt, every Prompt child gets the fixed text
                        // below; other parameters are left unchanged.
                        if (subnode.Name == "Prompt")
                        {
                            subnode.InnerText = "示例核算单位";
                        }
                    }
                }
            }

            MemoryStream stream = new MemoryStream();
            // Serializing the XmlDocument writes its XML into the memory stream, which
            // LoadReportDefinition later reads.
            XmlSerializer ser = new XmlSerializer(typeof(XmlDocument));
            ser.Serialize(stream, xmlDoc);
            // Rewinds so the reader starts at the first byte; without this the viewer would read
            // from the end of the stream and find nothing.
            stream.Position = 0;

            return stream;
        }
        #endregion

        #region 事件

        private void frmReport_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "报表";
                // The loading screen is closed on the success path, in the catch and in finally,
                // so it does not stay up whichever way the load ends.
                TLoadingHelper.ShowLoadingScreen();
                if (!Directory.Exists(localReportPath))
                {
                    Directory.CreateDirectory(localReportPath);
                }

              if( reportType == TReportType.DailyShouFu)
                {
                    ShowDailyShouFuReport();
                }
                else
                {
                    ShowDetailReport();
                }
                this.reportViewer.RefreshReport();

                TLoadingHelper.CloseForm();

            }
            catch (Exception ex)
            {
                // Any failure, such as a missing template or hashtable key, is shown to the user
                // and logged with the window title. The form then closes instead of showing an
                // empty viewer.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = "打印" + this.Text,
                    Message = ex.Message
                }.ErrorLog();
                this.Close();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //显示退款收费报表
        private  void ShowDailyShouFuReport()
        {
            this.Text = this.Text + htData["TITLE"].ToString();
            // Example: YSHOUZHI "1" picks TuiKuanShouFeiTongJi.rdlc and the first local file name;
            // any other value, such as "0", picks ShouTuiFeiTongJi.rdlc and the second.
            if (htData["YSHOUZHI"].ToString() == "1")
            {
                remoteRdlcName = "TuiKuanShouFeiTongJi.rdlc";
                localReportFile = Path.Combine(localReportPath, "退款收费日报表(示例县).rdlc");
            }
            else
            {
                remoteRdlcName = "ShouTuiFeiTongJi.rdlc";
                localReportFile = Path.Combine(localReportPath, "退款收费明细表(示例县).rdlc");
            }
            // In server mode the template text is fetched on every load and written to the local
            // file; otherwise the local copy must already be present.
            if (TConst.IsServer)
            {
                remoteReportPath = TReport.GetReportContent(remoteRdlcName);
                if (remoteReportPath == "")
                {
                    throw new Exception("查找报表失败，请联系工程人员。");
                }
                // The writer is closed inside the using block, so the text reaches the file before
                // the viewer loads it.
                using (FileStream fs = new FileStream(localReportFile, FileMode.OpenOrCreate))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(remoteReportPath);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                if (!File.Exists(localReportFile))
                {
                    throw new Exception("查找报表失败，请联系工程人员。");
                }
            }
            string sfGSZT = "";
            // The project name is used only when the configuration flag equals the literal
            // compared here; otherwise sfGSZT stays empty.
            if (config.isDisplayName=="是")
            {
                sfGSZT = projectInfo.ProjectName;
            }
            // A non-empty name loads a rewritten copy from memory via GenerateRdlc; an empty one
            // loads the file directly by path.
            if (sfGSZT != "")
            {
                MemoryStream stream = GenerateRdlc(localReportFile);
                this.reportViewer.LocalReport.LoadReportDefinition(stream);
            }
            else
            {
                this.reportViewer.LocalReport.ReportPath = localReportFile;
            }

        
            this.reportViewer.ProcessingMode = ProcessingMode.Local;

            /*
             设置报表参数， 套打
             */
            ReportParameter parameter = new ReportParameter("gszt", htData["YNAME"].ToString());
            // Parameters are set one per SetParameters call. Here gszt takes YNAME, while gszt1
            // below takes the project name chosen above.
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("projectName", htData["YLEIBIE"].ToString());
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("gszt1", sfGSZT);
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });
            if (TConst.isDemoVersion)
            {
                parameter = new ReportParameter("demoVersion", TConst.DemoInfo);
            }
            else
            {
                parameter = new ReportParameter("demoVersion", "");
            }

            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            // The third argument marks billNumber as visible with an empty value; the detail
            // report sets it without that flag.
            parameter = new ReportParameter("billNumber", "", true);
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("SFSJ", htData["YDATE"].ToString());
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("ndljju", htData["YCODE"].ToString());
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("ndlsr", htData["YZONG"].ToString());
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            // dxndlsr carries YZONG after conversion by TMoney.MoneyToUpper, while ndlsr above
            // carries the raw YZONG string.
            parameter = new ReportParameter("dxndlsr", TMoney.MoneyToUpper(htData["YZONG"].ToString()));
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("SQJE", (htData["ACCNAME"].ToString()));
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("XJJQS", htData["YJINGBANUSER"].ToString());
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("ZZYSHZ", htData["YTYPE"].ToString());
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("TKJE", htData["YMEMO"].ToString());
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("ZZYSHF", htData["YSHUOMING"].ToString());
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            // DisplayName becomes the default file name offered when the report is exported.
            this.reportViewer.LocalReport.DisplayName = htData["TITLE"].ToString();
            this.reportViewer.RefreshReport();
            // The display settings are applied after the refresh: print layout, fitted to page
            // width.
            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer.ZoomPercent = 100;
        }

        //显示退款统计报表
        private void ShowDetailReport()
        {
            // Appends TITLE to the caption set in Load, so it has to run after that assignment.
            this.Text = this.Text + htData["TITLE"].ToString();
            remoteRdlcName = "TuiKuanTongJi.rdlc";
            localReportFile = Path.Combine(localReportPath, "退款统计表.rdlc");
            if (TConst.IsServer)
            {
                remoteReportPath = TReport.GetReportContent(remoteRdlcName);
                if (remoteReportPath == "")
                {
                    throw new Exception("查找报表失败，请联系工程人员。");
                }
                using (FileStream fs = new FileStream(localReportFile, FileMode.OpenOrCreate))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    sw.Write(remoteReportPath);
                    sw.Close();
                    fs.Close();
                }
            }
            else
            {
                if (!File.Exists(localReportFile))
                {
                    throw new Exception("查找报表失败，请联系工程人员。");
                }
            }
            string sfGSZT = "";
            if (config.isDisplayName == "是")
            {
                sfGSZT = projectInfo.ProjectName;
            }
            if (sfGSZT != "")
            {
                MemoryStream stream = GenerateRdlc(localReportFile);
                this.reportViewer.LocalReport.LoadReportDefinition(stream);
            }
            else
            {
                this.reportViewer.LocalReport.ReportPath = localReportFile;
            }

            // Unlike the daily report, this one maps DATEFROM and DATETO to SFSJ and TJYF, and QRY
            // to TKJE.
            this.reportViewer.ProcessingMode = ProcessingMode.Local;

            /*
             设置报表参数
             */
            ReportParameter parameter = new ReportParameter("SFSJ", htData["DATEFROM"].ToString());
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("TJYF", htData["DATETO"].ToString());
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("gszt1", sfGSZT);
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });
            if (TConst.isDemoVersion)
            {
                parameter = new ReportParameter("demoVersion", TConst.DemoInfo);
            }
            else
            {
                parameter = new ReportParameter("demoVersion", "");
            }

            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("billNumber", "");
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            parameter = new ReportParameter("TKJE", htData["QRY"].ToString());
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { parameter });

            // Clearing first leaves a single "DataSet1" source; that name must match the dataset
            // defined in the template.
            this.reportViewer.LocalReport.DataSources.Clear();
            this.reportViewer.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dtData));

            this.reportViewer.LocalReport.DisplayName = htData["TITLE"].ToString();
            this.reportViewer.RefreshReport();
            this.reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer.ZoomPercent = 100;
        }

        private void frmReport_Activated(object sender, EventArgs e)
        {
            // Brings the window to the front each time it is activated.
            this.BringToFront();
            this.Activate();
        }

        private void frmReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only server mode writes the template, so only then is the copy deleted; a
                // failure here is logged, not raised, so the form still closes.
                if (TConst.IsServer && File.Exists(localReportFile))
                {
                    File.Delete(localReportFile);
                }
            }
            catch (Exception ex)
            {
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        #endregion
    }
}
