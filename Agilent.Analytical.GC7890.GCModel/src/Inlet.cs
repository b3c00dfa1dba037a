using System;
using System.Collections.Generic;
using System.Linq;

using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using R = Agilent.Analytical.GC7890.GCModel.Reporting;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// Model for the PTV injection port.
    /// </summary>
    public class PTVInlet : GCInlet
    {
        #region Constructor
        /// <summary>
        /// Instantiates a new PTVInlet, using information represented by the specified data contracts.
        /// </summary>
        /// <param name="id">The inlet ID [0..1], front = 0, back = 1</param>
        /// <param name="fixedConfig">The Control/Configuration data contract object with the fixed details of this inlet.</param>
        /// <param name="variableConfig">The Control/Configuration data contract object with the variable details of this inlet.</param>
        public PTVInlet(int id, GC_ConfigurationFixedInlet fixedConfig, GC_InletInfo variableConfig)
            : base(id, fixedConfig, variableConfig)
        { }
        #endregion

        #region GCInlet overrides and new methods
        /// <summary>
        /// This inlet type supports the advanced pressure pulse options when the GC does.
        /// </summary>
        /// <returns></returns>
        public override bool DoesAdvancedPulse()
        {
            return theGC.ThisGC.IsGCFeatureSupported("ADVANCED_PRESSURE_PULSE_OPTIONS");
        }

        /// <summary>
        /// This inlet type has a Thermal Equilibration time.
        /// </summary>
        /// <returns></returns>
        public override bool HasThermalEquibTime()
        {
            return theGC.ThisGC.IsGCFeatureSupported("MMI_PTV_EQUILIBRATION_TIME");
        }

        /// <summary>
        /// Returns the name of the user control that is used to edit the contents of PTVInlet-based instances.
        /// </summary>
        /// <returns>The name of the user control that is used to edit the contents of PTVInlet-based instances.</returns>
        public override string EditorControl
        {
            get
            {
                return "Agilent.Analytical.GC7890.GCModel.PTVMethodControl";
            }
        }

        /// <summary>
        /// The Control/Configuration metadata for this class.
        /// </summary>
        /// <returns>The Control/Configuration metadata.</returns>
        protected override InletMetadataType Metadata()
        {
            return WSMetadata.Extensions.Inlet.PTV;
        }

        /// <summary>
        /// Exports the PTVInlet to the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="config">The Control/Configuration data contract object to be updated.</param>
        public override void ExportToContract(GC_Configuration config)
        {
            base.ExportToContract(config);
        }

        /// <summary>
        /// Exports the PTVInlet to the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="method">The Control/Configuration data contract object to be updated.</param>
        public override void ExportToContract(Method method)
        {
            base.ExportToContract(method);
        }

        /// <summary>
        /// Imports the PTVInlet from the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="config">The Control/Configuration data contract object to be accessed.</param>
        public override void ImportFromContract(GC_Configuration config)
        {
            base.ImportFromContract(config);
        }

        /// <summary>
        /// Imports the PTVInlet from the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="method">The Control/Configuration data contract object to be accessed.</param>
        public override void ImportFromContract(Method method)
        {
            base.ImportFromContract(method);
        }
        #endregion

        #region GCItem overrides and new methods
        /// <summary>
        /// Updates the inlet when the pneumatic configuration changes - the PTVInlet is in pressure control.
        /// </summary>
        /// <param name="pfv">Indicates which pneumatics control values changed.</param>
        /// <param name="channel">The inlet channel.</param>
        public override void UpdatePneumatics(Pneumatics pfv, int channel)
        {
            base.UpdatePneumatics(pfv, channel);
            // After the pneumatics change, the flow values are recalculated from the changed
            // pressure.
            UpdateFlowValues(FlowCalcChange.FCCPressure, pfv, 0.0);
        }

        /// <summary>
        /// This inlet always accepts inlet flow.
        /// </summary>
        /// <param name="channel">The inlet channel.</param>
        /// <returns>Always true.</returns>
        public override bool AcceptsInFlow(int channel)
        {
            return true;
        }

        #endregion

        #region Object overrides
        /// <summary>
        /// Returns a string representation of this PTVInlet.
        /// </summary>
        /// <returns>A string representation of this PTVInlet.</returns>
        public override string ToString()
        {
            return base.ToString();
        }

        #endregion

        #region Properties
        /// <summary>
        /// Does this inlet have a cryo option with an instance of a CryoModel in it?
        /// </summary>
        public override bool HasCryo
        {
            get { return FixedConfiguration.CryoPresent; }
        }
        /// <summary>
        /// Does this inlet have an on/off heater? This inlet does not.
        /// </summary>
        public override bool HasOnOffHeater
        {
            get { return false; }
        }
        /// <summary>
        /// Does this inlet have a cryo with a fast cooldown property
        /// </summary>
        public override bool CryoHasFastCooldown
        {
            get { return true; }
        }
        #endregion

        #region Reporting
        /// <summary>
        /// Reports the parameters of the PTVInlet.
        /// </summary>
        /// <param name="softConfigOnly">Set to true when method is completely unresolved, something like a method configuration
        /// file where we don't need method parameters, only hard and soft configuration</param>
        /// <returns>A Section object with the parameters.</returns>
        public override R.SectionType ReportParametersX(bool softConfigOnly)
        {
            R.SectionType section = base.ReportParametersX(softConfigOnly);

            // Setpoint parameters are added only for a resolved method with an installed inlet.
            // Otherwise the base section is returned unchanged.
            if (!softConfigOnly && section != null && m_inletControl != null)
            {
                List<R.ParameterType> parameters = new List<R.ParameterType>(section.Parameter);

                if (HasHeater) AddTemperatureSection(section);
                // The post-run temperature is reported only when the PostRun block exists, even
                // though the value comes from Temperature.
                if (m_inletControl.Setpoints.PostRun != null)
                {
                    parameters.AddRange(m_theGC.FormatPostRunAdditionalX(m_inletControl.Setpoints.Temperature.PostRunValue, UnitsTypes.Temperature, u18N.POST_RUN_TEMPERATURE, false));
                    parameters.AddRange(m_theGC.FormatPostRunAdditionalX(m_inletControl.Setpoints.PostRun.TotalFlow, UnitsTypes.Flow, u18N.POST_RUN_TOTAL_FLOW, false));
                }
                parameters.AddRange(ReportSplitterParametersX());

                // Vent flow and vent pressure mean something only in vent mode, so they are
                // reported only then.
                if (m_inletControl.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.vent)
                {
                    // Record the Vent Flow/Pressure Parameters.
                    parameters.Add(new R.ParameterType("VENT_FLOW", UnitsTypes.Flow, m_inletControl.Setpoints.Operation.VentFlow));
                    parameters.Add(new R.ParameterType("VENT_PRESSURE", m_inletControl.Setpoints.Operation.VentPressure, UnitsTypes.Pressure, u18N.UNTIL, m_inletControl.Setpoints.Operation.VentTime, UnitsTypes.Time));
                }
                parameters.AddRange(ReportCryoParametersX());
                GasChromatograph.ListAccumulate(parameters, ReportLinerInfo());
                section.Parameter = parameters.ToArray();
            }
            return section;
        }
        #endregion

        public override bool InletPurgeIsSwitchable()
        {
            // The purge can be switched only in splitless mode.
            return IsSplitlessMode();
        }
        public bool IsCIS3 { 
            // The CIS3 variant is marked by bit value 4 in TypeFlags, and it is only read when
            // TypeFlags is specified.
            get { return m_fixedConfig.TypeFlagsSpecified && ((m_fixedConfig.TypeFlags & 4u) != 0); }
        }
        /// <summary>
        /// Multiple injections are not offered on the CIS3 variant.
        /// </summary>
        public override bool SupportsMultipleInjections() { return !IsCIS3; }

        // Mins and Maxes for GC68xx or custom range
        protected override void GetDefaultMetadata()
        {
            base.GetDefaultMetadata();
            // Only the 7820A gets these overrides. Every other model keeps the limits from the
            // base metadata.
            if ((theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_7820)).GetValueOrDefault())
            {
                string iqMinT, iqMaxT;
                if (Id == 0) { iqMinT = IQ.InlFrMinT; iqMaxT = IQ.InlFrMaxT; }
                else { iqMinT = IQ.InlBkMinT; iqMaxT = IQ.InlBkMaxT; }
                var min = (m_mins as InletMethod)?.Setpoints?.Temperature;
                var max = (m_maxs as InletMethod)?.Setpoints?.Temperature;
                if (min != null && max != null)
                {
                    // Custom limits read from the configuration keys take precedence. The built-in
                    // table below is used only when they are not set.
                    GC68xxCustomLimits thermalMinMax = Get68xxCustomConfigLimits(iqMinT, iqMaxT);
                    if (thermalMinMax.AreSet)
                    {
                        // The ramp's first Next limit is set to the same value as the initial
                        // limit, which assumes Ramp[0] exists.
                        min.InitialValue = min.Ramp[0].Next = thermalMinMax.Minimum;
                        max.InitialValue = max.Ramp[0].Next = thermalMinMax.Maximum;
                    }
                    else
                    {
                        // With no contextual method or cryo type, the default CryoTypeID is used,
                        // which takes the non-CO2 branch.
                        var cryoModel = theGC.ContextualMethod?.configuration?.GCConfiguration?.Fixed?.CryoType ?? default(CryoTypeID);
                        double minT;
                        double maxT;

                        if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_7820))
                        {
                            // The 2030A has a narrower range. The CIS3 variant never goes below 0,
                            // and the CO2 cryo allows a lower minimum than other cryo types.
                            minT = IsCIS3 ? 0.0 : (cryoModel == CryoTypeID.CO2 ? -30.0 : -20.0);
                            maxT = 375.0;
                        }
                        else
                        {
                            minT = IsCIS3 ? 0.0 : (cryoModel == CryoTypeID.CO2 ? -160.0 : -60.0);
                            maxT = IsCIS3 ? 400.0 : 450.0;
                        }
                        min.InitialValue = min.Ramp[0].Next = minT;
                        max.InitialValue = max.Ramp[0].Next = maxT;
                    }
                }
                var minCryo = (m_mins as InletMethod)?.Setpoints?.Cryo;
                if (minCryo != null)
                {
                    if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
                    {
                        // The 2025A gets a minimum cryo timeout of 10. Every other model gets 5.
                        minCryo.Timeout = 10;
                    }
                    else
                    {
                        minCryo.Timeout = 5;
                    }
                }
            }
        }

        /*************************************************************************************/
        public static void ResolveInlet(InletMethod resolvedInlet, GC_ConfigurationFixedInlet resolvedConfig, InletMethod loadedInlet, GC_ConfigurationFixedInlet loadedConfig, Identity thisGC)
        {
            resolvedInlet.DeterminesReadiness = loadedInlet.DeterminesReadiness;
            resolvedInlet.Setpoints.Pressure = loadedInlet.Setpoints.Pressure;
            resolvedInlet.Setpoints.Temperature = loadedInlet.Setpoints.Temperature;
            // Cryo setpoints are copied only when both the installed inlet and the loaded method
            // have cryo. If only the installed inlet has it, the installed cryo is switched off.
            // If the installed inlet lacks cryo, nothing is touched.
            if (resolvedConfig.CryoPresent && loadedConfig.CryoPresent)
            {
                resolvedInlet.Setpoints.Cryo = loadedInlet.Setpoints.Cryo;
            }
            else if (resolvedConfig.CryoPresent)
            {
                resolvedInlet.Setpoints.Cryo.UseCryo = OnOffState.OFF;
            }
            // A method without gas saver settings leaves the installed gas saver in place but
            // turned off.
            if (loadedInlet.Setpoints.GasSaver == null)
            {
                resolvedInlet.Setpoints.GasSaver.State = OnOffState.OFF;
            }
            else
            {
                resolvedInlet.Setpoints.GasSaver = loadedInlet.Setpoints.GasSaver;
            }
            resolvedInlet.Setpoints.Operation = loadedInlet.Setpoints.Operation;
            // Loaded methods may still carry pre-ventilate mode. It is turned into off, and
            // PurgeTime is set to 999.99.
            if (resolvedInlet.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.preventilate) 
            {
                //Pre-ventilate mode is no longer used as an operation mode
                resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.off;
                resolvedInlet.Setpoints.Operation.PurgeTime = 999.99;
            }
            // Sleep mode is only kept when the instrument supports it. Otherwise it falls back to
            // off with the same 999.99 purge time.
            if (!thisGC.SupportsInletSleepMode() && resolvedInlet.Setpoints.Operation.Mode == InletMethodSetpointsOperationMode.Sleep) {
                resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.off;
                resolvedInlet.Setpoints.Operation.PurgeTime = 999.99;
            }
            // Post-run settings are merged only when the instrument supports them and both sides
            // carry the block. Otherwise the resolved post-run setpoints stay as they were.
            if (thisGC.SupportsPTVPostRunTotalFlow() && resolvedInlet.Setpoints.PostRun != null && loadedInlet.Setpoints.PostRun != null)
            {
                resolvedInlet.Setpoints.PostRun = loadedInlet.Setpoints.PostRun;
            }
            if (thisGC.SupportsPreRunFlowTest() && resolvedInlet.Setpoints.PreRunFlowTest != null)
            {
                // A loaded method with no pre-run flow test turns the installed test off instead
                // of leaving it null.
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
            // An unset (default) state from the loaded method is treated as off.
            resolvedInlet.Setpoints.SeptumPurgeState = loadedInlet.Setpoints.SeptumPurgeState == default(OnOffState) ? OnOffState.OFF : loadedInlet.Setpoints.SeptumPurgeState;
            resolvedInlet.Setpoints.SeptumPurgeSwitching = loadedInlet.Setpoints.SeptumPurgeSwitching;
            resolvedInlet.Setpoints.SeptumPurgeSwitchTime = loadedInlet.Setpoints.SeptumPurgeSwitchTime;
            resolvedInlet.Setpoints.TotalFlow = loadedInlet.Setpoints.TotalFlow;
            resolvedInlet.Setpoints.TotalFlowState = loadedInlet.Setpoints.TotalFlowState == default(OnOffState) ? OnOffState.OFF : loadedInlet.Setpoints.TotalFlowState;
        }
    }

    /// <summary>
    /// Model for G1535 HP7890 FID/TCD Purged Packed Inlet.
    /// </summary>
    public class PurgedPackedInlet : GCInlet
    {
        #region Constructor
        /// <summary>
        /// Instantiates a new PurgedPackedInlet, using information represented by the specified data contracts.
        /// </summary>
        /// <param name="id">The inlet ID [0..1], front = 0, back = 1</param>
        /// <param name="fixedConfig">The Control/Configuration data contract object with the fixed details of this inlet.</param>
        /// <param name="variableConfig">The Control/Configuration data contract object with the variable details of this inlet.</param>
        public PurgedPackedInlet(int id, GC_ConfigurationFixedInlet fixedConfig, GC_InletInfo variableConfig)
            : base(id, fixedConfig, variableConfig)
        { }
        #endregion

        #region GCInlet overrides and new methods
        /// <summary>
        /// Returns the name of the user control that is used to edit the contents of PurgedPackedInlet-based instances.
        /// </summary>
        /// <returns>The name of the user control that is used to edit the contents of PurgedPackedInlet-based instances.</returns>
        public override string EditorControl
        {
            get { return "Agilent.Analytical.GC7890.GCModel.PPIMethodControl"; }
        }

        /// <summary>
        /// Exports the PurgedPackedInlet to the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="config">The Control/Configuration data contract object to be updated.</param>
        public override void ExportToContract(GC_Configuration config)
        {
            base.ExportToContract(config);
        }

        /// <summary>
        /// Exports the PurgedPackedInlet to the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="method">The Control/Configuration data contract object to be updated.</param>
        public override void ExportToContract(Method method)
        {
            base.ExportToContract(method);
        }


        /// <summary>
        /// Imports the PurgedPackedInlet from the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="config">The Control/Configuration data contract object to be accessed.</param>
        public override void ImportFromContract(GC_Configuration config)
        {
            base.ImportFromContract(config);
        }

        /// <summary>
        /// Imports the PurgedPackedInlet from the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="method">The Control/Configuration data contract object to be accessed.</param>
        public override void ImportFromContract(Method method)
        {
            base.ImportFromContract(method);
        }

        #endregion

        #region Object overrides
        /// <summary>
        /// Returns a string representation of this PurgedPackedInlet.
        /// </summary>
        /// <returns>A string representation of this PurgedPackedInlet.</returns>
        public override string ToString()
        {
            return base.ToString();
        }
        #endregion

        /// <summary>
        /// On the 7820A the control type depends on the column. A capillary column means pressure
        /// control and a packed column means flow control. Every other model reports both.
        /// </summary>
        public override bool DoesPressureControl(int channel) => !m_theGC.ThisGC.IsGCModelNumber(GCType.MODEL_7820) || CheckForCapillaryColumn();
        public override bool DoesFlowControl(int channel) => !m_theGC.ThisGC.IsGCModelNumber(GCType.MODEL_7820) || !CheckForCapillaryColumn();

        // GC7820A
        public void UpdatePPIColumn(PneumaticControlMode ppiMode)
        {
            m_inletControl.Setpoints.ControlMode = ppiMode;
            int iCol = GetConnectedColumn(ConnectionId(Id));
            // A negative index means no column is connected to this inlet. The control mode above
            // is stored anyway.
            if (iCol < 0) return;
            // In flow mode the column follows the inlet. A non-flow column mode is switched to
            // constant flow, or to ramp-to-constant-flow when a flow ramp exists, so that an
            // existing ramp is kept.
            if (ppiMode == PneumaticControlMode.FLOW)
            {
                ColumnMethodSetpoints s = m_theGC.GCColumns.ColumnMethod[iCol].Setpoints;
                if (!Utility.IsFlowControl(s.Mode))
                    s.Mode = s.Flow.Ramp == null ? ColumnFlowModeEnum.ConstantFlow : ColumnFlowModeEnum.ProgrammedFlow;
                s.Flow.InitialValue = DeliveredFlow;
            }
            else
            {
                if (m_theGC.GCColumns.IsColumnCapillary(iCol))
                {
                    Pneumatics result = m_theGC.GCColumns.GetPneumatics(iCol, 0.0, m_inletControl.Setpoints.Pressure.InitialValue, 'P');
                    if (result.Valid)
                        m_theGC.GCColumns.ColumnMethod[iCol].Setpoints.Flow.InitialValue = DeliveredFlow = result.Flow;
                }
                else
                {
                    // For a packed column the flow is not computed from pressure. Only the column
                    // mode moves to programmed pressure, and it stays ramped if it was ramped
                    // before.
                    ColumnMethodSetpoints s = m_theGC.GCColumns.ColumnMethod[iCol].Setpoints;
                    s.Mode = Utility.IsRampedControl(s.Mode) ? ColumnFlowModeEnum.PressureProgramming : ColumnFlowModeEnum.ConstantPressure;
                }
            }
        }

        public override double DeliveredFlow
        {
            get
            {
                // Septum purge flow is subtracted only while the purge is on. Total 23 with purge
                // 3 gives a delivered flow of 20. A negative result is reported as 0.
                double deliveredFlow = m_inletControl.Setpoints.TotalFlow - GetActualPurgeFlow();
                if (deliveredFlow > 0.0) return deliveredFlow;
                else return 0.0;
            }
            // This is the inverse of the getter. Setting a delivered flow of 20 with the septum
            // purge on at 3 stores a total flow of 23. With the purge off, the total flow equals
            // the delivered flow.
            set { m_inletControl.Setpoints.TotalFlow = value + GetActualPurgeFlow(); }
        }
        private double GetActualPurgeFlow()
        {
            return (m_inletControl.Setpoints.SeptumPurgeState == OnOffState.ON) ? m_inletControl.Setpoints.SeptumPurgeFlow : 0.0;
        }

        #region Reporting
        /// <summary>
        /// Reports the parameters of the PurgedPackedInlet.
        /// </summary>
        /// <param name="softConfigOnly">Set to true when method is completely unresolved, something like a method configuration
        /// file where we don't need method parameters, only hard and soft configuration</param>
        /// <returns>A Section object with the parameters.</returns>
        public override R.SectionType ReportParametersX(bool softConfigOnly)
        {
            if (m_inletControl == null) return null;
            R.SectionType section = new R.SectionType();
            List<R.ParameterType> parameters = new List<R.ParameterType>();

            section.ID = "INLET" + (m_id + 1);
            section.Name = Description(0);
            if (!softConfigOnly) GasChromatograph.ListAccumulate(parameters, ReportDeterminesReadinessX(m_inletControl.DeterminesReadiness));
            if (m_theGC.ThisGC.SupportsHeliumConservationModule() && (m_gcInletInfo.HeConsControlledSpecified))
            {
                parameters.Add(R.ParameterType.ParameterOnOff("HELIUM_CONSERVATION_CONTROLLED", m_gcInletInfo.HeConsControlled));
            }
            if (!softConfigOnly)
            {
                parameters.Add(R.ParameterType.ParameterOnOff("HEATER", m_inletControl.Setpoints.Temperature.State, m_inletControl.Setpoints.Temperature.InitialValue, UnitsTypes.Temperature));

                switch (m_inletControl.Setpoints.ControlMode)
                {
                    case PneumaticControlMode.PRESSURE:
                        parameters.Add(new R.ParameterType("CONTROL_MODE", null, u18N.PRESSURE));
                        parameters.Add(R.ParameterType.ParameterOnOff("PRESSURE", m_inletControl.Setpoints.Pressure.State, m_inletControl.Setpoints.Pressure.InitialValue, UnitsTypes.Pressure));
                        break;
                    case PneumaticControlMode.FLOW:
                        parameters.Add(new R.ParameterType("CONTROL_MODE", null, u18N.FLOW));
                        parameters.Add(R.ParameterType.ParameterOnOff("FLOW", m_inletControl.Setpoints.TotalFlowState, m_inletControl.Setpoints.TotalFlow, UnitsTypes.Flow));
                        break;
                }
                if (m_inletControl.Setpoints.PreRunFlowTest != null)
                {
                    string paramName = "INLET_LEAK_TEST";
                    parameters.Add(R.ParameterType.ParameterOnOff(paramName, m_inletControl.Setpoints.PreRunFlowTest.PreRunFlowTestOnOff));
                    // The failure action is listed only when the test is on and the data system
                    // does not handle recoverable errors itself.
                    if (!Utility.UseDataSystemRecoverableErrors() && m_inletControl.Setpoints.PreRunFlowTest.PreRunFlowTestOnOff == OnOffState.ON)
                    {
                        paramName = "INLET_LEAK_TEST_ACTION";
                        parameters.Add(new R.ParameterType(paramName, GCLists.SequenceActions.Display(m_inletControl.Setpoints.PreRunFlowTest.PreRunFlowTestFailureAction)));
                    }
                }
                // The 7820A does not report a septum purge flow.
                if (!m_theGC.ThisGC.IsGCModelNumber(GCType.MODEL_7820))
                {
                    parameters.Add(R.ParameterType.ParameterOnOff("SEPTUM_PURGE_FLOW", m_inletControl.Setpoints.SeptumPurgeState, m_inletControl.Setpoints.SeptumPurgeFlow, UnitsTypes.Flow));
                }
                GasChromatograph.ListAccumulate(parameters, ReportLinerInfo());
            }
            section.Parameter = parameters.ToArray();

            return section;
        }
        #endregion

        /*************************************************************************************/
        protected override InletMetadataType Metadata()
        {
            return WSMetadata.Supplier.Current.Inlet.PP;
        }

        // Mins and Maxes for GC68xx
        protected override void GetDefaultMetadata()
        {
            base.GetDefaultMetadata();
            if ((theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_7820)).GetValueOrDefault())
            {
                double minT, maxT;
                string iqMinT, iqMaxT;
                if (Id == 0) { iqMinT = IQ.InlFrMinT; iqMaxT = IQ.InlFrMaxT; }
                else { iqMinT = IQ.InlBkMinT; iqMaxT = IQ.InlBkMaxT; }

                GC68xxCustomLimits thermalMinMax = Get68xxCustomConfigLimits(iqMinT, iqMaxT);

                if (thermalMinMax.AreSet) { minT = thermalMinMax.Minimum; maxT = thermalMinMax.Maximum; }
                else
                {
                    minT = 0.0;
                    // The default minimum is 0. The maximum is 375 on the 2030A and 400 on other
                    // models.
                    maxT = theGC.ThisGC.IsGCModelNumber(GCType.MODEL_7820) ? 375.0 : 400.0;
                }
                (m_mins as InletMethod).Setpoints.Temperature.InitialValue = minT;
                (m_maxs as InletMethod).Setpoints.Temperature.InitialValue = maxT;
                (m_maxs as InletMethod).Setpoints.TotalFlow = 100.0; // ml/min
            }
        }
        /*************************************************************************************/

        public static void ResolveInlet(InletMethod resolvedInlet, GC_ConfigurationFixedInlet resolvedConfig, InletMethod loadedInlet, GC_ConfigurationFixedInlet loadedConfig, Identity thisGC)
        {
            resolvedInlet.DeterminesReadiness = loadedInlet.DeterminesReadiness;
            resolvedInlet.Setpoints.Pressure = loadedInlet.Setpoints.Pressure;
            resolvedInlet.Setpoints.Temperature = loadedInlet.Setpoints.Temperature;
            // A control mode of unknown in the loaded method falls back to constant pressure.
            resolvedInlet.Setpoints.ControlMode = loadedInlet.Setpoints.ControlMode == PneumaticControlMode.UNKNOWN ? PneumaticControlMode.PRESSURE : loadedInlet.Setpoints.ControlMode;
            resolvedInlet.Setpoints.Operation = loadedInlet.Setpoints.Operation;
            // The operation block is copied, but this inlet always ends up with mode off, whatever
            // the loaded method held.
            resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.off;
            if (thisGC.SupportsPreRunFlowTest() && resolvedInlet.Setpoints.PreRunFlowTest != null)
            {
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
            resolvedInlet.Setpoints.SeptumPurgeState = loadedInlet.Setpoints.SeptumPurgeState == default(OnOffState) ? OnOffState.OFF : loadedInlet.Setpoints.SeptumPurgeState;
            // This model keeps a single temperature with no program, so the merged method holds
            // the highest ramp value as one isothermal setpoint. The assignment above shares the
            // object, so that value is read before the ramp is cleared.
            resolvedInlet.Setpoints.Temperature.InitialValue = Utility.MaxRampValue(loadedInlet.Setpoints.Temperature, false);
            resolvedInlet.Setpoints.Temperature.Ramp = null;
            resolvedInlet.Setpoints.TotalFlow = loadedInlet.Setpoints.TotalFlow;
            resolvedInlet.Setpoints.TotalFlowState = loadedInlet.Setpoints.TotalFlowState == default(OnOffState) ? OnOffState.OFF : loadedInlet.Setpoints.TotalFlowState;
        }
    }

    /// <summary>
    /// Model for G3538A HP7890 ZM FID PPI
    /// </summary>
    public class PurgedPackedZenInlet : GCInlet
    {
        #region Constructor
        /// <summary>
        /// Instantiates a new PurgedPackedZenInlet, using information represented by the specified data contracts.
        /// </summary>
        /// <param name="id">The inlet ID [0..1], front = 0, back = 1</param>
        /// <param name="fixedConfig">The Control/Configuration data contract object with the fixed details of this inlet.</param>
        /// <param name="variableConfig">The Control/Configuration data contract object with the variable details of this inlet.</param>
        public PurgedPackedZenInlet(int id, GC_ConfigurationFixedInlet fixedConfig, GC_InletInfo variableConfig)
            : base(id, fixedConfig, variableConfig)
        {
            // EPX modules get the packed column inlet name instead of the default.
            if (GasChromatograph.IsModuleEPX(fixedConfig))   // Nexus EPX will get 'Packed Column Inlet'
            {
                Name = u18N.PackedColumnInlet;
            }
        }
        #endregion

        /// <summary>
        /// Returns the name of the user control that is used to edit the contents of PurgedPackedZenInlet-based instances.
        /// </summary>
        /// <returns>The name of the user control that is used to edit the contents of PurgedPackedZenInlet-based instances.</returns>
        public override string EditorControl
        {
            get { return "Agilent.Analytical.GC7890.GCModel.PPIZMethodControl"; }
        }

        /// <summary>
        /// Exports the PurgedPackedZenInlet to the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="config">The Control/Configuration data contract object to be updated.</param>
        public override void ExportToContract(GC_Configuration config)
        {
            base.ExportToContract(config);
        }

        /// <summary>
        /// Exports the PurgedPackedZenInlet to the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="method">The Control/Configuration data contract object to be updated.</param>
        public override void ExportToContract(Method method)
        {
            base.ExportToContract(method);
        }


        /// <summary>
        /// Imports the PurgedPackedZenInlet from the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="config">The Control/Configuration data contract object to be accessed.</param>
        public override void ImportFromContract(GC_Configuration config)
        {
            base.ImportFromContract(config);
            // On Nexus E the name is taken from the PPZ device type, replacing whatever the base
            // import set.
            if (theGC.ThisGC.IsNexusE())
            {
                Name = GCLists.DeviceTypeIds.Display(DeviceTypeID.PPZ);
            }
        }
        /// <summary>
        /// Imports the PurgedPackedZenInlet from the specified Control/Configuration data contract.
        /// </summary>
        /// <param name="method">The Control/Configuration data contract object to be accessed.</param>
        public override void ImportFromContract(Method method)
        {
            base.ImportFromContract(method);
        }

        #region Object overrides
        /// <summary>
        /// Returns a string representation of this PurgedPackedZenInlet.
        /// </summary>
        /// <returns>A string representation of this PurgedPackedZenInlet.</returns>
        public override string ToString()
        {
            return base.ToString();
        }
        #endregion
        public override bool DoesFlowControl(int channel) => true;
        public override bool DoesPressureControl(int channel) => false;

        // GC7820ZA
        public void UpdatePPIColumn(PneumaticControlMode ppiMode)
        {
            m_inletControl.Setpoints.ControlMode = ppiMode;
            int iCol = GetConnectedColumn(ConnectionId(Id));
            if (iCol < 0) return;
            // This follows the same logic as the purged packed inlet. Flow mode pushes the
            // delivered flow into a flow-controlled column mode and keeps any flow ramp.
            if (ppiMode == PneumaticControlMode.FLOW)
            {
                ColumnMethodSetpoints s = m_theGC.GCColumns.ColumnMethod[iCol].Setpoints;
                if (!Utility.IsFlowControl(s.Mode))
                    s.Mode = s.Flow.Ramp == null ? ColumnFlowModeEnum.ConstantFlow : ColumnFlowModeEnum.ProgrammedFlow;
                s.Flow.InitialValue = DeliveredFlow;
            }
            else
            {
                Pneumatics result = m_theGC.GCColumns.GetPneumatics(iCol, 0.0, m_inletControl.Setpoints.Pressure.InitialValue, 'P');
                if (result.Valid)
                    m_theGC.GCColumns.ColumnMethod[iCol].Setpoints.Flow.InitialValue = DeliveredFlow = result.Flow;
            }
        }


        public override double DeliveredFlow
        {
            get
            {
                // Unlike the purged packed inlet, the septum purge flow is subtracted whatever the
                // purge state is. Total 23 with purge 3 gives 20, and the result is clamped at 0.
                double deliveredFlow = m_inletControl.Setpoints.TotalFlow - m_inletControl.Setpoints.SeptumPurgeFlow;
                if (deliveredFlow > 0.0) return deliveredFlow;
                else return 0.0;
            }
            // This is the inverse of the getter. Setting 20 with purge flow 3 stores a total flow
            // of 23.
            set { m_inletControl.Setpoints.TotalFlow = value + (m_inletControl.Setpoints.SeptumPurgeFlow); }
        }

        public override void GetActuals(int channel, StatusEx status, out double p, out double f)
        {
            base.GetActuals(channel, status, out p, out f);
            // On EPX hardware no pressure actual is shown, so NaN is reported in its place.
            if (m_theGC.IsEPX) p = Double.NaN;
        }

        #region Reporting
        /// <summary> Reports the parameters of the PurgedPackedZenInlet. </summary>
        /// <param name="softConfigOnly"> Set to true when method is completely unresolved, something like a method configuration file where we don't need method parameters, only hard and soft configuration</param>
        /// <returns>A Section object with the parameters.</returns>
        public override R.SectionType ReportParametersX(bool softConfigOnly)
        {
            R.SectionType section = null; // initialize
            if (m_inletControl != null)  // no inlet installed
            {
                section = new R.SectionType();
                List<R.ParameterType> parameters = new List<R.ParameterType>();
                section.ID = "INLET" + (m_id + 1);
                section.Name = Description(0);
                // Need to show the following parameters, only if the Readiness = No. Otherwise, we should simply show..."Independent"
                if (!softConfigOnly)
                    GasChromatograph.ListAccumulate(parameters, ReportDeterminesReadinessX(m_inletControl.DeterminesReadiness));
                if (m_theGC.ThisGC.SupportsHeliumConservationModule() && (m_gcInletInfo.HeConsControlledSpecified))
                {
                    parameters.Add(R.ParameterType.ParameterOnOff("HELIUM_CONSERVATION_CONTROLLED", m_gcInletInfo.HeConsControlled));
                }
                if (!softConfigOnly)
                {
                    parameters.Add(R.ParameterType.ParameterOnOff("HEATER", m_inletControl.Setpoints.Temperature.State, m_inletControl.Setpoints.Temperature.InitialValue, UnitsTypes.Temperature));
                    parameters.Add(new R.ParameterType("CONTROL_MODE", null, u18N.FLOW));
                }
                GasChromatograph.ListAccumulate(parameters, ReportLinerInfo());
                section.Parameter = parameters.ToArray();
            }
            return section;
        }
        #endregion
        /*************************************************************************************/
        protected override InletMetadataType Metadata()
        {
            return WSMetadata.Extensions.Inlet.PPZ;
        }
        /*************************************************************************************/

        public static void ResolveInlet(InletMethod resolvedInlet, GC_ConfigurationFixedInlet resolvedConfig, InletMethod loadedInlet, GC_ConfigurationFixedInlet loadedConfig, Identity thisGC)
        {
            resolvedInlet.DeterminesReadiness = loadedInlet.DeterminesReadiness;
            resolvedInlet.Setpoints.Pressure = loadedInlet.Setpoints.Pressure;
            resolvedInlet.Setpoints.Temperature = loadedInlet.Setpoints.Temperature;
            // This follows the same rule as the purged packed inlet. The highest value from the
            // loaded temperature program becomes the only setpoint, and the ramp is then dropped.
            resolvedInlet.Setpoints.Temperature.InitialValue = Utility.MaxRampValue(loadedInlet.Setpoints.Temperature, false);
            resolvedInlet.Setpoints.Temperature.Ramp = null;

        }
    }
}
