/*
 * Formats the gas chromatograph's run-time events, post-run values and signal settings into report
 * sections, tables and display strings, and compares two instruments' reports to produce audit
 * trail entries. Run events are laid out in one of two ways. Instruments identified as the 68xx
 * model read each event's Position as an IqRteEvent code and use the IQ formatters. Other
 * instruments combine the event type name, a position label from rte_position and a setpoint from
 * RTEFormattedSetpoint. FormatRTE joins the same pieces into one line, and the signal helpers
 * classify sources by module ID and derive sample rates, zero times and event tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using static Agilent.Analytical.GC7890.Utility;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;

using ListChangedEventArgs = System.ComponentModel.ListChangedEventArgs;
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;

namespace Agilent.Analytical.GC7890.GCModel
{

	public partial class GasChromatograph : GCComponent, IDisposable
	{
		/// <summary>
		/// Builds extra report parameters for a post-run value. The list can be empty: RUN_TIME is
		/// added only when includeRunTime is set, and the post-run entry only when PostRunTime is
		/// positive and prValue is nonzero.
		/// </summary>
		public IEnumerable<Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType> FormatPostRunAdditionalX(double prValue, Agilent.Analytical.UIShared.UnitsTypes valUnits, string prDescription, bool includeRunTime)
		{
			var list = new List<Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType>();
			if (includeRunTime)
			{
				list.Add(new Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType("RUN_TIME", UnitsTypes.Time, RunTime()));
			}
			if (this.PostRunTime > 0)
			{
				if (prValue != 0)
				{
					// The format string puts argument 1 first, so the name reads as the formatted
					// post-run time with units, followed by prDescription in parentheses.
					var name = string.Format("{1} ({0})", prDescription, Units.RawToFormat(this.PostRunTime, UnitsTypes.Time, showUnits: true));
					list.Add(new Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType(name, valUnits, prValue));
				}
			}
			return list;
		}


		/// <summary>
		/// Turns an event's numeric position into the label shown in the position column. Some
		/// types add an offset, so a MULTIPOSITION position of 1 shows as 8 and an
		/// AUX_HEATER_CHANNEL position of 0 shows as 1. Detector and inlet types ask the identity
		/// for the component name at that position. Types not listed fall back to the bare number.
		/// </summary>
		private static string rte_position(Identity identity, int pos, EventType evtype)
		{
			string ret;
			switch (evtype)
			{
				case EventType.ANALOG_OUTPUT:
				case EventType.HALOSONIC:
				case EventType.ELECTROLYTIC:
					ret = u18N.ANALOG_OUTPUT + " " + u18N.SIGNAL + " " + pos.ToString();
					break;

				case EventType.MULTIPOSITION:
					ret = u18N.MULTIPOSITION + " " + (pos + 7).ToString();
					break;

				case EventType.VALVE:
					ret = u18N.VALVE + " " + pos.ToString();
					break;

				case EventType.ECD:
				case EventType.ELCD:
				case EventType.FID:
				case EventType.TCD:
				case EventType.PULSED_FPD:
					ret = identity.DetectorNameAt(pos);
					break;

				case EventType.MULTIMODE_INLET:
					ret = identity.InletNameAt(pos);

					break;

				case EventType.AUX_HEATER_CHANNEL:
					ret = u18N.THERMAL + " " + u18N.AUX + " " + (pos + 1).ToString();
					break;

				case EventType.START:
					// A start event has no position, and FormatRTE leaves out the bracketed
					// position for it.
					ret = string.Empty;
					break;

				case EventType.PNEUM_AUX_CONTROL:
					ret = FormatRtePneumPositions(pos);
					break;

				default:
					ret = pos.ToString();
					break;
			}

			return ret;
		}

		/// <summary>
		/// Returns null when m_runtimeEvents is null, so callers such as CompareRunEvents may
		/// receive a null section. When there are events, this builds a single RUN_TIME_EVENTS
		/// table with one row per entry of RunEvents.
		/// </summary>
		private Agilent.Analytical.GC7890.GCModel.Reporting.SectionType RunEventsReportX()
		{
			Agilent.Analytical.GC7890.GCModel.Reporting.SectionType ret = null;

			var events = this.m_runtimeEvents;
			if (events != null)
			{
				ret = new Agilent.Analytical.GC7890.GCModel.Reporting.SectionType("RUN_TIME_EVENTS");
				var plist = new List<Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType>();
				if (events.Length == 0)
				{
					plist.Add(new Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType("NONE", (string)null, string.Empty));
				}
				else
				{
					var table = new Agilent.Analytical.GC7890.GCModel.Reporting.TableType();
					table.ID = "RUN_TIME_EVENTS";
					table.Name = u18N.RUN_TIME_EVENTS;
					var rows = new List<Agilent.Analytical.GC7890.GCModel.Reporting.RowType>();

					// 68xx instruments store an IqRteEvent code in Position, so their rows use the
					// IQ formatters and have no separate position column.
					if (this.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
					{
						for (int evidx = 0; evidx < this.RunEvents.Length; evidx++)
						{
							var evt = this.RunEvents[evidx];
							rows.Add(CreateRunEventRowIQ(evidx,
								evt.RunTime.ToString(),
								RTEFormattedEventTypeIQ(evt),
								RTEFormattedSetpointIq(this.ThisGC, evt)));
						}
					}
					else
					{
						for (int evidx = 0; evidx < this.RunEvents.Length; evidx++)
						{
							var evt = this.RunEvents[evidx];
							rows.Add(Agilent.Analytical.GC7890.GCModel.Reporting.RowType.CreateRunEventRow(
								evidx,
								evt.RunTime.ToString(),
								GCLists.EventName.Display(evt.Type),
								rte_position(this.ThisGC, evt.Position, evt.Type),
								RTEFormattedSetpoint(this.ThisGC, evt)));
						}
					}

					// The table is attached to the section only in the non-empty branch; with no
					// events the section carries no table.
					table.Row = rows.ToArray();

					ret.Table = new Agilent.Analytical.GC7890.GCModel.Reporting.TableType[] { table };
				}
			}
			return ret;
		}

		/// <summary>
		/// Builds a row with TIME and EVENT and adds SETPOINT only when the setpoint text is
		/// non-empty. The parameter array therefore has length 3 or 2, and code reading the row
		/// must not assume index 2 exists.
		/// </summary>
		private Agilent.Analytical.GC7890.GCModel.Reporting.RowType CreateRunEventRowIQ(int rowIndex, string time, string runevent, string setpoint)
		{
			var ret = new Agilent.Analytical.GC7890.GCModel.Reporting.RowType();
			ret.RowIndex = rowIndex;
			var blnSetPoint = !string.IsNullOrEmpty(setpoint);
			ret.Parameter = new Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType[blnSetPoint ? 3 : 2];
			ret.Parameter[0] = new Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType("TIME", i18N.minute, time);
			ret.Parameter[1] = new Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType("EVENT", string.Empty, runevent);
			if (blnSetPoint)
				ret.Parameter[2] = new Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType("SETPOINT", string.Empty, setpoint);
			return ret;
		}

		/// <summary>
		/// Compares the run-event sections of this instance (left) and other (right), using the
		/// comparer that is specific to run events rather than the generic section comparer.
		/// </summary>
		private IEnumerable<Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType> CompareRunEvents(GasChromatograph other)
		{
			var left = this.RunEventsReportX();
			var right = other.RunEventsReportX();
			var atlist = new List<Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType>();
			atlist.AddRange(Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareSectionTypesRunEvents(left, right));
			return atlist;
		}

		/// <summary>
		/// Same pattern for the RTL method section, through the generic CompareSectionTypes with
		/// the flag set to false and no extra argument.
		/// </summary>
		private IEnumerable<Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType> CompareRTLMethod(GasChromatograph other)
		{
			var left = this.RTLMethodReportX();
			var right = other.RTLMethodReportX();
			var atlist = new List<Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType>();
			atlist.AddRange(Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareSectionTypes(left, right, false, null));
			return atlist;
		}

		/// <summary>
		/// Produces a one-line "name[position]: setpoint" text for an event. START drops the
		/// bracketed position. RESERVED events on a 68xx instrument use the IQ event label instead;
		/// RTEFormattedSetpoint then delegates to the IQ setpoint formatter for them.
		/// </summary>
		public static string FormatRTE(Identity identity, RuntimeEvent rte)
		{
			string blankRteSetpoint;
			switch (rte.Type)
			{
				case EventType.RESERVED:
					if (identity.IsGCModelNumber(GCType.MODEL_68xx))
						blankRteSetpoint = RTEFormattedEventTypeIQ(rte) + ": " + RTEFormattedSetpoint(identity, rte);
					else
						blankRteSetpoint = string.Format("{0}[{1}]: {2}", GCLists.EventName.Display(rte.Type), rte_position(identity, rte.Position, rte.Type), RTEFormattedSetpoint(identity, rte));
					break;
				case EventType.START:
					blankRteSetpoint = GCLists.EventName.Display(rte.Type) + ": " + RTEFormattedSetpoint(identity, rte);
					break;
				default:
					blankRteSetpoint = string.Format("{0}[{1}]: {2}", GCLists.EventName.Display(rte.Type), rte_position(identity, rte.Position, rte.Type), RTEFormattedSetpoint(identity, rte));
					break;
			}

			return blankRteSetpoint;
		}

		public static bool IsRteSignalZeroOn(double val)
		{
			// Adding 0.1 before truncating lets a value stored just below the marker integer still
			// match; for instance 2.95 becomes 3.05 and truncates to 3. A value more than 0.1
			// below the marker does not match.
			return (int) (val + 0.1) == RteSignalZeroOn;
		}

		public static bool IsRteSignalZeroOff(double val)
		{
			// The mirror of the ON test: subtracting 0.1 before truncating lets a value slightly
			// above the OFF marker still match.
			return (int) (val - 0.1) == RteSignalZeroOff;
		}

		public static bool IsRteSignalZeroOnOff(double val)
		{
			return IsRteSignalZeroOff(val) || IsRteSignalZeroOn(val);
		}

		/// <summary>
		/// Position holds an IqRteEvent code here. A signal-zero event whose value is one of the
		/// on/off markers is shown with the combined ON_OFF label. Otherwise the break falls
		/// through to the plain label of the code.
		/// </summary>
		public static string RTEFormattedEventTypeIQ(RuntimeEvent v)
		{
			var rteEvent = (IqRteEvent) v.Position;
			switch (rteEvent)
			{
				case IqRteEvent.SIGNAL_1_ZERO:
					{
						if (IsRteSignalZeroOnOff(v.Value))
							return GCLists.IqRteEvents.Display(IqRteEvent.EVNT_SIGNAL_1_ZERO_ON_OFF);
						break;
					}
				case IqRteEvent.SIGNAL_2_ZERO:

					{
						if (IsRteSignalZeroOnOff(v.Value))
							return GCLists.IqRteEvents.Display(IqRteEvent.EVNT_SIGNAL_2_ZERO_ON_OFF);
						break;
					}
			}
			return GCLists.IqRteEvents.Display(rteEvent);
		}

		/// <summary>
		/// Chooses the setpoint text from the IqRteEvent code stored in Position, not from the
		/// event Type. The identity parameter is not read in this method.
		/// </summary>
		public static string RTEFormattedSetpointIq(Identity identity, RuntimeEvent v)
		{
			IqRteEvent rteEvent = (IqRteEvent) v.Position;
			switch (rteEvent)
			{
				case IqRteEvent.CH2_CARRIER_ON_OFF:
				case IqRteEvent.CH3_CARRIER_ON_OFF:
				case IqRteEvent.CH4_CARRIER_ON_OFF:
				case IqRteEvent.ADC1_ON_OFF:
				case IqRteEvent.ADC2_ON_OFF:
				case IqRteEvent.ADC3_ON_OFF:
				case IqRteEvent.ADC4_ON_OFF:
				case IqRteEvent.CH1_CARRIER_ON_OFF:
				case IqRteEvent.AUX3_ON_OFF:
				case IqRteEvent.AUX4_ON_OFF:
				case IqRteEvent.AUX5_ON_OFF:
				case IqRteEvent.AUX6_ON_OFF:
					// Only an exact 0.0 counts as off; any other value, including negative ones,
					// shows as on.
					return v.Value == 0.0
						? GCLists.OffOn[0]
						: GCLists.OffOn[1];
				case IqRteEvent.EVNT_SIGNAL_1_ZERO_ON_OFF:
				case IqRteEvent.EVNT_SIGNAL_2_ZERO_ON_OFF:
					// Here the sign decides instead: negative is off, and zero or positive is on.
					return v.Value < 0 ? GCLists.OffOn[0] : GCLists.OffOn[1];
				case IqRteEvent.SIGNAL_1_ZERO:
				case IqRteEvent.SIGNAL_2_ZERO:

					// The order matters: the OFF marker is tested before the ON marker. Any other
					// value that is not NaN is shown multiplied by RteSignalScaling, and NaN gives
					// an empty string.
					double val = v.Value;
					if (IsRteSignalZeroOff(val))
					{
						return GCLists.OnOffIds.Display(OnOffState.OFF);
					}
					else if (IsRteSignalZeroOn(val))
					{
						return GCLists.OnOffIds.Display(OnOffState.ON);
					}
					else if (!double.IsNaN(val))
					{
						double scaledval = val*RteSignalScaling;
						return Convert.ToString(scaledval);
					}
					else
					{
						return string.Empty;
					}

				case IqRteEvent.AUX_1_TEMP:
				case IqRteEvent.AUX_2_TEMP:
					var value = (double) v.Value;
					// NaN and any value that AuxHeater.AuxTisOff reports as off both display as
					// OFF; other values are formatted as temperature with units.
					return double.IsNaN(value) || AuxHeater.AuxTisOff(value)
						? GCLists.OnOffIds.Display(OnOffState.OFF)
						: Units.TemperatureUnits.FormatDisplay(v.Value, true);

				case IqRteEvent.AUX_3_PRESSURE:
				case IqRteEvent.AUX_4_PRESSURE:
				case IqRteEvent.AUX_5_PRESSURE:
					return Units.PressureUnits.FormatDisplay(v.Value, true);

				case IqRteEvent.SIGNAL_1_DEF:
				case IqRteEvent.SIGNAL_2_DEF:
					// The stored double is cast straight to the IqSigSource enum, so a fractional
					// value is truncated first.
					return GCLists.IqSigSources.Display((IqSigSource)v.Value);

				case IqRteEvent.NULL_EVENT:
				case IqRteEvent.AUX_TEMP1_RAMP_RATE_ATSETPOINT:
				case IqRteEvent.AUX_TEMP1_RAMP_RATE_BEFORE_RUN:
				case IqRteEvent.AUX_TEMP1_RAMP_RATE_DURING_RUN:
				case IqRteEvent.AUX_TEMP2_RAMP_RATE_ATSETPOINT:
				case IqRteEvent.AUX_TEMP2_RAMP_RATE_BEFORE_RUN:
				case IqRteEvent.AUX_TEMP2_RAMP_RATE_DURING_RUN:
				case IqRteEvent.SIGNAL_1_RANGE:
				case IqRteEvent.SIGNAL_2_RANGE:
				case IqRteEvent.ADC3_RANGE:
				case IqRteEvent.ADC4_RANGE:
					// These codes have no setpoint text, so CreateRunEventRowIQ leaves the
					// SETPOINT parameter out of their rows.
					return string.Empty;
				default:
					return Convert.ToString(v.Value);
			}
		}

		/// <summary>
		/// Returns an empty string for a null event. An IndexOutOfRangeException raised inside the
		/// switch becomes the UNKNOWN label instead of escaping to the caller.
		/// </summary>
		public static string RTEFormattedSetpoint(Identity identity, RuntimeEvent v)
		{
			string blankRteSetpoint;
			if (v == null)
			{
				blankRteSetpoint = string.Empty;
			}
			else
			{
				try
				{
					switch (v.Type)
					{
						case EventType.RESERVED:
							// With a null identity the comparison is not true, so the event's
							// ModuleMsg is used.
							blankRteSetpoint = identity?.IsGCModelNumber(GCType.MODEL_68xx) == true ? RTEFormattedSetpointIq(identity, v) : v.ModuleMsg;
							break;
						case EventType.ELCD:
						case EventType.VALVE:
						case EventType.START:
						case EventType.FIDC:
						case EventType.PULSED_FPD:
						case EventType.PNEUM_AUX_CONTROL:
							blankRteSetpoint = v.Value == 0.0
								? GCLists.OffOn[0]
								: GCLists.OffOn[1];
							break;
						case EventType.HALOSONIC:
							// For HALOSONIC a value of zero counts as on, unlike the equality test
							// used by the cases above.
							blankRteSetpoint = v.Value < 0 ? GCLists.OffOn[0] : GCLists.OffOn[1];
							break;
						case EventType.ANALOG_OUTPUT:
							// The value is truncated to an int and used as an index into
							// AOSignals. If identity or AOSignals is null, or the lookup yields
							// null, the raw value is printed instead.
							string aoSignalName = identity?.AOSignals?[(int) v.Value] ?? v.Value.ToString();
							blankRteSetpoint = aoSignalName;
							break;
						case EventType.MULTIPOSITION:
							int ival = (int) v.Value;
							blankRteSetpoint = ival.ToString();
							break;
						default:
							{
								string formstr, units;
								string ret;
								formstr = v.Value.ToString();
								// The nested switch only picks a unit suffix. Types without a
								// listed unit print the bare value with no trailing space.
								switch (v.Type)
								{
									case EventType.AUX_HEATER_CHANNEL:
										units = u18N.degC;
										break;
									case EventType.ECD:
									case EventType.FID:
									case EventType.TCD:
									case EventType.MULTIMODE_INLET:
										units = u18N.ML_PER_MIN;
										break;
									default:
										units = null;
										break;
								}

								ret = units == null ? formstr : formstr + " " + units;
								blankRteSetpoint = ret;
								break;
							}
					}
				}
				catch (System.IndexOutOfRangeException)
				{
					return u18N.UNKNOWN;
				}
			}

			return blankRteSetpoint;
		}

		/// <summary>
		/// A position outside the table is clamped to 0, so invalid input shows the first
		/// connection instead of throwing.
		/// </summary>
		public static string FormatRtePneumPositions(int position)
		{
			if (position < 0 || position >= RtePneumPositions.Length)
			{
				position = 0;
			}
			return GCLists.ConnectionIds.Display(RtePneumPositions[position]);
		}

		public static int GetRtePneumPosition(PneumaticConnectionEnum conn)
		{
			// Array.IndexOf gives -1 for a connection not in the table, and Math.Max turns that
			// into 0. That matches how FormatRtePneumPositions clamps, though an unknown
			// connection then cannot be told apart from the first entry.
			return Math.Max(0, Array.IndexOf(RtePneumPositions, conn));
		}

		#region Signals

		/// <summary>
		/// Null returns false. Only the listed detector module IDs in P0 count as detector signals.
		/// </summary>
		public static bool SignalIsDetectorSignal(SignalSourceInfo source)
		{
			if (source != null)
			{
				switch (source.P0)
				{
					case SignalSourceModuleID.FlameIonizationDetector:
					case SignalSourceModuleID.ThermalConductivityDetector:
					case SignalSourceModuleID.MicroElectronCaptureDetector:
					case SignalSourceModuleID.NitrogenPhosphorusDetector:
					case SignalSourceModuleID.ElectrolyticConductivityDetector:
					case SignalSourceModuleID.FlameIonizationDetector5u:
					case SignalSourceModuleID.FlameIonizationDetector10u:
					case SignalSourceModuleID.FlameIonizationDetector15u:
					case SignalSourceModuleID.DenseAluminumPlasmaDetector:
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Covers the same module IDs as SignalIsDetectorSignal. SampleRate relies on this test to
		/// decide whether to take the rate from P3.
		/// </summary>
		public static bool SignalHasVariableSampleRate(SignalSourceInfo source)
		{
			if (source != null)
			{
				switch (source.P0)
				{
					case SignalSourceModuleID.FlameIonizationDetector:
					case SignalSourceModuleID.ThermalConductivityDetector:
					case SignalSourceModuleID.MicroElectronCaptureDetector:
					case SignalSourceModuleID.NitrogenPhosphorusDetector:
					case SignalSourceModuleID.ElectrolyticConductivityDetector:
					case SignalSourceModuleID.FlameIonizationDetector5u:
					case SignalSourceModuleID.FlameIonizationDetector10u:
					case SignalSourceModuleID.FlameIonizationDetector15u:
					case SignalSourceModuleID.DenseAluminumPlasmaDetector:
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true if the signal source has a "don't-care" setting.
		/// </summary>
		public static bool SignalHasDontCareSource(SignalSourceInfo source)
		{
			// source is dereferenced without a null check. Module IDs not listed here fall back to
			// the variable-sample-rate test, so detector sources also count as don't-care.
			switch (source.P0)
			{
				case SignalSourceModuleID.Detector_DontCare:
				case SignalSourceModuleID.InletAuxInjection:
				case SignalSourceModuleID.InletColumn2Pressure:
				case SignalSourceModuleID.InletColumnPressureEndOfRun:
				case SignalSourceModuleID.ValveBoxFlow:
				case SignalSourceModuleID.DataAcquisition_AnalogInputs:
				case SignalSourceModuleID.MiscModules_AC_CumulativeFlow:
				case SignalSourceModuleID.MiscModules_Temperature:
				case SignalSourceModuleID.MiscModules_DigitalInputs:
				case SignalSourceModuleID.ThermalAux1:
				case SignalSourceModuleID.ThermalAux2:
				case SignalSourceModuleID.ThermalAux3:
				case SignalSourceModuleID.ThermalAux4:
				case SignalSourceModuleID.ThermalAux5:
				case SignalSourceModuleID.ThermalAux6:
				case SignalSourceModuleID.ThermalAux7:
					return true;
			}
			return SignalHasVariableSampleRate(source);
		}

		private Agilent.Analytical.GC7890.GCModel.Reporting.TableType ReportSignalEventsX(List<SignalTimeTableRow> list, double hz, int signalNumber)
		{
			var table = new Agilent.Analytical.GC7890.GCModel.Reporting.TableType();
			// signalNumber is zero-based while the ID and the name are one-based, so signal 0
			// gives SIGNALEVENTS1.
			table.ID = "SIGNALEVENTS" + Convert.ToString(signalNumber + 1);
			table.Name = string.Format(u18N.FMT_SignalEventsTableName, signalNumber+1);
			var rows = new List<Agilent.Analytical.GC7890.GCModel.Reporting.RowType>();
			for (var e = 0; e < list.Count; e++)
			{
				var eventRow = list[e];
				// The row index is the event's position in the list. The hz value is passed along
				// so the row can present the event's timing.
				rows.Add(Agilent.Analytical.GC7890.GCModel.Reporting.RowType.CreateSignalEventRow(e, eventRow, hz, SignalEventDisplay(eventRow.Event)));
			}
			table.Row = rows.ToArray();
			return table;
		}

		/// <summary>
		/// Returns OFF when zeroing is disabled. Otherwise the text starts with the zero-at-0
		/// label, followed by one "; minutes" entry for each positive ZeroAt value.
		/// </summary>
		private Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType ReportSignalZeroesX(SubscribeToDataRequestZeroInfo zeroInfo, double hz)
		{
			if (!zeroInfo.Zero)
			{
				return new Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType("SignalZero", null, u18N.OFF);
			}
			string str2 = u18N.ZERO_AT_0;
			if (zeroInfo.ZeroAt != null)
			{
				for (int i = 0; i < zeroInfo.ZeroAt.Length; i++)
				{
					int num2 = zeroInfo.ZeroAt[i];
					if (num2 > 0)
					{
						// Each entry is divided by 60 and by hz to give minutes; for example 6000
						// at 50 Hz is 6000 / 60 / 50, shown as "; 2.00". Zero and negative entries
						// are skipped.
						str2 += string.Format("; {0:##0.00}", ((double)num2) / 60.0 / hz);
					}
				}
			}
			return new Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType("SignalZero", u18N.minute, str2);
		}

		public string SignalSubsystemDescription(SignalSourceInfo ssi)
		{
			// For subsystem SigA, the detector found at the module in P0 supplies its
			// Zone2HeaterDescription. If there is no such detector, or for any other subsystem,
			// the generic subsystem name is used.
			if (ssi.P1 == SignalSourceSubSystemID.SigA)
			{
				var det = GCDetectorAt(ssi.P0);
				if (det != null)
				{
					return det.Zone2HeaterDescription;
				}
			}
			return GCLists.SignalSubSystemIds.Display(ssi.P1);
		}

		/// <summary>
		/// Walks signal indices up to the longer of the two reports. An index present only in
		/// other's report is logged as Added with that section's text, one present only in this
		/// report as Deleted, and indices present in both are compared section by section.
		/// </summary>
		private IEnumerable<Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType> CompareSignalReport(GasChromatograph other)
		{
			var atlist = new List<Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType>();
			var left = this.SignalReportX(null);
			var right = other.SignalReportX(null);
			int numSignals = Math.Max(left.Section.Length, right.Section.Length);
			for (int i = 0; i < numSignals; i++)
			{
				string note = string.Format("{0} #{1}: ", u18N.SIGNAL, i + 1);
				if (i >= left.Section.Length)
				{
					atlist.Add(new Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType(OperationEnum.Added, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, note, right.Section[i].ToSingleLineFormattedString())));
				}
				if (i >= right.Section.Length)
				{
					atlist.Add(new Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType(OperationEnum.Deleted, string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, note)));
				}
				if ((i < left.Section.Length) && (i < right.Section.Length))
				{
					atlist.AddRange(Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareSectionTypes(left.Section[i], right.Section[i], false, null));
				}
			}
			return atlist;
		}

		/// <summary>
		/// Uses the specification's Hz first. For a variable-rate source with zero Hz, it takes P3
		/// of the specification viewed as a SignalSourceInfo. If the rate is still zero it falls
		/// back to 50, so the result is never zero unless a nonzero Hz or P3 is given.
		/// </summary>
		public static double SampleRate(DriverSignalSpecification dss)
		{
			double retval = dss.Hz;

			if (SignalHasVariableSampleRate(dss) && retval == 0)
			{
				retval = ((SignalSourceInfo)dss).P3;
			}

			if (retval == 0)
			{
				retval = 50; // default
			}
			return retval;
		}

		#endregion Signals
	}
}
