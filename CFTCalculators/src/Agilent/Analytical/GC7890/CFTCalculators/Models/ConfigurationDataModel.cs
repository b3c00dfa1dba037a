/*
 * Holds the choices for configuring a CFT splitter against one GCContextualMethod: splitter type,
 * carrier gas, aux pressure source, switching valve, up to three detectors with their outlet
 * pressures, inlet and flow path, installation location and split mode. The constructor fills the
 * option lists from the method's fixed and variable configuration, and each filled list starts
 * with a NONE or UNKNOWN entry that later code uses as the reset value. Property setters raise
 * change notifications and then cascade. The splitter type enables or resets dependent selections,
 * a detector choice sets that detector's outlet pressure and disables detectors already in use,
 * and the flow path sets the carrier gas and inlet name. Many setters end by passing this object
 * to PlumbingDiagramDataModel.Update so the diagram follows the current state. Outlet pressures of
 * detectors set to OTHER are kept equal through one shared change handler guarded by a re-entrancy
 * flag.
 */
using Agilent.Analytical.GC7890.CFTCalculators.CustomParameters;
using CFTCalculators.Resources;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// Bindable model for the CFT configuration page; notifications and warnings go through the
    /// DataModelBase helpers OnPropertyChanged, AddOnlyWarning and ClearWarnings.
    /// </summary>
    public class ConfigurationDataModel : DataModelBase
    {
        #region private fields
        /// <summary>
        /// Backing field for CFTSplitterType; it starts as None, so detector 3, the aux source and
        /// the switching valve begin locked.
        /// </summary>
        private CFTSplitterType _splitterType;
        private GasType _carrierGas;
        private AuxPressureInfo _auxPressureSource;
        /// <summary>
        /// Aux pressure choices; index 0 is the NONE entry, which is the fallback whenever the
        /// splitter type forbids an aux source.
        /// </summary>
        private Collection<AuxPressureInfo> _auxPressureSourceOptions;
        private bool _canSelectDetector3;
        private bool _canSelectAuxPressureSource;
        private bool _canSelectInlet;
        /// <summary>
        /// Switching valve choices; index 0 is the entry with position -1, used whenever the
        /// splitter type is not DeansSwitch.
        /// </summary>
        private Collection<SwitchingValveInfo> _switchingValveList;
        /// <summary>
        /// Backing field for SelectedSwitchingValve.
        /// </summary>
        private SwitchingValveInfo _selectedSwitchingValue;
        private bool _canSelectSwitchingValve;
        /// <summary>
        /// Detector choices shared by all three detector slots; the IsEnabled flag on each entry
        /// marks whether it is already taken by another slot.
        /// </summary>
        private Collection<DetectorInfo> _detectorInfoList;
        private DetectorInfo _selectedDetector1Info;
        private DetectorInfo _selectedDetector2Info;
        private DetectorInfo _selectedDetector3Info;
        /// <summary>
        /// Outlet pressure given to any detector slot set to MSD: the negative of FlowEngine.PNTP.
        /// </summary>
        private readonly double _VACUUMRESSUREG = -FlowEngine.PNTP;
        /// <summary>
        /// Receives Update(this) after most layout-affecting changes so the plumbing diagram
        /// redraws from this model.
        /// </summary>
        private PlumbingDiagramDataModel _diagramDataModel;
        private CFTInstallationLocation _installationLocation;
        private Unpurged2WayMode _splitMode;
        private FlowPathSelectionLocation _selectedFlowPath;
        private TemplateOption _selectedTemplate;
        /// <summary>
        /// Source of every option list and of the inlet, gas and detector setpoints read by the
        /// setters; only the parameterized constructor sets it.
        /// </summary>
        private GCContextualMethod _gcMethod;

        // Flag that keeps the detector pressure handler from re-entering while the linked pressures are being updated
        private bool _ignoreDetectorPressureChange;
        /// <summary>
        /// Display text of the chosen inlet; SelectedFlowPath fills it from FrontInlString or
        /// BackInlString.
        /// </summary>
        private string _inletName;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default: no option lists, pressure parameters or diagram model
        /// are created and no handlers are hooked.
        /// </summary>
        public ConfigurationDataModel()
        {
        }
        /// <summary>
        /// The order of the steps matters: each list is filled before its first entry is read as
        /// the starting selection, and the pressure handlers are attached only after all three
        /// parameters exist.
        /// </summary>
        public ConfigurationDataModel(GCContextualMethod gcMethod)
        {
            _gcMethod = gcMethod;
            _splitterType = CFTSplitterType.None;
            _carrierGas = GasType.Unknown;
            _canSelectAuxPressureSource = false;
            _auxPressureSourceOptions = new Collection<AuxPressureInfo>();
            // Adds NONE first and then each aux connection the chromatograph reports, so index 0
            // is the NONE entry.
            SetupAuxPressureOptions();
            _auxPressureSource = _auxPressureSourceOptions[0];
            _canSelectDetector3 = false;
            _detectorInfoList = new Collection<DetectorInfo>();
            // When the configuration is present, entry 0 is the UNKNOWN detector, so all three
            // slots start as UNKNOWN.
            SetupDetectorInfoList();
            _selectedDetector1Info = _detectorInfoList[0];
            _selectedDetector2Info = _detectorInfoList[0];
            _selectedDetector3Info = _detectorInfoList[0];
            _canSelectSwitchingValve = false;
            _switchingValveList = new Collection<SwitchingValveInfo>();
            // Entry 0 is the none valve with position -1, so no valve is selected at start.
            SetupSwitchingValveList();
            _selectedSwitchingValue = _switchingValveList[0];
            _canSelectInlet = true;
            // Each outlet pressure starts at 0, bounded by the column outlet pressure limits from
            // WSMetadata, and disabled without validation until a detector type that needs it is
            // chosen.
            Detector1Pressure = new CustomDoubleParameter(CFTResources.OutletPressure, 0, UnitsTypes.Pressure, WSMetadata.Extensions.ColumnOutlet.Pressure.Minimum, WSMetadata.Extensions.ColumnOutlet.Pressure.Maximum, false)
            { Enabled = false, ValidateOnDisabled = false };
            Detector2Pressure = new CustomDoubleParameter(CFTResources.OutletPressure, 0, UnitsTypes.Pressure, WSMetadata.Extensions.ColumnOutlet.Pressure.Minimum, WSMetadata.Extensions.ColumnOutlet.Pressure.Maximum, false)
            { Enabled = false, ValidateOnDisabled = false };
            Detector3Pressure = new CustomDoubleParameter(CFTResources.OutletPressure, 0, UnitsTypes.Pressure, WSMetadata.Extensions.ColumnOutlet.Pressure.Minimum, WSMetadata.Extensions.ColumnOutlet.Pressure.Maximum, false)
            { Enabled = false, ValidateOnDisabled = false };

            // All three parameters share one handler that tells which slot changed by comparing
            // the sender.
            Detector1Pressure.PropertyChanged += new PropertyChangedEventHandler(DetectorPressure_PropertyChanged);
            Detector2Pressure.PropertyChanged += new PropertyChangedEventHandler(DetectorPressure_PropertyChanged);
            Detector3Pressure.PropertyChanged += new PropertyChangedEventHandler(DetectorPressure_PropertyChanged);

            _installationLocation = CFTInstallationLocation.RightFront;
            
            // Created after the detector, aux and valve selections exist, because Update reads
            // this model.
            _diagramDataModel = new PlumbingDiagramDataModel();
            _diagramDataModel.Update(this);

            _splitMode = Unpurged2WayMode.PostColumnSplit;
            _selectedFlowPath = FlowPathSelectionLocation.None;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Reacts only to Value changes. It raises the notification for the changed detector's
        /// pressure and, when that detector is set to OTHER and its value is set, copies the value
        /// to every detector set to OTHER. Example: detectors 1 and 3 are OTHER and detector 1 is
        /// set to 1.5, so detector 3 becomes 1.5. That assignment re-enters this method for
        /// detector 3, which raises its notification and then stops at the guard flag.
        /// </summary>
        private void DetectorPressure_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(CustomDoubleParameter.Value))
                return;

            // Fire property change events for these properties that bind to the tile/UI
            if (sender == Detector1Pressure)
            {
                OnPropertyChanged(nameof(Detector1Pressure));
                // A detector with a fixed type (MSD, XCD family, defaults) does not drive the
                // other slots.
                if (SelectedDetector1Info.DetectorType != DetectorSelectionType.OTHER)
                    return;
            }
            else if (sender == Detector2Pressure)
            {
                OnPropertyChanged(nameof(Detector2Pressure));
                if (SelectedDetector2Info.DetectorType != DetectorSelectionType.OTHER)
                    return;
            }
            else if (sender == Detector3Pressure)
            {
                OnPropertyChanged(nameof(Detector3Pressure));
                if (SelectedDetector3Info.DetectorType != DetectorSelectionType.OTHER)
                    return;
            }

            // True only while this method is copying a value to the other OTHER slots.
            if (_ignoreDetectorPressureChange)
                return;
            
            // A pressure that is not set is never copied, so clearing one OTHER slot does not
            // clear the others.
            if (((CustomDoubleParameter)sender).IsSet)
            {
                // This is to ensure that Many updates don't happen as we set the Det1/2/3Pressure and they receive updates in the other case statements
                _ignoreDetectorPressureChange = true;

                // This is for the graphic to change in realtime, which is bound to this object; changing what is the column outlet pressure
                if (SelectedDetector1Info.DetectorType == DetectorSelectionType.OTHER)
                    Detector1Pressure.Value = (sender as CustomDoubleParameter).Value;
                if (SelectedDetector2Info.DetectorType == DetectorSelectionType.OTHER)
                    Detector2Pressure.Value = (sender as CustomDoubleParameter).Value;
                if (SelectedDetector3Info.DetectorType == DetectorSelectionType.OTHER)
                    Detector3Pressure.Value = (sender as CustomDoubleParameter).Value;

                // Reset only after all three copies, so each nested call for the copies returns
                // early.
                _ignoreDetectorPressureChange = false;
            }
        }

        /// <summary>
        /// Finds the custom column outlet pressure to reuse. It checks slots 1, 2 and 3 in that
        /// order and returns the first slot set to OTHER whose pressure is set. If none qualifies,
        /// it returns false and sets pressure to 0. The detector setters use it so a slot newly
        /// switched to OTHER takes the value the other OTHER slots already share.
        /// </summary>
        public bool CustomColumnOutletPSet(out double pressure)
        {
            if (SelectedDetector1Info.DetectorType == DetectorSelectionType.OTHER)
            {
                if (Detector1Pressure.IsSet)
                {
                    pressure = Detector1Pressure.Value;
                    return true;
                }
            }

            if (SelectedDetector2Info.DetectorType == DetectorSelectionType.OTHER)
            {
                if (Detector2Pressure.IsSet)
                {
                    pressure = Detector2Pressure.Value;
                    return true;
                }
            }

            if (SelectedDetector3Info.DetectorType == DetectorSelectionType.OTHER)
            {
                if (Detector3Pressure.IsSet)
                {
                    pressure = Detector3Pressure.Value;
                    return true;
                }
            }

            // The out parameter must be assigned on every path; 0 carries no meaning when the
            // result is false.
            pressure = 0;
            return false;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Exposes the method passed to the constructor; the inlet helpers below read the
        /// configuration through it.
        /// </summary>
        public GCContextualMethod GCMethod => _gcMethod;

        /// <summary>
        /// Property for selecting Total number of CFT Splitter Type. 
        /// Default equals CFTSplitterType.None 
        /// </summary>
        public CFTSplitterType CFTSplitterType
        {
            get { return _splitterType; }
            set
            {
                // Only a real change runs the cascade in UpdateOnSplitterTypeChange.
                if (_splitterType == value) return;

                _splitterType = value;
                OnPropertyChanged(nameof(CFTSplitterType));
                // Runs after the notification, so bindings see the new type before the dependent
                // selections are reset.
                UpdateOnSplitterTypeChange();
            }
        }

        /// <summary>
        /// Property for selecting carrier gas type.
        /// </summary>
        public GasType CarrierGas
        {
            get => _carrierGas;
            set
            {
                if (_carrierGas == value) return;

                _carrierGas = value;
                OnPropertyChanged(nameof(CarrierGas));
                // Re-evaluates the MSD helium warning; UpdateOnDetectorChange does the same when a
                // detector changes.
                CheckMSDGasType();
            }
        }

        /// <summary>
        /// Determines if Aux Pressure Source selection is enabled.
        /// </summary>
        public bool CanSelectAuxPressureSource
        {
            get => _canSelectAuxPressureSource;
            set
            {
                if (_canSelectAuxPressureSource == value) return;

                _canSelectAuxPressureSource = value;
                OnPropertyChanged(nameof(CanSelectAuxPressureSource));
            }
        }

        /// <summary>
        /// Property for selecting Auxiliary pressure source.
        /// </summary>
        public AuxPressureInfo AuxPressureSource
        {
            get => _auxPressureSource;
            set
            {
                // Relies on _auxPressureSource having been set in the constructor.
                if (_auxPressureSource.Equals(value)) return;

                _auxPressureSource = value;
                // Here the diagram is updated before the change notification, unlike the other
                // setters.
                UpdateOnAuxPressureSourceChange();
                OnPropertyChanged(nameof(AuxPressureSource));
            }
        }

        /// <summary>
        /// Collection of available aux pressure sources.
        /// </summary>
        public Collection<AuxPressureInfo> AuxPressureSourceOptions
        {
            get => _auxPressureSourceOptions;
            set
            {
                // Compares references only, so replacing the list with a different collection of
                // equal contents still raises a notification.
                if (_auxPressureSourceOptions == value) return;

                _auxPressureSourceOptions = value;
                OnPropertyChanged(nameof(AuxPressureSourceOptions));
            }
        } 

        /// <summary>
        /// Collection of available switching valves
        /// </summary>
        public Collection<SwitchingValveInfo> SwitchingValveList
        {
            get => _switchingValveList;
            set
            {
                if (_switchingValveList == value) return;

                _switchingValveList = value;
                OnPropertyChanged(nameof(SwitchingValveList));
            }
        }

        /// <summary>
        /// Property for selecting a desired Switching Valve.
        /// </summary>
        public SwitchingValveInfo SelectedSwitchingValve
        {
            get => _selectedSwitchingValue;
            set
            {
                // Compares by reference; the constructor and UpdateOnSplitterTypeChange assign
                // entries from SwitchingValveList itself.
                if (_selectedSwitchingValue == value) return;

                _selectedSwitchingValue = value;
                OnPropertyChanged(nameof(SelectedSwitchingValve));
                _diagramDataModel.Update(this);
            }
        }

        /// <summary>
        /// Determines if user should be able to select the Switching Valve.
        /// </summary>
        public bool CanSelectSwitchingValve
        {
            get => _canSelectSwitchingValve;
            set
            {
                if (_canSelectSwitchingValve == value) return;

                _canSelectSwitchingValve = value;
                OnPropertyChanged(nameof(CanSelectSwitchingValve));
            }
        }

        /// <summary>
        /// Collection of available detectors
        /// </summary>
        public Collection<DetectorInfo> DetectorInfoList
        {
            get => _detectorInfoList;
            // There is no equality check, so every assignment raises the notification.
            set
            {
                _detectorInfoList = value;
                OnPropertyChanged(nameof(DetectorInfoList));
            }
        }
        
        /// <summary>
        /// Outlet Pressure of Detector 1
        /// </summary>
        public CustomDoubleParameter Detector1Pressure { get; set; }
        
        /// <summary>
        /// Outlet Pressure of Detector 2
        /// </summary>
        public CustomDoubleParameter Detector2Pressure { get; set; }
        
        /// <summary>
        /// Outlet Pressure of Detector 3
        /// </summary>
        public CustomDoubleParameter Detector3Pressure { get; set; }

        /// <summary>
        /// Determines if user should be able to select Detector 3.
        /// </summary>
        public bool CanSelectDetector3
        {
            get => _canSelectDetector3;
            set
            {
                if (_canSelectDetector3 == value) return;

                _canSelectDetector3 = value;
                OnPropertyChanged(nameof(CanSelectDetector3));
            }
        }


        /// <summary> 
        /// Selected Detector 1 info.
        /// </summary> 
        public DetectorInfo SelectedDetector1Info
        {
            get { return _selectedDetector1Info; }
            set
            {
                // A null value or one equal to the current entry is ignored, so
                // UpdateOnSplitterTypeChange cannot clear the slot when the list has no UNKNOWN
                // entry.
                if (value != null && !value.Equals(_selectedDetector1Info))
                {
                    _selectedDetector1Info = value;

                    OnPropertyChanged(nameof(SelectedDetector1Info));
                    // Runs before the pressure is adjusted, so entry availability and the MSD
                    // warning reflect the new choice first.
                    UpdateOnDetectorChange();
                    // UNKNOWN clears and locks the pressure.
                    if (_selectedDetector1Info.DetectorType == DetectorSelectionType.UNKNOWN)
                    {
                        Detector1Pressure.Reset();
                        Detector1Pressure.Enabled = false;
                    }
                    else if (_selectedDetector1Info.DetectorType == DetectorSelectionType.OTHER)
                    {
                        // OTHER makes the pressure editable, starting from the value shared by the
                        // other OTHER slots when there is one.
                        Detector1Pressure.Reset();
                        if (CustomColumnOutletPSet(out double pressure))
                            Detector1Pressure.Value = pressure;
                        Detector1Pressure.Enabled = true;
                    }
                    else
                    {
                        // Fixed types get a computed pressure and are locked: MSD takes the vacuum
                        // value, SCD, NCD and XCD take the burner target from the method, and all
                        // others take the parameter default. Setting Value goes through
                        // DetectorPressure_PropertyChanged, which raises the notification.
                        if (_selectedDetector1Info.DetectorType == DetectorSelectionType.MSD)
                            Detector1Pressure.Value = _VACUUMRESSUREG;
                        else if (IsXCD(_selectedDetector1Info.DetectorType))
                            Detector1Pressure.Value = GetXCDBurnerPressure(_selectedDetector1Info);
                        else
                            Detector1Pressure.SetToDefault();
                        Detector1Pressure.Enabled = false;
                    }
                }
                
            }
        }
      

        /// <summary>
        /// Selected Detector 2 info.
        /// </summary>
        public DetectorInfo SelectedDetector2Info
        {
            get { return _selectedDetector2Info; }
            set
            {
                // Same flow as detector 1, with an extra notification for Detector2Pressure at the
                // end.
                if (value != null && !value.Equals(_selectedDetector2Info))
                {
                    _selectedDetector2Info = value;

                    OnPropertyChanged(nameof(SelectedDetector2Info));
                    UpdateOnDetectorChange();

                    if (_selectedDetector2Info.DetectorType == DetectorSelectionType.UNKNOWN)
                    {
                        Detector2Pressure.Reset();
                        Detector2Pressure.Enabled = false;
                    }
                    else if (_selectedDetector2Info.DetectorType == DetectorSelectionType.OTHER)
                    {
                        Detector2Pressure.Reset();
                        if (CustomColumnOutletPSet(out double pressure))
                            Detector2Pressure.Value = pressure;
                        Detector2Pressure.Enabled = true;
                    }
                    else
                    {
                        if (_selectedDetector2Info.DetectorType == DetectorSelectionType.MSD)
                            Detector2Pressure.Value = _VACUUMRESSUREG;
                        else if (IsXCD(_selectedDetector2Info.DetectorType))
                            Detector2Pressure.Value = GetXCDBurnerPressure(_selectedDetector2Info);
                        else
                            Detector2Pressure.SetToDefault();
                        Detector2Pressure.Enabled = false;
                    }

                    OnPropertyChanged(nameof(Detector2Pressure));
                }
            }
        }


        /// <summary>
        /// Selected Detector 3 info.
        /// </summary>
        public DetectorInfo SelectedDetector3Info
        {
            get { return _selectedDetector3Info; }
            set
            {
                // Same flow as detector 1; UpdateOnSplitterTypeChange drives this slot to UNKNOWN
                // whenever the splitter type is not Purged3Way.
                if (value != null && !value.Equals(_selectedDetector3Info))
                {
                    _selectedDetector3Info = value;

                    OnPropertyChanged(nameof(SelectedDetector3Info));
                    UpdateOnDetectorChange();

                    if (_selectedDetector3Info.DetectorType == DetectorSelectionType.UNKNOWN)
                    {
                        Detector3Pressure.Reset();
                        Detector3Pressure.Enabled = false;
                    }
                    else if (_selectedDetector3Info.DetectorType == DetectorSelectionType.OTHER)
                    {
                        Detector3Pressure.Reset();
                        if (CustomColumnOutletPSet(out double pressure))
                            Detector3Pressure.Value = pressure;
                        Detector3Pressure.Enabled = true;
                    }
                    else
                    {
                        if (_selectedDetector3Info.DetectorType == DetectorSelectionType.MSD)
                            Detector3Pressure.Value = _VACUUMRESSUREG;
                        else if (IsXCD(_selectedDetector3Info.DetectorType))
                            Detector3Pressure.Value = GetXCDBurnerPressure(_selectedDetector3Info);
                        else
                            Detector3Pressure.SetToDefault();
                        Detector3Pressure.Enabled = false;
                    }

                    OnPropertyChanged(nameof(Detector3Pressure));
                }
            }
        }
       

        

        /// <summary>
        /// Determines if user can select an inlet. 
        /// </summary>
        public bool CanSelectInlet
        {
            get => _canSelectInlet;
            set
            {
                if (_canSelectInlet == value) return; 

                _canSelectInlet = value;
                OnPropertyChanged(nameof(CanSelectInlet));
            }
        }

        /// <summary>
        /// Installation location for CFT
        /// </summary>
        public CFTInstallationLocation InstallationLocation
        {
            get { return _installationLocation; }
            set
            {
                if (_installationLocation == value) return;

                _installationLocation = value;
                OnPropertyChanged(nameof(InstallationLocation));

                // The installation location changes only the drawing, so no other selections are
                // touched.
                _diagramDataModel.Update(this);
            }
        }

        /// <summary>
        /// Getter: Returns current PlumbingDiagramDataModel which is used for updating the diagram.
        /// This data controller is initialized within this class.
        /// Setter: sets diagram data controller
        /// </summary>
        public PlumbingDiagramDataModel DiagramDataModel
        {
            get { return _diagramDataModel; }
            // Assigning a different diagram model does not call Update; the new model is only
            // refreshed by later changes.
            set { _diagramDataModel = value; }
        }

        /// <summary>
        /// Makes it possible to select from 2 Way CFT unpurged modes. 
        /// Post column split: Colum connected directly to the CFT
        /// Pre column split: Pressure control + syringe combo provides flow. Column connected to S/SL
        /// </summary>
        public Unpurged2WayMode SplitMode
        {
            get => _splitMode;
            set
            {
                if (_splitMode == value) return;

                _splitMode = value;
                OnPropertyChanged(nameof(SplitMode));
                // The split mode changes only the drawing; no selections depend on it here.
                _diagramDataModel.Update(this);
            }
        }

        /// <summary>
        /// Returns the name of the inlet that will be configured for the CFT 
        /// </summary>
        public string InletName
        {
            get => _inletName;
            set
            {
                if (_inletName == value) return;

                _inletName = value;
                OnPropertyChanged(nameof(InletName));
                // Called from SelectedFlowPath, so picking a flow path with a configured inlet
                // also refreshes the diagram.
                _diagramDataModel.Update(this);
            }
        }

        /// <summary>
        /// checks to see if a front inlet is available and configured
        /// </summary>
        public bool HasFrontInlet => GCMethod.configuration.GCConfiguration.Fixed.Inlet?[0]?.ConfiguredForGC == true;

        /// <summary>
        /// checks to see if a back inlet is available and configured
        /// </summary>
        public bool HasBackInlet => GCMethod.configuration.GCConfiguration.Fixed.Inlet?[1]?.ConfiguredForGC == true;

        /// <summary>
        /// String that contains whether the inlet is available in the front and configured 
        /// </summary>
        public string FrontInlString => HasFrontInlet ? CFTResources.Front + " (" + GCLists.DeviceTypeIds.Display(GCMethod.configuration.GCConfiguration.Fixed.Inlet[0].TypeID) + ")" : string.Empty;

        /// <summary>
        /// String that contains whether the inlet is available in the back and configured 
        /// </summary>
        public string BackInlString => HasBackInlet ? CFTResources.BackPos + " (" + GCLists.DeviceTypeIds.Display(GCMethod.configuration.GCConfiguration.Fixed.Inlet[1].TypeID) + ")" : string.Empty;

        /// <summary>
        /// Last Front or Back Location which has inlet device
        /// </summary>
        public FlowPathSelectionLocation SelectedFlowPath
        {
            get => _selectedFlowPath;
            set
            {
                if (_selectedFlowPath == value) return;

                _selectedFlowPath = value;
                OnPropertyChanged(nameof(SelectedFlowPath));

                // None only records the choice; carrier gas and inlet name keep their previous
                // values.
                if (SelectedFlowPath == FlowPathSelectionLocation.None)
                    return;

                // Any value other than FrontInlet is treated as the back inlet at index 1.
                int index = _selectedFlowPath == FlowPathSelectionLocation.FrontInlet ? 0 : 1;

                if (_gcMethod.configuration.GCConfiguration.Variable.Inlet?[index].Gas != null)
                {
                    // Maps the inlet's configured gas to the carrier gas list, with Ultrapure
                    // counted as He and unlisted gases as Unknown. Going through the CarrierGas
                    // setter re-runs the MSD helium check.
                    CarrierGas = _gcMethod.configuration.GCConfiguration.Variable.Inlet?[index].Gas switch
                    {
                        GasID.Helium => GasType.He,
                        GasID.Hydrogen => GasType.H2,
                        GasID.Nitrogen => GasType.N2,
                        GasID.Ultrapure => GasType.He,
                        GasID.Argon => GasType.Ar,
                        _ => GasType.Unknown
                    };
                }

                // The inlet name is taken only when the fixed entry exists. FrontInlString is
                // empty when that inlet is not configured for the GC.
                if (_gcMethod?.configuration?.GCConfiguration?.Fixed?.Inlet?[index] != null)
                    InletName = _selectedFlowPath == FlowPathSelectionLocation.FrontInlet ? FrontInlString : BackInlString;
            }
        }

        /// <summary>
        /// Which template is selected 
        /// </summary>
        public TemplateOption SelectedTemplate
        {
            get => _selectedTemplate;
            set
            {
                if (_selectedTemplate == value) return;

                _selectedTemplate = value;
                // Only notifies; the template choice does not feed the diagram here.
                OnPropertyChanged(nameof(SelectedTemplate));
            }
        }

        /// <summary>
        /// Displays a message if helium is not selected with an MSD.
        /// </summary>
        private void CheckMSDGasType()
        {
            // The warning applies only while some slot that counts for the current splitter type
            // is MSD; otherwise any earlier carrier gas warning is cleared.
            if (CarrierGas != GasType.He && HasMSDSelected)
            {
                AddOnlyWarning(nameof(CarrierGas), CFTResources.MSDRecommendsHe);
            }
            else
            {
                ClearWarnings(nameof(CarrierGas));
            }
        }
        /// <summary>
        /// Returns true if the Installation location is either left front or left back.
        /// </summary>
        /// <returns></returns>
        public bool IsLeftInstallationLocation()
        {
            return _installationLocation == CFTInstallationLocation.LeftFront || _installationLocation == CFTInstallationLocation.LeftBack;
        }

        /// <summary>
        /// Determines if user should be able to select Detector 3 properties.
        /// </summary>
        private bool CheckCanSelectDetector3()
        {
            // Only the purged 3-way splitter has a third outlet.
            return (_splitterType == CFTSplitterType.Purged3Way);
        }


        /// <summary>
        /// Updates the selectable options after the splitter type changes.
        /// </summary>
        private void UpdateOnSplitterTypeChange()
        {
            // Each assignment below goes through its public setter, so it raises notifications and
            // may cascade further before the final diagram update.
            CanSelectDetector3 = CheckCanSelectDetector3();
            if (!CanSelectDetector3)
            {
                // FirstOrDefault returns null when the list lacks an UNKNOWN entry; the setter
                // ignores null and keeps the current detector.
                SelectedDetector3Info = DetectorInfoList.FirstOrDefault(e => e.DetectorType == DetectorSelectionType.UNKNOWN);
            }

            // The passive 2-way splitter takes no aux source, so it is reset to the NONE entry at
            // index 0.
            CanSelectAuxPressureSource = (_splitterType != CFTSplitterType.Passive2Way);

            if (!CanSelectAuxPressureSource)
            {
                AuxPressureSource = _auxPressureSourceOptions[0];
            }

            // Only a Deans switch uses a switching valve; every other type falls back to the none
            // entry at index 0.
            CanSelectSwitchingValve = (_splitterType == CFTSplitterType.DeansSwitch);
            if (!CanSelectSwitchingValve)
                SelectedSwitchingValve = _switchingValveList[0];

            if (CFTSplitterType == CFTSplitterType.TwoByTwo)
            {
                //in 2x2 only the Front inlet for is an option, 
                SelectedFlowPath = FlowPathSelectionLocation.FrontInlet;
                // Locks the inlet picker after forcing the front inlet, which also sets the
                // carrier gas and inlet name from that inlet.
                CanSelectInlet = false;
            }
            else
                CanSelectInlet = true;

            // Redraws once more after all the cascaded changes above.
            _diagramDataModel.Update(this);
        }

        /// <summary>
        /// Detector selection changes. 
        /// Updates detectors enabled/not e.g.
        /// If detector 1 = detector 2, detector 2 should be locked.
        /// </summary>
        private void UpdateOnDetectorChange()
        {
            // Marks each listed detector unavailable when any of the three slots already holds it,
            // matched by ToString. UNKNOWN and OTHER are left enabled so several slots can use
            // them. Example: with slot 1 on the detector at position 0, that entry becomes
            // disabled for slots 2 and 3, and it is enabled again once no slot holds it.
            foreach (var detectorInfo in _detectorInfoList)
            {
                if ((detectorInfo.DetectorType != DetectorSelectionType.UNKNOWN && detectorInfo.DetectorType != DetectorSelectionType.OTHER) &&
                    (string.Equals(detectorInfo.ToString(), _selectedDetector1Info.ToString()) || string.Equals(detectorInfo.ToString(), _selectedDetector2Info.ToString()) || string.Equals(detectorInfo.ToString(), _selectedDetector3Info.ToString())))
                    detectorInfo.IsEnabled = false;
                else
                    detectorInfo.IsEnabled = true;
            }
            // A detector change can add or remove the MSD, so the helium warning is re-evaluated.
            CheckMSDGasType();

            _diagramDataModel.Update(this);
        }

        /// <summary>
        /// Aux presure source selection changes.
        /// </summary>
        private void UpdateOnAuxPressureSourceChange()
        {
            _diagramDataModel.Update(this);
        }

        /// <summary>
        /// Converts DeviceType to Detector Type and returns the result.
        /// </summary>
        /// <param name="deviceType">Device Type.</param>
        /// <returns>Detector Type</returns>
        public static DetectorSelectionType ConvertDeviceTypeToDetectorType(DeviceTypeID deviceType)
        {
            // Both CP_DET and CP_DET_II map to CP_DET; every device type not listed, including
            // Unknown, becomes UNKNOWN.
            switch (deviceType)
            {
                case DeviceTypeID.FID:
                    return DetectorSelectionType.FID;

                case DeviceTypeID.TCD:
                    return DetectorSelectionType.TCD;

                case DeviceTypeID.NPD:
                    return DetectorSelectionType.NPD;

                case DeviceTypeID.ECD:
                    return DetectorSelectionType.ECD;

                case DeviceTypeID.FPD:
                    return DetectorSelectionType.FPD;

                case DeviceTypeID.FPD_II:
                    return DetectorSelectionType.FPD_II;

                case DeviceTypeID.AIB:
                    return DetectorSelectionType.AIB;

                case DeviceTypeID.SCD:
                    return DetectorSelectionType.SCD;

                case DeviceTypeID.CP_DET:
                case DeviceTypeID.CP_DET_II:
                    return DetectorSelectionType.CP_DET;

                case DeviceTypeID.NCD:
                    return DetectorSelectionType.NCD;

                case DeviceTypeID.XCD:
                    return DetectorSelectionType.XCD;

                case DeviceTypeID.OTHER:
                    return DetectorSelectionType.OTHER;

                default:
                    return DetectorSelectionType.UNKNOWN;
            }
        }

        /// <summary>
        /// Converts detector type to device type and returns the result.
        /// </summary>
        /// <param name="type">Detector Type</param>
        /// <returns>Device Type</returns>
        public static DeviceTypeID ConvertDetectorTypeToDeviceType(DetectorSelectionType type)
        {
            // The inverse of ConvertDeviceTypeToDetectorType, except that CP_DET always maps to
            // CP_DET_II, so a CP_DET device does not round-trip to itself.
            switch (type)
            {
                case DetectorSelectionType.FID:
                    return DeviceTypeID.FID;

                case DetectorSelectionType.TCD:
                    return DeviceTypeID.TCD;
                case DetectorSelectionType.NPD:
                    return DeviceTypeID.NPD;
                case DetectorSelectionType.ECD:
                    return DeviceTypeID.ECD;
                case DetectorSelectionType.FPD:
                    return DeviceTypeID.FPD;

                case DetectorSelectionType.FPD_II:
                    return DeviceTypeID.FPD_II;

                case DetectorSelectionType.AIB:
                    return DeviceTypeID.AIB;

                case DetectorSelectionType.SCD:
                    return DeviceTypeID.SCD;

                case DetectorSelectionType.CP_DET:
                    return DeviceTypeID.CP_DET_II;

                case DetectorSelectionType.NCD:
                    return DeviceTypeID.NCD;

                case DetectorSelectionType.XCD:
                    return DeviceTypeID.XCD;

                case DetectorSelectionType.OTHER:
                    return DeviceTypeID.OTHER;

                // MSD and UNKNOWN have no device type and both map to DeviceTypeID.Unknown.
                default:
                    return DeviceTypeID.Unknown;
            }
        }


        /// <summary>
        /// Initializes list of available aux pressure sources.
        /// </summary>
        private void SetupAuxPressureOptions()
        {
            // NONE goes first so index 0 is always the no-aux choice used by
            // UpdateOnSplitterTypeChange.
            _auxPressureSourceOptions.Add(new AuxPressureInfo(PneumaticConnectionEnum.NONE));

            // The GasChromatograph wrapper is created only to list aux pressure connections and is
            // disposed when the loop ends.
            using (var gc = new GasChromatograph(_gcMethod))
                foreach (var conn in gc.GetAuxPressureConnections())
                {
                    _auxPressureSourceOptions.Add(new AuxPressureInfo(conn));
                }
            OnPropertyChanged(nameof(AuxPressureSourceOptions));
        }

        /// <summary>
        /// Initializes list of available switching valves.
        /// </summary>
        private void SetupSwitchingValveList()
        {
            // Position -1 marks the no-valve entry; real valves store their zero-based index in
            // the valve arrays.
            _switchingValveList.Add(new SwitchingValveInfo(-1, u18N.NONE_1));

            if (_gcMethod.configuration.GCConfiguration.Fixed?.Valve != null && _gcMethod.configuration.GCConfiguration.Variable?.Valve != null)
            {
                // Loops over the fixed valve array but reads the type and name from the variable
                // array at the same index, so the two arrays are used in parallel.
                for (int i = 0; i < _gcMethod.configuration.GCConfiguration.Fixed.Valve.Length; i++)
                {
                    // Only DEANS and LLD valves are offered as switching valves.
                    if (_gcMethod.configuration.GCConfiguration.Variable.Valve[i].Type == ValveType.DEANS || _gcMethod.configuration.GCConfiguration.Variable.Valve[i].Type == ValveType.LLD)
                    {
                        string name = _gcMethod.configuration.GCConfiguration.Variable.Valve[i].Name;
                        // An unnamed valve gets a one-based label; the valve at index 2 is shown
                        // as number 3.
                        if (string.IsNullOrEmpty(name))
                            name = $"({u18N.VALVE} #{i + 1})";

                        _switchingValveList.Add(new SwitchingValveInfo(i, name));
                    }
                }
            }
            OnPropertyChanged(nameof(SwitchingValveList));
        }

        /// <summary>
        /// Initializes list of avaiable detectors.
        /// </summary>
        private void SetupDetectorInfoList()
        {
            // With no method or fixed configuration the list stays empty.
            if (_gcMethod == null || _gcMethod.configuration.GCConfiguration == null || _gcMethod.configuration.GCConfiguration.Fixed == null)
                return;

            var detectors = _gcMethod.configuration.GCConfiguration.Fixed.Detector;
            //we always want to be able to select None as a detector; in the case of a single detector 2W split w/out aux,
            //where the software wants to dynamically set the pressure, we cannot require Det 1 to be configured.
            _detectorInfoList.Add(new DetectorInfo() { Position = -1, DetectorType = DetectorSelectionType.UNKNOWN, Name = CFTResources.UNKNOWN, IsEnabled = true });
            // Order of the list: UNKNOWN first, configured detectors in position order, MSD when
            // present, and OTHER last.
            if (detectors != null)
            {
                for (int i = 0; i < detectors.Length; i++)
                {
                    DetectorSelectionType type;

                    type = GetDetectorType(detectors[i], out bool isDual);

                    // Positions whose type resolves to UNKNOWN are skipped, so Position can differ
                    // from the entry's index in the list.
                    if (type != DetectorSelectionType.UNKNOWN)
                    {
                        DetectorInfo info = new DetectorInfo();
                        info.Position = i;
                        info.DetectorType = type;
                        info.IsDual = isDual;
                        info.Name = info.ToName(i, info.DetectorType);
                        info.IsEnabled = true;

                        _detectorInfoList.Add(info);
                    }
                }
            }

            // add in MSD info, position is not applicable 
            if (HasMSD(_gcMethod))
            {
                var msdInfo = new DetectorInfo()
                {
                    Position = -1,
                    DetectorType = DetectorSelectionType.MSD,
                    Name = CFTResources.MSD,
                    IsEnabled = true
                };

                _detectorInfoList.Add(msdInfo);
            }

            // add in other info, position is not applicable 
            _detectorInfoList.Add(new DetectorInfo() { Position = -1, DetectorType = DetectorSelectionType.OTHER, Name = CFTResources.Other, IsEnabled = true });


            // Notifies after the whole list is built.
            OnPropertyChanged(nameof(DetectorInfoList));
        }

        /// <summary>
        /// Whether the GC has an MSD (or would have when they next sync, if the method export support Separate MSD Quad & MSD Source heater zones)
        /// </summary>
        /// <param name="gccm">Method</param>
        /// <returns></returns>
        public static bool HasMSD(GCContextualMethod gccm)
        {
            // Uses one of two tests. When the GC supports separate MSD zones, the fixed MSD must
            // be configured for the GC and the method must have an MSD section. Otherwise it scans
            // the aux heaters for one configured for the GC whose variable type is
            // MSD_TRANSFER_LINE. The GasChromatograph wrapper is disposed on every return.
            using (GasChromatograph gc = new GasChromatograph(gccm))
            {
                if (gc.ThisGC.SupportsSeparateMSDZones())
                {
                    if ((gccm.configuration.GCConfiguration.Fixed.MSD?.ConfiguredForGC ?? false) && gccm.method.GC.MSD != null)
                        return true;
                }
                else           // we haven't had a method export that specifically configures the MSD Quad and MSD heater zones
                {
                    for (int i = 0; i < gccm.configuration.GCConfiguration.Fixed.AuxHeater.Length; i++)
                    {
                        // Null entries in the fixed aux heater array are skipped; the variable
                        // entry at the same index supplies the heater type.
                        if (gccm.configuration.GCConfiguration.Fixed.AuxHeater[i] != null)
                            if (gccm.configuration.GCConfiguration.Fixed.AuxHeater[i].ConfiguredForGC && gccm.configuration.GCConfiguration.Variable.AuxHeater[i].Type == PositionID.MSD_TRANSFER_LINE)
                                return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Determines if MSD is selected for any detector.
        /// </summary>
        public bool HasMSDSelected
        {
            get
            {
                // Splitter types not listed here, such as None, never count as having an MSD
                // selected.
                switch (CFTSplitterType)
                {
                    case CFTSplitterType.Purged3Way:
                    case CFTSplitterType.Passive2Way:
                    case CFTSplitterType.Purged2Way:
                    case CFTSplitterType.DeansSwitch:
                    case CFTSplitterType.TwoByTwo:
                        // Detector 3 counts only for the purged 3-way splitter, since that is the
                        // only type that enables slot 3.
                        if (CFTSplitterType == CFTSplitterType.Purged3Way &&
                            SelectedDetector3Info.DetectorType == DetectorSelectionType.MSD)
                            return true;
                        if (SelectedDetector2Info.DetectorType == DetectorSelectionType.MSD ||
                            SelectedDetector1Info.DetectorType == DetectorSelectionType.MSD)
                            return true;
                        break;
                }
                return false;
            }
        }

        /// <summary>
        /// Only the first signal and the first heater are examined. A configured first signal gives
        /// its TypeID. Without one, a configured first heater gives OTHER, and anything else gives
        /// UNKNOWN, which SetupDetectorInfoList skips. Example: a configured FID first signal plus
        /// a configured second signal returns FID with isDual true.
        /// </summary>
        private static DetectorSelectionType GetDetectorType(GC_ConfigurationFixedDetector fixedConfig, out bool isDual)
        {
            DeviceTypeID type = DeviceTypeID.Unknown;

            // currently supports only zone #1
            object[] detectorArray = fixedConfig.Signal;
            if (Utility.IsNullOrEmpty(detectorArray) || !fixedConfig.Signal[0].ConfiguredForGC)
            {
                detectorArray = fixedConfig.Heater;

                if (!Utility.IsNullOrEmpty(detectorArray) && fixedConfig.Heater[0].ConfiguredForGC)
                {
                    type = DeviceTypeID.OTHER;
                }
            }
            else
            {
                type = fixedConfig.Signal[0].TypeID;
            }

            // Dual is set only when a second signal exists and is configured for the GC, whatever
            // path set the type.
            isDual = fixedConfig.Signal != null && fixedConfig.Signal.Length > 1 && fixedConfig.Signal[1] != null && fixedConfig.Signal[1].ConfiguredForGC;
            return ConvertDeviceTypeToDetectorType(type);
        }

        private double GetXCDBurnerPressure(DetectorInfo detector)
        {
            // The detector's Position indexes the method's detector setpoints. A missing setpoint
            // along the chain gives an absolute target of 0, which FlowEngine.FromAbsP then
            // converts to the scale the outlet pressure parameters use.
            var absPressure = _gcMethod.method.GC.Detector[detector.Position]?.Setpoints?.XCD?.TargetBurnerPressure ?? 0;
            return FlowEngine.FromAbsP(absPressure);
        }

        private bool IsXCD(DetectorSelectionType type)
        {
            // SCD, NCD and XCD all take their outlet pressure from the burner target in
            // GetXCDBurnerPressure.
            return (type == DetectorSelectionType.SCD || type == DetectorSelectionType.NCD || type == DetectorSelectionType.XCD);
        }

        #endregion
    }
}
