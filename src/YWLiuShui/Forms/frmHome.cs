using com.PelraVo.Common;
using com.YW.Models;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace com.YW.Forms
{
    public partial class frmHome : Form
    {
        TProject projectInfo;
        ChartType chartType;
        DateTimePicker DTPjiLian;
        DateTimePicker DTPjiLian2;
        NumericUpDown t_yearwl;
        DataGridView dgv;
    }
}
