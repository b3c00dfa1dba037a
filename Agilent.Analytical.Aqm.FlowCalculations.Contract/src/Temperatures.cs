/*
 * Holds the temperature side of a run: ramp programs for each heated zone and a flat set of zone
 * temperatures. AqmRampLine is one step of a ramp, AqmRamp holds a fixed table of such steps plus
 * initial and post-run values, and AqmThermalParameters bundles one AqmRamp per zone as the input
 * and result of IThermalCalculationsHelper.CalculateThermalParameters. AqmFlowTemperatures carries
 * one temperature per zone into IFlowCalculationsHelper.CalculateFlows, and AqmZoneId lets code
 * read those fields by zone rather than by name.
 */
namespace Agilent.Analytical.Aqm.FlowCalculations
{
    /// <summary>
    /// Describes a single ramp line in the oven parameters
    /// </summary>
    public class AqmRampLine
    {
        public double Rate;
        public double FinalValue;
        public double HoldTime;

        /// <summary>
        /// Starts every value at zero, so an untouched line has no rate, no final value and no
        /// hold.
        /// </summary>
        public AqmRampLine()
        {
            Rate = 0.0;
            FinalValue = 0.0;
            HoldTime = 0.0;
        }
        /// <summary>
        /// Copies the three values into a new object, so later edits to the copy leave cp
        /// unchanged; a null cp throws when its fields are read.
        /// </summary>
        public AqmRampLine( AqmRampLine cp )
        {
            this.Rate = cp.Rate;
            this.FinalValue = cp.FinalValue;
            this.HoldTime = cp.HoldTime;
        }
    }

    public class AqmRamp
    {
        /// <summary>
        /// Fixed number of ramp lines every AqmRamp table is built with.
        /// </summary>
        const int AQM_RAMPS = 32;

        public double InitialValue;
        public double InitialTime;
        public double PostRunValue;
        public double PostRunTime;
        public bool ZoneOn;
        public AqmRampLine[] Table;

        public AqmRamp() 
        {
            // Every slot gets its own line object, so a table built here never holds a null entry.
            Table = new AqmRampLine[AQM_RAMPS];
            for (int i = 0; i < AQM_RAMPS; i++)
            {
                Table[i] = new AqmRampLine();
            }
            InitialTime = 0.0;
            InitialValue = 0.0;
            PostRunTime = 0.0;
            PostRunValue = 0.0;
            ZoneOn = false;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="cp"></param>
        public AqmRamp(AqmRamp cp)
        {
            // The new table is always 32 long, whatever the length of cp's table.
            Table = new AqmRampLine[AQM_RAMPS];
            // Copies only min(32, cp.Table.Length) lines: if cp.Table has 10 entries, slots 10 to
            // 31 stay null; if it has 40, the last 8 are dropped. A null entry within that range
            // throws in the AqmRampLine copy constructor.
            for (int i = 0; i < AQM_RAMPS && i < cp.Table.Length; i++)
            {
                // Each line is copied into a new object, so the two ramps share no line objects.
                Table[i] = new AqmRampLine(cp.Table[i]);
            }
            InitialTime = cp.InitialTime;
            InitialValue = cp.InitialValue;
            PostRunTime = cp.PostRunTime;
            PostRunValue = cp.PostRunValue;
            ZoneOn = cp.ZoneOn;
        }
    }

    /// <summary>
    /// One ramp program per heated zone, passed to and returned from the thermal calculation along
    /// with a flag for its mode.
    /// </summary>
    public class AqmThermalParameters
    {
        public AqmRamp InletPRT;
        public AqmRamp Inlet;
        public AqmRamp Trap;
        public AqmRamp Little_Bus;
        public AqmRamp Main_Bus;
        public AqmRamp Column_Connector1;
        public AqmRamp Column_Connector2;
        public AqmRamp Oven;
        public AqmRamp D1_Tail;
        public AqmRamp D1_Heater;
        public AqmRamp FPD_Emission_Block;
        public AqmRamp D2_Tail;
        public AqmRamp MSD_Bus;
        public AqmRamp D2_Heater;
        public AqmRamp MSD_Transfer;
        public AqmRamp D2_Bus;
        public AqmRamp GSV_LSV_Aux;

        /// <summary>
        /// Allocates every ramp, so none of the seventeen fields is null after construction.
        /// </summary>
        public AqmThermalParameters()
        {
            InletPRT = new AqmRamp();
            Inlet = new AqmRamp();
            Trap = new AqmRamp();
            Little_Bus = new AqmRamp();
            Main_Bus = new AqmRamp();
            Column_Connector1 = new AqmRamp();
            Column_Connector2 = new AqmRamp();
            Oven = new AqmRamp();
            D1_Heater = new AqmRamp();
            D1_Tail = new AqmRamp();
            FPD_Emission_Block = new AqmRamp();
            D2_Tail = new AqmRamp();
            MSD_Bus = new AqmRamp();
            D2_Heater = new AqmRamp();
            MSD_Transfer = new AqmRamp();
            D2_Bus = new AqmRamp();
            GSV_LSV_Aux = new AqmRamp();
        }
    }
    /// <summary>
    /// list of oven zones
    /// </summary>
    public enum AqmZoneId
    {
        /// <summary>
        /// Values count up from 0 in declaration order. The first sixteen members match the fields
        /// of AqmFlowTemperatures; the two ambient members have no field there.
        /// </summary>
        INLET_PRT,  //0
        INLET_TC,
        TRAP,
        LITTLE_BUS,
        MAIN_BUS,
        COLUMN_CONNECTOR1,
        COLUMN_CONNECTOR2,
        COLUMN,
        COLUMN_SPARE,
        D1_TAIL,
        D1_HEATER_A,
        FPD_EMISSION_BLOCK,
        D2_TAIL_MSD_BUS,
        D2_HEATER_MSD_TRANSFER_LINE,
        D2_BUS,
        GSV_LSV_AUX_ZONE,
        ELECTRONICS_AMBIENT,
        SEPARATIONS_AMBIENT,
    }

    /// <summary>
    /// This class is a convenience structure that describes all possible temperatures
    /// of the system.
    /// </summary>
    public class AqmFlowTemperatures
    {
        public double INLET_PRT;
        public double INLET_TC;
        public double TRAP;
        public double LITTLE_BUS;
        public double MAIN_BUS;
        public double COLUMN_CONNECTOR1;
        public double COLUMN_CONNECTOR2;
        public double COLUMN;
        public double COLUMN_SPARE;
        public double D1_TAIL;
        public double D1_HEATER_A;
        public double FPD_EMISSION_BLOCK;
        public double D2_TAIL_MSD_BUS;
        public double D2_HEATER_MSD_TRANSFER_LINE;
        public double D2_BUS;
        public double GSV_LSV_AUX_ZONE;

        /// <summary>
        /// Maps each zone to the field of the same name.
        /// </summary>
        public double GetValue(AqmZoneId zone)
        {
            switch(zone)
            {
                case AqmZoneId.INLET_PRT: return INLET_PRT;
                case AqmZoneId.INLET_TC: return INLET_TC;
                case AqmZoneId.TRAP: return TRAP;
                case AqmZoneId.LITTLE_BUS: return LITTLE_BUS;
                case AqmZoneId.MAIN_BUS: return MAIN_BUS;
                case AqmZoneId.COLUMN_CONNECTOR1: return COLUMN_CONNECTOR1;
                case AqmZoneId.COLUMN_CONNECTOR2: return COLUMN_CONNECTOR2;
                case AqmZoneId.COLUMN: return COLUMN;
                case AqmZoneId.COLUMN_SPARE: return COLUMN_SPARE;
                case AqmZoneId.D1_TAIL: return D1_TAIL;
                case AqmZoneId.D1_HEATER_A: return D1_HEATER_A;
                case AqmZoneId.FPD_EMISSION_BLOCK: return FPD_EMISSION_BLOCK;
                case AqmZoneId.D2_TAIL_MSD_BUS: return D2_TAIL_MSD_BUS;
                case AqmZoneId.D2_BUS: return D2_BUS;
                case AqmZoneId.D2_HEATER_MSD_TRANSFER_LINE: return D2_HEATER_MSD_TRANSFER_LINE;
                case AqmZoneId.GSV_LSV_AUX_ZONE: return GSV_LSV_AUX_ZONE;
                // ELECTRONICS_AMBIENT, SEPARATIONS_AMBIENT and any value outside the enum read as
                // 0.0, which cannot be told apart from a zone actually set to zero.
                default: return 0.0;
            }
        }

        /// <summary>
        /// Writes the field matching the zone; the counterpart of GetValue.
        /// </summary>
        private void SetValue(AqmZoneId zone, double value)
        {
            switch (zone)
            {
                case AqmZoneId.INLET_PRT: INLET_PRT = value; break;
                case AqmZoneId.INLET_TC: INLET_TC = value; break;
                case AqmZoneId.TRAP: TRAP = value; break;
                case AqmZoneId.LITTLE_BUS: LITTLE_BUS = value; break;
                case AqmZoneId.MAIN_BUS: MAIN_BUS = value; break;
                case AqmZoneId.COLUMN_CONNECTOR1: COLUMN_CONNECTOR1 = value; break;
                case AqmZoneId.COLUMN_CONNECTOR2: COLUMN_CONNECTOR2 = value; break;
                case AqmZoneId.COLUMN: COLUMN = value; break;
                case AqmZoneId.COLUMN_SPARE: COLUMN_SPARE = value; break;
                case AqmZoneId.D1_TAIL: D1_TAIL = value; break;
                case AqmZoneId.D1_HEATER_A: D1_HEATER_A = value; break;
                case AqmZoneId.FPD_EMISSION_BLOCK: FPD_EMISSION_BLOCK = value; break;
                case AqmZoneId.D2_TAIL_MSD_BUS: D2_TAIL_MSD_BUS = value; break;
                case AqmZoneId.D2_HEATER_MSD_TRANSFER_LINE: D2_HEATER_MSD_TRANSFER_LINE = value; break;
                case AqmZoneId.D2_BUS: D2_BUS = value; break;
                case AqmZoneId.GSV_LSV_AUX_ZONE: GSV_LSV_AUX_ZONE = value; break;
                // Zones without a field are ignored without any error, so writing
                // ELECTRONICS_AMBIENT changes nothing.
                default: break;
            }
        }
    }
}
