/*
 * Holds one set of gas chromatograph calculator inputs: carrier gas, inlet temperature and
 * pressure with limits, column dimensions, liner details, split ratio, oven temperature program
 * with limits, and syringe and injection volume settings. Setting the syringe capacity, injector
 * model number or injection volume recomputes the allowed injection volume range from the syringe
 * capacity. That range uses a lower minimum fraction when IsSpot matches the injector model. The
 * copy constructor builds a separate oven program and ramp lines, so editing the copy's ramp steps
 * leaves the source alone. SetupDefaults assigns starting values through the properties, so the
 * range is recomputed as it goes.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.Aqm.FlowCalculations;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class CalcData
    {
        double m_InletPressure;   // Inlet Pressure to Column
        double m_SyringeCapacity = 0;
        GasType m_gas;            // The carrier gas
        double m_ColumnFilmThickness;  // Thickness of the phase
        double m_ColumnLength;         // Length of the column
        double m_ColumnInnerDiameter;  // Diametet of the column
        double m_ColumnPhaseRatio;     // Ratio of the column
        double m_injectionVolume = -12.5;
        /// <summary>
        /// Starting bounds that hold until SyringeCapacity, InjectorModelNumber or InjectionVolume
        /// is set; after that they follow the syringe capacity.
        /// </summary>
        double m_injectionVolumeMin = 0.1;
        double m_injectionVolumeMax = 10000;
        double m_inletTemperature = 130.0;
        int m_SplitRatio;
        RampProgram m_ovenProgram;
        double m_LinerVolume;
        string m_LinerDescription;
        string m_LinerPartNumber;
		/// <summary>
		/// Never assigned here, so it keeps its type's default value, which the parameterless
		/// constructor gives to Bus.
		/// </summary>
		public readonly AqmBusType NullBus;

		// Inlet Pressure limits
		double m_InletPressureMax, m_InletPressureMin;
        double m_OvenMax, m_OvenMin;
        bool m_Locked;

        string m_InjectorModelNumber = string.Empty;
        /// <summary>
        /// Pressure units start as PSI, and SetupDefaults sets PSI again.
        /// </summary>
        private UIShared.Units.EPressureUnits theGCPressureUnits = UIShared.Units.EPressureUnits.PSI;

        /// <summary>
        /// Copies each setting from cd by writing fields directly, bypassing the setters, so cd's
        /// injection volume range is copied as is rather than recomputed. cd and its oven program
        /// must not be null, because their members are read without checks.
        /// </summary>
        public CalcData(CalcData cd)
        {
            List<RampLine> rampers = new List<RampLine>();

            m_injectionVolume = cd.m_injectionVolume;
            m_injectionVolumeMax = cd.m_injectionVolumeMax;
            m_injectionVolumeMin = cd.m_injectionVolumeMin;
            m_SyringeCapacity = cd.m_SyringeCapacity;
            m_InjectorModelNumber = cd.m_InjectorModelNumber;
            m_inletTemperature = cd.m_inletTemperature;
            m_InletPressure = cd.m_InletPressure;
            OutletPressure = cd.OutletPressure;
            m_gas = cd.m_gas;
            m_ColumnFilmThickness = cd.m_ColumnFilmThickness;
            m_ColumnLength = cd.m_ColumnLength;
            m_ColumnInnerDiameter = cd.m_ColumnInnerDiameter;
            m_ColumnPhaseRatio = cd.m_ColumnPhaseRatio;
            SplitRatio = cd.SplitRatio;
            // A new program and new RampLine objects keep the two instances from sharing ramp
            // steps. InitialHoldTime, InitialValue, PostRunValue and State are carried over, along
            // with each line's Next, HoldTime and Rate.
            m_ovenProgram = new RampProgram();

            m_ovenProgram.InitialHoldTime = cd.m_ovenProgram.InitialHoldTime;
            m_ovenProgram.InitialValue = cd.m_ovenProgram.InitialValue;
            m_ovenProgram.PostRunValue = cd.m_ovenProgram.PostRunValue;
            m_ovenProgram.State = cd.m_ovenProgram.State;
            // When the source has no ramp array, the copy keeps whatever Ramp the new RampProgram
            // starts with.
            if (cd.m_ovenProgram.Ramp != null)
            {
                foreach (RampLine rampline in cd.m_ovenProgram.Ramp)
                {
                    RampLine cloneLine = new RampLine();
                    cloneLine.Next = rampline.Next;
                    cloneLine.HoldTime = rampline.HoldTime;
                    cloneLine.Rate = rampline.Rate;
                    rampers.Add(cloneLine);
                }
                m_ovenProgram.Ramp = rampers.ToArray();
            }
            m_LinerVolume = cd.m_LinerVolume;
            m_LinerDescription = cd.m_LinerDescription;
            m_LinerPartNumber = cd.m_LinerPartNumber;
            m_InletPressureMax = cd.m_InletPressureMax;
            m_InletPressureMin = cd.m_InletPressureMin;
            m_OvenMax = cd.m_OvenMax;
            m_OvenMin = cd.m_OvenMin;
            OvenRateMax = cd.OvenRateMax;
            m_Locked = cd.m_Locked;
            theGCPressureUnits = cd.theGCPressureUnits;
            Bus = cd.Bus;
        }

        /// <summary>
        /// Leaves every setting at its field initialiser; call SetupDefaults for working values.
        /// </summary>
        public CalcData()
        {
            Bus = NullBus;
        }

        public AqmBusType Bus { get; set; }

        /// <summary>
        /// Setting it re-runs the range update but does not clamp the value to InjectionVolumeMin
        /// or InjectionVolumeMax.
        /// </summary>
        public double InjectionVolume
        {
            get { return m_injectionVolume; }
            set { m_injectionVolume = value; UpdateInjectionVolumeRange(); }
        }
        public double InletTemperature
        {
            get { return m_inletTemperature; }
            set { m_inletTemperature = value; }
        }
        public double InletPressure
        {
            get { return m_InletPressure; }
            set { m_InletPressure = value; }
        }
        public double InletPressureMax
        {
            get { return m_InletPressureMax; }
            set { m_InletPressureMax = value; }
        }
        public double InletPressureMin
        {
            get { return m_InletPressureMin; }
            set { m_InletPressureMin = value; }
        }
        public double OutletPressure { get; set; }

        public double OvenMax
        {
            get { return m_OvenMax; }
            set { m_OvenMax = value; }
        }
        public double OvenMin
        {
            get { return m_OvenMin; }
            set { m_OvenMin = value; }
        }
        public double OvenRateMax { get; set; }

        public double SyringeCapacity
        {
            get { return m_SyringeCapacity; }
            set
            {
                m_SyringeCapacity = value;
                UpdateInjectionVolumeRange();
            }
        }
        public string InjectorModelNumber
        {
            get { return m_InjectorModelNumber; }
            set
            {
                m_InjectorModelNumber = value;
                UpdateInjectionVolumeRange();
            }
        }
        public UIShared.Units.EPressureUnits GCPressureUnits
        {
            get { return theGCPressureUnits; }
            set { theGCPressureUnits = value; }
        }
        public GasType Gas
        {
            get { return m_gas; }
            set { m_gas = value; }
        }


        public double ColumnPhaseRatio
        {
            get { return m_ColumnPhaseRatio; }
            set { m_ColumnPhaseRatio = value; }
        }
        public double ColumnFilmThickness
        {
            get { return m_ColumnFilmThickness; }
            set { m_ColumnFilmThickness = value; }
        }
        public double ColumnLength
        {
            get { return m_ColumnLength; }
            set { m_ColumnLength = value; }
        }
        public double ColumnInnerDiameter
        {
            get { return m_ColumnInnerDiameter; }
            set { m_ColumnInnerDiameter = value; }
        }
        public double LinerVolume
        {
            get { return m_LinerVolume; }
            set { m_LinerVolume = value; }
        }
        public string LinerDescription
        {
            get { return m_LinerDescription; }
            set { m_LinerDescription = value; }
        }
        public string LinerPartNumber
        {
            get { return m_LinerPartNumber; }
            set { m_LinerPartNumber = value; }
        }


        /// <summary>
        /// Formats value with a one-argument format string and appends a space and the unit when
        /// unit is not null, so "{0:F1}", 12.5, "mL" gives "12.5 mL". Any exception during
        /// formatting, such as a format referring to a missing argument like "{1}", is swallowed
        /// and null is returned.
        /// </summary>
        public string Format_One_Param(string format, object value, string unit)
        {
            string result = null;
            try
            {
                result = (string.Format(format, value));
                if (unit != null)
                {
                    result = result + " " + unit;
                }
            }
            catch
            {

            }
            return result;
        }

        /// <summary>
        /// True only when the injector model number exactly matches G4513A, compared
        /// case-sensitively; a null model gives false.
        /// </summary>
        public bool IsSpot()
        {
            if (InjectorModelNumber == "G4513A")
                return true;
            else
                return false;
        }

        public double InjectionVolumeMin
        {
            get { return m_injectionVolumeMin; }
        }
        public double InjectionVolumeMax
        {
            get { return m_injectionVolumeMax; }
        }
        /// <summary>
        /// Derives both bounds from syringe capacity alone. For a capacity of 10, the IsSpot case
        /// gives 0.1 to 5 and any other model gives 0.2 to 5. A capacity of zero makes both bounds
        /// zero, and InjectionVolume itself is never changed here.
        /// </summary>
        void UpdateInjectionVolumeRange()
        {
            if (this.IsSpot())
            {
                m_injectionVolumeMin = SyringeCapacity * 0.01;
                m_injectionVolumeMax = SyringeCapacity * 0.5;
            }
            else
            {
                m_injectionVolumeMin = SyringeCapacity * 0.02;
                m_injectionVolumeMax = SyringeCapacity * 0.5;
            }
        }
        public RampProgram gcOvenProgram
        {
            get { return m_ovenProgram; }
            set { m_ovenProgram = value; }
        }

        public int SplitRatio
        {
            get { return m_SplitRatio; }
            set { m_SplitRatio = value; }
        }

        public bool Locked
        {
            get { return m_Locked; }
            set { m_Locked = value; }
        }

        // Sets up default values of GCCalulator with relevant settings
        public void SetupDefaults()
        {
            // Capacity is set first, so the range is already based on 10 when the volume of 5 is
            // set at its top. That range is 0.2 to 5, or 0.1 to 5 when IsSpot is true for the
            // existing model.
            SyringeCapacity = 10;
            InjectionVolume = 5;
            GCPressureUnits = UIShared.Units.EPressureUnits.PSI;
            // 1,500,000 microbar, which is 1.5 bar, converted to PSI to match the units set just
            // above.
            InletPressure = 1500000 * UIShared.Units.MicroBarToPsi;
            InletTemperature = 150;
            ColumnFilmThickness = 0.25;
            ColumnInnerDiameter = 320;
            ColumnLength = 30;
            Gas = GasType.He;
            // Replaces any existing program with a fresh one, dropping earlier ramp lines.
            // Pressure and oven limits, split ratio, liner and injector model are not reset here.
            gcOvenProgram = new RampProgram();
            if (gcOvenProgram != null)
            {
                gcOvenProgram.InitialHoldTime = 0.0;
                gcOvenProgram.InitialValue = 35.0;
                gcOvenProgram.PostRunValue = 0.0;
            }
        }
    }
}
