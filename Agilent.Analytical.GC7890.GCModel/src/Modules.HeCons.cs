/*
 * Keeps the helium conservation module's fixed configuration, variable gas configuration and
 * method valve states, and copies them to and from the web-service contract objects through the
 * import and export overrides. The static CheckConsistency and Resolve compare or copy the
 * module's settings between a loaded method and a GC without touching an instance. GetAuditTrail
 * and ReportParametersX turn the imported state into audit entries and a report section, and both
 * label the switching valve through FormatHeConsValveString. SetOtherModulesGasType pushes a
 * chosen switching gas, or a switch-off, to each device that reports itself as helium-conservation
 * controlled. The fields start null, so the import methods must run before the export, audit and
 * report members produce anything useful.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// Helium conservation module class 
    /// </summary>
    public class HeConsModule : GCComponent
    {
        /// <summary>
        /// Helium Conservation Module Constructor
        /// </summary>
        /// <param name="id">HeCons Module Id (Zero)</param>
        public HeConsModule(int id) : base(id, string.Empty)
        {
        }
        /// <summary>
        /// Valve states from the method contract. This stays null until ImportFromContract(Method)
        /// or the HeConsModMethod setter assigns it, and ReportParametersX returns no section while
        /// it is null.
        /// </summary>
        private WS7890.Client.HeConsModuleMethod m_HeConsMod;
        /// <summary>
        /// Holds the whole fixed configuration taken from config.Fixed, not only this module's
        /// part, and is written back whole on export.
        /// </summary>
        private GC_ConfigurationFixed m_fixedConfig;
        /// <summary>
        /// Replaced on import only when the contract carries a helium conservation variable
        /// section, so an import without one keeps the earlier value.
        /// </summary>
        private HeConsVariableConfiguration m_HeConsVarConfig;

        /// <summary>
        /// HeCons module's fixed configuration information.
        /// </summary>
        public GC_ConfigurationFixed FixedConfiguration { get { return m_fixedConfig; } }

        /// <summary>
        /// HeCons module's variable configuration information.
        /// </summary>
        public HeConsVariableConfiguration VarConfiguration { get { return m_HeConsVarConfig; } set { m_HeConsVarConfig = value; } }

        /// <summary>
        /// HeCons module's method information
        /// </summary>
        public HeConsModuleMethod HeConsModMethod
        {
            get { return m_HeConsMod; }
            set { m_HeConsMod = value; }
        }

        /// <summary>
        /// Export for configuration
        /// </summary>
        /// <param name="config"></param>
        public override void ExportToContract(GC_Configuration config)
        {
            // Skips the export for a null config or a GC that reports no helium conservation
            // support.
            if ((config == null) || ((theGC != null) && (theGC.ThisGC != null) && !theGC.ThisGC.SupportsHeliumConservationModule()))
            {
                return;
            }

            try
            {
                // Overwrites config.Fixed with the stored fixed configuration, which is null if no
                // configuration import has run.
                config.Fixed = m_fixedConfig;

                // config.HeliumConservationModule variable portion
                if (theGC.ThisGC.SupportsHeConsModuleVariableConfig())
                {
                    // Creates the variable section when it is absent so the two gas types can be
                    // written into it. The gas types are copied one property at a time, and only
                    // when a variable configuration has been imported.
                    if (config.Variable.HeliumConservationModule == null)
                    {
                        config.Variable.HeliumConservationModule = new HeConsVariableConfiguration();
                    }

                    if (m_HeConsVarConfig != null)
                    {
                        config.Variable.HeliumConservationModule.MainGasType = m_HeConsVarConfig.MainGasType;
                        config.Variable.HeliumConservationModule.SwitchingGasType = m_HeConsVarConfig.SwitchingGasType;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the export is traced and swallowed, so the caller keeps
                // whatever part of config was already filled in.
                tsGC.TraceEvent(TraceEventType.Error, 1, "He Cons Module ExportToContract (Config) Exception: {{{0}}}", ex.Message);
            }

            return;
        }

        /// <summary>
        /// Export for method
        /// </summary>
        /// <param name="method"></param>
        public override void ExportToContract(Method method)
        {
            // Nothing is exported for a null method, a method without a GC section, or a GC
            // without helium conservation support.
            if ((method == null) || (method.GC == null) || !theGC.ThisGC.SupportsHeliumConservationModule())
            {
                return;
            }

            try
            {
                if (method.GC.HeliumConservationModule == null)
                {
                    // A fresh section is created so the valves have somewhere to go. If
                    // HeConsModMethod is null, this empty section is left in the method.
                    method.GC.HeliumConservationModule = new HeConsModuleMethod();
                }

                if (HeConsModMethod != null)
                {
                    method.GC.HeliumConservationModule.HeliumValve = HeConsModMethod.HeliumValve;
                    method.GC.HeliumConservationModule.NitrogenValve = HeConsModMethod.NitrogenValve;
                }
            }
            catch (Exception ex)
            {
                tsGC.TraceEvent(TraceEventType.Error, 1, "He Cons Module ExportToContract (Method) Exception: {{{0}}}", ex.Message);
            }

            return;
        }

        /// <summary>
        /// Import from Configuration
        /// </summary>
        /// <param name="config"></param>
        public override void ImportFromContract(GC_Configuration config)
        {
            if (config == null)
            {
                return;
            }

            // Taken as is, including null, even when the variable section below is absent.
            m_fixedConfig = config.Fixed;

            // config.HeliumConservationModule variable portion
            if (config.Variable?.HeliumConservationModule != null)
            {
                // Reached only when both config.Variable and its helium section exist, because the
                // null-conditional check above stops at either null.
                m_HeConsVarConfig = config.Variable.HeliumConservationModule;
            }

            return;
        }

        /// <summary>
        /// Import from Method contract
        /// </summary>
        /// <param name="method"></param>
        public override void ImportFromContract(Method method)
        {
            if ((method == null) || (method.GC == null))
            {
                return;
            }

            if (method.GC.HeliumConservationModule != null)
            {
                // As with the configuration import, a method without this section leaves the
                // previous valve states in place.
                HeConsModMethod = method.GC.HeliumConservationModule;
            }

            return;
        }

        /// <summary>
        /// Check if there is a configuration difference between the passed GC and this GC
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="methConfigF"></param>
        /// <param name="methConfigV"></param>
        /// <param name="gcConfigF"></param>
        /// <param name="gcConfigV"></param>
        /// <param name="report"></param>
        /// <param name="context"></param>
        /// <returns>number of warnings</returns>
        public static int CheckConsistency(Identity identity, WS7890.Client.GC_ConfigurationFixed methConfigF, WS7890.Client.VariableConfiguration methConfigV, WS7890.Client.GC_ConfigurationFixed gcConfigF, WS7890.Client.VariableConfiguration gcConfigV, System.Text.StringBuilder report, WS7890.Client.GCContextualMethod context )
        {
            // Counts warnings. A presence mismatch adds GasChromatograph.CantChange, and a
            // gas-type difference adds 1, so the total is a sum of these weights.
            int warnings = 0;
            
            // The module counts as present only when the fixed section exists and ConfiguredForGC
            // is true. A null config or a null section both give false.
            bool methodPresent = ((methConfigF?.HeliumConservationModule != null) && methConfigF.HeliumConservationModule.ConfiguredForGC);
            bool otherGCPresent = ((gcConfigF?.HeliumConservationModule != null) && gcConfigF.HeliumConservationModule.ConfiguredForGC);

            // Only one side has the module: the report gets a header line and a present yes/no
            // line, and the mismatch is weighted with CantChange.
            if (methodPresent != otherGCPresent)
            {
                tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckHeliumConservationConsistency,  Helium Conservation not consistent");
                report.AppendLine(u18N.HELIUM_CONSERVATION);
                report.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PRESENT, methodPresent ? u18N.YES : u18N.NO, otherGCPresent ? u18N.YES : u18N.NO));
                warnings += GasChromatograph.CantChange;
            }
            else if (otherGCPresent & methodPresent)
            {
                // Both sides have the module, the method carries variable gas data, and this GC's
                // identity cannot hold that data. One warning is always added here. CantChange is
                // added as well when the method's switching gas is not Nitrogen and the contextual
                // method has the nitrogen valve ON. For example, hydrogen switching with the valve
                // ON gives CantChange + 1, while nitrogen switching gives just 1.
                if ((methConfigV?.HeliumConservationModule != null) && (!identity.SupportsHeConsModuleVariableConfig()))
                {
                    tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckHeliumConservationConsistency, Switching Gas Type not consistent");
                    //We allow changing the gas type in this case when it in N2 (aka AuxGas), but only if the method would check the nitrogen valve
                    if (methConfigV.HeliumConservationModule.SwitchingGasType != GasID.Nitrogen && context != null &&
                      context.method?.GC?.HeliumConservationModule?.NitrogenValve == OnOffState.ON)
                    {
                        warnings += GasChromatograph.CantChange;
                    }
                    report.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.GasType, u18N.PRESENT, u18N.NOT_PRESENT));

                    warnings += 1;
                }
                else if (methConfigV?.HeliumConservationModule != null)
                {
                    // Both variable sections exist and the switching gases differ: the report
                    // shows both display names and one warning is added. A missing GC variable
                    // section adds nothing.
                    if ((gcConfigV?.HeliumConservationModule != null) && (methConfigV.HeliumConservationModule.SwitchingGasType != gcConfigV.HeliumConservationModule.SwitchingGasType))
                    {
                        tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckHeliumConservationConsistency, Switching Gas Type not consistent");
                        report.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.GasType, GCLists.GasIds.Display(methConfigV.HeliumConservationModule.SwitchingGasType), GCLists.GasIds.Display(gcConfigV.HeliumConservationModule.SwitchingGasType)));
                        warnings += 1;
                    }
                }
            }

            // Zero means no difference was found or both sides lack the module.
            return warnings;
        }
        /// <summary>
        /// Resolves this object with the values of its counterpart in the loaded method.
        /// </summary>
        /// <param name="resolvedMethod">Method to change in case of a conflict.</param>
        /// <param name="resolvedConfigF">Config to change in case of conflict.</param>
        /// <param name="loadedMethod">Method to compare to.</param>
        /// <param name="loadedConfigF">Config to compare to.</param>
        /// <param name="thisGC">The current GC.</param>
        /// <param name="otherGC">GC that the method was loaded from.</param>
        public static void Resolve( WS7890.Client.MethodGC resolvedMethod, WS7890.Client.GC_ConfigurationFixed resolvedConfigF, WS7890.Client.MethodGC loadedMethod, WS7890.Client.GC_ConfigurationFixed loadedConfigF, Identity thisGC, Identity otherGC)
        {
            // Copies both valve states from the loaded method only when both GCs support the
            // module. Both methods must already carry a helium conservation section, or the
            // assignment throws.
            if (thisGC.SupportsHeliumConservationModule() && otherGC.SupportsHeliumConservationModule())
            {
                resolvedMethod.HeliumConservationModule.HeliumValve = loadedMethod.HeliumConservationModule.HeliumValve;
                resolvedMethod.HeliumConservationModule.NitrogenValve = loadedMethod.HeliumConservationModule.NitrogenValve;
            }
        }

        /// <summary>
        /// Gets the GC component's audit trail
        /// </summary>
        /// <param name="other">GC component to compare against current GC component for audti trail</param>
        /// <param name="softConfigOnly"></param> 
        /// <returns>Audit trail entries</returns>
        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            List<AuditTrailEntryType> auditEntries = new List<AuditTrailEntryType>();
            // A soft-configuration-only audit always gets an empty list from this module.
            if (softConfigOnly)
            {
                return auditEntries;
            }

            try
            {
                // A null other, or one that is not a HeConsModule, makes the next line throw, and
                // the catch then returns the list as it stands, which is empty.
                HeConsModule otherHeConsMod = other as HeConsModule;

                // With both variable sections present, the switching gas display names are
                // compared with the current culture, and any resulting entries are accumulated
                // into the list.
                if ((VarConfiguration != null) && (otherHeConsMod.VarConfiguration != null))
                {
                    GasChromatograph.ListAccumulate(auditEntries, AuditTrailEntryType.CompareStringSetpoints(u18N.HELIUM_CONSERVATION + " " + u18N.GasType, GCLists.GasIds.Display(VarConfiguration.SwitchingGasType), GCLists.GasIds.Display(otherHeConsMod.VarConfiguration.SwitchingGasType), StringComparison.CurrentCulture));
                }
                else
                {
                    // With only one side present, an Added entry is made when this module lacks
                    // the section and the other has it, and a Deleted entry in the reverse case.
                    // Both null gives no gas entry.
                    if ((VarConfiguration == null) && (otherHeConsMod.VarConfiguration != null))
                    {
                        auditEntries.Add(new AuditTrailEntryType(OperationEnum.Added, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, u18N.GasType, string.Empty)));
                    }
                    if ((VarConfiguration != null) && (otherHeConsMod.VarConfiguration == null))
                    {
                        auditEntries.Add(new AuditTrailEntryType(OperationEnum.Deleted, string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, u18N.GasType)));
                    }
                }

                // The valve label is derived from this module's variable configuration, not from
                // the other module's.
                string valveName = FormatHeConsValveString();

                // Both modules must have method valve states. Otherwise this throws into the
                // catch, and gas-type entries already added are still returned.
                GasChromatograph.ListAccumulate(auditEntries, AuditTrailEntryType.CompareOnOffSetpoints(u18N.HELIUM_CONSERVATION + " " + u18N.HELIUM_VALVE, HeConsModMethod.HeliumValve, otherHeConsMod.HeConsModMethod.HeliumValve));
                GasChromatograph.ListAccumulate(auditEntries, AuditTrailEntryType.CompareOnOffSetpoints(u18N.HELIUM_CONSERVATION + " " + valveName, HeConsModMethod.NitrogenValve, otherHeConsMod.HeConsModMethod.NitrogenValve));
            }
            catch (Exception ex)
            {
                tsGC.TraceEvent(TraceEventType.Error, 1, "HeConsModule AuditTrail Exception: {{{0}}}", ex.Message);
            }

            return auditEntries;
        }

        /// <summary>
        /// Returns the name of the switching gas valve based on the GC type
        /// </summary>
        /// <returns>the hydrogen, nitrogen or aux gas valve name</returns>
        private string FormatHeConsValveString()
        {
            string valveName = string.Empty;
            // With variable-config support the label follows the switching gas: Hydrogen gives
            // HYDROGEN_VALVE, any other gas gives NITROGEN_VALVE, and a missing variable
            // configuration gives AUX_GAS_VALVE. Without support it is always NITROGEN_VALVE.
            if (theGC.ThisGC.SupportsHeConsModuleVariableConfig())
            {
                valveName = (VarConfiguration != null) ? (VarConfiguration.SwitchingGasType == GasID.Hydrogen) ? u18N.HYDROGEN_VALVE :u18N.NITROGEN_VALVE : u18N.AUX_GAS_VALVE;
            }
            else
            {
                valveName = u18N.NITROGEN_VALVE;
            }
            return valveName;
        }

        /// <summary>
        /// Generates the report parameters for a report.
        /// </summary>
        /// <returns>Section object that contains the report parameters</returns>
        public override SectionType ReportParametersX()
        {
            List<ParameterType> ParameterList = new List<ParameterType>();

            // Without an imported method carrying this module there are no valve states, and no
            // section is reported.
            if (m_HeConsMod == null)
            {
                return null;
            }

            // The section ID is a fixed key, and only its display Name is localized.
            SectionType section = new SectionType() { ID = "Helium_Conservation", Name = u18N.HELIUM_CONSERVATION };

            // Both valve states are read from m_HeConsMod.
            ParameterList.Add(ParameterType.ParameterOnOff("HELIUM_VALVE", m_HeConsMod.HeliumValve, -1, Agilent.Analytical.UIShared.UnitsTypes.None, null));

            string valveName = FormatHeConsValveString();

            // The NitrogenValve state is reported under the switching-valve label, so with
            // hydrogen switching it appears as the hydrogen valve.
            ParameterList.Add(ParameterType.ParameterOnOff("HE_CONS_VALVE", m_HeConsMod.NitrogenValve, -1, Agilent.Analytical.UIShared.UnitsTypes.None, valveName));
            section.Parameter = ParameterList.ToArray();

            return section;
        }

        /// <summary>
        /// set other modules using the gas that is used for helium conservation.
        /// </summary>
        /// <param name="HeConsGas"></param>
        public void SetOtherModulesGasType(GasID HeConsGas)
        {
            // Nothing is changed while m_theGC is null.
            if (m_theGC != null)
            {
                // INLET GAS
                foreach (GCInlet abstractInlet in m_theGC.Inlets)
                {
                    // Inlets are handled on channel 0 only. GasID.AnyGas means switch off: the
                    // live state is turned off and the method's septum purge is cleared. Any other
                    // gas is set as the inlet gas.
                    if (abstractInlet.getHeConsControlled() == OnOffState.ON)
                    {
                        if (HeConsGas == GasID.AnyGas)
                        {
                            abstractInlet.SetState(0, OnOffState.OFF);

                            // Set the method variable to indicate the purge shold be turned off.
                            abstractInlet.Method.Setpoints.SeptumPurgeState = OnOffState.OFF;
                        }
                        else
                        {
                            abstractInlet.SetGas(HeConsGas, 0);
                        }
                    }
                }

                // PSD modules follow the inlet pattern on channel 0, clearing the method's Purge
                // setting instead of the septum purge.
                foreach (PSDEpc psd in m_theGC.Psds)
                {
                    if (psd.getHeConsControlled() == OnOffState.ON)
                    {
                        if (HeConsGas == GasID.AnyGas)
                        {
                            psd.SetState(0, OnOffState.OFF);

                            // Set the method variable to indicate the psd gas shold be turned off.
                            psd.Method.Purge = OnOffState.OFF;
                        }
                        else
                        {
                            psd.SetGas(HeConsGas, 0);
                        }
                    }
                }

                // PCM modules are checked channel by channel. AnyGas only turns the channel off
                // and leaves no method setting changed.
                foreach (var abstractInlet in m_theGC.Pcms)
                {
                    for (int chan = 0; chan < abstractInlet.NumberOfChannels; chan++)
                    {
                        if (abstractInlet.getHeConsControlled(chan) == OnOffState.ON)
                        {
                            if (HeConsGas == GasID.AnyGas)
                            {
                                abstractInlet.SetState(chan, OnOffState.OFF);
                            }
                            else
                            {
                                abstractInlet.SetGas(HeConsGas, chan);
                            }
                        }
                    }
                }

                // APC modules are treated exactly like PCMs, channel by channel.
                foreach (var abstractInlet in m_theGC.Apcs)
                {
                    for (int chan = 0; chan < abstractInlet.NumberOfChannels; chan++)
                    {
                        if (abstractInlet.getHeConsControlled(chan) == OnOffState.ON)
                        {
                            if (HeConsGas == GasID.AnyGas)
                            {
                                abstractInlet.SetState(chan, OnOffState.OFF);
                            }
                            else
                            {
                                abstractInlet.SetGas(HeConsGas, chan);
                            }
                        }
                    }
                }

                if (m_theGC.QQQ != null)
                {
                    // Only channel 2 of the QQQ module is checked and changed.
                    int qqqChannel = 2;
                    QQQEpc qq = m_theGC.QQQ;
                    if (qq.getHeConsControlled(qqqChannel) == OnOffState.ON)
                    {
                        if (HeConsGas == GasID.AnyGas)
                        {
                            qq.SetState(qqqChannel, OnOffState.OFF);
                        }
                        else
                        {
                            qq.SetGas(HeConsGas, qqqChannel);
                        }
                    }
                }

                // Only ECD detectors are affected. Switching off touches only the method's makeup
                // and utility setpoints, while a real gas sets both makeup and utility gas in the
                // detector's variable configuration.
                foreach (GCDetector abstractDetector in m_theGC.Detectors)
                {
                    // DETECTOR (AUX) GAS Type
                    if ( abstractDetector.TypeId == DeviceTypeID.EcdType ) 
                    {
                        if ( abstractDetector.getHeConsControlled() == OnOffState.ON ) 
                        {
                            if ( HeConsGas == GasID.AnyGas ) 
                            {
                                // Set the method static setpoints-- the method yet to be loaded fisically to the instrument will pick up the change
                                abstractDetector.Method.Setpoints.Makeup  = OnOffState.OFF ; 
                                abstractDetector.Method.Setpoints.Utility = OnOffState.OFF ; 
                            }
                            else
                            {
                                abstractDetector.VariableConfiguration.MakeupGas  = HeConsGas;
                                abstractDetector.VariableConfiguration.UtilityGas = HeConsGas;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Trace source for the GC model.
        /// </summary>
        public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);

    }

}

#pragma warning restore 1591
