/*
 * Models an inlet whose pneumatics are set either by total flow or by pressure, with
 * Setpoints.ControlMode choosing which one is active. The flow-or-pressure choice drives the
 * report parameters, the audit comparison between two inlets and the mode and initial flow written
 * to the connected column. All of these read and write the same m_inletControl.Setpoints;
 * DeliveredFlow is a view onto its TotalFlow. Most contract and string overrides simply forward to
 * GCInlet. ResolveInlet is static and copies a loaded method's settings onto a resolved inlet
 * method, filling in defaults where the loaded values are unknown or off.
 */
using System;
using System.Collections.Generic;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;
using GC_ConfigurationFixedInlet = Agilent.Analytical.WS7890.Client.GC_ConfigurationFixedInlet;
using GC_InletInfo = Agilent.Analytical.WS7890.Client.GC_InletInfo;
using IGC_Configuration = Agilent.Analytical.WS7890.Client.GC_Configuration;
using IMethod = Agilent.Analytical.WS7890.Client.Method;
using ColumnFlowModeEnum = Agilent.Analytical.WS7890.Client.ColumnFlowModeEnum;
using ColumnMethodSetpoints = Agilent.Analytical.WS7890.Client.ColumnMethodSetpoints;
using InletMetadataType = Agilent.Analytical.WS7890.Client.InletMetadataType;
using InletMethod = Agilent.Analytical.WS7890.Client.InletMethod;
using InletMethodSetpointsOperationMode = Agilent.Analytical.WS7890.Client.InletMethodSetpointsOperationMode;
using OnOffState = Agilent.Analytical.WS7890.Client.OnOffState;
using PneumaticControlMode = Agilent.Analytical.WS7890.Client.PneumaticControlMode;
using u18N = Agilent.Analytical.GC7890.u18N;
using Inlet = Agilent.Analytical.WSMetadata.Extensions.Inlet;

// ReSharper disable once CheckNamespace
namespace Agilent.Analytical.GC7890.GCModel
{
	/// <summary>
	/// DoesFlowControl returns true for every channel, and GetControlMode ignores its channel
	/// argument, so the inlet is treated as one controlled stream.
	/// </summary>
	public class PCMInlet : GCInlet
    {
        public PCMInlet(int id, GC_ConfigurationFixedInlet fixedConfig, GC_InletInfo variableConfig)
            : base(id, fixedConfig, variableConfig)
        {
        }

        #region Override methods
        /// <summary>
        /// The editor is named by its fully qualified type name as plain text, so renaming or
        /// moving that type does not update this string.
        /// </summary>
        public override string EditorControl
        {
            get { return "Agilent.Analytical.GC7890.GCModel.PCMMethodControl"; }
        }

        protected override InletMetadataType Metadata()
        {
            return Inlet.PCM;
        }

        /// <summary>
        /// These four contract overrides only forward to GCInlet and add no PCM-specific mapping.
        /// </summary>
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

        public override void UpdatePneumatics(Pneumatics pfv, int channel)
        {
            // The base update runs first so the following flow recalculation starts from the
            // refreshed pneumatics, with the change flagged as a pressure change.
            base.UpdatePneumatics(pfv, channel);
            UpdateFlowValues(FlowCalcChange.FCCPressure, pfv, 0.0);
        }

        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// The entries describe moving from this inlet's setpoints to other's: every Added entry
        /// takes its value from other, and the Deleted entry names the quantity this inlet
        /// controlled.
        /// </summary>
        private IEnumerable<AuditTrailEntryType> CompareInletModes(PCMInlet other)
		{
			var rv = new List<AuditTrailEntryType>();

			// On a mode change one mode entry is produced, plus a Deleted and an Added entry. For
			// example, going from pressure to flow yields the mode entry, "pressure deleted" and
			// "total flow added" with other's TotalFlow followed by its unit.
			if (m_inletControl.Setpoints.ControlMode != other.m_inletControl.Setpoints.ControlMode)
			{
				// Control Mode changed
				GasChromatograph.ListAccumulate(rv, AuditTrailEntryType.CompareStringSetpoints(
					ConnectionX() + " " + u18N.CONTROL_MODE, 
					m_inletControl.Setpoints.ControlMode == PneumaticControlMode.FLOW ? u18N.FLOW : u18N.PRESSURE,
					other.m_inletControl.Setpoints.ControlMode == PneumaticControlMode.FLOW ? u18N.FLOW : u18N.PRESSURE, StringComparison.CurrentCulture));
				if (other.m_inletControl.Setpoints.ControlMode == PneumaticControlMode.FLOW)
				{
					// add flow delete pressure add/delete flow
					rv.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, ConnectionX() + " " + u18N.PRESSURE)));
					// The parameter is built only to get the formatted value and unit text for the
					// Added message.
					var param1Flow = ParameterType.ParameterOnOff("TOTAL_FLOW", other.m_inletControl.Setpoints.TotalFlowState, other.m_inletControl.Setpoints.TotalFlow, UnitsTypes.Flow, null);
					rv.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, ConnectionX() + " " + u18N.TOTAL_FLOW, param1Flow.Value + param1Flow.Unit)));
				}
				else if (other.m_inletControl.Setpoints.ControlMode == PneumaticControlMode.PRESSURE)
				{
					// add pressure delete flow add/delete pressure
					rv.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, ConnectionX() + " " + u18N.TOTAL_FLOW)));
					var param1Pressure = ParameterType.ParameterOnOff("PRESSURE", other.m_inletControl.Setpoints.Pressure.State, other.m_inletControl.Setpoints.Pressure.InitialValue, UnitsTypes.Pressure, null);
					rv.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, ConnectionX() + " " + u18N.PRESSURE, param1Pressure.Value + param1Pressure.Unit)));
				}
			}
			else
			{
				// With an unchanged mode only the active quantity is compared; the inactive
				// setpoint is never audited, and a mode that is neither FLOW nor PRESSURE yields
				// an empty list.
				if (m_inletControl.Setpoints.ControlMode == PneumaticControlMode.FLOW)
				{
					// flow values changed
					GasChromatograph.ListAccumulate(rv, AuditTrailEntryType.CompareOnOffSetpoints(
						ConnectionX() + " " + u18N.TOTAL_FLOW,
						m_inletControl.Setpoints.TotalFlowState,
						m_inletControl.Setpoints.TotalFlow,
						other.m_inletControl.Setpoints.TotalFlowState,
						other.m_inletControl.Setpoints.TotalFlow,
						UnitsTypes.Flow));
				}
				else if (m_inletControl.Setpoints.ControlMode == PneumaticControlMode.PRESSURE)
				{
					// pressure values changed
					GasChromatograph.ListAccumulate(rv, AuditTrailEntryType.CompareOnOffSetpoints(
						ConnectionX() + " " + u18N.PRESSURE,
						m_inletControl.Setpoints.Pressure.State,
						m_inletControl.Setpoints.Pressure.InitialValue,
						other.m_inletControl.Setpoints.Pressure.State,
						other.m_inletControl.Setpoints.Pressure.InitialValue,
						UnitsTypes.Pressure));
				}
			}

			return rv;
		}

        /// <summary>
        /// Returns the mode label followed by the active setpoint, or an empty list when the mode
        /// is neither FLOW nor PRESSURE.
        /// </summary>
        private IEnumerable<ParameterType> FormatAndPrintInletModeX()
		{
			var modeParams = new List<ParameterType>();
			if (m_inletControl.Setpoints.ControlMode == PneumaticControlMode.FLOW)
			{
				// add flow delete pressure add/delete flow
				modeParams.Add(new ParameterType("CONTROL_MODE", null, u18N.FLOW, null));
				modeParams.Add(ParameterType.ParameterOnOff("TOTAL_FLOW", m_inletControl.Setpoints.TotalFlowState, m_inletControl.Setpoints.TotalFlow, UnitsTypes.Flow, null));
			}
			else if (m_inletControl.Setpoints.ControlMode == PneumaticControlMode.PRESSURE)
			{
				// add pressure delete flow add/delete pressure
				modeParams.Add(new ParameterType("CONTROL_MODE", null, u18N.PRESSURE, null));
				modeParams.Add(ParameterType.ParameterOnOff("PRESSURE", m_inletControl.Setpoints.TotalFlowState, m_inletControl.Setpoints.Pressure.InitialValue, UnitsTypes.Pressure, null));
			}
			return modeParams;
		}

        /// <summary>
        /// Text form of the same two lines; the on/off state comes from GetState(0) rather than
        /// from the setpoints.
        /// </summary>
        private string FormatAndPrintInletMode()
        {
            var rv = new System.Text.StringBuilder();
            // Any exception is swallowed, so the caller gets whatever lines were appended before
            // the failure, possibly an empty string.
            try
            {
                if (m_inletControl.Setpoints.ControlMode == PneumaticControlMode.FLOW)
                {
                    // add flow delete pressure add/delete flow
                    rv.AppendLine(Format_One_Param(u18N.CONTROL_MODE, u18N.FLOW, null));
                    rv.AppendLine(FormatOnOffValEx(u18N.TOTAL_FLOW, GetState(0),
                                                    m_inletControl.Setpoints.TotalFlow,
                                                    UnitsTypes.Flow,
                                                    true));
                }
                else if (m_inletControl.Setpoints.ControlMode == PneumaticControlMode.PRESSURE)
                {
                    // add pressure delete flow add/delete pressure
                    rv.AppendLine(Format_One_Param(u18N.CONTROL_MODE, u18N.PRESSURE, null));
                    rv.AppendLine(FormatOnOffValEx(u18N.PRESSURE, GetState(0),
                                                   m_inletControl.Setpoints.Pressure.InitialValue,
                                                   UnitsTypes.Pressure,
                                                   true));
                }
            }
            catch
            {
            }
            return rv.ToString();
        }


		/// <summary>
		/// Returns null when there is no inlet control. With softConfigOnly set, the section holds
		/// only the name, ID and the helium entry. Otherwise the order is readiness, helium, mode
		/// parameters, cryo, with temperature as a nested section.
		/// </summary>
		public override SectionType ReportParametersX(bool softConfigOnly)
        {
			SectionType rv = null;
			if (m_inletControl != null)
			{
				rv = new SectionType();
				var paramsList = new List<ParameterType>();

				// By adding these here, it guarantees that the Id and Name are the first thing printed
				var inletPrefix = String.Empty;
				// Only front and back positions get an ID and a name prefix; any other m_id leaves
				// ID unset and the name is just the type.
				if (m_id == (int)InletPositionsEnum.FrontInlet)
				{
					inletPrefix = u18N.FRONT_INLET + " ";
					rv.ID = "FRONT_INLET"; // Use to sort instruments on report
				}
				else if (m_id == (int)InletPositionsEnum.BackInlet)
				{
					inletPrefix = u18N.BACK_INLET + " ";
					rv.ID = "BACK_INLET"; // Use to sort instruments on report
				}
				var type = m_type.ToString();
				rv.Name = inletPrefix + type;

				if (!softConfigOnly)
				{
					// Add readiness - very first after name/id
					GasChromatograph.ListAccumulate(paramsList, ReportDeterminesReadinessX(m_inletControl.DeterminesReadiness));
				}

				//Add He Conservation Controlled 
				if (this.theGC.ThisGC.SupportsHeliumConservationModule()) {
					// The helium entry needs both GC support for the module and the field being
					// present in the inlet info.
					if (m_gcInletInfo.HeConsControlledSpecified)
					{
						paramsList.Add(ParameterType.ParameterOnOff("HELIUM_CONSERVATION_CONTROLLED", m_gcInletInfo.HeConsControlled, -1, UnitsTypes.None, null));
					}
				}

				if (!softConfigOnly)
				{
					paramsList.AddRange(FormatAndPrintInletModeX());
					
					paramsList.AddRange(ReportCryoParametersX());
					// This replaces any Section already set, leaving temperature as the only
					// nested section.
					rv.Section = new[] { SectionType.MakeTemperatureSection(m_inletControl.Setpoints.Temperature, false, true) };
				}

                rv.Parameter = paramsList.ToArray();
			}
			return rv;
		}

		public override bool DoesFlowControl(int channel)
        {
            return (true);
        }
        #endregion

        #region PCM Specific methods
        /// <summary>
        /// Stores the new mode, then brings the connected column into line with it; a negative
        /// column id means no column is connected, and only the mode changes.
        /// </summary>
        public void UpdatePCMColumn(PneumaticControlMode pcmMode)
        {
            m_inletControl.Setpoints.ControlMode = pcmMode;

            var columnId = GetConnectedColumn(ConnectionId(Id));

            // make sure we have a valid column
            if (columnId >= 0)
            {
                if (pcmMode == PneumaticControlMode.FLOW)    // pcm changed to flow, update column to flow
                {
                    var tmpConfig = theGC.GCColumns.ColumnMethod[columnId].Setpoints;
                    
                    // Update mode "FLOW" if not already (ok for CS or CV)
                    if (!Utility.IsFlowControl(tmpConfig.Mode))
                    {
                        tmpConfig.Mode = tmpConfig.Flow.Ramp == null ? ColumnFlowModeEnum.ConstantFlow : ColumnFlowModeEnum.ProgrammedFlow;
                    }

					// The column's initial flow follows the inlet's delivered flow, which is
					// TotalFlow clamped at zero.
					tmpConfig.Flow.InitialValue = DeliveredFlow;
                }
                else    // pcm changed to pressure, update column to pressure
				{
					// Computes the column flow that the inlet's initial pressure produces ('P'
					// selects the pressure input); an invalid result leaves both flows unchanged.
					var inFlow = theGC.GCColumns.GetPneumatics(columnId, 0.0, m_inletControl.Setpoints.Pressure.InitialValue, 'P');
					if (inFlow.Valid)
					{
						// ReSharper disable once UselessBinaryOperation
						theGC.GCColumns.ColumnMethod[columnId].Setpoints.Flow.InitialValue = DeliveredFlow = inFlow.Flow;
					}
				}
            }
            return;
        }

        public override ColumnFlowModeEnum GetControlMode(int channel)
        {
            // Any mode other than FLOW, including UNKNOWN, maps to ConstantPressure.
            return (m_inletControl.Setpoints.ControlMode == PneumaticControlMode.FLOW) ? ColumnFlowModeEnum.ConstantFlow : ColumnFlowModeEnum.ConstantPressure;
        }
        #endregion

        #region Inlet Base properties
        public override double DeliveredFlow
        {
            get
            {
	            var rv = m_inletControl.Setpoints.TotalFlow;
	            // Negative values read back as 0.0 (for example, a stored -1 returns 0.0), but the
	            // setter stores the value unclamped.
	            return rv > 0 ? rv : 0.0;
            }
	        set
	        {
		        m_inletControl.Setpoints.TotalFlow = value;
	        }
        }

        public override bool HasCryo
        {
            get { return (FixedConfiguration.CryoPresent); }
        }
        #endregion

        /// <summary>
        /// For GCs that match the model type tested in il68, this overrides the minimum and maximum
        /// inlet temperature limits after the base defaults are loaded. Id 0 uses the front-inlet
        /// limit keys and any other Id uses the back ones. A missing GC or missing min/max method
        /// skips the override.
        /// </summary>
        protected override void GetDefaultMetadata()
        {
            base.GetDefaultMetadata();
            var il68 = theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_6890) ?? false;
            if (il68)
            {
                var tt = (m_mins as Agilent.Analytical.WS7890.Client.InletMethod)?.Setpoints?.Temperature;
                var xt = (m_maxs as Agilent.Analytical.WS7890.Client.InletMethod)?.Setpoints?.Temperature;
                if (tt != null && xt != null)
                {
                    var idMin = Id == 0 ? IQ.InlFrMinT : IQ.InlBkMinT;
                    var idMax = Id == 0 ? IQ.InlFrMaxT : IQ.InlBkMaxT;
                    GC68xxCustomLimits rv = Get68xxCustomConfigLimits(idMin, idMax);
                    if (rv.AreSet)
                    {
                        // Initial value and the first ramp step get the same limit, so Ramp must
                        // hold at least one entry.
                        tt.InitialValue = tt.Ramp[0].Next = rv.Minimum;
                        xt.InitialValue = xt.Ramp[0].Next = rv.Maximum;
                    }
                    else
                    {
                        // Without custom limits, the range falls back to 0.0 through 450.0.
                        tt.InitialValue = tt.Ramp[0].Next = 0.0;
                        xt.InitialValue = xt.Ramp[0].Next = 450.0;
                    }
                }
            }
        }

		/// <summary>
		/// this method is to resolve mis-match between a inlet module and configuration;
		/// the settings of the loaded inlet method are copied onto the resolved inlet method.
		/// </summary>
		public static void ResolveInlet(InletMethod resolvedInlet, GC_ConfigurationFixedInlet resolvedConfig, InletMethod loadedInlet, GC_ConfigurationFixedInlet loadedConfig, Identity thisGC)
		{
			resolvedInlet.DeterminesReadiness = loadedInlet.DeterminesReadiness;			// report
			resolvedInlet.Setpoints.Pressure = loadedInlet.Setpoints.Pressure;				// report
			resolvedInlet.Setpoints.Temperature = loadedInlet.Setpoints.Temperature;		// report

			// An UNKNOWN loaded mode is resolved to PRESSURE, so the resolved inlet always has a
			// definite mode.
			resolvedInlet.Setpoints.ControlMode = loadedInlet.Setpoints.ControlMode == PneumaticControlMode.UNKNOWN ? PneumaticControlMode.PRESSURE : loadedInlet.Setpoints.ControlMode;

            // Cryo settings are copied only when both configurations have cryo. When only the
            // resolved one has it, cryo is switched on; when the resolved one lacks it, nothing is
            // touched.
            if (resolvedConfig.CryoPresent && loadedConfig.CryoPresent)
            {
				resolvedInlet.Setpoints.Cryo = loadedInlet.Setpoints.Cryo;					// report
			}
			else if (resolvedConfig.CryoPresent)
			{
				resolvedInlet.Setpoints.Cryo.UseCryo = OnOffState.ON;
			}

			resolvedInlet.Setpoints.Operation = loadedInlet.Setpoints.Operation;			// report
			// Whatever operation mode was loaded, the resolved inlet ends up in Purge.
			resolvedInlet.Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.Purge;

			resolvedInlet.Setpoints.TotalFlow = loadedInlet.Setpoints.TotalFlow;
			// A loaded OFF state becomes ON; any other state is kept.
			resolvedInlet.Setpoints.TotalFlowState = loadedInlet.Setpoints.TotalFlowState == OnOffState.OFF ?  OnOffState.ON : loadedInlet.Setpoints.TotalFlowState;
		}
	}
}
