// Stand-in for ScottPlot 4's Plot (ScottPlot.Plot), AxisLimits, DataGen and LineStyle,
// written from their callers in src/CalteTra/Form1*.cs (see ../shared/reference/gaps.md §B.2, B.5, B.7).
// Plot keeps the plottables and the axis limits and draws them with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using ScottPlot.Plottable;
using ScottPlot.Renderable;

namespace ScottPlot
{
    /// <summary>Line style of the horizontal and vertical lines</summary>
    public enum LineStyle
    {
        Solid,
        Dot
    }

    /// <summary>Axis limits as returned by Plot.GetAxisLimits</summary>
    public readonly struct AxisLimits
    {
        public readonly double XMin;
        public readonly double XMax;
        public readonly double YMin;
        public readonly double YMax;
        /// <summary>
        /// Only the X span and centre exist here; ScottPlot's AxisLimits also has YSpan and
        /// YCenter.
        /// </summary>
        public double XSpan => XMax - XMin;
        public double XCenter => (XMin + XMax) / 2;

        public AxisLimits(double xMin, double xMax, double yMin, double yMax)
        {
            XMin = xMin;
            XMax = xMax;
            YMin = yMin;
            YMax = yMax;
        }
    }

    public static class DataGen
    {
        /// <summary>pointCount values: offset, offset + spacing, offset + 2 * spacing, ...</summary>
        public static double[] Consecutive(int pointCount, double spacing, double offset)
        {
            double[] values = new double[pointCount];
            for (int i = 0; i < pointCount; i++)
                values[i] = offset + i * spacing;
            return values;
        }
    }

    public class Plot
    {
        private readonly List<SignalPlotXY> signals = new List<SignalPlotXY>();
        private readonly List<AxisLine> lines = new List<AxisLine>();
        private double xMin = -10, xMax = 10, yMin = -10, yMax = 10;

        public Axis XAxis { get; } = new Axis();
        internal Axis YAxis { get; } = new Axis();

        /// <summary>Data area (pixels) of the last render</summary>
        internal RectangleF DataRect = new RectangleF(0, 0, 1, 1);

        public SignalPlotXY AddSignalXY(double[] xs, double[] ys, Color color)
        {
            SignalPlotXY plot = new SignalPlotXY(xs, ys, color);
            signals.Add(plot);
            return plot;
        }

        public HLine AddHorizontalLine(double y, Color color, float width, LineStyle style)
        {
            HLine line = new HLine { Y = y, Color = color, Width = width, Style = style };
            lines.Add(line);
            return line;
        }

        public VLine AddVerticalLine(double x, Color color, float width, LineStyle style)
        {
            VLine line = new VLine { X = x, Color = color, Width = width, Style = style };
            lines.Add(line);
            return line;
        }

        public AxisLimits GetAxisLimits(int xAxisIndex = 0, int yAxisIndex = 0)
        {
            // This stub ignores xAxisIndex and yAxisIndex and always returns its single pair of
            // limits, whereas ScottPlot returns the limits of the chosen axes.
            return new AxisLimits(xMin, xMax, yMin, yMax);
        }

        public void SetAxisLimitsX(double xMin, double xMax)
        {
            this.xMin = xMin;
            this.xMax = xMax;
        }

        public void SetAxisLimitsY(double yMin, double yMax)
        {
            this.yMin = yMin;
            this.yMax = yMax;
        }

        /// <summary>
        /// Fits the Y axis to the visible plottables (signal points 0..MaxRenderIndex and the
        /// horizontal lines not marked IgnoreAxisAuto). margin is the fraction of the axis left
        /// empty, half above and half below the data.
        /// </summary>
        public void AxisAutoY(double margin)
        {
            double min = double.PositiveInfinity, max = double.NegativeInfinity;
            foreach (SignalPlotXY s in signals)
            {
                if (!s.IsVisible)
                    continue;
                int last = Math.Min(s.MaxRenderIndex, s.Ys.Length - 1);
                for (int i = 0; i <= last; i++)
                {
                    min = Math.Min(min, s.Ys[i]);
                    max = Math.Max(max, s.Ys[i]);
                }
            }
            foreach (AxisLine line in lines)
            {
                if (line is HLine h && h.IsVisible && !h.IgnoreAxisAuto)
                {
                    min = Math.Min(min, h.Y);
                    max = Math.Max(max, h.Y);
                }
            }
            if (min > max)
                return;
            if (min == max)
            {
                double pad = (min == 0) ? 1 : Math.Abs(min) * 0.1;
                min -= pad;
                max += pad;
            }
            double extra = (max - min) * margin / (1 - margin) / 2;
            yMin = min - extra;
            yMax = max + extra;
        }

        public void XLabel(string label)
        {
            XAxis.Label = label;
        }

        public void YLabel(string label)
        {
            YAxis.Label = label;
        }

        internal float XToPixel(double x)
        {
            return Clamp(DataRect.Left + (x - xMin) / Span(xMin, xMax) * DataRect.Width);
        }

        internal float YToPixel(double y)
        {
            return Clamp(DataRect.Bottom - (y - yMin) / Span(yMin, yMax) * DataRect.Height);
        }

        internal double PixelToX(float px)
        {
            return xMin + ((double)px - DataRect.Left) / DataRect.Width * Span(xMin, xMax);
        }

        internal double PixelToY(float py)
        {
            return yMin + ((double)DataRect.Bottom - py) / DataRect.Height * Span(yMin, yMax);
        }

        /// <summary>Moves the axes by a mouse drag of (dx, dy) pixels</summary>
        internal void Pan(AxisLimits start, float dx, float dy, bool vertical)
        {
            double shiftX = (double)dx / DataRect.Width * Span(start.XMin, start.XMax);
            SetAxisLimitsX(start.XMin - shiftX, start.XMax - shiftX);
            if (vertical)
            {
                double shiftY = (double)dy / DataRect.Height * Span(start.YMin, start.YMax);
                SetAxisLimitsY(start.YMin + shiftY, start.YMax + shiftY);
            }
        }

        // a zero span (e.g. both limits 0) would make every pixel infinite
        private static double Span(double min, double max)
        {
            return (max - min == 0) ? 1 : max - min;
        }

        // keeps GDI+ coordinates finite for values far off the screen
        private static float Clamp(double px)
        {
            return (float)Math.Max(-1e6, Math.Min(1e6, px));
        }

        internal void Render(Graphics g, Size size, Font font)
        {
            g.Clear(Color.White);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Font labelFont = new Font(font.FontFamily, font.Size * 1.2f))
            {
                const float tickLength = 5;
                float textHeight = g.MeasureString("0", font).Height;
                float labelHeight = g.MeasureString("0", labelFont).Height;

                // vertical layout first; the Y tick labels then decide the left margin
                float top = 10;
                float bottom = size.Height - (tickLength + textHeight + (XAxis.Label == "" ? 0 : labelHeight) + 5);
                List<(double pos, bool major)> yTicks = YAxis.GetTicks(yMin, yMin + Span(yMin, yMax), bottom - top, textHeight * 2.5f);
                float labelWidth = 0;
                foreach (var tick in yTicks)
                {
                    if (tick.major)
                        labelWidth = Math.Max(labelWidth, g.MeasureString(YAxis.Format(tick.pos), font).Width);
                }
                float left = 5 + (YAxis.Label == "" ? 0 : labelHeight) + labelWidth + tickLength;
                float right = size.Width - 20;
                DataRect = new RectangleF(left, top, Math.Max(1, right - left), Math.Max(1, bottom - top));
                List<(double pos, bool major)> xTicks = XAxis.GetTicks(xMin, xMin + Span(xMin, xMax), DataRect.Width, 80);

                // grid at the major ticks
                using (Pen grid = new Pen(Color.FromArgb(230, 230, 230)))
                {
                    foreach (var tick in xTicks)
                        if (tick.major)
                            g.DrawLine(grid, XToPixel(tick.pos), DataRect.Top, XToPixel(tick.pos), DataRect.Bottom);
                    foreach (var tick in yTicks)
                        if (tick.major)
                            g.DrawLine(grid, DataRect.Left, YToPixel(tick.pos), DataRect.Right, YToPixel(tick.pos));
                }

                // plottables, clipped to the data area
                g.SetClip(DataRect);
                foreach (SignalPlotXY s in signals)
                {
                    if (s.IsVisible)
                        s.Render(g, this);
                }
                foreach (AxisLine line in lines)
                {
                    if (line.IsVisible)
                        line.Render(g, this);
                }
                g.ResetClip();

                // frame, ticks, tick labels and axis labels
                using (Brush text = new SolidBrush(Color.Black))
                {
                    g.DrawRectangle(Pens.Black, DataRect.Left, DataRect.Top, DataRect.Width, DataRect.Height);
                    foreach (var tick in xTicks)
                    {
                        float px = XToPixel(tick.pos);
                        g.DrawLine(Pens.Black, px, DataRect.Bottom, px, DataRect.Bottom + (tick.major ? tickLength : tickLength / 2));
                        if (tick.major && XAxis.MajorLabels)
                        {
                            string s = XAxis.Format(tick.pos);
                            float w = g.MeasureString(s, font).Width;
                            g.DrawString(s, font, text, px - w / 2, DataRect.Bottom + tickLength);
                        }
                    }
                    foreach (var tick in yTicks)
                    {
                        float py = YToPixel(tick.pos);
                        g.DrawLine(Pens.Black, DataRect.Left - (tick.major ? tickLength : tickLength / 2), py, DataRect.Left, py);
                        if (tick.major && YAxis.MajorLabels)
                        {
                            string s = YAxis.Format(tick.pos);
                            SizeF sz = g.MeasureString(s, font);
                            g.DrawString(s, font, text, DataRect.Left - tickLength - sz.Width, py - sz.Height / 2);
                        }
                    }
                    if (XAxis.Label != "")
                    {
                        float w = g.MeasureString(XAxis.Label, labelFont).Width;
                        g.DrawString(XAxis.Label, labelFont, text, DataRect.Left + DataRect.Width / 2 - w / 2, DataRect.Bottom + tickLength + textHeight);
                    }
                    if (YAxis.Label != "")
                    {
                        float w = g.MeasureString(YAxis.Label, labelFont).Width;
                        GraphicsState state = g.Save();
                        g.TranslateTransform(5, DataRect.Top + DataRect.Height / 2 + w / 2);
                        g.RotateTransform(-90);
                        g.DrawString(YAxis.Label, labelFont, text, 0, 0);
                        g.Restore(state);
                    }
                }
            }
        }
    }
}
