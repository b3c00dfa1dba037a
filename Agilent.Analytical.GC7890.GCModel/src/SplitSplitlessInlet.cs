using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using static Agilent.Analytical.GC7890.Utility;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>GC Model Inlet Class for the SS Inlet.
    /// </summary>
    public class SplitSplitlessInlet : GCInlet
    {
        /// <summary>
        /// Holds the configured device type, which can be the 150 variant, while getType always
        /// reports the 100 type. Metadata reads this field, so it is only meaningful after getType
        /// has run.
        /// </summary>
        private DeviceTypeID m_realType;

        /// <summary>Constructor for the Split/Splitless Inlet class.
        /// </summary>
        /// <param name="id">Inlet zero-based index Id.</param>
        /// <param name="fixedConfig">Inlet hard configuration.</param>
        /// <param name="variableConfig">Inlet soft configuration.</param>
        public SplitSplitlessInlet(int id, GC_ConfigurationFixedInlet fixedConfig, GC_InletInfo variableConfig)
            : base(id, fixedConfig, variableConfig)
        { }

        /// <summary>Metadata for SS 100 or 150 inlet.
        /// </summary>
        /// <returns>Device Metadata for SS 100 or 150 inlet.</returns>
        protected override InletMetadataType Metadata()
        {
            // Only the 150 type picks SS150 limits. Every other value, including the default
            // before getType has run, falls back to SS100.
            switch (m_realType)
            {
                case DeviceTypeID.SS_Inlet150:
                    break;
                default:
                    return WSMetadata.Supplier.Current.Inlet.SS100;
            }
            return WSMetadata.Supplier.Current.Inlet.SS150;
        }

        /// <summary>Returns whether or not the inlet accepts inflow.
        /// </summary>
        /// <param name="channel">Signal channel 0 or 1</param>
        /// <returns>Accepts Inflow (true for SS inlet).</returns>
        public override bool AcceptsInFlow(int channel)
        {
            return true;
        }

        /// <summary>Returns device type ID
        /// </summary>
        /// <returns>This inlet's device type ID.</returns>
        protected override DeviceTypeID getType()
        {
            // Keep this assignment before the return, so the real configured type is captured
            // while the common type is still reported to the rest of the model.
            m_realType = m_fixedConfig.TypeID;
            return m_type = DeviceTypeID.SS_Inlet100;
        }

        /// <summary>Whether the Inlet Does Pulse Transfer and Purge With Pulse.
        /// </summary>
        /// <returns>True if this inlet can pulse transfer and/or purge with pulse.</returns>
        public override bool DoesAdvancedPulse()
        {
            // Advanced pulse support follows a firmware feature flag on the connected GC, not the
            // inlet type, so the same inlet can answer differently on different instruments.
            return theGC.ThisGC.IsGCFeatureSupported("ADVANCED_PRESSURE_PULSE_OPTIONS");
        }

        /// <summary>Control for Editing.
        /// </summary>
        public override string EditorControl
        {
            get { return "Agilent.Analytical.GC7890.GCModel.SSIMethodControl"; }
        }

        /// <summary>Exports method to provide via ws to create an equation sequence.
        /// </summary>
        /// <param name="config">configuration.</param>
        public override void ExportToContract(GC_Configuration config)
        {
            base.ExportToContract(config);
        }

        /// <summary>
        /// Exports method to provide via ws to create an equation sequence.
        /// </summary>
        /// <param name="method">the outgoing method. This method came from SetSeqMethods.</param>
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

        /// <summary>Updates pneumatic info
        /// </summary>
        /// <param name="pfv">current pneumatics</param>
        /// <param name="channel">channel index.</param>
        public override void UpdatePneumatics(Pneumatics pfv, int channel)
        {
            base.UpdatePneumatics(pfv, channel);
            // Flows are recomputed from pressure after the base update, so the derived flow values
            // match the pneumatics just received.
            UpdateFlowValues(FlowCalcChange.FCCPressure, pfv, 0.0);
        }

        /// <summary>Converts module to string
        /// </summary>
        /// <returns>Module as string</returns>
        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>Report HelpLink parameters (for soft config report)
        /// </summary>
        /// <param name="softConfigOnly">says report softconfig only.</param>
        /// <returns>SectionType</returns>
        public override SectionType ReportParametersX(bool softConfigOnly)
        {
            SectionType parameters = base.ReportParametersX(softConfigOnly);
            // Extra rows go only into the full report. A soft-config-only report, or a missing
            // control block, returns the base section unchanged.
            if (!softConfigOnly && parameters != null && m_inletControl != null)
            {
                List<ParameterType> l = new List<ParameterType>(parameters.Parameter);
                // The transfer line row is added only when the hardware has the line and the
                // method actually specifies its temperature.
                if (HasTDXferLine && m_inletControl.Setpoints.TransferLineTemperatureSpecified)
                    l.Add(new ParameterType("TD_XFERLINE_TEMP", UnitsTypes.Temperature, m_inletControl.Setpoints.TransferLineTemperature));
                l.AddRange(ReportSplitterParametersX());
                GasChromatograph.ListAccumulate(l, ReportLinerInfo());
                parameters.Parameter = l.ToArray();
            }
            return parameters;
        }

        /// <summary>Whether the inlet purge is switchable
        /// </summary>
        /// <returns>True if this inlet purge is switchable.</returns>
        public override bool InletPurgeIsSwitchable()
        {
            // Purge switching is tied to splitless mode. In other modes the purge is reported as
            // not switchable.
            return IsSplitlessMode();
        }

        /// <summary>Gets the default device metadata for device grading.
        /// </summary>
        protected override void GetDefaultMetadata()
        {
            base.GetDefaultMetadata();

            // On a Micro model only the maximum temperature is raised, to 350. The other limits
            // keep the base defaults.
            if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_RIPTIDE))
                ((InletMethod)m_maxs).Setpoints.Temperature.InitialValue = 350.0;
            else if (theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_78xx) == true)
            {
                // Id 0 reads the front inlet limits and every other Id reads the back ones.
                string minTempKey = (this.Id == 0) ? IQ.InlFrMinT : IQ.InlBkMinT;
                string maxTempKey = (this.Id == 0) ? IQ.InlFrMaxT : IQ.InlBkMaxT;
                GC68xxCustomLimits limits = Get68xxCustomConfigLimits(minTempKey, maxTempKey);
                // Custom limits replace both bounds when they are set. Otherwise the bounds become
                // 0 and either 375 (SS7K) or 400.
                if (limits.AreSet)
                {
                    ((InletMethod)m_mins).Setpoints.Temperature.InitialValue = limits.Minimum;
                    ((InletMethod)m_maxs).Setpoints.Temperature.InitialValue = limits.Maximum;
                }
                else
                {
                    ((InletMethod)m_mins).Setpoints.Temperature.InitialValue = 0;
                    ((InletMethod)m_maxs).Setpoints.Temperature.InitialValue = theGC.ThisGC.IsGCModelNumber(GCType.MODEL_7820) ? 375.0 : 400.0;
                }
                // Any missing link in the contextual method chain gives the default gas id. That
                // is neither hydrogen nor helium, so the gas saver maximum becomes 200.
                GasID gas = theGC.ContextualMethod?.configuration?.GCConfiguration?.Variable?.Inlet?[Id]?.Gas ?? default(GasID);
                ((InletMethod)m_maxs).Setpoints.GasSaver.Flow = (gas == GasID.Hydrogen || gas == GasID.Helium) ? 1000 : 200;
                ((InletMethod)m_maxs).Setpoints.Operation.PulsePressure = ((InletMethod)m_maxs).Setpoints.Pressure.InitialValue;

                // The carrier gas from channel 0 is checked apart from the configured inlet gas,
                // and it alone raises the total and purge flow maxima to 1000.
                GasID carrierType = Gas(0);
                if (carrierType == GasID.Hydrogen || carrierType == GasID.Helium)
                {
                    ((InletMethod)m_maxs).Setpoints.TotalFlow = 1000;
                    ((InletMethod)m_maxs).Setpoints.Operation.PurgeFlow = 1000;
                }
            }
        }

        /// <summary>
        /// Resolved and returns an inlet from an existing one.
        /// Resolved = Fixed union Existing where fixed overrides enabled-ness or not.
        /// </summary>
        /// <param name="resolvedInlet">the resolvedInlet.</param>
        /// <param name="resolvedConfigF">resolvedConfig fixed.</param>
        /// <param name="resolvedConfigV">resolvedConfig variable.</param>
        /// <param name="loadedInlet">The loaded inlet.</param>
        /// <param name="loadedConfigF">loadedConfig.</param>
        /// <param name="loadedConfigV">loadedConfig.</param>
        /// <param name="thisGC">This GC</param>
        public static void ResolveInlet(InletMethod resolvedInlet, GC_ConfigurationFixedInlet resolvedConfigF, GC_InletInfo resolvedConfigV, InletMethod loadedInlet,
                                        GC_ConfigurationFixedInlet loadedConfigF, GC_InletInfo loadedConfigV, Identity thisGC)
        {
            // Resolution copies the loaded method values onto the resolved inlet. The resolved
            // configuration decides only the operating mode and which optional blocks may exist.
            resolvedInlet.DeterminesReadiness = loadedInlet.DeterminesReadiness;
            resolvedInlet.Setpoints.Pressure = loadedInlet.Setpoints.Pressure;
            resolvedInlet.Setpoints.Temperature = loadedInlet.Setpoints.Temperature;

            if (loadedInlet.Setpoints.GasSaver == null)
            {
                // A method without a gas saver block leaves the resolved block in place but turns
                // it off. This assumes the resolved inlet already has a GasSaver instance.
                resolvedInlet.Setpoints.GasSaver.State = OnOffState.OFF;
            }
            else
            {
                resolvedInlet.Setpoints.GasSaver = loadedInlet.Setpoints.GasSaver;
            }

            // A capped inlet is always forced to Closed, whatever mode the loaded method used.
            if (resolvedConfigF.Capped)
            {
                resolvedInlet.Setpoints.Operation = loadedInlet.Setpoints.Operation;
                resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.Closed; // Cap overrides
            }
            else
            {
                resolvedInlet.Setpoints.Operation = loadedInlet.Setpoints.Operation;
                switch (resolvedInlet.Setpoints.Operation.Mode)
                {
                    // On an uncapped inlet Closed cannot run, so it becomes Constant with the
                    // purge time set to 999.99.
                    case InletMethodSetpointsOperationMode.Closed:
                        resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.Constant;
                        resolvedInlet.Setpoints.Operation.PurgeTime = 999.99;
                        break;
                    // Off becomes Constant without touching the purge time, unlike Closed.
                    case InletMethodSetpointsOperationMode.off:
                        resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.Constant;
                        break;
                    case InletMethodSetpointsOperationMode.Sleep:
                        // Sleep is kept only when this GC supports inlet sleep. Otherwise it is
                        // handled like Closed.
                        if (!thisGC.SupportsInletSleepMode())
                        {
                            resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.Constant;
                            resolvedInlet.Setpoints.Operation.PurgeTime = 999.99;
                        }
                        break;
                }
            }

            // Prerun Flow Test optional.
            if (thisGC.SupportsPreRunFlowTest() && resolvedInlet.Setpoints.PreRunFlowTest != null)
            {
                // The flow test block is touched only when the GC supports it and the resolved
                // inlet already has one. A method without it switches the test off.
                if (loadedInlet.Setpoints.PreRunFlowTest == null)
                {
                    resolvedInlet.Setpoints.PreRunFlowTest.PreRunFlowTestOnOff = OnOffState.OFF;
                }
                else
                {
                    resolvedInlet.Setpoints.PreRunFlowTest = loadedInlet.Setpoints.PreRunFlowTest;
                }
            }
            resolvedInlet.Setpoints.SeptumPurgeFlow = loadedInlet.Setpoints.SeptumPurgeFlow;
            // An unset septum purge state (None) resolves to Off.
            resolvedInlet.Setpoints.SeptumPurgeState = (loadedInlet.Setpoints.SeptumPurgeState == OnOffState.UNKNOWN)
                ? OnOffState.OFF : loadedInlet.Setpoints.SeptumPurgeState;
            resolvedInlet.Setpoints.SeptumPurgeSwitching = loadedInlet.Setpoints.SeptumPurgeSwitching;
            resolvedInlet.Setpoints.SeptumPurgeSwitchTime = loadedInlet.Setpoints.SeptumPurgeSwitchTime;
            // The initial value becomes the highest temperature the loaded ramp reaches, and the
            // ramp is then dropped, so the resolved setpoint is a single isothermal value.
            resolvedInlet.Setpoints.Temperature.InitialValue = Utility.MaxRampValue(loadedInlet.Setpoints.Temperature, false);
            resolvedInlet.Setpoints.Temperature.Ramp = null;
            resolvedInlet.Setpoints.TotalFlow = loadedInlet.Setpoints.TotalFlow;
            resolvedInlet.Setpoints.TotalFlowState = (loadedInlet.Setpoints.TotalFlowState == OnOffState.UNKNOWN) ? OnOffState.OFF : loadedInlet.Setpoints.TotalFlowState;
            // The transfer line temperature is carried over only when both configurations use the
            // SS1177 sampler and both methods specify the value.
            if (resolvedConfigV.SamplerSpecified
                && resolvedConfigV.Sampler == InletSamplerEnum.SS1177
                && loadedConfigV.SamplerSpecified
                && loadedConfigV.Sampler == InletSamplerEnum.SS1177
                && loadedInlet.Setpoints.TransferLineTemperatureSpecified
                && resolvedInlet.Setpoints.TransferLineTemperatureSpecified)
            {
                resolvedInlet.Setpoints.TransferLineTemperature = loadedInlet.Setpoints.TransferLineTemperature;
            }
        }
    }
}
