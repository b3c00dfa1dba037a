/*
 * Numbers the headspace EMF items from 1 up.
 */
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum Headspace_EMF
    {
        Headspace_On_Time = 1,
        Headspace_Run_Count = 2,
        Transfer_Line_Cycles = 3,
        Probe_Cycles = 4,
        Vent_Valve_Cycles = 5,
        Six_Port_Rotor_Cycles = 6,
        Six_Port_Valve_Cycles = 7,
        Sample_Loop_Cycles = 8,
        Vent_Tubing_Cycles = 9,
        Gripper_Pad_Cycles = 10,
        Gripper_Calib = 11,
        /// <summary>
        /// Sits one above the last real item, so new items go before it and it must stay the
        /// highest code.
        /// </summary>
        Max_Headspace_EMF = 12,    // Should be the last entry in list.
        
    }
}
