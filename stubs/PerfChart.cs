// Replacement for the outside library SpPerfChart: a user control that draws the values given to
// it as a line chart. SKELETON: to be filled.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SpPerfChart
{
    public enum ScaleMode
    {
        Absolute,
    }

    public enum TimerMode
    {
        Disabled,
    }

    public class ChartPen
    {
        public Color Color { get; set; }
        public DashStyle DashStyle { get; set; }
        public float Width { get; set; }
    }

    public class PerfChartStyle
    {
        public bool AntiAliasing { get; set; }
        public ChartPen AvgLinePen { get; set; }
        public Color BackgroundColorBottom { get; set; }
        public Color BackgroundColorTop { get; set; }
        public ChartPen ChartLinePen { get; set; }
        public ChartPen HorizontalGridPen { get; set; }
        public bool ShowAverageLine { get; set; }
        public bool ShowHorizontalGridLines { get; set; }
        public bool ShowVerticalGridLines { get; set; }
        public ChartPen VerticalGridPen { get; set; }
        public int VerticalSpace { get; set; }
    }

    public class PerfChart : UserControl
    {
        private readonly PerfChartStyle m_Style = new PerfChartStyle();

        public new Border3DStyle BorderStyle { get; set; }
        public PerfChartStyle PerfChartStyle { get { return m_Style; } }
        public ScaleMode ScaleMode { get; set; }
        public int TimerInterval { get; set; }
        public TimerMode TimerMode { get; set; }

        public void AddValue(int value)
        {
        }

        public void Clear()
        {
        }
    }
}
