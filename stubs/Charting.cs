// Stand-in for System.Windows.Forms.DataVisualization.Charting (the .NET Framework chart control).
// Mono's version throws NotImplementedException from ChartAreas.Add, so frmHome could not even be
// made; the build does not reference Mono's System.Windows.Forms.DataVisualization.dll.
// This keeps the chart areas, legends, series and points the code gives it and paints plain
// columns, one colour per series, with each point's value above it when IsValueShownAsLabel.
// Only the members the code uses (src/com.YW.Forms/frmHome.Designer.cs and the frmHome chart handlers).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// 背景渐变方式（只保存，不绘制渐变）
    /// </summary>
    public enum GradientStyle
    {
        None = 0,
        TopBottom = 2
    }

    /// <summary>
    /// 调色板；None 时用 PaletteCustomColors
    /// </summary>
    public enum ChartColorPalette
    {
        None = 0
    }

    /// <summary>
    /// 序列图形种类（只画柱形）
    /// </summary>
    public enum SeriesChartType
    {
        Column = 10
    }

    /// <summary>
    /// 图表元素：改动后让所属图表重画
    /// </summary>
    public abstract class ChartElement
    {
        internal Chart chart;

        internal void Changed()
        {
            if (chart != null)
                chart.RequestRepaint();
        }
    }

    /// <summary>
    /// 图表元素集合：Add、Clear、按序号和按名称取
    /// </summary>
    public abstract class ChartNamedElementCollection<T> : Collection<T> where T : ChartElement
    {
        internal Chart chart;

        internal ChartNamedElementCollection(Chart owner)
        {
            chart = owner;
        }

        internal abstract string NameOf(T item);

        /// <summary>
        /// 按名称取元素；没有时抛 ArgumentException（与原控件相同）
        /// </summary>
        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (NameOf(item) == name)
                        return item;
                }
                throw new ArgumentException("Chart element '" + name + "' not found.", "name");
            }
        }

        protected override void InsertItem(int index, T item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            base.InsertItem(index, item);
            item.chart = chart;
            item.Changed();
        }

        protected override void SetItem(int index, T item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            this[index].chart = null;
            base.SetItem(index, item);
            item.chart = chart;
            item.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].chart = null;
            base.RemoveItem(index);
            if (chart != null)
                chart.RequestRepaint();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                item.chart = null;
            base.ClearItems();
            if (chart != null)
                chart.RequestRepaint();
        }
    }

    /// <summary>
    /// 坐标轴（只有标题）
    /// </summary>
    public class Axis
    {
        /// <summary>
        /// Axis keeps only a title, unlike the real Axis, whose scale and interval can be set; here
        /// OnPaint works out the Y range from the data, and that range always includes zero because
        /// the minimum and maximum both start at 0.
        /// </summary>
        private readonly ChartArea area;
        private string title = "";

        internal Axis(ChartArea area)
        {
            this.area = area;
        }

        public string Title
        {
            get { return title; }
            set
            {
                title = value ?? "";
                area.Changed();
            }
        }
    }

    /// <summary>
    /// 绘图区
    /// </summary>
    public class ChartArea : ChartElement
    {
        private readonly Axis axisX;
        private readonly Axis axisY;

        public ChartArea()
        {
            Name = "";
            axisX = new Axis(this);
            axisY = new Axis(this);
        }

        public string Name { get; set; }

        public Axis AxisX
        {
            get { return axisX; }
        }

        public Axis AxisY
        {
            get { return axisY; }
        }
    }

    /// <summary>
    /// 图例
    /// </summary>
    public class Legend : ChartElement
    {
        public Legend()
        {
            Name = "";
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// 数据点：X 为字符串时记在 AxisLabel，XValue 为 0
    /// </summary>
    public class DataPoint
    {
        public DataPoint()
        {
            AxisLabel = "";
            YValues = new double[] { 0 };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }

        public string AxisLabel { get; set; }
    }

    /// <summary>
    /// 一个序列的数据点
    /// </summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>
        /// 加一个点；返回它的序号
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            if (xValue is string)
                point.AxisLabel = (string)xValue;
            else if (xValue != null && !(xValue is DBNull))
                point.XValue = Convert.ToDouble(xValue, CultureInfo.InvariantCulture);
            if (yValue != null && yValue.Length > 0)
            {
                point.YValues = new double[yValue.Length];
                for (int i = 0; i < yValue.Length; i++)
                {
                    object y = yValue[i];
                    point.YValues[i] = (y == null || y is DBNull) ? 0 : Convert.ToDouble(y, CultureInfo.InvariantCulture);
                }
            }
            Add(point);
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            base.InsertItem(index, item);
            series.Changed();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            base.SetItem(index, item);
            series.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            series.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Changed();
        }
    }

    /// <summary>
    /// 数据序列
    /// </summary>
    public class Series : ChartElement
    {
        private string name;
        private bool isValueShownAsLabel;
        private readonly DataPointCollection points;

        public Series() : this("")
        {
        }

        public Series(string name)
        {
            this.name = name ?? "";
            ChartArea = "";
            Legend = "";
            ChartType = SeriesChartType.Column;
            points = new DataPointCollection(this);
        }

        public string Name
        {
            get { return name; }
            set
            {
                name = value ?? "";
                Changed();
            }
        }

        /// <summary>
        /// ChartArea and Legend are only stored. OnPaint puts every series into one plot with the
        /// first area's axis titles and one legend, whereas the real Chart places each series in
        /// the area and legend named here.
        /// </summary>
        public string ChartArea { get; set; }

        public string Legend { get; set; }

        /// <summary>
        /// ChartType is never read, and OnPaint draws every series as columns; the real Chart draws
        /// each series in the type set here.
        /// </summary>
        public SeriesChartType ChartType { get; set; }

        public bool IsValueShownAsLabel
        {
            get { return isValueShownAsLabel; }
            set
            {
                isValueShownAsLabel = value;
                Changed();
            }
        }

        public DataPointCollection Points
        {
            get { return points; }
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart owner) : base(owner)
        {
        }

        internal override string NameOf(ChartArea item)
        {
            return item.Name;
        }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart owner) : base(owner)
        {
        }

        internal override string NameOf(Legend item)
        {
            return item.Name;
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart owner) : base(owner)
        {
        }

        internal override string NameOf(Series item)
        {
            return item.Name;
        }

        /// <summary>
        /// 按名称新建一个序列并加入
        /// </summary>
        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    /// <summary>
    /// 图表控件：画简单的柱形图
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] defaultColors = new Color[] {
            Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
            Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105) };

        private readonly ChartAreaCollection chartAreas;
        private readonly LegendCollection legends;
        private readonly SeriesCollection series;
        private bool initializing;

        public Chart()
        {
            chartAreas = new ChartAreaCollection(this);
            legends = new LegendCollection(this);
            series = new SeriesCollection(this);
            PaletteCustomColors = new Color[0];
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public ChartAreaCollection ChartAreas
        {
            get { return chartAreas; }
        }

        public LegendCollection Legends
        {
            get { return legends; }
        }

        public SeriesCollection Series
        {
            get { return series; }
        }

        /// <summary>
        /// BackGradientStyle is only stored, and OnPaint clears to a flat BackColor; the real Chart
        /// paints the gradient it names.
        /// </summary>
        public GradientStyle BackGradientStyle { get; set; }

        public int BorderlineWidth { get; set; }

        public ChartColorPalette Palette { get; set; }

        public Color[] PaletteCustomColors { get; set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            RequestRepaint();
        }

        /// <summary>
        /// 重画（可从任何线程调用）
        /// </summary>
        internal void RequestRepaint()
        {
            if (initializing || IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(Invalidate));
            else
                Invalidate();
        }

        private Color SeriesColor(int index)
        {
            // Palette is never read. Colours come from PaletteCustomColors when it has any,
            // otherwise from the fixed list, chosen by series index modulo the list length, so
            // with the six default colours a seventh series reuses the first. The real Chart takes
            // colours from the named Palette when it is not None.
            Color[] colors = (PaletteCustomColors != null && PaletteCustomColors.Length > 0) ? PaletteCustomColors : defaultColors;
            return colors[index % colors.Length];
        }

        /// <summary>
        /// 刻度间隔：不小于 rough 的 1、2、5 乘 10 的整数次幂
        /// </summary>
        private static double NiceStep(double rough)
        {
            if (rough <= 0 || double.IsNaN(rough) || double.IsInfinity(rough))
                return 1;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            double fraction = rough / magnitude;
            if (fraction <= 1)
                return magnitude;
            if (fraction <= 2)
                return 2 * magnitude;
            if (fraction <= 5)
                return 5 * magnitude;
            return 10 * magnitude;
        }

        private static string FormatValue(double value)
        {
            return value.ToString("#,0.##", CultureInfo.CurrentCulture);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle bounds = ClientRectangle;
            g.Clear(BackColor);
            if (bounds.Width < 40 || bounds.Height < 40)
                return;

            ChartArea area = chartAreas.Count > 0 ? chartAreas[0] : null;
            string titleX = area != null ? area.AxisX.Title : "";
            string titleY = area != null ? area.AxisY.Title : "";
            Font font = Font;
            int lineHeight = font.Height;

            int categoryCount = 0;
            double maxValue = 0;
            double minValue = 0;
            foreach (Series s in series)
            {
                categoryCount = Math.Max(categoryCount, s.Points.Count);
                foreach (DataPoint p in s.Points)
                {
                    double y = (p.YValues != null && p.YValues.Length > 0) ? p.YValues[0] : 0;
                    maxValue = Math.Max(maxValue, y);
                    minValue = Math.Min(minValue, y);
                }
            }
            const int ticks = 5;
            double step = NiceStep((maxValue - minValue) / ticks);
            maxValue = Math.Ceiling(maxValue / step) * step;
            minValue = Math.Floor(minValue / step) * step;
            if (maxValue <= minValue)
                maxValue = minValue + step;
            int tickCount = (int)Math.Round((maxValue - minValue) / step);

            using (Brush textBrush = new SolidBrush(ForeColor))
            using (Pen axisPen = new Pen(Color.Gray))
            using (Pen gridPen = new Pen(Color.Gainsboro))
            {
                // 图例：右上角，每个序列一个色块和名称
                int legendTop = 6;
                // Legend entries are drawn for every series whatever Legends holds, unlike the
                // real Chart, which shows no legend when Legends is empty.
                int legendWidth = 0;
                foreach (Series s in series)
                    legendWidth = Math.Max(legendWidth, (int)g.MeasureString(s.Name, font).Width + lineHeight + 12);
                for (int i = 0; i < series.Count; i++)
                {
                    int x = bounds.Right - legendWidth;
                    int y = legendTop + i * (lineHeight + 4);
                    using (Brush b = new SolidBrush(SeriesColor(i)))
                        g.FillRectangle(b, x, y + 2, lineHeight - 4, lineHeight - 4);
                    g.DrawString(series[i].Name, font, textBrush, x + lineHeight, y);
                }

                // 绘图区
                string maxText = FormatValue(maxValue);
                string minText = FormatValue(minValue);
                int valueWidth = (int)Math.Max(g.MeasureString(maxText, font).Width, g.MeasureString(minText, font).Width) + 6;
                int left = bounds.Left + 8 + (titleY.Length > 0 ? lineHeight + 4 : 0) + valueWidth;
                int right = bounds.Right - 12 - (series.Count > 0 ? legendWidth : 0);
                int top = bounds.Top + 8 + lineHeight;
                int bottom = bounds.Bottom - 8 - lineHeight - 6 - (titleX.Length > 0 ? lineHeight + 4 : 0);
                if (right - left < 20 || bottom - top < 20)
                    return;
                Rectangle plot = Rectangle.FromLTRB(left, top, right, bottom);
                double range = maxValue - minValue;
                Func<double, float> toY = v => (float)(plot.Bottom - (v - minValue) / range * plot.Height);

                // 纵轴刻度与网格线
                for (int i = 0; i <= tickCount; i++)
                {
                    double v = minValue + i * step;
                    float y = toY(v);
                    g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                    string text = FormatValue(v);
                    SizeF size = g.MeasureString(text, font);
                    g.DrawString(text, font, textBrush, plot.Left - size.Width - 2, y - size.Height / 2);
                }
                float zeroY = toY(0);
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, zeroY, plot.Right, zeroY);

                // 柱形与标签
                if (categoryCount > 0 && series.Count > 0)
                {
                    float groupWidth = (float)plot.Width / categoryCount;
                    float barWidth = Math.Max(1f, groupWidth * 0.8f / series.Count);
                    for (int c = 0; c < categoryCount; c++)
                    {
                        float groupLeft = plot.Left + c * groupWidth + groupWidth * 0.1f;
                        string category = null;
                        for (int i = 0; i < series.Count; i++)
                        {
                            Series s = series[i];
                            if (c >= s.Points.Count)
                                continue;
                            DataPoint p = s.Points[c];
                            if (category == null)
                                category = p.AxisLabel.Length > 0 ? p.AxisLabel : FormatValue(p.XValue);
                            double v = (p.YValues != null && p.YValues.Length > 0) ? p.YValues[0] : 0;
                            float y = toY(v);
                            float x = groupLeft + i * barWidth;
                            RectangleF bar = new RectangleF(x, Math.Min(y, zeroY), barWidth, Math.Abs(zeroY - y));
                            using (Brush b = new SolidBrush(SeriesColor(i)))
                                g.FillRectangle(b, bar);
                            if (s.IsValueShownAsLabel)
                            {
                                string text = FormatValue(v);
                                SizeF size = g.MeasureString(text, font);
                                float ty = v >= 0 ? bar.Top - size.Height : bar.Bottom;
                                g.DrawString(text, font, textBrush, x + (barWidth - size.Width) / 2, ty);
                            }
                        }
                        if (!string.IsNullOrEmpty(category))
                        {
                            SizeF size = g.MeasureString(category, font);
                            float cx = plot.Left + c * groupWidth + (groupWidth - size.Width) / 2;
                            g.DrawString(category, font, textBrush, cx, plot.Bottom + 4);
                        }
                    }
                }

                // 坐标轴标题
                if (titleX.Length > 0)
                {
                    SizeF size = g.MeasureString(titleX, font);
                    g.DrawString(titleX, font, textBrush, plot.Left + (plot.Width - size.Width) / 2, plot.Bottom + lineHeight + 8);
                }
                if (titleY.Length > 0)
                {
                    SizeF size = g.MeasureString(titleY, font);
                    GraphicsState state = g.Save();
                    g.TranslateTransform(bounds.Left + 6, plot.Top + (plot.Height + size.Width) / 2);
                    g.RotateTransform(-90);
                    g.DrawString(titleY, font, textBrush, 0, 0);
                    g.Restore(state);
                }
            }
        }
    }
}
