/*
 * Serves as the base for pneumatic gas sources with numbered channels, where subclasses supply
 * each channel's pressure, gas, ramp and on/off state. Channels are linked to columns by matching
 * each channel's ConnectionId against the inlet and outlet connections in the GC's column
 * configuration. That link is used to compute column flow, makeup flow and status text.
 * String-addressed driver item requests go through IsItemValid to check the slot group and resolve
 * the channel, then dispatch on the function and subchannel fields. Setting a pressure setpoint
 * passes it to UpdatePneumatics and then recomputes the connected column's initial flow.
 */
using System;
using System.Linq;

namespace Agilent.Analytical.GC7890.GCModel
{
	// Class to represent the pneumatic source
	// This is the base class for GCInlet and GCAuxPneumatic
	public abstract class GCGasSource : GCComponent
	{
		public static int MAX_PNEUMATIC_RAMPS = 3; // maximum allowed in a pneumatic ramp

		public abstract double GetPressure(int channel);
		public abstract int NumberOfChannels { get; }
		public abstract WS7890.Client.GasID Gas(int channel);
		public abstract void SetGas(WS7890.Client.GasID id, int channel);
		public abstract string Description(int channel);
		public abstract string ChannelName(int channel);
		public abstract WS7890.Client.RampControl GetRamp(int channel, ref WS7890.Client.ColumnFlowModeEnum mode);
		public abstract void SetRamp(WS7890.Client.RampControl ramp, int channel, WS7890.Client.ColumnFlowModeEnum mode);
		public abstract void SetState(int channel, WS7890.Client.OnOffState state);
		public abstract WS7890.Client.OnOffState GetState(int channel);

		public GCGasSource(int id, string name)
			: base(id, name)
		{
		}

		/// <summary>
		/// Returns the index of the first column whose inlet is fed by connectionId, looking only
		/// at the inlet side. NONE or a zero value returns -1 before any scan, and so does no
		/// match.
		/// </summary>
		public override int GetConnectedColumn(WS7890.Client.PneumaticConnectionEnum connectionId)
		{
			if (connectionId == WS7890.Client.PneumaticConnectionEnum.NONE || (int)connectionId == 0)
				return -1;
			for (int j = 0; j < theGC.GCColumns.ColumnConfiguration.Length; j++)
			{
				if (connectionId == theGC.GCColumns.ColumnConfiguration[j].InletConnection)
					return j;
			}
			return -1;
		}

		public virtual WS7890.Client.ConnectionPointEnum GetConnectionPoint() { return WS7890.Client.ConnectionPointEnum.NotConnectionPoint; }

		/// <summary>
		/// Resolves the connection to one of this source's channels and reports that channel's gas,
		/// or GasID.None when no channel uses the connection.
		/// </summary>
		public override WS7890.Client.GasID GetColumnGas(WS7890.Client.PneumaticConnectionEnum connectionId)
		{
			int channel = GetChannel(connectionId);
			if (channel >= 0)
				return Gas(channel);
			return WS7890.Client.GasID.None;
		}

		/// <summary>
		/// Linear search over the channels for the first one whose ConnectionId equals conn,
		/// returning -1 when none does.
		/// </summary>
		public int GetChannel(WS7890.Client.PneumaticConnectionEnum conn)
		{
			for (int i = 0; i < NumberOfChannels; i++)
			{
				if (conn == ConnectionId(i))
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Recomputes the connected column's initial flow setpoint from a new inlet pressure. It
		/// stops without changes when there is no column, on EPX, for a column that is not a
		/// defined capillary, or when the column is in a flow control mode. An invalid pneumatics
		/// result also leaves the flow untouched.
		/// </summary>
		public void UpdateColumnFlow(int channel, double pressure)
		{
			int column = GetConnectedColumn(ConnectionId(channel));
			if ((column < 0) || (m_theGC.IsEPX) || !GCColumn.IsDefinedColumnCapillary(m_theGC.GCColumns.ColumnConfiguration[column]))
				return;
			if (Utility.IsFlowControl(m_theGC.GCColumns.GetColumnMode(column)))
				return;
			UIShared.Pneumatics pneu =
				m_theGC.GCColumns.GetPneumatics(column, 0.0, pressure, 'P');
			if (!pneu.Valid)
				return;
			m_theGC.GCColumns.ColumnMethod[column].Setpoints.Flow.InitialValue = pneu.Flow;
		}



		/// <summary>
		/// An invalid pneumatics result reads as 0.0, so an unconnected channel reports zero flow
		/// rather than failing.
		/// </summary>
		public double GetColumnFlow(int channel)
		{
			UIShared.Pneumatics pneu = GetPneumatics(channel);
			if (!pneu.Valid) return 0.0;
			return pneu.Flow;
		}


		/// <summary>
		/// Returns Valid=false for the same no-column, EPX and non-capillary cases as
		/// UpdateColumnFlow. Otherwise it asks the columns for their pneumatics at time 0.0 with
		/// pressure 0.0 and the ' ' flag.
		/// </summary>
		public UIShared.Pneumatics GetPneumatics(int channel = 0)
		{
			int column = GetConnectedColumn(ConnectionId(channel));
			UIShared.Pneumatics pneu = new UIShared.Pneumatics { Valid = false };
			if ((column < 0) || (m_theGC.IsEPX) || !GCColumn.IsDefinedColumnCapillary(
				theGC.GCColumns.ColumnConfiguration[column]))
			{
				return pneu;
			}
			pneu = theGC.GCColumns.GetPneumatics(column, 0.0, 0.0, ' ');
			return pneu;
		}

		/// <summary>
		/// Slot group "1", "2" or "3" must match m_id 0, 1 or 2. Example: slot "2" with index "b"
		/// on a source with m_id 1 and three channels gives channel 1 and true. A letter at or
		/// beyond NumberOfChannels gives -1 and false. A short idItems array throws
		/// IndexOutOfRangeException, which the callers catch.
		/// </summary>
		protected bool IsItemValid(String[] idItems, out int channel)
		{
			channel = -1;

			switch (idItems[(int)DriverItemLocation.DTAddress_SlotGroup])
			{
				case "1":
					if (m_id != 0)
						return false;
					break;
				case "2":
					if (m_id != 1)
						return false;
					break;
				case "3":
					if (m_id != 2)
						return false;
					break;
				default:
					return false;
			}

			channel = ParseChannel(idItems[(int)DriverItemLocation.DTAddress_Index]);
			if (channel >= NumberOfChannels)
				channel = -1;
			return (channel >= 0);
		}

		/// <summary>
		/// Only the letters a to c are recognised, so at most three channels can be addressed by
		/// driver items.
		/// </summary>
		private int ParseChannel(String id)
		{
			switch (id)
			{
				case "a": return 0;
				case "b": return 1;
				case "c": return 2;
				default: return -1;
			}
		}

		/// <summary>
		/// double.MinValue is the "not handled" result, also returned after a caught null or index
		/// exception. Function "p" with "setpoint" returns the pressure. With "state" it maps OFF
		/// to 0.0, ON to 1.0 and any other state to -1.0.
		/// </summary>
		public virtual double GetDriverItem(String[] idItems)
		{
			try
			{
				int channel;
				if (!IsItemValid(idItems, out channel)) return double.MinValue;

				if (idItems[(int)DriverItemLocation.DTAddress_Function] == "p")
				{
					switch (idItems[(int)DriverItemLocation.DTAddress_Subchannel])
					{
						case "setpoint":
							return GetPressure(channel);
						case "state":
							switch (GetState(channel))
							{
								case WS7890.Client.OnOffState.OFF:
									return (0.0);
								case WS7890.Client.OnOffState.ON:
									return (1.0);
								default:
									return (-1.0);
							}
						default:
							break;
					}
				}
			}
			catch (System.NullReferenceException) { }
			catch (System.IndexOutOfRangeException) { }
			return Double.MinValue;
		}

		/// <summary>
		/// Only the "gas" function is handled, writing the GasID name. The return value and
		/// itemValue are always the same string, which stays empty when nothing is handled.
		/// </summary>
		public virtual string GetDriverItem(String[] idItems, out String itemValue)
		{
			itemValue = string.Empty;
			try
			{
				int channel;
				if (!IsItemValid(idItems, out channel)) return itemValue;

				if (idItems[(int)DriverItemLocation.DTAddress_Function] == "gas")
				{
					itemValue = Gas(channel).ToString();
				}
			}
			catch (System.NullReferenceException) { }
			catch (System.IndexOutOfRangeException) { }
			return itemValue;
		}

		/// <summary>
		/// For "setpoint", a Pneumatics carrying only Pin is passed to UpdatePneumatics, which does
		/// nothing in this class. UpdateColumnFlow then keeps the column flow consistent with the
		/// new pressure. For "state", any nonzero value, including a negative one, switches the
		/// channel ON. It returns false when unhandled or after a caught exception.
		/// </summary>
		public virtual bool SetDriverItem(String[] idItems, Double value)
		{
			try
			{
				int channel;
				if (!IsItemValid(idItems, out channel)) return false;

				if (idItems[(int)DriverItemLocation.DTAddress_Function] == "p")
				{
					switch (idItems[(int)DriverItemLocation.DTAddress_Subchannel])
					{
						case "setpoint":
							{
								UIShared.Pneumatics pfv = new UIShared.Pneumatics();
								pfv.Pin = value;
								UpdatePneumatics(pfv, channel);
								UpdateColumnFlow(channel, value);
							}
							return true;
						case "state":
							SetState(channel, (value == 0.0)
								? WS7890.Client.OnOffState.OFF
								: WS7890.Client.OnOffState.ON);
							return true;
						default:
							break;
					}
				}
			}
			catch (System.NullReferenceException) { }
			catch (System.IndexOutOfRangeException) { }
			return false;
		}

		/// <summary>
		/// mode starts as PressureProgramming and GetRamp may overwrite it through ref. Only the
		/// two pressure-based modes interpolate the ramp at atTime; any other mode yields 0.0.
		/// </summary>
		public virtual double GetPressureAt(int channel, double atTime)
		{
			WS7890.Client.ColumnFlowModeEnum mode =
				WS7890.Client.ColumnFlowModeEnum.PressureProgramming;
			WS7890.Client.RampControl ramp = GetRamp(channel, ref mode);
			if ((mode != WS7890.Client.ColumnFlowModeEnum.PressureProgramming) &&
				(mode != WS7890.Client.ColumnFlowModeEnum.ConstantPressure))
				return 0.0;
			return theGC.ValueAt(ramp, atTime);
		}

		public virtual void UpdatePneumatics(UIShared.Pneumatics pfv, int channel)
		{
		}
		public virtual WS7890.Client.ColumnFlowModeEnum GetControlMode(int channel)
		{
			return WS7890.Client.ColumnFlowModeEnum.PressureProgramming;
		}
		public virtual void SetControlMode(int channel, WS7890.Client.ColumnFlowModeEnum mode)
		{
		}

		public virtual bool IsAuxChannel(int channel) { return false; }
		/// <summary>
		/// True only for an aux channel that feeds the outlet of at least one column. Every column
		/// touching the channel at either end must be a defined capillary, so one that is not makes
		/// the result false at once.
		/// </summary>
		public bool SuppliesCalculableMakeup(int channel)
		{
			if (!IsAuxChannel(channel))
				return false; // Only aux can be makeup
			WS7890.Client.PneumaticConnectionEnum id = ConnectionId(channel);
			WS7890.Client.GC_ColumnInfo[] column = theGC.GCColumns.ColumnConfiguration;
			bool bResult = false;
			for (int i = 0; i < column.Length; i++)
			{
				WS7890.Client.GC_ColumnInfo col = column[i];
				if (col.InletConnection == id)
				{
					if (!GCColumn.IsDefinedColumnCapillary(col))
						return false; // Must be a defined capillary
				}
				if (col.OutletConnection == id)
				{
					if (!GCColumn.IsDefinedColumnCapillary(col))
						return false; // Must be a defined capillary
					bResult = true;
				}
			}
			return bResult;
		}
		/// <summary>
		/// Adds the flow of columns whose inlet is this channel and subtracts the flow of columns
		/// emptying into it. Example: inlet column 1.5 and outlet column 1.0 give 0.5. The sum is
		/// rounded to six decimals, and one invalid column flow makes the result NaN.
		/// </summary>
		public virtual double GetMakeupFlow(int channel, double time)
		{
			WS7890.Client.PneumaticConnectionEnum id = ConnectionId(channel);
			double sum = 0.0;
			for (int i = 0; i < theGC.GCColumns.ColumnConfiguration.Length; i++)
			{
				WS7890.Client.GC_ColumnInfo col = theGC.GCColumns.ColumnConfiguration[i];
				if (col.InletConnection == id)
					sum += GetFlow(i, time);
				if (col.OutletConnection == id)
					sum -= GetFlow(i, time);
			}
			return Math.Round(sum, 6);
		}
		/// <summary>
		/// Uses the '*' flag at the requested time and returns NaN when the column pneumatics are
		/// invalid, which poisons GetMakeupFlow's sum.
		/// </summary>
		private double GetFlow(int iCol, double time)
		{
			UIShared.Pneumatics pneu = m_theGC.GCColumns.GetPneumatics(iCol, time, 0.0, '*');
			if (!pneu.Valid)
				return double.NaN;
			return pneu.Flow;
		}

		public virtual bool DoesFlowControl(int channel) { return false; }
		public virtual bool DoesPressureControl(int channel) { return true; }

		/// <summary>
		/// double.MinValue signals that this class reports no delivered flow, and the setter
		/// discards values.
		/// </summary>
		public virtual double DeliveredFlow
		{
			get { return double.MinValue; }
			set { }
		}

		virtual protected WS7890.Client.InletMetadataType Metadata() { return null; }

		public virtual WS7890.Client.RampControl GetTemperatureProgram(int channel) { return null; }
		public virtual void SetTemperatureProgram(int channel, WS7890.Client.RampControl program) { }

		public virtual bool AcceptsInFlow(int channel) { return false; }
		public virtual ValueRange FlowRange(int channel) { return ValueRange.Empty; }

		// The base class doesn't support these
		public virtual double MaximumPressure(int channel) { return 0.0; }
		public virtual double MaximumPressureChange(int channel) { return 0.0; }

		/// <summary>
		/// Only channel 0 consults Metadata, and the base Metadata returns null, so the result is
		/// Empty unless a subclass overrides it. Helium and hydrogen share the HeH2 range and every
		/// other gas uses the ArN2 range. A null matching range also gives Empty.
		/// </summary>
		protected ValueRange DefaultFlowRange(int channel)
		{
			// Channel 1 is the first channel that controls flow on the 8890. Return its flow
			// range from the instrument metadata
			WS7890.Client.InletMetadataType metadata = (channel == 0) ? Metadata() : null;
			if (metadata == null)
				return ValueRange.Empty;
			WS7890.Client.GasID gasId = Gas(channel);
			if ((gasId == WS7890.Client.GasID.Helium) || (gasId == WS7890.Client.GasID.Hydrogen))
			{
				if (metadata.TotalFlowHeH2 != null)
					return new ValueRange(metadata.TotalFlowHeH2.Minimum, metadata.TotalFlowHeH2.Maximum);
			}
			else
			{
				if (metadata.TotalFlowArN2 != null)
					return new ValueRange(metadata.TotalFlowArN2.Minimum, metadata.TotalFlowArN2.Maximum);
			}
			return ValueRange.Empty;
		}

		public virtual void GetActuals(int channel, WS7890.Client.StatusEx status, out double p, out double f)
		{
			p = double.NaN; // Will be determined in subclass
			f = double.NaN; // Will be determined in subclass
		}

		/// <summary>
		/// The variable named kPa receives the actual pressure and atm receives the actual flow.
		/// Flow control modes format DeliveredFlow against the actual flow, and other modes format
		/// the pressure setpoint against the actual pressure. The message stays empty when the
		/// needed actual is NaN, as the base GetActuals always returns.
		/// </summary>
		public virtual string FormatStatus(int channel, WS7890.Client.StatusEx status)
		{
			double atm, kPa;
			GetActuals(channel, status, out kPa, out atm);
			string message = String.Empty;
			if (Utility.IsFlowControl(GetControlMode(channel)))
			{
				if (!double.IsNaN(atm))
					message = FormatFlows(DeliveredFlow, atm, m_theGC.IsEPX);
			}
			else
			{
				double p = GetPressure(channel);
				if (!double.IsNaN(kPa))
					message = FormatPressures(p, kPa, m_theGC.IsEPX);
			}
			return message;
		}

		/// <summary>
		/// A negative index marks an unconnected source. Otherwise the zero-based column index is
		/// shown one-based, so index 0 is formatted as column 1.
		/// </summary>
		protected static string SuppliesColumn(int index)
		{
			if (index < 0) // UNCONNECTED
				return u18N.UNUSED;
			return String.Format(u18N.FMT_SUPPLIES_COLUMN, index + 1);
		}

		public virtual bool HasTDXferLine { get { return false; } }
	}

	/// <summary>
	/// Mutable value pair. Empty is (0.0, 0.0), and the base FlowRange and DefaultFlowRange return
	/// it to mean that no range is known.
	/// </summary>
	public struct ValueRange
	{
		public double Minimum;
		public double Maximum;

		public ValueRange(double minimum, double maximum)
		{
			Minimum = minimum;
			Maximum = maximum;
		}

		public static readonly ValueRange Empty = new ValueRange(0.0, 0.0);
	}

}
