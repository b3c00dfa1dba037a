/*
 * Exposes the chromatograph's component objects, maps connection, signal and zone identifiers to
 * inlets, detectors, heaters and gas sources, and computes time-program values. RunTime comes from
 * the oven, or from the first LTM when IsModelRiptide reports true, and CycleTime, ValueAt and
 * RampValueAt build on it together with PostRunTime. SetupZoneHeaters fills ZoneHeaters and
 * ZoneHeaterNames, which GetZoneHeaterNames and both ZoneHeaterIndex overloads then read, so it
 * has to run before them. The setters of MethodProgram and OvenParameters call
 * m_columns.UpdateSources, the same call UpdateInletFlow makes. Static helpers compare or copy
 * valve box, cryo focus and GCxGCValve settings between a resolved and a loaded method.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
    public partial class GasChromatograph : GCComponent, IDisposable
    {
        #region Updates

        /// <summary>
        /// Reads from the Oven component when one exists and otherwise falls back to the metadata
        /// maximum. The setter does nothing without an oven, so a read right after a write can
        /// return the metadata value instead of the value written.
        /// </summary>
        public double OvenMaxTemperature
        {
            get
            {
                if (Oven != null)
                    return Oven.MaximumTemperature;
                else
                    return WSMetadata.Supplier.Current.Oven.Temperatures.Maximum;
            }
            set
            {
                if (Oven != null)
                    Oven.MaximumTemperature = value;
            }
        }

        /// <summary>
        /// Read-only counterpart of OvenMaxTemperature. It uses the oven's minimum when an oven
        /// exists and the metadata minimum otherwise.
        /// </summary>
        public double OvenMinTemperature
        {
                get
                {
                    if (Oven != null)
                        return Oven.MinimumTemperature;
                    else
                        return WSMetadata.Supplier.Current.Oven.Temperatures.Minimum;
                }
        }

        /// <summary>
        /// Calculates the inlet column flow.
        /// </summary>
        public void UpdateInletFlow()
        {
            // m_columns has to be set before this is called, because it is used here without a
            // null check.
            m_columns.UpdateSources();
        }


        /// <summary>
        /// Returns the absolute oven ceiling only when no columns exist. Otherwise it returns the
        /// lowest column program maximum, even if that is higher than the ceiling.
        /// UltimateMaxOvenMaxTemperature reads m_oven, so m_oven must be set before this is called.
        /// </summary>
        public double MaximumOvenMaxTemperature()
        {
            double ovenmaxtemp = UltimateMaxOvenMaxTemperature();

            if (m_columns == null)
                return ovenmaxtemp;
            return  m_columns.MinimumColumnProgMaxTemp();
        }

        /// <summary>
        /// Works like MaximumOvenMaxTemperature but also lowers the current OvenMaxTemperature to
        /// the column limit when it is above it. Example: a column limit of 325 with
        /// OvenMaxTemperature at 350 sets it to 325 and returns 325. At 300 the value is left
        /// unchanged and 325 is still returned.
        /// </summary>
        public double UpdatedOvenMaxTemperature()
        {
            double ovenmaxtemp = UltimateMaxOvenMaxTemperature();

            // When Is9000 is true and the OVERRIDE_OVEN_MAX_TEMP feature is not supported, the
            // column limit is neither applied nor returned. The method returns the oven metadata
            // ceiling instead.
            if((ThisGC.Is9000())  && (!ThisGC.IsGCFeatureSupported( "OVERRIDE_OVEN_MAX_TEMP" )))
                return ovenmaxtemp;

            if (m_columns == null)
                return ovenmaxtemp;

            double maximumovenmaxtemp = m_columns.MinimumColumnProgMaxTemp();
            if (OvenMaxTemperature >  maximumovenmaxtemp)
                OvenMaxTemperature = maximumovenmaxtemp;

            return maximumovenmaxtemp;
        }

        public double UltimateMaxOvenMaxTemperature()
        {
            // The initial temperature of the oven setpoint metadata maximum serves as the absolute
            // ceiling for the oven maximum.
            return m_oven.MetaMax<OvenMethodSetpoints>().Temperature.InitialValue;
        }

        public GCCounter Counter
        {
            get
            {
                return m_counter;
            }
        }

        public GCColumn GCColumns
        {
            get
            {
                return m_columns;
            }
        }

        public AlsComponent ALS
        {
            get
            {
                return m_Als;
            }

        }

        public Agilent.Analytical.GC7890.MSS.MINISampleStation MSS
        {
            get
            {
                return m_Mss;
            }
        }

        public Gasifier Gasifier
        {
            get
            {
                return m_gasifier;
            }
        }

        public Selector Selector
        {
            get
            {
                return m_selector;
            }
        }

        public AQMComponents AQM
        {
            get
            {
                return m_AQM;
            }
        }
        public MSDComponent MSD
        {
            get
            {
                return m_MSD;
            }
        }

        public HeConsModule HeConsMod
        {
            get
            {
                return m_HeConsMod;
            }
        }

        public DetectorEval DE
        {
            get
            {
                return m_DE;
            }
        }

        public PeakEval PE
        {
            get
            {
                return m_PE;
            }
        }

        /// <summary>
        /// Passes straight through to m_Als, so m_Als must be non-null for both the getter and the
        /// setter.
        /// </summary>
        public ALSInfo SamplerConfiguration
        {
            get { return m_Als.AlsConfiguration; }
            set { m_Als.AlsConfiguration = value; }
        }

        public ALSControl SamplerMethod
        {
            get { return m_Als.AlsMethod; }
            set { m_Als.AlsMethod = value; }
        }

        /// <summary>
        /// TryGetValue leaves g null when the position has no entry, so a missing position returns
        /// null instead of throwing.
        /// </summary>
        public GCInlet InletAt(int position)
        {
            GCInlet g;
            // Look to see if we already have this one
            m_inlets.TryGetValue(position, out g);
            return g;
        }

        /// <summary>
        /// Only the front and back inlets map to positions 0 and 1. Every other connection returns
        /// null.
        /// </summary>
        public GCInlet InletAt(PneumaticConnectionEnum conn)
        {
            switch (conn)
            {
                case PneumaticConnectionEnum.FRONT_INLET:
                    return InletAt(0);
                case PneumaticConnectionEnum.BACK_INLET:
                    return InletAt(1);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gives DeviceTypeID.None for an empty position, so callers can test the type without a
        /// null check.
        /// </summary>
        public DeviceTypeID InletTypeId(int position)
        {
            GCInlet inlet = InletAt(position);
            if (inlet != null)
                return inlet.TypeId;
            else
                return DeviceTypeID.None;
        }

        public DeviceTypeID InletTypeId(PneumaticConnectionEnum conn)
        {
            GCInlet inlet = InletAt(conn);
            if (inlet != null)
                return inlet.TypeId;
            else
                return DeviceTypeID.None;
        }

        public GCDetector DetectorAt(int position)
        {
            GCDetector d;
            // Look to see if we already have this one
            m_detectors.TryGetValue(position, out d);
            return d;
        }

        /// <summary>
        /// The four named detector connections map to positions 0 through 3. Any other value
        /// becomes a position by subtracting 100 from its numeric value, so a value of 104 looks up
        /// position 4. A position with no entry returns null through DetectorAt(int).
        /// </summary>
        public GCDetector DetectorAt(PneumaticConnectionEnum conn)
        {
            switch (conn)
            {
                case PneumaticConnectionEnum.FRONT_DETECTOR:
                    return DetectorAt(0);
                case PneumaticConnectionEnum.BACK_DETECTOR:
                    return DetectorAt(1);
                case PneumaticConnectionEnum.THIRD_DETECTOR:
                    return DetectorAt(2);
                case PneumaticConnectionEnum.FOURTH_DETECTOR:
                    return DetectorAt(3);
                default:
                    return DetectorAt((int)conn - 100);
            }
        }


        /// <summary>
        /// The MSD signal source maps to position 3, the same slot that FOURTH_DETECTOR uses.
        /// Unlisted sources return null.
        /// </summary>
        public GCDetector GCDetectorAt(SignalSourceModuleID location)
        {
            switch (location)
            {
                case SignalSourceModuleID.Det1:
                    return DetectorAt(0);
                case SignalSourceModuleID.Det2:
                    return DetectorAt(1);
                case SignalSourceModuleID.Det3:
                    return DetectorAt(2);
                case SignalSourceModuleID.MSD:
                    return DetectorAt(3);
                default:
                    return (null);
            }
        }

        public DeviceTypeID DetectorTypeId(int position)
        {
            GCDetector detector = DetectorAt(position);
            if (detector != null)
                return detector.TypeId;
            else
                return DeviceTypeID.None;
        }

        public DeviceTypeID DetectorTypeId(PneumaticConnectionEnum conn)
        {
            GCDetector detector = DetectorAt(conn);
            if (detector != null)
                return detector.TypeId;
            else
                return DeviceTypeID.None;
        }

        /// <summary>
        /// Returns the enum name of the detector type, which is "None" for an empty position.
        /// </summary>
        public String DetectorType(int position)
        {
            return DetectorTypeId(position).ToString();
        }

        /// <summary>
        /// Adds a description only for occupied positions 0 through 3, in that order. With
        /// detectors at positions 0 and 2, AOSignals gets two entries, the Det1 and Det3
        /// descriptions.
        /// </summary>
        private void SetAoSignalSources()
        {
            List<String> list = new List<string>();
            if (DetectorAt(0) != null) list.Add(DescribeSignal(SignalSourceModuleID.Det1));
            if (DetectorAt(1) != null) list.Add(DescribeSignal(SignalSourceModuleID.Det2));
            if (DetectorAt(2) != null) list.Add(DescribeSignal(SignalSourceModuleID.Det3));
            if (DetectorAt(3) != null) list.Add(DescribeSignal(SignalSourceModuleID.MSD));
            ThisGC.AOSignals = list.ToArray();
        }

        #endregion
        #region Time Programs

        /// <summary>
        /// Runtime of the analysis in minutes.
        /// </summary>
        /// <returns>The defined run time in minutes</returns>
        public double RunTime()
        {
            // Stays 0 when no oven exists, or when IsModelRiptide is true and no LTM is present at
            // index 0.
            double run = 0;
            if (ThisGC.IsModelRiptide())
            {
                if (LtmAt(0) != null)
                    run = m_Ltms[0].RunTime();
            }
            else if (m_oven != null)
                run = m_oven.RunTime();
            return run;
        }


        /// <summary>
        /// Calculates the total and cool down time of the analysis based on the run, post and final times.
        /// </summary>
        /// <returns>Total/CoolDown</returns>
        public (double Total, double CoolDown) CycleTime()
        {
            // Example: a run time of 20 plus a post-run time of 5 gives 25. If the oven reads 250
            // at 25 minutes and 50 at time 0, the equilibration time is added to the total and the
            // cool-down is 2.0 minutes. With no oven, the result is (25, 0).
            double totaltime = RunTime() + this.PostRunTime;

            if (this.Oven == null)
                return (Total: totaltime, CoolDown: 0.0);

            double t1 = this.Oven.TempAt(totaltime);
            double t0 = this.Oven.TempAt(0.0);

            double cooldowntime = 0.0;

            // Equilibration time is added whenever the end and start temperatures differ,
            // including when the oven ends colder. In that case CoolDownTime still returns 0.
            if (t1 != t0)
            {
                totaltime += this.Oven.Parameters.Setpoints.EquilibrationTime;
                cooldowntime = this.CoolDownTime(t1, t0);
            }

            return (Total: totaltime, CoolDown: cooldowntime);
        }

        /// <summary>
        /// Calculates the cool down time.
        /// </summary>
        /// <param name="tempStart"> The temperature starts cool down process.</param>
        /// <param name="tempFinal"> The temperature ends cool down process.</param>
        /// <returns>Time elapsed to cool down.</returns>
        public double CoolDownTime(double tempStart, double tempFinal)
        {
            // A start at or below the final temperature means no cooling is needed. Example:
            // cooling from 250 to 50 returns (250 - 50) / 100 = 2.0 minutes.
            if (tempStart <= tempFinal)
                return 0.0;

            // the average cool-down rate == 100 deg. C. per minute
            return (tempStart - tempFinal)/100.0;
        }

        /// <summary>
        /// True as soon as any inlet has PreRunFlowTesting set. It is false when there are no
        /// inlets.
        /// </summary>
        public bool PreRunTestsSelected
        {
            get
            {
                foreach ( GCInlet inlet in m_inlets.Values  )
                {
                    if ( inlet.PreRunFlowTesting ) return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Splits the timeline into four parts. A negative time gives the post-run value, 0 up to
        /// RunTime follows the ramp, up to RunTime + PostRunTime gives the post-run value, and
        /// later times give the initial value. Example with run 20 and post-run 5: time 22 gives
        /// PostRunValue and time 30 gives InitialValue. A null ramp gives 0.
        /// </summary>
        public double ValueAt(RampControl rc, double time)
        {
            if (rc == null)
                return 0.0;
            if (time < 0)
            {
                return rc.PostRunValue;
            }

            double t = RunTime();
            if (time <= t)
                return Utility.RampValue(rc, time);
            t += PostRunTime;
            if (time <= t)
                return rc.PostRunValue;
            return rc.InitialValue;
        }

        /// <summary>
        /// Unlike ValueAt, there is no post-run segment. Negative times and times after RunTime
        /// both return the initial value.
        /// </summary>
        public double RampValueAt(RampControl rc, double time)
        {
            if (rc == null)
                return 0.0;
            if (time < 0)
            {
                return rc.InitialValue;
            }

            double t = RunTime();
            if (time <= t)
                return Utility.RampValue(rc, time);
            return rc.InitialValue;
        }
        #endregion
        #region Heaters
        /// <summary>
        /// Assigned only by SetupZoneHeaters and null until it runs. Index i here matches index i
        /// in ZoneHeaterNames.
        /// </summary>
        public ThermalZoneID[] ZoneHeaters { get; private set; }
        public String[] ZoneHeaterNames { get; private set; }

        /// <summary>
        /// Gets a list of names for the different heater zones.  These names will be shown in the column  heater in column config
        /// </summary>
        /// <returns></returns>
        public String[] GetZoneHeaterNames(int column)
        {
            // Make a fresh Zone Heaters that would contain a LTM Column
            String[] ans;
            // ZoneHeaterNames must already be built. For a column index at or above
            // MAX_LTMCOLUMNS, one trailing name is dropped when the zones include Ltm or LtmPpc.
            // In the non-Riptide list SetupZoneHeaters adds the LTM zone last, so this trim
            // removes it there.
            int n = ZoneHeaterNames.Length;
            if (column >= GCColumn.MAX_LTMCOLUMNS)
            {
                if (ZoneHeaters.Contains(ThermalZoneID.Ltm) || ZoneHeaters.Contains(ThermalZoneID.LtmPpc))
                {
                    n--;
                }
            }
            ans = new String[n];

            Array.Copy(ZoneHeaterNames, ans, n);
            // For a column index below MAX_LTMCOLUMNS, the last name is replaced with a per-column
            // label when the index is non-negative and the LTM type is LtmPpc. The label is
            // 1-based, so column 0 passes "1" into FMT_LTMColumn. Otherwise the original last name
            // is kept.
            if (column < GCColumn.MAX_LTMCOLUMNS)
            {
                ans[ans.Length - 1] = ( column >= 0 && ThisGC.GetLTMType() == ThermalZoneID.LtmPpc?
                    String.Format(u18N.FMT_LTMColumn, Convert.ToString(column+1) ):
                    ZoneHeaterNames[ans.Length-1]);
            }
            // When the column has a TD heater, the array is grown by one and that heater's display
            // name is added at the end.
            ThermalZoneID tdheater = GCColumns.GetTDHeaterID(column);
            if (tdheater != ThermalZoneID.Not_Installed)
            {
                Array.Resize(ref ans, ans.Length + 1);
                ans[ans.Length - 1] = GCLists.TAuxName.Display(tdheater);
            }
            return ans;
        }

        /// <summary>
        /// Builds the list of heater zones and their names.
        /// </summary>
        private void SetupZoneHeaters()
        {
            // The order in which zones are added sets the indexes used by ZoneHeaterIndex and the
            // positions of the names built below.
            List<ThermalZoneID> zones = new List<ThermalZoneID>();
            if (ThisGC.IsModelRiptide())
            {
                // The Riptide list has no main oven entry. It has Aux only when m_auxHs has key 0,
                // and then always both LTM zones.
                if (m_auxHs.ContainsKey(0))
                {
                    zones.Add(ThermalZoneID.Aux);
                }
                zones.Add(ThermalZoneID.Ltm);
                zones.Add(ThermalZoneID.LtmPpc);
            }
            else
            {
                zones.Add(ThermalZoneID.MainOven);
                if (m_valveBox != null)
                    zones.Add(ThermalZoneID.ValveBox);
                if (m_auxHs.ContainsKey(0))
                    zones.Add(ThermalZoneID.Aux);
                if (m_auxHs.ContainsKey(1))
                    zones.Add(ThermalZoneID.Aux2);
                if (m_auxHs.ContainsKey(2))
                    zones.Add(ThermalZoneID.Aux3);
                // The null-conditional chain keeps a missing MSD component or configuration from
                // throwing. The zone is added only when the MSD is configured for the GC.
                if (m_MSD?.FixedConfiguration?.MSD != null  && m_MSD.FixedConfiguration.MSD.ConfiguredForGC)
                    zones.Add(ThermalZoneID.MSD);

                ThermalZoneID ltm = ThisGC.GetLTMType();
                if (ltm != ThermalZoneID.Not_Installed)
                {
                    zones.Add(ltm);
                }
            }

            ZoneHeaters = zones.ToArray();

            ZoneHeaterNames = new String[ZoneHeaters.Length];
            for (int i = 0; i < ZoneHeaters.Length; ++i)
            {
                ZoneHeaterNames[i] = GCLists.TAuxName.Display(ZoneHeaters[i]);
            }

            // For these two model numbers, the first name is replaced with a position name. In the
            // non-Riptide list the first entry is the main oven.
            if ( ThisGC.IsGCModelNumber(GCType.MODEL_NEXUS_A) )
            {
                ZoneHeaterNames[0] =GCLists.PositionIds.Display(PositionID.Front_Headspace_Sampler);
            }
            else if( ThisGC.IsGCModelNumber(GCType.MODEL_NEXUS_E) )
            {
                ZoneHeaterNames[0] =GCLists.PositionIds.Display(PositionID.Enhanced_Headspace);
            }
            // Publishes the names as the heating-zone choices of the column database category.
            ColumnDB.ColAddCat.HeatingZones = ZoneHeaterNames;
        }

        /// <summary>
        /// Returns the first matching index. A missing id and an unbuilt list both return 0, which
        /// cannot be told apart from the first zone.
        /// </summary>
        public int ZoneHeaterIndex(ThermalZoneID id)
        {
            if (ZoneHeaters != null)
            {
                for (int i = 0; i < ZoneHeaters.Length; ++i)
                {
                    if (ZoneHeaters[i] == id)
                        return i;
                }
            }
            return 0;
        }
        /// <summary>
        /// The reverse lookup. Negative or out-of-range indexes, and an unbuilt list, return
        /// Not_Installed.
        /// </summary>
        public ThermalZoneID ZoneHeaterIndex(int index)
        {
            if (index >= 0 && ZoneHeaters != null && index < ZoneHeaters.Length)
                return ZoneHeaters[index];
            return ThermalZoneID.Not_Installed;
        }

        /// <summary>
        /// Aux zones whose key is missing in m_auxHs are caught by the KeyNotFoundException handler
        /// and give 0, as do zones not listed. LTM zones need a valid columnIndex. The default of
        /// -1 is meant only for zones that ignore it. Fixed_Ft returns the difference of the two
        /// FlowEngine constants.
        /// </summary>
        public double HeaterTemperature(double atTime, ThermalZoneID zone, int columnIndex = -1)
        {
            try
            {
                switch (zone)
                {
                    case ThermalZoneID.Aux:
                        return m_auxHs[0].TempAt(atTime);
                    case ThermalZoneID.Aux2:
                        return m_auxHs[1].TempAt(atTime);
                    case ThermalZoneID.Aux3:
                        return m_auxHs[2].TempAt(atTime);
                    case ThermalZoneID.MainOven:
                        return OvenTemperature(atTime);
                    case ThermalZoneID.Ltm:
                    case ThermalZoneID.LtmPpc:
                        return m_Ltms[columnIndex].TempAt(atTime);
                    case ThermalZoneID.MSD:
                        return RampValueAt(m_MSD.MSDMethod.TransferLine, atTime);
                    case ThermalZoneID.ValveBox:
                        return ValveBox.Temperature;
                    case ThermalZoneID.TransLine_1:
                        return InletAt(0).Method.Setpoints.TransferLineTemperature;
                    case ThermalZoneID.TransLine_2:
                        return InletAt(1).Method.Setpoints.TransferLineTemperature;
                    case ThermalZoneID.Fixed_Ft:
                        return FlowEngine.TNTP - FlowEngine.TK;
                }
            }
            catch (System.Collections.Generic.KeyNotFoundException)
            {
            }
            return 0;
        }

        /// <summary>
        /// Only the three aux zones resolve to a heater. Other zones, and aux zones with no entry
        /// in m_auxHs, return null.
        /// </summary>
        public AuxHeater Heater(ThermalZoneID zone)
        {
            try
            {
                switch (zone)
                {
                    case ThermalZoneID.Aux:
                        return m_auxHs[0];
                    case ThermalZoneID.Aux2:
                        return m_auxHs[1];
                    case ThermalZoneID.Aux3:
                        return m_auxHs[2];
                }
            }
            catch (System.Collections.Generic.KeyNotFoundException)
            {
            }
            return null;
        }

        /// <summary>
        /// Reads actual values from the given status snapshot instead of the method. Fixed_Ft and
        /// any unlisted zone fall through to the FlowEngine difference, unlike HeaterTemperature,
        /// which returns 0 for unlisted zones. columnIndex is used only for the LTM zones.
        /// </summary>
        public double GetActualTemperature(ThermalZoneID zone, StatusEx status, int columnIndex)
        {
            switch (zone)
            {
                case ThermalZoneID.Aux:
                    return status.status.ThermalAux[0].Actual;
                case ThermalZoneID.Aux2:
                    return status.status.ThermalAux[1].Actual;
                case ThermalZoneID.Aux3:
                    return status.status.ThermalAux[2].Actual;
                case ThermalZoneID.MainOven:
                    return status.status.Oven.Actual;
                case ThermalZoneID.ValveBox:
                    return status.status.ValveBox.Actual;
                case ThermalZoneID.Ltm:
                case ThermalZoneID.LtmPpc:
                    return status.status.LTM[columnIndex].Temperature;
                case ThermalZoneID.MSD:
                    return status.status.MSD.TransferLine.Actual;
                case ThermalZoneID.Fixed_Ft:
                default:
                    return FlowEngine.TNTP - FlowEngine.TK;
            }
        }

        /// <summary>
        /// Gives 0 when there is no oven, so HeaterTemperature for MainOven also returns 0 in that
        /// case.
        /// </summary>
        public double OvenTemperature(double atTime)
        {
            if (m_oven != null)
                return m_oven.TempAt(atTime);
            return 0.0;
        }

        public RuntimeEvent[] RunEvents
        {
          get {
            return m_runtimeEvents;
          }
          set {
            m_runtimeEvents = value;
          }
        }


        public GCxGCValveMethod GCxGCValve
        {
            get
            {
                return m_GCxGCValve;
            }
            set
            {
                m_GCxGCValve = value;
            }
        }

        public ValveBoxMethod ValveBox { get { return m_valveBox; } set { m_valveBox = value; } }
        /// <summary>
        /// Starts from the metadata maximum and uses the fixed configuration's MaxTemp only when
        /// MaxTempSpecified is set. A NullReferenceException from any missing link in the
        /// configuration chain is caught, which leaves the metadata value in place.
        /// </summary>
        public double ValveBoxMaxTemp
        {
            get
            {
                double maxValveBoxTemp = WSMetadata.Supplier.Current.ThermalAuxZones.ValveBox.Maximum;
                try
                {
                    if (m_context.configuration.GCConfiguration.Fixed.ValveBox.MaxTempSpecified)
                    {
                        maxValveBoxTemp = m_context.configuration.GCConfiguration.Fixed.ValveBox.MaxTemp;
                    }
                }
                catch (NullReferenceException)
                {
                    // ignore
                }
                return maxValveBoxTemp;
            }
        }

        /// <summary>
        /// A valve box counts as present only when it is non-null and ConfiguredForGC. When the
        /// method and the instrument disagree, CantChange is added to the error and a yes/no
        /// parameter line goes into msg. The report is written only when the error is above 0, with
        /// a VALVE_BOX heading in front. A consistent pair returns 0 and writes nothing.
        /// </summary>
        public static int CheckValveBoxConsistency(Identity identity, GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV,
            GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV, StringBuilder report)
        {
            int error = 0;
            StringBuilder msg = new StringBuilder();
            bool mPresent = methConfigF.ValveBox != null && methConfigF.ValveBox.ConfiguredForGC;
            bool gPresent = gcConfigF.ValveBox != null && gcConfigF.ValveBox.ConfiguredForGC;
            if (mPresent != gPresent)
            {
                tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckValveBoxConsistency, ValveBox not consistent");
                msg.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                    u18N.PRESENT, mPresent ? u18N.YES : u18N.NO,
                    gPresent ? u18N.YES : u18N.NO, null));
                error += GasChromatograph.CantChange;
            }
            if (error > 0)
            {
                msg.Insert(0, u18N.VALVE_BOX + Environment.NewLine);
                report.AppendLine(msg.ToString());
            } 
            return error;
        }

        public static void ResolveCryoFocus(GCContextualMethod resolvedObj, GCContextualMethod loadedObj)
        {
            // The loaded cryo focus method replaces the resolved one only when both configurations
            // have cryo focus configured for the GC. Otherwise the resolved method keeps its own.
            if ((resolvedObj.configuration.GCConfiguration.Fixed.CryoFocus != null && resolvedObj.configuration.GCConfiguration.Fixed.CryoFocus.ConfiguredForGC) &&
                (loadedObj.configuration.GCConfiguration.Fixed.CryoFocus != null && loadedObj.configuration.GCConfiguration.Fixed.CryoFocus.ConfiguredForGC))
            {
                resolvedObj.method.GC.CryoFocus = loadedObj.method.GC.CryoFocus;
            }
        }
        public static void ResolveGCxGCValve(GCContextualMethod resolvedObj, GCContextualMethod loadedObj)
        {
            // Uses the same both-configured condition as ResolveCryoFocus, but copies the timing
            // and idle-state fields one by one instead of replacing the whole valve object.
            if ((resolvedObj.configuration.GCConfiguration.Fixed.GCxGCValve != null && resolvedObj.configuration.GCConfiguration.Fixed.GCxGCValve.ConfiguredForGC) &&
                (loadedObj.configuration.GCConfiguration.Fixed.GCxGCValve != null && loadedObj.configuration.GCConfiguration.Fixed.GCxGCValve.ConfiguredForGC))
            {
                // Parallel experiments => if one changed, then both change together
                resolvedObj.method.GC.GCxGCValve.DelayTime = loadedObj.method.GC.GCxGCValve.DelayTime;
                resolvedObj.method.GC.GCxGCValve.ModulationTime = loadedObj.method.GC.GCxGCValve.ModulationTime;
                resolvedObj.method.GC.GCxGCValve.SampleTime = loadedObj.method.GC.GCxGCValve.SampleTime;
                resolvedObj.method.GC.GCxGCValve.ValveIdleState = loadedObj.method.GC.GCxGCValve.ValveIdleState;
                // Enabled is copied only when both methods mark it as specified. If only the
                // resolved method specifies it, it is forced to OFF. If the resolved method does
                // not specify it, it is left untouched.
                if (loadedObj.method.GC.GCxGCValve.EnabledSpecified  &&
                    resolvedObj.method.GC.GCxGCValve.EnabledSpecified)
                {
                    resolvedObj.method.GC.GCxGCValve.Enabled = loadedObj.method.GC.GCxGCValve.Enabled;
                }
                else if (resolvedObj.method.GC.GCxGCValve.EnabledSpecified)
                {
                    resolvedObj.method.GC.GCxGCValve.Enabled = OnOffState.OFF;
                }                
            }
        }

        public CryoFocusMethod CryoFocus
        {
            get { return m_cryoFocus; }
            set { m_cryoFocus = value; }
        }

        public double PostRunTime //post-run time in minutes
        {
            get { return m_postRunTime; }
            set { m_postRunTime = value; }
        }

        public IntuvoCooldownSettings IntuvoCooldown
        {
            get { return m_intuvoCooldown; }
            set { m_intuvoCooldown = value; }
        }

        /// <summary>
        /// Reports NONE when no cooldown settings exist. The setter creates the settings on first
        /// use, so after any assignment m_intuvoCooldown is non-null.
        /// </summary>
        public IntuvoCooldownModes IntuvoCooldownMode
        {
            get
            {
                if(m_intuvoCooldown == null)//no setting
                {
                    return IntuvoCooldownModes.NONE;//default
                }
                else
                {
                    return m_intuvoCooldown.Mode;//selected from cooldown, overlaptuning
                }
            }

            set
            {
                if(m_intuvoCooldown == null)
                    m_intuvoCooldown = new IntuvoCooldownSettings();
                m_intuvoCooldown.Mode = value;
            }
        }

        public OverlapMethodSettings IntuvoOverlapSettings { get; set; }

        /// <summary>
        /// The getter catches any exception, such as a missing LTM or oven, and returns null. The
        /// setter has no such guard, and it refreshes column sources after storing the new program.
        /// </summary>
        public RampControl MethodProgram
        {
            get
            {
                try
                {
                    if (ThisGC.IsModelRiptide())
                    {
                        return m_Ltms[0].MethodLtm.LTM.Temperature;
                    }
                    else
                    {
                        return m_oven.Parameters.Setpoints.Temperature;
                    }
                }
                catch (Exception)
                {
                }
                return null;
            }
            set
            {
                if (ThisGC.IsModelRiptide())
                {
                    m_Ltms[0].MethodLtm.LTM.Temperature = value;
                }
                else
                {
                    m_oven.Parameters.Setpoints.Temperature = value;
                }
                m_columns.UpdateSources();
            }
        }

        /// <summary>
        /// Requires m_oven to be set. Assigning new parameters also refreshes column sources, the
        /// same as the MethodProgram setter.
        /// </summary>
        public OvenMethod OvenParameters
        {
            get
            {
                return m_oven.Parameters;
            }
            set
            {
                m_oven.Parameters = value;
                m_columns.UpdateSources();
            }
        }
        #endregion
        #region IPB
        /// <summary>
        /// Builds a new configuration on every read. Firmware fields are filled only when the whole
        /// FWRevision chain is non-null, and modelVersion repeats the trimmed firmware string.
        /// Serial number and model name are set regardless, so m_context and its configuration must
        /// be non-null at that point. Components are listed in this order: inlets, detectors, then
        /// columns.
        /// </summary>
        public IPBModelConfiguration IPBConfiguration
        {
            get
            {
                IPBModelConfiguration configuration = new IPBModelConfiguration();

                List<IPBModelConfigurationComponentConfiguration> cfgs = new List<IPBModelConfigurationComponentConfiguration>();

                if (m_context != null && m_context.configuration != null &&
                    m_context.configuration.GCConfiguration != null    && 
                    m_context.configuration.GCConfiguration.Fixed != null &&
                    m_context.configuration.GCConfiguration.Fixed.FWRevision != null && 
                    m_context.configuration.GCConfiguration.Fixed.FWRevision.GCApplication != null)
                {
                    configuration.instrumentFWVersion = m_context.configuration.GCConfiguration.Fixed.FWRevision.GCApplication.Trim();
                    configuration.modelVersion = configuration.instrumentFWVersion;
                    configuration.instrumentDateOfManuf = m_context.configuration.GCConfiguration.Fixed.FWRevision.Manufacturing;
                }

                configuration.instrumentSerialNum = this.GCSerialNumber;
                configuration.modelName = m_context.configuration.ConnectionSettings.ModelName;

                foreach (GCInlet inlet in Inlets)
                {
                    cfgs.Add(inlet.IPBComponentConfiguration);
                }
                foreach (GCDetector detector in Detectors)
                {
                    cfgs.Add(detector.IPBComponentConfiguration);
                }
                if (m_columns != null)
                {
                    cfgs.AddRange(m_columns.IPBComponentConfiguration);
                }

                configuration.ComponentConfigurations = cfgs.ToArray();

                return configuration;
            }
        }

        #endregion
        #region AirOracle stuff
        /// <summary>
        /// Outlets are resolved the same way as detectors, through DetectorAt.
        /// </summary>
        public GCDetector Outlet(PneumaticConnectionEnum connection)
        {
            return DetectorAt(connection);
        }

        /// <summary>
        /// Each group of three aux pressure connections shares one APC, and both channels of a PCM
        /// share one module. A missing dictionary entry is caught and returns null, as does any
        /// connection not listed.
        /// </summary>
        public GCGasSource Source(PneumaticConnectionEnum connection)
        {
            try
            {
                switch (connection)
                {
                    case PneumaticConnectionEnum.AUX_PRESSURE_1://12
                    case PneumaticConnectionEnum.AUX_PRESSURE_2://13
                    case PneumaticConnectionEnum.AUX_PRESSURE_3://14
                        return m_APCs[0];
                    case PneumaticConnectionEnum.AUX_PRESSURE_4://15
                    case PneumaticConnectionEnum.AUX_PRESSURE_5://16
                    case PneumaticConnectionEnum.AUX_PRESSURE_6://17
                        return m_APCs[1];
                    case PneumaticConnectionEnum.AUX_PRESSURE_7://18
                    case PneumaticConnectionEnum.AUX_PRESSURE_8://19
                    case PneumaticConnectionEnum.AUX_PRESSURE_9://20
                        return m_APCs[2];
                    case PneumaticConnectionEnum.FRONT_INLET:
                        return m_inlets[0];
                    case PneumaticConnectionEnum.BACK_INLET:
                        return m_inlets[1];
                    case PneumaticConnectionEnum.PCM_A_CHANNEL_A://6
                    case PneumaticConnectionEnum.PCM_A_CHANNEL_B://7
                        return m_PCMs[0];
                    case PneumaticConnectionEnum.PCM_B_CHANNEL_A://8
                    case PneumaticConnectionEnum.PCM_B_CHANNEL_B://9
                        return m_PCMs[1];
                    case PneumaticConnectionEnum.PCM_C_CHANNEL_A://10
                    case PneumaticConnectionEnum.PCM_C_CHANNEL_B://11
                        return m_PCMs[2];
                    case PneumaticConnectionEnum.PCM_D_CHANNEL_A://34
                    case PneumaticConnectionEnum.PCM_D_CHANNEL_B://35
                        return m_PCMs[3];
                    case PneumaticConnectionEnum.QQQBF:
                        return m_qqq;
                    case PneumaticConnectionEnum.PSDEPC1:
                        return m_PSDs[0];
                    case PneumaticConnectionEnum.PSDEPC2:
                        return m_PSDs[1];
                    case PneumaticConnectionEnum.PSDEPC3:
                        return m_PSDs[2];
                    case PneumaticConnectionEnum.PSDEPC4:
                        return m_PSDs[3];
                    case PneumaticConnectionEnum.CFT_1:
                    case PneumaticConnectionEnum.CFT_2:
                    case PneumaticConnectionEnum.CFT_3:
                    case PneumaticConnectionEnum.CFT_4:
                        {
                            // The splitter's gas comes from the channel of its unpurged upstream
                            // source and defaults to Methane when no source is found. The splitter
                            // index is the connection's numeric distance from CFT_1. SetGas
                            // changes the stored splitter on every call, before it is returned.
                            GCGasSource src = GetUnpurgedSplitterSource(connection, out PneumaticConnectionEnum connForFlowCalc);
                            GasID g = GasID.Methane;
                            if (src != null)
                                g = src.Gas(src.GetChannel(connForFlowCalc));
                            GCCFTSplitter cs = m_CFTSplitters[(int)connection - (int)PneumaticConnectionEnum.CFT_1];
                            cs.SetGas(g, 0);
                            return cs;
                        }

                }
            }
            catch (System.Collections.Generic.KeyNotFoundException)
            {
            }
            return null;
        }

        /// <summary>
        /// Tries three sources in order: the gas source's channel name, then the detector's name,
        /// then the generic connection name. An inlet with showInletGas set yields "ChannelName
        /// (GasName)". A channel controlling a CFT device is shown with the detector name first.
        /// </summary>
        public string GetDescription(PneumaticConnectionEnum connectionId, bool showInletGas = false)
        {
            GCGasSource src = Source(connectionId);
            if (src != null)
            {
                int channel;
                channel = src.GetChannel(connectionId);
                if (src is GCInlet && showInletGas)
                    return src.ChannelName(channel) + " (" + GCLists.GasIds.Display(src.Gas(channel)) + ")";

                if(ControlsCFTDevice(connectionId,out string detectorName))
                {
                    return detectorName + " (" + src.ChannelName(channel) + ")";
                }
                return src.ChannelName(channel);
            }

            GCDetector detector = DetectorAt(connectionId);
            if (detector != null)
            {
                return detector.DetectorName();
            }

            return ConnectionName(connectionId);
        }
        #endregion
        #region RuntimeEditor Updates
        /// <summary>
        /// m_signalsTree is cleared even when config is null. Otherwise the fixed and variable
        /// parts of the current context configuration are assigned into config.
        /// </summary>
        private void Rebuild(GC_Configuration config)
        {
            m_signalsTree = null;
            if (config == null)
                return;
            config.Fixed = m_context.configuration.GCConfiguration.Fixed;
            config.Variable = m_context.configuration.GCConfiguration.Variable;
        }
        /// <summary>
        /// Does nothing when the context or its configuration is missing. Otherwise the
        /// configuration is built first, and ImportFromContract then runs on the same context.
        /// </summary>
        public void Build(GCContextualMethod context)
        {
            if (context == null || context.configuration == null)
                return;

            Build(context.configuration);
            ImportFromContract(context);
        }
        #endregion
    }

}
