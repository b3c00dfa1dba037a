/*
 * Keeps the AQM part of a GC model: the fixed and variable configuration, plus method arrays for
 * the bus, trap, column, detector and inlet zones. ImportFromContract fills these fields from a
 * configuration or method contract, and ExportToContract copies chosen members back. Almost every
 * other instance member reads these arrays, so each relies on an earlier import. The static
 * CheckConsistency, Resolve and AutoResolveColConnector compare or merge a method against an
 * instrument's configuration and touch no instance fields. The remaining members build report
 * sections, audit-trail entries, a signal tree and min/max metadata from the same state, and
 * expose single setpoints through string-path Get/SetDriverItem calls scoped under "intuvo".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Win32;

using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.Aqm.FlowCalculations;
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using ParameterType = Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType;
using SectionType = Agilent.Analytical.GC7890.GCModel.Reporting.SectionType;


namespace Agilent.Analytical.GC7890.GCModel
{
	public class AQMComponents : GCComponent
	{
		#region Constructors

		public AQMComponents(int id)
			: base(id, string.Empty)
		{
		}
		/// <summary>
		/// Shared by every instance and by the static methods. It is created at SourceLevels.Off,
		/// so its TraceEvent calls emit nothing unless the source's switch level is raised.
		/// </summary>
		public static System.Diagnostics.TraceSource tsGC = new System.Diagnostics.TraceSource("GC7890:", SourceLevels.Off);

		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gates the extra detector-tail, D2 bus and column-connector comparisons in GetAuditTrail.
		/// It stays false until ReadPowerUserMode or a caller sets it.
		/// </summary>
		public bool PowerUserMode { get; set; }
		/// <summary>
		/// Reads the flag from the AQM driver settings file for this instrument's serial number and
		/// falls back to false when the entry is absent. The using block disposes the settings
		/// object as soon as the value is read.
		/// </summary>
		public void ReadPowerUserMode()
		{
			using (var drvSetting = new DriverSettings(u18N.AQMSettingsFileName, theGC.GCSerialNumber))
			{
				PowerUserMode = drvSetting.GetValue(u18N.EnablePowerUserMode, false);
			}
		}

		/// <summary>
		/// GC FixedConfiguration
		/// </summary>
		public GC_ConfigurationFixed FixedConfiguration
		{
			get { return m_fixedConfig; }
		}

		/// <summary>
		/// GC VariableConfiguration
		/// </summary>
		public VariableConfiguration VariableConfiguration
		{
			get { return m_varConfig; }
			set { m_varConfig = value; }
		}

		/// <summary>
		/// AQM Bus Type
		/// </summary>
		public BusType BusType
		{
			// Always reads the first bus entry, so it throws if no variable configuration has been
			// imported or its Bus array is empty. HasEPC, SupportsTwoColumns and CreateSignalTree
			// all branch on this value.
			get { return m_varConfig.Bus[0].Type; }
		}

		/// <summary>
		/// Evaluates the change in chip configuration.
		/// Sign: The sign of the return value is based on the difference of the lengths of the new chip and the variable config.
		/// If the new chip is shorter than the old configuration then GUARD is replaced with JUMPER. Otherwise JUMPER is 
		/// replaced with GUARD.
		/// </summary>
		/// <param name="chip">The new chip.</param>
		/// <returns>Evaluation as text.</returns>
		public string EvaluateChipEquivalence(GuardChipInfo chip)
		{
			// Compares chip lengths in centimetres. For example, a new chip of 10 cm against a
			// configured trap of 5 cm gives "JUMPER --> GUARD", the reverse gives "GUARD -->
			// JUMPER", and lengths that Utility.ApproximatelyEqual treats as equal give an empty
			// string.
			var newLen = GuardChipItem.FromChipInfo(chip?.PartNumber).Length_cm;
			var oldLen = VariableConfiguration.Trap[0].Length;

			if (Utility.ApproximatelyEqual(newLen, oldLen))
				return string.Empty;

			if (newLen > oldLen)
				return (u18N.JUMPER + " --> " + u18N.GUARD);
			return (u18N.GUARD + " --> " + u18N.JUMPER);
		}

		/// <summary>
		/// The currently configured guardchip
		/// </summary>
		public GuardChipInfo Chip
		{
			get 
			{
				// The null-conditional chain returns null when the contextual method, its
				// configuration or its guard-chip list is missing, and also when that list is
				// empty. Otherwise the first chip's info is returned.
				var b = m_theGC?.ContextualMethod?.configuration?.GuardChips;
				if (!Utility.IsNullOrEmpty(b))
					return b[0].GuardChipInfo; 
				return null;
			}
			set 
			{
				// When no chip is stored yet, a single barcode entry at position 0 with Good
				// status is created first. This dereferences ContextualMethod.configuration
				// without a null check, so both must exist before anything is assigned.
				if (Chip == null)
				{
					m_theGC.ContextualMethod.configuration.GuardChips = new GuardChipBarcodeData[1] {
						new GuardChipBarcodeData {
							Position = 0,
							StatusCode = WS7890.Client.BarcodeDataStatus.Good,
						}
					};
				}

				// After storing the chip, its diameter, length and film thickness are written into
				// Trap[0]. This keeps the variable configuration in step with the chip, so
				// EvaluateChipEquivalence and the audit-trail length check see the new size. A
				// null value still reaches GuardChipItem.FromChipInfo with a null part number.
				m_theGC.ContextualMethod.configuration.GuardChips[0].GuardChipInfo = value;
				var gci = GuardChipItem.FromChipInfo(value?.PartNumber);
				VariableConfiguration.Trap[0].Width = gci.Diam_cm;
				VariableConfiguration.Trap[0].Length = gci.Length_cm;
				VariableConfiguration.Trap[0].FilmThickness = gci.Film_cm;
			}
		}

		/// <summary>
		/// Only the guard chip is used here; the liner, syringe and column arrays are ignored. The
		/// chip goes through Utility.PutToXml and GetFromXml before the Chip setter stores it,
		/// which also resizes Trap[0].
		/// </summary>
		public override void ApplyConsumables(Liner[] liners, Syringe[] syringes, GC_ColumnInfo[] columns, GuardChipInfo chip)
		{
			//the base implementation mangles the info we need (serial number, type)
			//so deviate from the base.
			Chip = Utility.GetFromXml<GuardChipInfo>(Utility.PutToXml(chip));
		}

		/// <summary>
		/// AQM EPC configuration query.  Does the instrument have an EPC module?
		/// </summary>
		public bool HasEPC
		{
			get
			{
				// True for six bus types. Back, D3, Front, NetworkedBackflush, NetworkedFront,
				// None and Undefined fall through to false.
				switch (BusType)
				{
					case BusType.ECC:
					case BusType.FID:
					case BusType.NetworkedCentral:
					case BusType.NetworkedCentralWithNetworkedPM:
					case BusType.SingleSide:
					case BusType.SingleSideWithNetworkedPM:
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// AQM supports two column (at least for one of the aux EPCs)?
		/// </summary>
		public bool SupportsTwoColumns
		{
			get
			{
				// SingleSideWithNetworkedPM is the only bus type listed both here and in HasEPC.
				// Undefined appears in neither list.
				switch (BusType)
				{
					case BusType.Back:
					case BusType.D3:
					case BusType.Front:
					case BusType.NetworkedBackflush:
					case BusType.None:
					case BusType.NetworkedFront:
					case BusType.SingleSideWithNetworkedPM:
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Get/Set D1 Flow
		/// Is set after a query of current D1 flow.  Stored but not persisted.
		/// Included in this class only for convenience, since the value is used here.
		/// </summary>
		public double D1Flow { get; set; }

		/// <summary>
		/// Get/Set D2 Flow
		/// Is set after a query of current D2 flow.  Stored but not persisted.
		/// Included in this class only for convenience, since the value is used here.
		/// </summary>
		public double D2Flow { get; set; }

		/// <summary>
		/// String representation of (subset of) post run status
		/// </summary>
		/// <param name="status">Raw status</param>
		/// <returns>Formatted string</returns>
		public string FormatStatus(StatusEx status)
		{
			// The first line shows D2Flow, formatted as a flow value; the status argument plays no
			// part in it. A second line is added only when an MSD exists and its own FormatStatus
			// returns text.
			var s = Units.FlowUnits.FormatDisplay(D2Flow, true);
			var t = m_theGC.MSD?.FormatStatus(status);
			if (t != null)
				s += (Environment.NewLine + t);

			return(s);
		}


		/// <summary>
		/// Does the AQM Module have an MMI?
		/// </summary>
		public bool HasMMI
		{
			// The inlet-0 check comes first so a missing inlet returns false instead of reading
			// the fixed configuration. When an inlet is present, Inlet[0] must be a PoP_DeviceInfo
			// for the TypeID read to succeed.
			get { return (theGC.InletAt(0) != null && (FixedConfiguration.Inlet[0] as PoP_DeviceInfo).TypeID == DeviceTypeID.MMI); }
		}

		/// <summary>
		/// Does the GC have a second heated zone?
		/// True if GC has an MMI or an aqm detector
		/// </summary>
		public bool Has2ndHeater
		{
			// Detector positions 0 and 1 are both checked, so a single detector at either position
			// is enough to give true.
			get { return (HasMMI || theGC.DetectorAt(0) != null || theGC.DetectorAt(1) != null); }
		}

		/// <summary>
		/// Foundational FW supports only the mmi as 2nd heater
		/// </summary>
		public bool FWSupports2ndHeater
		{
			get
			{
				//compares the AQM firmware version against 2.0
				return Utility.AqmFwVersionIsLessThan(m_fixedConfig, "2.0");
			}
		}

		/// <summary>
		/// Does system support column compensation?
		/// </summary>
		public bool IsColumnCompSupported
		{
			// This and the next three feature flags query the instrument identity by feature name
			// on every read. Nothing is cached here.
			get { return theGC.ThisGC.IsGCFeatureSupported("COLUMN_COMP"); }
		}

		/// <summary>
		/// Does system support MMI post run total flow?
		/// </summary>
		public bool IsMMIPostRunTotalFlowSupported
		{
			get { return theGC.ThisGC.IsGCFeatureSupported("MMI_POSTRUN_TOTALFLOW"); }
		}

		/// <summary>
		/// Does system support run time events?
		/// </summary>
		public bool IsRTESupported
		{
			get { return theGC.ThisGC.IsGCFeatureSupported("RUNTIME_EVENTS"); }
		}

		/// <summary>
		/// Does system support virtual signals?
		/// </summary>
		public bool IsVirtualSignalsSupported
		{
			get { return theGC.ThisGC.IsGCFeatureSupported("VIRTUAL_SIGNALS"); }
		}

		#endregion Properties


		#region Drivers and other Stuff



		/// <summary>
		/// These method fields stay null until ImportFromContract(Method) sets them. Most are
		/// indexed by m_id, the id given to the constructor, or by 0.
		/// </summary>
		private Agilent.Analytical.WS7890.Client.BusMethod[] m_busMethod;
		private Agilent.Analytical.WS7890.Client.ColumnMethod[] m_colMethod;
		private Agilent.Analytical.WS7890.Client.OnOffState m_colConnectorOvenTrack;
		private Agilent.Analytical.WS7890.Client.DetectorMethod[] m_detMethod;
		private Agilent.Analytical.WS7890.Client.GC_ConfigurationFixed m_fixedConfig;
		private Agilent.Analytical.WS7890.Client.InletMethod[] m_inlMethod;
		private Agilent.Analytical.WS7890.Client.PCMModuleControl m_pcmMethod;
		private Agilent.Analytical.WS7890.Client.TrapMethod[] m_trapMethod;
		private Agilent.Analytical.WS7890.Client.VariableConfiguration m_varConfig;

		/// <summary>
		/// This property and the ones after it hand out and replace the same array references
		/// without copying. Editing an element through a caller therefore changes this component's
		/// method state directly.
		/// </summary>
		public Agilent.Analytical.WS7890.Client.BusMethod[] BusMethod
		{
			get { return m_busMethod; }
			set { m_busMethod = value; }
		}

		public Agilent.Analytical.WS7890.Client.OnOffState ColConnectorOvenTrack
		{
			get { return m_colConnectorOvenTrack; }
			set { m_colConnectorOvenTrack = value; }
		}

		public Agilent.Analytical.WS7890.Client.ColumnMethod[] ColMethod
		{
			get { return m_colMethod; }
			set { m_colMethod = value; }
		}

		public Agilent.Analytical.WS7890.Client.DetectorMethod[] DetMethod
		{
			get { return m_detMethod; }
			set { m_detMethod = value; }
		}

		public Agilent.Analytical.WS7890.Client.InletMethod[] InlMethod
		{
			get { return m_inlMethod; }
			set { m_inlMethod = value; }
		}

		public Agilent.Analytical.WS7890.Client.PCMModuleControl PCMMethod
		{
			get { return m_pcmMethod; }
			set { m_pcmMethod = value; }
		}

		public Agilent.Analytical.WS7890.Client.TrapMethod[] TrapMethod
		{
			get { return m_trapMethod; }
			set { m_trapMethod = value; }
		}

		#endregion Drivers and other Stuff

		#region Methods

		public void AssureConsistentConnectionPoints(VariableConfiguration cfg)
		{
			//temporary fix until the configurations can be trusted to be consistent on default
			var bp1 = PneumaticConnectionEnum.NONE;
			var bp2 = PneumaticConnectionEnum.NONE;

			// Gathers every PSD gas source plus the QQQ EPC when one exists. For each
			// back-pressure point, only the first source found in this order is kept.
			var gs = new List<GCGasSource>(theGC.Psds);
			if (theGC.QQQ != null)
				gs.Add(theGC.QQQ);
			foreach (var g in gs)
			{
				var cp = g.GetConnectionPoint();
				// The QQQ EPC is addressed through connection channel 2 and every other gas source
				// through channel 0. GetFirstEPC uses the same convention.
				var subs = g is QQQEpc ? 2 : 0;
				switch (cp)
				{
					case ConnectionPointEnum.BackPressureInlet:
						if (bp1 == PneumaticConnectionEnum.NONE)
							bp1 = g.ConnectionId(subs);
						break;
					case ConnectionPointEnum.BackPressureOutlet:
						if (bp2 == PneumaticConnectionEnum.NONE)
							bp2 = g.ConnectionId(subs);
						break;
				}
			}
			switch (cfg.Bus[0].Type)
			{
				case BusType.ECC:
					break;
				case BusType.FID:
					break;
				case BusType.NetworkedCentral:
					break;
				case BusType.NetworkedCentralWithNetworkedPM:
					break;
				case BusType.Back:
					break;
				case BusType.D3:
					break;
				case BusType.Front:
					break;
				case BusType.NetworkedBackflush:
					break;
				case BusType.NetworkedFront:
					break;
				case BusType.None:
					break;
				case BusType.SingleSide:
					break;
				case BusType.SingleSideWithNetworkedPM:
					break;
				case BusType.Undefined:
				default:
					break;
			}
		}

		/// <summary>
		/// Searches PSD 0, then PSD 1, then the QQQ EPC, and returns the connection id of the first
		/// one present. NONE is returned only when all three are absent.
		/// </summary>
		private PneumaticConnectionEnum GetFirstEPC()
		{
			GCGasSource epc = theGC.PsdAt(0);
			if (epc != null)
				return epc.ConnectionId(0);

			epc = theGC.PsdAt(1);
			if (epc != null)
				return epc.ConnectionId(0);

			epc = theGC.QQQ;
			if (epc != null)
				return epc.ConnectionId(2);

			return PneumaticConnectionEnum.NONE;
		}

		/// <summary>
		/// Export AQM Components To A Configuration Contract
		/// </summary>
		/// <param name="config">GC Config Contract to export to</param>
		public override void ExportToContract(WS7890.Client.GC_Configuration config)
		{
			// Leaves the contract untouched unless every part it writes exists and the instrument
			// reports Is9000.
			if (config == null || config.Variable == null || config.Variable.Trap == null || config.Variable.Bus == null || !theGC.ThisGC.Is9000())
				return;

			//the only thing to export is the variable configuration
			config.Variable.Trap = m_varConfig.Trap;
			config.Variable.Bus = m_varConfig.Bus;
			config.Variable.Column = m_varConfig.Column;
		}

		/// <summary>
		/// Export AQM Components To A Method Contract
		/// </summary>
		/// <param name="method">GC Method Contract to export to</param>
		public override void ExportToContract(Method method)
		{
			// Same guard as the configuration export. A null contract, null GC section or an
			// instrument that is not Is9000 exports nothing.
			if (method == null || method.GC == null || !theGC.ThisGC.Is9000())
				return;

			// Everything below sits in one try block. Any null or index failure, for example a
			// missing ColMethod[1] or a DetMethod shorter than the contract's detector array,
			// stops the export at that point and is only traced. The contract is then left partly
			// filled.
			try
			{
				if (method.GC.Column == null)
				{
					// A missing column array is replaced by two empty entries, so that index 1
					// exists for the second column connector.
					method.GC.Column = new ColumnMethod[2] { new ColumnMethod(), new ColumnMethod() };
				}

				if (m_id >= method.GC.Column.Length)
					return;

				if (ColMethod[0].ColumnConnector != null)
				{
					method.GC.Column[0].ColumnConnector = ColMethod[0].ColumnConnector;
				}
				if (ColMethod[1] != null)
				{
					if (ColMethod[1].ColumnConnector != null)
						method.GC.Column[1].ColumnConnector = ColMethod[1].ColumnConnector;
				}
				// When the instrument lacks the feature, the value is forced OFF and its Specified
				// flag cleared, so the XML serializer omits the element. When supported, the
				// stored value is sent with Specified set.
				if (m_theGC.ThisGC.SupportsColConnectorOvenTrack())
				{
					method.GC.ColConnectorOvenTrack = ColConnectorOvenTrack;
					method.GC.ColConnectorOvenTrackSpecified = true;
				}
				else
				{
					method.GC.ColConnectorOvenTrack = OnOffState.OFF;
					method.GC.ColConnectorOvenTrackSpecified = false;
				}
				if (method.GC.Detector == null)
				{
					// A missing detector array becomes four entries, each with an empty Setpoints
					// object, so the loop below can write DetectorTail without allocating.
					method.GC.Detector = new DetectorMethod[] {
						new DetectorMethod() { Setpoints = new DetectorMethodSetpoints() },
						new DetectorMethod() { Setpoints = new DetectorMethodSetpoints() },
						new DetectorMethod() { Setpoints = new DetectorMethodSetpoints() },
						new DetectorMethod() { Setpoints = new DetectorMethodSetpoints() } };
				}

				if (m_id >= method.GC.Detector.Length)
					return;

				//complicated, check for null as we go through the components for each detector
				for (int i = 0; i < method.GC.Detector.Length; ++i)
				{
					if (DetMethod[i].Setpoints != null)
					{
						if (DetMethod[i].Setpoints.DetectorTail != null)
						{
							method.GC.Detector[i].Setpoints.DetectorTail = DetMethod[i].Setpoints.DetectorTail;
						}
					}
				}

				if (method.GC.Inlet == null)
				{
					method.GC.Inlet = new InletMethod[] {
						new InletMethod() { Setpoints = new InletMethodSetpoints() },
						new InletMethod() { Setpoints = new InletMethodSetpoints() } };
				}

				if (m_id >= method.GC.Inlet.Length)
					return;

				//complicated, check for null as we go through the components for each inlet
				for (int i = 0; i < method.GC.Inlet.Length; ++i)
				{
					// Only the second inlet temperature is exported. Other inlet setpoints in the
					// contract stay as they were.
					if (InlMethod[i] != null && InlMethod[i].Setpoints != null)
					{
						if (InlMethod[i].Setpoints.Temperature2 != null)
						{
							method.GC.Inlet[i].Setpoints.Temperature2 = InlMethod[i].Setpoints.Temperature2;
						}
					}
				}

				if (method.GC.Trap == null)
				{
					method.GC.Trap = new TrapMethod[] { new TrapMethod(), new TrapMethod() };
				}

				// Trap and bus data are written at this component's m_id, so a two-entry default
				// array covers ids 0 and 1. The zone objects are shared by reference, not copied.
				method.GC.Trap[m_id].Zone = TrapMethod[m_id].Zone;
				method.GC.Trap[m_id].TrackOven = TrapMethod[m_id].TrackOven;

				if (method.GC.Bus == null)
				{
					method.GC.Bus = new BusMethod[] { new BusMethod(), new BusMethod() };
				}

				method.GC.Bus[m_id].MainZone = BusMethod[m_id].MainZone;
				method.GC.Bus[m_id].LittleZone = BusMethod[m_id].LittleZone;
				method.GC.Bus[m_id].UseDefaultTemperature = BusMethod[m_id].UseDefaultTemperature;
				// D2Zone is copied only when this component has one, so bus types without a D2
				// zone keep the contract's value.
				if (BusMethod[m_id].D2Zone != null)
					method.GC.Bus[m_id].D2Zone = BusMethod[m_id].D2Zone;
				// Mode and flow are written into the contract's existing BackflushRestriction
				// object, so that object must already exist in the contract's bus entry.
				if (BusMethod[m_id].BackflushRestriction != null)
				{
					method.GC.Bus[m_id].BackflushRestriction.Mode = BusMethod[m_id].BackflushRestriction.Mode;
					method.GC.Bus[m_id].BackflushRestriction.Flow = BusMethod[m_id].BackflushRestriction.Flow;
				}
			}
			catch (Exception ex) { tsGC.TraceEvent(TraceEventType.Error, 1,
				"AQM Components ExportToContract Exception: {{{0}}}", ex.Message);
			}
		}

		/// <summary>
		/// Import AQM Components from a configuration contract
		/// </summary>
		/// <param name="config">GC contract to import from</param>
		public override void ImportFromContract(WS7890.Client.GC_Configuration config)
		{
			// Stores references to both halves of the configuration with no null checks. A null
			// config throws here, and a null Fixed or Variable part fails later in the members
			// that read it.
			m_fixedConfig = config.Fixed;
			m_varConfig = config.Variable;
		}

		/// <summary>
		/// Import AQM Components from a method contract
		/// </summary>
		/// <param name="method">method contract to import from</param>
		public override void ImportFromContract(Method method)
		{
			if (method == null || method.GC == null || !theGC.ThisGC.Is9000())
				return;
			// Each method array is adopted by reference only when the contract carries it. A
			// missing array therefore keeps whatever this component already held.
			if (method.GC.Bus != null)
				BusMethod = method.GC.Bus;
			if (method.GC.Bus != null && method.GC.Bus[0].BackflushRestriction != null)
			{
				BusMethod[0].BackflushRestriction.Mode = method.GC.Bus[0].BackflushRestriction.Mode;
				BusMethod[m_id].BackflushRestriction.Flow = method.GC.Bus[m_id].BackflushRestriction.Flow;
			}
			if (method.GC.Column != null)
			{
				ColMethod = method.GC.Column;
				// After adopting the columns, the entry at m_id is given an empty Setpoints object
				// if it has none, so later readers can dereference it.
				if (m_colMethod[m_id].Setpoints == null)
					m_colMethod[m_id].Setpoints = new ColumnMethodSetpoints();
			}
			// An unspecified value is read as OFF, matching what ExportToContract sends for
			// instruments without the feature.
			if (method.GC.ColConnectorOvenTrackSpecified)
				ColConnectorOvenTrack = method.GC.ColConnectorOvenTrack;
			else
				ColConnectorOvenTrack = OnOffState.OFF;
			if (method.GC.Detector != null)
				DetMethod = method.GC.Detector;
			if (method.GC.Inlet != null)
				InlMethod = method.GC.Inlet;
			if (method.GC.Trap != null)
			{
				TrapMethod = method.GC.Trap;
			}
		}
		#endregion Methods

		#region overrides
		/// <summary>
		/// Returns the name of the control to create when editing a method.
		/// </summary>
		public override string EditorControl
		{
			get
			{
				// The name is returned as a string, so it must stay in step with the full name of
				// the editor class it refers to.
				return "Agilent.Analytical.GC7890.GCModel.AQMMethodControl";
			}
		}

		public override string ToString()
		{
			return base.ToString();
		}
		#endregion overrides
		#region Consistency Check
		/// <summary>
		/// Checks the GC AQM resources for consistency with the GCContextualMethod information.
		/// </summary>
		/// <param name="methGC">The method GC.</param>
		/// <param name="gcConn">The gc connection.</param>
		/// <param name="report">The report.</param>
		/// <param name="automaticResolutionIDs">The list of possible automatic resolutions.</param>
		/// <returns>The number of passed checks. If the Method GC value is CantChange, that is added to the number of failed checks.</returns>
		public static int CheckConsistency(Identity identity, GCContextualMethod methGC, GCConnectionConfiguration gcConn, 
			System.Text.StringBuilder report, 
			HashSet<GasChromatograph.AutomaticResolutionIDEnum> automaticResolutionIDs)
		{
			// Reads the configuration of both the connected instrument and the method; no instance
			// state is involved. Each mismatch adds a line to a local builder and a score to
			// passed: 1 for a minor difference, GasChromatograph.CantChange for one that blocks a
			// change, and InvokeAutoResolution for one with an automatic fix.
			var connFixed = gcConn.GCConfiguration.Fixed;
			var gcVarConfig = gcConn.GCConfiguration.Variable;
			var methodFixed = methGC.configuration.GCConfiguration.Fixed;
			var methodVarConfig = methGC.configuration.GCConfiguration.Variable;

			var passed = 0;
			// noChange is never set to true in this method, so every increment guarded by
			// !noChange runs.
			var noChange = false;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// With no bus and no trap on either side there is nothing to compare, so 0 is returned
			// and nothing is written to the report.
			if (methodVarConfig.Bus?[0] == null && gcVarConfig.Bus?[0] == null &&
				methodVarConfig.Trap?[0] == null && gcVarConfig.Trap?[0] == null)
			{
				// no AQM
				return passed;
			}

			if (methodVarConfig.Bus?[0] != null && gcVarConfig.Bus?[0] != null)
			{
				if (methodVarConfig.Bus[0].Type != gcVarConfig.Bus[0].Type)
				{
					sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.AQM_AQMBUSTYPE,
						GCLists.AQMBusType.Display(methodVarConfig.Bus[0].Type),
						GCLists.AQMBusType.Display(gcVarConfig.Bus[0].Type), null));

					// The DownloadAQMBusType configuration setting decides the weight of a
					// bus-type mismatch. When it is true, the mismatch counts as 1 so a download
					// can still go ahead. When false, or absent, it adds CantChange.
					if (Utility.GetConfigSetting<bool>("DownloadAQMBusType", false))
					{
						tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckAQMConsistency, Bus Type not consistent, report as minor difference to allow downloading");

						if (!noChange)
						{
							++passed;
						}
					}
					else
					{
						tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckAQMConsistency, Bus Type not consistent, report as major difference");

						if (!noChange)
						{
							passed += GasChromatograph.CantChange;
						}
					}
				}
			}
			else if (gcVarConfig.Bus?[0] != null)
			{
				tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckAQMConsistency, Bus Type present in GC, not present in Method");
				sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, 
					u18N.AQM_AQMBUSTYPE, u18N.NOT_PRESENT, GCLists.AQMBusType.Display(gcVarConfig.Bus[0].Type), null));

				if (!noChange)
				{
					passed += GasChromatograph.CantChange;
				}
			}
			else if (methodVarConfig.Bus?[0] != null)
			{
				tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckAQMConsistency, Bus Type present in Method, not present in GC");
				sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
					u18N.AQM_AQMBUSTYPE, GCLists.AQMBusType.Display(methodVarConfig.Bus[0].Type), u18N.NOT_PRESENT, null));

				if (!noChange)
				{
					passed += GasChromatograph.CantChange;
				}
			}

			// Guard-chip descriptions are derived from each full configuration. Only their part
			// numbers are compared below.
			var gcGuard = GuardChipItem.FromConfig(gcConn);
			var methGuard = GuardChipItem.FromConfig(methGC.configuration);

			if (methodVarConfig.Trap?[0] != null && gcVarConfig.Trap?[0] != null)
			{
				if (gcGuard.PartNumber != methGuard.PartNumber)
				{
					tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckAQMConsistency, Flow Chip part number not consistent");
					// An empty chip is shown by its bare part number; a real chip uses its full
					// ToString text.
					var actualStr = gcGuard.PartNumber == GuardChipItem.Empty.PartNumber ?
						gcGuard.PartNumber :
						gcGuard.ToString();
					var downloadStr = methGuard.PartNumber == GuardChipItem.Empty.PartNumber ?
						methGuard.PartNumber :
						methGuard.ToString();

					sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.AQM_TRAP_FLOW,
						downloadStr, actualStr, null));

					if (!noChange)
					{
						passed += GasChromatograph.CantChange;
					}
				}

				// Maximum temperature is compared only when both sides mark it as specified, using
				// an approximate comparison. A difference counts as one minor change.
				if (methodVarConfig.Trap[0].MaxTemperatureSpecified && gcVarConfig.Trap[0].MaxTemperatureSpecified &&
					!Agilent.Analytical.UIShared.QPInfo.ApproximatelyEqual(methodVarConfig.Trap[0].MaxTemperature, gcVarConfig.Trap[0].MaxTemperature))
				{
					tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckAQMConsistency, Trap Max Temp not consistent");
					sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.AQM_TRAP + " " + u18N.MAX_TEMPERATURE,
						Units.TemperatureUnits.FormatDisplay(methodVarConfig.Trap[0].MaxTemperature, true),
						Units.TemperatureUnits.FormatDisplay(gcVarConfig.Trap[0].MaxTemperature, true), null));

					if (!noChange)
					{
						passed++;
					}
				}
			}
			else if (gcVarConfig.Trap?[0] != null)
			{
				tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckAQMConsistency, Trap present in GC, not present in Method");
				sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.AQM_TRAP, u18N.NOT_PRESENT, u18N.PRESENT, null));

				if (!noChange)
				{
					passed++;
				}
			}
			else
			{
				tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckAQMConsistency, Bus Type present in Method, not present in GC");
				sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.AQM_TRAP, u18N.PRESENT, u18N.NOT_PRESENT, null));

				if (!noChange)
				{
					passed++;
				}
			}

			// This applies only when the method explicitly sets column-connector oven tracking and
			// the instrument cannot support it. An OFF value passes silently. ON adds
			// InvokeAutoResolution and, when a set is supplied, the AQM_COLCONNECTOR id.
			// AutoResolveColConnector clears exactly this condition.
			if (!identity.SupportsColConnectorOvenTrack() && methGC.method.GC.ColConnectorOvenTrackSpecified)
			{
				if (methGC.method.GC.ColConnectorOvenTrack == OnOffState.ON)
				{
					sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.AQM_COLCONNECTORTEMPMODE, u18N.TRACK_OVEN, u18N.UNSUPPORTED, null));
					passed += GasChromatograph.InvokeAutoResolution;

					if (automaticResolutionIDs != null)
					{
						automaticResolutionIDs.Add(GasChromatograph.AutomaticResolutionIDEnum.AQM_COLCONNECTOR);
					}
				}
			}

			// The header and collected lines reach the shared report only when the total is
			// positive. A zero or negative total leaves the report untouched.
			if (passed > 0)
			{
				sb.Insert(0, u18N.AQM_COMPONENTS + Environment.NewLine);
				report.AppendLine(sb.ToString());
			}
			return passed;
		}

		public static void Resolve(MethodGC resolvedMethod, VariableConfiguration resolvedConfigV, Identity thisGC,
			MethodGC loadedMethod, VariableConfiguration loadedConfigV, Identity otherGC)
		{
			// The loaded method's cooldown wins unless it is null, in which case the resolved
			// method keeps its own.
			resolvedMethod.IntuvoCooldown = loadedMethod.IntuvoCooldown ?? resolvedMethod.IntuvoCooldown;
			//move bus data from one instrument to the other

            for (int b = 0; b < resolvedConfigV.Bus.Length; ++b)
            {
                // A bus index is merged from the loaded method only when all four entries exist:
                // loaded method, loaded configuration, resolved method and resolved configuration.
                // The loop runs over the resolved configuration's bus count, so that array must be
                // non-null. If any entry is missing, control falls through to the default block
                // below.
                if (loadedMethod.Bus?[b] != null)
                {
                    if (loadedConfigV.Bus?[b] != null)
                    {
                        if (resolvedMethod.Bus?[b] != null)
                        {
                            if (resolvedConfigV.Bus?[b] != null)
                            {
                                resolvedMethod.Bus[b].MainZone = loadedMethod.Bus[b].MainZone;
                                resolvedMethod.Bus[b].LittleZone = loadedMethod.Bus[b].LittleZone;

                                //resolved bus type has D2, must set it:
                                if (resolvedConfigV.Bus[b].Type == BusType.Back ||
                                    resolvedConfigV.Bus[b].Type == BusType.D3 ||
                                    resolvedConfigV.Bus[b].Type == BusType.NetworkedBackflush ||
                                    resolvedConfigV.Bus[b].Type == BusType.SingleSideWithNetworkedPM)
                                {
                                    if (loadedConfigV.Bus[b].Type == BusType.Back ||
                                        loadedConfigV.Bus[b].Type == BusType.D3 ||
                                        loadedConfigV.Bus[b].Type == BusType.NetworkedBackflush ||
                                        loadedConfigV.Bus[b].Type == BusType.SingleSideWithNetworkedPM)
                                    {
                                        if (resolvedMethod.Bus[b].D2Zone != null)
                                            resolvedMethod.Bus[b].D2Zone = loadedMethod.Bus[b].D2Zone;
                                    }
                                }

                                //resolved bus type has backflush restriction, must set it:
                                if (resolvedConfigV.Bus[b].Type == BusType.D3 ||
                                    resolvedConfigV.Bus[b].Type == BusType.NetworkedBackflush)
                                {
                                    switch (loadedConfigV.Bus[b].Type)
                                    {
                                        case BusType.D3:
                                        case BusType.NetworkedBackflush:
                                            {
                                                resolvedMethod.Bus[b].BackflushRestriction = loadedMethod.Bus[b].BackflushRestriction;
                                                break;
                                            }
                                        case BusType.Back:
                                            {
                                                // Any failure here, for example a missing second
                                                // column or a null restriction, is swallowed. The
                                                // restriction then keeps whatever was already copied
                                                // or present.
                                                try
                                                {
                                                    resolvedMethod.Bus[b].BackflushRestriction.Flow = loadedMethod.Column[1].Setpoints.Flow;
                                                    resolvedMethod.Bus[b].BackflushRestriction.Mode = loadedMethod.Column[1].Setpoints.Mode;
                                                }
                                                catch
                                                {
                                                }
                                                break;
                                            }
                                    }
                                }

                                ((ReadinessControl)resolvedMethod.Bus[b]).DeterminesReadiness = ((ReadinessControl)loadedMethod.Bus[b]).DeterminesReadiness;
                                resolvedMethod.Bus[b].UseDefaultTemperature = loadedMethod.Bus[b].UseDefaultTemperature;
                                // An explicit loaded mode is copied as is. Otherwise a loaded
                                // method that used the default temperature becomes Standard, and
                                // one that did not becomes Secondary only if the resolved method
                                // had no mode of its own. For example, with the loaded mode
                                // unspecified, UseDefaultTemperature false and a resolved mode of
                                // Dome, Dome is kept. In every path the mode ends up marked as
                                // specified.
                                if (loadedMethod.Bus[b].BusControlModeSpecified)
                                {
                                    resolvedMethod.Bus[b].BusControlMode = loadedMethod.Bus[b].BusControlMode;
                                }
                                else
                                {
                                    if (loadedMethod.Bus[b].UseDefaultTemperature)
                                    {
                                        resolvedMethod.Bus[b].BusControlMode = BusControlModeEnum.Standard;
                                    }
                                    else if (!resolvedMethod.Bus[b].BusControlModeSpecified)
                                    {
                                        resolvedMethod.Bus[b].BusControlMode = BusControlModeEnum.Secondary;
                                    }
                                }

                                resolvedMethod.Bus[b].BusControlModeSpecified = true;
                                continue;
                            }
                        }
                    }
                }
                // Fallback for any bus index that could not be merged. The mode becomes Custom,
                // the default temperature is turned off, and each existing zone starts at
                // MainBusRecommendedTemperature with the loaded oven's on/off state. This requires
                // loadedMethod.Oven to be present.
                if (resolvedMethod.Bus?[b] != null) // check for nulls because nulls were found coming out of download failing tests (ChangeBusTest)
                {
                    resolvedMethod.Bus[b].BusControlMode = BusControlModeEnum.Custom;
                    resolvedMethod.Bus[b].BusControlModeSpecified = true;
                    resolvedMethod.Bus[b].UseDefaultTemperature = false;

                    // nulls found failed the ColumnCompensationTests and MethodControllerTests
                    // and default initial temp is not consistent with configuration requirements.
                    if (resolvedMethod.Bus[b].MainZone != null)
                    {
                        resolvedMethod.Bus[b].MainZone.InitialValue = MainBusRecommendedTemperature;
                        resolvedMethod.Bus[b].MainZone.State = loadedMethod.Oven.Setpoints.Temperature.State;
                    }
                    if (resolvedMethod.Bus[b].LittleZone != null)
                    {
                        resolvedMethod.Bus[b].LittleZone.InitialValue = MainBusRecommendedTemperature;
                        resolvedMethod.Bus[b].LittleZone.State = loadedMethod.Oven.Setpoints.Temperature.State;
                    }
                    if (resolvedMethod.Bus[b].D2Zone != null)
                    {
                        resolvedMethod.Bus[b].D2Zone.InitialValue = MainBusRecommendedTemperature;
                        resolvedMethod.Bus[b].D2Zone.State = loadedMethod.Oven.Setpoints.Temperature.State;
                    }
                }
            }

			// A trap is taken whole from the loaded method when both the loaded method and the
			// loaded configuration have it. Otherwise the resolved trap is set to track the oven,
			// loses its ramp and copies the oven's state, which requires its Zone to exist.
			for (int b = 0; b < resolvedConfigV.Trap.Length; ++b)
			{
				if (loadedMethod.Trap?[b]!=null)
				{
					if (loadedConfigV.Trap?[b] != null)
					{
						resolvedMethod.Trap[b] = loadedMethod.Trap[b];
						continue;
					}
				}
				if (resolvedMethod.Trap?[b] != null)
				{
					resolvedMethod.Trap[b].TrackOven = true;
					resolvedMethod.Trap[b].Zone.Ramp = null;
					resolvedMethod.Trap[b].Zone.State = loadedMethod.Oven.Setpoints.Temperature.State;
				}
			}
			// Oven tracking is copied only when both instruments support it, with UNKNOWN turned
			// into OFF. When either lacks support, the resolved method keeps its own value and
			// Specified flag.
			if (thisGC.SupportsColConnectorOvenTrack() && otherGC.SupportsColConnectorOvenTrack())
			{
				resolvedMethod.ColConnectorOvenTrack = loadedMethod.ColConnectorOvenTrack;
				if (resolvedMethod.ColConnectorOvenTrack == OnOffState.UNKNOWN)
				{
					resolvedMethod.ColConnectorOvenTrack = OnOffState.OFF;
				}
				resolvedMethod.ColConnectorOvenTrackSpecified = true;
			}
		}



		/// <summary>
		/// Auto-Resolves the specified method
		/// </summary>
		/// <param name="methodToResolve">the <see cref="GCContextualMethod"/> to resolve into a version addressing interface differences</param>
		public static void AutoResolveColConnector(GCContextualMethod methodToResolve)
		{
			// Turns oven tracking OFF and clears its Specified flag, so the XML serializer leaves
			// it out. CheckConsistency then no longer finds the unsupported setting.
			methodToResolve.method.GC.ColConnectorOvenTrack = OnOffState.OFF;
			methodToResolve.method.GC.ColConnectorOvenTrackSpecified = false;
		}

        #endregion Consistency
        #region Class ChangeHash

        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
		{
			List<AuditTrailEntryType> results = new List<AuditTrailEntryType>();
			// A soft-configuration-only comparison produces no AQM entries at all.
			if (softConfigOnly)
				return results;

			try
			{
				// other is expected to be an AQMComponents. Any other type or null makes gc null,
				// the next line throws, and the catch returns an empty list after tracing.
				var gc = other as AQMComponents;

				// Trap and bus items are read at m_id on both sides. All of them are dereferenced
				// without null checks, so a missing trap or main zone ends the comparison, and the
				// entries gathered so far are returned.
				GasChromatograph.ListAccumulate(results, AuditTrailEntryType.CompareBoolSetpoints(
					u18N.AQM_TRAP + " " + u18N.TRACK_OVEN, TrapMethod[m_id].TrackOven, gc.TrapMethod[m_id].TrackOven));
				results.AddRange(CompareTemperatureRamps(u18N.AQM_TRAP + " " + u18N.PROGRAM,
							TrapMethod[m_id].Zone, gc.TrapMethod[m_id].Zone, true, false));
				GasChromatograph.ListAccumulate(results, AuditTrailEntryType.CompareStringSetpoints(
							u18N.AQM_BUS_TEMPERATURE_MODE,
							GCLists.BusControlModes.Display(MainBusControlMode), GCLists.BusControlModes.Display(gc.MainBusControlMode)));
				GasChromatograph.ListAccumulate(results, AuditTrailEntryType.CompareOnOffSetpoints(
					 u18N.AQM_BUS + " " + u18N.TEMPERATURE,
					 BusMethod[m_id].MainZone.State, BusMethod[m_id].MainZone.InitialValue,
					 gc.BusMethod[m_id].MainZone.State, gc.BusMethod[m_id].MainZone.InitialValue,
					 UnitsTypes.Temperature));

				if (m_varConfig != null && m_varConfig.Trap != null && m_varConfig.Trap[0] != null)
				{
					GasChromatograph.ListAccumulate(results, AuditTrailEntryType.CompareDoubleSetpoints(
						u18N.TRAP_1 + " " + u18N.MAX_TEMPERATURE, 
						m_varConfig.Trap[0].MaxTemperature,
						gc.m_varConfig.Trap[0].MaxTemperature, UnitsTypes.Temperature));

					// Guard-chip text is compared only when the two traps' lengths differ by more
					// than Utility.ApproximatelyEqual allows. Two chips of the same length produce
					// no entry, even when their part numbers differ.
					if (!Utility.ApproximatelyEqual(m_varConfig.Trap[0].Length, gc.m_varConfig.Trap[0].Length))
					{
						GasChromatograph.ListAccumulate(results, AuditTrailEntryType.CompareStringSetpoints(
							u18N.TRAP_1,
							FormatChip(),
							gc.FormatChip()));
					}
				}

				// As a side effect, UNKNOWN values on either component are rewritten to OFF before
				// comparing. Only the component or components whose instrument supports the
				// feature are rewritten.
				bool thisGCsupportsColConnectorOvenTrack = m_theGC.ThisGC.SupportsColConnectorOvenTrack();
				bool otherGCsupportsColConnectorOvenTrack = gc.theGC.ThisGC.SupportsColConnectorOvenTrack();
				// force *ColConnectorOvenTrack values to default if not set.
				if (thisGCsupportsColConnectorOvenTrack && !otherGCsupportsColConnectorOvenTrack)
				{
					if (ColConnectorOvenTrack == OnOffState.UNKNOWN) ColConnectorOvenTrack = OnOffState.OFF;
					if (ColConnectorOvenTrack == OnOffState.ON)
					{
						AuditTrailEntryType t = new AuditTrailEntryType
						{
							Operation = OperationEnum.Deleted,
							AuditTrailText = string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, u18N.AQM_COLCONNECTORTEMPMODE)
						};
						results.Add(t);
					}
				}
				else if (!thisGCsupportsColConnectorOvenTrack && otherGCsupportsColConnectorOvenTrack)
				{
					if (gc.ColConnectorOvenTrack == OnOffState.UNKNOWN) gc.ColConnectorOvenTrack = OnOffState.OFF;
					if (gc.ColConnectorOvenTrack == OnOffState.ON)
					{
						AuditTrailEntryType t = new AuditTrailEntryType
						{
							Operation = OperationEnum.Added,
							AuditTrailText = string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, u18N.AQM_COLCONNECTORTEMPMODE,
								gc.ColConnectorOvenTrack == OnOffState.ON ? u18N.TRACK_OVEN : u18N.DEFAULT)
						};
						results.Add(t);
					}
				}
				else if (thisGCsupportsColConnectorOvenTrack && otherGCsupportsColConnectorOvenTrack)
				{
					if (ColConnectorOvenTrack == OnOffState.UNKNOWN) ColConnectorOvenTrack = OnOffState.OFF;
					if (gc.ColConnectorOvenTrack == OnOffState.UNKNOWN) gc.ColConnectorOvenTrack = OnOffState.OFF;
					if (ColConnectorOvenTrack != gc.ColConnectorOvenTrack)
					{
						AuditTrailEntryType t = new AuditTrailEntryType
						{
							Operation = OperationEnum.Changed,
							AuditTrailText = string.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, u18N.AQM_COLCONNECTORTEMPMODE,
								ColConnectorOvenTrack == OnOffState.ON ? u18N.TRACK_OVEN : u18N.DEFAULT,
								gc.ColConnectorOvenTrack == OnOffState.ON ? u18N.TRACK_OVEN : u18N.DEFAULT)
						};
						results.Add(t);
					}
				}

				if (PowerUserMode)
				{
					// Power-user-only details. Detector tails are compared only for detector
					// positions that exist on this instrument. The D2 bus zone is compared
					// alongside the second detector, and column-connector ramps for each column
					// that has a connector.
					if (m_detMethod != null && (m_detMethod[0] != null || m_detMethod[1] != null))
					{
						if (theGC.DetectorAt(0) != null)
						{
							GasChromatograph.ListAccumulate(results, AuditTrailEntryType.CompareOnOffSetpoints(
								u18N.AQM_DETECTORTAILD1 + " " + u18N.TEMPERATURE,
								m_detMethod[0].Setpoints.DetectorTail.State, m_detMethod[0].Setpoints.DetectorTail.InitialValue,
								gc.m_detMethod[0].Setpoints.DetectorTail.State, gc.m_detMethod[0].Setpoints.DetectorTail.InitialValue,
								UnitsTypes.Temperature));
						}
						if (theGC.DetectorAt(1) != null)
						{

							GasChromatograph.ListAccumulate(results, AuditTrailEntryType.CompareOnOffSetpoints(
								u18N.AQM_DETECTORTAILD2 + " " + u18N.TEMPERATURE,
								m_detMethod[1].Setpoints.DetectorTail.State, m_detMethod[1].Setpoints.DetectorTail.InitialValue,
								gc.m_detMethod[1].Setpoints.DetectorTail.State, gc.m_detMethod[1].Setpoints.DetectorTail.InitialValue,
								UnitsTypes.Temperature));
							GasChromatograph.ListAccumulate(results, AuditTrailEntryType.CompareOnOffSetpoints(
								u18N.AQM_D2BUS + " " + u18N.TEMPERATURE,
								m_busMethod[0].D2Zone.State, m_busMethod[0].D2Zone.InitialValue,
								gc.m_busMethod[0].D2Zone.State, gc.m_busMethod[0].D2Zone.InitialValue,
								UnitsTypes.Temperature));
						}

						if (m_colMethod != null && m_colMethod[0] != null && m_colMethod[0].ColumnConnector != null)
						{
							results.AddRange(CompareTemperatureRamps(u18N.AQM_COLUMNCONNECTOR1 + " " + u18N.PROGRAM,
								m_colMethod[0].ColumnConnector, gc.m_colMethod[0].ColumnConnector));
						}
						if (m_colMethod != null && m_colMethod[1] != null && m_colMethod[1].ColumnConnector != null)
						{
							results.AddRange(CompareTemperatureRamps(u18N.AQM_COLUMNCONNECTOR2 + " " + u18N.PROGRAM,
								m_colMethod[1].ColumnConnector, gc.m_colMethod[1].ColumnConnector));
						}
					}
				}
			}
			catch (Exception ex) { tsGC.TraceEvent(TraceEventType.Error, 1,
				"AQM ComponentsGet AuditTrail Exception: {{{0}}}", ex.Message);
			}

			return results;
		}
		#endregion Class ChangeHash


		#region FirmwareDefinedPropertySubmissionReport

		public override SectionType ReportParametersX()
		{
			// Collects the trap, backflush-restrictor and isothermal subsections. The
			// column-connector parameter is added only when the instrument supports it; otherwise
			// Parameter is left unset.
			SectionType t = new SectionType();
			t.ID = "AQM_COMPONENTS";
			t.Name = u18N.AQM_COMPONENTS;

			List<SectionType> sections = new List<SectionType>();
			GasChromatograph.ListAccumulate(sections, ReportTrapParametersX());
			GasChromatograph.ListAccumulate(sections, ReportBackflushRestrictorParametersX());
			GasChromatograph.ListAccumulate(sections, ReportNonRampedThermalParametersX());
			if (m_theGC.ThisGC.SupportsColConnectorOvenTrack())
			{
				t.Parameter = new ParameterType[1];
				t.Parameter[0] = new ParameterType();
				t.Parameter[0].ID = "AQM_COLCONNECTOROVENTRACK";
				t.Parameter[0].Name = u18N.AQM_COLCONNECTORTEMPMODE;
				t.Parameter[0].Value = (ColConnectorOvenTrack == OnOffState.ON ? u18N.TRACK_OVEN : u18N.DEFAULT);
			}
			t.Section = sections.ToArray();
			return t;
		}

		protected SectionType ReportInletParametersX()
		{
			// Reports the second heater only when inlet 0 is an MMI and an inlet method exists.
			// The cast requires Inlet[0] to be a PoP_DeviceInfo.
			if ((FixedConfiguration.Inlet[0] as PoP_DeviceInfo).TypeID == DeviceTypeID.MMI)
			{
				if (m_inlMethod != null && m_inlMethod[0] != null)
				{
					SectionType t = new SectionType();
					List<ParameterType> parameters = new List<ParameterType>();
					t.ID = "AQM_INLET";
					t.Name = "AQM MMI Heater2";
					t.Section = new SectionType[] {
					SectionType.MakeTemperatureSection(m_inlMethod[0].Setpoints.Temperature2, false, false)};
					t.Parameter = parameters.ToArray();
					return t;
				}
			}
			return null;
		}

		protected SectionType ReportTrapParametersX()
		{
			// Returns null when there is no trap method, so the caller can skip the section.
			if (m_trapMethod != null && m_trapMethod[0] != null)
			{
				SectionType section = new SectionType();
				List<ParameterType> parameters = new List<ParameterType>();
				section.ID = "AQM_TRAP";
				section.Name = u18N.AQM_TRAP;
				if (Chip != null)
				{
					parameters.Add(ReportChipInfo(u18N.MODEL_NUMBER));
				}

				parameters.Add(new ParameterType(u18N.TRACK_OVEN, default(string), m_trapMethod[0].TrackOven ? u18N.ON : u18N.OFF));

				// The temperature program is listed only when the trap does not track the oven,
				// because tracking replaces the trap's own program.
				if (!m_trapMethod[0].TrackOven)
				{
					section.Section = new SectionType[] { SectionType.MakeTemperatureSection(m_trapMethod[0].Zone, false, true) };
				}

				// Max temperature comes from the variable configuration's first trap, not from the
				// method, so it must have been imported.
				parameters.Add(new ParameterType("MAX_TEMPERATURE", UnitsTypes.Temperature, m_varConfig.Trap[0].MaxTemperature));
				section.Parameter = parameters.ToArray();

				return section;
			}
			return null;
		}

		protected SectionType ReportColumnConnector1ParametersX()
		{
			if (m_colMethod != null && m_colMethod[0] != null && m_colMethod[0].ColumnConnector != null)
			{
				SectionType t = new SectionType();
				List<ParameterType> parameters = new List<ParameterType>();
				t.ID = "AQM_COLUMNCONNECTOR_1";
				t.Name = u18N.AQM_COLUMNCONNECTOR1;
				t.Section = new SectionType[] { SectionType.MakeTemperatureSection(m_colMethod[0].ColumnConnector, false, false) };
				t.Parameter = parameters.ToArray();
				return t;
			}
			return null;
		}

		protected SectionType ReportColumnConnector2ParametersX()
		{
			if (m_colMethod != null && m_colMethod[1] != null && m_colMethod[1].ColumnConnector != null)
			{
				SectionType t = new SectionType();
				List<ParameterType> parameters = new List<ParameterType>();
				t.ID = "AQM_COLUMNCONNECTOR_2";
				t.Name = u18N.AQM_COLUMNCONNECTOR2;
				t.Section = new SectionType[] { SectionType.MakeTemperatureSection(m_colMethod[1].ColumnConnector, false, false) };
				t.Parameter = parameters.ToArray();
				return t;
			}
			return null;
		}

		protected SectionType ReportNonRampedThermalParametersX()
		{
			List<ParameterType> parameters = new List<ParameterType>();
			SectionType t = new SectionType();
			t.ID = "AQM_ISOTHERMALSETPOINTS";
			t.Name = u18N.AQM_ISOTHERMALSETPOINTS;
			// Unlike ReportMainBusParametersX, this assumes m_busMethod[0] and its MainZone exist.
			parameters.Add(ParameterType.ParameterOnOff(u18N.AQM_BUSTEMPERATURE, m_busMethod[0].MainZone.State, m_busMethod[0].MainZone.InitialValue, UnitsTypes.Temperature, null));

			// The control mode is shown only while the main bus heater is on.
			if (m_busMethod[0].MainZone.State == OnOffState.ON)
                parameters.Add(new ParameterType(u18N.AQM_BUS_TEMPERATURE_MODE, null, GCLists.BusControlModes.Display(MainBusControlMode)));

			t.Parameter = parameters.ToArray();
			return t;
		}


		protected SectionType ReportDetectorTailParametersX()
		{
			if (m_detMethod != null && (m_detMethod[0] != null || m_detMethod[1] != null))
			{
				SectionType group = new SectionType();
				group.ID = "AQM_DETECTORTAIL";
				group.Name = "AQM Detector Tail";

				SectionType t = new SectionType();
				t.ID = "AQM_DETECTORTAILTEMP";
				t.Name = "Temperature";
				List<ParameterType> parameters = new List<ParameterType>();
				// Each detector tail is listed only for a detector actually present at that
				// position. With neither present, the section is returned with an empty parameter
				// list.
				if (theGC.DetectorAt(0) != null)
				{
					parameters.Add(ParameterType.ParameterOnOff(u18N.AQM_DETECTORTAILD1, m_detMethod[0].Setpoints.DetectorTail.State, m_detMethod[0].Setpoints.DetectorTail.InitialValue, UnitsTypes.Temperature, null));
				}
				if (theGC.DetectorAt(1) != null)
				{
					parameters.Add(ParameterType.ParameterOnOff(u18N.AQM_DETECTORTAILD2, m_detMethod[1].Setpoints.DetectorTail.State, m_detMethod[1].Setpoints.DetectorTail.InitialValue, UnitsTypes.Temperature, null));
				}
				t.Parameter = parameters.ToArray();

				List<SectionType> sections = new List<SectionType>();
				sections.Add(t);

				group.Section = sections.ToArray();

				return group;
			}
			return null;
		}

		protected SectionType ReportMainBusParametersX()
		{
			if (m_busMethod != null && m_busMethod[0] != null && m_busMethod[0].MainZone != null)
			{
				SectionType t = new SectionType();
				List<ParameterType> parameters = new List<ParameterType>();
				t.ID = "AQM_MAINBUS";
				t.Name = u18N.AQM_MAINBUS;
				parameters.Add(new ParameterType(u18N.AQM_USEDEFAULTBUSTEMPERATURE, default(string), 
					m_busMethod[0].UseDefaultTemperature ? u18N.ON : u18N.OFF));
				t.Section = new SectionType[] { SectionType.MakeTemperatureSection(m_busMethod[0].MainZone, false, false) };
				t.Parameter = parameters.ToArray();
				return t;
			}
			return null;
		}

		protected SectionType ReportLittleBusParametersX()
		{
			if (m_busMethod != null && m_busMethod[0] != null && m_busMethod[0].LittleZone != null)
			{
				SectionType t = new SectionType();
				List<ParameterType> parameters = new List<ParameterType>();
				t.ID = "AQM_LITTLEBUS";
				t.Name = "AQM Little Bus";
				t.Section = new SectionType[] { SectionType.MakeTemperatureSection(m_busMethod[0].LittleZone, false, false) };
				t.Parameter = parameters.ToArray();
				return t;
			}
			return null;
		}

		protected SectionType ReportD2BusParametersX()
		{
			if (m_busMethod != null && m_busMethod[0] != null && m_busMethod[0].D2Zone != null)
			{
				SectionType t = new SectionType();
				List<ParameterType> parameters = new List<ParameterType>();
				t.ID = "AQM_D2BUS";
				t.Name = "AQM D2 Bus";
				t.Section = new SectionType[] { SectionType.MakeTemperatureSection(m_busMethod[0].D2Zone, false, false) };
				t.Parameter = parameters.ToArray();
				return t;
			}
			return null;
		}

		protected SectionType ReportBackflushRestrictorParametersX()
		{
			// Reported only when Utility classifies the bus type as post-column backflush and a
			// restriction exists. m_busMethod[0] itself is not null-checked.
			if (Utility.AQMBusTypeIsPostColumnBackflush(m_varConfig) && m_busMethod != null && m_busMethod[0].BackflushRestriction != null)
			{
				SectionType t = new SectionType();
				List<ParameterType> parameters = new List<ParameterType>();
				t.ID = "AQM_BACKFLUSHRESTRICTOR";
				t.Name = u18N.AQM_BACKFLUSHRESTRICTOR;
				t.Section = new SectionType[] {
					SectionType.MakePneumaticSection(m_busMethod[0].BackflushRestriction.Mode, m_busMethod[0].BackflushRestriction.Flow, true) };
				t.Parameter = parameters.ToArray();
				return t;
			}
			return null;
		}

		public override SectionType GCConfigurationParametersX()
		{
			SectionType t = new SectionType();
			List<ParameterType> parameters = new List<ParameterType>();
			t.ID = "AQM_CONFIG";
			t.Name = u18N.AQM_INTUVO;
			// The local string named BusType hides the BusType property inside this method.
			string BusType = GCLists.AQMBusType.Display(m_varConfig.Bus[0].Type);
			parameters.Add(new ParameterType(u18N.AQM_BUSTYPE, BusType , false));
			if (Chip != null)
			{
				parameters.Add(ReportChipInfo());
			}
			t.Parameter = parameters.ToArray();
			return t;
		}

		internal ParameterType ReportChipInfo(string name = null)
		{
			// When name is given it overwrites the Name set by the constructor; otherwise the
			// parameter keeps it. The value text comes from FormatChip.
			var t = new ParameterType("GUARD", string.Empty, FormatChip());
			if (name != null)
				t.Name = name;
			return t;
		}

		private string FormatChip()
		{
			// Prefers the chip stored in the contextual method. Without one, it falls back to the
			// guard chip derived from the fixed and variable configuration. Either way the text
			// has the form "part number (description)".
			if (Chip != null)
				return Chip.PartNumber + " (" + Chip.Description + ")";

			var gci = GuardChipItem.FromConfig(m_fixedConfig, m_varConfig);
			return gci.PartNumber + " (" + gci.Description + ")";
		}

		#endregion FirmwareDefinedPropertySubmissionReport

		public void SetColInfo(ColumnEx column, int columnId)
		{
			// columnId indexes VariableConfiguration.Column directly, so it must be a valid
			// zero-based index.
			SetColInfo(column, VariableConfiguration.Column[columnId]);
		}

		public void SetColInfo(ColumnEx column, GC_ColumnInfo info)
		{
			// Copies the column database entry into the configuration's column info. Each
			// Specified flag is set alongside its value, so the XML serializer emits these
			// optional fields.
			info.CalculatedDiameter = column.ActualDiameter;
			info.CalculatedLength = column.ActualLength;
			info.CalibrationDateTime = column.CalibrationDateTime;
			info.CalibrationMode = column.CalibrationMode.ToClient();
			info.ColumnMaxTemp = column.MaxTemp;
			info.ProgramMaxTempSpecified = true;
			info.ProgramMaxTemp = column.ProgMaxTemp;
			info.LockedSpecified = true;
			info.Locked = column.Locked;
			info.ColumnMinTempSpecified = true;
			info.ColumnMinTemp = column.MinTemp;
			info.FilmThickness = column.FilmThickness;
			// Heater and connection ids are converted: the heater through ZoneHeaterIndex, and the
			// connections by enum cast, which maps them by numeric value.
			info.HeaterID = theGC.ZoneHeaterIndex(column.HeaterID);
			info.InletConnection = (WS7890.Client.PneumaticConnectionEnum)column.InletConnection;
			info.Name = Agilent.Analytical.ColumnDB.ColumnDescription.FormCombinedName(column.Manufacturer, column.PartNumber);
			info.NominalDiameter = column.NominalDiameter;
			info.NominalLength = column.NominalLength;
			info.OutletConnection = (WS7890.Client.PneumaticConnectionEnum)column.OutletConnection;
			info.SerialNumber = column.SerialNumber;
			info.Type = column.Description;
		}

		/// <summary>
		/// The path is first scoped with "intuvo" and must then have exactly four parts. For
		/// example, {"bus","main","state"} becomes {"intuvo","bus","main","state"}, and a non-zero
		/// value turns the main bus zone on. A null reference along the way gives false.
		/// </summary>
		public bool SetDriverItem(string[] idItems, double value)
		{
			// add the scope of the context
			idItems = PrependModule("intuvo", idItems);
			try
			{
				if (idItems.Length != 4)
					return false;

				switch (idItems[1])
				{
					case "trap":
					case "guardchip":
						return SetTrapDriverItem(idItems, value);
					case "bus":
						return SetBusDriverItem(idItems, value);
					default:
						break;
				}
			}
			catch (NullReferenceException)
			{
			}

			return false;
		}

		/// <summary>
		/// String selection of module states and values.  I.E. AQM trap track on/off
		/// </summary>
		/// <param name="idItems">item identified by driver string parts</param>
		/// <param name="value">on/off state or ramp</param>
		/// <returns>true if success</returns>
		public bool SetDriverItem(string[] idItems, string value)
		{
			// Unlike the numeric overload, this one does not call PrependModule, so idItems[0]
			// must already be the module name and idItems[1] the item. Bus ramps are parsed into
			// the main, little or D2 zone object by Utility.StringToRamp.
			try
			{
				RampControl r = null;
				switch (idItems[1])
				{
					case "bus":
						if (idItems[3] == "ramp")
						{
							switch (idItems[2])
							{
								case "main":
									r = BusMethod[0].MainZone;
									break;
								case "little":
									r = BusMethod[0].LittleZone;
									break;
								case "d2":
									r = BusMethod[0].D2Zone;
									break;
								default:
									return false;
							}
							Utility.StringToRamp(value, ref r);
							return true;
						}
						break;
					case "guardchip":
						if (idItems[2] == "t" && idItems[3] == "ramp")
						{
							// A value beginning with "oven" switches the trap to oven tracking and
							// leaves its ramp alone. Any other text is parsed as the trap ramp.
							// This matches the "oven;" prefix that the string GetDriverItem
							// writes, so a read value can be written back.
							TrapMethod[0].TrackOven = value.StartsWith("oven");
							if (!TrapMethod[0].TrackOven)      
							{
								r = TrapMethod[0].Zone;
								Utility.StringToRamp(value, ref r);
							}
							return true;
						}
						break;
					default:
						break;
				} // switch on module
			} // try
			catch (NullReferenceException) { }
			return false;
		}

		// name collisions within classes are a bad idea
		private string[] PrependModule(string modName, string[] idItems)
		{
			// An already scoped path is returned unchanged, so calling this twice cannot add
			// "intuvo" a second time.
			if (idItems[0] == modName)
				return idItems;

			// add the scope of the context
			List<string> r = new List<string>(idItems);
			r.Insert(0, modName);
			return r.ToArray();
		}

		/// <summary>
		/// Paths that are neither trap nor bus go to GetIntuvoDriverItem. double.MinValue is the
		/// error value for every failure, including a null reference caught here.
		/// </summary>
		public double GetDriverItem(string[] idItems)
		{
			// add the scope of the context
			idItems = PrependModule("intuvo", idItems);
			try
			{
				switch (idItems[1])
				{
					case "guardchip":
					case "trap":
						return GetTrapDriverItem(idItems);
					case "bus":
						return GetBusDriverItem(idItems);
					default:
						return GetIntuvoDriverItem(idItems);
				}
			}
			catch (NullReferenceException)
			{
				return double.MinValue;
			}
		}

		private double GetBusDriverItem(string[] idItems)
		{
			// "mode" reports the default-temperature flag as 1 or 0. Any other query needs "state"
			// as the fourth part and returns 1 for ON, otherwise 0. Unknown zones give
			// double.MinValue.
			if (idItems[2] == "mode")
			{
				return BusMethod[0].UseDefaultTemperature ? 1 : 0;
			}
			if (idItems[3] != "state")
				return double.MinValue;

			OnOffState s= OnOffState.UNKNOWN;
			switch (idItems[2])
			{
				case "main":
					s = BusMethod[0].MainZone.State;
					break;
				case "little":
					s = BusMethod[0].LittleZone.State;
					break;
				case "d2":
					s = BusMethod[0].D2Zone.State;
					break;
				default:
					return double.MinValue;
			}

			return (s == OnOffState.ON) ? 1 : 0;
		}

		/// <summary>
		/// The vale of numerically addressable Intuvo items
		/// </summary>
		/// <param name="idItems">item identified by driver string parts</param>
		/// <returns>value of item or DriverValueMinimum if error</returns>
		public double GetTrapDriverItem(string[] idItems)
		{
			try
			{
				// "l" and "d" return the configured trap length and diameter regardless of path
				// length. "t" needs exactly four parts, ending in "state" (1 or 0) or "setpoint"
				// (the initial temperature).
				if (idItems.Length < 3)
					return double.MinValue;

				switch (idItems[2])
				{
					case "t":
						if (idItems.Length != 4)
							return double.MinValue;

						switch (idItems[3])
						{
							case "state":
								return TrapMethod[0].Zone.State == OnOffState.ON ? 1 : 0;
							case "setpoint":
								return TrapMethod[0].Zone.InitialValue;
						}
						break;
					case "l":
						return m_varConfig.Trap[0].Length;
					case "d":
						return m_varConfig.Trap[0].Diameter;
				}
			}
			catch
			{
			}
			return double.MinValue;
		}


		/// <summary>
		/// The value of calculated Inuvo items
		/// String identification examples: 
		///    intuvo, studtail, column1, ptoh, setpoint
		///    intuvo, atrap, column2, htop, setpoint
		/// </summary>
		/// <param name="idItems">item identified by driver string parts</param>
		/// <returns>value of item or DriverValueMinimum if error</returns>
		public double GetIntuvoDriverItem(string[] idItems)
		{
			try
			{
				string setpoint = string.Empty;

				// The numeric value may arrive split across the last two parts, which are joined
				// with a dot. Parsing uses the invariant culture with only a decimal point
				// allowed, so signs, spaces or thousands separators all give double.MinValue.
				switch (idItems.Length)
				{
					case 4:
						setpoint = idItems[3];
						break;
					case 5:
						setpoint = idItems[3] + "." + idItems[4];
						break;
					default:
						return double.MinValue;
				}
				double topValue;
				if (!double.TryParse(setpoint, System.Globalization.NumberStyles.AllowDecimalPoint,
					System.Globalization.CultureInfo.InvariantCulture,
					out topValue))
					return double.MinValue;
				int columnId;
				// The column number must be 1 or 2 and is passed on as a zero-based index. For
				// example, {"intuvo","1","ptoh","25","5"} gives value 25.5 and column index 0, and
				// a valid 'P' calculation returns its Holdup. {"intuvo","2","htop","30"} runs the
				// 'H' calculation on index 1 and returns Pin.
				if (!int.TryParse(idItems[1], out columnId) || columnId <= 0 || columnId > 2)
					return double.MinValue;

				Pneumatics p;
				switch (idItems[2])
				{
					case "ptoh":
						p = theGC.GCColumns.GetAqmPneumatics(columnId - 1, 0.0, topValue, 'P', AqmPneumaticCalculationType.T9K_CALC_MODE_UNKNOWN, false);
						if (p.Valid)
						{
							return p.Holdup;
						}
						break;
					case "htop":
						p = theGC.GCColumns.GetAqmPneumatics(columnId - 1, 0.0, topValue, 'H', AqmPneumaticCalculationType.T9K_CALC_MODE_UNKNOWN, false);
						if (p.Valid)
						{
							return p.Pin;
						}
						break;
				}
			}
			catch
			{
			}
			return double.MinValue;
		}

		public string GetDriverItem(string[] idItems, out string itemValue)
		{
			// The result is both returned and placed in itemValue. It stays empty for unknown
			// paths, for short paths caught by the IndexOutOfRange handler, and for null
			// references.
			itemValue = string.Empty;

			// add the scope of the context
			idItems = PrependModule("intuvo", idItems);

			RampControl r = null;
			try
			{
				switch (idItems[1])
				{
					case "bus":
						if (idItems[2] == "type")
						{
							itemValue = m_varConfig.Bus[0].Type.ToString();
							return itemValue;
						}

						if (idItems[3] != "ramp")
							return itemValue;

						switch (idItems[2])
						{
							case "main":
								r = BusMethod[0].MainZone;
								break;
							case "little":
								r = BusMethod[0].LittleZone;
                                break;
							case "d2":
								r = BusMethod[0].D2Zone;
								break;
							default:
								return itemValue;
						}

						itemValue = Utility.RampToString(r);
						break;
					case "guardchip":
						if (idItems[2] != "t" || idItems[3] != "ramp")
							return itemValue;

						// Oven tracking is written as an "oven;" prefix before the trap ramp text,
						// so the string SetDriverItem can recognise it.
						if (TrapMethod[0].TrackOven)
							itemValue = "oven;";

						itemValue += Utility.RampToString(TrapMethod[0].Zone);
						break;
				}
			}
			catch (NullReferenceException) { }
			catch (IndexOutOfRangeException) { }
			return itemValue;
		}

		private bool SetTrapDriverItem(string[] idItems, double value)
		{
			try
			{
				if (idItems.Length != 4)
					return false;

				if (idItems[2] == "t")
				{
					switch (idItems[3])
					{
						case "state":
							// Exactly 0.0 turns the trap zone off; any other value, negatives
							// included, turns it on. The setpoint is stored as given, with no
							// range check against the metadata limits.
							TrapMethod[0].Zone.State = (value == 0.0) ? OnOffState.OFF : OnOffState.ON;
							return true;
						case "setpoint":
							TrapMethod[0].Zone.InitialValue = value;
							return true;
					}
				}
			}
			catch
			{
			}
			return false;
		}

		private bool SetBusDriverItem(string[] idItems, double value)
		{
			try
			{
				// "mode" only needs three parts. Any non-zero value enables the default bus
				// temperature.
				if (idItems[2] == "mode")
				{
					BusMethod[0].UseDefaultTemperature = (value != 0.0);
					return true;
				}

				// Zone states map non-zero to ON and 0.0 to OFF. An unknown zone name falls
				// through to false.
				if (idItems[3] == "state")
				{
					OnOffState t = (value != 0.0) ? OnOffState.ON : OnOffState.OFF;

					switch (idItems[2])
					{
						case "main":
							BusMethod[0].MainZone.State = t;
							return true;
						case "little":
							BusMethod[0].LittleZone.State = t;
							return true;
						case "d2":
							BusMethod[0].D2Zone.State = t;
							return true;
					}
				}
			}
			catch
			{

			}
			return false;
		}

		private MethodGC MakeAQMMethod()
		{
			// Builds an empty method with exactly the shape GetDefaultMetadata indexes: one trap,
			// one bus with a backflush restriction, an MSD section, one inlet, two columns and two
			// detectors.
			MethodGC methodGc = new MethodGC();
			methodGc.Trap = new TrapMethod[] { new TrapMethod() };
			methodGc.Bus = new BusMethod[] { new BusMethod() {BackflushRestriction=new BackflushRestrictionMethod() } };
			methodGc.MSD = new MSDMethod();
			methodGc.Inlet = new InletMethod[] { new InletMethod() { Setpoints = new InletMethodSetpoints() } };
			methodGc.Column = new ColumnMethod[] { new ColumnMethod(), new ColumnMethod() };
			methodGc.Detector = new DetectorMethod[] {
				new DetectorMethod() { Setpoints = new DetectorMethodSetpoints() },
				new DetectorMethod() { Setpoints = new DetectorMethodSetpoints() } };
			return methodGc;
		}

		protected override void GetConfigMetadata()
		{
			MethodGC minGC = m_mins = theGC.ContextualMethod.configuration.Metadata.Minimum.GC;
			MethodGC maxGC = m_maxs = theGC.ContextualMethod.configuration.Metadata.Maximum.GC;

			FixMetaRamp(minGC.Trap[0].Zone, 0, false);
			FixMetaRamp(minGC.Bus[0].D2Zone, 0, false);
			FixMetaRamp(minGC.Bus[0].LittleZone, 0, false);
			FixMetaRamp(minGC.Bus[0].MainZone, 0, false);
			FixMetaRamp(minGC.Inlet[0].Setpoints.Temperature2, 0, false);
			FixMetaRamp(minGC.Column[0].ColumnConnector, 0, false);
			FixMetaRamp(minGC.Column[1].ColumnConnector, 0, false);

			FixMetaRamp(maxGC.Trap[0].Zone, 300, false);
			FixMetaRamp(maxGC.Bus[0].D2Zone, Units.TemperatureChangeUnits.MaxValue, false);
			FixMetaRamp(maxGC.Bus[0].LittleZone, Units.TemperatureChangeUnits.MaxValue, false);
			FixMetaRamp(maxGC.Bus[0].MainZone, Units.TemperatureChangeUnits.MaxValue, false);
			FixMetaRamp(maxGC.Inlet[0].Setpoints.Temperature2, 900, false);
			FixMetaRamp(maxGC.Column[0].ColumnConnector, 250, false);
			FixMetaRamp(maxGC.Column[1].ColumnConnector, 250, false);
			// Only the minimum side is checked. The maximum metadata is assumed to carry a
			// restriction and MSD section whenever the minimum does.
			if (minGC.Bus[0].BackflushRestriction != null)
			{
				FixMetaRamp(minGC.Bus[0].BackflushRestriction.Flow, 0, false);
				FixMetaRamp(maxGC.Bus[0].BackflushRestriction.Flow, 1200, false);
			}
			if (minGC.MSD != null)
			{
				FixMetaRamp(minGC.MSD.Bus, 0, false);
				FixMetaRamp(minGC.MSD.TransferLine, 0, false);
				FixMetaRamp(maxGC.MSD.Bus, Units.TemperatureChangeUnits.MaxValue, false);
				FixMetaRamp(maxGC.MSD.TransferLine, Units.TemperatureChangeUnits.MaxValue, false);
			}
		}

		public override GTreeNode<SignalSourceInfo> CreateSignalTree()
		{
			// Three heater branches are always added, and further zone-heater branches depend on
			// the bus type. Undefined adds none.
			string name = u18N.INTUVO;
			List<GTreeNode<SignalSourceInfo>> branches = new List<GTreeNode<SignalSourceInfo>>
			{
				GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)43, 0),
				GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)41, 0),
				GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)42, 0),
			};

			switch (BusType)
			{
				case BusType.Back:
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)49, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)50, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)45, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)55, 0));
					break;
				case BusType.D3:
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)49, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)45, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)46, 0));
					break;
				case BusType.ECC:
				case BusType.FID:
				case BusType.NetworkedCentral:
				case BusType.NetworkedCentralWithNetworkedPM:
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)49, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)45, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)47, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)48, 0));
					break;
				case BusType.Front:
				case BusType.SingleSide:
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)49, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)45, 0));
					break;
				case BusType.SingleSideWithNetworkedPM:
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)50, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)45, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)46, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)55, 0));
					break;
				case BusType.NetworkedBackflush:
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)49, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)50, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)45, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)46, 0));
					break;
				case BusType.NetworkedFront:
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)49, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)45, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)46, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)47, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)48, 0));
					break;
				case BusType.None:
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)45, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)46, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)47, 0));
					branches.Add(GasChromatograph.CreateZoneHeaterTree((SignalSourceModuleID)48, 0));
					break;
				case BusType.Undefined:
					break;
			}
			// Each PSD EPC entry that exists and is configured for the GC gets its own branch,
			// with actual pneumatics, flow and purge-flow signals.
			if (m_fixedConfig.PSDEPC != null
				&& m_fixedConfig.PSDEPC.Length > 0
				&& m_fixedConfig.PSDEPC[0] != null
				&& m_fixedConfig.PSDEPC[0].ConfiguredForGC)
			{
				string subName = u18N.PSDEPC1;
				var subBranches = new List<GTreeNode<SignalSourceInfo>>
				{
					GasChromatograph.CreatePneumaticsTree(GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.Actual),
						SignalSourceModuleID.PSDEPC1, SignalSourceSubSystemID.Actual, 0, m_theGC.IsEPX),
					GasChromatograph.CreateFlowTree(u18N.FLOW, SignalSourceModuleID.PSDEPC1, 1, m_theGC.IsEPX),
					GasChromatograph.CreateFlowTree(u18N.PurgeFlow, SignalSourceModuleID.PSDEPC1, 2, m_theGC.IsEPX)
				};
				branches.Add(new GTreeNode<SignalSourceInfo> { Branches = subBranches, Text = subName });
			}

			if (m_fixedConfig.PSDEPC != null
				&& m_fixedConfig.PSDEPC.Length > 1
				&& m_fixedConfig.PSDEPC[1] != null
				&& m_fixedConfig.PSDEPC[1].ConfiguredForGC)
			{
				string subName = u18N.PSDEPC2;
				var subBranches = new List<GTreeNode<SignalSourceInfo>>
				{
					GasChromatograph.CreatePneumaticsTree(GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.Actual),
						(SignalSourceModuleID)54, SignalSourceSubSystemID.Actual, 0, m_theGC.IsEPX),
					GasChromatograph.CreateFlowTree(u18N.FLOW,(SignalSourceModuleID)54, 1, m_theGC.IsEPX),
					GasChromatograph.CreateFlowTree(u18N.PurgeFlow,(SignalSourceModuleID)54, 2, m_theGC.IsEPX)
				};
				branches.Add(new GTreeNode<SignalSourceInfo> { Branches = subBranches, Text = subName });
			}

			GTreeNode<SignalSourceInfo> tree = new GTreeNode<SignalSourceInfo>()
			{
				Text = name,
				Branches = branches
			};

			return tree;
		}

		
		/// <summary>
		/// today's list contains all of the possile AQM configuration items
		/// so we make a single instrument worth of metadata
		/// </summary>
		protected override void GetDefaultMetadata()
		{
			// Used when no instrument metadata is available. Both limit sets are built from the
			// MakeAQMMethod skeleton, and every minimum is made with MakeRampLimiter(0, 0).
			WS7890.Client.MethodGC minGC = m_mins = MakeAQMMethod();
			minGC.Trap[0].Zone = GasChromatograph.MakeRampLimiter(0, 0);
			minGC.Bus[0].D2Zone = GasChromatograph.MakeRampLimiter(0, 0);
			minGC.Bus[0].LittleZone = GasChromatograph.MakeRampLimiter(0, 0);
			minGC.Bus[0].MainZone = GasChromatograph.MakeRampLimiter(0, 0);
			minGC.Bus[0].BackflushRestriction.Flow = GasChromatograph.MakeRampLimiter(0, 0);
			minGC.MSD.Bus = GasChromatograph.MakeRampLimiter(0, 0);
			minGC.MSD.TransferLine = GasChromatograph.MakeRampLimiter(0, 0);
			minGC.Inlet[0].Setpoints.Temperature2 = GasChromatograph.MakeRampLimiter(0, 0);
			minGC.Column[0].ColumnConnector = GasChromatograph.MakeRampLimiter(0, 0);
			minGC.Column[1].ColumnConnector = GasChromatograph.MakeRampLimiter(0, 0);
			minGC.Detector[0].Setpoints.DetectorTail = GasChromatograph.MakeRampLimiter(0, 0);	
			minGC.Detector[1].Setpoints.DetectorTail = GasChromatograph.MakeRampLimiter(0, 0);

			WS7890.Client.MethodGC maxGC = m_maxs = MakeAQMMethod();
			maxGC.Trap[0].Zone = GasChromatograph.MakeRampLimiter(450, 300);
			maxGC.Bus[0].D2Zone = GasChromatograph.MakeRampLimiter(450, Units.TemperatureChangeUnits.MaxValue);
			maxGC.Bus[0].LittleZone = GasChromatograph.MakeRampLimiter(450, Units.TemperatureChangeUnits.MaxValue);
			maxGC.Bus[0].MainZone = GasChromatograph.MakeRampLimiter(450, Units.TemperatureChangeUnits.MaxValue);
			maxGC.Bus[0].BackflushRestriction.Flow = GasChromatograph.MakeRampLimiter(1200, 0);
			maxGC.MSD.Bus = GasChromatograph.MakeRampLimiter(450, Units.TemperatureChangeUnits.MaxValue);
			maxGC.MSD.TransferLine = GasChromatograph.MakeRampLimiter(450, Units.TemperatureChangeUnits.MaxValue);
			maxGC.Inlet[0].Setpoints.Temperature2 = GasChromatograph.MakeRampLimiter(450, 900);
			maxGC.Column[0].ColumnConnector = GasChromatograph.MakeRampLimiter(450, 500);
			maxGC.Column[1].ColumnConnector = GasChromatograph.MakeRampLimiter(450, 500);
			maxGC.Detector[0].Setpoints.DetectorTail = GasChromatograph.MakeRampLimiter(450, 0);
			maxGC.Detector[1].Setpoints.DetectorTail = GasChromatograph.MakeRampLimiter(450, 0);
		}

		public BusControlModeEnum MainBusControlMode
		{
			get
			{
				// Resolved in this order: an explicitly specified mode, then Standard when the
				// default temperature is used. Otherwise the main zone's start value decides:
				// exactly MainBusRecommendedTemperature gives Custom, and anything else, for
				// example 240, gives Dome. The comparison is exact, with no tolerance.
				if (m_busMethod[0].BusControlModeSpecified)
                    return m_busMethod[0].BusControlMode;

				if (m_busMethod[0].UseDefaultTemperature)
					return BusControlModeEnum.Standard;

                var actual = m_busMethod[0].MainZone.InitialValue;
                if (actual != MainBusRecommendedTemperature)
                    return BusControlModeEnum.Dome;
                else
                    return BusControlModeEnum.Custom;
            }
		}

		/// <summary>
		/// Resolve's fallback sets unmerged bus zones to this value, and MainBusControlMode reports
		/// Custom only when the main zone equals it. Changing it shifts both behaviours together.
		/// </summary>
		public static readonly double MainBusRecommendedTemperature = 250;
	}
}
