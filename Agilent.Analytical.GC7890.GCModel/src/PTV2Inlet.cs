/*
 * Models a PTV-style inlet on top of GCInlet, gating several options on named features the GC
 * reports. Its report takes the base section and appends temperature, transfer-line, post-run,
 * splitter, vent, cryo and liner entries in a fixed order. The purge can be switched only in
 * splitless mode. The static ResolveInlet merges a loaded method into a resolved one, defaulting
 * absent or off settings to on and downgrading the sleep mode when the GC cannot sleep.
 */
using System.Collections.Generic;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;
using GC_ConfigurationFixedInlet = Agilent.Analytical.WS7890.Client.GC_ConfigurationFixedInlet;
using GC_InletInfo = Agilent.Analytical.WS7890.Client.GC_InletInfo;
using InletMetadataType = Agilent.Analytical.WS7890.Client.InletMetadataType;
using InletMethod = Agilent.Analytical.WS7890.Client.InletMethod;
using InletMethodSetpointsOperationMode = Agilent.Analytical.WS7890.Client.InletMethodSetpointsOperationMode;
using InletSamplerEnum = Agilent.Analytical.WS7890.Client.InletSamplerEnum;
using IGC_Configuration = Agilent.Analytical.WS7890.Client.GC_Configuration;
using IMethod = Agilent.Analytical.WS7890.Client.Method;
using OnOffState = Agilent.Analytical.WS7890.Client.OnOffState;
using PneumaticControlMode = Agilent.Analytical.WS7890.Client.PneumaticControlMode;
using Inlet = Agilent.Analytical.WSMetadata.Extensions.Inlet;

// ReSharper disable once CheckNamespace
namespace Agilent.Analytical.GC7890.GCModel
{
	public class PTV2Inlet : GCInlet
    {
        public PTV2Inlet(int id, GC_ConfigurationFixedInlet fixedConfig, GC_InletInfo variableConfig)
            : base(id, fixedConfig, variableConfig)
        {
        }

        /// <summary>
        /// Advanced pulse options depend on the GC reporting this named feature, not on the inlet
        /// configuration.
        /// </summary>
        public override bool DoesAdvancedPulse()
        {
            return (theGC.ThisGC.IsGCFeatureSupported("ADVANCED_PRESSURE_PULSE_OPTIONS")); 
        }

        public override bool HasThermalEquibTime()
        {
            return (theGC.ThisGC.IsGCFeatureSupported("MMI_PTV_EQUILIBRATION_TIME"));
        }

        #region Override methods
        public override string EditorControl
        {
            get { return "Agilent.Analytical.GC7890.GCModel.PTV2MethodControl"; }
        }

        protected override InletMetadataType Metadata()
        {
            return Inlet.PTV2;
        }

        public override void ExportToContract(IGC_Configuration config)
        {
            base.ExportToContract(config);
        }

        public override void ExportToContract(IMethod method)
        {
            base.ExportToContract(method);
        }

        public override void ImportFromContract(IGC_Configuration config)
        {
            base.ImportFromContract(config);
        }

        public override void ImportFromContract(IMethod method)
        {
            base.ImportFromContract(method);
        }
        
        /// <summary>
        /// The base update runs first; the flow values are then recalculated with the change
        /// flagged as a pressure change.
        /// </summary>
        public override void UpdatePneumatics(Pneumatics pfv, int channel)
        {
            base.UpdatePneumatics(pfv, channel);
            UpdateFlowValues(FlowCalcChange.FCCPressure, pfv, 0.0);
        }

        /// <summary>
        /// Inflow is accepted on every channel.
        /// </summary>
        public override bool AcceptsInFlow(int channel)
        {
            return (true);
        }
            
        public override string ToString()
        {
            return base.ToString();
        }
        #endregion

        #region Inlet Base properties
        /// <summary>
        /// Cryo follows the fixed configuration, an on/off heater is never offered and fast
        /// cooldown is always reported.
        /// </summary>
        public override bool HasCryo { get { return (FixedConfiguration.CryoPresent); } }
        public override bool HasOnOffHeater { get { return (false); } }
        public override bool CryoHasFastCooldown { get { return true; } }
        #endregion

        #region CompareMethodX        

		/// <summary>
		/// Builds on the base section. Entries are added only when softConfigOnly is false and both
		/// the base section and the inlet control exist; otherwise the base result is returned
		/// unchanged, including null.
		/// </summary>
		public override SectionType ReportParametersX(bool softConfigOnly)
        {
            var rv = base.ReportParametersX(softConfigOnly);

			if (!softConfigOnly && rv != null && m_inletControl != null)
			{
				// The parameters are copied into a list and written back only at the end, so every
				// addition below lands after the base entries.
				var paramsList = new List<ParameterType>(rv.Parameter);

				if (HasHeater)
				{
					AddTemperatureSection(rv);
				}

				if (HasTDXferLine)
				{
					// The transfer-line temperature is reported only when this inlet has the TD
					// transfer line and the setpoint is present.
					if (m_inletControl.Setpoints.TransferLineTemperatureSpecified)
						paramsList.Add(new ParameterType("TD_XFERLINE_TEMP", UnitsTypes.Temperature, m_inletControl.Setpoints.TransferLineTemperature, null));
				}

				// Both post-run entries depend on PostRun being present, even though the
				// temperature value is read from Temperature.PostRunValue.
				if (m_inletControl.Setpoints.PostRun != null)
				{
					paramsList.AddRange(theGC.FormatPostRunAdditionalX(m_inletControl.Setpoints.Temperature.PostRunValue, UnitsTypes.Temperature, u18N.POST_RUN_TEMPERATURE, false));
					paramsList.AddRange(theGC.FormatPostRunAdditionalX(m_inletControl.Setpoints.PostRun.TotalFlow, UnitsTypes.Flow, u18N.POST_RUN_TOTAL_FLOW, false));
				}

				// Add ST set-point reports
				paramsList.AddRange(ReportSplitterParametersX());

				// Vent entries appear only in vent mode; the second entry pairs the vent pressure
				// with the time it is held.
				if (m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.vent)
				{
					paramsList.Add(new ParameterType("VENT_FLOW", UnitsTypes.Flow, m_inletControl.Setpoints.Operation.VentFlow, null));
					paramsList.Add(new ParameterType("VENT_PRESSURE", m_inletControl.Setpoints.Operation.VentPressure, UnitsTypes.Pressure, u18N.UNTIL, m_inletControl.Setpoints.Operation.VentTime, UnitsTypes.Time, null));
				}

				// Add the cryo (must be after the vent)
				paramsList.AddRange(ReportCryoParametersX());

				// Add Liner
				GasChromatograph.ListAccumulate(paramsList, ReportLinerInfo());

				rv.Parameter = paramsList.ToArray();
			}

			return rv;
        }

		public override bool InletPurgeIsSwitchable()
		{
			// The purge is switchable exactly when the inlet is in splitless mode.
			return IsSplitlessMode();
		}

		/// <summary>
		/// this method is to resolve mis-match between a inlet module and configuration;
		/// the settings of the loaded inlet method are copied onto the resolved inlet method.
		/// </summary>
		public static void ResolveInlet(InletMethod resolvedInlet, GC_ConfigurationFixedInlet resolvedConfigF, GC_InletInfo resolvedConfigV, InletMethod loadedInlet, GC_ConfigurationFixedInlet loadedConfigF, GC_InletInfo loadedConfigV, Identity thisGC)
		{
			resolvedInlet.DeterminesReadiness = loadedInlet.DeterminesReadiness;			// report
			resolvedInlet.Setpoints.Pressure = loadedInlet.Setpoints.Pressure;				// report
			resolvedInlet.Setpoints.Temperature = loadedInlet.Setpoints.Temperature;		// report
			
			if (resolvedConfigF.CryoPresent && loadedConfigF.CryoPresent)
			{
				resolvedInlet.Setpoints.Cryo = loadedInlet.Setpoints.Cryo;					// report
			}
			else if (resolvedConfigF.CryoPresent)
			{
				resolvedInlet.Setpoints.Cryo.UseCryo = OnOffState.ON;
			}

			// A loaded method without gas saver settings switches the gas saver on and keeps the
			// resolved inlet's other gas saver values.
			if (loadedInlet.Setpoints.GasSaver == null)
			{
				resolvedInlet.Setpoints.GasSaver.State = OnOffState.ON;
			}
			else
			{
				resolvedInlet.Setpoints.GasSaver = loadedInlet.Setpoints.GasSaver;			// report
			}

			resolvedInlet.Setpoints.Operation = loadedInlet.Setpoints.Operation;			// report
			// When the GC cannot sleep, a loaded Sleep mode becomes Purge.
			if (!thisGC.SupportsInletSleepMode() && resolvedInlet.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.Sleep)
			{
				resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.Purge;
				resolvedInlet.Setpoints.Operation.PurgeTime = 999.99;	// The max spec
			}

			// Post-run settings are copied only when the GC supports post-run total flow and both
			// methods have a PostRun block.
			if (thisGC.SupportsMMIPostRunTotalFlow() && resolvedInlet.Setpoints.PostRun != null && loadedInlet.Setpoints.PostRun != null)
			{
				resolvedInlet.Setpoints.PostRun = loadedInlet.Setpoints.PostRun;		// report
			}

			if (thisGC.SupportsPreRunFlowTest())
			{
				// With no PreRunFlowTest block on the resolved inlet, the loaded test settings are
				// ignored.
				if (resolvedInlet.Setpoints.PreRunFlowTest != null)
				{
					if (loadedInlet.Setpoints.PreRunFlowTest == null)
					{
						// if it doesn't exist in the loaded method, default to on
						resolvedInlet.Setpoints.PreRunFlowTest.PreRunFlowTestOnOff = OnOffState.ON;
					}
					else
					{
						resolvedInlet.Setpoints.PreRunFlowTest = loadedInlet.Setpoints.PreRunFlowTest;		// report
					}
				}
			}

			resolvedInlet.Setpoints.SeptumPurgeFlow = loadedInlet.Setpoints.SeptumPurgeFlow;				// report
			// Septum purge and total flow states below turn a loaded OFF into ON and keep any
			// other state.
			resolvedInlet.Setpoints.SeptumPurgeState = loadedInlet.Setpoints.SeptumPurgeState == OnOffState.OFF ?  OnOffState.ON : loadedInlet.Setpoints.SeptumPurgeState;	// report
			resolvedInlet.Setpoints.SeptumPurgeSwitching = loadedInlet.Setpoints.SeptumPurgeSwitching;		// report
			resolvedInlet.Setpoints.SeptumPurgeSwitchTime = loadedInlet.Setpoints.SeptumPurgeSwitchTime;	// report

			resolvedInlet.Setpoints.TotalFlow = loadedInlet.Setpoints.TotalFlow;							// report
			resolvedInlet.Setpoints.TotalFlowState = loadedInlet.Setpoints.TotalFlowState == OnOffState.OFF ?  OnOffState.ON : loadedInlet.Setpoints.TotalFlowState;	// report

			// The transfer-line temperature is copied only when both configurations use the TD
			// sampler and both methods specify the value; otherwise the resolved value is kept.
			if (resolvedConfigV.SamplerSpecified && resolvedConfigV.Sampler == InletSamplerEnum.Ptv_2_TD)
			{
				if (loadedConfigV.SamplerSpecified && loadedConfigV.Sampler == InletSamplerEnum.Ptv_2_TD)
				{
					if (loadedInlet.Setpoints.TransferLineTemperatureSpecified && resolvedInlet.Setpoints.TransferLineTemperatureSpecified)
					{
						resolvedInlet.Setpoints.TransferLineTemperature = loadedInlet.Setpoints.TransferLineTemperature;// report
					}
				}
			}
		}
        #endregion
    }
}
