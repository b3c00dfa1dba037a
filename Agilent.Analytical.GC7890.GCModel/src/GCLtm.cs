using System;
using System.Collections.Generic;
using System.Diagnostics;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;

namespace Agilent.Analytical.GC7890.GCModel
{
	public class GCLtm : GCComponent
	{
		#region Fields
		private GC_ColumnInfo m_config;
		private ColumnMethod m_method;
		#endregion Fields

		#region Constructors
		/// <summary>
		/// Create a GC configuration for a Liquid Trap Module.
		/// </summary>
		/// <param name="id">Zero-based identifier for the LTM</param>
		/// <param name="ltmConfig">Column information from the GC configuration contract</param>
		/// The Name contains the localized family name followed by the ID number plus 1.
		/// 
		public GCLtm(int id, GC_ColumnInfo ltmConfig) : base(id, string.Empty)
		{
			m_name = u18N.LTM + " " + Convert.ToString(id + 1);
			m_config = ltmConfig;
		}
		#endregion Constructors

		#region Externals
		/// <summary>
		/// The fully-qualified .NET type name for the correct editor custom control
		/// </summary>
		public override string EditorControl
		{
			get	{ return @"Agilent.Analytical.GC7890.GCModel.LTMMethodControl"; }
		}

		/// <summary>
		/// Gets/sets the method of the LTM.
		/// </summary>
		public ColumnMethod MethodLtm
		{
			get	{ return m_method; }
			set { m_method = value; }
		}

		/// <summary>
		/// Gets/sets the configuration of the LTM.
		/// </summary>
		public GC_ColumnInfo ConfigLtm
		{
			get	{ return m_config; }
			set { m_config = value; }
		}

		/// <summary>
		/// Gets whether the RFID tag on the configured LTM (if present) is valid
		/// </summary>
		public bool ValidTag
		{
			get	{ return GCColumn.ValidTag(m_config); }
		}

		/// <summary>
		/// The programmed maximum temperature in use: the override value when the override is active,
		/// otherwise the programmed maximum temperature of the LTM
		/// </summary>
		public double ProgMaxTempUsed
		{
			get
			{
				if (IsMaxTempOverridden) return ConfigLtm.MaxTempOverride;
				// Reports the active override when it exceeds the programmed maximum; an override
				// at or below the programmed maximum is ignored and the programmed value is used.
				return GCColumn.ProgMaxTemp(m_config);
			}
		}

		/// <summary>
		/// Return the progammed maximum temperature of the LTM module, regardless of the
		/// MaxTempOverride setting
		/// </summary>
		public double ProgMaxTemp
		{
			get	{ return GCColumn.ProgMaxTemp(m_config); }
		}

		/// <summary>
		/// The maximum temperature that the LTM column may use.
		/// </summary>
		public double MaxTemp
		{
			get	{ return GCColumn.MaxTemp(m_config); }
		}

		/// <summary>
		/// The minimum temperature that the LTM column may use.
		/// </summary>
		public double MinTemp
		{
			get	{ return GCColumn.MinTemp(m_config); }
		}

		/// <summary>
		/// Whether a maximum temperature override is specified and exceeds the programmed maximum temperature
		/// </summary>
		public bool IsMaxTempOverridden
		{
			// Requires both the specified flag and a value strictly above ProgMaxTemp; for
			// example, with ProgMaxTemp 300, an override of 300 counts as not overridden but 320
			// does.
			get	{ return ConfigLtm.MaxTempOverrideSpecified && ConfigLtm.MaxTempOverride > ProgMaxTemp; }
		}

		/// <summary>
		/// Upper limit for the maximum temperature override of the LTM.
		/// </summary>
		public static readonly double TemperatureOverrideLimit = 350.0;
		#endregion Externals

		#region ExportToContract
		/// <summary>
		/// Load the contract with the LTM barcode information.
		/// </summary>
		/// <param name="config">GC Configuration that holds LTM configuration information</param>
		public override void ExportToContract(GC_Configuration config)
		{
			config.Variable.Column[m_id] = m_config;
		}

		/// <summary>
		/// Load the contract with the LTM current method.
		/// </summary>
		/// <param name="method">Method that holds LTM method information</param>
		public override void ExportToContract(Method method)
		{
			if (method == null || method.GC == null) return;
			// A method contract with fewer column entries than this LTM's id is left untouched
			// rather than raising an index error.
			if (m_id >= method.GC.Column.Length) return;
			method.GC.Column[m_id] = m_method;
		}
		#endregion ExportToContract

		#region Import
		/// <summary>
		/// Fetch the liquid trap module information from the GC configuration contract.
		/// </summary>
		/// <param name="config">Object that holds GC configuration contract</param>
		public override void ImportFromContract(GC_Configuration config)
		{
			m_config = config.Variable.Column[m_id];
		}

		/// <summary>
		/// Set up method information for LTM.
		/// </summary>
		/// <param name="method">Object that holds GC method contract</param>
		public override void ImportFromContract(Method method)
		{
			if (method != null && method.GC != null && method.GC.Column != null)
			{
				tsGC.TraceEvent(TraceEventType.Information, 1, "ImportFromContract<method>: LTM");
				// Indexes by m_id without a length check; a method with fewer columns than m_id +
				// 1 throws here, unlike ExportToContract(Method), which returns early.
				m_method = method.GC.Column[m_id];
				// A column method arriving without LTM data gets an empty LTM block so later reads
				// of LTM.Temperature find an object to work on.
				if (m_method.LTM == null) m_method.LTM = new ColumnMethodLTM();
				// A missing temperature ramp is created with initial and post-run values of 35.0,
				// so the method always carries a temperature program after import.
				if (m_method.LTM.Temperature == null) m_method.LTM.Temperature = new RampControl()
				{
					InitialValue = 35.0,
					PostRunValue = 35.0
				};
			}
			else
			{
				tsGC.TraceEvent(TraceEventType.Information, 1, "ImportFromContract<method == null>: LTM");
			}
		}
		#endregion Import

		#region Accessors
		/// <summary>
		/// TempAt: return the temperature at a particular time in the LTM
		///		method.
		/// </summary>
		/// <param name="time">Time at which the temperature is to be determined</param>
		/// <returns>The temperature at time</returns>
		public double TempAt(double time)
		{
			try
			{
				// A missing method, LTM block or ramp surfaces as a null reference and yields 0.0
				// rather than an exception.
				return theGC.RampValueAt(m_method.LTM.Temperature, time);
			}
			catch (NullReferenceException)
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Duration (in minutes) of LTM method for time-at-end-of-run
		/// calculations.
		/// </summary>
		/// <returns>Duration (in minutes)</returns>
		public double RunTime()
		{
			try
			{
				double result = Utility.TotalRampTime(m_method.LTM.Temperature);
				// A total of zero, or one longer than Utility.MaxRunTime, is reported as
				// MaxRunTime; for example, with MaxRunTime 999.99, a 1200-minute ramp reports
				// 999.99.
				if (result == 0.0 || result > Utility.MaxRunTime) result = Utility.MaxRunTime;
				return result;
			}
			catch (NullReferenceException)
			{
				// With no method or ramp loaded, the run time is 0.0, not MaxRunTime, because the
				// clamp above is never reached.
				return 0.0;
			}
		}
		#endregion Accessors

		#region Apply Labels
		/// <summary>
		/// Apply CPLabels to the LTM Component.
		/// </summary>
		/// <param name="cpLabel">CPLabel structure</param>
		public override void ApplyLabels(GCComponent.CPLabel cpLabel)
		{
			string nameOverride = null;

			if (!string.IsNullOrEmpty(nameOverride)) Name = nameOverride;
		}
		#endregion Apply Labels

		#region Overrides
		/// <summary>
		/// ToString: return string representation of the LTM
		/// </summary>
		public override string ToString()
		{
			return base.ToString() + ((m_config == null) ? string.Empty : " LTM# " + m_config.Type.ToString());
		}

		/// <summary>
		/// Create the tree of signal sources.  The root's item is the definition for the LTM temperature.
		/// </summary>
		/// <returns>The tree, or null if the GC model has no LTM signal sources</returns>
		public override GTreeNode<SignalSourceInfo> CreateSignalTree()
		{
			if (theGC.ThisGC.IsModelRiptide())
			{
				const SignalSourceModuleID moduleId = SignalSourceModuleID.FlowSensorAuxiliaryOven;
				return GasChromatograph.CreateZoneHeaterTree(u18N.LTM, moduleId, 0);
			}
			return null;
		}
		#endregion Overrides

		#region Statics
		public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);
		#endregion Statics

		#region IsLTMColumn
		static public bool IsLTMColumn(GC_ColumnInfo info)
		{
			if (!GCColumn.IsDefinedColumnCapillary(info)) return false;
			// Only columns heated by one of the two liquid-trap zones qualify.
			if (info.HeaterID != ThermalZoneID.LiquidTrapInjector && info.HeaterID != ThermalZoneID.LiquidTrapMisc)
			{
				return false;
			}

			// A column on the injector trap zone counts as an LTM even when it is not otherwise
			// defined.
			if (info.HeaterID == ThermalZoneID.LiquidTrapInjector) return true;

			// On the misc trap zone, a column counts only when it is defined or carries tag
			// properties.
			return (GCColumn.IsColumnDefined(info) || (info.Tag != null && info.Tag.Properties != null));
		}

		static public bool IsReadOnlyLtm(GC_ColumnInfo info)
		{
			// A misc-zone module with tag properties is read-only; these are the tag-qualified
			// cases that IsLTMColumn accepts.
			return (info != null && info.HeaterID == ThermalZoneID.LiquidTrapMisc && info.Tag != null && info.Tag.Properties != null);
		}
		#endregion IsLTMColumn

		#region Driver Access
		private bool IsValidRequest(string[] idItems)
		{
			// A valid ID has exactly four parts and "t" in the third position; the fourth part
			// selects the item.
			return idItems.Length == 4 && idItems[2] == "t";
		}

		/// <summary>
		/// Get a LTM temperature item by ID.
		/// </summary>
		/// <param name="idItems">Item ID from the _ID module property</param>
		/// <returns>The temperature data if found, otherwise double.MinValue</returns>
		public double GetDriverItem(string[] idItems)
		{
			try
			{
				// Invalid IDs and unknown item names both return double.MinValue, the same
				// sentinel used when the method is not yet loaded.
				if (!IsValidRequest(idItems)) return double.MinValue;
				switch (idItems[3])
				{
					case "state":
						// The state is encoded as 1 for On and 0 for any other state.
						return m_method.LTM.Temperature.State == OnOffState.ON ? 1 : 0;
					case "setpoint":
						return m_method.LTM.Temperature.InitialValue;
				}
			}
			catch (NullReferenceException)
			{
				// this is OK, it just means not all module are assigned and then actual HW response could include something in it's place
			}
			return double.MinValue;
		}

		/// <summary>
		/// Get a LTM temperature item by ID.
		/// </summary>
		/// <param name="idItems">Item ID from the _ID module property</param>
		/// <param name="itemValue">if the table items are requested, a string representing the
		///		values in the table.</param>
		/// <returns>The value of the item as a string.</returns>
		public string GetDriverItem(string[] idItems, out string itemValue)
		{
			itemValue = string.Empty;
			// Unlike the other driver accessors, this overload checks only the third part, so an
			// ID with fewer than three parts throws outside the try block.
			if (idItems[2] != "t") return itemValue;

			try
			{
				if (idItems[3] == "ramp")
					itemValue = Utility.RampToString(m_method.LTM.Temperature);
			}
			catch (IndexOutOfRangeException)
			{
				// This is OK, indicated GC module is not yet allocated to a column.
			}
			catch (NullReferenceException)
			{
				// This is OK, it just means not all module are assigned and then actual HW response could include something in it's place
			}
			return itemValue;
		}

		/// <summary>
		/// Set an individual LTM item temperature value.
		/// </summary>
		/// <param name="idItems">Identifier to modify</param>
		/// <returns>True if the item is found and value accepted</returns>
		public bool SetDriverItem(string[] idItems, double value)
		{
			try
			{
				if (!IsValidRequest(idItems)) return false;
				switch (idItems[3])
				{
					// Any nonzero value turns the zone on; only exactly 0.0 turns it off.
					case "state": m_method.LTM.Temperature.State = (value == 0.0) ? OnOffState.OFF : OnOffState.ON;
						return true;
					case "setpoint": m_method.LTM.Temperature.InitialValue = value; return true;
				}
			}
			catch (NullReferenceException)
			{
				// This is OK, indicated GC module is not yet allocated to a column.
			}
			return false;
		}

		/// <summary>
		/// Set an individual LTM item temperature ramp table.
		/// </summary>
		/// <param name="idItems">Identifier to modify</param>
		/// <returns>True if the item is found and value accepted</returns>
		public bool SetDriverItem(string[] idItems, string value)
		{
			try
			{
				if (!IsValidRequest(idItems)) return false;

				if (idItems[3] == "ramp")
				{
					// The parsed ramp replaces the whole temperature program; a parse failure is
					// caught below and leaves the existing ramp unchanged.
					m_method.LTM.Temperature = Utility.StringToRamp(value);
					return true;
				}
			}
			catch (Exception)
			{
				// This is OK, indicated GC module is not yet allocated to a column.
				// Or the user specified value caused a parsing exception. In all cases, Reject silently.
			}
			return false;
		}
		#endregion Driver Access

		#region Note/Audit Trail
		/// <summary>
		/// Compare this object to another to generate a list of audit trail entries.
		/// </summary>
		/// <param name="other">Previous version of this module</param>
		/// <returns>List of audit trail entries describing changes</returns>
		public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
		{
			var result = new List<AuditTrailEntryType>();

			return result;
		}

		internal IEnumerable<AuditTrailEntryType> CompareLtm(string columnName, GCLtm bLtm, bool softConfigOnly)
		{
			var list = new List<AuditTrailEntryType>();
			// When either side has no method, the comparison produces no entries.
			if (m_method != null && bLtm.m_method != null)
			{

				string scope = string.Format("{0} {1}", columnName, u18N.LTM);
				// Module numbers are compared one-based, to match the numbering used in names and
				// reports.
				GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareIntSetpoints(scope, (int)m_id + 1, (int)bLtm.m_id + 1));
				GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints(string.Format("{0} {1}", scope, u18N.MaxTempOverride),
					this.IsMaxTempOverridden, this.ProgMaxTempUsed, bLtm.IsMaxTempOverridden, bLtm.ProgMaxTempUsed, UnitsTypes.Temperature));
				// Ramp differences are skipped when only the soft configuration is compared.
				if (!softConfigOnly)
				{
					list.AddRange(CompareTemperatureRamps(scope, m_method.LTM.Temperature, bLtm.m_method.LTM.Temperature, true, false));
				}
			}
			return list;
		}
		#endregion Note/Audit Trail

		#region Reporting
		internal SectionType ReportLtmParametersX()
		{
			if (m_method == null) return null;

			var section = new SectionType();
			section.ID = "LTM" + Convert.ToString(m_id + 1);
			section.Name = string.Format("{0} #{1}", u18N.LTM, m_id + 1);

			var parmList = new List<ParameterType>();
			// The readiness parameter is added only when the helper returns one.
			ParameterType readiness = ReportDeterminesReadinessX(((ReadinessControl)m_method).DeterminesReadiness);
			if (readiness != null) parmList.Add(readiness);
			if (IsMaxTempOverridden)
			{
				parmList.Add(new ParameterType()
				{
					ID = "MaxTempOverride",
					Name = u18N.MaxTempOverride,
					Value = Convert.ToString(ConfigLtm.MaxTempOverride),
					Unit = u18N.degC
				});
			}
			else
			{
				parmList.Add(new ParameterType() { ID = "MaxTempOverride", Name = u18N.MaxTempOverride, Value = u18N.OFF });
			}
			section.Parameter = parmList.ToArray();
			// Temperature entries are shown with data entry disabled when no oven is configured or
			// on the model checked here.
			bool disableDataEntry = (theGC.Oven == null || theGC.ThisGC.IsModelRiptide());
			section.Section = new SectionType[] { SectionType.MakeTemperatureSection(m_method.LTM.Temperature, disableDataEntry, true) };
			return section;
		}
		#endregion Reporting
	}
}
