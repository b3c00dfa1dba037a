using System.Linq;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
    /// <summary>
    /// Converts between the method's temperature program (RampControl) and the program the
    /// RampTable control edits (RampProgram). The column and oven step fills the table with the
    /// first and reads it back with the second.
    /// </summary>
    public static class Ramp
    {
        /// <summary>
        /// The method's program as the ramp table shows it; null stays null.
        /// </summary>
        public static RampProgram UIWSProgram(RampControl ramp)
        {
            if (ramp == null)
                return null;

            return new RampProgram
            {
                InitialValue = ramp.InitialValue,
                InitialHoldTime = ramp.InitialHoldTime,
                PostRunValue = ramp.PostRunValue,
                State = ramp.State == OnOffState.ON,
                Ramp = ramp.Ramp?.Select(r => new RampLine { Rate = r.Rate, Next = r.Next, HoldTime = r.HoldTime }).ToArray()
            };
        }

        /// <summary>
        /// The program in the table as a method program, switched on; null while the table is empty.
        /// </summary>
        public static RampControl GetWSDLRamps(this RampTable table)
        {
            RampProgram program = table.GetRamps();
            if (program == null)
                return null;

            return new RampControl
            {
                InitialValue = program.InitialValue,
                InitialHoldTime = program.InitialHoldTime,
                PostRunValue = program.PostRunValue,
                State = OnOffState.ON,
                Ramp = program.Ramp?.Select(r => new RampSpec { Rate = r.Rate, Next = r.Next, HoldTime = r.HoldTime }).ToArray()
            };
        }
    }
}
