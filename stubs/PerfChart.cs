// Stand-in for the outside chart control SpPerfChart.PerfChart, which no package serves. It holds the
// members the Miller designer sets and draws the background, the grid lines, the values added so far
// (newest at the right, scaled to fit) and their average line; the timer and scale modes are plain.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace SpPerfChart
{
    public enum ScaleMode { Absolute }

    public enum TimerMode { Disabled }

    public class ChartPen
    {
        public Color Color { get; set; } = Color.Black;
        public DashStyle DashStyle { get; set; }
        public float Width { get; set; } = 1F;

        public Pen ToPen()
        {
            return new Pen(Color, Width) { DashStyle = DashStyle };
        }
    }

    public class PerfChartStyle
    {
        public bool AntiAliasing { get; set; }
        public ChartPen AvgLinePen { get; set; } = new ChartPen();
        public Color BackgroundColorTop { get; set; } = Color.White;
        public Color BackgroundColorBottom { get; set; } = Color.White;
        public ChartPen ChartLinePen { get; set; } = new ChartPen();
        public ChartPen HorizontalGridPen { get; set; } = new ChartPen();
        public ChartPen VerticalGridPen { get; set; } = new ChartPen();
        public bool ShowAverageLine { get; set; }
        public bool ShowHorizontalGridLines { get; set; }
        public bool ShowVerticalGridLines { get; set; }
    }

    public class PerfChart : Control
    {
        const int ValueSpacing = 5;
        const int GridSpacing = 20;
        readonly List<decimal> values = new List<decimal>();

        public PerfChart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public PerfChartStyle PerfChartStyle { get; } = new PerfChartStyle();
        public ScaleMode ScaleMode { get; set; }
        public TimerMode TimerMode { get; set; }
        public int TimerInterval { get; set; }

        public void AddValue(decimal value)
        {
            values.Add(value);
            int visible = Math.Max(2, Width / ValueSpacing + 1);
            if (values.Count > visible)
                values.RemoveRange(0, values.Count - visible);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (PerfChartStyle.AntiAliasing)
                g.SmoothingMode = SmoothingMode.AntiAlias;
            if (Width > 0 && Height > 0)
                using (Brush background = new LinearGradientBrush(ClientRectangle, PerfChartStyle.BackgroundColorTop, PerfChartStyle.BackgroundColorBottom, LinearGradientMode.Vertical))
                    g.FillRectangle(background, ClientRectangle);
            if (PerfChartStyle.ShowVerticalGridLines)
                using (Pen grid = PerfChartStyle.VerticalGridPen.ToPen())
                    for (int x = Width - 1; x >= 0; x -= GridSpacing)
                        g.DrawLine(grid, x, 0, x, Height);
            if (PerfChartStyle.ShowHorizontalGridLines)
                using (Pen grid = PerfChartStyle.HorizontalGridPen.ToPen())
                    for (int y = 0; y < Height; y += GridSpacing)
                        g.DrawLine(grid, 0, y, Width, y);
            if (values.Count == 0)
                return;

            decimal min = values.Min(), max = values.Max();
            decimal span = max == min ? 1 : max - min;
            Func<decimal, float> top = v => (float)((max - v) / span) * (Height - 1);
            PointF[] line = new PointF[values.Count];
            for (int i = 0; i < values.Count; i++)
                line[i] = new PointF(Width - 1 - (values.Count - 1 - i) * ValueSpacing, top(values[i]));
            using (Pen chart = PerfChartStyle.ChartLinePen.ToPen())
                if (line.Length > 1)
                    g.DrawLines(chart, line);
            if (PerfChartStyle.ShowAverageLine)
                using (Pen average = PerfChartStyle.AvgLinePen.ToPen())
                {
                    float y = top(values.Average());
                    g.DrawLine(average, 0, y, Width, y);
                }
        }
    }
}
