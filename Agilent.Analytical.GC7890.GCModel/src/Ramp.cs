using System;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>Operations on a temperature or pressure program.</summary>
    public static class Ramp
    {
        /// <summary>
        /// Fits the program to a new run time by changing its hold times: the hold of the last
        /// active segment (the initial hold when there is none) takes the difference; when the run
        /// gets shorter than that hold, the earlier holds are shortened too, last first. The ramps
        /// themselves are kept. Returns the program it was given.
        /// </summary>
        public static RampControl SetNewRuntime(double runTime, RampControl program)
        {
            if (program == null)
                return null;

            int segments = Utility.GetActualRampLength(program);
            double total = program.InitialHoldTime;
            double value = program.InitialValue;
            for (int i = 0; i < segments; i++)
            {
                RampSpec rs = program.Ramp[i];
                total += rs.HoldTime + Math.Abs(rs.Next - value) / rs.Rate;
                value = rs.Next;
            }

            double delta = runTime - total;
            for (int i = segments - 1; i >= -1 && delta != 0; i--)
            {
                double hold = i < 0 ? program.InitialHoldTime : program.Ramp[i].HoldTime;
                double newHold = Math.Max(0.0, hold + delta);
                delta -= newHold - hold;
                if (i < 0)
                    program.InitialHoldTime = newHold;
                else
                    program.Ramp[i].HoldTime = newHold;
            }
            return program;
        }
    }
}
