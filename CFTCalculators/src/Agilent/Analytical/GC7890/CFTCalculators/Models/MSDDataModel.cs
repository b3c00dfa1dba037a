/*
 * Holds the MSD transfer-line parameters (length, inner diameter, film thickness, temperatures,
 * flow, inlet pressure) as parameter objects, and re-raises each one's Value change as a property
 * change on the model itself. SetMSDFlowSplitterOptions picks a FlowSplitterSetupMode from the
 * splitter and detector setup. In ConstantSplitRatio mode, UpdateCalculatedFields derives a flow
 * range from the min and max temperatures, centres Flow in that range, then back-calculates
 * Temperature from that Flow. The MSD type and pump type selections set LengthInMSD and
 * RecommendedFlowMax, and CheckFlow adds or clears a warning on "Flow" against that maximum.
 * MSDVacuumPumpTypeInfo and MSDTypeInfo wrap enum values for list binding and compare equal by
 * their enum value alone.
 */
using Agilent.Analytical.GC7890.CFTCalculators.CustomParameters;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Documents;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
	// CFTCalculators.Resources below is the global namespace, not ...GC7890.CFTCalculators.
	using CFTCalculators = global::CFTCalculators;
	public class MSDDataModel : DataModelBase
	{
		#region Class name Constants

		public const double MSD_TRANSFER_LINE_LENGTH_DEFAULT = 0.7;
		public const double MSD_TRANSFER_LINE_LENGTH_MAX = 10;
		public const double MSD_TRANSFER_LINE_LENGTH_MIN = 0.5;
		public const double MSD_TRANSFER_LINE_FILM_THICKNESS_DEFAULT = 0;
		public const double MSD_TRANSFER_LINE_TEMPERATURE_DEFAULT = 280;
		public const double MSD_TRANSFER_LINE_FLOW_DEFAULT = 0.8;
		public const double MSD_TRANSFER_LINE_FLOW_MIN = 0.1;
		public const double MSD_TRANSFER_LINE_FLOW_MAX = 100;
		public const double MSD_TRANSFER_LINE_FLOW_RANGE_MAX_DEFAULT = 1.4;
		public const double MSD_TRANSFER_LINE_FLOW_RANGE_MIN_DEFAULT = 0.65;
		public const double MSD_TRANSFER_LINE_TEMPERATURE_MAX_DEFAULT = 350;
		public const double MSD_TRANSFER_LINE_TEMPERATURE_MIN_DEFAULT = 200;
		/// <summary>
		/// Per-type defaults for LengthInMSD, applied in UpdateOnMSDTypeChange; single and triple
		/// quad share 0.17, QTOF uses 0.20.
		/// </summary>
		public const double Length_SQ_TQ = 0.17;
		public const double Length_QTOF = 0.20;
		/// <summary>
		/// Values RecommendedFlowMax takes for each pump type in UpdateFlowLimitOnPumpTypeChange;
		/// both turbo kinds get 6.5, both split-flow kinds 2.4, diffusion 2.0.
		/// </summary>
		public const double Max_Flow_Turbo = 6.5;
		public const double Max_Flow_Diffusion = 2.0;
		public const double max_Split_Flow_Turbo = 2.4;

		/// <summary>
		/// Outlet pressure passed to both Calcuate_Flow and Calculate_Temperature, so both
		/// calculations assume the same outlet condition.
		/// </summary>
		private readonly double MSD_TRANSFER_LINE_OUTLET_PRESSURE = -FlowEngine.PNTP;
		/// <summary>
		/// Ceiling applied to MaxTemperature when its limits are reset in
		/// UpdateFlowRangeOnMinMaxTemperatureChanged; the constructor starts it at the lower 350
		/// ceiling.
		/// </summary>
		private readonly double MSD_TRANSFER_LINE_TEMPERATURE_MAX = 400;
		private readonly double MSD_TRANSFER_LINE_INLET_PRESSURE = 0;
		/// <summary>
		/// Floor applied to MinTemperature, both at construction and when its limits are reset.
		/// </summary>
		private readonly double MSD_TRANSFER_LINE_TEMPERATURE_MIN = 0;

		#endregion

		#region Public Properties

		public CustomDoubleParameter Length { get; set; }
		public CustomDoubleParameter FilmThickness { get; set; }
		public CustomDoubleParameter Temperature { get; set; }
		public CustomDoubleParameter InletPressure { get; set; }
		public CustomDoubleParameter MinTemperature { get; set; }
		public CustomDoubleParameter MaxTemperature { get; set; }
		public CustomDoubleComboParameter InnerDiameter { get; set; }
		public CustomDoubleParameter Flow { get; set; }
		/// <summary>
		/// Only LengthInMSD, not Length, feeds the flow and temperature calculations, and a zero
		/// value blocks both of them.
		/// </summary>
		public CustomDoubleParameter LengthInMSD { get; set; }

		/// <summary>
		/// Derived, not user-driven, in ConstantSplitRatio mode: the lower bound is the flow
		/// computed at MaxTemperature and the upper bound the flow computed at MinTemperature.
		/// </summary>
		public CustomDoubleParameter FlowRangeLowerValue { get; set; }
		public CustomDoubleParameter FlowRangeUpperValue { get; set; }

		private FlowSplitterSetupMode _flowSplitterSetupMode = FlowSplitterSetupMode.None;

		/// <summary>
		/// Cleared by SetMSDFlowSplitterOptions when the constant-split-ratio choice must not be
		/// offered; ConstantDisableTooltip then carries the reason.
		/// </summary>
		private bool _enableConstant = true;

		public bool EnableConstant
		{
			get { return _enableConstant; }

			set
			{
				if (_enableConstant == value)
				{
					return;
				}

				_enableConstant = value;
				OnPropertyChanged("EnableConstant");

			}
		}

		private string _constantDisableTooltip = string.Empty;

		public string ConstantDisableTooltip
		{
			get { return _constantDisableTooltip; }

			set
			{
				if (_constantDisableTooltip == value)
				{
					return;
				}

				_constantDisableTooltip = value;
				OnPropertyChanged("ConstantDisableTooltip");

			}
		}

		/// <summary>
		/// The first entry is the default InnerDiameter, both in the constructor and in Initialize.
		/// </summary>
		public static readonly double[] InnerDiameterList = { 0.0001, 0.00012, 0.00015, 0.00018, 0.0002, 0.00025, 0.00032, 0.00053 };

		private List<MSDTypeInfo> _MSDTypeList;

		public List<MSDTypeInfo> MSDTypeList
		{
			get { return _MSDTypeList; }
			set
			{
				_MSDTypeList = value;
				OnPropertyChanged("MSDTypeList");
			}
		}

		private MSDTypeInfo _selectedMSDType;

		public MSDTypeInfo SelectedMSDType
		{
			get { return _selectedMSDType; }
			set
			{
				// Equals compares only the wrapped Type, so assigning a different instance of the
				// current type is a no-op. The setter does not run UpdateOnMSDTypeChange; callers
				// must invoke it.
				if (value == null || _selectedMSDType.Equals(value))
				{
					return;
				}
				_selectedMSDType = value;
				OnPropertyChanged("SelectedMSDType");
			}
		}

		private ObservableCollection<MSDVacuumPumpTypeInfo> _MSDVacuumPumpTypeList;

		public ObservableCollection<MSDVacuumPumpTypeInfo> MSDVacuumPumpTypeList
		{
			get { return _MSDVacuumPumpTypeList; }
			set
			{
				_MSDVacuumPumpTypeList = value;
				OnPropertyChanged("MSDVacuumPumpTypeList");
			}
		}

		private MSDVacuumPumpTypeInfo _selectedMSDVacuumPumpType;

		public MSDVacuumPumpTypeInfo SelectedMSDVacuumPumpType
		{
			get { return _selectedMSDVacuumPumpType; }
			set
			{
				// Same type-only comparison as SelectedMSDType. Changing the pump here does not
				// update RecommendedFlowMax until UpdateFlowLimitOnPumpTypeChange is called.
				if (value == null || _selectedMSDVacuumPumpType.Equals(value))
				{
					return;
				}
				_selectedMSDVacuumPumpType = value;
				OnPropertyChanged("SelectedMSDVacuumPumpType");
			}
		}

		public FlowSplitterSetupMode FlowSplitterSetupMode
		{
			get { return _flowSplitterSetupMode; }

			set
			{
				if (_flowSplitterSetupMode == value)
				{
					return;
				}
				// Only stores and notifies; recalculation on a mode change happens in
				// UpdateOnFlowSplitterSetupModeChange.
				_flowSplitterSetupMode = value;
				OnPropertyChanged("FlowSplitterSetupMode");
			}
		}

		private double _recommendedFlowMax;
		public double RecommendedFlowMax
		{
			get { return _recommendedFlowMax; }
			set
			{
				if (_recommendedFlowMax == value)
				{
					return;
				}
				_recommendedFlowMax = value;
				OnPropertyChanged("RecommendedFlowMax");
				// A new limit immediately re-checks the current Flow, so the warning follows the
				// pump choice without the flow being edited. An unchanged value returns early and
				// skips the check.
				CheckFlow();
			}
		}

		private bool _showFlowSplitterModeSetup = true;

		public bool ShowFlowSplitterModeSetup
		{
			get { return _showFlowSplitterModeSetup; }
			set
			{
				if (_showFlowSplitterModeSetup == value)
				{
					return;
				}

				_showFlowSplitterModeSetup = value;
				OnPropertyChanged("ShowFlowSplitterModeSetup");
			}
		}

		private bool _displayAdvancedSettings = false;

		public bool DisplayAdvancedSettings
		{
			get { return _displayAdvancedSettings; }
			set
			{
				if (_displayAdvancedSettings == value)
				{
					return;
				}

				_displayAdvancedSettings = value;
				OnPropertyChanged("DisplayAdvancedSettings");
			}
		}

		#endregion

		#region Constructor

		public MSDDataModel()
		{
			// Assigns backing fields rather than setters, because those setters call Equals on the
			// current selection, which is still null at this point.
			_MSDTypeList = new List<MSDTypeInfo>()	{
													new MSDTypeInfo(MSDTypes.Unknown),
													new MSDTypeInfo(MSDTypes.SingleQuad),
													new MSDTypeInfo(MSDTypes.TripleQuad),
													new MSDTypeInfo(MSDTypes.QTOF)														
													};
			_selectedMSDType = MSDTypeList.Find(e => e.Type == MSDTypes.Unknown);

			_MSDVacuumPumpTypeList = new ObservableCollection<MSDVacuumPumpTypeInfo>()	{												
																						new MSDVacuumPumpTypeInfo(VacuumPumpType.Unknown),
																						new MSDVacuumPumpTypeInfo(VacuumPumpType.Diffusion),
																						new MSDVacuumPumpTypeInfo(VacuumPumpType.Turbo),
																						new MSDVacuumPumpTypeInfo(VacuumPumpType.PerformanceTurbo),
																						new MSDVacuumPumpTypeInfo(VacuumPumpType.SplitFlowTurbo),
																						new MSDVacuumPumpTypeInfo(VacuumPumpType.SplitFlowTurboPlus2X)																					
																						};
			_selectedMSDVacuumPumpType = MSDVacuumPumpTypeList.FirstOrDefault(e => e.Type == VacuumPumpType.Unknown);

			DisplayAdvancedSettings = false;

			FlowRangeLowerValue = new CustomDoubleParameter(string.Empty, MSD_TRANSFER_LINE_FLOW_RANGE_MIN_DEFAULT,
												UnitsTypes.Flow, MSD_TRANSFER_LINE_FLOW_MIN, MSD_TRANSFER_LINE_FLOW_MAX);

			FlowRangeUpperValue = new CustomDoubleParameter(string.Empty, MSD_TRANSFER_LINE_FLOW_RANGE_MAX_DEFAULT,
											 UnitsTypes.Flow, MSD_TRANSFER_LINE_FLOW_MIN, MSD_TRANSFER_LINE_FLOW_MAX);

			Temperature = new CustomDoubleParameter(CFTCalculators.Resources.CFTResources.TransferLineTemp, MSD_TRANSFER_LINE_TEMPERATURE_DEFAULT,
											   UnitsTypes.Temperature, MSD_TRANSFER_LINE_TEMPERATURE_MIN_DEFAULT, MSD_TRANSFER_LINE_TEMPERATURE_MAX_DEFAULT);

			InnerDiameter = new CustomDoubleComboParameter(CFTCalculators.Resources.CFTResources.MSDInnerDiameter, 0.0001,
												  UnitsTypes.ShortLengths, ColumnDescription.DiameterRange.Lo, ColumnDescription.DiameterRange.Hi);
			InnerDiameter.AddComboValues(InnerDiameterList);

			Length = new CustomDoubleParameter(CFTCalculators.Resources.CFTResources.MSDLength, MSD_TRANSFER_LINE_LENGTH_DEFAULT,
										  UnitsTypes.LongLengths, MSD_TRANSFER_LINE_LENGTH_MIN, MSD_TRANSFER_LINE_LENGTH_MAX);

			FilmThickness = new CustomDoubleParameter(CFTCalculators.Resources.CFTResources.MSDFilmThickness, MSD_TRANSFER_LINE_FILM_THICKNESS_DEFAULT,
												 UnitsTypes.ShortLengths, ColumnDescription.FilmRange.Lo, ColumnDescription.FilmRange.Hi, true);

			Flow = new CustomDoubleParameter(CFTCalculators.Resources.CFTResources.FlowToMSD, MSD_TRANSFER_LINE_FLOW_DEFAULT,
											   UnitsTypes.Flow, MSD_TRANSFER_LINE_FLOW_MIN, MSD_TRANSFER_LINE_FLOW_MAX);

			InletPressure = new CustomDoubleParameter(CFTCalculators.Resources.CFTResources.Restrictor_NodePressure, MSD_TRANSFER_LINE_INLET_PRESSURE,
															UnitsTypes.Pressure, 0, MSD_TRANSFER_LINE_FLOW_MAX / (Units.MicroBarToPsi));

			MinTemperature = new CustomDoubleParameter(CFTCalculators.Resources.CFTResources.TransferLineMinTemp, MSD_TRANSFER_LINE_TEMPERATURE_MIN_DEFAULT,
									 UnitsTypes.Temperature, MSD_TRANSFER_LINE_TEMPERATURE_MIN, MSD_TRANSFER_LINE_TEMPERATURE_MAX_DEFAULT);

			MaxTemperature = new CustomDoubleParameter(CFTCalculators.Resources.CFTResources.TransferLineMaxTemp, MSD_TRANSFER_LINE_TEMPERATURE_MAX_DEFAULT,
									 UnitsTypes.Temperature, MSD_TRANSFER_LINE_TEMPERATURE_MIN_DEFAULT, MSD_TRANSFER_LINE_TEMPERATURE_MAX);

			LengthInMSD = new CustomDoubleParameter(CFTCalculators.Resources.CFTResources.Length, Length_SQ_TQ,
										    UnitsTypes.LongLengths, MSD_TRANSFER_LINE_FLOW_MIN, MSD_TRANSFER_LINE_LENGTH_MAX);

			Temperature.QPInfo.ProhibitDecimal = true;
			MinTemperature.QPInfo.ProhibitDecimal = true;
			MaxTemperature.QPInfo.ProhibitDecimal = true;

			Length.PropertyChanged += Value_PropertyChanged;
			InnerDiameter.PropertyChanged += Value_PropertyChanged;
			FilmThickness.PropertyChanged += Value_PropertyChanged;
			Temperature.PropertyChanged += Value_PropertyChanged;
			MinTemperature.PropertyChanged += Value_PropertyChanged;
			MaxTemperature.PropertyChanged += Value_PropertyChanged;
			LengthInMSD.PropertyChanged += Value_PropertyChanged;

			FlowRangeLowerValue.PropertyChanged += Value_PropertyChanged;
			FlowRangeUpperValue.PropertyChanged += Value_PropertyChanged;
			Flow.PropertyChanged += Value_PropertyChanged;
			InletPressure.PropertyChanged += Value_PropertyChanged;

		}

		/// <summary>
		/// Forwards only "Value" changes and maps the sending parameter to the model property of
		/// the same name. For example, editing Flow.Value raises "Flow" on the model, so listeners
		/// need to watch only this object.
		/// </summary>
		private void Value_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName != ("Value"))
			{
				return;
			}

			if (sender == Length)
			{
				OnPropertyChanged("Length");
			}
			else if (sender == InnerDiameter)
			{
				OnPropertyChanged("InnerDiameter");
			}
			else if (sender == FilmThickness)
			{
				OnPropertyChanged("FilmThickness");
			}
			else if (sender == Temperature)
			{
				OnPropertyChanged("Temperature");
			}
			else if (sender == MinTemperature)
			{
				OnPropertyChanged("MinTemperature");
			}
			else if (sender == MaxTemperature)
			{
				OnPropertyChanged("MaxTemperature");
			}
			else if (sender == LengthInMSD)
			{
				OnPropertyChanged("LengthInMSD");
			}
			else if (sender == FlowRangeLowerValue)
			{
				OnPropertyChanged("FlowRangeLowerValue");
			}
			else if (sender == Flow)
			{
				OnPropertyChanged("Flow");
			}
			else if (sender == InletPressure)
			{
				OnPropertyChanged("InletPressure");
			}

		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Restores the default values, each raising its property change through
		/// Value_PropertyChanged. It does not undo limits set by SetLimits, the derived flow range,
		/// or the MSD and pump selections.
		/// </summary>
		public void Initialize()
		{
			InnerDiameter.Value = InnerDiameterList[0];
			Length.Value = MSD_TRANSFER_LINE_LENGTH_DEFAULT;
			FilmThickness.Value = MSD_TRANSFER_LINE_FILM_THICKNESS_DEFAULT;
			Flow.Value = MSD_TRANSFER_LINE_FLOW_DEFAULT;
			MinTemperature.Value = MSD_TRANSFER_LINE_TEMPERATURE_MIN_DEFAULT;
			MaxTemperature.Value = MSD_TRANSFER_LINE_TEMPERATURE_MAX_DEFAULT;
			Temperature.Value = MSD_TRANSFER_LINE_TEMPERATURE_DEFAULT;
			LengthInMSD.Value = Length_SQ_TQ;
		}

		/// <summary>
		/// Read from GST_HelpInfo on every get; nothing is cached here.
		/// </summary>
		public System.Windows.Documents.FlowDocument HowToSetTemp
		{
			get
			{
				return GST_HelpInfo.GetMSDHowToSetTemperature();
			}

		}


		#endregion

		#region Internal Methods

		/// <summary>
		/// Only purged 2-way, purged 3-way and TwoByTwo splitters show the mode choice. Within
		/// those, Legacy is forced when an MSD is on detector 2, on a checked detector 3, when the
		/// column is in FixedOutlet mode, or when an MSD is on detector 1 with detector 3 checked
		/// and the detector 2 and 3 pressures differ (an exact comparison). For example, a
		/// Purged2Way with the MSD on detector 1 and a non-FixedOutlet column allows constant split
		/// ratio.
		/// </summary>
		internal void SetMSDFlowSplitterOptions(CFTSplitterType cftSplitterType, DetectorSelectionType detector2Type,
																				bool checkDetector3, DetectorSelectionType detector3Type,
																					ColumnFlowModeEnum columnFlowMode, DetectorSelectionType detector1Type,
																					double detector2Pressure, double detector3Pressure)
		{
			if (cftSplitterType == CFTSplitterType.Purged2Way ||
								 cftSplitterType == CFTSplitterType.Purged3Way ||
													cftSplitterType == CFTSplitterType.TwoByTwo)
			{
				ShowFlowSplitterModeSetup = true;
				if (detector2Type == DetectorSelectionType.MSD ||
						(checkDetector3 && detector3Type == DetectorSelectionType.MSD) ||
					columnFlowMode == ColumnFlowModeEnum.FixedOutlet ||
					 (checkDetector3 && detector1Type == DetectorSelectionType.MSD && (detector2Pressure != detector3Pressure))
					)
				{
					
					// Forces Legacy regardless of any earlier user choice, since constant split
					// ratio is disabled for this configuration.
					FlowSplitterSetupMode = FlowSplitterSetupMode.Legacy;
					EnableConstant = false;
					// Tooltip precedence: an MSD on detector 2 or 3 wins over the pressure
					// mismatch. When FixedOutlet is the only cause, the tooltip is left empty.
					if (detector2Type == DetectorSelectionType.MSD || (checkDetector3 && detector3Type == DetectorSelectionType.MSD))
					{
						ConstantDisableTooltip = CFTCalculators.Resources.CFTResources.DisableConstantOptionWarning;
					}
					else if (checkDetector3 && (detector1Type == DetectorSelectionType.MSD) && (detector2Pressure != detector3Pressure))
					{
						ConstantDisableTooltip = CFTCalculators.Resources.CFTResources.Detector2_3PressureNotEqual;
					}
					else
					{
						ConstantDisableTooltip = string.Empty;
					}

				}
				else
				{
					// Promotes only from None, so a Legacy mode the user already chose survives a
					// later call with a compatible setup.
					if (_flowSplitterSetupMode == FlowSplitterSetupMode.None)
					{
						FlowSplitterSetupMode = FlowSplitterSetupMode.ConstantSplitRatio;
					}
					EnableConstant = true;
					ConstantDisableTooltip = string.Empty;
				}
			}
			else
			{
				// Other splitter types hide the mode choice and fall back to Legacy;
				// EnableConstant keeps whatever value it had.
				ShowFlowSplitterModeSetup = false;
				FlowSplitterSetupMode = FlowSplitterSetupMode.Legacy;
				ConstantDisableTooltip = string.Empty;
			}

		}

		/// <summary>
		/// Legacy and None have no derived fields. The order matters: the flow range step first
		/// recentres Flow, then the temperature is solved from that new Flow. Reversed, the
		/// temperature would come from the old flow.
		/// </summary>
		internal void UpdateCalculatedFields(GasType gasType)
		{
			if (_flowSplitterSetupMode == FlowSplitterSetupMode.Legacy || _flowSplitterSetupMode == FlowSplitterSetupMode.None)
			{
				return;
			}
			UpdateFlowRangeOnMinMaxTemperatureChanged(gasType);
			UpdateTemperature(gasType);

		}

		/// <summary>
		/// Leaving ConstantSplitRatio for Legacy removes any flow warning CheckFlow had raised; any
		/// other mode recomputes the derived fields.
		/// </summary>
		internal void UpdateOnFlowSplitterSetupModeChange(GasType gasType)
		{
			if (FlowSplitterSetupMode == FlowSplitterSetupMode.Legacy)
			{
				ClearWarnings("Flow");
			}
			else
			{
				UpdateCalculatedFields(gasType);
			}

		}

		/// <summary>
		/// A null or Unknown pump leaves RecommendedFlowMax unchanged. For example, choosing Turbo
		/// sets it to 6.5, and the setter then checks Flow against 6.5: a default Flow of 0.8
		/// clears the warning.
		/// </summary>
		internal void UpdateFlowLimitOnPumpTypeChange()
		{
			if (SelectedMSDVacuumPumpType == null || SelectedMSDVacuumPumpType.Type == VacuumPumpType.Unknown)
			{
				return;
			}

			double limit = 0;
			switch (SelectedMSDVacuumPumpType.Type)
			{
				case VacuumPumpType.Turbo:
				case VacuumPumpType.PerformanceTurbo:
					limit = Max_Flow_Turbo;
					break;
				case VacuumPumpType.SplitFlowTurbo:
				case VacuumPumpType.SplitFlowTurboPlus2X:
					limit = max_Split_Flow_Turbo;
					break;
				case VacuumPumpType.Diffusion:
					limit = Max_Flow_Diffusion;
					break;
			}
			RecommendedFlowMax = limit;
		}

		/// <summary>
		/// Runs only in ConstantSplitRatio mode with a known gas and a non-zero LengthInMSD. Each
		/// temperature bound is first limited by the other (Max between Min.Value and 400, Min
		/// between 0 and Max.Value) before its flow is computed. The hotter end gives the lower
		/// flow bound and the cooler end the upper bound.
		/// </summary>
		internal void UpdateFlowRangeOnMinMaxTemperatureChanged(GasType gasType)
		{
			if (this.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio &&
				gasType != GasType.Unknown && LengthInMSD != null && LengthInMSD.Value != 0.0 && InnerDiameter != null &&
				FilmThickness != null && Flow != null)
			{
				if (MaxTemperature != null)
				{
					MaxTemperature.SetLimits(this.MinTemperature.Value, MSD_TRANSFER_LINE_TEMPERATURE_MAX);
					this.FlowRangeLowerValue.Value = Calculations.Calcuate_Flow(gasType, this.MaxTemperature.Value, LengthInMSD.Value, this.InnerDiameter.Value,
																	this.FilmThickness.Value, this.InletPressure.Value, MSD_TRANSFER_LINE_OUTLET_PRESSURE);
				}
				if (MinTemperature != null)
				{
					MinTemperature.SetLimits(MSD_TRANSFER_LINE_TEMPERATURE_MIN, MaxTemperature.Value);
					this.FlowRangeUpperValue.Value = Calculations.Calcuate_Flow(gasType, this.MinTemperature.Value, LengthInMSD.Value, InnerDiameter.Value,
																	this.FilmThickness.Value, InletPressure.Value, MSD_TRANSFER_LINE_OUTLET_PRESSURE);
				}
				if (Flow != null)
				{
					// Flow limits are narrowed only when the range is ordered; if the lower bound
					// is not below the upper, the previous limits stay.
					if (this.FlowRangeLowerValue.Value < this.FlowRangeUpperValue.Value)
					{
						Flow.SetLimits(this.FlowRangeLowerValue.Value, this.FlowRangeUpperValue.Value);
					}
					// Flow goes to the range midpoint rounded to two decimals, for example bounds
					// 0.6 and 1.4 give 1.0. It is then checked against RecommendedFlowMax.
					Flow.Value = System.Math.Round((this.FlowRangeUpperValue.Value + this.FlowRangeLowerValue.Value) / 2, 2);
					CheckFlow();
				}

				if (Temperature != null)
				{
					// Keeps the transfer-line temperature within the min and max temperatures just
					// used for the flow range.
					Temperature.SetLimits(MinTemperature.Value, MaxTemperature.Value);
				}
			}
		}

		/// <summary>
		/// Inverse of the flow calculation: it solves the temperature that yields the current Flow
		/// with the same length, diameter, film and pressures. It has the same preconditions as the
		/// flow range update, plus a non-null Temperature.
		/// </summary>
		internal void UpdateTemperature(GasType gasType)
		{

			if (this.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio &&
						gasType != GasType.Unknown && LengthInMSD != null &&
							this.LengthInMSD.Value != 0.0 && InnerDiameter != null && FilmThickness != null &&
								Flow != null && Temperature != null)
			{
				Temperature.Value = Calculations.Calculate_Temperature(gasType, LengthInMSD.Value, InnerDiameter.Value, FilmThickness.Value,
																InletPressure.Value, MSD_TRANSFER_LINE_OUTLET_PRESSURE, Flow.Value);
			}

		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Unknown only resets the pump selection and returns, leaving the pump list and
		/// LengthInMSD as they were.
		/// </summary>
		internal void UpdateOnMSDTypeChange()
		{
			double lengthValue = 0;
			if (this._selectedMSDType == null)
			{
				return;
			}
			if (_selectedMSDType.Type == MSDTypes.Unknown)
			{
				SelectedMSDVacuumPumpType = MSDVacuumPumpTypeList.FirstOrDefault(e => e.Type == VacuumPumpType.Unknown);
				return;
			}

			// Rebuilds the same ObservableCollection in place, so bound views are notified of the
			// new items. A single quad gets four choices with Unknown selected; triple quad and
			// QTOF each get one split-flow pump, which is selected. RecommendedFlowMax is not
			// updated here.
			MSDVacuumPumpTypeList.Clear();

			switch (_selectedMSDType.Type)
			{
				case MSDTypes.SingleQuad:
					lengthValue = Length_SQ_TQ;
					MSDVacuumPumpTypeList.Add(new MSDVacuumPumpTypeInfo(VacuumPumpType.Unknown));
					MSDVacuumPumpTypeList.Add(new MSDVacuumPumpTypeInfo(VacuumPumpType.Diffusion));
					MSDVacuumPumpTypeList.Add(new MSDVacuumPumpTypeInfo(VacuumPumpType.Turbo));
					MSDVacuumPumpTypeList.Add(new MSDVacuumPumpTypeInfo(VacuumPumpType.PerformanceTurbo));
					SelectedMSDVacuumPumpType = MSDVacuumPumpTypeList.FirstOrDefault(e => e.Type == VacuumPumpType.Unknown);
					break;
				case MSDTypes.TripleQuad:
					MSDVacuumPumpTypeList.Add(new MSDVacuumPumpTypeInfo(VacuumPumpType.SplitFlowTurbo));
					SelectedMSDVacuumPumpType = MSDVacuumPumpTypeList.FirstOrDefault(e => e.Type == VacuumPumpType.SplitFlowTurbo);
					lengthValue = Length_SQ_TQ;
					break;
				case MSDTypes.QTOF:
					MSDVacuumPumpTypeList.Add(new MSDVacuumPumpTypeInfo(VacuumPumpType.SplitFlowTurboPlus2X));
					SelectedMSDVacuumPumpType = MSDVacuumPumpTypeList.FirstOrDefault(e => e.Type == VacuumPumpType.SplitFlowTurboPlus2X);
					lengthValue = Length_QTOF;
					break;
			}

			// lengthValue stays 0 only for a type matched by none of the cases, which leaves
			// LengthInMSD untouched.
			if (lengthValue > 0 && Length != null)
			{
				LengthInMSD.Value = lengthValue;
			}
		}

		/// <summary>
		/// A RecommendedFlowMax of 0 (the pump never set) always clears the warning. For example,
		/// with a limit of 2.4 a flow of 2.5 adds the warning formatted with 2.4, and 2.4 itself
		/// clears it.
		/// </summary>
		private void CheckFlow()
		{
			if (this.Flow.Value > RecommendedFlowMax && (RecommendedFlowMax > 0))
			{
				AddOnlyWarning("Flow", string.Format(CFTCalculators.Resources.CFTResources.MSDFlowWarning, RecommendedFlowMax));
			}
			else
			{
				ClearWarnings("Flow");
			}
		}

		#endregion

	}

	/// <summary>
	/// Wraps a VacuumPumpType for list binding; Name is derived from the type on every read.
	/// </summary>
	public class MSDVacuumPumpTypeInfo : FendaLia.UI.Common.CustomClasses.ViewModels.ViewModelBase
	{
		public MSDVacuumPumpTypeInfo()
		{
			_type = VacuumPumpType.Unknown;
		}

		public MSDVacuumPumpTypeInfo(VacuumPumpType type)
		{
			_type = type;
		}

		public string Name
		{
			get
			{
				return EnumStringProvider.GetVacuumPumpTypesString(this._type);
			}
		}

		private VacuumPumpType _type;
		public VacuumPumpType Type
		{
			get
			{
				return _type;
			}
			set
			{
				if (_type == value)
				{
					return;
				}

				_type = value;
				this.OnPropertyChanged("Type");
				// Name is computed from the type, so it is raised together with Type.
				this.OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Equality by pump type alone lets FirstOrDefault matches and the
		/// SelectedMSDVacuumPumpType setter treat separate instances of one type as the same item.
		/// </summary>
		public override bool Equals(object obj)
		{
			var item = obj as MSDVacuumPumpTypeInfo;

			if (item == null)
			{
				return false;
			}

			return this._type == item._type;
		}

		/// <summary>
		/// Hashes the same single field Equals compares, so equal items hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return 539060726 + _type.GetHashCode();
		}

	}

	/// <summary>
	/// Same pattern as MSDVacuumPumpTypeInfo, wrapping MSDTypes; equality and hash use only the
	/// type.
	/// </summary>
	public class MSDTypeInfo : FendaLia.UI.Common.CustomClasses.ViewModels.ViewModelBase
	{
		public MSDTypeInfo()
		{
			_type = MSDTypes.Unknown;
		}

		public MSDTypeInfo(MSDTypes type)
		{
			_type = type;
		}

		public string Name
		{
			get
			{
				return EnumStringProvider.GetMSDTypesString(this._type);
			}
		}

		private MSDTypes _type;
		public MSDTypes Type
		{
			get
			{
				return _type;
			}
			set
			{
				if (_type == value)
				{
					return;
				}

				_type = value;
				this.OnPropertyChanged("Type");
				this.OnPropertyChanged("Name");
			}
		}

		public override bool Equals(object obj)
		{
			var item = obj as MSDTypeInfo;

			if (item == null)
			{
				return false;
			}

			return this._type == item._type;
		}

		public override int GetHashCode()
		{
			return 539060726 + _type.GetHashCode();
		}
	}

}
