/*
 * Describes a ramp program, an initial value and hold followed by lines that each ramp at a rate
 * to a next value and then hold, and computes its total duration, capped at a maximum run time.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.UIShared {
    public class RampLine {
        public double Rate;
        public double Next;
        public double HoldTime;
    }

    public class RampProgram {
        public static readonly double MaxRunTime = 999.99;
        public RampLine[] Ramp;
        public double InitialValue;
        public double InitialHoldTime;
        public double PostRunValue;
        public bool State;

        public double TotalRampTime() {
            return TotalRampTime(this);
        }

        /// <summary>
        /// Sums the initial hold, then each line's hold plus its ramp time. Example: initial 50,
        /// hold 1, line rate 10 to 100 with hold 2 gives 1 + 2 + 5 = 8.
        /// </summary>
        public static double TotalRampTime(RampProgram rp) {
            double val = rp.InitialHoldTime;
            if (rp.Ramp != null) {
                double prev = rp.InitialValue;
                foreach (RampLine r in rp.Ramp) {
                    // A zero or negative rate ends the program, which also avoids dividing by
                    // zero.
                    if (r.Rate <= 0)
                        break;
                    double newVal = r.Next;
                    val += r.HoldTime + Math.Abs(newVal - prev) / r.Rate;
                    prev = newVal;
                }
            }
            // Results above 999.99 are clamped.
            return Math.Min(val, MaxRunTime);
        }
    }
}
