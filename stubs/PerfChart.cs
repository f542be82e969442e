// Replacement for the outside library SpPerfChart: a user control that draws the values given to
// it as a line chart, newest at the right, scrolling left.
using System.Collections.Generic;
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

        internal Pen MakePen()
        {
            return new Pen(Color, Width) { DashStyle = DashStyle };
        }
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
        /// <summary>Pixels between two values.</summary>
        public int VerticalSpace { get; set; }
    }

    public class PerfChart : UserControl
    {
        /// <summary>Pixels between vertical grid lines.</summary>
        private const int GridSpace = 20;

        private readonly PerfChartStyle m_Style = new PerfChartStyle();
        private readonly List<int> m_Values = new List<int>();
        /// <summary>Values added since Clear; scrolls the vertical grid.</summary>
        private int m_Added;

        public PerfChart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public new Border3DStyle BorderStyle { get; set; }
        public PerfChartStyle PerfChartStyle { get { return m_Style; } }
        public ScaleMode ScaleMode { get; set; }
        public int TimerInterval { get; set; }
        public TimerMode TimerMode { get; set; }

        public void AddValue(int value)
        {
            m_Values.Add(value);
            m_Added++;
            int max = Width / m_Style.VerticalSpace + 2;
            if (m_Values.Count > max)
                m_Values.RemoveRange(0, m_Values.Count - max);
            Invalidate();
        }

        public void Clear()
        {
            m_Values.Clear();
            m_Added = 0;
            Invalidate();
        }

        /// <summary>Y of a value on the 0..100 scale.</summary>
        private float ToY(float value)
        {
            return Height - 1 - value * (Height - 1) / 100f;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            int w = r.Width - 1, vs = m_Style.VerticalSpace;
            using (LinearGradientBrush brush = new LinearGradientBrush(r, m_Style.BackgroundColorTop,
                m_Style.BackgroundColorBottom, LinearGradientMode.Vertical))
                g.FillRectangle(brush, r);

            if (m_Style.ShowHorizontalGridLines)
                using (Pen pen = m_Style.HorizontalGridPen.MakePen())
                    for (int v = 10; v < 100; v += 10)
                        g.DrawLine(pen, 0, ToY(v), w, ToY(v));
            if (m_Style.ShowVerticalGridLines)
                using (Pen pen = m_Style.VerticalGridPen.MakePen())
                    for (int x = w - (GridSpace - m_Added * vs % GridSpace) % GridSpace; x >= 0; x -= GridSpace)
                        g.DrawLine(pen, x, 0, x, r.Height);

            g.SmoothingMode = m_Style.AntiAliasing ? SmoothingMode.AntiAlias : SmoothingMode.None;
            int n = m_Values.Count;
            if (n > 1)
            {
                PointF[] points = new PointF[n];
                for (int i = 0; i < n; i++)
                    points[i] = new PointF(w - (n - 1 - i) * vs, ToY(m_Values[i]));
                using (Pen pen = m_Style.ChartLinePen.MakePen())
                    g.DrawLines(pen, points);
            }
            if (m_Style.ShowAverageLine && n > 0)
            {
                float avg = 0;
                foreach (int v in m_Values)
                    avg += v;
                using (Pen pen = m_Style.AvgLinePen.MakePen())
                    g.DrawLine(pen, 0, ToY(avg / n), w, ToY(avg / n));
            }
            ControlPaint.DrawBorder3D(g, r, BorderStyle);
        }
    }
}
