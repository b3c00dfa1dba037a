using System;
using System.Collections.Generic;

using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.UIShared;
#if !UIWPF
#endif

namespace Agilent.Analytical.GC7890.GCModel
{
    public class NPDetector : GCDetector
    {
        public NPDetector(int id, GC_ConfigurationFixedDetector fixedConfig, VariableConfigurationDetector variableConfig, bool gcIsEPX)
            : base(id, fixedConfig, variableConfig, gcIsEPX)
        {
        }

        public override string EditorControl
        {
            get { return "Agilent.Analytical.GC7890.GCModel.NPDMethodControl"; }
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

            bool isFw1_9To1_16 = theGC.IsFwAtLeastRev(1, 9);

            m_variableConfig.AutoAdjustSpecified = isFw1_9To1_16;

            m_variableConfig.BlosBeadSpecified = isFw1_9To1_16;

            m_variableConfig.DryBeadSpecified = isFw1_9To1_16;

            m_variableConfig.MaxBeadVoltageSpecified = isFw1_9To1_16;
        }

        public override string ToString()
        {
            return base.ToString() + string.Format("\n\tBeadVoltage: {0}\n\tAdjustOffset: {1}",
                        m_variableConfig.BeadVoltage, m_variableConfig.LitOffset)
                        + (m_variableConfig.MaxBeadVoltageSpecified
                            ? string.Format("\n\tMaxBeadVoltage: {0}", m_variableConfig.MaxBeadVoltage) : string.Empty)
                        + (m_variableConfig.BlosBeadSpecified
                            ? string.Format("\n\tBlosBead: {0}", m_variableConfig.BlosBead) : string.Empty)
                        + (m_variableConfig.DryBeadSpecified
                            ? string.Format("\n\tDryBead: {0}", m_variableConfig.DryBead) : string.Empty)
                        + (m_variableConfig.AutoAdjustSpecified
                            ? string.Format("\n\tAutoAdjust: {0}", m_variableConfig.AutoAdjust) : string.Empty);
        }

        public override IEnumerable<AuditTrailEntryType> CompareMoreDetectorParams(GCDetector o)
        {
            List<AuditTrailEntryType> atel = new List<AuditTrailEntryType>();

            if (o is NPDetector)
            {
                atel.AddRange(base.CompareMoreDetectorParams(o));

                NPDetector a = o as NPDetector;
                GasChromatograph.ListAccumulate(atel, AuditTrailEntryType.CompareOnOffSetpoints(NameX() + " " + Agilent.Analytical.GC7890.u18N.BEAD,
                    this.m_method.Setpoints.Flame, a.m_method.Setpoints.Flame));
                atel.AddRange(CompareNPDSoftConfigParameters(a));
            }

            return atel;
        }

        public override ParameterType[] MoreDetectorParamsX()
        {
            List<ParameterType> lpt = new List<ParameterType>();
            lpt.AddRange(base.MoreDetectorParamsX());

            lpt.Add(ParameterType.ParameterOnOff("BEAD", this.m_method.Setpoints.Flame, -1, Agilent.Analytical.UIShared.UnitsTypes.None));
            lpt.AddRange(NPDSoftConfigParametersX());

            return lpt.ToArray();
        }

        private ParameterType[] NPDSoftConfigParametersX()
        {
            List<ParameterType> lpt = new List<ParameterType>();
            if (m_variableConfig != null && !theGC.ThisGC.IsNexus() && !theGC.ThisGC.IsNexusA() && !theGC.ThisGC.IsNexusE())
            {
                if (m_variableConfig.MaxBeadVoltageSpecified)
                {
                    Agilent.Analytical.UIShared.QPInfo qpi = new Agilent.Analytical.UIShared.QPInfo();
                    qpi.SetupField(UnitsTypes.Percentage);
                    qpi.DisplayMultiplier = 1E-03;
                    qpi.DisplayUnits = u18N.VOLTS;

                    lpt.Add(new ParameterType("MAXIMUM_BEAD_VOLTAGE", u18N.VOLTS, qpi.FormatDisplay(m_variableConfig.MaxBeadVoltage, false), null));
                }
                if (m_variableConfig.BlosBeadSpecified)
                {
                    lpt.Add(new ParameterType("BLOS_BEAD", null, m_variableConfig.BlosBead ? u18N.YES : u18N.NO, null));
                }
                if (m_variableConfig.DryBeadSpecified)
                {
                    lpt.Add(new ParameterType("DRY_BEAD", null, m_variableConfig.DryBead ? u18N.YES : u18N.NO, null));
                }
                if (m_variableConfig.AutoAdjustSpecified)
                {
                    lpt.Add(new ParameterType("AUTO_ADJUST_BEAD", null, m_variableConfig.AutoAdjust ? u18N.YES : u18N.NO, null));
                }
            }

            return lpt.ToArray();
        }

        private IEnumerable<AuditTrailEntryType> CompareNPDSoftConfigParameters(NPDetector a)
        {
            List<AuditTrailEntryType> auditEntries = new List<AuditTrailEntryType>();

            if (m_variableConfig != null)
            {
                var qpi = new Agilent.Analytical.UIShared.QPInfo();
                qpi.SetupField(UnitsTypes.Percentage);
                qpi.DisplayMultiplier = 1E-03;
                qpi.DisplayUnits = u18N.VOLTS;

                if (!theGC.ThisGC.IsNexus() && !theGC.ThisGC.IsNexusA() && !theGC.ThisGC.IsNexusE())
                {
                    GasChromatograph.ListAccumulate(auditEntries, AuditTrailEntryType.CompareStringSetpoints(NameX() + " " + u18N.MAXIMUM_BEAD_VOLTAGE,
                        qpi.FormatDisplay(this.m_variableConfig.MaxBeadVoltage, true), qpi.FormatDisplay(a.m_variableConfig.MaxBeadVoltage, true), StringComparison.CurrentCulture));
                    GasChromatograph.ListAccumulate(auditEntries, AuditTrailEntryType.CompareBoolSetpoints(NameX() + " " + u18N.BLOS_BEAD,
                        this.m_variableConfig.BlosBead, a.m_variableConfig.BlosBead));
                    GasChromatograph.ListAccumulate(auditEntries, AuditTrailEntryType.CompareBoolSetpoints(NameX() + " " + u18N.DRY_BEAD,
                        this.m_variableConfig.DryBead, a.m_variableConfig.DryBead));
                    GasChromatograph.ListAccumulate(auditEntries, AuditTrailEntryType.CompareBoolSetpoints(NameX() + " " + u18N.AUTO_ADJUST_BEAD,
                        this.m_variableConfig.AutoAdjust, a.m_variableConfig.AutoAdjust));
                }
            }

            return auditEntries;
        }

        public override SectionType GCConfigurationParametersX()
        {
            SectionType st = base.GCConfigurationParametersX();
            if (st != null)
            {
                List<Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType> lpt = new List<Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType>();
                if (st.Parameter != null)
                    lpt.AddRange(st.Parameter);
                st.Parameter = lpt.ToArray();
            }
            return st;
        }

        protected override void GetDefaultMetadata()
        {
            ExtractDefaultMetadata(WSMetadata.Supplier.Current.Detector.NPD);

            if (theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_6890) == true)
                Get68xxDetectorLimits(m_mins as DetectorMethodSetpoints, m_maxs as DetectorMethodSetpoints);
            else
            {
                ((DetectorMethodSetpoints)m_maxs).UtilityFlow = Utility.GetConfigSetting<double>("NPDAirMax", ((DetectorMethodSetpoints)m_maxs).UtilityFlow);
            }

        }


    }
}
