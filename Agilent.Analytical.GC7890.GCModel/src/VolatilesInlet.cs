/*
 * Adapts the general inlet model to the volatiles interface. It names its editor control, reads
 * its limits from the VI inlet metadata, and on 6890-model GCs overrides the default flow and
 * temperature limits. It also reconciles a loaded inlet method with the current one through the
 * static ResolveInlet. In that step the operation mode is mapped according to whether the inlet is
 * capped. After a pneumatics update it recalculates flows, and full reports gain splitter
 * parameters plus the VI inject time.
 */
using System;
using System.Collections.Generic;

using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;


namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>Volatiles inlet.</summary>
    [Serializable]
    public class VolatilesInlet : GCInlet
    {
        /// <summary>Default constructor.</summary>
        public VolatilesInlet(Int32 id, GC_ConfigurationFixedInlet fixedConfig, GC_InletInfo variableConfig)
           : base(id, fixedConfig, variableConfig)
        {

        }

        /// <summary>Get EditorControl.</summary>
        public override string EditorControl
        {
            get
            {
                return "Agilent.Analytical.GC7890.GCModel.VOLMethodControl";
            }
        }

        protected override InletMetadataType Metadata()
        {
            return WSMetadata.Supplier.Current.Inlet.VI;
        }

        protected override void GetDefaultMetadata()
        {
            // The base defaults are applied first so that the 6890-specific values below overwrite
            // them rather than being overwritten.
            base.GetDefaultMetadata();

            if (this.theGC.ThisGC.IsGCModelNumber(GCType.MODEL_6890))
            {
                // If the maximum limits are not an InletMethod, setpoints stays null and the 1000
                // flow maxima are skipped.
                InletMethodSetpoints setpoints = this.m_maxs is InletMethod ? ((InletMethod)this.m_maxs).Setpoints : null;
                if (setpoints != null)
                {
                    setpoints.TotalFlow = 1000;
                    setpoints.Operation.PurgeFlow = 1000;
                }
                // The null-conditional yields null when the minimum setpoints are missing, so the
                // temperature limits are left untouched unless both the minimum and maximum ramps
                // exist.
                RampControl frTempMin = (this.m_mins is InletMethod) ? ((InletMethod)this.m_mins).Setpoints?.Temperature : null;
                RampControl frTempMax = (setpoints != null) ? setpoints.Temperature : null;
                if (frTempMin != null && frTempMax != null)
                {
                    // Id 0 selects the front inlet identifiers, and any other Id selects the back
                    // ones.
                    string minId = this.Id == 0 ? IQ.InlFrMinT : IQ.InlBkMinT;
                    string maxId = this.Id == 0 ? IQ.InlFrMaxT : IQ.InlBkMaxT;
                    GC68xxCustomLimits limits = Get68xxCustomConfigLimits(minId, maxId);
                    // if custom limits exist - override using them
                    if (limits.AreSet)
                    {
                        frTempMin.InitialValue = limits.Minimum;
                        frTempMax.InitialValue = limits.Maximum;
                    }
                    else
                    {
                        // Without custom limits the temperature range falls back to 0 to 400.
                        frTempMin.InitialValue = 0;
                        frTempMax.InitialValue = 400;
                    }
                }
            }
        }

        /// <summary>Replaces the loadedConfig and loadedInlet with the resolved values.</summary>
        /// <param name="resolvedInlet">The current inlet (containing its metadata)</param>
        /// <param name="resolvedConfig">The current fixed inlet (containing its metadata)</param>
        /// <param name="loadedInlet">The desired inlet (possibly from loaded from a method or static config)</param>
        /// <param name="loadedConfig">The desired fixed inlet (possibly from loaded from a method or static config)</param>
        /// <param name="thisGC">The current GC identity</param>
        public static void ResolveInlet(InletMethod resolvedInlet, GC_ConfigurationFixedInlet resolvedConfig, InletMethod loadedInlet, GC_ConfigurationFixedInlet loadedConfig, Identity thisGC)
        {
            // Only the listed setpoints are taken from the loaded inlet, and everything else keeps
            // the resolved inlet's values. Pressure, Temperature, Operation and the other objects
            // are assigned by reference, so later edits affect both inlets.
            resolvedInlet.DeterminesReadiness = loadedInlet.DeterminesReadiness;
            resolvedInlet.Setpoints.Pressure = loadedInlet.Setpoints.Pressure;
            resolvedInlet.Setpoints.Temperature = loadedInlet.Setpoints.Temperature;

            // If the loaded method lacks a gas saver and the inlet is not capped, the resolved
            // inlet's existing gas saver is switched ON. In every other case, including capped
            // inlets, the loaded gas saver is copied even when it is null.
            if (loadedInlet.Setpoints.GasSaver == null && !resolvedConfig.Capped)
            {
                // missing from V1 and Volatiles so add it in, if not capped
                resolvedInlet.Setpoints.GasSaver.State = OnOffState.ON;
            }
            else
            {
                resolvedInlet.Setpoints.GasSaver = loadedInlet.Setpoints.GasSaver;
            }

            // A capped inlet is always forced to VolatileIn, whatever mode was loaded. Because
            // Operation is shared, the loaded method's mode changes too.
            if (resolvedConfig.Capped)
            {
                resolvedInlet.Setpoints.Operation = loadedInlet.Setpoints.Operation;
                resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.VolatileIn;
            }
            else
            {
                /* Not Capped */
                resolvedInlet.Setpoints.Operation = loadedInlet.Setpoints.Operation;
                // Uncapped inlets cannot run the volatile modes, so these are remapped. For
                // example, a loaded VolatileSplitless becomes SPLITLESS with a purge time of
                // 999.99. SplitSplitless and PurgedSplitless become SPLITLESS and keep their purge
                // time, Constant becomes SPLIT, and any other mode is kept.
                switch (resolvedInlet.Setpoints.Operation.Mode)
                {
                    case InletMethodSetpointsOperationMode.VolatileIn:
                    case InletMethodSetpointsOperationMode.VolatileSplitless:
                        // if loaded but inlet not capped
                        resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.SPLITLESS;
                        resolvedInlet.Setpoints.Operation.PurgeTime = 999.99;
                        break;
                    case InletMethodSetpointsOperationMode.SplitSplitless:
                    case InletMethodSetpointsOperationMode.PurgedSplitless:
                        resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.SPLITLESS;
                        break;
                    case InletMethodSetpointsOperationMode.Constant:
                        resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.SPLIT;
                        break;
                    default:
                        break;
                }
            }

            // The pre-run flow test is touched only when the GC supports it and the resolved inlet
            // already has one. If the loaded method lacks it, the existing test is switched ON;
            // otherwise the loaded test replaces it.
            if (thisGC.SupportsPreRunFlowTest())
            {
                if (resolvedInlet.Setpoints.PreRunFlowTest != null)
                {
                    if (loadedInlet.Setpoints.PreRunFlowTest == null)
                    {
                        // missing details so add it in
                        resolvedInlet.Setpoints.PreRunFlowTest.PreRunFlowTestOnOff = OnOffState.ON;
                    }
                    else
                    {
                        resolvedInlet.Setpoints.PreRunFlowTest = loadedInlet.Setpoints.PreRunFlowTest;
                    }
                }
            }

            resolvedInlet.Setpoints.SeptumPurgeFlow = loadedInlet.Setpoints.SeptumPurgeFlow;
            // A loaded OFF state is turned into ON, and any other state is carried over unchanged,
            // so septum purge never resolves to OFF. Total flow state below follows the same rule.
            resolvedInlet.Setpoints.SeptumPurgeState = (loadedInlet.Setpoints.SeptumPurgeState != OnOffState.OFF) ? loadedInlet.Setpoints.SeptumPurgeState : OnOffState.ON;
            // Keeps only one initial value, taken from Utility.MaxRampValue of the loaded
            // temperature, then removes the temperature ramp. Because Temperature was assigned by
            // reference above, this also clears loadedInlet's ramp.
            resolvedInlet.Setpoints.Temperature.InitialValue = Utility.MaxRampValue(loadedInlet.Setpoints.Temperature, false);
            resolvedInlet.Setpoints.Temperature.Ramp = null;
            resolvedInlet.Setpoints.TotalFlow = loadedInlet.Setpoints.TotalFlow;
            resolvedInlet.Setpoints.TotalFlowState = (loadedInlet.Setpoints.TotalFlowState != OnOffState.OFF) ? loadedInlet.Setpoints.TotalFlowState : OnOffState.ON;
        }

        /// <summary>Export inlet method contract to specified configuration contract.</summary>
        public override void ExportToContract(GC_Configuration config)
        {
            base.ExportToContract(config);
        }

        /// <summary>Export inlet method contract to specified contract.</summary>
        public override void ExportToContract(Method method)
        {
            base.ExportToContract(method);
        }

        /// <summary>Import inlet method contract from specified configuration contract.</summary>
        public override void ImportFromContract(GC_Configuration config)
        {
            base.ImportFromContract(config);
        }

        /// <summary>Import inlet method contract from specified contract.</summary>
        public override void ImportFromContract(Method method)
        {
            base.ImportFromContract(method);
        }

        /// <summary>Update pneumatics parameters.</summary>
        public override void UpdatePneumatics(Pneumatics pfv, int channel)
        {
            base.UpdatePneumatics(pfv, channel);

            // After the base update, flows are recalculated with pressure treated as the changed
            // quantity, so dependent flow values follow the new pneumatics.
            this.UpdateFlowValues(FlowCalcChange.FCCPressure, pfv, 0);
        }

        public override string ToString()
        {
            return base.ToString();
        }

        public override SectionType ReportParametersX(bool softConfigOnly)
        {
            SectionType section = base.ReportParametersX(softConfigOnly);
            // Extra parameters are added only for a full report, and only when the base produced a
            // section and an inlet control exists. Otherwise the base section is returned as is,
            // and it may be null.
            if (!softConfigOnly && section != null && m_inletControl != null)
            {
                // Parameter values in here
                List<ParameterType> parameter = new List<ParameterType>(section.Parameter);
                parameter.AddRange(this.ReportSplitterParametersX());

                // The VI inject time is reported for every operation mode except SPLIT.
                if (((InletMethodSetpoints)m_inletControl.Setpoints).Operation.Mode != InletMethodSetpointsOperationMode.SPLIT)
                {
                    parameter.Add(new ParameterType("VIInjectTime", UnitsTypes.Time, 
                        ((InletMethodSetpoints)m_inletControl.Setpoints).Operation.VIInjectTime));
                }

                // The section's array is replaced by the merged list, with the base parameters
                // first and the additions after them.
                section.Parameter = parameter.ToArray();
            }
            return section;
        }
    }
}
