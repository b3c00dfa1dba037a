/*
 * Describes a detector type that defers its contract import, export and text form to GCDetector
 * and adds its own behaviour on top. It adds one electrometer on/off setpoint to both audit-trail
 * comparisons and parameter reports, and contributes no detector gases. Signal-only status can
 * come from a flag on the first fixed-configuration signal, and that status also changes the
 * reported type name. Temperature limits come from AIB metadata, with a separate step for
 * 6850-model instruments.
 */
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class AIBDetector:GCDetector
    {
        public AIBDetector(int id, GC_ConfigurationFixedDetector fixedConfig, VariableConfigurationDetector variableConfig, bool gcIsEPX) :
            base(id, fixedConfig, variableConfig, gcIsEPX)
        {
        }
        public override string EditorControl
        {
            get { return "Agilent.Analytical.GC7890.GCModel.AIBMethodControl"; }
        }

        public override void ExportToContract(GC_Configuration config)
        {
            base.ExportToContract(config);
        }
        public override void ExportToContract(Method method)
        {
            base.ExportToContract(method);
        }
        public override void ImportFromContract(GC_Configuration config)
        {
            base.ImportFromContract(config);
        }
        public override void ImportFromContract(Method method)
        {
            base.ImportFromContract(method);
        }
        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Returns an empty list when the other detector is not an AIBDetector; otherwise the entry
        /// label is NameX() followed by the electrometer text.
        /// </summary>
        public override IEnumerable<AuditTrailEntryType> CompareMoreDetectorParams(GCDetector o)
        {
            List<AuditTrailEntryType> result = new List<AuditTrailEntryType>();
            if (o is AIBDetector)
            {
                AIBDetector aib = o as AIBDetector;
                GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareOnOffSetpoints(NameX() + " " + u18N.ELECTROMETER, m_method.Setpoints.Electronics, aib.m_method.Setpoints.Electronics));
            }
            return result;
        }

        public override ParameterType[] MoreDetectorParamsX()
        {
            // Without a signal the result is null rather than an empty array.
            if (!HasSignal)
                return null;
            return new ParameterType[]
            {
                ParameterType.ParameterOnOff("ELECTROMETER", m_method.Setpoints.Electronics, -1d, UnitsTypes.None, null)
            };
        }

        /// <summary>
        /// Leaves the tree unchanged, so no gas nodes are added for this detector.
        /// </summary>
        protected override void AddDetectorGases(List<GTreeNode<SignalSourceInfo>> tree)
        {
        }

        public override void ReportGasTypes(List<ParameterType> values)
        {
        }
        public override bool IsSignalOnly
        {
            get
            {
                // Only Signal[0] is checked, and only when TypeFlagsSpecified is set; because the
                // setter just forwards to the base, the getter can still return true after false
                // is assigned.
                if (FixedConfiguration.Signal[0].TypeFlagsSpecified && (FixedConfiguration.Signal[0].TypeFlags & 4u) != 0)
                    return true;
                return base.IsSignalOnly;
            }
            set
            {
                base.IsSignalOnly = value;
            }
        }
        protected override void GetDefaultMetadata()
        {
            DetectorMethodSetpoints min = new DetectorMethodSetpoints()
            {
                Temperature = WSMetadata.Extensions.AIB.Temperatures.Minimum,
            };
            DetectorMethodSetpoints max = new DetectorMethodSetpoints()
            {
                Temperature = WSMetadata.Extensions.AIB.Temperatures.Maximum,
            };
            // If theGC or ThisGC is null, the comparison is not true, so the AIB metadata limits
            // are stored unchanged.
            if (theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_6850) == true)
                Get68xxDetectorTemperatureLimits(min, max);
            m_mins = min;
            m_maxs = max;
        }
        public override string DetectorTypeName 
        { 
            get 
            { 
                // Uses the same IsSignalOnly result, so the configuration flag can switch the
                // name.
                if (IsSignalOnly)
                    return u18N.SignalOnlyFPD;
                return base.DetectorTypeName;
            } 
        }
    }
}
