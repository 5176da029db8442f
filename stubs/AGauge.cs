// Stand-in for the outside dial control AGauge, which no package serves. It holds the properties the
// designers set and draws the base arc, the needle at Value between MinValue and MaxValue, and the
// captions; the ranges, scale lines and scale numbers are kept as plain properties and not drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestCAN
{
    public class AGauge : Control
    {
        public enum NeedleColorEnum { Gray }

        float value;

        public AGauge()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color BaseArcColor { get; set; }
        public int BaseArcRadius { get; set; }
        public int BaseArcStart { get; set; }
        public int BaseArcSweep { get; set; }
        public int BaseArcWidth { get; set; }
        public byte Cap_Idx { get; set; }
        public Color[] CapColors { get; set; } = new Color[5];
        public Point[] CapsPosition { get; set; } = new Point[5];
        public string[] CapsText { get; set; } = new string[5];
        public Point Center { get; set; }
        public float MaxValue { get; set; }
        public float MinValue { get; set; }
        public NeedleColorEnum NeedleColor1 { get; set; }
        public Color NeedleColor2 { get; set; }
        public int NeedleRadius { get; set; }
        public int NeedleType { get; set; }
        public int NeedleWidth { get; set; }
        public byte Range_Idx { get; set; }
        public Color RangeColor { get; set; }
        public bool RangeEnabled { get; set; }
        public float RangeEndValue { get; set; }
        public int RangeInnerRadius { get; set; }
        public int RangeOuterRadius { get; set; }
        public float RangeStartValue { get; set; }
        public Color[] RangesColor { get; set; }
        public bool[] RangesEnabled { get; set; }
        public float[] RangesEndValue { get; set; }
        public int[] RangesInnerRadius { get; set; }
        public int[] RangesOuterRadius { get; set; }
        public float[] RangesStartValue { get; set; }
        public Color ScaleLinesInterColor { get; set; }
        public int ScaleLinesInterInnerRadius { get; set; }
        public int ScaleLinesInterOuterRadius { get; set; }
        public int ScaleLinesInterWidth { get; set; }
        public Color ScaleLinesMajorColor { get; set; }
        public int ScaleLinesMajorInnerRadius { get; set; }
        public int ScaleLinesMajorOuterRadius { get; set; }
        public float ScaleLinesMajorStepValue { get; set; }
        public int ScaleLinesMajorWidth { get; set; }
        public Color ScaleLinesMinorColor { get; set; }
        public int ScaleLinesMinorInnerRadius { get; set; }
        public int ScaleLinesMinorNumOf { get; set; }
        public int ScaleLinesMinorOuterRadius { get; set; }
        public int ScaleLinesMinorWidth { get; set; }
        public Color ScaleNumbersColor { get; set; }
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; }
        public int ScaleNumbersRotation { get; set; }
        public int ScaleNumbersStartScaleLine { get; set; }
        public int ScaleNumbersStepScaleLines { get; set; }

        // The caption and its position at Cap_Idx.
        public Point CapPosition
        {
            get { return CapsPosition[Cap_Idx]; }
            set { CapsPosition[Cap_Idx] = value; Invalidate(); }
        }

        public string CapText
        {
            get { return CapsText[Cap_Idx]; }
            set { CapsText[Cap_Idx] = value; Invalidate(); }
        }

        public float Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (BaseArcRadius > 0)
                using (Pen arc = new Pen(BaseArcColor, BaseArcWidth))
                    g.DrawArc(arc, Center.X - BaseArcRadius, Center.Y - BaseArcRadius, 2 * BaseArcRadius, 2 * BaseArcRadius, BaseArcStart, BaseArcSweep);

            float span = MaxValue - MinValue;
            float share = span == 0 ? 0 : (Math.Min(Math.Max(value, MinValue), MaxValue) - MinValue) / span;
            double angle = (BaseArcStart + share * BaseArcSweep) * Math.PI / 180;
            using (Pen needle = new Pen(NeedleColor2, Math.Max(1, NeedleWidth)))
                g.DrawLine(needle, Center.X, Center.Y,
                    Center.X + (float)(NeedleRadius * Math.Cos(angle)), Center.Y + (float)(NeedleRadius * Math.Sin(angle)));

            for (int i = 0; i < CapsText.Length; i++)
                if (!string.IsNullOrEmpty(CapsText[i]))
                    using (Brush caption = new SolidBrush(i < CapColors.Length ? CapColors[i] : ForeColor))
                        g.DrawString(CapsText[i], Font, caption, CapsPosition[i]);
        }
    }
}
