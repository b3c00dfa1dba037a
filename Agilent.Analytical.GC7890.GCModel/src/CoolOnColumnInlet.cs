/*
 * Specializes the generic inlet for the cool on-column type. Contract import and export and
 * ToString pass straight to the base inlet. The type-specific work is in three places: choosing
 * temperature limits per GC model, adding a temperature section to the report only when the inlet
 * does not track the oven, and copying a loaded inlet's setpoints into a resolved one.
 * GetDefaultMetadata runs the base defaults first and then overwrites only the temperature ramp
 * bounds in m_mins and m_maxs.
 */
namespace Agilent.Analytical.GC7890.GCModel
{
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;

    using Agilent.Analytical.WS7890.Client;
    using Agilent.Analytical.UIShared;
    using Agilent.Analytical.GC7890.GCModel.Reporting;
    using Agilent.Analytical.GC7890.GCModel.AuditTrail;

    /// <summary>
    /// C O C   I N L E T
    /// 
    /// COC Inlet
    /// The COC inlet is where a sample enters the system. 
    /// The vaporized sample is then swept by carrier gas 
    /// and component molecules are distributed to the analytical column.
    /// </summary>
    public class CoolOnColumnInlet : GCInlet
    {
        // UI constants.
        public static int MAX_TEMPERATURE_RAMPS = 3;

        #region Initialization
        
        public CoolOnColumnInlet( int id,
                              GC_ConfigurationFixedInlet fixedConfig,
                              GC_InletInfo variableConfig)
            : base( id, fixedConfig, variableConfig)
        {
        }
        public override string EditorControl {
            // The editor is returned as a plain type-name string, so no compile-time check ties
            // this text to the control class it names.
            get {return "Agilent.Analytical.GC7890.GCModel.COCMethodControl"; }
        }
        protected override InletMetadataType Metadata()
        {
            // Hands the base class the COC entry of the web-service inlet metadata;
            // GetDefaultMetadata below replaces its temperature bounds for some GC types.
            return WSMetadata.Extensions.Inlet.COC;
        }
        #endregion
        #region ExportToContract
        /// <summary>
        /// These four contract overrides add nothing beyond the base inlet, so every COC field that
        /// is imported or exported is handled there.
        /// </summary>
        public override void ExportToContract(GC_Configuration config)
        {
            base.ExportToContract(config);  // call underlying class first
        }
        public override void ExportToContract(Method method)
        {
            base.ExportToContract(method);
        }
        #endregion
        #region ImportFromContract
        public override void ImportFromContract(GC_Configuration config)
        {
            base.ImportFromContract(config);
        }
        public override void ImportFromContract(Method method)
        {
            base.ImportFromContract(method);
        }
        #endregion
        #region Support
        public override string ToString()
        {
            return base.ToString();
        }
        #endregion
        /// <summary>
        /// Reports that this inlet type has no on/off heater switch, whatever the configuration.
        /// </summary>
        public override bool HasOnOffHeater { get { return false; } }
        public override SectionType ReportParametersX(bool softConfigOnly)
        {
            SectionType baseSection = base.ReportParametersX(softConfigOnly);
            if (baseSection != null && !softConfigOnly)     // Only add parameters if not just softconfig and the section exists
            {
                if (m_inletControl != null)     // If active inlet
                {
                    // When COCTrackOven is true, no temperature section is added. A null
                    // m_inletControl, a soft-config-only report or a null base section also skip
                    // it, and the base section is returned unchanged.
                    if(!m_inletControl.Setpoints.COCTrackOven)  // If can't control temperature, nothing to see here
                        AddTemperatureSection(baseSection);
                }
            }
            return baseSection;
        }

        /// <summary>
        /// After the base defaults, only the first ramp step's Next and the InitialValue of the
        /// temperature ramp are rewritten, in both the minimum and maximum method objects.
        /// </summary>
        protected override void GetDefaultMetadata()
        {
            base.GetDefaultMetadata();

            double val;
            // This branch casts m_mins and m_maxs directly and takes its limits from the COCZ
            // metadata, while the other branch checks each step for null before writing.
            if (theGC.ThisGC.Is7820())
            {
                ((WS7890.Client.InletMethod)m_mins).Setpoints.Temperature.Ramp[0].Next = val = WSMetadata.Extensions.Inlet.COCZ.Temperatures.Minimum;
                ((WS7890.Client.InletMethod)m_mins).Setpoints.Temperature.InitialValue = val;
                ((WS7890.Client.InletMethod)m_maxs).Setpoints.Temperature.Ramp[0].Next = val = WSMetadata.Extensions.Inlet.COCZ.Temperatures.Maximum;
                ((WS7890.Client.InletMethod)m_maxs).Setpoints.Temperature.InitialValue = val;
            }
            else
            {
                // A missing GC or identity falls back to MODEL_NONE, which leaves the base limits
                // in place.
                GCType gcType = theGC?.ThisGC?.ThisGCType ?? GCType.MODEL_NONE;

                WS7890.Client.RampControl mins = (m_mins as WS7890.Client.InletMethod)?.Setpoints?.Temperature;
                WS7890.Client.RampControl maxs = (m_maxs as WS7890.Client.InletMethod)?.Setpoints?.Temperature;

                if (mins != null && maxs != null)
                {
                    // Only MODEL_8860 and MODEL_8890 get new limits; any other type keeps whatever
                    // the base metadata set.
                    if (gcType == GCType.MODEL_8860 || gcType == GCType.MODEL_8890)
                    {
                        double min, max;
                        if (gcType == GCType.MODEL_8860)
                        {
                            // With an LN2 cryo type the minimum is -30, otherwise -20. A missing
                            // configuration counts as COLID and so gives -20. The maximum is 375
                            // either way.
                            min = ((theGC.ContextualMethod?.configuration?.GCConfiguration?.Fixed?.CryoType ?? CryoTypeID.COLID) == CryoTypeID.LN2) ? -30.0 : -20.0;
                            max = 375.0;
                        }
                        else
                        {
                            // Id 0 selects the front-inlet keys and any other id the back-inlet
                            // keys for the custom limit lookup.
                            String pMinCustomInletTemp = Id == 0 ? IQ.InlFrMinT : IQ.InlBkMinT;
                            String pMaxCustomInletTemp = Id == 0 ? IQ.InlFrMaxT : IQ.InlBkMaxT;

                            // Check for custom Configured Min / Max and use as appropriate
                            GC68xxCustomLimits configuredTemps = Get68xxCustomConfigLimits(pMinCustomInletTemp, pMaxCustomInletTemp);
                            // Configured custom limits win when AreSet. Otherwise the same LN2
                            // rule gives -160 or -60, with a 450 maximum.
                            if (configuredTemps.AreSet)
                            {
                                min = configuredTemps.Minimum;
                                max = configuredTemps.Maximum;
                            }
                            else
                            {
                                min = ((theGC.ContextualMethod?.configuration?.GCConfiguration?.Fixed?.CryoType ?? CryoTypeID.COLID) == CryoTypeID.LN2) ? -160.0 : -60.0;
                                max = 450.0;
                            }
                        }

                        // The chained assignment writes each limit twice, to the first ramp step's
                        // Next and to InitialValue, so both carry the same bound.
                        mins.Ramp[0].Next = val = min;
                        mins.InitialValue = val;
                        maxs.Ramp[0].Next = val = max;
                        maxs.InitialValue = val;
                    }
                }
            }
        }

        // Resolve an inlet by supplying a "default" configuration, taking the setpoints and configuration from the loaded method
        // This is only done for an HS that doesn't have an inlet
        public static void ResolveInlet(WS7890.Client.InletMethod resolvedInlet, GC_ConfigurationFixedInlet resolvedConfig,
                                        WS7890.Client.InletMethod loadedInlet, GC_ConfigurationFixedInlet loadedConfig,
                                        Identity thisGC)
        {
            // Readiness and the setpoints are taken from the loaded inlet. The operation mode is
            // then overwritten with FLOW whatever the loaded mode was.
            resolvedInlet.DeterminesReadiness = loadedInlet.DeterminesReadiness;

            // take loaded setpoints
            resolvedInlet.Setpoints.Pressure = loadedInlet.Setpoints.Pressure;
            resolvedInlet.Setpoints.Temperature = loadedInlet.Setpoints.Temperature;
            resolvedInlet.Setpoints.COCTrackOven = loadedInlet.Setpoints.COCTrackOven;
            resolvedInlet.Setpoints.Operation = loadedInlet.Setpoints.Operation;

            // force constant flow mode
            resolvedInlet.Setpoints.Operation.Mode = WS7890.Client.InletMethodSetpointsOperationMode.FLOW;

            // handle pre-run flow test
            if (thisGC.SupportsPreRunFlowTest() && (resolvedInlet.Setpoints.PreRunFlowTest != null))
            {
                // The pre-run flow test is touched only when the GC supports it and the resolved
                // inlet already has one. A loaded inlet without the test switches it OFF rather
                // than nulling it.
                if (loadedInlet.Setpoints.PreRunFlowTest == null)
                    resolvedInlet.Setpoints.PreRunFlowTest.PreRunFlowTestOnOff = WS7890.Client.OnOffState.OFF;
                else
                    resolvedInlet.Setpoints.PreRunFlowTest = loadedInlet.Setpoints.PreRunFlowTest;
            } 
        
            // handle flows
            resolvedInlet.Setpoints.TotalFlow = loadedInlet.Setpoints.TotalFlow;
            // A state equal to default(OnOffState) is written as OFF, and any other value is
            // copied as is. The septum purge state below follows the same rule.
            resolvedInlet.Setpoints.TotalFlowState = loadedInlet.Setpoints.TotalFlowState == default(OnOffState) ? OnOffState.OFF : loadedInlet.Setpoints.TotalFlowState;

            resolvedInlet.Setpoints.SeptumPurgeFlow = loadedInlet.Setpoints.SeptumPurgeFlow;
            resolvedInlet.Setpoints.SeptumPurgeState = loadedInlet.Setpoints.SeptumPurgeState == default(OnOffState) ? OnOffState.OFF : loadedInlet.Setpoints.SeptumPurgeState;
        }
    }
}
