/*
 * Models one front or back inlet of the gas chromatograph on top of GCGasSource. It holds the
 * inlet's fixed configuration, variable configuration and InletMethod setpoints, and derives
 * total, split, purge and septum purge flows from them and from the connected columns. The same
 * setpoints feed report sections, audit-trail comparisons, signal trees and the string-keyed
 * driver get and set calls, while static helpers check a method's inlet configuration against the
 * instrument's and resolve loaded setpoints onto it. Most setpoint members read m_inletControl
 * without a null check, so a method must be assigned or imported first. TRACE is defined so the
 * tsGC TraceEvent calls, which are conditional on that symbol, stay compiled.
 */
#define TRACE

using Agilent.Analytical.UIShared;
using static Agilent.Analytical.UIShared.FlowEngine;
using static Agilent.Analytical.UIShared.Units;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ParameterType = Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType;


namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// Base for the inlet types built by MakeGCInlet. The virtual hooks such as DoesAdvancedPulse,
    /// HasThermalEquibTime, InletPurgeIsSwitchable, getType and ApplyVariableLimits return the
    /// defaults given here, and derived inlet types may override them.
    /// </summary>
    public class GCInlet : GCGasSource
    {
        /// <summary>
        /// Lower temperature bound that GetDefaultMetadata uses for cryo types other than
        /// CRYOLIQCO2 and CRYOVALVE1. It is read from the shared web-service metadata on every
        /// access.
        /// </summary>
        public static double CRYO_AIR_TEMPERATURE_RANGE_MIN { get { return WSMetadata.Extensions.Inlet.CryoMinAirTemp; }}

        /// <summary>
        /// Chooses the concrete inlet class from fixedConfig.TypeID, and the three split/splitless
        /// type IDs share one class. A null fixedConfig or any type ID not listed in the switch
        /// yields null, so callers must handle a missing inlet.
        /// </summary>
        public static GCInlet MakeGCInlet(int id, GC_ConfigurationFixedInlet fixedConfig, GC_InletInfo variableConfig)
        {
            if (fixedConfig != null)
            {
                switch (fixedConfig.TypeID)
                {
                    case DeviceTypeID.INLCOC: return new CoolOnColumnInlet(id, fixedConfig, variableConfig);
                    case DeviceTypeID.INLPCM: return new PCMInlet(id, fixedConfig, variableConfig);
                    case DeviceTypeID.INLPP: return new PurgedPackedInlet(id, fixedConfig, variableConfig);
                    case DeviceTypeID.INLPPZEN: return new PurgedPackedZenInlet(id, fixedConfig, variableConfig);
                    case DeviceTypeID.INLPTV: return new PTVInlet(id, fixedConfig, variableConfig);
                    case DeviceTypeID.INLPTV2: return new PTV2Inlet(id, fixedConfig, variableConfig);
                    case DeviceTypeID.INLSPLSPRCAP: case DeviceTypeID.INLSPLSPRFS: case DeviceTypeID.INLSPLSPRULT:
                        return new SplitSplitlessInlet(id, fixedConfig, variableConfig);
                    case DeviceTypeID.INLSPLIT: return new SplitSplitlessZenInlet(id, fixedConfig, variableConfig);
                    case DeviceTypeID.INLVOLATILES: return new VolatilesInlet(id, fixedConfig, variableConfig);
                }
            }
            return null;
        }

        /// <summary>
        /// Setpoints for this inlet. ExportToContract places this same reference into the method
        /// contract, and ImportFromContract replaces it from there.
        /// </summary>
        public InletMethod Method
        {
            get { return m_inletControl; }
            set { m_inletControl = value; }
        }

        /// <summary>
        /// Defaults to false. When it returns true, ReportSplitterParametersX adds the advanced
        /// pulse option rows to the report.
        /// </summary>
        public virtual bool DoesAdvancedPulse() { return false; }
        /// <summary>
        /// Defaults to false. When it returns true, AddTemperatureSection prepends an equilibration
        /// time row to the temperature section.
        /// </summary>
        public virtual bool HasThermalEquibTime() { return false; }

        /// <summary>
        /// Takes the flow paths whose first entry is this inlet's connection. Returns true when the
        /// first such path has more than two entries, which is the same length at which
        /// CalculateColumnPulseFlow starts treating path entries as further gas sources.
        /// ReportSplitterParametersX uses it to decide whether the all-sources pulse row is shown.
        /// </summary>
        public bool AuxInFlowPath()
        {
            IEnumerable<List<KeyValuePair<PneumaticConnectionEnum, int>>> flowPaths = theGC.GCColumns.GetFlowPaths().Where(
                p => p[0].Key == this.ConnectionId(0));
            return flowPaths.Count() > 0 && flowPaths.First().Count > 2;
        }

        /// <summary>
        /// Formats one Pneumatics as inlet pressure, then flow in parentheses, then an arrow. The
        /// outlet text is added only when showPout is set. A Pout of 0 prints as atmospheric and
        /// exactly -PNTP prints as vacuum. Other negative values print in torr units, and positive
        /// values print in the display pressure units.
        /// </summary>
        private string FormatPFV(Pneumatics pfv, bool showPout = false)
        {
            string sPout = showPout
                ? (pfv.Pout == 0 ? u18N.ATMOSPHERIC_PRESSURE :
                            (pfv.Pout == -FlowEngine.PNTP ? u18N.VACUUM :
                                pfv.Pout < 0 ? Utility.TorrUnits.FormatDisplay(pfv.Pout) : PressureUnits.FormatDisplay(pfv.Pout)))
                : string.Empty;
            return PressureUnits.FormatDisplay(pfv.Pin) + " (" + FlowUnits.FormatDisplay(pfv.Flow) + ") ---> " + sPout;
        }
        /// <summary>
        /// Concatenates the pneumatics of a chain with no separator. Only the last element gets its
        /// outlet pressure, so a path reads as pressure, flow and arrow for each stage, followed by
        /// the final outlet.
        /// </summary>
        private string FormatPFVs(params Pneumatics[] pfv)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < pfv.Length; ++i)
            {
                sb.Append(FormatPFV(pfv[i], i == pfv.Length-1));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Predicts the column flow during a pressure pulse from the first flow path that starts at
        /// this inlet; each entry's Value is a 1-based column number. With the aux-pulse option
        /// off, only the first column is evaluated at the pulse pressure. With it on, a three-entry
        /// path uses a closed-form junction pressure and a four-entry path uses a secant search. A
        /// missing path, an unknown gas source, or invalid or non-positive flows give negative
        /// infinity. When showDetails is set, a message box compares the before and after states.
        /// </summary>
        public double CalculateColumnPulseFlow(bool showDetails = false)
        {
            var pathConnIds = theGC.GCColumns.GetFlowPaths().Where(p => HasConnectionId(p[0].Key))
                    .FirstOrDefault();
            if (pathConnIds == null || pathConnIds.Count <= 0) return Double.NegativeInfinity;
            double pulsePressure = Method.Setpoints.Operation.PulsePressure;
            // Path entries hold 1-based column numbers, so one is subtracted to index the column
            // arrays.
            int col0 = pathConnIds[0].Value - 1;
            // When PressurePulseOptions is null, or PulseAuxPneumatics is not ON, downstream
            // sources are treated as unchanged. Only the first column is then recomputed at
            // pulsePressure. This branch runs for a path of any length, including three and four
            // entries.
            if (pathConnIds.Count == 2
                || Method.Setpoints.Operation.PressurePulseOptions == null
                || Method.Setpoints.Operation.PressurePulseOptions.PulseAuxPneumatics != OnOffState.ON)
            {
                Pneumatics pfv0 = theGC.GCColumns.GetPneumatics(col0, 0, pulsePressure, 'P');
                Pneumatics pfv_Inlet = GetPneumatics(0);
                if (showDetails)
                {
                    MessageBox.Show(FormatPFVs(pfv_Inlet) + Environment.NewLine + "=>=>=>=>" + Environment.NewLine + FormatPFVs(pfv0), "Pulsed Flowpath");
                }
                return pfv0.Flow;
            }
            // A three-entry path has the inlet column feeding a point that a second gas source
            // also supplies, with a second column leading on from there. The pressure at that
            // point during the pulse, px, is computed in closed form. The inlet column is then
            // re-evaluated between pulsePressure and px.
            if (pathConnIds.Count == 3)
            {
                PneumaticConnectionEnum connId1 = pathConnIds[1].Key;
                GCGasSource gasSource1 = theGC.Identify(connId1) as GCGasSource;
                if (gasSource1 == null) return Double.NegativeInfinity;
                Pneumatics pfv_Inlet = GetPneumatics(0);
                Pneumatics pfv_1 = gasSource1.GetPneumatics(gasSource1.GetChannel(connId1));
                // Both sources need valid, positive flows, because the formula divides by
                // quantities taken from the current operating point. Without them the method
                // returns negative infinity.
                if (!pfv_Inlet.Valid || !pfv_1.Valid || pfv_Inlet.Flow <= 0 || pfv_1.Flow <= 0) return Double.NegativeInfinity;

                // The formula below works on squares of absolute pressures. Each gauge value is
                // therefore converted with ToAbsP and squared in place.
                double pSrc = FlowEngine.ToAbsP(pfv_Inlet.Pin);
                pSrc *= pSrc;

                double pOut = FlowEngine.ToAbsP(pfv_Inlet.Pout);
                pOut *= pOut;
                double pullOut = FlowEngine.ToAbsP(pfv_1.Pout);
                pullOut *= pullOut;
                double pPulse = FlowEngine.ToAbsP(pulsePressure);
                pPulse *= pPulse;

                // Example in absolute units: a source of 3, an inlet-column outlet of 2, a second
                // outlet of 1 and a pulse of 4 give pSrc 9, pOut 4, pullOut 1 and pPulse 16. Then
                // px² = (16·4 + 1·(9−16−4))/(9−1) = 53/8 ≈ 6.63, so px ≈ 2.57 before FromAbsP
                // turns it back into a gauge value.
                double px = FlowEngine.FromAbsP(Math.Sqrt((pPulse * pOut + pullOut * (pSrc - pPulse - pOut)) / (pSrc - pullOut)));

                Pneumatics newPFV = pfv_Inlet;
                newPFV.Pin = pulsePressure;
                newPFV.Pout = px; // now flow-through the column.
                // Recomputes the inlet column with pulsePressure at its inlet and px at its
                // outlet. The resulting Flow is the value returned.
                theGC.GCColumns.GetPneumatics('P', ref newPFV, theGC.GCColumns.ColumnConfiguration[col0], false);
                if (showDetails)
                {
                    Pneumatics newPFV1 = pfv_1;
                    newPFV1.Pin = px;
                    // Shown only in the details dialog: the second source's column is re-evaluated
                    // with px as its inlet pressure.
                    theGC.GCColumns.GetPneumatics('P', ref newPFV1, theGC.GCColumns.ColumnConfiguration[pathConnIds[1].Value - 1], false);
                    MessageBox.Show(FormatPFVs(pfv_Inlet, pfv_1) + Environment.NewLine + "=>=>=>=>" + Environment.NewLine + FormatPFVs(newPFV, newPFV1), "Pulsed Flowpath");
                }
                return newPFV.Flow;
            }

            // A four-entry path has two further sources feeding two points in series. The search
            // looks for the flow increment dF that, added equally to all three columns and worked
            // back upstream from the last column, makes the required inlet pressure equal
            // pulsePressure.
            if (pathConnIds.Count == 4)
            {
                int col1 = pathConnIds[1].Value - 1;
                int col2 = pathConnIds[2].Value - 1;
                GCGasSource gasSource1 = theGC.Identify(pathConnIds[1].Key) as GCGasSource;
                GCGasSource gasSource2 = theGC.Identify(pathConnIds[2].Key) as GCGasSource;
                if (gasSource1 == null || gasSource2 == null) return Double.NegativeInfinity;

                Pneumatics pfv0 = GetPneumatics(0);
                Pneumatics pfv1 = gasSource1.GetPneumatics(gasSource1.GetChannel(pathConnIds[1].Key));
                Pneumatics pfv2 = gasSource2.GetPneumatics(gasSource2.GetChannel(pathConnIds[2].Key));
                // Every source must have valid, positive flow. Otherwise the method returns
                // negative infinity before any search starts.
                if (!pfv0.Valid || !pfv1.Valid || !pfv2.Valid || pfv0.Flow <= 0 || pfv1.Flow <= 0 || pfv2.Flow <= 0)
                    return Double.NegativeInfinity;


                // Starting guess for dF: the extra flow that the first column alone would carry at
                // pulsePressure.
                double f0 = theGC.GCColumns.GetPneumatics(col0, 0, pulsePressure, 'P').Flow - pfv0.Flow;

                Pneumatics pfv0_ = new Pneumatics();
                Pneumatics pfv1_ = new Pneumatics();
                Pneumatics pfv2_ = new Pneumatics();

                // Interp runs a secant root search on dF between 0, whose residual pulsePressure −
                // pfv0.Pin is passed as f1, and the guess f0. Its return value is not used. The
                // lambda writes pfv0_, pfv1_ and pfv2_ on every call, so the flow returned
                // afterwards comes from the last evaluation. That also holds when the search stops
                // after ten tries.
                GCInlet.Interp((dF) =>
                {
                    // Each evaluation restarts from the unmodified originals and adds dF. The last
                    // column is solved from its flow first, so that its inlet pressure can become
                    // the outlet pressure of the column before it.
                    pfv2_ = pfv2;
                    pfv2_.Flow += dF;
                    theGC.GCColumns.GetPneumatics('F', ref pfv2_, theGC.GCColumns.ColumnConfiguration[col2], false);

                    pfv1_ = pfv1;
                    pfv1_.Pout = pfv2_.Pin;
                    pfv1_.Flow += dF;
                    theGC.GCColumns.GetPneumatics('F', ref pfv1_, theGC.GCColumns.ColumnConfiguration[col1], false);

                    pfv0_ = pfv0;
                    pfv0_.Pout = pfv1_.Pin;
                    pfv0_.Flow += dF;
                    theGC.GCColumns.GetPneumatics('F', ref pfv0_, theGC.GCColumns.ColumnConfiguration[col0], false);
                    // The residual is zero when the required inlet pressure of the whole chain
                    // equals the pulse pressure.
                    return pulsePressure - pfv0_.Pin;
                }, pulsePressure - pfv0.Pin, 0, f0);

                if (showDetails)
                {
                    MessageBox.Show(FormatPFVs(pfv0, pfv1, pfv2) + Environment.NewLine + "=>=>=>=>" + Environment.NewLine + FormatPFVs(pfv0_, pfv1_, pfv2_), "Pulsed Flowpath");
                }
                return pfv0_.Flow;
            }
            // Reached only with the aux-pulse option ON and a path of one entry or of more than
            // four entries.
            return Double.NaN;
        }

        /// <summary>
        /// Secant method. x1 and x2 are two guesses, and the caller supplies f1 = func(x1), which
        /// saves one evaluation. Equal guesses return x2 at once. Each step replaces the older
        /// point, and ten steps without convergence return NaN. Example: func(x) = x − 2 with x1 =
        /// 0, f1 = −2 and x2 = 4 gives f2 = 2, so the next x is 4 − 4·2/(2+2) = 2. Then func(2) =
        /// 0, so 2 is returned.
        /// </summary>
        public static double Interp(Func<Double, Double> func, Double f1, Double x1, Double x2)
        {
            if (Utility.ApproximatelyEqual(x1, x2)) return x2;
            // The tolerance is relative to the first residual passed in. If f1 is 0, only an exact
            // zero residual stops the loop.
            Double epsilon = Math.Abs(f1) * 1e-7; // Anything more accurate is silly
            const Int32 iMax = 10;
            Double f2;

            for (Int32 i = iMax; i > 0; --i)
            {
                f2 = func(x2);
                if (Math.Abs(f2) <= epsilon) return x2;
                Double x = x2 - (x2 - x1) * f2 / (f2 - f1);
                f1 = f2;
                x1 = x2;
                x2 = x;
            }
            return Double.NaN;
        }

        /// <summary>
        /// Reads the method's total flow, but returns 0 when the method or its setpoints are
        /// missing instead of throwing. The setter is ignored when there is no method.
        /// UpdateFlowValues uses this property on inlet 0 for the MSS correction.
        /// </summary>
        public double TotalFlow
        {
            get
            {
                try
                {
                    return Method.Setpoints.TotalFlow;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                if (Method != null)
                    Method.Setpoints.TotalFlow = value;
            }
        }

        /// <summary>
        /// Variable configuration, read here for gas, cryo type, sampler and the
        /// helium-conservation flags. ImportFromContract replaces it as a whole.
        /// </summary>
        public GC_InletInfo Configuration { get { return m_gcInletInfo; } set { m_gcInletInfo = value; } }
        public GC_ConfigurationFixedInlet FixedConfiguration { get { return m_fixedConfig; } }

        /// <summary>
        /// May be null. In that case Gas reports GasID.None and SetGas does nothing, but the
        /// helium-conservation accessors throw.
        /// </summary>
        protected GC_InletInfo m_gcInletInfo;
        /// <summary>
        /// Fixed hardware configuration. It must be non-null at construction, because the
        /// constructor reads CPName from it.
        /// </summary>
        protected GC_ConfigurationFixedInlet m_fixedConfig;
        /// <summary>
        /// Method setpoints. They are null until set through Method or ImportFromContract, and most
        /// setpoint members dereference them directly.
        /// </summary>
        protected InletMethod m_inletControl;

        //***************************************************************************
        // Create an instance of the lower-class object
        //***************************************************************************
        public GCInlet(int id, GC_ConfigurationFixedInlet fixedConfig, GC_InletInfo variableConfig)
            : base(id, string.Empty)
        {
            // Both configurations are stored before getType is called, because getType reads
            // m_fixedConfig. Being virtual, an override runs before the derived constructor body,
            // so it can rely only on what is set here.
            m_fixedConfig = fixedConfig;
            m_gcInletInfo = variableConfig;
            m_type = getType();
            // A non-empty CPName marks the inlet as carrying channel-partner labels and becomes
            // its name. Otherwise the name is the display text of the type ID.
            m_hasChannelPartnerLabels = !String.IsNullOrEmpty(fixedConfig.CPName);
            Name = m_hasChannelPartnerLabels ? fixedConfig.CPName : GCLists.DeviceTypeIds.Display(m_type);
        }

        /// <summary>
        /// Supplies m_type, which the type-dependent branches throughout the class read. The base
        /// version returns the configured TypeID.
        /// </summary>
        protected virtual DeviceTypeID getType()
        {
            return m_fixedConfig.TypeID;
        }

        public override void ExportToContract(GC_Configuration config)
        {
            // Writes both configuration objects into the contract at this inlet's index. The
            // contract arrays must already be long enough.
            config.Fixed.Inlet[m_id] = m_fixedConfig;
            config.Variable.Inlet[m_id] = m_gcInletInfo;
        }
        public override void ExportToContract(Method method)
        {
            // A null method or a missing GC section leaves the method untouched. A missing inlet
            // array is created with two entries. An index beyond the array is skipped. Otherwise
            // this inlet's setpoints are stored at its index.
            if (method == null || method.GC == null)
                return;
            if (method.GC.Inlet == null)
            {
                method.GC.Inlet = new InletMethod[] { new InletMethod(), new InletMethod() };
            }
            if (m_id >= method.GC.Inlet.Length)
                return;
            method.GC.Inlet[m_id] = m_inletControl;
        }

        public override void ImportFromContract(GC_Configuration config)
        {
            // Reloads both configuration objects from the contract. When the GC supports only one
            // inlet, InstallableLimit becomes 1. That drops the front/back prefix from Description
            // and switches CreateSignalTree to the generic inlet name.
            m_fixedConfig = config.Fixed.Inlet[m_id];
            m_gcInletInfo = config.Variable.Inlet[m_id];

            if (theGC.ThisGC.SupportsOnlyOneInlet())
                InstallableLimit = 1;
        }
        public override void ImportFromContract(Method method)
        {
            // method.GC must be non-null here. A method without an inlet array leaves the current
            // setpoints in place.
            if (method != null && method.GC.Inlet != null)
            {
                m_inletControl = method.GC.Inlet[m_id];
            }
        }

        public override string ToString()
        {
            // Appends the carrier gas of channel 0 to the base text.
            return base.ToString()
                + " carrier gas is "
                + Gas(0).ToString();
        }

        //*****************************************************
        internal ParameterType ReportLinerInfo()
        {
            // Returns null when the GC has no liner database or when the SuppressLinerReport
            // setting is true.
            if (!theGC.ThisGC.SupportsLinerDB || Utility.GetConfigSetting("SuppressLinerReport", false))
                return null;
            string name = DBAccess.Describe(this.Liner);
            // Keeps only the text after the first colon and skips one more character. For example,
            // "AB: Liner X" becomes "Liner X".
            if (name.Contains(":"))
            {
                int p = name.IndexOf(':');
                name = name.Substring(p + 2);
            }
            return new ParameterType("LINER", string.Empty, name, null);
        }


        //*****************************************************
        public override void ApplyLabels(GCComponent.CPLabel cpLabel)
        {
            // Inlet 0 takes the front-inlet title and inlet 1 the back-inlet title. Any other id,
            // or an empty label, keeps the current name and label flag.
            string label = null;
            switch (Id)
            {
                case 0: label = cpLabel.Get(GCComponent.CPF_LABEL_ID.Title_F_Inlet); break;
                case 1: label = cpLabel.Get(GCComponent.CPF_LABEL_ID.Title_B_Inlet); break;
            }
            if (!string.IsNullOrEmpty(label))
            {
                Name = label;
                m_hasChannelPartnerLabels = true;
            }
        }

        //*****************************************************
        public virtual bool HasOnOffHeater { get { return HasHeater; } }

        public virtual bool HasHeater
        {
            get
            {
                try
                {
                    // True only when the fixed configuration lists a heater configured for this
                    // GC. A missing configuration or heater is caught and yields false.
                    return m_fixedConfig.Heater.ConfiguredForGC;
                }
                catch (NullReferenceException) { }
                catch (IndexOutOfRangeException) { }

                return false;
            }
        }

        //*****************************************************
        public virtual double GetSplitFlow()
        {
            // The split vent flow is the split ratio times the flow of column channel 0. For
            // example, ratio 50 with a column flow of 1.2 mL/min gives 60 mL/min. This throws if
            // no method is loaded.
            return m_inletControl.Setpoints.Operation.SplitRatio * GetColumnFlow(0);
        }

        //***************************************************************************
        // Adapted for inlet peculiarities
        //***************************************************************************
        public override IPBModelConfigurationComponentConfiguration IPBComponentConfiguration
        {
            get
            {
                // Builds a new descriptor on each read. Ids other than 0 and 1 leave the name
                // unset, and Type is the enum name of TypeId.
                IPBModelConfigurationComponentConfiguration c = new IPBModelConfigurationComponentConfiguration();
                switch (m_id)
                {
                    case 0:
                        c.name = "FrontInlet";
                        break;

                    case 1:
                        c.name = "BackInlet";
                        break;

                    default:
                        break;
                }

                c.Type = this.TypeId.ToString();
                return c;
            }
        }


        //***************************************************************************
        // Is the inlet method prepared for Splitless injection, independent of
        // what type of GC Inlet is actually installed?
        //***************************************************************************
        public static bool IsSplitless(InletMethodSetpointsOperationMode mode)
        {
            // The four splitless modes count, including SPLITLESS_TEMP and
            // SPLITLESS_FULL_VAPORIZATION. Every split mode and any other mode gives false.
            switch (mode)
            {
                case InletMethodSetpointsOperationMode.SPLITLESS:
                case InletMethodSetpointsOperationMode.SPLITLESS_PULSE:
                case InletMethodSetpointsOperationMode.SPLITLESS_TEMP:
                case InletMethodSetpointsOperationMode.SPLITLESS_FULL_VAPORIZATION: return true;
                default: return false;
            }
        }

        /// <summary>
        /// Defaults to false. When it returns true, the report and audit trail include the septum
        /// purge switching mode.
        /// </summary>
        public virtual bool InletPurgeIsSwitchable() { return false; }


        //***************************************************************************
        // Gas channels of the inlet
        //***************************************************************************
        public enum GAS_CHANNEL { Pressure = 1, Flow = 2, SeptumPurge = 3 }


        //*****************************************************
        public override double GetPressure(int channel)
        {
            // The channel is ignored, since the inlet has one pressure setpoint: the initial value
            // of the pressure ramp.
            return m_inletControl.Setpoints.Pressure.InitialValue;
        }

        //****************************************************
        public override void ApplyConsumables(Liner[] liners, Syringe[] syringes, GC_ColumnInfo[] columns, GuardChipInfo chip)
        {
            // Takes the liner at this inlet's index, wrapped in a new Liner. A shorter array
            // leaves the inlet with no liner, and syringes, columns and chip are not used.
            Liner = (Id < liners.Length) ? new Liner(liners[Id]) : null;
        }

        public Liner Liner { get; set; }

        //*****************************************************
        //*****************************************************
        private IEnumerable<ParameterType> InletCommonParamsX()
        {
            // Builds the rows shared by all inlet types. name is updated before each group. If a
            // missing setpoint object throws, the error row is then labelled with the parameter
            // being built and appended after the rows already added.
            List<ParameterType> t = null;
            string name = "ParamsX";
            try
            {
                t = new List<ParameterType>();
                name = "HEATER";
                if (HasHeater && m_inletControl.Setpoints.Temperature != null)
                {
                    // PTV and PTV2 add no heater row here. COC adds only an on/off row, and only
                    // while tracking the oven. Every other type adds the heater state with its
                    // initial temperature.
                    switch (m_type)
                    {
                        case DeviceTypeID.INLPTV:
                        case DeviceTypeID.INLPTV2:
                            break;
                        case DeviceTypeID.INLCOC:
                            if (m_inletControl.Setpoints.COCTrackOven) // track oven mode hides the others
                                t.Add(ParameterType.ParameterOnOff(name, m_inletControl.Setpoints.Temperature.State, -1, UnitsTypes.None));
                            break;
                        default:
                            t.Add(ParameterType.ParameterOnOff(name, m_inletControl.Setpoints.Temperature.State, m_inletControl.Setpoints.Temperature.InitialValue, UnitsTypes.Temperature));
                            break;
                    }
                }
                // On EPX GCs no pneumatic rows are reported at all: no pressure, total flow,
                // septum purge or leak test.
                if (!base.m_theGC.IsEPX)
                {
                    name = "PRESSURE";
                    t.Add(ParameterType.ParameterOnOff(name, m_inletControl.Setpoints.TotalFlowState, m_inletControl.Setpoints.Pressure.InitialValue, UnitsTypes.Pressure));
                    // Full-vaporization modes omit the total flow row. COC and the suppressed
                    // cases (model 9000 or INLSPLIT) omit it in any mode.
                    if (m_inletControl.Setpoints.Operation.Mode != InletMethodSetpointsOperationMode.SPLIT_FULL_VAPORIZATION
                    && m_inletControl.Setpoints.Operation.Mode != InletMethodSetpointsOperationMode.SPLITLESS_FULL_VAPORIZATION)
                    {
                        name = "TOTAL_FLOW";
                        if (m_type != DeviceTypeID.INLCOC // totalFlow not used in COC
                            && !SuppressTotalFlow())
                            t.Add(ParameterType.ParameterOnOff(name, m_inletControl.Setpoints.TotalFlowState, m_inletControl.Setpoints.TotalFlow, UnitsTypes.Flow));
                    }
                    name = "SEPTUM_PURGE_FLOW";
                    // PCM and the suppressed cases skip the septum purge row. The switching-mode
                    // row follows only for inlets whose purge is switchable.
                    if (m_type != DeviceTypeID.INLPCM // septum purge not used in PCM
                        && !SuppressSeptumPurge())
                    {
                        t.Add(ParameterType.ParameterOnOff(name, m_inletControl.Setpoints.SeptumPurgeState, m_inletControl.Setpoints.SeptumPurgeFlow, UnitsTypes.Flow));
                        if (InletPurgeIsSwitchable())
                        {
                            t.Add(new ParameterType("SEPTUM_PURGE_MODE", null, m_inletControl.Setpoints.SeptumPurgeSwitching ? u18N.SWITCHED : u18N.STANDARD, null));
                        }
                    }
                    if (m_inletControl.Setpoints.PreRunFlowTest != null)
                    {
                        name = "INLET_LEAK_TEST";
                        t.Add(ParameterType.ParameterOnOff(name, m_inletControl.Setpoints.PreRunFlowTest.PreRunFlowTestOnOff, -1, UnitsTypes.None));
                        // The failure-action row appears only when the data system's
                        // recoverable-error handling is not used and the leak test is ON.
                        bool validRecoveryX = Utility.UseDataSystemRecoverableErrors();
                        if (!validRecoveryX && m_inletControl.Setpoints.PreRunFlowTest.PreRunFlowTestOnOff == OnOffState.ON)
                        {
                            name = "INLET_LEAK_TEST_ACTION";
                            t.Add(new ParameterType(name, GCLists.SequenceActions.Display(m_inletControl.Setpoints.PreRunFlowTest.PreRunFlowTestFailureAction), false));
                        }
                    }

                }
            }
            catch (Exception x)
            {
                if (t != null)
                {
                    t.Add(new ParameterType(name, x.ToString(), false));
                }
            }
            return t;
        }

        //*****************************************************
        protected bool SuppressSeptumPurge()
        {
            // Both suppressions share one rule: a model 9000 GC or an INLSPLIT inlet. The report
            // and the audit trail call them so that they hide the same rows.
            return theGC.ThisGC.IsGCModelNumber(GCType.MODEL_9000) || TypeId == DeviceTypeID.INLSPLIT;
        }
        protected bool SuppressTotalFlow()
        {
            return theGC.ThisGC.IsGCModelNumber(GCType.MODEL_9000) || TypeId == DeviceTypeID.INLSPLIT;
        }

        //*****************************************************
        //*****************************************************
        private IEnumerable<AuditTrailEntryType> CompareCommonInletParams(GCInlet other)
        {
            // Produces audit entries for the changes from this inlet's setpoints to other's. Total
            // flow and septum purge follow the same visibility rules as InletCommonParamsX, and
            // the heater comparison depends only on this inlet's HasOnOffHeater.
            var list = new List<AuditTrailEntryType>();
            if (HasOnOffHeater)
            {
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.HEATER),
                    m_inletControl.Setpoints.Temperature.State, m_inletControl.Setpoints.Temperature.InitialValue,
                    other.m_inletControl.Setpoints.Temperature.State, other.m_inletControl.Setpoints.Temperature.InitialValue, UnitsTypes.Temperature));
            }
            GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.PRESSURE),
                                          m_inletControl.Setpoints.Pressure.State, m_inletControl.Setpoints.Pressure.InitialValue,
                                          other.m_inletControl.Setpoints.Pressure.State, other.m_inletControl.Setpoints.Pressure.InitialValue, UnitsTypes.Pressure));
            if (m_type != DeviceTypeID.INLCOC // totalFlow not used in COC
            && !SuppressTotalFlow())
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.TOTAL_FLOW),
                                              m_inletControl.Setpoints.TotalFlowState, m_inletControl.Setpoints.TotalFlow,
                                              other.m_inletControl.Setpoints.TotalFlowState, other.m_inletControl.Setpoints.TotalFlow, UnitsTypes.Flow));
            if (m_type != DeviceTypeID.INLPCM // septum purge not used in PCM
            && !SuppressSeptumPurge())
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.SEPTUM_PURGE_FLOW),
                                              m_inletControl.Setpoints.SeptumPurgeState, m_inletControl.Setpoints.SeptumPurgeFlow,
                                              other.m_inletControl.Setpoints.SeptumPurgeState, other.m_inletControl.Setpoints.SeptumPurgeFlow, UnitsTypes.Flow));
            // check the setting for switching septum purge
            if (InletPurgeIsSwitchable() && other.InletPurgeIsSwitchable())
            {
                // Switching mode is compared only when both inlets are switchable. When only other
                // is switchable, an Added entry with other's mode is written instead.
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareStringSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.SEPTUM_PURGE_MODE),
                                                          m_inletControl.Setpoints.SeptumPurgeSwitching ? u18N.SWITCHED : u18N.STANDARD,
                                                          other.m_inletControl.Setpoints.SeptumPurgeSwitching ? u18N.SWITCHED : u18N.STANDARD, StringComparison.CurrentCulture));
            }
            if (!InletPurgeIsSwitchable() && other.InletPurgeIsSwitchable())
            {
                list.Add(new AuditTrailEntryType(OperationEnum.Added,
                    string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, string.Format("{0} {1}", ConnectionX(), u18N.SEPTUM_PURGE_MODE),
                        other.m_inletControl.Setpoints.SeptumPurgeSwitching ? u18N.SWITCHED : u18N.STANDARD)));
            }

            // A missing pre-run flow test counts as OFF and its failure action as CONTINUE. A
            // method without that section therefore compares as if the test were off.
            OnOffState myTest = m_inletControl.Setpoints.PreRunFlowTest == null ? OnOffState.OFF : m_inletControl.Setpoints.PreRunFlowTest.PreRunFlowTestOnOff;
            OnOffState otherTest = other.m_inletControl.Setpoints.PreRunFlowTest == null ? OnOffState.OFF : other.m_inletControl.Setpoints.PreRunFlowTest.PreRunFlowTestOnOff;
            if (myTest != otherTest)
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.INLET_LEAK_TEST),
                                                          myTest, -1, otherTest, -1, UnitsTypes.None));
            // Failure actions are audited only when data-system recoverable errors are not in use,
            // matching the report rule.
            bool validRecoveryX = Utility.UseDataSystemRecoverableErrors();
            if (!validRecoveryX)
            {
                if (myTest == OnOffState.ON || otherTest == OnOffState.ON)
                {
                    SequenceActionEnum myAction = m_inletControl.Setpoints.PreRunFlowTest == null ? SequenceActionEnum.CONTINUE : m_inletControl.Setpoints.PreRunFlowTest.PreRunFlowTestFailureAction;
                    SequenceActionEnum otherAction = other.m_inletControl.Setpoints.PreRunFlowTest == null ? SequenceActionEnum.CONTINUE : other.m_inletControl.Setpoints.PreRunFlowTest.PreRunFlowTestFailureAction;

                    // If this side is OFF, the other side must be ON here, so its action is logged
                    // as newly set. When both are ON, only a differing action is logged. Turning
                    // the test off adds no action entry.
                    if (myTest == OnOffState.OFF) // otherTest must be checked off
                        list.Add(new AuditTrailEntryType(OperationEnum.Changed,
                            string.Format(u18N.FMT_AUDIT_TRAIL_ADDED_1,
                                            string.Format("{0} {1}", ConnectionX(), u18N.INLET_LEAK_TEST_ACTION),
                                            GCLists.SequenceActions.Display(otherAction))));
                    else if (myAction != otherAction)
                        GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareStringSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.INLET_LEAK_TEST_ACTION),
                                                                      GCLists.SequenceActions.Display(myAction),
                                                                      GCLists.SequenceActions.Display(otherAction), StringComparison.CurrentCulture));
                }
            }
            return list;
        }

        //*****************************************************
        private ParameterType FormatGasSaverX()
        {
            // With the saver ON, the row shows the flow "after" the time. When it is OFF, the time
            // is left out.
            if (m_inletControl.Setpoints.GasSaver.State == OnOffState.ON)
                return ParameterType.ParameterOnOff_Sep_P2("GAS_SAVER", m_inletControl.Setpoints.GasSaver.State,
                    m_inletControl.Setpoints.GasSaver.Flow, UnitsTypes.Flow, u18N.AFTER,
                    m_inletControl.Setpoints.GasSaver.Time, UnitsTypes.Time);

            // suppress the time value if the GS is turned off
            return ParameterType.ParameterOnOff("GAS_SAVER", m_inletControl.Setpoints.GasSaver.State,
                m_inletControl.Setpoints.GasSaver.Flow, UnitsTypes.Flow);
        }

        //*****************************************************
        private AuditTrailEntryType CompareGasSaver(GCInlet other)
        {
            // Compares the two formatted Value strings under current-culture rules rather than the
            // raw numbers.
            ParameterType myGasSaver = FormatGasSaverX();
            ParameterType otherGasSaver = other.FormatGasSaverX();
            return AuditTrailEntryType.CompareStringSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.GAS_SAVER),
                myGasSaver.Value, otherGasSaver.Value, StringComparison.CurrentCulture);
        }

        //*****************************************************
        private string FormatInletMode()
        {
            string result = string.Empty;
            try
            {
                // COC inlets report track-oven or ramped temperature. Other types show the display
                // name of the operation mode, and any exception yields the unknown text.
                if (m_type == DeviceTypeID.INLCOC)
                {
                    if (m_inletControl.Setpoints.COCTrackOven)
                        result = u18N.TRACK_OVEN;
                    else
                        result = u18N.RAMPED_TEMP;
                }
                else
                {
                    result = GCLists.InlOpnModes.Display(m_inletControl.Setpoints.Operation.Mode);
                }
            }
            catch
            {
                result = u18N.UNKNOWN;
            }
            return result;
        }

        //*****************************************************
        private bool IsSplitMode()
        {
            // Only SPLIT and SPLIT_PULSE count. SPLIT_FULL_VAPORIZATION does not.
            return m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT
                || m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT_PULSE;
        }

        //*****************************************************
        private bool IsPulsedMode()
        {
            // Only the two pulsed modes, split and splitless.
            return m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT_PULSE
                || m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS_PULSE;
        }

        //*****************************************************
        protected bool IsSplitlessMode()
        {
            // Uses IsSplitless, so SPLITLESS_TEMP and SPLITLESS_FULL_VAPORIZATION count as
            // splitless in the audit comparisons.
            return IsSplitless(m_inletControl.Setpoints.Operation.Mode);
        }

        protected IEnumerable<ParameterType> ReportSplitterParametersX()
        {
            // Builds rows by mode. The gas saver row appears on capillary columns except in
            // splitless full vaporization. Split modes on capillary columns add ratio and split
            // flow. Pulsed modes add the pulse rows. The three classic splitless modes add the
            // purge flow row.
            var t = new List<ParameterType>();
            if (m_inletControl.Setpoints.Operation.Mode != InletMethodSetpointsOperationMode.SPLITLESS_FULL_VAPORIZATION
                &&  CheckForCapillaryColumn())
                    t.Add(FormatGasSaverX());

            if (m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT
                || m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT_PULSE)
            {
                if (CheckForCapillaryColumn())
                {
                    // The split ratio is shown as "N:1". The split flow is computed live by
                    // GetSplitFlow, not stored.
                    t.Add(new ParameterType("SPLIT_RATIO", ":1",
                        Units.RawToFormat(m_inletControl.Setpoints.Operation.SplitRatio, UnitsTypes.Dimensionless)));
                    t.Add(new ParameterType("SPLIT_FLOW", UnitsTypes.Flow, GetSplitFlow()));
                }
            }
            // Pressure Pulse
            if (m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT_PULSE
                || m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS_PULSE)
            {
                t.Add(new ParameterType("INJ_PULSE_PRESSURE", m_inletControl.Setpoints.Operation.PulsePressure,
                    UnitsTypes.Pressure, u18N.UNTIL, m_inletControl.Setpoints.Operation.PulseTime, UnitsTypes.Time));
                if (DoesAdvancedPulse())
                {
                    // When advanced pulse is supported but the method has no options object, a
                    // temporary one with both switches OFF is reported. The method itself is not
                    // changed.
                    AdvancedPressurePulseOptions pulseOptions;
                    if (m_inletControl.Setpoints.Operation.PressurePulseOptions != null)
                        pulseOptions = m_inletControl.Setpoints.Operation.PressurePulseOptions;
                    else
                    {
                        pulseOptions = new AdvancedPressurePulseOptions();
                        pulseOptions.ForwardPressurePulse = OnOffState.OFF;
                        pulseOptions.PulseAuxPneumatics = OnOffState.OFF;
                    }

                    // The flow-increase option applies only to split pulse. The all-sources option
                    // appears only when AuxInFlowPath finds a longer path.
                    if (m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT_PULSE)
                        t.Add(ParameterType.ParameterOnOff("PULSEP_FlowIncrease", pulseOptions.ForwardPressurePulse, -1, UnitsTypes.None));
                    if (AuxInFlowPath())
                        t.Add(ParameterType.ParameterOnOff("PULSEP_AllSources", pulseOptions.PulseAuxPneumatics, -1, UnitsTypes.None));
                }
            }
            // Splitless modes have a purge flow
            if (m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS_TEMP
                || m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS
                || m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS_PULSE)
            {
                // The purge row is omitted on EPX GCs. SPLITLESS_FULL_VAPORIZATION gets no purge
                // row here.
                if (!base.m_theGC.IsEPX)
                    t.Add(new ParameterType("PURGE_FLOW_SPLIT_VENT", m_inletControl.Setpoints.Operation.PurgeFlow,
                        UnitsTypes.Flow, u18N.AT, m_inletControl.Setpoints.Operation.PurgeTime, UnitsTypes.Time));
            }
            return t;
        }

        //*****************************************************
        protected IEnumerable<AuditTrailEntryType> CompareSplitterParameters(GCInlet other)
        {
            // For each group (split, pulse and splitless purge), the same three cases apply. In
            // both modes the values are compared; only in this mode gives a Deleted entry; only in
            // other's mode gives an Added entry with other's value. The gas saver is always
            // compared.
            var list = new List<AuditTrailEntryType>();
            GasChromatograph.ListAccumulate(list, CompareGasSaver(other));
            if (IsSplitMode() && other.IsSplitMode())
            {
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareDoubleSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.SPLIT_RATIO),
                    m_inletControl.Setpoints.Operation.SplitRatio, other.m_inletControl.Setpoints.Operation.SplitRatio, ":1"));
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareDoubleSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.SPLIT_FLOW),
                    GetSplitFlow(), other.GetSplitFlow(), UnitsTypes.Flow));
            }
            if (IsSplitMode() && !other.IsSplitMode())
            {
                list.Add(new AuditTrailEntryType(OperationEnum.Deleted,
                    string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, string.Format("{0} {1}", ConnectionX(), u18N.SPLIT_RATIO))));
                list.Add(new AuditTrailEntryType(OperationEnum.Deleted,
                    string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, string.Format("{0} {1}", ConnectionX(), u18N.SPLIT_FLOW))));
            }
            if (!IsSplitMode() && other.IsSplitMode())
            {
                // The added split ratio uses the raw double's ToString, while the report formats
                // it through Units.RawToFormat.
                var splitRatio = new ParameterType("SPLIT_RATIO", ":1", other.m_inletControl.Setpoints.Operation.SplitRatio.ToString());
                var splitFlow = new ParameterType("SPLIT_FLOW", UnitsTypes.Flow, other.GetSplitFlow());
                list.Add(new AuditTrailEntryType(OperationEnum.Added,
                    string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, string.Format("{0} {1}", ConnectionX(), splitRatio.Name), splitRatio.Value + splitRatio.Unit)));
                list.Add(new AuditTrailEntryType(OperationEnum.Added,
                    string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, string.Format("{0} {1}", ConnectionX(), splitFlow.Name), splitFlow.Value + splitFlow.Unit)));
            }

            if (IsPulsedMode() && other.IsPulsedMode())
            {
                // Pulse pressure and time are compared as one combined display string, so a change
                // in either yields one entry.
                var myPulse = new ParameterType("INJ_PULSE_PRESSURE", m_inletControl.Setpoints.Operation.PulsePressure,
                    UnitsTypes.Pressure, u18N.UNTIL, m_inletControl.Setpoints.Operation.PulseTime, UnitsTypes.Time);
                var otherPulse = new ParameterType("INJ_PULSE_PRESSURE", other.m_inletControl.Setpoints.Operation.PulsePressure,
                    UnitsTypes.Pressure, u18N.UNTIL, other.m_inletControl.Setpoints.Operation.PulseTime, UnitsTypes.Time);
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareStringSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.INJ_PULSE_PRESSURE),
                                                    myPulse.Value + myPulse.Unit, otherPulse.Value + otherPulse.Unit, StringComparison.CurrentCulture));
            }
            if (IsPulsedMode() && !other.IsPulsedMode())
            {
                list.Add(new AuditTrailEntryType(OperationEnum.Deleted,
                    string.Format(u18N.FMT_AUDIT_TRAIL_DELETED,
                        string.Format("{0} {1}", ConnectionX(), u18N.INJ_PULSE_PRESSURE))));
            }
            if (!IsPulsedMode() && other.IsPulsedMode())
            {
                var otherPulse = new ParameterType("INJ_PULSE_PRESSURE", other.m_inletControl.Setpoints.Operation.PulsePressure,
                    UnitsTypes.Pressure, u18N.UNTIL, other.m_inletControl.Setpoints.Operation.PulseTime, UnitsTypes.Time);
                list.Add(new AuditTrailEntryType(OperationEnum.Added,
                    string.Format(u18N.FMT_AUDIT_TRAIL_ADDED,
                        string.Format("{0} {1}", ConnectionX(), u18N.INJ_PULSE_PRESSURE), otherPulse.Value + otherPulse.Unit)));
            }
            if (IsSplitlessMode() && other.IsSplitlessMode())
            {
                // Purge flow and purge time are likewise compared as one combined string.
                var myVent = new ParameterType("PURGE_FLOW_SPLIT_VENT", m_inletControl.Setpoints.Operation.PurgeFlow,
                        UnitsTypes.Flow, u18N.AT, m_inletControl.Setpoints.Operation.PurgeTime, UnitsTypes.Time);
                var otherVent = new ParameterType("PURGE_FLOW_SPLIT_VENT", other.m_inletControl.Setpoints.Operation.PurgeFlow,
                    UnitsTypes.Flow, u18N.AT, other.m_inletControl.Setpoints.Operation.PurgeTime, UnitsTypes.Time);
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareStringSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.PURGE_FLOW_SPLIT_VENT),
                                                    myVent.Value + myVent.Unit, otherVent.Value + otherVent.Unit, StringComparison.CurrentCulture));
            }
            if (IsSplitlessMode() && !other.IsSplitlessMode())
            {
                list.Add(new AuditTrailEntryType(OperationEnum.Deleted,
                    string.Format(u18N.FMT_AUDIT_TRAIL_DELETED,
                        string.Format("{0} {1}", ConnectionX(), u18N.PURGE_FLOW_SPLIT_VENT))));
            }
            if (!IsSplitlessMode() && other.IsSplitlessMode())
            {
                var otherVent = new ParameterType("PURGE_FLOW_SPLIT_VENT", other.m_inletControl.Setpoints.Operation.PurgeFlow,
                        UnitsTypes.Flow, u18N.AT, other.m_inletControl.Setpoints.Operation.PurgeTime, UnitsTypes.Time);
                list.Add(new AuditTrailEntryType(OperationEnum.Added,
                    string.Format(u18N.FMT_AUDIT_TRAIL_ADDED,
                        string.Format("{0} {1}", ConnectionX(), u18N.PURGE_FLOW_SPLIT_VENT), otherVent.Value + otherVent.Unit)));
            }

            return list;
        }

        //*****************************************************
        //*****************************************************
        protected IEnumerable<AuditTrailEntryType> CompareCryoParameters(GCInlet other)
        {
            var list = new List<AuditTrailEntryType>();
            // The result of this first comparison decides the branch: any entry means UseCryo was
            // toggled.
            GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.CRYO),
                                      m_inletControl.Setpoints.Cryo.UseCryo, other.m_inletControl.Setpoints.Cryo.UseCryo));
            if (list.Count > 0) // cryo toggled on or off
            {
                // This side was not ON, so other turned cryo on, and other's cryo details are
                // logged as added, with fast cooldown only if CryoHasFastCooldown. Turning cryo
                // off adds nothing more.
                if (m_inletControl.Setpoints.Cryo.UseCryo != OnOffState.ON)
                {
                    var parms = new List<ParameterType>();
                    if (CryoHasFastCooldown)
                    {
                        parms.Add(ParameterType.ParameterOnOff("CryoFastCooldown", other.m_inletControl.Setpoints.Cryo.QuickCool, -1, UnitsTypes.None));
                    }
                    parms.Add(new ParameterType("CRYO_USE_TEMP", UnitsTypes.Temperature, other.m_inletControl.Setpoints.Cryo.UseTemp));
                    parms.Add(ParameterType.ParameterOnOff("FAULT_DETECTION", other.m_inletControl.Setpoints.Cryo.FaultDetection, -1, UnitsTypes.None));
                    parms.Add(ParameterType.ParameterOnOff("TIMEOUT_DETECTION", other.m_inletControl.Setpoints.Cryo.TimeoutDetection,
                        other.m_inletControl.Setpoints.Cryo.Timeout, UnitsTypes.Time));

                    foreach (ParameterType item in parms)
                    {
                        list.Add(new AuditTrailEntryType(OperationEnum.Added,
                            string.Format(u18N.FMT_AUDIT_TRAIL_ADDED,
                                string.Format("{0} {1}", ConnectionX(), item.Name), item.Value + item.Unit)));
                    }
                }
            }
            else if (m_inletControl.Setpoints.Cryo.UseCryo == OnOffState.ON)
            {
                // Cryo stayed ON on both sides, so each detail is compared individually. If it
                // stayed off on both sides, nothing more is compared.
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareDoubleSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.CRYO_USE_TEMP),
                    m_inletControl.Setpoints.Cryo.UseTemp, other.m_inletControl.Setpoints.Cryo.UseTemp, UnitsTypes.Temperature));

                // Refer to the cryo hierarchy description in the inlet report
                if (CryoHasFastCooldown)
                {
                    GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.CryoFastCooldown),
                            m_inletControl.Setpoints.Cryo.QuickCool, other.m_inletControl.Setpoints.Cryo.QuickCool));
                }
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.FAULT_DETECTION),
                    m_inletControl.Setpoints.Cryo.FaultDetection, other.m_inletControl.Setpoints.Cryo.FaultDetection));
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.TIMEOUT_DETECTION),
                    m_inletControl.Setpoints.Cryo.TimeoutDetection, m_inletControl.Setpoints.Cryo.Timeout, other.m_inletControl.Setpoints.Cryo.TimeoutDetection, other.m_inletControl.Setpoints.Cryo.Timeout,
                    UnitsTypes.Time));
            }
            return list;
        }

        //*****************************************************
        protected IEnumerable<ParameterType> ReportCryoParametersX()
        {
            var t = new List<ParameterType>();
            // Nothing is reported without cryo hardware. With cryo OFF, only the switch and the
            // cryo type are shown.
            if (HasCryo)
            {
                t.Add(ParameterType.ParameterOnOff("CRYO", m_inletControl.Setpoints.Cryo.UseCryo, -1, UnitsTypes.None));
                t.Add(new ParameterType("CR_CryoType", GCLists.CryoTypeIds.Display(this.Configuration.CryoType), false));
                if (m_inletControl.Setpoints.Cryo.UseCryo == OnOffState.ON)
                {
                    if (CryoHasFastCooldown)
                    {
                        t.Add(ParameterType.ParameterOnOff("CryoFastCooldown", m_inletControl.Setpoints.Cryo.QuickCool, -1, UnitsTypes.None));
                    }
                    t.Add(new ParameterType("CRYO_USE_TEMP", UnitsTypes.Temperature, m_inletControl.Setpoints.Cryo.UseTemp));
                    t.Add(ParameterType.ParameterOnOff("TIMEOUT_DETECTION", m_inletControl.Setpoints.Cryo.TimeoutDetection,
                        m_inletControl.Setpoints.Cryo.Timeout, UnitsTypes.Time));
                    t.Add(ParameterType.ParameterOnOff("FAULT_DETECTION", m_inletControl.Setpoints.Cryo.FaultDetection,
                        -1, UnitsTypes.None));
                }
            }
            return t;
        }

        //*****************************************************
        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            var list = new List<AuditTrailEntryType>();
            // Non-inlet components produce no entries. A type change yields one entry for the
            // description plus every row the new inlet reports as added. The same type compares
            // the carrier gas and then the two parameter sections.
            if (!(other is GCInlet)) return list;
            var them = other as GCInlet;
            if (m_type != them.m_type)
            {
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareStringSetpoints(string.Format("{0}", ConnectionX()), this.ShortDesc(), them.ShortDesc(), StringComparison.CurrentCulture));
                list.AddRange(them.ReportAddedAuditTrail());
            }
            else
            {

                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareStringSetpoints(string.Format("{0} {1}", ConnectionX(), u18N.GAS),
                    GCLists.GasIds.Display(Gas(0)), GCLists.GasIds.Display(them.Gas(0)), StringComparison.CurrentCulture));
                var meX = this.ReportParametersX(softConfigOnly);
                var theyX = them.ReportParametersX(softConfigOnly);
                list.AddRange(AuditTrailEntryType.CompareSectionTypes(meX, theyX));
            }
            return list;
        }

        //*****************************************************
        //*****************************************************
        public override string ReportParameters()
        {
            StringBuilder sb = new StringBuilder();
            // Plain-text report: the description, then the mode line except for PP, PPZEN and PCM.
            // Any exception leaves whatever was already appended, and a missing method gives an
            // empty string.
            if (m_inletControl != null)
            {
                try
                {
                    sb.AppendLine(Description(0));
                    if (m_type != DeviceTypeID.INLPP
                    && (m_type != DeviceTypeID.INLPPZEN) && m_type != DeviceTypeID.INLPCM)
                        sb.AppendLine(Format_One_Param(u18N.MODE, FormatInletMode()));
                }
                catch
                {
                }
            }
            return sb.ToString();
        }

        public override SectionType ReportParametersX()
        {
            // The parameterless form reports everything.
            return ReportParametersX(false);
        }
        public virtual SectionType ReportParametersX(bool softConfigOnly)
        {
            // Returns null without a method. The ID is "INLET" plus the 1-based position, for
            // example "INLET2" for the back inlet. softConfigOnly leaves out readiness, mode and
            // the common rows. It keeps the helium-conservation row when the GC supports it and
            // the flag is specified.
            if (m_inletControl == null) return null;
            var rslt = new SectionType();
            rslt.ID = "INLET" + (m_id + 1);
            rslt.Name = Description(0);
            var t = new List<ParameterType>();
            if (!softConfigOnly)
                GasChromatograph.ListAccumulate(t, ReportDeterminesReadinessX(m_inletControl.DeterminesReadiness));
            if (theGC.ThisGC.SupportsHeliumConservationModule() && m_gcInletInfo.HeConsControlledSpecified)
            {
                t.Add(ParameterType.ParameterOnOff("HELIUM_CONSERVATION_CONTROLLED", m_gcInletInfo.HeConsControlled, -1, UnitsTypes.None));
            }
            if (!softConfigOnly)
            {
                //  Hide the value from the PP Inlet Method.  It should be observed but not modified.                

                if (m_type != DeviceTypeID.INLPP
                && (m_type != DeviceTypeID.INLPPZEN) && (m_type != DeviceTypeID.INLPCM))
                    t.Add(new ParameterType("MODE", null, this.FormatInletMode()));
                t.AddRange(this.InletCommonParamsX());
            }

            rslt.Parameter = t.ToArray();
            return rslt;
        }

        public void AddTemperatureSection(SectionType result)
        {
            // Builds a temperature section named after result, and replaces any subsections result
            // already had.
            var section = SectionType.MakeTemperatureSection(m_inletControl.Setpoints.Temperature, false, false);
            section.Name = result.Name + " " + section.Name;
            if (HasThermalEquibTime())
            {
                // Uses the method's equilibration time when specified, otherwise TEQdefault.
                double TEQ = m_inletControl.Setpoints.ThermalEquilibrationTimeSpecified ? m_inletControl.Setpoints.ThermalEquilibrationTime : TEQdefault;
                section.PrependNewParameters(new ParameterType("EQUIL_TIME", UnitsTypes.Time, TEQ));
            }
            result.Section = new[] { section };
        }

        public override SectionType GCConfigurationParametersX()
        {
            SectionType resultSection = null;
            // Returns null for an inlet not configured for the GC. The ID is "INLET_" plus the
            // 1-based position. A liner row is added only for the listed types that have a liner,
            // and only when SuppressLinerReport is off.
            if (m_fixedConfig != null && m_fixedConfig.ConfiguredForGC)
            {
                resultSection = new SectionType();
                resultSection.ID = "INLET_" + (m_id + 1).ToString();
                resultSection.Name = theGC.ThisGC.InletNameAt(m_id);

                List<ParameterType> result = new List<ParameterType>();
                result.Add(new ParameterType("TYPE", GCLists.DeviceTypeIds.Display(this.TypeId), false));
                string crPresent = u18N.CR_Present;
                if (!m_fixedConfig.CryoPresent)
                    crPresent = u18N.CR_NotPresent;
                result.Add(new ParameterType("CRYO", crPresent, false));
                if (!Utility.GetConfigSetting("SuppressLinerReport", false))
                {
                    switch (this.m_type)
                    {
                        case DeviceTypeID.INLPP:
                        case DeviceTypeID.INLSPLSPRCAP:
                        case DeviceTypeID.INLSPLSPRFS:
                        case DeviceTypeID.INLSPLSPRULT:
                        case DeviceTypeID.INLPTV:
                        case DeviceTypeID.INLPPZEN:
                        case DeviceTypeID.INLSPLIT:
                        case DeviceTypeID.INLPTV2:
                            if (Liner != null)
                                result.Add(this.ReportLinerInfo());
                            break;
                    }
                }

                resultSection.Parameter = result.ToArray();
            }
            return resultSection;
        }

        //***************************************************************************
        //***************************************************************************
        public override int NumberOfChannels { get { return 1; } }

        //***************************************************************************
        //***************************************************************************
        public override GasID Gas(int channel)
        {
            // The channel is ignored. With no variable configuration the gas is None.
            if (m_gcInletInfo != null)
                return m_gcInletInfo.Gas;
            return GasID.None;
        }
        public override void SetGas(GasID id, int channel)
        {
            if (m_gcInletInfo != null)
                m_gcInletInfo.Gas = id;
        }
        public bool getHeConsCtrlSpecified()
        {
            // These four helium-conservation accessors go through Configuration and throw if it is
            // null.
            return this.Configuration.HeConsControlledSpecified;
        }

        //***************************************************************************
        //***************************************************************************
        public void setHeConsCtrlSpecified(bool value)
        {
            this.Configuration.HeConsControlledSpecified = value;
        }

        //***************************************************************************
        //***************************************************************************
        public OnOffState getHeConsControlled()
        {
            return this.Configuration.HeConsControlled;
        }

        //***************************************************************************
        //***************************************************************************
        public void setHeConsControlled(OnOffState value)
        {
            this.Configuration.HeConsControlled = value;
        }
        //***************************************************************************
        //***************************************************************************
        public override RampControl GetRamp(int channel, ref ColumnFlowModeEnum mode)
        {
            // Under flow control with a connected column, the column's own flow ramp is returned
            // at once, so the inlet's state below is not applied to it. With no column, a new ramp
            // holding the total flow is returned in ConstantFlow mode.
            RampControl rampy = null;
            var thisChannelsFlowMode = GetControlMode(channel);
            if (Utility.IsFlowControl(GetControlMode(channel)))
            {
                mode = thisChannelsFlowMode;
                int connectedColumn = GetConnectedColumn(this.ConnectionId(channel));
                if (connectedColumn >= 0) // column is installed
                {
                    return theGC.GCColumns.ColumnMethod[connectedColumn].Setpoints.Flow;
                }
                else
                {
                    rampy = new RampControl();
                    rampy.InitialValue = m_inletControl.Setpoints.TotalFlow;
                    mode = ColumnFlowModeEnum.ConstantFlow;
                }
            }
            else
            {
                // Pressure branch: the method's pressure ramp is used, or a new empty ramp if
                // there is none.
                rampy = m_inletControl.Setpoints.Pressure;
                if (rampy == null) rampy = new RampControl();
                // Keeps a caller's pressure mode, but replaces Unused or flow modes with
                // ConstantPressure. A nonzero first ramp rate then upgrades the mode to
                // PressureProgramming.
                if (mode == ColumnFlowModeEnum.Unused || Utility.IsFlowControl(mode))
                    mode = ColumnFlowModeEnum.ConstantPressure;
                object[] ramps = rampy.Ramp;
                if (!Utility.IsNullOrEmpty(ramps))
                {
                    if ((rampy.Ramp[0].Rate) != 0.0)
                        mode = ColumnFlowModeEnum.PressureProgramming;
                }
            }
            // In the pressure branch, rampy refers to the method's own pressure ramp when one
            // exists, so this also sets the state stored in the method.
            rampy.State = m_inletControl.Setpoints.TotalFlowState;
            return rampy;
        }

        public sealed override void SetRamp(RampControl ramp, int channel, ColumnFlowModeEnum mode)
        {
            // The control mode is stored before the ramp. An UNKNOWN ramp state takes the inlet's
            // current state. The ramp then replaces the pressure setpoint, and a null ramp clears
            // it.
            SetControlMode(channel, mode);
            // Preserve the current state across method loads
            if (ramp != null && ramp.State == OnOffState.UNKNOWN)
                ramp.State = GetState(channel);
            m_inletControl.Setpoints.Pressure = ramp;
        }
        //***************************************************************************
        //***************************************************************************
        public override void SetState(int channel, OnOffState state)
        {
            // UNKNOWN is ignored. The state goes to TotalFlowState and, when present, to the
            // pressure ramp, keeping the two in step. GetState reads only TotalFlowState.
            if (state == OnOffState.UNKNOWN)
                return;
            m_inletControl.Setpoints.TotalFlowState = state;
            if (m_inletControl.Setpoints.Pressure != null)
                m_inletControl.Setpoints.Pressure.State = state;
        }
        //***************************************************************************
        //***************************************************************************
        public override OnOffState GetState(int channel)
        {
            return m_inletControl.Setpoints.TotalFlowState;
        }

        //***************************************************************************
        //***************************************************************************
        public override void SetControlMode(int channel, ColumnFlowModeEnum mode)
        {
            // Any flow mode maps to FLOW. Everything else, including programmed pressure, maps to
            // PRESSURE.
            m_inletControl.Setpoints.ControlMode = Utility.IsFlowControl(mode) ? PneumaticControlMode.FLOW : PneumaticControlMode.PRESSURE;
        }
        //***************************************************************************
        //***************************************************************************
        public override ColumnFlowModeEnum GetControlMode(int channel)
        {
            // ConstantFlow only when the channel can control flow and the method asks for FLOW.
            // Otherwise ConstantPressure.
            if (!DoesFlowControl(channel))
                return ColumnFlowModeEnum.ConstantPressure;
            if (m_inletControl.Setpoints.ControlMode != PneumaticControlMode.FLOW)
                return ColumnFlowModeEnum.ConstantPressure;
            return ColumnFlowModeEnum.ConstantFlow;
        }

        //***************************************************************************
        //***************************************************************************
        public override string Description(int channel)
        {
            string sModuleDesc;
            // The prefix is front, back, or "#" plus the id for higher ids. It is dropped when
            // InstallableLimit is 1, and ShortDesc supplies the name and gas.
            switch (m_id)
            {
                case 0: sModuleDesc = u18N.FRONT; break;
                case 1: sModuleDesc = u18N.BACK; break;
                default: sModuleDesc = "#" + m_id.ToString(); break;
            }
            if (String.IsNullOrEmpty(Name))
            {
                GCLists.DeviceTypeIds.Display(m_type);
            }
            return InstallableLimit == 1
                ? String.Format("{0}", ShortDesc())
                : String.Format("{0} {1}", sModuleDesc, ShortDesc());
        }

        /// <summary>
        /// Inlet name as the GC reports it for this position. Every audit entry label in this class
        /// starts with it.
        /// </summary>
        protected string ConnectionX() { return theGC.ThisGC.InletNameAt(this.m_id); }

        private string ShortDesc()
        {
            // Falls back to the type's display name when Name is empty, then appends the gas
            // display name.
            var name = Name;
            if (String.IsNullOrEmpty(name))
            {
                name = GCLists.DeviceTypeIds.Display(m_type);
            }
            return String.Format("{0} {1}", name, GCLists.GasIds.Display(Gas(0)));
        }
        //***************************************************************************
        public override string ChannelName(int channel)
        {
            // Single-inlet GCs get no location word. Otherwise id 0 is front and any other id is
            // back.
            string str =  String.Format(u18N.FMT_LOCATION_MODULE, 
                (theGC.ThisGC.SupportsOnlyOneInlet() ? string.Empty :
                    Id == 0 ? u18N.FRONT : u18N.BACK), Name);
            return str;
        }
        //***************************************************************************
        public override PneumaticConnectionEnum ConnectionId(int channel)
        {
            // The channel is ignored. Positions beyond 1 have no pneumatic connection.
            switch (m_id)
            {
                case 0: return PneumaticConnectionEnum.FRONT_INLET;
                case 1: return PneumaticConnectionEnum.BACK_INLET;
                default: return PneumaticConnectionEnum.NONE;
            }
        }

        //***************************************************************************
        public static SignalSourceModuleID InletSignalModuleId(int position)
        {
            // Positions 0 and 1 map to the front and back inlet signal modules. Any other position
            // maps to NC.
            switch (position)
            {
                case 0: return SignalSourceModuleID.GC_FrontInlet;
                case 1: return SignalSourceModuleID.GC_BackInlet;
                default: return SignalSourceModuleID.NC;
            }
        }
        
        internal static bool HasSeptumPurge(DeviceTypeID d)
        {
            // Type list only: PCM, PPZEN and INLSPLIT are not included. CreateSignalTree uses it
            // to decide on septum purge branches.
            if (d == DeviceTypeID.INLPP || d == DeviceTypeID.INLCOC
            || d == DeviceTypeID.INLSPLSPRCAP || d == DeviceTypeID.INLSPLSPRFS || d == DeviceTypeID.INLSPLSPRULT
            || d == DeviceTypeID.INLPTV || d == DeviceTypeID.INLVOLATILES
            || d == DeviceTypeID.INLPTV2
            )
                return true;
            return false;
        }

        //***************************************************************************
        public override GTreeNode<SignalSourceInfo> CreateSignalTree()
        {
            var inlet = InletSignalModuleId(Id);
            // On model 68xx, the pressure and flow channel numbers and the heater and sensor
            // channel are offset by 0x1000, and the septum purge branches are omitted. Elsewhere
            // the offset is 0.
            uint channelP0 = (uint)(theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx) ? 0x1000 : 0);

            var branches = new List<GTreeNode<SignalSourceInfo>>();
            // The actual-pressure branch is skipped only for a PPZEN inlet on an EPX GC.
            if (TypeId != DeviceTypeID.INLPPZEN || !m_theGC.IsEPX)
                branches.Add(GasChromatograph.CreatePneumaticsTree(GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.E_Actual), inlet, SignalSourceSubSystemID.E_Actual, channelP0 + 1, m_theGC.IsEPX));
            branches.Add(GasChromatograph.CreatePneumaticsTree(GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.Flow), inlet, SignalSourceSubSystemID.Flow, channelP0 + 2, m_theGC.IsEPX));
            // Septum purge uses the fixed channel 3. Its flow branch also needs the GC's
            // diagnostic-signal support.
            if (channelP0 == 0 && HasSeptumPurge(TypeId))
            {
                branches.Add(GasChromatograph.CreatePneumaticsTree(u18N.SEPTUM_PURGE + u18N.EMDASH + GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.E_Actual),
                    inlet, SignalSourceSubSystemID.E_Actual, 3, m_theGC.IsEPX));
                if (theGC.ThisGC.SupportsSeptumPurgeFlowDiagnosticSignal())
                    branches.Add(GasChromatograph.CreateFlowTree(u18N.SEPTUM_PURGE + u18N.EMDASH + GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.Flow),
                        inlet, 3, m_theGC.IsEPX));
            }

            branches.Add(GasChromatograph.CreateZoneHeaterTree(GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.Heater), inlet, channelP0));

            branches.Add(new GTreeNode<SignalSourceInfo>
            {
                Text = GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.Sensor),
                Item = new SignalSourceInfo
                {
                    P0 = inlet,
                    P1 = SignalSourceSubSystemID.Sensor,
                    P2 = SignalSourceSignalID.Temperature,
                    P3 = channelP0
                }
            });
            // Single-inlet GCs use the generic inlet word instead of the module's display name.
            string moduleName = InstallableLimit == 1
                ? string.Format("{0} ({1})", u18N.INLET, GCLists.DeviceTypeIds.Display(TypeId))
                : string.Format("{0} ({1})", GCLists.SignalModuleIds.Display(inlet), GCLists.DeviceTypeIds.Display(TypeId));
            return new GTreeNode<SignalSourceInfo> { Text = moduleName, Branches = branches };
        }

        //***************************************************************************
        public override void UpdatePneumatics(Pneumatics pfv, int channel)
        {
            // Only pfv's inlet pressure is kept; flow and outlet pressure are ignored. This throws
            // if the method has no pressure ramp.
            this.Method.Setpoints.Pressure.InitialValue = pfv.Pin;
        }
        public virtual void UpdateColumn(bool allColumnModes = false)
        {
            // Nothing happens without a connected column.
            int connectedColumn = GetConnectedColumn(this.ConnectionId(Id));
            if (connectedColumn < 0) // no column is installed
                return;
        
            if (theGC.GCColumns.IsColumnCapillary(connectedColumn))
            {
                // Capillary columns: the column flow setpoint and DeliveredFlow are recalculated
                // from the inlet pressure when the column is not flow-controlled, or in all modes
                // when allColumnModes is set. An invalid result leaves both unchanged.
                if ( (allColumnModes ||  // Refresh F setpoint w/flow also know as PosDisp
                        !Utility.IsFlowControl(theGC.GCColumns.GetColumnMode(connectedColumn)))
                     ) // Refresh P (=>F) setpoint to match that of the GC
                { 
                    Pneumatics pfv = theGC.GCColumns.GetPneumatics(connectedColumn, 0, m_inletControl.Setpoints.Pressure.InitialValue, 'P');
                    if (pfv.Valid)
                        theGC.GCColumns.ColumnMethod[connectedColumn].Setpoints.Flow.InitialValue = DeliveredFlow = pfv.Flow;
                }
            }
            else
            { // !is_Capillary
                // Non-capillary columns get no flow recalculation. Their mode is coerced to a
                // pressure mode, programmed if it was ramped and constant otherwise.
                ColumnMethodSetpoints colSetpts = theGC.GCColumns.ColumnMethod[connectedColumn].Setpoints;
                if (Utility.IsRampedControl(colSetpts.Mode))
                {   // A ramped control mode is used, ramp pressure
                    colSetpts.Mode = ColumnFlowModeEnum.PressureProgramming;
                }
                else
                {   // A constant pressure mode is used, ensure flow is not controlled
                    colSetpts.Mode = ColumnFlowModeEnum.ConstantPressure;
                }
            }
        }
        //***************************************************************************
        public virtual void UpdateColumnFlow(double pressure)
        {
            // On 68xx, septum purge flow depends on inlet pressure, so it is recalculated before
            // the channel 0 column flow update.
            if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
                Method.Setpoints.SeptumPurgeFlow = this.GetSeptumPurgeFlow(pressure);
            UpdateColumnFlow(0, pressure);
        }

        public virtual bool SupportsMultipleInjections()
        {
            // Multiple injections are reported as unsupported only on model 68xx.
            return !theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx);
        }

        public double GetSeptumPurgeFlow(double pInlet)
        {
            // Other models: the septum purge setpoint when septum purge is ON, otherwise 0,
            // regardless of pressure.
            if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx) == false)
            {
                if (Method.Setpoints.SeptumPurgeState != OnOffState.ON)
                    return 0;
                return Method.Setpoints.SeptumPurgeFlow;
            }
            else
            {
                // Code assumes fixed index quantities: N₂(0), He(1), H₂(2), other(3)
                int igases;
                // Any gas other than nitrogen, helium and hydrogen shares the last coefficient
                // slot.
                switch (m_gcInletInfo.Gas)
                {
                    case GasID.Nitrogen:
                        igases = 0;
                        break;
                    case GasID.Helium:
                        igases = 1;
                        break;
                    case GasID.Hydrogen:
                        igases = 2;
                        break;
                    default:
                        igases = 3;
                        break;
                }
                try
                {
                    // A linear model in inlet pressure: offset plus slope times the pressure
                    // converted from microbar to psi, divided by 1000. For example, offset 3000,
                    // slope 20 and a pressure that converts to 10 psi give (3000 + 200)/1000 =
                    // 3.2. Any exception, such as missing arrays, falls back to 2.
                    return (m_fixedConfig.Septum_F0s[igases] +
                            Units.MicroBarToPsi * pInlet *
                             m_fixedConfig.Septum_dFdPs[igases]) / 1000d; // mL/min
                }
                catch (Exception) { }
                return 2;
            }
           
        }
        //***************************************************************************
        public void SetMinimumTotalFlow(SetpointAndActual spact)
        {
            // Only split modes change spact. The current column flow is worked back out of the
            // total flow, and the minimum is the total that column flow would need at the smallest
            // allowed ratio. For example, total 104, septum 3 and ratio 100 give a column flow of
            // 1.0; with a minimum ratio of 5 the minimum total is 3 + 6·1 = 9.
            double minRatio, septumFlow, columnFlow;
            var mode = Method.Setpoints.Operation.Mode;

            if (mode == InletMethodSetpointsOperationMode.SPLIT
                || mode == InletMethodSetpointsOperationMode.SPLIT_PULSE)
            {
                minRatio = MetaMin<InletMethod>().Setpoints.Operation.SplitRatio;
                septumFlow = (Method.Setpoints.SeptumPurgeState == OnOffState.ON) 
                    ? Method.Setpoints.SeptumPurgeFlow : 0;
                columnFlow = (Method.Setpoints.TotalFlow - septumFlow) / (1.0 + Method.Setpoints.Operation.SplitRatio);
                // A total below the septum flow would give a negative column flow. It is clamped
                // to 0, so the minimum becomes just the septum flow.
                if (columnFlow < 0) columnFlow = 0.0;

                spact.SetpointMinimum = septumFlow + (1.0 + minRatio) * columnFlow;
            }
        }

        //***************************************************************************
        public void UpdateFlowValues(FlowCalcChange ChangedParam, Pneumatics pfv, double dSplitFlow)
        {
            // Keeps the method's flows consistent after one setpoint changes, using total = column
            // flow + split or purge flow + septum purge. Invalid pneumatics change nothing.
            // dSplitFlow is an input only for FCCSplitFlow; the other cases compute their own.
            if (!pfv.Valid) return;
            double inletFlow = pfv.Flow;
            double septumFlow = GetSeptumPurgeFlow(pfv.Pin);
            switch (ChangedParam)
            {
                // Example: column flow 1, ratio 50 and septum 3 give a split flow of 50 and a
                // total of 54. Without a connected column, nothing changes.
                case FlowCalcChange.FCCSplitRatio:
                    if (GetConnectedColumn(ConnectionId(0)) != -1)
                    {
                        dSplitFlow = inletFlow * Method.Setpoints.Operation.SplitRatio;
                        Method.Setpoints.TotalFlow = inletFlow + dSplitFlow + septumFlow;
                    }
                    break;
                case FlowCalcChange.FCCSplitFlow:
                    // A zero column flow leaves the ratio as it was. The total is updated only
                    // when a column is connected.
                    if (inletFlow != 0.0)
                        Method.Setpoints.Operation.SplitRatio = dSplitFlow / inletFlow;
                    if (GetConnectedColumn(ConnectionId(0)) != -1)
                    {
                        Method.Setpoints.TotalFlow = inletFlow + dSplitFlow + septumFlow;
                    }
                    break;
                case FlowCalcChange.FCCPurgeFlow:
                    // The total is recomputed from the purge flow whatever the current mode.
                    Method.Setpoints.TotalFlow = inletFlow + Method.Setpoints.Operation.PurgeFlow + septumFlow;
                    break;
                case FlowCalcChange.FCCSeptumPurgeFlow:
                // Septum changes re-add the new septum flow to the split or purge total. Other
                // modes are left alone.
                case FlowCalcChange.FCCSeptumPurgeState:
                    if (Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT
                        || Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT_PULSE)
                    {
                        if (GetConnectedColumn(ConnectionId(0)) != -1)
                        {
                            Method.Setpoints.TotalFlow = inletFlow + inletFlow * Method.Setpoints.Operation.SplitRatio + septumFlow;
                        }
                    }
                    else if (Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS
                        || Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS_PULSE
                        || Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS_TEMP)
                    {
                        Method.Setpoints.TotalFlow = inletFlow + Method.Setpoints.Operation.PurgeFlow + septumFlow;
                    }
                    break;
                case FlowCalcChange.FCCTotalFlow:
                    // Reverse direction: the total is fixed, so the split ratio or purge flow
                    // absorbs the change. For example, total 54, column 1 and septum 3 give split
                    // flow 50 and ratio 50.
                    if (Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT
                        || Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT_PULSE)
                    {
                        if (GetConnectedColumn(ConnectionId(0)) != -1)
                        {
                            dSplitFlow = Method.Setpoints.TotalFlow - inletFlow - septumFlow;
                            Method.Setpoints.Operation.SplitRatio = dSplitFlow / inletFlow;
                        }
                    }
                    else if (Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS
                        || Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS_PULSE
                        || Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS_TEMP)
                    {

                        Method.Setpoints.Operation.PurgeFlow = Method.Setpoints.TotalFlow - septumFlow - inletFlow;
                    }
                    break;
                // A pressure change alters column flow. A PCM total simply follows it, split modes
                // keep their ratio, and splitless modes keep their purge flow.
                case FlowCalcChange.FCCPressure:

                    // No configuration of the PCM will make the TF adjust to changes in inlet P. 
                    //
                    if (m_type == DeviceTypeID.INLPCM)
                        Method.Setpoints.TotalFlow = inletFlow;
                    else if (Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT
                        || Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLIT_PULSE)
                    {
                        if (GetConnectedColumn(ConnectionId(0)) != -1)
                        {
                            dSplitFlow = Method.Setpoints.Operation.SplitRatio * inletFlow;
                            Method.Setpoints.TotalFlow = septumFlow + dSplitFlow + inletFlow;
                        }
                    }
                    else if (Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS
                        || Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS_PULSE
                        || Method.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.SPLITLESS_TEMP)
                    {
                        Method.Setpoints.TotalFlow = Method.Setpoints.Operation.PurgeFlow + septumFlow + inletFlow;
                    }
                    break;
            }

            // Runs after the switch for every change type. Only the front inlet with an MSS
            // present is affected, and the correction is applied to Inlets[0].
            if (theGC != null && this.ConnectionId(0) == PneumaticConnectionEnum.FRONT_INLET
            && theGC.MSS != null)
            {
                // Previous rows have been updated; must now subtract MSS supplement
                theGC.Inlets[0].TotalFlow = theGC.Inlets[0].TotalFlow
                    - theGC.MSS.SupplementFlowToInlet;
            }
        }

        private bool IsValidRequest(string[] idItems)
        {
            // idItems[1] must be "fr" for inlet 0 or "bk" for inlet 1. A short array throws
            // IndexOutOfRangeException, which the driver methods catch.
            switch (idItems[1])
            {
                case "fr": return m_id == 0;
                case "bk": return m_id == 1;
                default: return false;
            }
        }

        //*****************************************************
        public override double GetDriverItem(string[] idItems)
        {
            // Keys are split into [prefix, fr or bk, item, sub-item]. Unknown, mismatched or
            // failing requests return double.MinValue. "column" returns the 1-based column number.
            try
            {
                if (!IsValidRequest(idItems)) return double.MinValue;
                switch (idItems[2])
                {
                    case "column": int col = GetConnectedColumn(ConnectionId(0));
                        return col < 0 ? double.MinValue : 1 + col;
                    case "splitratio":
                        return this.Method.Setpoints.Operation.SplitRatio;
                    case "t":
                        switch (idItems[3])
                        {
                            case "state":
                                // States are returned as 1.0 for ON and 0.0 for anything else.
                                return m_inletControl.Setpoints.Temperature.State == OnOffState.ON ? 1.0 : 0.0;
                            case "setpoint":
                                return m_inletControl.Setpoints.Temperature.InitialValue;
                        }
                        break;
                    case "p":
                        switch (idItems[3])
                        {
                            case "state":
                                return GetState(0) == OnOffState.ON ? 1.0 : 0.0;
                            case "setpoint":
                                return GetPressure(0);
                        }
                        break;
                }
            }
            catch (NullReferenceException) { }
            catch (IndexOutOfRangeException) { }

            return double.MinValue;
        }
        //*****************************************************
        public override string GetDriverItem(string[] idItems, out string itemValue)
        {
            // Returns the same text it places in itemValue, which is empty for unknown items. Only
            // idItems[2] and, for "t", idItems[3] are read. Ramp text exists only for the PTV2
            // temperature.
            itemValue = string.Empty;
            try
            {
                switch (idItems[2])
                {
                    case "gas":
                        itemValue = Gas(0).ToString();
                        break;
                    case "mode":
                        itemValue = Method.Setpoints.Operation.Mode.ToString();
                        break;
                    case "t":
                        if (TypeId == DeviceTypeID.INLPTV2 && idItems[3] == "ramp")
                        {
                            itemValue = Utility.RampToString(this.Method.Setpoints.Temperature);
                        }
                        break;
                }
            }
            catch (NullReferenceException) { }
            catch (IndexOutOfRangeException) { }

            return itemValue;
        }

        public int GetDriverItem(string[] idItems, out int itemValue)
        {
            // Requires exactly three key parts, otherwise int.MinValue. Maps the inlet type to a
            // code: INLPP 0, INLCOC 1, INLSPLSPRCAP 2, INLPTV 3; volatiles and every other type
            // take OptoValveType values.
            itemValue = int.MinValue;
            try
            {
                if (idItems.Length != 3) return itemValue;
                switch (TypeId)
                {
                    case DeviceTypeID.INLPP:
                        itemValue = 0;
                        break;
                    case DeviceTypeID.INLCOC:
                        itemValue = 1;
                        break;
                    case DeviceTypeID.INLSPLSPRCAP:
                        itemValue = 2;
                        break;
                    case DeviceTypeID.INLPTV:
                        itemValue = 3;
                        break;
                    case DeviceTypeID.INLVOLATILES:
                        itemValue = (int)OptoValveType.Volatiles;
                        break;
                    default: itemValue = (int)OptoValveType.None;
                        break;
                }
            }
            catch (Exception) { }
            return itemValue;
        }
        //*****************************************************
        public override bool SetDriverItem(string[] idItems, double value)
        {
            // A nonzero value means ON. A pressure setpoint updates the pressure ramp, then the
            // column flow for channel 0. Invalid keys and exceptions return false. "splitratio"
            // reports true even when ChangeSplitRatio declines the change.
            try
            {
                if (!IsValidRequest(idItems)) return false;
                switch (idItems[2])
                {
                    case "t":
                        // A key with only three parts has no sub-item, so it is rejected.
                        if (idItems.Length == 3) return false;
                        switch (idItems[3])
                        {
                            case "state":
                                m_inletControl.Setpoints.Temperature.State = value == 0 ? OnOffState.OFF : OnOffState.ON;
                                return true;
                            case "setpoint":
                                m_inletControl.Setpoints.Temperature.InitialValue = value;
                                return true;
                        }
                        break;
                    case "p":
                        if (idItems.Length == 3) return false;
                        switch (idItems[3])
                        {
                            case "state":
                                SetState(0, value == 0 ? OnOffState.OFF : OnOffState.ON);
                                return true;
                            case "setpoint":
                                Pneumatics pfv = new Pneumatics();
                                pfv.Pin = value;
                                UpdatePneumatics(pfv, 0);
                                UpdateColumnFlow(0, value);
                                return true;
                        }
                        break;
                    case "splitratio":
                        ChangeSplitRatio(value);
                        return true;
                }
            }
            catch (NullReferenceException) { }
            catch (IndexOutOfRangeException) { }
            return false;
        }
        //*****************************************************
        public bool SetDriverItem(string[] idItems, string value)
        {
            try
            {
                // Only the PTV2 temperature ramp can be set from text. StringToRamp parses value
                // into the method's temperature ramp.
                if (idItems[2] == "t" && TypeId == DeviceTypeID.INLPTV2 && idItems[3] == "ramp")
                {
                    var ramp = this.Method.Setpoints.Temperature; 
                    Utility.StringToRamp(value, ref ramp);
                    return true;
                }
            }
            catch (NullReferenceException) { }
            catch (IndexOutOfRangeException) { }
            return false;
        }
        //*****************************************************
        //*****************************************************
        public override List<Driver.RCResourcePropValue> ReportDriverItemIds()
        {
            // Id 0 uses "fr" and every other id "bk". Mode is listed read-only; temperature,
            // pressure in uBar, both states and split ratio are listed read-write.
            string prefix = "Inlet." + (Id == 0 ? "fr" : "bk") + ".";
            return new List<Driver.RCResourcePropValue>{
            new Driver.RCResourcePropString(prefix + "Mode",",", u18N.MODE, ",", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly),
            new Driver.RCResourcePropDouble(prefix + "T.Setpoint", Double.NaN, u18N.TEMPERATURE, u18N.degC, RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadWrite),
            new Driver.RCResourcePropDouble(prefix + "P.Setpoint", Double.NaN, u18N.PRESSURE, "uBar", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadWrite),
            new Driver.RCResourcePropDouble(prefix + "T.State", Double.NaN, u18N.ON_OFF, ",", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadWrite),
            new Driver.RCResourcePropDouble(prefix + "P.State", Double.NaN, u18N.ON_OFF, ",", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadWrite),
            new Driver.RCResourcePropDouble(prefix + "SplitRatio", Double.NaN, u18N.SPLIT_RATIO, ",", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadWrite)
            };
        }
        //*****************************************************
        private void ChangeSplitRatio(double newRatio)
        {
            // Only capillary columns on the listed split-capable types, in SPLIT or SPLIT_PULSE
            // mode, are changed. Every other case returns without a change.
            int col = GetConnectedColumn(this.ConnectionId(0));
            if (!theGC.GCColumns.IsColumnCapillary(col))
                return;
            switch (this.TypeId)
            {
                case DeviceTypeID.INLSPLSPRCAP:
                case DeviceTypeID.INLSPLSPRFS:
                case DeviceTypeID.INLSPLSPRULT:
                case DeviceTypeID.INLPTV:
                case DeviceTypeID.INLVOLATILES:
                case DeviceTypeID.INLSPLIT:
                case DeviceTypeID.INLPTV2:
                    break;
                default:
                    return;
            }
            switch (Method.Setpoints.Operation.Mode)
            {
                case InletMethodSetpointsOperationMode.SPLIT:
                case InletMethodSetpointsOperationMode.SPLIT_PULSE:
                    // The current column flow is needed whatever the control mode. Without a valid
                    // positive flow nothing changes.
                    Pneumatics pfv = theGC.GCColumns.GetPneumatics(col, 0, 0, '*');
                    double baseF = pfv.Flow; // here mode is not important - flow must be known
                    if (!pfv.Valid || baseF <= 0d) return;

                    double septumFlow = (Method.Setpoints.SeptumPurgeState == OnOffState.ON) ?
                        Method.Setpoints.SeptumPurgeFlow : 0.0;

                    InletMethod methodMin, methodMax;
                    LoadMetadata(out methodMin, out methodMax);
                    // The ratio is capped at the metadata maximum and at the ratio that keeps the
                    // total within its maximum. For example, column flow 1, septum 3, maximum
                    // total 1253 and maximum ratio 7500 give a cap of (1253−3)/1 − 1 = 1249. A
                    // request of 2000 becomes 1249, and the total becomes 1·1250 + 3 = 1253.
                    newRatio = Math.Min(Math.Min(newRatio, methodMax.Setpoints.Operation.SplitRatio),
                                        (methodMax.Setpoints.TotalFlow - septumFlow) / baseF - 1.0);

                    // A ratio still below the minimum after the caps leaves both setpoints
                    // unchanged rather than being raised.
                    if (newRatio < methodMin.Setpoints.Operation.SplitRatio) return;

                    // Only proceed if value is not out of (method-based) range
                    double newTotalFlow = baseF * (1.0 + newRatio) + septumFlow;
                    Method.Setpoints.TotalFlow = newTotalFlow;
                    Method.Setpoints.Operation.SplitRatio = newRatio;
                    break;
            }
        }

        public static bool IsIntuvoCryoValveEquivalent(CryoTypeID method, CryoTypeID GC)
        {
            // Identical types match, and CRYOLIQCO2VALVE and CRYOVALVE1 match each other in either
            // order. CheckConsistency applies this only on 9000 GCs.
            if (method == GC)
                return true;
            if (method == CryoTypeID.CRYOLIQCO2VALVE && GC == CryoTypeID.CRYOVALVE1)
                return true;
            if (method == CryoTypeID.CRYOVALVE1 && GC == CryoTypeID.CRYOLIQCO2VALVE)
                return true;
            return false;
        }
        //***************************************************************************
        public static int CheckConsistency(Identity identity, GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV,
            GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV, StringBuilder report, GCContextualMethod context)
        {
            // Compares the method's inlet configuration with the GC's at positions 0 and 1, so
            // both must have at least two inlet entries. Mismatches the method cannot change add
            // GasChromatograph.CantChange and others add 1. Gas-related ones add nothing when
            // IgnoreConfigDiffs includes Gases. A position's text reaches report only if it
            // counted an issue, so uncounted mismatch lines are dropped.
            int numIssues = 0;
            bool bIgnoreGases = (GasChromatograph.IgnoreConfigDiffs & GasChromatograph.EUseMethod.Gases) != 0;
            GasChromatograph gasChromatograph = null;
            for (int i = 0; i < 2; ++i)
            {
                StringBuilder r = new StringBuilder();
                int numLocalIssues = 0;
                if (methConfigF.Inlet[i].ConfiguredForGC != gcConfigF.Inlet[i].ConfiguredForGC)
                {
                    tsGC.TraceEvent(TraceEventType.Information, (int)EventIDs.Inlet, "...CheckInletConsistency, Inlet ConfiguredForGC not consistent");
                    string mc = (methConfigF.Inlet[i].ConfiguredForGC) ? u18N.YES : u18N.NO;
                    string gc = (gcConfigF.Inlet[i].ConfiguredForGC) ? u18N.YES : u18N.NO;
                    r.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                                        u18N.PRESENT, mc, gc, null));
                    numLocalIssues += GasChromatograph.CantChange;
                }
                // The remaining checks apply only when both sides have the inlet configured.
                if (methConfigF.Inlet[i].ConfiguredForGC && gcConfigF.Inlet[i].ConfiguredForGC)
                { // both methConfig.Inlet.ConfifuredForGC
                    if (!AreInletTypesCompatible(methConfigF.Inlet[i].TypeID, gcConfigF.Inlet[i].TypeID))
                    {
                        tsGC.TraceEvent(TraceEventType.Information, (int)EventIDs.Inlet, "...CheckInletConsistency, Inlet TypeID not consistent");
                        r.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                                            u18N.TYPE,
                                                            GCLists.DeviceTypeIds.Display(methConfigF.Inlet[i].TypeID),
                                                            GCLists.DeviceTypeIds.Display(gcConfigF.Inlet[i].TypeID),
                                                            null));
                        numLocalIssues += GasChromatograph.CantChange;
                    }
                    else if (GasChromatograph.IsModuleEPX(gcConfigF.Inlet[i]) && !GasChromatograph.IsModuleEPX(methConfigF.Inlet[i]))
                    { // EPX not allow pre-EPX methods
                        // EPX GC with a pre-EPX method: a GasChromatograph is built from context
                        // once and reused for the second position. PPZEN must then use constant
                        // flow. INLSPLIT must be in SPLIT or SPLITLESS mode and use constant
                        // pressure.
                        if (gasChromatograph == null)
                            gasChromatograph = new GasChromatograph(context);
                        var inl = gasChromatograph.InletAt(i);
                        var mode = ColumnFlowModeEnum.Unused;
                        gasChromatograph.GCColumns.GetRamp(inl.GetConnectedColumn(inl.ConnectionId(0)), ref mode);
                        bool errd = false;
                        switch (inl.TypeId)
                        {
                            case DeviceTypeID.INLPPZEN:
                                errd = mode != ColumnFlowModeEnum.ConstantFlow;
                                break;
                            case DeviceTypeID.INLSPLIT:
                                if (inl.Method.Setpoints.Operation.Mode != InletMethodSetpointsOperationMode.SPLIT
                                    && inl.Method.Setpoints.Operation.Mode != InletMethodSetpointsOperationMode.SPLITLESS)
                                {
                                    numLocalIssues += GasChromatograph.CantChange;
                                    r.AppendFormat(u18N.EPXUnsupportedInletModeFmt, inl.FormatInletMode(), GCLists.DeviceTypeIds.Display(inl.TypeId)).AppendLine();
                                }
                                errd = mode != ColumnFlowModeEnum.ConstantPressure;
                                break;
                        }
                        if (errd)
                        {
                            numLocalIssues += GasChromatograph.CantChange;
                            r.AppendFormat(u18N.EPXUnsupportedFlowModeFmt, GCLists.ColumnFlowModes.Display(mode), GCLists.DeviceTypeIds.Display(inl.TypeId)).AppendLine();
                        }
                    }
                    if (methConfigV.Inlet[i].Gas != gcConfigV.Inlet[i].Gas)
                    {
                        tsGC.TraceEvent(TraceEventType.Information, (int)EventIDs.Inlet, "...CheckInletConsistency, Inlet Gas Type not consistent");
                        r.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                                            u18N.GAS + " " + u18N.TYPE,
                                                            GCLists.GasIds.Display(methConfigV.Inlet[i].Gas),
                                                            GCLists.GasIds.Display(gcConfigV.Inlet[i].Gas),
                                                            null));
                        if (!bIgnoreGases) ++numLocalIssues;
                    }
                    // An unspecified sampler becomes -1 cast to the enum, so it differs from every
                    // defined value. A mismatch counts only when one side is ZSPLIT.
                    var methSampler = (InletSamplerEnum)(methConfigV.Inlet[i].SamplerSpecified ? (int)methConfigV.Inlet[i].Sampler : -1);
                    var gcSampler = (InletSamplerEnum)(gcConfigV.Inlet[i].SamplerSpecified ? (int)gcConfigV.Inlet[i].Sampler : -1);
                    if (methSampler != gcSampler)
                    {
                        if (methSampler == InletSamplerEnum.ZSPLIT || gcSampler == InletSamplerEnum.ZSPLIT)
                        {
                            if (!bIgnoreGases) ++numLocalIssues;
                            r.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                                                u18N.INLET_SAMPLER,
                                                                GCLists.InletSamplerTypes.Display(methSampler),
                                                                GCLists.InletSamplerTypes.Display(gcSampler),
                                                                null));
                        }
                    }
                    // Unspecified helium conservation is read as UNKNOWN and then treated as OFF,
                    // so unspecified against OFF is not a mismatch.
                    var mHeCons = methConfigV.Inlet[i].HeConsControlledSpecified ? methConfigV.Inlet[i].HeConsControlled : OnOffState.UNKNOWN;
                    var gHeCons = gcConfigV.Inlet[i].HeConsControlledSpecified ? gcConfigV.Inlet[i].HeConsControlled : OnOffState.UNKNOWN;
                    if (mHeCons == OnOffState.UNKNOWN) mHeCons = OnOffState.OFF; // separate the exhaust from NA to display
                    if (gHeCons == OnOffState.UNKNOWN) gHeCons = OnOffState.OFF;
                    if (mHeCons != gHeCons)
                    {
                        if (!bIgnoreGases) ++numLocalIssues;
                        r.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                                            u18N.HELIUM_CONSERVATION_CONTROLLED,
                                                            mHeCons,
                                                            gHeCons,
                                                            null));
                    }
                    // A cryo presence mismatch cannot be changed. With cryo on both sides, a type
                    // mismatch counts 1, except on 9000 GCs where equivalent valve types pass.
                    if (methConfigF.Inlet[i].CryoPresent != gcConfigF.Inlet[i].CryoPresent)
                    {
                        tsGC.TraceEvent(TraceEventType.Information, (int)EventIDs.Inlet, "...CheckInletConsistency, Inlet CryoPresent not consistent");
                        r.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                                            u18N.CRYO + " " + u18N.CR_Present,
                                                            methConfigF.Inlet[i].CryoPresent ? u18N.YES : u18N.NO,
                                                            gcConfigF.Inlet[i].CryoPresent ? u18N.YES : u18N.NO,
                                                            null));
                        numLocalIssues += GasChromatograph.CantChange;
                    }
                    else if (methConfigF.Inlet[i].CryoPresent && gcConfigF.Inlet[i].CryoPresent
                            && methConfigV.Inlet[i].CryoType != gcConfigV.Inlet[i].CryoType)
                    {
                        if (!identity.Is9000() || !IsIntuvoCryoValveEquivalent(methConfigV.Inlet[i].CryoType, gcConfigV.Inlet[i].CryoType))
                        {
                            tsGC.TraceEvent(TraceEventType.Information, (int)EventIDs.Inlet, "...CheckInletConsistency, Inlet Cryo Type not consistent");
                            r.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                                                u18N.CR_CryoType,
                                                                GCLists.CryoTypeIds.Display(methConfigV.Inlet[i].CryoType),
                                                                GCLists.CryoTypeIds.Display(gcConfigV.Inlet[i].CryoType),
                                                                null));
                            ++numLocalIssues;
                        }
                    }
                    // Capped is shown inverted, as whether the split vent is plumbed.
                    if (gcConfigF.Inlet[i].Capped != methConfigF.Inlet[i].Capped)
                    {
                        tsGC.TraceEvent(TraceEventType.Information, (int)EventIDs.Inlet, "...CheckInletConsistency, Inlet Split Vent not consistent");
                        r.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                                            u18N.SPLIT_VENT_PLUMBED,
                                                            methConfigF.Inlet[i].Capped ? u18N.NO : u18N.YES,
                                                            gcConfigF.Inlet[i].Capped ? u18N.NO : u18N.YES,
                                                            null));
                        numLocalIssues += GasChromatograph.CantChange;
                    }

                }
                if (numLocalIssues > 0)
                {
                    // The header uses the 1-based position, for example "Inlet 2".
                    r.Insert(0, u18N.INLET + " " + (1 + i) + Environment.NewLine);
                    report.AppendLine(r.ToString());
                }
                numIssues += numLocalIssues;
            }
            return numIssues;
        }

        //***************************************************************************
        //***************************************************************************
        private static bool AreInletTypesCompatible(DeviceTypeID InletIdA, DeviceTypeID InletIdB)
        {
            if ((InletIdA == DeviceTypeID.INLSPLSPRCAP && InletIdB == DeviceTypeID.INLSPLSPRFS)
                || (InletIdA == DeviceTypeID.INLSPLSPRFS && InletIdB == DeviceTypeID.INLSPLSPRCAP))
            {
                return true; // SSCAP and SSFS are interchangeable
            }

            // Apart from the CAP and FS pair, types must match exactly, so INLSPLSPRULT is
            // compatible only with itself.
            if (InletIdA != InletIdB) return false;
            return true;
        }
        //***************************************************************************
        //***************************************************************************
        public static bool Resolve(InletMethod resolvedInlet, GC_ConfigurationFixedInlet resolvedConfigF, GC_InletInfo resolvedConfigV,
                InletMethod loadedInlet,
                GC_ConfigurationFixedInlet loadedConfigF, GC_InletInfo loadedConfigV,
                GasChromatograph theGC, int inletPos)
        {
            // Merges a loaded inlet method into the resolved one for this GC. It returns false and
            // changes nothing unless both sides are configured and have setpoints. Type-specific
            // resolution runs first. Then the carrier gas is copied from the loaded configuration,
            // total flow is rebuilt from this inlet's columns, and pressure, cryo temperature and
            // post-run flow are clipped. Each clipping step has its own catch, so one failure does
            // not skip the rest.
            DeviceTypeID resolvedID = resolvedConfigF.TypeID;

            if (loadedConfigF.ConfiguredForGC && loadedInlet.Setpoints != null && resolvedConfigF.ConfiguredForGC && resolvedInlet.Setpoints != null)
            {
                // Dispatch goes by the resolved type. Types not listed get only the generic steps
                // that follow.
                switch (resolvedID)
                {
                    case DeviceTypeID.INLPTV2: case DeviceTypeID.INLPTV2RT:
                        PTV2Inlet.ResolveInlet(resolvedInlet, resolvedConfigF, resolvedConfigV, loadedInlet, loadedConfigF, loadedConfigV, theGC.ThisGC);
                        break;
                    case DeviceTypeID.INLPTV:
                        PTVInlet.ResolveInlet(resolvedInlet, resolvedConfigF, loadedInlet, loadedConfigF, theGC.ThisGC);
                        break;
                    case DeviceTypeID.INLPCM:
                        PCMInlet.ResolveInlet(resolvedInlet, resolvedConfigF, loadedInlet, loadedConfigF, theGC.ThisGC);
                        break;
                    case DeviceTypeID.INLSPLSPRCAP: case DeviceTypeID.INLSPLSPRFS: case DeviceTypeID.INLSPLSPRULT:
                        SplitSplitlessInlet.ResolveInlet(resolvedInlet, resolvedConfigF, resolvedConfigV, loadedInlet, loadedConfigF, loadedConfigV,
                            theGC.ThisGC);
                        break;
                    case DeviceTypeID.INLSPLIT:
                        SplitSplitlessZenInlet.ResolveInlet(resolvedInlet, resolvedConfigF, loadedInlet,
                                                        loadedConfigF, theGC.ThisGC);
                        break;
                    case DeviceTypeID.INLVOLATILES:
                        VolatilesInlet.ResolveInlet(resolvedInlet, resolvedConfigF, loadedInlet, loadedConfigF, theGC.ThisGC);
                        break;
                    case DeviceTypeID.INLCOC:
                        CoolOnColumnInlet.ResolveInlet(resolvedInlet, resolvedConfigF, loadedInlet,
                            loadedConfigF, theGC.ThisGC);
                        break;
                    case DeviceTypeID.INLPP:
                        PurgedPackedInlet.ResolveInlet(resolvedInlet, resolvedConfigF,
                                    loadedInlet, loadedConfigF, theGC.ThisGC);
                        break;
                    case DeviceTypeID.INLPPZEN:
                        PurgedPackedZenInlet.ResolveInlet(resolvedInlet, resolvedConfigF, loadedInlet, loadedConfigF, theGC.ThisGC);
                        break;

                    default:
                        break;
                }
                // When IsTitan is true, the resolved inlet always determines readiness.
                if (theGC.ThisGC.IsTitan())
                {
                    resolvedInlet.DeterminesReadiness = true;
                }

                resolvedConfigV.Gas = loadedConfigV.Gas;

                // need Columns first
                var inlet = theGC.InletAt(inletPos);
                try
                {
                    List<double> cols = new List<double>();
                    // Collects the flow setpoints of every column whose inlet connection matches.
                    for (int c = 0; c < theGC.ThisGC.MaxColumns; ++c)
                    { // get all columns on this inlet
                        if (theGC.GCColumns.ColumnConfiguration[c].InletConnection == inlet.ConnectionId(inletPos))
                        {
                            cols.Add(theGC.GCColumns.ColumnMethod[c].Setpoints.Flow.InitialValue);
                        }
                    }
                    if (cols.Count > 0)
                    {
                        // Pressure control: splitless and full-vaporization modes total septum
                        // plus the sum of column flows. Split modes add the ratio times the
                        // smallest column flow; for example, columns 1.0 and 2.0, septum 3 and
                        // ratio 20 give 3 + 3 + 20 = 26. Other modes keep their total.
                        if (resolvedInlet.Setpoints.ControlMode == PneumaticControlMode.PRESSURE)
                        {
                            switch (resolvedInlet.Setpoints.Operation.Mode)
                            {
                                case InletMethodSetpointsOperationMode.SPLITLESS_PULSE:
                                case InletMethodSetpointsOperationMode.SPLITLESS_TEMP:
                                case InletMethodSetpointsOperationMode.SPLIT_FULL_VAPORIZATION:
                                case InletMethodSetpointsOperationMode.SPLITLESS:
                                case InletMethodSetpointsOperationMode.SPLITLESS_FULL_VAPORIZATION:
                                    resolvedInlet.Setpoints.TotalFlow = resolvedInlet.Setpoints.SeptumPurgeFlow + cols.Sum();
                                    break;
                                case InletMethodSetpointsOperationMode.SPLIT:
                                case InletMethodSetpointsOperationMode.SPLIT_PULSE:
                                    resolvedInlet.Setpoints.TotalFlow = resolvedInlet.Setpoints.SeptumPurgeFlow + cols.Sum()
                                                 + resolvedInlet.Setpoints.Operation.SplitRatio * cols.Min();
                                    break;
                            }
                        }
                        else if (resolvedInlet.Setpoints.ControlMode == PneumaticControlMode.FLOW)
                        {
                            // Flow control: septum plus column flows, with no split term.
                            resolvedInlet.Setpoints.TotalFlow = resolvedInlet.Setpoints.SeptumPurgeFlow + cols.Sum();
                        }
                    }
                }
                catch { }
                // Clip inlet pressure
                try
                {
                    // Clips the pressure into the inlet's metadata range.
                    double max = inlet.MetaMax<InletMethod>().Setpoints.Pressure.InitialValue;
                    double min = inlet.MetaMin<InletMethod>().Setpoints.Pressure.InitialValue;
                    if (resolvedInlet.Setpoints.Pressure.InitialValue > max)
                        resolvedInlet.Setpoints.Pressure.InitialValue = max;
                    else if (resolvedInlet.Setpoints.Pressure.InitialValue < min)
                        resolvedInlet.Setpoints.Pressure.InitialValue = min;
                }
                catch { }
                // Clip cryo temperature (Cryo-blast only)
                try
                {
                    // The cryo use temperature is clipped only when cryo hardware is present.
                    if (resolvedConfigF.CryoPresent)
                    {
                        double max = inlet.MetaMax<InletMethod>().Setpoints.Cryo.UseTemp;
                        double min = inlet.MetaMin<InletMethod>().Setpoints.Cryo.UseTemp;
                        if (resolvedInlet.Setpoints.Cryo.UseTemp > max)
                            resolvedInlet.Setpoints.Cryo.UseTemp = max;
                        else if (resolvedInlet.Setpoints.Cryo.UseTemp < min)
                            resolvedInlet.Setpoints.Cryo.UseTemp = min;
                    }
                }
                catch { }
                // Clip post run to within septum purge and max flow
                try
                {
                    // Post-run total flow is kept between the septum purge flow and the metadata
                    // maximum. This applies only to PTV2, PTV2RT and PTV, and only when the GC
                    // supports that setpoint.
                    if (resolvedID == DeviceTypeID.INLPTV2 || resolvedID == DeviceTypeID.INLPTV2RT)
                    {
                        if (theGC.ThisGC.SupportsMMIPostRunTotalFlow())
                        {
                            double max = inlet.MetaMax<InletMethod>().Setpoints.PostRun.TotalFlow;
                            double min = resolvedInlet.Setpoints.SeptumPurgeFlow;
                            if (resolvedInlet.Setpoints.PostRun.TotalFlow > max)
                                resolvedInlet.Setpoints.PostRun.TotalFlow = max;
                            else if (resolvedInlet.Setpoints.PostRun.TotalFlow < min)
                                resolvedInlet.Setpoints.PostRun.TotalFlow = min;
                        }
                    }
                    else if (resolvedID == DeviceTypeID.INLPTV)
                    {
                        if (theGC.ThisGC.SupportsPTVPostRunTotalFlow())
                        {
                            double max = inlet.MetaMax<InletMethod>().Setpoints.PostRun.TotalFlow;
                            double min = resolvedInlet.Setpoints.SeptumPurgeFlow;
                            if (resolvedInlet.Setpoints.PostRun.TotalFlow > max)
                                resolvedInlet.Setpoints.PostRun.TotalFlow = max;
                            else if (resolvedInlet.Setpoints.PostRun.TotalFlow < min)
                                resolvedInlet.Setpoints.PostRun.TotalFlow = min;
                        }
                    }
                }
                catch { }
            }
            else return false;
            return true;
        }
        //***************************************************************************
        public static void ResolveLiner(GCContextualMethod resolvedObj,
            GCContextualMethod loadedObj, GasChromatograph theGC, int resolvedPos, int loadedPos, bool automaticResolution = false)
        {
            var resolvedType = resolvedObj.configuration.GCConfiguration.Fixed.Inlet[resolvedPos].TypeID;
            // Acts only for volatiles inlets.
            if (resolvedType != DeviceTypeID.INLVOLATILES)
                return;

            // not loaded with automatic - reload on plumbing change
            var gcLiner = theGC.InletAt(resolvedPos)?.Liner;
            // Copies the loaded liner unless automatic resolution is on and the GC already has a
            // liner with a positive Id and a part number.
            if (!automaticResolution || gcLiner == null || gcLiner.Id <= 0 || string.IsNullOrEmpty(gcLiner.PartNumber))
            {
                var loadedLiner = loadedObj.configuration.Liners?[loadedPos]?.LinerInfo;
                if (loadedLiner != null)
                {
                    // Creates a two-entry liner array and the slot if they are missing, then
                    // copies volume, part number, manufacturer and description into a new
                    // LinerInfo.
                    if (resolvedObj.configuration.Liners == null)
                        resolvedObj.configuration.Liners = new LinerBarcodeData[2];
                    if (resolvedObj.configuration.Liners[resolvedPos] == null)
                        resolvedObj.configuration.Liners[resolvedPos] = new LinerBarcodeData();
                    resolvedObj.configuration.Liners[resolvedPos].LinerInfo = new LinerInfo();
                    resolvedObj.configuration.Liners[resolvedPos].Position = resolvedPos;
                    var resolvedLiner = resolvedObj.configuration.Liners[resolvedPos].LinerInfo;
                    resolvedLiner.Volume = loadedLiner.Volume;
                    resolvedLiner.PartNumber = loadedLiner.PartNumber;
                    resolvedLiner.Manufacturer = loadedLiner.Manufacturer;
                    resolvedLiner.Description = loadedLiner.Description;
                }
                else if (resolvedObj.configuration.Liners != null)
                {
                    // With no loaded liner, any resolved liner info at this position is cleared.
                    if (resolvedObj.configuration.Liners[resolvedPos]?.LinerInfo != null)
                        resolvedObj.configuration.Liners[resolvedPos].LinerInfo = null;
                }
            }
        }

        //*****************************************************
        //*****************************************************
        public override void GetActuals(int channel, StatusEx status, out double p, out double f)
        {
            // The base values remain if the status lacks inlet data. The reported flow is
            // FlowActual minus SP_Actual from this inlet's EPC status.
            base.GetActuals(channel, status, out p, out f);
            try
            {
                int i = this.Id;
                p = status.status.Inlet[i].EPC.PressureActual;
                f = status.status.Inlet[i].EPC.FlowActual - status.status.Inlet[i].EPC.SP_Actual;
            }
            catch (NullReferenceException)
            {
            }
        }

        //*****************************************************
        //*****************************************************
        public override string FormatStatus(int channel, StatusEx status)
        {
            try
            {
                // Temperature setpoint and actual come first. On 9000 GCs a guard line with the
                // first trap's setpoint and actual follows, skipped if that data is missing. The
                // base status comes last, and a missing method or status returns an empty string.
                var sb = new StringBuilder(GCComponent.FormatTemperatures(Method.Setpoints.Temperature.InitialValue,
                    status.status.Inlet[Id].Thermal.Actual));
                if (theGC.ThisGC.Is9000())
                {
                    try
                    {
                        sb.AppendLine().Append(u18N.GUARD + ": ").AppendLine(GCComponent.FormatTemperatures(
                            theGC.AQM.TrapMethod[0].Zone.InitialValue, status.status.Trap[0].Zone.Actual));
                    }
                    catch (NullReferenceException) { }
                }
                sb.AppendLine().Append(base.FormatStatus(channel, status));
                return sb.ToString();
            }
            catch (NullReferenceException)
            {
            }
            return String.Empty;
        }
        //*****************************************************
        //*****************************************************
        public static bool IsInletAnySSL(GCInlet inlet)
        {
            bool rslt = false;
            try
            {
                // True for the three split/splitless types and INLSPLIT. A null inlet throws
                // inside the try, is traced, and yields false.
                switch (inlet.TypeId)
                {
                    case DeviceTypeID.INLSPLSPRCAP:
                    case DeviceTypeID.INLSPLSPRFS:
                    case DeviceTypeID.INLSPLSPRULT:
                    case DeviceTypeID.INLSPLIT:
                        rslt = true;
                        break;
                }
            }
            catch (Exception x)
            {
                tsGC.TraceEvent(TraceEventType.Information, (int)EventIDs.Inlet, string.Format("IsInletAnySSL: Exception {0})", x.Message));
            }
            return rslt;
        }

        protected InletMethod MakeInletMethod()
        {
            // Creates setpoints with cryo, gas saver, operation and post-run objects. Pressure and
            // temperature ramps stay null until GetDefaultMetadata assigns ramp limiters.
            return new InletMethod()
            {
                Setpoints = new InletMethodSetpoints()
                {
                    Cryo = new CryoControl(),
                    GasSaver = new InletGasSaverControl(),
                    Operation = new InletMethodSetpointsOperation(),
                    PostRun = new InletMethodSetpointsPostRun()
                }
            };
        }

        //*****************************************************
        //*****************************************************
        public override ValueRange FlowRange(int channel)
        {
            // Total flow range taken from the min and max metadata methods, which must already be
            // loaded.
            return new ValueRange(((InletMethod)m_mins).Setpoints.TotalFlow, ((InletMethod)m_maxs).Setpoints.TotalFlow);
        }
        //***************************************************************************
        public override double MaximumPressure(int channel) { return MetaMax<InletMethod>().Setpoints.Pressure.InitialValue; }
        //***************************************************************************
        public override double MaximumPressureChange(int channel) { return MetaMax<InletMethod>().Setpoints.Pressure.Ramp[0].Rate; }

        protected override void GetConfigMetadata()
        {
            InletMethod a;
            // Takes this inlet's minimum and maximum methods from the configuration metadata and
            // applies table flow limits. It then makes the ramp limits and transfer-line limits
            // consistent.
            m_mins = a = theGC.ContextualMethod.configuration.Metadata.Minimum.GC.Inlet[Id];
            InletMethod b;
            m_maxs = b = theGC.ContextualMethod.configuration.Metadata.Maximum.GC.Inlet[Id];
            ApplyVariableLimits(a, b);
            // Fix up the Min and Max methods to be locally consistent
            var m = Metadata();
            var isEqual = a.Setpoints.Pressure.PostRunValue == b.Setpoints.Pressure.PostRunValue;
            FixMetaRamp(a.Setpoints.Pressure, m.PressureRamps.Minimum, isEqual);
            FixMetaRamp(b.Setpoints.Pressure, m.PressureRamps.Maximum, isEqual);
            if (m.TemperatureRamps != null)
            {
                isEqual = a.Setpoints.Temperature.PostRunValue == b.Setpoints.Temperature.PostRunValue;
                FixMetaRamp(a.Setpoints.Temperature, m.TemperatureRamps.Minimum, isEqual);
                FixMetaRamp(b.Setpoints.Temperature, m.TemperatureRamps.Maximum, isEqual);
            }
            // Transfer-line temperature limits fall back to the shared metadata range when the
            // configuration does not specify them.
            if (!a.Setpoints.TransferLineTemperatureSpecified)
            {
                a.Setpoints.TransferLineTemperature = WSMetadata.Extensions.Inlet.TDXferLine.Minimum;
            }
            if (!b.Setpoints.TransferLineTemperatureSpecified)
            {
                b.Setpoints.TransferLineTemperature = WSMetadata.Extensions.Inlet.TDXferLine.Maximum;
            }

        }
        protected virtual void ApplyVariableLimits(InletMethod mins, InletMethod maxs)
        {
            // Only rows for flow channel 2 whose gas matches the inlet's gas apply. Each sets one
            // maximum for gas saver, total, purge, vent and post-run total flow. Later matching
            // rows overwrite earlier ones, minimums are untouched, and no table means no change.
            if (m_fixedConfig.FlowLimitsTable == null) return;
            foreach (FlowTableRow item in m_fixedConfig.FlowLimitsTable)
            {
                if (item.Channel == 2 // Flow 
                && m_gcInletInfo.Gas == item.Gas)
                {
                    var gasSvrSps = maxs.Setpoints.GasSaver;
                    var postRunSps = maxs.Setpoints.PostRun;
                    var purgeFlowSps = maxs.Setpoints.Operation;
                    var sptmPurgeSps = maxs.Setpoints;
                    var ventFlowSps = maxs.Setpoints.Operation;

                    double flowLimit = item.MaxFlow;
                    gasSvrSps.Flow = sptmPurgeSps.TotalFlow = flowLimit;
                    purgeFlowSps.PurgeFlow = flowLimit;
                    ventFlowSps.VentFlow = flowLimit;
                    if (postRunSps != null)
                    {
                        postRunSps.TotalFlow = item.MaxFlow;
                    }
                }
            }
        }
        protected override void GetDefaultMetadata()
        {
            // Builds the minimum and maximum methods from built-in metadata, starting from empty
            // methods made by MakeInletMethod.
            var m = Metadata();
            var a = MakeInletMethod();
            var b = MakeInletMethod();
            m_mins = a;
            m_maxs = b;

            ValueRange flowRange = DefaultFlowRange(0);
            double tempMin = m.Temperatures.Minimum;
            // With cryo, the minimum inlet temperature depends on the cryo type: CRYOLIQCO2,
            // CRYOVALVE1, or the air bound for all others.
            if (HasCryo)
            {
                a.Setpoints.Cryo.UseTemp = WSMetadata.Extensions.Inlet.Cryo.Used.Minimum;
                b.Setpoints.Cryo.UseTemp = WSMetadata.Extensions.Inlet.Cryo.Used.Maximum;
                a.Setpoints.Cryo.Timeout = WSMetadata.Extensions.Inlet.Cryo.Timeout.Minimum;
                b.Setpoints.Cryo.Timeout = WSMetadata.Extensions.Inlet.Cryo.Timeout.Maximum;
                switch (Configuration.CryoType)
                {
                    case CryoTypeID.CRYOLIQCO2: tempMin = m.Temperatures.MinimumCO2Cryo; break;
                    case CryoTypeID.CRYOVALVE1: tempMin = m.Temperatures.MinimumN2Cryo; break;
                    default: tempMin = CRYO_AIR_TEMPERATURE_RANGE_MIN; break;
                }
            }

            a.Setpoints.GasSaver.Flow = WSMetadata.Extensions.Inlet.GasSaverFlow.Minimum;
            b.Setpoints.GasSaver.Flow = flowRange.Maximum;
            a.Setpoints.SeptumPurgeFlow = m.SeptumPurgeFlow.Minimum;
            b.Setpoints.SeptumPurgeFlow = m.SeptumPurgeFlow.Maximum;
            // Minimum total flow and minimum post-run total flow both equal the minimum septum
            // purge flow.
            a.Setpoints.TotalFlow = a.Setpoints.SeptumPurgeFlow;
            b.Setpoints.TotalFlow = flowRange.Maximum;
            a.Setpoints.PostRun.TotalFlow = a.Setpoints.SeptumPurgeFlow;
            b.Setpoints.PostRun.TotalFlow = flowRange.Maximum;
            if (m.SplitRatio != null)
            {
                a.Setpoints.Operation.SplitRatio = m.SplitRatio.Minimum;
                b.Setpoints.Operation.SplitRatio = m.SplitRatio.Maximum;
            }
            a.Setpoints.Operation.PurgeFlow = flowRange.Minimum;
            b.Setpoints.Operation.PurgeFlow = flowRange.Maximum;
            a.Setpoints.Operation.VentFlow = flowRange.Minimum;
            b.Setpoints.Operation.VentFlow = flowRange.Maximum;

            // Applied after the default flows, so table maxima replace flowRange.Maximum. It runs
            // before the pressures, which it does not touch.
            ApplyVariableLimits(a, b);

            a.Setpoints.Operation.PulsePressure = m.Pressures.Minimum;
            b.Setpoints.Operation.PulsePressure = m.Pressures.Maximum;
            a.Setpoints.Operation.VentPressure = m.Pressures.Minimum;
            b.Setpoints.Operation.VentPressure = m.Pressures.Maximum;
            double inletMaxPressure = m.Pressures.Maximum;
            // On 68xx with IQ settings, the maximum inlet pressure comes from a per-position key
            // (back for Id 1, front otherwise), defaulting to the metadata maximum.
            if (m_theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx) && m_theGC.ContextualMethod.configuration.IqConfigSettings != null)
            {
                string key = Id == 1 ? IQ.InlBkMaxP : IQ.InlFrMaxP;
                inletMaxPressure = m_theGC.ContextualMethod.configuration.IqConfigSettings.GetValue(key, inletMaxPressure);
            }
            // Pressure ramps use a minimum rate of 0 and the metadata maximum rate. Temperature
            // ramps use rate 0 when no temperature ramp metadata exists.
            a.Setpoints.Pressure = GasChromatograph.MakeRampLimiter(m.Pressures.Minimum, 0.0);
            b.Setpoints.Pressure = GasChromatograph.MakeRampLimiter(inletMaxPressure, m.PressureRamps.Maximum);

            a.Setpoints.Temperature = GasChromatograph.MakeRampLimiter(tempMin, null == m.TemperatureRamps ? 0.0 : m.TemperatureRamps.Minimum);
            b.Setpoints.Temperature = GasChromatograph.MakeRampLimiter(m.Temperatures.Maximum, null == m.TemperatureRamps ? 0.0 : m.TemperatureRamps.Maximum);
            a.Setpoints.Temperature2 = GasChromatograph.MakeRampLimiter(m.Temperatures.Minimum, 0.0);
            b.Setpoints.Temperature2 = GasChromatograph.MakeRampLimiter(m.Temperatures.Maximum, 0.0);
            a.Setpoints.TransferLineTemperatureSpecified = true;
            a.Setpoints.TransferLineTemperature = WSMetadata.Extensions.Inlet.TDXferLine.Minimum;
            b.Setpoints.TransferLineTemperatureSpecified = true;
            b.Setpoints.TransferLineTemperature = WSMetadata.Extensions.Inlet.TDXferLine.Maximum;
        }
        //***************************************************************************
        public bool PreRunFlowTesting
        {
            get {
				// True only when a method with a pre-run flow test exists and that test is ON. A
				// null at any level gives false.
				return m_inletControl?.Setpoints?.PreRunFlowTest != null &&
						m_inletControl?.Setpoints?.PreRunFlowTest.PreRunFlowTestOnOff == OnOffState.ON; }
        }
        /// <summary>
        /// A transfer-line zone exists only for a ZSPLIT sampler. Id 0 maps to the front zone and
        /// any other id to the back.
        /// </summary>
        public ThermalZoneID TDXferLineZone => HasTDXferLine ? (Id == 0 ? ThermalZoneID.INLXFRF : ThermalZoneID.INLXFRB) : ThermalZoneID.Not_Installed;
        public override bool HasTDXferLine => Configuration.SamplerSpecified && Configuration.Sampler == InletSamplerEnum.ZSPLIT;

        /// <summary>
        /// Created with SourceLevels.Off, so its events are filtered out unless the level is
        /// raised, for example through application configuration.
        /// </summary>
        public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);

        /// <summary>
        /// Names the setpoint that just changed, which selects the recalculation in
        /// UpdateFlowValues.
        /// </summary>
        public enum FlowCalcChange
        {
            FCCSplitFlow,
            FCCSplitRatio,
            FCCPurgeFlow,
            FCCSeptumPurgeFlow,
            FCCSeptumPurgeState,
            FCCTotalFlow,
            FCCPressure,
        }

        /// <summary>
        /// Equilibration time that AddTemperatureSection uses when the method does not specify one.
        /// </summary>
        public static readonly double TEQdefault = 0.5; // [min]
        public static readonly double TDXferLineDefault = 150;
    } // end class GCInlet
} // end namespace Agilent.Analytical.GC7890.GCModel
