/*
 * Holds a selector's method setpoints and configuration for the GC model, and moves them to and
 * from contract objects, report sections and audit-trail entries.
 * ImportFromContract(GC_Configuration) stores the fixed and variable configuration that
 * FixedConfig, VariableConfig and GCConfigurationParametersX read later, so that import must run
 * before any of them. The Method overloads of ImportFromContract and ExportToContract pass
 * SelectorMethod between the method contract and this component, but only when theGC.ThisGC
 * reports selector support. GetAuditTrail compares two Selector instances by building each one's
 * report section with ReportParametersX and comparing the two sections. The static
 * CheckConsistency and Resolve work only on the contract objects passed to them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Design;
using System.Text;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class Selector : GCComponent
    {
        /// <summary>
        /// Null until ImportFromContract(GC_Configuration) runs, so FixedConfig and
        /// GCConfigurationParametersX throw a NullReferenceException if they are called earlier.
        /// </summary>
        private GC_ConfigurationFixed m_fixedConfig;
        private VariableConfiguration m_variableConfig;
        private SelectorMethod m_selectorMethod;

        public Selector(int id) : base(id, string.Empty) { }

        /// <summary>
        /// Set on import from a method contract, and read when exporting, reporting and building
        /// the audit trail. A null value means there are no setpoints, and ReportParametersX then
        /// returns null.
        /// </summary>
        public SelectorMethod SelectorMethod
        {
            get { return m_selectorMethod; }
            set { m_selectorMethod = value; }
        }

        public SelectorFixedConfiguration FixedConfig
        {
            get { return m_fixedConfig.Selector; }
        }

        public SelectorVariableConfiguration VariableConfig
        {
            get { return m_variableConfig.Selector; }
        }


        //--------------------------------------------------------------------------------------
        public override void ImportFromContract(GC_Configuration config)
        {
            m_fixedConfig = config.Fixed;
            m_variableConfig = config.Variable;
        }

        public override void ImportFromContract(Method method)
        {
            // A null method, a method without a GC part, or an instrument without a selector
            // leaves the current SelectorMethod unchanged.
            if (method == null || method.GC == null || !(theGC.ThisGC.SupportsSelector()))
                return;
            //
            {
                // A method whose Selector is null does not clear SelectorMethod, so a value from
                // an earlier import stays in place.
                if (method.GC.Selector != null)
                    SelectorMethod = method.GC.Selector;
            }
        }

        //--------------------------------------------------------------------------------------
        public override void ExportToContract(GC_Configuration config)
        {
            if ((config != null) && (config.Variable != null))
            {
                if (theGC.ThisGC.SupportsSelector())
                {
                }
            }
        }

        public override void ExportToContract(Method method)
        {
            if (method == null || method.GC == null || !(theGC.ThisGC.SupportsSelector()))
                return;

            try
            {
                {
                    // The contract's selector is filled only when it is empty, so a selector
                    // already in the method is never overwritten by this component's value.
                    if (method.GC.Selector == null)
                        method.GC.Selector = SelectorMethod;
                }
            }
            catch (System.Exception ex)
            {
                // tsGC is created with SourceLevels.Off, so this error is written only if that
                // source's level is raised, for example through application configuration.
                tsGC.TraceEvent(TraceEventType.Error, 1, "Selector ExportToContract Exception: {{{0}}}", ex.Message);
            }
        }

        //--------------------------------------------------------------------------------------
        public override string EditorControl { get { return "Agilent.Analytical.GC7890.GCModel.SelectorEditor"; } }
        public override string ToString() { return base.ToString(); }
        //--------------------------------------------------------------------------------------

        public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);

        //--------------------------------------------------------------------------------------
        public static int CheckConsistency(Identity identity,
            GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV,
            GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV,
            StringBuilder report)
        {
            // Returns 0 when the method and the GC both have a selector or both lack one. It
            // returns GasChromatograph.CantChange when only one side has a selector, and then adds
            // a titled block to report.
            int result = 0;
            //
            StringBuilder sb = new StringBuilder();
            //
            if ((methConfigF.Selector == null) && (gcConfigF.Selector == null))
                return result;
            //
            if ((methConfigF.Selector == null) && (gcConfigF.Selector != null))
            {
                // The method has no selector but the GC does. The format arguments put the
                // method's answer (NO) before the GC's answer (YES). The next branch uses the
                // opposite order.
                result = GasChromatograph.CantChange;
                report.AppendLine(u18N.SELECTOR);
                report.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PRESENT, u18N.NO, u18N.YES, null));
                report.AppendLine();
                return result;
            }
            //
            if ((gcConfigF.Selector == null) && (methConfigF.Selector != null))
            {
                report.AppendLine(u18N.SELECTOR);
                report.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PRESENT, u18N.YES, u18N.NO, null));
                report.AppendLine();
                return GasChromatograph.CantChange;
            }
            //
            if (result > 0)
            {
                sb.Insert(0, u18N.SELECTOR + Environment.NewLine);
                report.AppendLine(sb.ToString());
            }
            return result;
        }

        //--------------------------------------------------------------------------------------
        public static void Resolve(MethodGC resolvedMethod, GC_ConfigurationFixed resolvedConfigF,
            MethodGC loadedMethod, GC_ConfigurationFixed loadedConfigF, Identity thisGC, Identity otherGC)
        {
            // Both identities must support a selector, or resolvedMethod is left as it is. When
            // both do, the eight setpoints are copied from loadedMethod, and both Selector objects
            // must be non-null.
            if (thisGC.SupportsSelector() && otherGC.SupportsSelector())
            {
                resolvedMethod.Selector.DeterminesReadiness = loadedMethod.Selector.DeterminesReadiness;
                resolvedMethod.Selector.LoadOnOff = loadedMethod.Selector.LoadOnOff;
                resolvedMethod.Selector.LoadTime = loadedMethod.Selector.LoadTime;
                resolvedMethod.Selector.EquilibriumOnOff = loadedMethod.Selector.EquilibriumOnOff;
                resolvedMethod.Selector.EquilibriumTime = loadedMethod.Selector.EquilibriumTime;
                resolvedMethod.Selector.PurgeOnOff = loadedMethod.Selector.PurgeOnOff;
                resolvedMethod.Selector.PurgeTime = loadedMethod.Selector.PurgeTime;
                resolvedMethod.Selector.PurgeAt = loadedMethod.Selector.PurgeAt;
            }
        }

        //--------------------------------------------------------------------------------------

        /// <param name="softConfigOnly">For use when printing GC soft config</param>
        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            List<AuditTrailEntryType> auditTrail = new List<AuditTrailEntryType>();
            // The selector contributes no entries to soft-configuration printouts, and none on an
            // instrument without a selector.
            if (!(theGC.ThisGC.SupportsSelector()))
                return auditTrail;
            //
            if (softConfigOnly)
                return auditTrail;
            //
            try
            {
                // If other is not a Selector, other2 is null and the next line throws. The catch
                // then logs the error and returns the list, which is still empty.
                Selector other2 = other as Selector;

                if ((SelectorMethod == null) && (other2.SelectorMethod == null))
                {
                    return auditTrail;
                }

                // other is treated as the newer state. When this instance has no setpoints and
                // other has some, the entry is Added. In the reverse case it is Deleted.
                if (SelectorMethod == null)
                {
                    auditTrail.Add(new AuditTrailEntryType(OperationEnum.Added, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, u18N.SELECTOR_Setpoints, null)));
                    return auditTrail;
                }
                else if (other2.SelectorMethod == null)
                {
                    auditTrail.Add(new AuditTrailEntryType(OperationEnum.Deleted, string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, u18N.SELECTOR_Setpoints, null)));
                    return auditTrail;
                }

                // Both sides have setpoints, so the two report sections are compared parameter by
                // parameter. The comparison relies on ReportParametersX building its parameters in
                // a fixed order.
                Reporting.SectionType thisSectionType = ReportParametersX();
                Reporting.SectionType theOtherSectionType = other2.ReportParametersX();
                auditTrail.AddRange(AuditTrailEntryType.CompareSectionTypes(thisSectionType, theOtherSectionType));
            }
            catch (System.Exception ex)
            {
                tsGC.TraceEvent(TraceEventType.Error, 1, "Selector GetAuditTrail Exception: {{{0}}}", ex.Message);
            }
            return auditTrail;
        }

        //--------------------------------------------------------------------------------------

        public override Reporting.SectionType ReportParametersX()
        {
            // Returns null when there is no selector or no setpoints. GetAuditTrail checks for
            // setpoints itself before it calls this method.
            if (!(theGC.ThisGC.SupportsSelector()))
                return null;
            if (SelectorMethod == null) // nothing to report
                return null;
            //
            Reporting.SectionType paramsRow = new Reporting.SectionType("SELECTOR");
            List<Reporting.ParameterType> parameters = new List<Reporting.ParameterType>();
            //
            GasChromatograph.ListAccumulate<Reporting.ParameterType>(parameters, ReportDeterminesReadinessX(m_selectorMethod.DeterminesReadiness));
            string parmName = "Load_Time";
            parameters.Add(Reporting.ParameterType.ParameterOnOff(parmName, m_selectorMethod.LoadOnOff, m_selectorMethod.LoadTime, UnitsTypes.Time));
            //
            parmName = "Equilibrium_Time";
            parameters.Add(Reporting.ParameterType.ParameterOnOff(parmName, m_selectorMethod.EquilibriumOnOff, m_selectorMethod.EquilibriumTime, UnitsTypes.Time));
            //
            parmName = "Purge_Time";
            // When purge is ON, one entry holds both the purge time and the PurgeAt time, joined
            // by the AFTER label. When purge is OFF, only the on/off state and the purge time are
            // reported.
            if (m_selectorMethod.PurgeOnOff == OnOffState.ON)
                parameters.Add(Reporting.ParameterType.ParameterOnOff_Sep_P2("Purge_Time", m_selectorMethod.PurgeOnOff, m_selectorMethod.PurgeTime, UnitsTypes.Time, u18N.AFTER, m_selectorMethod.PurgeAt, UnitsTypes.Time));
            else
                parameters.Add(Reporting.ParameterType.ParameterOnOff(parmName, m_selectorMethod.PurgeOnOff, m_selectorMethod.PurgeTime, UnitsTypes.Time));

            // Controlled by the "CDSisBronco" configuration setting, which defaults to false. The
            // value comes from the contextual method's supplement, not from SelectorMethod.
            if (Utility.GetConfigSetting<bool>("CDSisBronco", false))
            {
                parmName = "SELECTOR_AsValve";
                var val = m_theGC.ContextualMethod.supplement.useSampleSelectorAsValve ? OnOffState.ON : OnOffState.OFF;
                parameters.Add(Reporting.ParameterType.ParameterOnOff(parmName, val, -1, UnitsTypes.None));
            }

            paramsRow.Parameter = parameters.ToArray();
            return paramsRow;
        }

        //--------------------------------------------------------------------------------------

        public override Reporting.SectionType GCConfigurationParametersX()
        {
            Reporting.SectionType paramsRow = null;
            // Reads m_fixedConfig directly, so it needs a prior configuration import. It returns
            // null when no selector is configured for this GC.
            if (m_fixedConfig.Selector.ConfiguredForGC)
            {
                paramsRow = new Reporting.SectionType();
                paramsRow.ID = "SELECTOR";
                paramsRow.Name = u18N.SELECTOR;
                List<Reporting.ParameterType> parameters = new List<Reporting.ParameterType>();
                // Utility.NotAvailable is applied to both the serial number and the firmware
                // version before they are reported.
                parameters.Add(new Reporting.ParameterType("SERIAL_NUMBER", Utility.NotAvailable(FixedConfig.SerialNumber), false));
                parameters.Add(new Reporting.ParameterType("CR_FirmwareRev", Utility.NotAvailable(FixedConfig.FWVersion), false));
                paramsRow.Parameter = parameters.ToArray();
            }
            return paramsRow;
        }
    }
}
