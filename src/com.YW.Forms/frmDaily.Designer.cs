using System.Windows.Forms;
using YWControl;

namespace com.YW.Forms
{
    partial class frmDaily
    {
        private GroupBox grpList;

        private DataGridView dgvDaily;

        private ToolStrip tsPaging;

        private ToolStripButton tsbFirstPage;

        private ToolStripButton tsbPrevPage;

        private ToolStripButton tsbNextPage;

        private ToolStripButton tsbLastPage;

        private ToolStripSeparator tssSeparator1;

        private ToolStripLabel tslCurrentPage;

        private ToolStripTextBox tstCurrentPage;

        private ToolStripLabel tslSlash;

        private ToolStripTextBox tstPageCount;

        private ToolStripLabel tslGoTo;

        private ToolStripSeparator tssSeparator2;

        private ToolStripLabel tslRecordCount;

        private ToolStripTextBox tstGoToPage;

        private ToolStripButton tsbGoTo;

        private FlowLayoutPanel flpTop;

        private Button btnAdd;

        private Button btnEdit;

        private Button btnDelete;

        private Button btnRefresh;

        private Button btnPrint;

        private Label lblDateFrom;

        private DateTimePicker dtpStart;

        private Label lblDateTo;

        private DateTimePicker dtpEnd;

        private Button btnSearchDate;

        private Label lblName;

        private DLenTextBox txtName;

        private Button btnSearchName;

        private Button btnExportDate;

        private Button btnColumnMode;

        private Button btnExportName;

        private CheckBox chkOption;

        private ToolTip toolTip;

        private Button btnPrintDate;

        private Button btnPrintName;

        private CheckBox chkNameOption;
    }
}
