// Stand-in for ScottPlot 4's plottables SignalPlotXY, HLine and VLine (namespace
// ScottPlot.Plottable), written from their callers in src/CalteTra/Form1*.cs
// (see ../shared/reference/gaps.md §B.6). They draw themselves through Plot's axis mapping.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ScottPlot.Plottable
{
    /// <summary>
    /// Line through (Xs[i], Ys[i]) for i = 0..MaxRenderIndex. The arrays are the caller's own
    /// (it overwrites them in place), so they are read at each render. Xs must be ascending.
    /// </summary>
    public class SignalPlotXY
    {
        internal readonly double[] Xs;
        internal readonly double[] Ys;
        private readonly Color color;

        public int MaxRenderIndex { get; set; }
        public bool IsVisible { get; set; } = true;

        internal SignalPlotXY(double[] xs, double[] ys, Color color)
        {
            Xs = xs;
            Ys = ys;
            this.color = color;
            MaxRenderIndex = ys.Length - 1;
        }

        private int Last => Math.Min(MaxRenderIndex, Math.Min(Xs.Length, Ys.Length) - 1);

        /// <summary>The rendered point whose X is nearest to x</summary>
        public (double x, double y, int index) GetPointNearestX(double x)
        {
            int i = Array.BinarySearch(Xs, 0, Last + 1, x);
            if (i < 0)
            {
                i = ~i;
                if (i > Last || (i > 0 && x - Xs[i - 1] < Xs[i] - x))
                    i--;
            }
            return (Xs[i], Ys[i], i);
        }

        internal void Render(Graphics g, Plot plot)
        {
            if (Last < 1)
                return;
            // only the points in view, plus one on each side so the line reaches the edges
            AxisLimits limits = plot.GetAxisLimits();
            int first = Math.Max(0, GetPointNearestX(limits.XMin).index - 1);
            int last = Math.Min(Last, GetPointNearestX(limits.XMax).index + 1);
            List<PointF> points = new List<PointF>();
            for (int i = first; i <= last; i++)
                points.Add(new PointF(plot.XToPixel(Xs[i]), plot.YToPixel(Ys[i])));
            using (Pen pen = new Pen(color, 1))
                g.DrawLines(pen, points.ToArray());
        }
    }

    /// <summary>Common part of the horizontal and vertical lines</summary>
    public abstract class AxisLine
    {
        internal Color Color;
        internal float Width;
        internal LineStyle Style;

        public bool IsVisible { get; set; } = true;
        public bool DragEnabled { get; set; }
        public bool IgnoreAxisAuto { get; set; }

        internal abstract void Render(Graphics g, Plot plot);

        protected Pen CreatePen()
        {
            Pen pen = new Pen(Color, Width);
            if (Style == LineStyle.Dot)
                pen.DashStyle = DashStyle.Dot;
            return pen;
        }
    }

    public class HLine : AxisLine
    {
        public double Y { get; set; }
        public double DragLimitMin { get; set; }
        public double DragLimitMax { get; set; }

        internal override void Render(Graphics g, Plot plot)
        {
            float py = plot.YToPixel(Y);
            using (Pen pen = CreatePen())
                g.DrawLine(pen, plot.DataRect.Left, py, plot.DataRect.Right, py);
        }
    }

    public class VLine : AxisLine
    {
        public double X { get; set; }

        internal override void Render(Graphics g, Plot plot)
        {
            float px = plot.XToPixel(X);
            using (Pen pen = CreatePen())
                g.DrawLine(pen, px, plot.DataRect.Top, px, plot.DataRect.Bottom);
        }
    }
}
