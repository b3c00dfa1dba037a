/*
 * Drives flow and thermal calculations for a GasChromatograph and exposes setpoints and results
 * through driver items keyed by string arrays. Setting GC builds the flow and thermal engines from
 * the instrument's bus type, detector types and three dimension sets. Initialize then loads gas,
 * calculation mode, pneumatic setpoints and temperatures at the current Time, so GC must be
 * assigned first. SetDriverItem writes one setpoint, records for each column whether flow,
 * pressure or holdup is held, and clears valid. The next read of Pneumatics, or a report,
 * recalculates. Pressures go in and out as gauge values but are stored as absolute by adding
 * FlowEngine.PNTP.
 */
using Agilent.Analytical.Aqm.FlowCalculations;
using Agilent.Analytical.UIShared;
using static Agilent.Analytical.UIShared.Units;
using Agilent.Analytical.WS7890.Client;
using System;
using System.Text;

namespace Agilent.Analytical.GC7890.GCModel {
	/// <summary>
	/// Control and display the calculated parameters for use in the Status Windows
	/// </summary>
	public class F9K {
		/// <summary>
		/// Pneumatic setpoints and results. Its valid flag tells ReCalculate whether the values are
		/// current.
		/// </summary>
		AqmPneumaticSetpoints m_pneumatics;
		public AqmPneumaticSetpoints Pneumatics {
			// Reading this property may run the whole flow calculation first, so every pneumatic
			// driver-item read returns recalculated values.
			get { this.ReCalculate(); return m_pneumatics; }
			set { m_pneumatics = value; }
		}
		private AqmPneumaticCalculationType m_calcMode;
		public AqmPneumaticCalculationType CalcMode {
			get { return m_calcMode; }
			set {
				m_calcMode = value;
				// Maps the mode bits onto the per-column chars: the flow_pressure bit sets 'F' for
				// column 1, and the pressure_flow bit sets 'F' for column 2. A clear bit gives
				// 'P', so assigning CalcMode drops any 'H' held in mode1 or mode2.
				mode1 = (value & AqmPneumaticCalculationType.flow_pressure) != 0 ? 'F' : 'P';
				mode2 = (value & AqmPneumaticCalculationType.pressure_flow) != 0 ? 'F' : 'P';
			}
		}
		private AqmFlowTemperatures m_degC;
		public AqmFlowTemperatures DegCTemperatures {
			get { return this.m_degC; }
			// Turns each temperature into a flat ramp, runs the thermal engine and reads the ramps
			// back at time 0. It needs GC to be set, because m_thermalEngine is null otherwise.
			set { this.m_degC = F9K.GetFlowTemperatures(this.m_thermalEngine.CalculateThermalParameters(F9K.GetThermalParameters(value), false)); }
		}
		private AqmGasType m_gas = AqmGasType.He;
		/// <summary>
		/// Setting a different gas clears valid so the next read recalculates. Setting the same gas
		/// leaves the current results in place.
		/// </summary>
		private AqmGasType Gas {
			get { return m_gas; }
			set {
				if (value == this.m_gas) return;
				this.m_gas = value;
				this.m_pneumatics.valid = false;
			}
		}
		private double m_time;
		public double Time {
			get { return m_time; }
			set {
				m_time = value;
				// Rebuilds the temperatures for the new time and passes them through the
				// DegCTemperatures setter, so they also go through the thermal engine.
				this.DegCTemperatures = m_gc.BuildAqmTemperatures(m_time);
			}
		}
		/// <summary>
		/// Dimension sets read from the GC. ShowFlowParameters labels index 0 as Trap, 1 as Column
		/// 1 and 2 as Column 2, and Init uses the first three entries.
		/// </summary>
		private AqmPneumaticDimensions[] m_cms;
		private AqmBusType m_bus = AqmBusType.AQM_BUS_TYPE_WEAK;
		private AqmDetType m_det1;
		private AqmDetType m_det2;
		private FlowCalculations m_flowEngine;
		ThermalCalculations m_thermalEngine;
		
		private GasChromatograph m_gc;
		/// <summary>
		/// Per-column held quantity: 'F' flow, 'P' pressure, 'H' holdup time. mode1 belongs to
		/// column 1 and the inlet; mode2 to column 2 and the EPC.
		/// </summary>
		private char mode1;
		private char mode2;

		public F9K() {
			this.CalcMode = AqmPneumaticCalculationType.pressure_pressure;
		}

		public GasChromatograph GC {
			get { return this.m_gc; }
			set {
				m_gc = value;
				// Clearing GC drops both engines. Later calculations through them would then throw
				// NullReferenceException, which the driver-item methods catch.
				if (value == null) {
					this.m_flowEngine = null;
					this.m_thermalEngine = null;
					return;
				}
				this.m_cms = this.m_gc.GetAQMDimArray();
				this.m_bus = this.m_gc.GetAqmPneuBusType();
				this.m_det1 = this.m_gc.GetAqmDetType(1);
				this.m_det2 = this.m_gc.GetAqmDetType(2);
				this.m_thermalEngine = new ThermalCalculations();
				this.m_flowEngine = new FlowCalculations();
				this.m_flowEngine.Init(this.m_bus, this.m_det1, this.m_det2,
					this.m_cms[0].Length_cm, this.m_cms[0].Diameter_cm, this.m_cms[0].FilmThickness_cm,
					this.m_cms[1].Length_cm, this.m_cms[1].Diameter_cm, this.m_cms[1].FilmThickness_cm,
					this.m_cms[2].Length_cm, this.m_cms[2].Diameter_cm, this.m_cms[2].FilmThickness_cm);
			}
		}

		private string ShowFlowParameters() {
			StringBuilder sb = new StringBuilder();
			// {0} is the line break. Field order in the format must match the argument order that
			// follows.
			sb.AppendLine("TEMPERATURES, C")
				.AppendFormat("    Inl={1}; Trap={2}; Col={3}; CC1={4}; CC2={5}; MnBus={6};{0}    LtlBus={7}; D1Htr= {8}; D1Tail={9}; D2Bus= {10}; D2Htr= {11}; D2Tail={12}{0}"
				, Environment.NewLine
				, this.m_degC.INLET_PRT
				, this.m_degC.TRAP
				, this.m_degC.COLUMN
				, this.m_degC.COLUMN_CONNECTOR1
				, this.m_degC.COLUMN_CONNECTOR2
				, this.m_degC.MAIN_BUS
				, this.m_degC.LITTLE_BUS
				, this.m_degC.D1_HEATER_A
				, this.m_degC.D1_TAIL
				, this.m_degC.D2_BUS
				, this.m_degC.D2_HEATER_MSD_TRANSFER_LINE
				, this.m_degC.D2_TAIL_MSD_BUS)
				.AppendLine("DIMENSIONS")
				.AppendFormat("    Trap: {1} x {2} x {3}{0}    Column 1: {4} x {5} x {6}{0}    Column 2: {7} x {8} x {9}{0}",
					Environment.NewLine,
					LongLengthUnits.FormatDisplay(this.m_cms[0].Length_cm / 100), ShortLengthUnits.FormatDisplay(this.m_cms[0].Diameter_cm / 100), ShortLengthUnits.FormatDisplay(this.m_cms[0].FilmThickness_cm / 100),
					LongLengthUnits.FormatDisplay(this.m_cms[1].Length_cm / 100), ShortLengthUnits.FormatDisplay(this.m_cms[1].Diameter_cm / 100), ShortLengthUnits.FormatDisplay(this.m_cms[1].FilmThickness_cm / 100),
					LongLengthUnits.FormatDisplay(this.m_cms[2].Length_cm / 100), ShortLengthUnits.FormatDisplay(this.m_cms[2].Diameter_cm / 100), ShortLengthUnits.FormatDisplay(this.m_cms[2].FilmThickness_cm / 100));
			return sb.ToString();
		}

		public void Initialize() {
			this.m_gas = this.m_gc.GetAqmGasType();
			this.CalcMode = this.m_gc.GetAqmPneuCalcMode();
			// Pneumatics are built for the current Time and marked invalid, so the first read
			// recalculates them with the current mode and gas.
			this.m_pneumatics = this.m_gc.BuildAqmPneumatics(Time);
			this.m_pneumatics.valid = false;
			// Temperatures are taken directly from the GC here, without going through the thermal
			// engine as the Time setter does.
			this.m_degC = this.m_gc.BuildAqmTemperatures(Time);
		}

		// Pneumatics will be recalculated.
		private void ReCalculate() {
			// Skips the calculation when no setpoint, gas or time change has cleared valid since
			// the last result.
			if (this.m_pneumatics.valid) return;
			
			// Builds the engine's mode from the chars. Both 'H' and 'P' leave the flow bit clear.
			AqmPneumaticCalculationType mode = 0;
			SetCalcMode(ref mode, 1, this.mode1 == 'F');
			SetCalcMode(ref mode, 2, this.mode2 == 'F');

			// With both columns held by holdup, the calculation first runs with index 1 and
			// restores the column 1 holdup time, because that call replaces the whole structure.
			// It then sets mode2 to 'P', so the next block runs with index 0 for column 1.
			if (this.mode1 == 'H' && this.mode2 == 'H') {
				double time = this.m_pneumatics.column1_holdup_time;
				this.m_pneumatics =  GCColumn.PfromH(1, this.m_flowEngine, this.m_pneumatics, mode, m_gas, GasChromatograph.Kelvin(this.m_degC));
				this.m_pneumatics.column1_holdup_time = time;
				this.mode2 = 'P';
			}
			// A holdup-held column goes through GCColumn.PfromH, with index 0 when column 1 is 'H'
			// and index 1 otherwise. Otherwise the flow engine solves directly from flows and
			// pressures.
			if (this.mode1 == 'H' || this.mode2 == 'H') {
				this.m_pneumatics = GCColumn.PfromH(this.mode1 == 'H' ? 0 : 1, this.m_flowEngine, this.m_pneumatics, mode, this.m_gas, GasChromatograph.Kelvin(this.m_degC));
			} else {
				this.m_pneumatics = this.m_flowEngine.CalculateFlows(this.m_pneumatics, mode, this.m_gas, GasChromatograph.Kelvin(this.m_degC));
			}

			// Writing the mode back resets mode1 and mode2 to 'F' or 'P', so 'H' lasts only until
			// the next recalculation.
			this.CalcMode = mode;
		}

		private string Report() {
			this.ReCalculate();
			return ShowPneumatics(this.m_pneumatics, m_calcMode);
		}

		/// <summary>
		/// Subtracts the reference pressure to show absolute pressure as gauge. Flows in ShowF pass
		/// through unchanged.
		/// </summary>
		private string ShowP(double rawAbsP) { return Units.RawToFormat(rawAbsP - FlowEngine.PNTP, UnitsTypes.Pressure, true); }
		private string ShowF(double rawF) { return Units.RawToFormat(rawF, UnitsTypes.Flow, true); }
		private string ShowPneumatics(AqmPneumaticSetpoints pneum, AqmPneumaticCalculationType calc) {
			// The calculation mode ({16}) heads the report. Holdup times and velocities are
			// printed raw, without unit formatting.
			string report = string.Format("{16}\r\n" +
				"Gage P: In = {1}; EPC = {2}; D1 = {3}; D2 = {4}\r\n" +
				"Flows: Col1 = {5}; Col2 = {6}; EpcF = {7}\r\n" +
				"Flows: D1 = {8}; D2 = {9}\r\n" +
				"Holdup, Vel: Col1 = {10}, {11}; Col2 = {12}, {13}\r\n" +
				"             D1 = {14}, D2 = {15}\r\n",
				Environment.NewLine,
				ShowP(pneum.inlet_pressure), ShowP(pneum.epc_pressure), ShowP(pneum.d1_pressure), ShowP(pneum.d2_pressure),
				ShowF(pneum.column1_flow), ShowF(pneum.column2_flow), ShowF(pneum.epc_flow),
				ShowF(pneum.d1_flow), ShowF(pneum.d2_flow),
				pneum.column1_holdup_time, pneum.column1_linear_velocity, pneum.column2_holdup_time, pneum.column2_linear_velocity,
				pneum.d1_holdup_time, pneum.d2_holdup_time,
				calc);
			return report;
		}

		// Driver Item Strings
		public string GetDriverItemString(string[] idItems) {
			string s = string.Empty;
			ColumnFlowModeEnum mode;
			try {
				// idItems[1] selects the item and idItems[2] the column. A short array or a
				// missing GC is caught and returns an empty string, as do unknown keys.
				switch (idItems[1]) {
					case "init":
						Initialize();
						s = ShowFlowParameters();
						break;
					case "report":
						s = Report();
						break;
					case "gas":
						s = this.Gas.ToString();
						break;
					case "ramp":
						mode = 0;
						switch (idItems[2]) {
							case "1":
								s = Utility.RampToString(m_gc.GCColumns.GetRamp(0, ref mode));
								break;
							case "2":
								s = Utility.RampToString(m_gc.GCColumns.GetRamp(1, ref mode));
								break;
							default:
								break;
						}
						// Prefixes "F=" or "P=" from the column's flow mode. SetColumnRamp skips
						// the same two characters and reads the first one, so the string
						// round-trips.
						if (mode != ColumnFlowModeEnum.Unused) {
							s = (Utility.IsFlowControl(mode) ? "F=" : "P=") + s;
						}
						break;
				}
			} catch (NullReferenceException) {
			} catch (IndexOutOfRangeException) { }
			return s;
		}
		/// <summary> Get a floating point pneumatic value as a read-only property
		/// </summary>
		/// <param name="idItems">the string identifier</param>
		/// <returns>the double precision pneumatic value; double.MinValue if invalid</returns>
		public double GetDriverItemDouble(string[] idItems) {
			// Returned for unknown keys, for an unknown column in idItems[2], and when a lookup
			// throws.
			double val = Double.MinValue;
			try {
				switch (idItems[1]) {
					case "epc":
						// Gauge pressure: absolute EPC pressure minus FlowEngine.PNTP.
						return this.Pneumatics.epc_pressure - FlowEngine.PNTP;
					case "flow":
						switch (idItems[2]) {
							case "1":
								return this.Pneumatics.column1_flow;
							case "2":
								return this.Pneumatics.column2_flow;
						}
						break;
					case "holdup":
						switch (idItems[2]) {
							case "1":
								return this.Pneumatics.column1_holdup_time;
							case "2":
								return this.Pneumatics.column2_holdup_time;
						}
						break;
					case "pin":
						return this.Pneumatics.inlet_pressure - FlowEngine.PNTP;
					case "pout":
						switch (idItems[2]) {
							case "1":
								return this.Pneumatics.d1_pressure - FlowEngine.PNTP;
							case "2":
								return this.Pneumatics.d2_pressure - FlowEngine.PNTP;
						}
						break;
					case "time":
						// Returns the stored time without triggering a recalculation.
						return m_time;
					case "velocity":
						switch (idItems[2]) {
							case "1":
								return this.Pneumatics.column1_linear_velocity;
							case "2":
								return this.Pneumatics.column2_linear_velocity;
						}
						break;
				}
			} catch (NullReferenceException) {
			} catch (IndexOutOfRangeException) { }
			return val;
		}
		/// <summary> Set a parametric value </summary>
		/// <param name="idItems">string parameters</param>
		/// <param name="value">string value</param>
		/// <returns>true if Set is legal</returns>
		public bool SetDriverItem(string[] idItems, string value) {
			try {
				AqmGasType gasType;
				int colIndex;
				switch (idItems[1]) {
					case "gas":
						gasType = this.Gas;
						// The gas name comes from idItems[2], not from value. Enum.Parse matches
						// it case-sensitively, and a failed parse leaves the gas unchanged and
						// returns false.
						if (F9K.TryGetEnum(idItems[2], ref gasType)) {
							this.Gas = gasType;
							return true;
						}
						break;
					case "ramp":
						switch (idItems[2]) {
							case "1":
								colIndex = 0;
								break;
							case "2":
								colIndex = 1;
								break;
							default:
								// Thrown so that the catch below returns false, the same as a
								// short idItems array.
								throw new IndexOutOfRangeException("Ramp must be for 1 or 2");
						}
						SetColumnRamp(this.GC.GCColumns, colIndex, value);
						return true;
				}
			} catch (NullReferenceException) {
			} catch (IndexOutOfRangeException) { }
			return false;
		}
		public bool SetDriverItem(string[] idItems, double value) {
			// Loads setpoints from the GC before the first write.
			if (this.m_pneumatics == null) this.Initialize();
			try {
				switch (idItems[1]) {
					case "epc":
						this.m_pneumatics.epc_pressure = value + FlowEngine.PNTP;
						// Holding EPC pressure puts column 2 in pressure mode, as pin does for
						// column 1.
						this.mode2 = 'P';
						break;
					case "flow":
						switch (idItems[2]) {
							case "1":
								this.m_pneumatics.column1_flow = value;
								this.mode1 = 'F';
								break;
							case "2":
								this.m_pneumatics.column2_flow = value;
								this.mode2 = 'F';
								break;
							default:
								return false;
						}
						break;
					case "holdup":
						switch (idItems[2]) {
							case "1":
								this.m_pneumatics.column1_holdup_time = value;
								this.mode1 = 'H';
								break;
							case "2":
								this.m_pneumatics.column2_holdup_time = value;
								this.mode2 = 'H';
								break;
							default:
								return false;
						}
						break;
					case "pin":
						this.m_pneumatics.inlet_pressure = value + FlowEngine.PNTP;
						this.mode1 = 'P';
						break;
					case "pout":
						switch (idItems[2]) {
							case "1":
								// Detector outlet pressures change no column mode.
								this.m_pneumatics.d1_pressure = value + FlowEngine.PNTP; 				break;
							case "2":
								this.m_pneumatics.d2_pressure = value + FlowEngine.PNTP;
								break;
							default:
								return false;
						}
						break;
					case "time":
						// Goes through the Time property, so the temperatures are rebuilt for the
						// new time.
						this.Time = value;
						break;
					case "velocity":
						switch (idItems[2]) {
							case "1":
								this.m_pneumatics.column1_linear_velocity = value;
								// The velocity is also turned into a holdup time for the column's
								// configuration, and the column is marked 'H'. ReCalculate then
								// works from the holdup time.
								this.m_pneumatics.column1_holdup_time = GCColumn.HoldupVelocity(value, this.m_gc.GCColumns.ColumnConfiguration[0]);
								this.mode1 = 'H';
								break;
							case "2":
								this.m_pneumatics.column2_linear_velocity = value;
								this.m_pneumatics.column2_holdup_time = GCColumn.HoldupVelocity(value, this.m_gc.GCColumns.ColumnConfiguration[1]);
								this.mode2 = 'H';
								break;
							default:
								return false;
						}
						break;
					default:
						return false;
				}
			} catch (NullReferenceException) {
				// An exception returns false before valid is cleared. Any field written before the
				// throw stays, but no recalculation is forced.
				return false;
			} catch (IndexOutOfRangeException) {
				return false;
			}
			this.m_pneumatics.valid = false;  // parameter is revised.  Calculate Pneumatics the next time they are requested.
			return true;
		}
		/// <summary> Convert the RampXXXX form of column Flow and Pressure programming into a column ramp
		/// </summary>
		/// <param name="columns">the Columns acquisition structure</param>
		/// <param name="columnIndex">the column -- 0 for Column1, 1 for Column2</param>
		/// <param name="ramp">the ramp string identifier</param>
		public static void SetColumnRamp(GCColumn columns, int columnIndex, string ramp) {
			// Characters from index 2 onward hold the ramp, after a prefix such as "F=". Only the
			// first character selects flow or pressure.
			RampControl rc = Utility.StringToRamp(ramp.Substring(2));
			bool noTable = Utility.GetActualRampLength(rc) <= 0;
			switch (ramp[0]) {
				case 'F':
				case 'f':
					// A ramp with no table rows becomes the constant mode. For example, "P=" with
					// no rows gives ConstantPressure, and with rows it gives PressureProgramming.
					columns.SetRamp(rc, columnIndex, noTable ? ColumnFlowModeEnum.ConstantFlow : ColumnFlowModeEnum.ProgrammedFlow);
					break;
				case 'P':
				case 'p':
					columns.SetRamp(rc, columnIndex, noTable ? ColumnFlowModeEnum.ConstantPressure : ColumnFlowModeEnum.PressureProgramming);
					// Any other first character sets nothing.
					break;
			}
		}
		/// <summary>Set Column {1|2} to flow mode</summary>
		/// <param name="calc">The CalcMode to set to flow</param>
		/// <param name="col">The column index, 1 or 2</param>
		/// <param name="isFlow">true for flow; false for pressure</param>
		public static AqmPneumaticCalculationType SetCalcMode(ref AqmPneumaticCalculationType calc, int col, bool isFlow) {
			int aqmCalcDef = (int)calc;
			// Column 1 uses the flow_pressure bit, and any other col value uses the pressure_flow
			// bit. Only that bit changes; the other bits of calc stay as they were.
			int flowBit = col == 1 ? (int)AqmPneumaticCalculationType.flow_pressure : (int)AqmPneumaticCalculationType.pressure_flow;
			if (isFlow) aqmCalcDef |= flowBit; else aqmCalcDef &= ~flowBit;
			calc = (AqmPneumaticCalculationType)aqmCalcDef;
			return calc;
		}
		/// <summary>Try parse into enum.</summary>
		/// <typeparam name="T">enum to parse</typeparam>
		/// <param name="s">string value</param>
		/// <param name="enumValue">valid enum, set on success</param>
		/// <returns>true on successful try, false otherwise</returns>
		public static bool TryGetEnum<T>(string s, ref T enumValue) {
			// Any parse failure is swallowed, and enumValue keeps its prior value.
			try { enumValue = (T)(Enum.Parse(typeof(T), s)); return true; } catch (System.Exception) { };
			return false;
		}

		/// <summary>
		/// Each zone becomes a constant ramp. MSD_Bus shares its source field with D2_Tail, and
		/// MSD_Transfer with D2_Heater.
		/// </summary>
		public static AqmThermalParameters GetThermalParameters(AqmFlowTemperatures degC) {
			return new AqmThermalParameters() {
				Oven = MakeAqmRamp(degC.COLUMN),
				Column_Connector1 = MakeAqmRamp(degC.COLUMN_CONNECTOR1),
				Column_Connector2 = MakeAqmRamp(degC.COLUMN_CONNECTOR2),
				D1_Heater = MakeAqmRamp(degC.D1_HEATER_A),
				D1_Tail = MakeAqmRamp(degC.D1_TAIL),
				D2_Bus = MakeAqmRamp(degC.D2_BUS),
				D2_Heater = MakeAqmRamp(degC.D2_HEATER_MSD_TRANSFER_LINE),
				D2_Tail = MakeAqmRamp(degC.D2_TAIL_MSD_BUS),
				FPD_Emission_Block = MakeAqmRamp(degC.FPD_EMISSION_BLOCK),
				GSV_LSV_Aux = MakeAqmRamp(degC.GSV_LSV_AUX_ZONE),
				Inlet = MakeAqmRamp(degC.INLET_TC),
				InletPRT = MakeAqmRamp(degC.INLET_PRT),
				Little_Bus = MakeAqmRamp(degC.LITTLE_BUS),
				Main_Bus = MakeAqmRamp(degC.MAIN_BUS),
				MSD_Bus = MakeAqmRamp(degC.D2_TAIL_MSD_BUS),
				MSD_Transfer = MakeAqmRamp(degC.D2_HEATER_MSD_TRANSFER_LINE),
				Trap = MakeAqmRamp(degC.TRAP)
			};
		}
		/// <summary>
		/// A flat ramp: the same initial and post-run value, no table rows, and the zone on.
		/// GetAqmRampValue therefore returns TC at any time.
		/// </summary>
		public static AqmRamp MakeAqmRamp(double TC) {
			return new AqmRamp() {
				InitialTime = 0,
				InitialValue = TC,
				PostRunTime = 0,
				PostRunValue = TC,
				Table = new AqmRampLine[0],
				ZoneOn = true
			};
		}
		/// <summary>
		/// Reads every ramp at one time. FPD, GSV/LSV aux and the inlet thermocouple zone are not
		/// copied back, so those fields keep their default values.
		/// </summary>
		public static AqmFlowTemperatures GetFlowTemperatures(AqmThermalParameters tRamps, double time = 0.0) {
			return new AqmFlowTemperatures() {
				COLUMN = GetAqmRampValue(tRamps.Oven, time),
				COLUMN_CONNECTOR1 = GetAqmRampValue(tRamps.Column_Connector1, time),
				COLUMN_CONNECTOR2 = GetAqmRampValue(tRamps.Column_Connector2, time),
				D1_HEATER_A = GetAqmRampValue(tRamps.D1_Heater, time),
				D1_TAIL = GetAqmRampValue(tRamps.D1_Tail, time),
				D2_BUS = GetAqmRampValue(tRamps.D2_Bus, time),
				D2_HEATER_MSD_TRANSFER_LINE = GetAqmRampValue(tRamps.D2_Heater, time),
				D2_TAIL_MSD_BUS = GetAqmRampValue(tRamps.D2_Tail, time),
				INLET_PRT = GetAqmRampValue(tRamps.InletPRT, time),
				LITTLE_BUS = GetAqmRampValue(tRamps.Little_Bus, time),
				MAIN_BUS = GetAqmRampValue(tRamps.Main_Bus, time),
				TRAP = GetAqmRampValue(tRamps.Trap, time)
			};
		}
		public static double GetAqmRampValue(AqmRamp ramp, double time = 0.0) {
			// Negative time means post-run. For example, time -1 returns PostRunValue.
			if (time < 0) {
				return ramp.PostRunValue;
			}
			// At or before the initial time, or with no table rows, the initial value applies.
			// With InitialTime 2 and time 1 it returns InitialValue. With time 5 and rows present,
			// it returns only the first row's FinalValue, and later rows are not consulted.
			if (time <= ramp.InitialTime || ramp.Table.Length == 0) {
				return ramp.InitialValue;
			}
			return ramp.Table[0].FinalValue;
		}
	}
}
