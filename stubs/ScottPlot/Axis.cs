// Stand-in for ScottPlot 4's axis (ScottPlot.Renderable.Axis, reached as Plot.XAxis), written from
// its callers in src/CalteTra/Form1.Menus.cs SelectTickSpacing (see ../shared/reference/gaps.md §B.3).
// It places the ticks (manual spacing or an automatic 1-2-5 step) and formats their labels.
using System;
using System.Collections.Generic;

namespace ScottPlot.Renderable
{
    public class Axis
    {
        internal string Label = "";
        internal bool MajorLabels = true;
        private bool majorTicks = true;
        private bool minorTicks = true;
        private double manualSpacing;               // 0 = automatic
        private Func<double, string> formatter;     // null = plain number
        private double lastStep = 1;                // major step of the last GetTicks, for plain numbers

        public void Ticks(bool major, bool minor, bool majorLabels = true)
        {
            majorTicks = major;
            minorTicks = minor;
            MajorLabels = majorLabels;
        }

        public void ManualTickSpacing(double manualSpacing)
        {
            this.manualSpacing = manualSpacing;
        }

        public void TickLabelFormat(Func<double, string> tickFormatter)
        {
            formatter = tickFormatter;
        }

        /// <summary>
        /// Tick positions between min and max; five minor ticks per major step. Without a manual
        /// spacing (or when it would give more than 1000 ticks) the step is 1, 2 or 5 × 10^n with
        /// at least minPixels between major ticks.
        /// </summary>
        internal List<(double pos, bool major)> GetTicks(double min, double max, float pixels, float minPixels)
        {
            List<(double pos, bool major)> ticks = new List<(double pos, bool major)>();
            double span = max - min;
            if (!(span > 0) || pixels <= 0)
                return ticks;
            double step = manualSpacing;
            if (!(step > 0 && span / step <= 1000))
            {
                double raw = span * minPixels / pixels;
                double pow = Math.Pow(10, Math.Floor(Math.Log10(raw)));
                step = (raw <= pow) ? pow : (raw <= 2 * pow) ? 2 * pow : (raw <= 5 * pow) ? 5 * pow : 10 * pow;
            }
            lastStep = step;
            double minor = step / 5;
            for (long i = (long)Math.Ceiling(min / minor); i <= (long)Math.Floor(max / minor); i++)
            {
                bool major = (i % 5 == 0);
                if (major ? majorTicks : minorTicks)
                    ticks.Add((i * minor, major));
            }
            return ticks;
        }

        internal string Format(double position)
        {
            if (formatter != null)
                return formatter(position);
            int decimals = Math.Max(0, -(int)Math.Floor(Math.Log10(lastStep)));
            return position.ToString("F" + Math.Min(decimals, 15));
        }
    }
}
