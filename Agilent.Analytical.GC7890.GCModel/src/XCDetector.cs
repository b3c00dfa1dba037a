/*
 * Models a detector with a burner whose target pressure travels between the method contract and
 * NominalOperatingPressure through the FlowEngine absolute-pressure conversions. Each status
 * update stores the measured burner pressure in ActualOperatingPressure and folds it into a
 * running exponential average. Once enough samples have been seen and the average leaves the
 * tolerance band around the nominal, the average becomes the new nominal. The GC then recalculates
 * inlet flow and a change message is returned. Reports, status entries, signal-source tree nodes,
 * gas names, audit comparisons and setpoint limits vary by device type (KXCDVer35, KNCDVer34) and
 * by whether the detector is its own tandem partner (TandemDetectorId == Id).
 */
namespace Agilent.Analytical.GC7890.GCModel
{
	using System;
	using System.Collections.Generic;
	using Agilent.Analytical.UIShared;
	using static Agilent.Analytical.UIShared.Units;
	using WSC = Agilent.Analytical.WS7890.Client;
	using Utility = Agilent.Analytical.GC7890.Utility;

	public class XCDetector : GCDetector
	{
		/// <summary>
		/// This is the tolerance handed to Utility.ApproximatelyEqual when the averaged burner
		/// pressure is compared with the nominal. It is read from configuration once per instance.
		/// </summary>
		private double BurnerPressureTolerance = Utility.GetConfigSetting<double>("BurnerPressureTolerance", 0.005);

		/// <summary>
		/// Number of points to average 
		/// </summary>
		private int BPAvgPoints = Utility.GetConfigSetting<int>("BPAvgPoints", 150);
		/// <summary>
		/// This is the weight given to each new pressure sample in the running average, set in the
		/// constructor. With the default of 150 points it is 1/151, about 0.0066.
		/// </summary>
		private double BPAvgWt;
		/// <summary>
		/// what's the online count, used to determine setting a reading
		/// as the default setting - negative for "I haven't initialized a
		/// value" any greater than 0 and it has been initialized with an
		/// actual load insert
		/// </summary>
		private int BPpointCount = -1;
		/// <summary>
		/// Holds the running average of the burner pressure, in the same units as
		/// ActualOperatingPressure after FlowEngine.FromAbsP.
		/// </summary>
		private double BPAvg;

		public override string EditorControl { get { return "Agilent.Analytical.GC7890.GCModel.XCDMethodControl"; } }

		public XCDetector(int id, WSC.GC_ConfigurationFixedDetector fixedConfig,
			WSC.VariableConfigurationDetector variableConfig, bool gcIsEPX)
			: base(id, fixedConfig, variableConfig, gcIsEPX)
		{
			// Both pressures start at -PNTP/2 until a method import or a status reading replaces
			// them.
			ActualOperatingPressure = NominalOperatingPressure = -FlowEngine.PNTP / 2.0;
			// This is computed here because a field initializer cannot refer to another instance
			// field such as BPAvgPoints.
			BPAvgWt = 1.0 / (1.0 + BPAvgPoints);
		}

		public override void ExportToContract(WSC.GC_Configuration config)
		{
			base.ExportToContract(config);
		}

		public override void ExportToContract(WSC.Method method)
		{
			// The setpoint is written before the base call so it is already current when the base
			// export runs.
			m_method.Setpoints.XCD.TargetBurnerPressure = FlowEngine.ToAbsP(NominalOperatingPressure);

			base.ExportToContract(method);
		}

		public override void ImportFromContract(WSC.GC_Configuration config)
		{
			base.ImportFromContract(config);
		}

		public override void ImportFromContract(WSC.Method method)
		{
			base.ImportFromContract(method);

			// After import, actual and nominal both equal the method's target, so drift detection
			// measures against the imported value.
			ActualOperatingPressure = NominalOperatingPressure = FlowEngine.FromAbsP
				(m_method.Setpoints.XCD.TargetBurnerPressure);
		}

		public override string ToString()
		{
			return base.ToString();
		}

		public override bool HasHeaterAtIndex(int heaterIndex) => true;

		/// <summary>
		/// Makeup is available only on KXCDVer35, and only if the base also reports makeup.
		/// </summary>
		public override bool HasMakeup => TypeId == WSC.DeviceTypeID.KXCDVer35 && base.HasMakeup;

		/// <summary>
		/// Fuel belongs only to a detector that is its own tandem partner.
		/// </summary>
		public override bool HasFuel => this.TandemDetectorId == this.Id && base.HasFuel;

		/// <summary>
		/// Only the oxidizer gas is added, named from VariableConfiguration.UtilityGas.
		/// </summary>
		public override void ReportGasTypes(List<Reporting.ParameterType> values)
		{
			values.Add(new Reporting.ParameterType("Oxidizer_Gas", GCLists.GasIds.Display(VariableConfiguration.UtilityGas)));
		}

		public override WSC.PneumaticConnectionEnum ConnectionId(int channel = 0)
		{
			// A paired detector borrows its partner's connection with the default channel, so the
			// channel argument is not forwarded. The result is NONE when DetectorAt returns null.
			return TandemDetectorId == Id
				? base.ConnectionId(channel)
				: m_theGC.DetectorAt(TandemDetectorId)?.ConnectionId() ?? WSC.PneumaticConnectionEnum.NONE;
		}

		public override Reporting.ParameterType[] MoreDetectorParamsX()
		{
			List<Reporting.ParameterType> parms = new List<Reporting.ParameterType>(3);

			// Without XCD setpoints the result is an empty array.
			if (m_method.Setpoints.XCD != null)
			{
				parms.Add(Reporting.ParameterType.ParameterOnOff("HEATER2"
					, m_method.Setpoints.XCD.BurnerState
					, m_method.Setpoints.XCD.BurnerTemperature
					, UnitsTypes.Temperature
					, Zone2HeaterDescription));

				string h2FlowName = null;
				// KNCDVer34 reports the PMT cooler and labels fuel "H2_FLOW". Other types report
				// makeup as "H2_FLOW_UPPER" and label fuel "H2_FLOW_LOWER".
				if (this.TypeId == WSC.DeviceTypeID.KNCDVer34)
				{
					parms.Add(Reporting.ParameterType.ParameterOnOff("PMTCooler"
						, m_method.Setpoints.XCD.PMTCoolerState
						, -1, UnitsTypes.None));

					h2FlowName = "H2_FLOW";
				}
				else
				{
					parms.Add(Reporting.ParameterType.ParameterOnOff("H2_FLOW_UPPER"
						, m_method.Setpoints.Makeup, m_method.Setpoints.MakeupFlow, UnitsTypes.Flow));

					h2FlowName = "H2_FLOW_LOWER";
				}

				// The fuel entry appears only for a detector that is its own tandem partner,
				// matching HasFuel.
				if (TandemDetectorId == Id)
				{
					parms.Add(Reporting.ParameterType.ParameterOnOff(h2FlowName
						, m_method.Setpoints.Fuel, m_method.Setpoints.FuelFlow, UnitsTypes.Flow));
				}

				parms.Add(Reporting.ParameterType.ParameterOnOff("OXIDIZER_FLOW"
					, m_method.Setpoints.Utility, m_method.Setpoints.UtilityFlow, UnitsTypes.Flow));

				parms.Add(Reporting.ParameterType.ParameterOnOff("GAS4"
					, m_method.Setpoints.XCD.Gas4FlowState, -1, UnitsTypes.None));

				parms.Add(Reporting.ParameterType.ParameterOnOff("OzonizerHighVoltage"
					, m_method.Setpoints.XCD.Ozonizer, -1, UnitsTypes.None));

				parms.Add(Reporting.ParameterType.ParameterOnOff("VacuumPump"
					, m_method.Setpoints.XCD.Pump, -1, UnitsTypes.None));

				// The nominal pressure is read back from the absolute setpoint and shown as Torr
				// text with an empty second field.
				parms.Add(new Reporting.ParameterType("NominalBurnerPressure"
					, string.Empty, Utility.TorrUnits.FormatDisplay(FlowEngine.FromAbsP(m_method.Setpoints.XCD.TargetBurnerPressure), true)));
			}

			return parms.ToArray();
		}

		public static string Zone2HeaterName => u18N.BurnerTemp;

		public static string Zone1HeaterName => u18N.BaseTemp;

		public override string Zone2HeaterDescription => Zone2HeaterName;

		public override string Zone1HeaterDescription => Zone1HeaterName;

		/// <summary>
		/// Returns null while the averaged pressure still matches the nominal. The base status
		/// update runs only on the change path.
		/// </summary>
		public override string SetComponentStatus(WSC.StatusEx statusEx)
		{
			ActualOperatingPressure = FlowEngine.FromAbsP(statusEx.status.Detector[m_id].XCD.BurnerPressure);

			if (IsSameBurnerPressure())
			{
				return null;
			}

			// The message is built before the nominal is overwritten, so it shows the old nominal
			// and the new average.
			string chatter = string.Format(u18N.FMT_XCDBurnerPressureChanged,
				FormatTorr(NominalOperatingPressure, "F2", true),
				FormatTorr(BPAvg, "F2", true));

			// Adopting the average moves the comparison baseline, so later readings are judged
			// against it.
			NominalOperatingPressure = BPAvg;
			theGC.UpdateInletFlow(); // tell the calcs that the press has changed

			// now, update the UI with the new info
			base.SetComponentStatus(statusEx);

			return chatter;
		}

		private bool IsSameBurnerPressure()
		{
			// The first call seeds the average with the reading because the count is -1. After
			// that, for example, with BPAvg 10, a reading of 11 and a weight of 1/151, the new
			// average is 10 + 1/151, about 10.0066.
			BPAvg = BPpointCount < 0
				? ActualOperatingPressure
				: ((1 - BPAvgWt) * BPAvg) + (BPAvgWt * ActualOperatingPressure);

			// The count rises from -1 to BPAvgPoints and then stops, so the first BPAvgPoints+1
			// calls (151 by default) report no change before any comparison is made.
			if (BPpointCount < BPAvgPoints)
			{
				++BPpointCount;
				return true; // we don't have enough samples to start averaging
			}

			return Utility.ApproximatelyEqual(BPAvg, NominalOperatingPressure, BurnerPressureTolerance);
		}

		public override List<Driver.DriverAnalyticalKeyValueInfo> GetStatusReport(WSC.Status status)
		{
			var burnerPressure = FlowEngine.FromAbsP(status.Detector[m_id].XCD.BurnerPressure);
			var reactionPressure = FlowEngine.FromAbsP(status.Detector[m_id].XCD.ReactionCellPressure);
			// Gas4 is used as reported, without a pressure conversion, and formatted with
			// FlowUnits.
			var gas4 = status.Detector[m_id].XCD.Gas4_Actual;

			var list = new List<Driver.DriverAnalyticalKeyValueInfo>();

			var prefix = DetectorName() + ": ";

			// The module id prefixes every key, so entries from different detectors stay distinct.
			var moduleID = GCDetector.DetectorSignalModuleId(m_id).ToString();

			list.Add(new Driver.DriverAnalyticalKeyValueInfo(moduleID + "_BurnerPressure"
				, prefix + u18N.BurnerPressure
				, Utility.TorrUnits.FormatDisplay(burnerPressure, true)));

			list.Add(new Driver.DriverAnalyticalKeyValueInfo(moduleID + "_RxnCellPressure"
				, prefix + u18N.ReactionCellPressure
				, Utility.TorrUnits.FormatDisplay(reactionPressure, true)));

			list.Add(new Driver.DriverAnalyticalKeyValueInfo(moduleID + "_OzoneFlow"
				, prefix + u18N.GAS4
				, FlowUnits.FormatDisplay(gas4, true)));

			return list;
		}

		/// <summary>
		/// Flow chart tree item
		/// </summary>
		/// <param name="tree"></param>
		protected override void AddDetectorGases(List<GTreeNode<WSC.SignalSourceInfo>> tree)
		{
			var p0 = GCDetector.DetectorSignalModuleId(this.Id);

			// The upper H2 node exists only on KXCDVer35, mirroring HasMakeup.
			if (this.TypeId == WSC.DeviceTypeID.KXCDVer35)
			{
				// Add upper H2 (n2)
				tree.Add(GasChromatograph.CreateFlowTree(u18N.H2_FLOW_UPPER, p0, 3u, m_theGC.IsEPX));
			}

			// lower H2 (n2)
			if (TandemDetectorId == Id)
			{
				// The lower H2 node follows the fuel rule: it is added only when the detector is
				// its own tandem partner, and labelled H2_FLOW_LOWER only on KXCDVer35.
				tree.Add(GasChromatograph.CreateFlowTree(this.TypeId == WSC.DeviceTypeID.KXCDVer35
						? u18N.H2_FLOW_LOWER : u18N.H2_FLOW, p0, 1u,
						m_theGC.IsEPX));
			}

			// Oxidizer 
			AddGasTree(tree, p0, new uint[] { 1u, 2u }, u18N.OXIDIZER_FLOW);

			// Add Ozonizer Flow (flow to ozonizer / GAS4)
			AddGasTree(tree, p0,
				new uint[] { 3u, 4u },
				GCLists.DetectorFlowIds.Display(GCLists.DetectorFlows.GAS4));

			// Add burner Pressure
			tree.Add(new GTreeNode<WSC.SignalSourceInfo>
			{
				Text = u18N.BurnerPressure,
				Item = new WSC.SignalSourceInfo
				{
					P0 = p0,
					P1 = WSC.SignalSourceSubSystemID.DetectorEPC,
					P2 = WSC.SignalSourceSignalID.Pressure,
					P3 = 2u
				}
			});

			// Add ozonizer pressure (Frit)
			tree.Add(new GTreeNode<WSC.SignalSourceInfo>
			{
				Text = u18N.OZONIZER_FRIT,
				Item = new WSC.SignalSourceInfo
				{
					P0 = p0,
					P1 = WSC.SignalSourceSubSystemID.DetectorEPC,
					P2 = WSC.SignalSourceSignalID.Pressure,
					P3 = 4u
				}
			});

			// Add reaction cell pressure
			tree.Add(new GTreeNode<WSC.SignalSourceInfo>
			{
				Text = u18N.ReactionCellPressure,
				Item = new WSC.SignalSourceInfo
				{
					P0 = p0,
					P1 = WSC.SignalSourceSubSystemID.DetectorEPC,
					P2 = WSC.SignalSourceSignalID.Pressure,
					P3 = 5u
				}
			});
		}

		/// <summary>
		/// Display text for the parameters - some, such as H2_FLOW_UPPER, may change 
		/// depending on the detector the parameter is being accessed from
		/// </summary>
		/// <param name="detGas"></param>
		/// <param name="p1"></param>
		/// <returns></returns>
		public override string GasName(GCLists.DetectorFlows detGas, WSC.SignalSourceSubSystemID p1 = WSC.SignalSourceSubSystemID.DetectorEPC)
		{
			// detGas is reinterpreted by numeric value as XCDPressureP3 for DetectorEPC and as
			// XCDFlowP3 for DetectorEPCDynamic. Values with no match fall back to the base name.
			switch (p1)
			{
				case WSC.SignalSourceSubSystemID.DetectorEPC:
					switch ((XCDPressureP3)detGas)
					{
						case XCDPressureP3.BURNER:
							return u18N.BurnerPressure;
						case XCDPressureP3.OXIDIZER:
							return u18N.OXIDIZER_FLOW;
						case XCDPressureP3.OZONIZER:
							return u18N.GAS4;
						case XCDPressureP3.OZONIZER_FRIT:
							return u18N.OZONIZER_FRIT;
						case XCDPressureP3.REACTOR:
							return u18N.ReactionCellPressure;
					}

					// An unmatched pressure value breaks out to the base call below.
					break;

				case WSC.SignalSourceSubSystemID.DetectorEPCDynamic:
					switch ((XCDFlowP3)detGas)
					{
						case XCDFlowP3.LOWERH2:
							// The lower H2 label matches the one used in the flow tree:
							// H2_FLOW_LOWER only on KXCDVer35.
							return TypeId != WSC.DeviceTypeID.KXCDVer35
								? u18N.H2_FLOW
								: u18N.H2_FLOW_LOWER;
						case XCDFlowP3.OXIDIZER:
							return u18N.OXIDIZER_FLOW;
						case XCDFlowP3.OZONIZER:
							return u18N.GAS4;
						case XCDFlowP3.UPPERH2:
							return u18N.H2_FLOW_UPPER;

						default:
							return base.GasName(detGas, p1);
					}
			}

			return base.GasName(detGas, p1);
		}

		public override IEnumerable<AuditTrail.AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
		{
			// Comparison against anything that is not an XCDetector is left to the base.
			var xc = other as XCDetector;
			if (xc == null)
			{
				return base.GetAuditTrail(other, softConfigOnly);
			}
			// A soft-configuration comparison covers only the oxidizer gas type.
			if (softConfigOnly)
			{
				var soft = new List<AuditTrail.AuditTrailEntryType>();
				GasChromatograph.ListAccumulate(soft, AuditTrail.AuditTrailEntryType.CompareStringSetpoints(
					NameX() + " " + u18N.Oxidizer_Gas
					, GCLists.GasIds.Display(VariableConfiguration.UtilityGas)
					, GCLists.GasIds.Display(xc.VariableConfiguration.UtilityGas)));
				return soft;
			}
			// A full comparison diffs the two detectors' report sections.
			Reporting.SectionType st1 = this.ReportParametersX();
			Reporting.SectionType st2 = xc.ReportParametersX();
			return AuditTrail.AuditTrailEntryType.CompareSectionTypes(st1, st2);
		}

		public override string FormatStatus(WSC.StatusEx status)
		{
			// Any exception, such as a missing detector entry or null XCD status or setpoints,
			// yields an empty string.
			try
			{
				var xcStatus = status.status.Detector[Id].XCD;
				var burnerPressure = FlowEngine.FromAbsP(status.status.Detector[Id].XCD.BurnerPressure);

				// The temperatures line comes first, then a newline, then the burner pressure in
				// Torr with no decimals.
				return string.Format("{1}{0}{2}", Environment.NewLine,
					FormatTemperatures(Method.Setpoints.XCD.BurnerTemperature, xcStatus.BurnerTemperature),
					FormatTorr(burnerPressure, "0", true));
			}
			catch (Exception) { }
			return string.Empty;
		}

		protected override void GetConfigMetadata()
		{
			// Configuration metadata uses the same limits as the defaults.
			GetDefaultMetadata();
		}

		protected override void GetDefaultMetadata()
		{
			// The minimum fuel flow depends on whether the device is KNCDVer34. The oxidizer
			// minimum is chosen in order: O2 gas first, then a detector that is its own tandem
			// partner using air, otherwise the tandem O2 minimum.
			m_mins = new WSC.DetectorMethodSetpoints
			{
				Temperature = WSMetadata.Extensions.XCD.BaseTemperature.Minimum,
				FuelFlow = this.TypeId == WSC.DeviceTypeID.KNCDVer34
					? WSMetadata.Extensions.XCD.NCDLowerH2Flow.Minimum
					: WSMetadata.Extensions.XCD.SCDLowerH2Flow.Minimum,

				//H2 flow lower would already be null for pmt/ncd so don't worry about the
				//  retrieval of metadata mins vs. maxes (for elem compat).
				MakeupFlow = WSMetadata.Extensions.XCD.UpperH2Flow.Minimum,
				UtilityFlow = VariableConfiguration.UtilityGas == WSC.GasID.O2
					? WSMetadata.Extensions.XCD.OxidizerO2Flow.Minimum
					: TandemDetectorId == this.Id
						? WSMetadata.Extensions.XCD.OxidizerAirFlow.Minimum
						: theGC.ThisGC.IsNexus()
							? WSMetadata.Extensions.XCD.TandemOxidizerO2FlowMin
							: WSMetadata.Extensions.XCD.TandemOxidizerO2FlowMin,

				XCD = new WSC.XCDSetpoints
				{
					BurnerTemperature = WSMetadata.Extensions.XCD.BurnerTemperature.Minimum,
					TargetBurnerPressure = WSMetadata.Extensions.XCD.BurnerPressure.Minimum,
				},

				DetectorTail = new WSC.RampControl
				{
					InitialValue = 125.0,
					PostRunValue = 125.0,
				}
			};

			// The maximum oxidizer flow depends only on whether the utility gas is O2. It does not
			// depend on the tandem pairing.
			m_maxs = new WSC.DetectorMethodSetpoints
			{
				Temperature = WSMetadata.Extensions.XCD.BaseTemperature.Maximum,
				FuelFlow = this.TypeId == WSC.DeviceTypeID.KNCDVer34
					? WSMetadata.Extensions.XCD.NCDLowerH2Flow.Maximum
					: WSMetadata.Extensions.XCD.SCDLowerH2Flow.Maximum,
				MakeupFlow = WSMetadata.Extensions.XCD.UpperH2Flow.Maximum,
				UtilityFlow = VariableConfiguration.UtilityGas == WSC.GasID.O2
					? WSMetadata.Extensions.XCD.OxidizerO2Flow.Maximum
					: WSMetadata.Extensions.XCD.OxidizerAirFlow.Maximum,

				XCD = new WSC.XCDSetpoints
				{
					BurnerTemperature = WSMetadata.Extensions.XCD.BurnerTemperature.Maximum,
					TargetBurnerPressure = WSMetadata.Extensions.XCD.BurnerPressure.Maximum,
				},

				DetectorTail = new WSC.RampControl
				{
					InitialValue = 400.0,
					PostRunValue = 400.0,
				}
			};
		}
	}
}
