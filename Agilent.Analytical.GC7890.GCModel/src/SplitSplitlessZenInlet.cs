using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using static Agilent.Analytical.GC7890.Utility;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>GC Model Inlet Class for the Zen Inlet.
    /// </summary>
    public class SplitSplitlessZenInlet : GCInlet
    {
        /// <summary>Constructor for the Split/Splitless Inlet class.
        /// </summary>
        /// <param name="id">Inlet zero-based index Id.</param>
        /// <param name="fixedConfig">Inlet hard configuration.</param>
        /// <param name="variableConfig">Inlet soft configuration.</param>
        public SplitSplitlessZenInlet(int id, GC_ConfigurationFixedInlet fixedConfig, GC_InletInfo variableConfig)
            : base(id, fixedConfig, variableConfig)
        { }

        /// <summary>Returns whether or not the inlet accepts inflow.
        /// </summary>
        /// <param name="channel">Signal channel 0 or 1</param>
        /// <returns>Accepts Inflow (true for SS Zen inlet).</returns>
        public override bool AcceptsInFlow(int channel)
        {
            return true;
        }

        /// <summary>
        /// The metadata type for the zen based on the spec'd device type.
        /// </summary>
        /// <returns>The SSZ or SSZ 100 metadata.</returns>
        protected override InletMetadataType Metadata()
        {
            // Bit 0 of the type flags selects the SSZ 100 metadata. Without flags, or with the bit
            // clear, SSZ is used.
            if (FixedConfiguration.TypeFlagsSpecified && ((FixedConfiguration.TypeFlags & 1u) != 0))
                return WSMetadata.Extensions.Inlet.SSZ100;

            return WSMetadata.Extensions.Inlet.SSZ;
        }

        /// <summary>Control for Editing.
        /// </summary>
        public override string EditorControl
        {
            get { return "Agilent.Analytical.GC7890.GCModel.SSIZMethodControl"; }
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
            // Recomputing flows from pressure keeps the derived flows in step with the new
            // pneumatics.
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
            // Splitter and liner rows are added only for a full report with an inlet control
            // present. This inlet has no transfer line row.
            if (!softConfigOnly && parameters != null && m_inletControl != null)
            {
                List<ParameterType> l = new List<ParameterType>(parameters.Parameter);
                l.AddRange(ReportSplitterParametersX());
                GasChromatograph.ListAccumulate(l, ReportLinerInfo());
                parameters.Parameter = l.ToArray();
            }
            return parameters;
        }

        /// <summary>
        /// Resolved and returns an inlet from an existing one.
        /// Resolved = Fixed union Existing where fixed overrides enabled-ness or not.
        /// </summary>
        /// <param name="resolvedInlet">the resolvedInlet.</param>
        /// <param name="resolvedConfig">resolvedConfig.</param>
        /// <param name="loadedInlet">The loaded inlet.</param>
        /// <param name="loadedConfig">loadedConfig.</param>
        /// <param name="thisGC">This GC</param>
        public static void ResolveInlet(InletMethod resolvedInlet, GC_ConfigurationFixedInlet resolvedConfig,
            InletMethod loadedInlet, GC_ConfigurationFixedInlet loadedConfig, Identity thisGC)
        {
            // The loaded method values are copied over. Unlike the SS inlet, there is no septum
            // purge, flow test or transfer line handling here.
            resolvedInlet.DeterminesReadiness = loadedInlet.DeterminesReadiness;
            resolvedInlet.Setpoints.Pressure = loadedInlet.Setpoints.Pressure;
            resolvedInlet.Setpoints.Temperature = loadedInlet.Setpoints.Temperature;

            if (loadedInlet.Setpoints.GasSaver == null)
            {
                // A method without a gas saver turns the existing resolved gas saver off. This
                // needs a non-null resolved block.
                resolvedInlet.Setpoints.GasSaver.State = OnOffState.OFF;
            }
            else
            {
                resolvedInlet.Setpoints.GasSaver = loadedInlet.Setpoints.GasSaver;
            }

            // A cap always forces Closed mode.
            if (resolvedConfig.Capped)
            {
                resolvedInlet.Setpoints.Operation = loadedInlet.Setpoints.Operation;
                resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.Closed; // Cap overrides
            }
            else
            {
                resolvedInlet.Setpoints.Operation = loadedInlet.Setpoints.Operation;
                switch (resolvedInlet.Setpoints.Operation.Mode)
                {
                    // Uncapped, both Off and Closed become Constant, and the purge time is left as
                    // loaded. Sleep is passed through unchecked.
                    case InletMethodSetpointsOperationMode.off:
                    case InletMethodSetpointsOperationMode.Closed:
                        resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.Constant;
                        break;
                }
            }
            // An unset total flow state (None) resolves to Off.
            resolvedInlet.Setpoints.TotalFlow = loadedInlet.Setpoints.TotalFlow;
            resolvedInlet.Setpoints.TotalFlowState = (loadedInlet.Setpoints.TotalFlowState == OnOffState.UNKNOWN) ? OnOffState.OFF : loadedInlet.Setpoints.TotalFlowState;
            // The ramp is flattened to its highest reached temperature, giving one isothermal
            // setpoint.
            resolvedInlet.Setpoints.Temperature.InitialValue = Utility.MaxRampValue(loadedInlet.Setpoints.Temperature, false);
            resolvedInlet.Setpoints.Temperature.Ramp = null;
        }
    }
}
