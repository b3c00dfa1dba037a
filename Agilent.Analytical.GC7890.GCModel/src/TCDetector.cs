using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using static Agilent.Analytical.GC7890.Utility;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>GC Model Detector TCDetector Class.
    /// </summary>
    public class TCDetector : GCDetector
    {
        private const double MAX_H2_MAKEUP_FLOW = 18;

        /// <summary>TCDetector Constructor.
        /// </summary>
        /// <param name="id">Zero based index of the TCDetector</param>
        /// <param name="fixedConfig">hard configuration</param>
        /// <param name="variableConfig">soft configuration</param>
        /// <param name="gcIsEPX">Whether or not this GC is an EPX.</param>
        public TCDetector(int id, GC_ConfigurationFixedDetector fixedConfig, VariableConfigurationDetector variableConfig, bool gcIsEPX)
            : base(id, fixedConfig, variableConfig, gcIsEPX)
        { }

        /// <summary>Control for Editing.
        /// </summary>
        public override string EditorControl
        {
            get { return "Agilent.Analytical.GC7890.GCModel.TCDMethodControl"; }
        }

        /// <summary>Export to provide via ws to create an equation sequence.
        /// </summary>
        /// <param name="config">configuration.</param>
        public override void ExportToContract(GC_Configuration config)
        {
            base.ExportToContract(config);
        }

        /// <summary>Export to provide via ws to create an equation sequence.
        /// </summary>
        /// <param name="method">The outgoing method. This method came from SetSeqMethods.</param>
        public override void ExportToContract(Method method)
        {
            base.ExportToContract(method);
        }

        /// <summary>Import from configuration
        /// </summary>
        /// <param name="config">configuration</param>
        public override void ImportFromContract(GC_Configuration config)
        {
            base.ImportFromContract(config);
        }

        /// <summary>Import from Method
        /// </summary>
        /// <param name="method">method file</param>
        public override void ImportFromContract(Method method)
        {
            base.ImportFromContract(method);
        }

        /// <summary>Converts module to string
        /// </summary>
        /// <returns>Module as string</returns>
        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>Detector has fuel (inapplicable).
        /// </summary>
        public override bool HasFuel
        {
            get { return false; }
        }

        /// <summary>Report More Detector Parameters.
        /// </summary>
        /// <returns>ParameterType Array</returns>
        public override ParameterType[] MoreDetectorParamsX()
        {
            List<ParameterType> l = new List<ParameterType>();
            // An EPX GC reports only polarity. Reference flow, makeup, carrier correction and
            // filament rows are skipped.
            if (!IsEPX)
            {
                l.Add(ParameterType.ParameterOnOff("REF_FLOW", m_method.Setpoints.Utility, m_method.Setpoints.UtilityFlow, Agilent.Analytical.UIShared.UnitsTypes.Flow));
                l.AddRange(ReportMakeupFlowX());
                GasChromatograph.ListAccumulate(l, ReportCarrierFlowCorrection());
                l.Add(ParameterType.ParameterOnOff("FILAMENT", m_method.Setpoints.Electronics));
            }
            // Polarity has no setpoint of its own. It is On only when the detector state is
            // On_Negative and Off for every other state.
            l.Add(ParameterType.ParameterOnOff("NEG_POLARITY", (m_method.Setpoints.State == DetectorMethodSetpointsState.On_Negative) ? OnOffState.ON : OnOffState.OFF));
            return l.ToArray();
        }

        /// <summary>Compare More Detector Parameters.
        /// </summary>
        /// <param name="o">the GCDetector to compare parameters to</param>
        /// <returns>IEnumerable of AuditTrailEntryType</returns>
        public override IEnumerable<AuditTrailEntryType> CompareMoreDetectorParams(GCDetector o)
        {
            List<AuditTrailEntryType> l = new List<AuditTrailEntryType>();
            // A detector of another type yields an empty list, not a comparison.
            if (o is TCDetector)
            {
                TCDetector other = o as TCDetector;
                GasChromatograph.ListAccumulate(l, AuditTrailEntryType.CompareOnOffSetpoints(NameX() + " " + u18N.REF_FLOW, m_method.Setpoints.Utility, m_method.Setpoints.UtilityFlow,
                    other.m_method.Setpoints.Utility, other.m_method.Setpoints.UtilityFlow, UIShared.UnitsTypes.Flow));
                l.AddRange(CompareMakeupFlow(o));
                l.AddRange(CompareCarrierFlowCorrection(o));
                // Polarity is derived from State on both sides the same way as in the report, so a
                // change between On and On_Negative is logged as a polarity change.
                GasChromatograph.ListAccumulate(l, AuditTrailEntryType.CompareOnOffSetpoints(NameX() + " " + u18N.NEG_POLARITY,
                    (m_method.Setpoints.State == DetectorMethodSetpointsState.On_Negative) ? OnOffState.ON : OnOffState.OFF,
                    (other.m_method.Setpoints.State == DetectorMethodSetpointsState.On_Negative) ? OnOffState.ON : OnOffState.OFF));
                GasChromatograph.ListAccumulate(l, AuditTrailEntryType.CompareOnOffSetpoints(NameX() + " " + u18N.FILAMENT, m_method.Setpoints.Electronics, other.m_method.Setpoints.Electronics));
            }
            return l;
        }

        /// <summary>Default for MaxMakeupFlow
        /// </summary>
        protected override double DefaultMaxMakeupFlow
        {
            get
            {
                // Hydrogen makeup gets its own maximum from the extension metadata. A missing soft
                // configuration falls back to the base default.
                if (m_variableConfig != null && m_variableConfig.MakeupGas == GasID.Hydrogen)
                    return WSMetadata.Extensions.TCD.H2MakeupFlowMaximum;

                return base.DefaultMaxMakeupFlow;
            }
        }
        /// <summary>Adds detector gas trees to valve tree.
        /// </summary>
        /// <param name="tree">signal source tree</param>
        protected override void AddDetectorGases(List<GTreeNode<SignalSourceInfo>> tree)
        {
            // The TCD gas tree lists the Aux2 and Back flows for this detector's signal module.
            SignalSourceModuleID id = DetectorSignalModuleId(Id);
            AddGasTree(tree, id, GCLists.DetectorFlows.UTILITY);
            AddGasTree(tree, id, GCLists.DetectorFlows.MAKEUP);
        }

        /// <summary>Gets the default device metadata for device grading.
        /// </summary>
        protected override void GetDefaultMetadata()
        {
            ExtractDefaultMetadata(WSMetadata.Supplier.Current.Detector.TCD);

            DetectorMethodSetpoints mins = (DetectorMethodSetpoints)m_mins;
            DetectorMethodSetpoints maxs = (DetectorMethodSetpoints)m_maxs;

            // Set after the TCD metadata is extracted, so the gas-dependent maximum replaces the
            // metadata value.
            maxs.MakeupFlow = DefaultMaxMakeupFlow; // from metadata.
            if (theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_78xx) == true)
            {
                // The SS7K caps the temperature at 375 before the model limits are applied, so the
                // custom 68xx limits can still override it.
                if (theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_7820) == true)
                    maxs.Temperature = 375.0;
                Get68xxDetectorLimits(mins, maxs);
            }
            else
                maxs.MakeupFlow = DefaultMaxMakeupFlow;
        }
    }
}
