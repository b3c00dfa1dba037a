/*
 * Models one restrictor or column in a CFT flow calculation: its dimensions, pressures, flows,
 * column flow-control mode and database column record, plus links to its input, outputs and the
 * other inlet of a two-by-two device. The full constructor sets each parameter's limits and
 * decides which parameters are shown (IsUsed) or editable (Enabled). It bases this on the splitter
 * type, the split mode, the index and the column flag. Only after that does it attach
 * Value_PropertyChanged to every parameter. That handler re-raises each parameter's Value change
 * under the model's own property name and, for restrictors, mirrors length, diameter and film
 * thickness into the database record. SetDBColumn loads a database column's actual dimensions into
 * the parameters and then swaps in the record, and GetTitle builds the heading shown for the
 * element. ColumnControlModeInfo wraps a column flow mode with a display name and compares
 * instances by mode alone.
 */
using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.GC7890.CFTCalculators.CustomParameters;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using CFTCalculators;
using CFTCalculators.Resources;
using FendaLia.UI.Common.CustomClasses.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// Input, Outputs and TwoByTwoOtherInlet only store links to other instances; nothing in this
    /// class reads them, so any traversal of the flow graph depends on callers filling them
    /// consistently.
    /// </summary>
    public class RestrictorDataModel : DataModelBase
    {
        #region Private Members
        private CFTSplitterType _cftType;
        private Unpurged2WayMode _splitMode;
        private int _index;
        private bool _isColumn;
        private bool _enabled;
        private bool _outputsToMSD;
        private ColumnControlModeInfo _columnControlMode;
        private string _flowControlledByMsg;
        private bool _columnControlModeUsed;
        private bool _ColumnControlModeEnabled;
        private string _partNumber;
        /// <summary>
        /// For restrictors this record is created in the constructor and kept in step with Length,
        /// InnerDiameter and FilmThickness by Value_PropertyChanged; for columns it stays null
        /// until JaldeZa_Column or SetDBColumn assigns one.
        /// </summary>
        private Agilent.Analytical.JaldeZa.ColumnEx _jaldeZa_Column;
        private bool _isTwoByTwoInlet2;
        #endregion

        #region Public Members

        #region Read-Only Properties

        /// <summary>
        /// Split mode (for 2-way split modes only)
        /// </summary>
        public Unpurged2WayMode SplitMode
        {
            // SplitMode and CFTSplitterType have no setters, so they keep the values given to the
            // full constructor; after the parameterless constructor they hold the enum defaults.
            get { return _splitMode; }
        }

        public CFTSplitterType CFTSplitterType
        {
            get { return _cftType; }
        }

        public string Title
        {
            // Recomputed on every read, and no code here raises a change notification for Title,
            // so a bound view sees a new title only when it reads the property again.
            get { return GetTitle(); }
        }
        #endregion
        #region Public Read/Write Properties

        /// <summary>
        /// Index in CFTDataModel of this restrictor/column
        /// </summary>
        /// <remarks>For:
        /// Unpurged non-Deans switch 2-way mode inlet restictor, -1
        /// Non-Deans switch n:n or device with device 2-way mode inlet restictor/column, 0
        /// Detector 1/ Deans switch primary column, 0
        /// Detector 2, 1
        /// Detector 3, 2
        /// Detector n, n-1
        /// </remarks>
        public int Index
        {
            get { return _index; }
            // Unlike most setters here, this raises no PropertyChanged, neither for Index nor for
            // Title, which depends on it.
            set
            {
                if (_index == value)
                    return;

                _index = value;
            }
        }
        /// <summary>
        /// Get or set restrictor/column type
        /// </summary>
        public bool IsColumn
        {
            get { return _isColumn; }

            // Only the flag changes: the constructor's limits, IsUsed/Enabled settings and the
            // restrictor database record are not redone, while Value_PropertyChanged and GetTitle
            // use the new flag from then on.
            set
            {
                if (value == _isColumn)
                    return;

                _isColumn = value;

            }
        }

        public bool IsTwoByTwoInlet2
        {
            // Set only by the constructor; it steers the inlet-column branch there and the "Column
            // 2" title in GetTitle.
            get { return _isTwoByTwoInlet2; }
        }

        public bool OutputsToMSD
        {
            get
            {
                return _outputsToMSD;
            }

            set
            {
                if (_outputsToMSD == value)
                    return;

                _outputsToMSD = value;
                OnPropertyChanged("OutputsToMSD");
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (value == _enabled)
                    return;

                _enabled = value;
                OnPropertyChanged("Enabled");
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        public CustomDoubleParameter Length { get; set; }

        /// <summary>
        /// Inner Diameter
        /// </summary>
        public CustomDoubleComboParameter InnerDiameter { get; set; }

        /// <summary>
        /// Film Thickness
        /// </summary>
        public CustomDoubleParameter FilmThickness { get; set; }

        /// <summary>
        /// Inlet Pressure
        /// </summary>
        public CustomDoubleParameter InletPressure { get; set; }

        /// <summary>
        /// Average Linear Velocity
        /// </summary>
        public CustomDoubleParameter AvgLinearVelocity { get; set; }

        /// <summary>
        ///Inlet (Restrictor) Flow
        /// </summary>
        public CustomDoubleParameter InletRestrictorFlow { get; set; }

        /// <summary>
        /// Flow Ratio To Detector
        /// </summary>
        public CustomDoubleParameter FlowRatioToDetector { get; set; }

        /// <summary>
        /// Node Pressure Pressure
        /// </summary>
        public CustomDoubleParameter NodePressure { get; set; }

        /// <summary>
        /// Detector Flow at room temperature
        /// </summary>
        public CustomDoubleParameter FlowToDetector { get; set; }

        /// <summary>
        /// Detector Flow at Detector Maximum Temperature
        /// </summary>
        public CustomDoubleParameter FlowToDetectorAtMaxTemp { get; set; }

        /// <summary>
        /// Flow Ratio at Detector Maximum Temperature
        /// </summary>
        public CustomDoubleParameter FlowRatioToDetectorAtMaxTemp { get; set; }

        /// <summary>
        /// Optional make up flow
        /// </summary>
        public CustomDoubleParameter MakeupFlow { get; set; }

        /// <summary>
        /// Holdup Time
        /// </summary>
        public CustomDoubleParameter HoldupTime { get; set; }

        /// <summary>
        /// Assigned only by the full constructor, so it is null after the parameterless one.
        /// </summary>
        public string DetectorName { get; }

        /// <summary>
        /// Descriptive name for restrictor/column
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Column Part number
        /// </summary>
        public string PartNumber
        {
            get { return _partNumber; }
            set
            {
                if (value == _partNumber)
                    return;

                _partNumber = value;
                OnPropertyChanged("PartNumber");
            }
        }

        /// <summary>
        /// Column Control Mode when run
        /// </summary>
        public ColumnControlModeInfo ColumnControlMode
        {
            get { return _columnControlMode; }
            set
            {
                // Uses reference comparison rather than the overridden Equals, so assigning a
                // different instance with the same Type still replaces the field and raises the
                // change.
                if (ReferenceEquals(_columnControlMode, value))
                    return;
                _columnControlMode = value;
                OnPropertyChanged("ColumnControlMode");
            }
        }

        /// <summary>
        /// The constructor fills this with one ConstantFlow entry and one LinearVelocity entry;
        /// SetColumnControlMode looks modes up here.
        /// </summary>
        public List<ColumnControlModeInfo> ColumnControlModeList { get; set; }

        /// <summary>
        /// Column Control Mode combo box enabled
        /// </summary>
        public bool ColumnControlModeEnabled
        {
            get { return _ColumnControlModeEnabled; }
            set
            {
                if (_ColumnControlModeEnabled == value)
                    return;
                _ColumnControlModeEnabled = value;
                OnPropertyChanged("ColumnControlModeEnabled");
            }
        }

        /// <summary>
        /// True if the Column Control Mode is applied and false if is not
        /// </summary>
        public bool ColumnControlModeUsed
        {
            get { return _columnControlModeUsed; }
            set
            {
                if (value == _columnControlModeUsed)
                    return;
                _columnControlModeUsed = value;
                OnPropertyChanged("ColumnControlModeUsed");
            }
        }

        /// <summary>
        /// Message for controlled by
        /// </summary>
        public string FlowControlledByMsg
        {
            get { return _flowControlledByMsg; }
            set
            {
                if (value == _flowControlledByMsg)
                    return;
                _flowControlledByMsg = value;
                OnPropertyChanged("FlowControlledByMsg");
            }
        }

        /// <summary>
        /// Column from Agilent GC Column Database
        /// </summary>
        public ColumnEx JaldeZa_Column
        {
            get { return _jaldeZa_Column; }
            set
            {
                // A null value is ignored, so the record cannot be cleared through this property,
                // and the same instance again raises nothing.
                if (value == null)
                    return;
                if (value == _jaldeZa_Column)
                    return;

                // ProgMaxTemp is re-notified only when an existing record is replaced by one with
                // a different program maximum. The first assignment raises only JaldeZa_Column.
                bool updateProgMaxTemp = false;
                if (_jaldeZa_Column != null)
                {
                    if (_jaldeZa_Column.ProgMaxTemp != value.ProgMaxTemp)
                        updateProgMaxTemp = true;
                }

                _jaldeZa_Column = value;

                if (updateProgMaxTemp)
                    OnPropertyChanged("ProgMaxTemp");
                OnPropertyChanged("JaldeZa_Column");
            }
        }

        /// <summary>
        /// Reference to input RestrictorDataModel
        /// </summary>
        public RestrictorDataModel Input { get; set; }

        /// <summary>
        /// Reference to other inlet RestrictorDataModel
        /// </summary>
        public RestrictorDataModel TwoByTwoOtherInlet { get; set; }

        /// <summary>
        /// Reference to list of output RestrictorDataModels
        /// </summary>
        public List<RestrictorDataModel> Outputs { get; set; }
        #endregion
        #endregion

        /// <summary>
        /// Empty constructor required for serialization
        /// </summary>
        public RestrictorDataModel() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="splitMode">Split Mode</param>
        /// <param name="connectedDetectorIndex">Index into GCFlowModel connected detector list. For restrictor/device/Deans switch column NA</param>
        /// <param name="detectorName">Name of detector (if index != NA)</param>
        /// <param name="isColumn">True if column, false if restrictor</param>
        public RestrictorDataModel(CFTSplitterType cftType, Unpurged2WayMode splitMode, int connectedDetectorIndex, string detectorName, bool isColumn = false, bool isTwoByTwoInlet2 = false)
        {
            _cftType = cftType;
            _splitMode = splitMode;
            _index = connectedDetectorIndex;
            DetectorName = detectorName;
            _isColumn = isColumn;
            _enabled = true;
            _flowControlledByMsg = string.Empty;
            _columnControlModeUsed = false;
            _ColumnControlModeEnabled = true;
            // This starts as a separate instance of type Unused, not one of the list entries. The
            // branches below change its Type in place to ConstantFlow, so it then equals the
            // list's ConstantFlow entry by Equals but is not that same object.
            _columnControlMode = new ColumnControlModeInfo();
            ColumnControlModeList = new List<ColumnControlModeInfo>()
            {
                new ColumnControlModeInfo(ColumnFlowModeEnum.ConstantFlow),
                new ColumnControlModeInfo(ColumnFlowModeEnum.LinearVelocity)
            };

            _isTwoByTwoInlet2 = isTwoByTwoInlet2;
            if (!isColumn)
            {
                // Only restrictors get a database record here. Value_PropertyChanged writes
                // dimensions into this record, and the constructor branches for restrictors use
                // it, only when IsColumn is false. Columns start with no record until
                // JaldeZa_Column or SetDBColumn supplies one.
                _jaldeZa_Column = CFTUtility.GetRestrictorDBBase();
            }
            OutputsToMSD = false;
            Outputs = new List<RestrictorDataModel>();
            // Restrictor length runs from 0.50 to 10.00 with a start value of 0.0; the column
            // branch below replaces these limits with ColumnDescription.LengthRange. The format
            // "0.##" shows at most two decimals, so 1.234 displays as 1.23.
            Length = new CustomDoubleParameter(CFTResources.Restrictor_Length,
                0.0, UnitsTypes.LongLengths, 0.50, 10.00, false)
            {
                QPInfo = { NumericFormat = "0.##" }
            };
            InnerDiameter = new CustomDoubleComboParameter(CFTResources.Restrictor_InnerDiameter,
                0.0, UnitsTypes.ShortLengths, ColumnDescription.DiameterRange.Lo, ColumnDescription.DiameterRange.Hi, false);
            // The diameter choices come from MSDDataModel.InnerDiameterList, the same list for
            // every instance.
            InnerDiameter.AddComboValues(MSDDataModel.InnerDiameterList);
            FilmThickness = new CustomDoubleParameter(CFTResources.Restrictor_FilmThickness,
                0.0, UnitsTypes.ShortLengths, ColumnDescription.FilmRange.Lo, ColumnDescription.FilmRange.Hi, true);
            InletPressure = new CustomDoubleParameter(CFTResources.Restrictor_InletPressure,
                0.0, UnitsTypes.Pressure, 0.00, 100.0 / Units.MicroBarToPsi);
            AvgLinearVelocity = new CustomDoubleParameter(CFTResources.Restrictor_AvgLinearVelocity,
                0.0, UnitsTypes.Velocity, 0.00, Double.MaxValue);
            InletRestrictorFlow = new CustomDoubleParameter(CFTResources.Restrictor_InletRestrictorFlow,
                0.0, UnitsTypes.Flow, 0.0, 100.0);
            FlowRatioToDetector = new CustomDoubleParameter(CFTResources.Restrictor_FlowRatioToDetector,
                0.0, UnitsTypes.Dimensionless, 0.0, 1.0);
            NodePressure = new CustomDoubleParameter(CFTResources.Restrictor_NodePressure,
                0.0, UnitsTypes.Pressure, 0.00, 100.0 / Units.MicroBarToPsi);
            FlowToDetector = new CustomDoubleParameter(CFTResources.Restrictor_FlowToDetector,
                0.0, UnitsTypes.Flow, 0.00, 100.0);
            // This parameter and the next have empty display names, and none of the branches below
            // touch them, so they stay used and enabled in every configuration.
            FlowToDetectorAtMaxTemp = new CustomDoubleParameter(string.Empty,
                0.0, UnitsTypes.Flow, 0.00, 100.0);
            FlowRatioToDetectorAtMaxTemp = new CustomDoubleParameter(string.Empty,
                0.0, UnitsTypes.Dimensionless, 0.0, 1.0);
            MakeupFlow = new CustomDoubleParameter(CFTResources.Restrictor_MakeupFlow,
                0.0, UnitsTypes.Flow, 0.25, 100.0);
            HoldupTime = new CustomDoubleParameter(CFTResources.Restrictor_HoldupTime,
                0.0, UnitsTypes.Time, 0.0, 1000.0);

            // Only the first column branch reads this flag, to hide MakeupFlow for a passive
            // two-way inlet column.
            bool isPassive2Way = (_cftType == CFTSplitterType.Passive2Way);
            // Columns take one of three branches. A post-column-split column at Index -1 is the
            // inlet-side column; a Deans switch post-column-split column at any other index takes
            // the second branch; everything else, including every pre-column-split column, takes
            // the last.
            if (_isColumn)
            {
                Length.SetLimits(ColumnDescription.LengthRange.Lo, ColumnDescription.LengthRange.Hi, false);

                if (_splitMode == Unpurged2WayMode.PostColumnSplit && Index == -1)
                {
                    // The inlet-side column shows a plain flow label, hides the detector ratio and
                    // flow, and has its control mode fixed to ConstantFlow and marked as used.
                    InletRestrictorFlow.DisplayName = u18N.FLOW;
                    FlowRatioToDetector.IsUsed = false;
                    FlowToDetector.IsUsed = false;
                    if (isPassive2Way)
                        MakeupFlow.IsUsed = false;
                    _columnControlMode.Type = ColumnFlowModeEnum.ConstantFlow;
                    _columnControlModeUsed = true;
                    HoldupTime.Enabled = false;

                    if (_cftType == CFTSplitterType.DeansSwitch)
                    {
                        InletPressure.Enabled = false;
                        AvgLinearVelocity.Enabled = false;
                        MakeupFlow.Enabled = false;
                        NodePressure.Enabled = false;
                        InletRestrictorFlow.DisplayName = CFTResources.Restrictor_PrimaryColumnFlow;
                    }

                    // Runs after the Deans switch block, so for inlet 2 of a two-by-two device it
                    // also hides NodePressure and MakeupFlow and restores the plain flow label.
                    if (_isTwoByTwoInlet2)
                    {
                        NodePressure.IsUsed = false;
                        MakeupFlow.IsUsed = false;
                        InletRestrictorFlow.DisplayName = u18N.FLOW;
                    }
                }
                else if (_splitMode == Unpurged2WayMode.PostColumnSplit && 
                    cftType == CFTSplitterType.DeansSwitch)
                {
                    // A Deans switch column after the inlet, such as the secondary column at Index
                    // 1, matches the last branch except that FlowRatioToDetector is hidden instead
                    // of disabled. Its mode Type becomes ConstantFlow without the mode being
                    // marked as used.
                    InletPressure.IsUsed = false;
                    AvgLinearVelocity.SetLimits(0.0, Double.MaxValue, false);
                    InletRestrictorFlow.IsUsed = false;
                    FlowRatioToDetector.IsUsed = false;
                    NodePressure.IsUsed = false;
                    MakeupFlow.IsUsed = false;
                    HoldupTime.Enabled = false;
                    _columnControlMode.Type = ColumnFlowModeEnum.ConstantFlow;
                }
                else
                {
                    // Columns here keep FlowToDetector, show FlowRatioToDetector but disabled, and
                    // leave the control mode type at Unused.
                    InletPressure.IsUsed = false;
                    AvgLinearVelocity.SetLimits(0.0, Double.MaxValue, false);
                    InletRestrictorFlow.IsUsed = false;
                    FlowRatioToDetector.Enabled = false;
                    NodePressure.IsUsed = false;
                    MakeupFlow.IsUsed = false;
                    HoldupTime.Enabled = false;
                }    
            }
            else
            {
                // Restrictors have no film, so zero is written both to the parameter and to the
                // database record.
                FilmThickness.Value = 0.0;
                _jaldeZa_Column.FilmThickness = 0.0;
                if (_splitMode == Unpurged2WayMode.PostColumnSplit)
                {
                    // In post-column-split mode the restrictor's length is fixed and the
                    // inlet-side pressure and flow values are hidden or disabled; only the
                    // detector-side values remain.
                    Length.Enabled = false;
                    InletPressure.IsUsed = false;
                    AvgLinearVelocity.Enabled = false;
                    InletRestrictorFlow.IsUsed = false;
                    NodePressure.IsUsed = false;
                    MakeupFlow.IsUsed = false;
                    HoldupTime.Enabled = false;

                    // The restrictor at Index 0 gets ConstantFlow control except in a passive
                    // two-way device.
                    if (_cftType != CFTSplitterType.Passive2Way && _index == 0)
                    {
                        _columnControlMode.Type = ColumnFlowModeEnum.ConstantFlow;
                        _columnControlModeUsed = true;
                    }

                    // Worked through the chain: Purged3Way at Index 2 disables ratio and flow;
                    // DeansSwitch at any index hides the ratio; any other type at Index 1 disables
                    // ratio and flow. Purged3Way at Index 1 matches none of the tests and keeps
                    // both parameters editable.
                    if (_cftType == CFTSplitterType.Purged3Way && _index == 2)
                    {
                        FlowRatioToDetector.Enabled = false;
                        FlowToDetector.Enabled = false;
                    }
                    else if (_cftType == CFTSplitterType.DeansSwitch)
                    {
                        FlowRatioToDetector.IsUsed = false;
                    }
                    else if (_cftType != CFTSplitterType.Purged3Way && _index == 1)
                    {
                        FlowRatioToDetector.Enabled = false;
                        FlowToDetector.Enabled = false;
                    }
                }
                else
                {
                    // Any split mode other than PostColumnSplit lands here. The length is preset
                    // to 0.50, the lower Length limit, and is written to the record too, because
                    // handlers are not attached yet.
                    Length.Value = 0.50;
                    _jaldeZa_Column.NominalLength = 0.50;
                    InletPressure.Enabled = false;
                    AvgLinearVelocity.Enabled = false;
                    InletRestrictorFlow.Enabled = false;
                    FlowRatioToDetector.IsUsed = false;
                    NodePressure.Enabled = false;
                    FlowToDetector.IsUsed = false;
                    MakeupFlow.IsUsed = false;
                    HoldupTime.Enabled = false;
                    _columnControlMode.Type = ColumnFlowModeEnum.ConstantFlow;
                    _columnControlModeUsed = true;
                }
            }
            // Handlers are attached only after every default and branch above has run, so the
            // Value assignments made during construction raise nothing. That is why the restrictor
            // branches write the same numbers straight into _jaldeZa_Column.
            Length.PropertyChanged += Value_PropertyChanged;
            InnerDiameter.PropertyChanged += Value_PropertyChanged;
            FilmThickness.PropertyChanged += Value_PropertyChanged;
            InletPressure.PropertyChanged += Value_PropertyChanged;
            AvgLinearVelocity.PropertyChanged += Value_PropertyChanged;
            InletRestrictorFlow.PropertyChanged += Value_PropertyChanged;
            FlowRatioToDetector.PropertyChanged += Value_PropertyChanged;
            FlowToDetector.PropertyChanged += Value_PropertyChanged;
            FlowToDetectorAtMaxTemp.PropertyChanged += Value_PropertyChanged;
            FlowRatioToDetectorAtMaxTemp.PropertyChanged += Value_PropertyChanged;
            NodePressure.PropertyChanged += Value_PropertyChanged;
            MakeupFlow.PropertyChanged += Value_PropertyChanged;
            HoldupTime.PropertyChanged += Value_PropertyChanged;
        }

        /// <summary>
        /// Only changes named "Value" pass, so IsUsed, Enabled or limit changes on a parameter are
        /// not forwarded. IsColumn is read when each event arrives, not as it stood at
        /// construction.
        /// </summary>
        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Value")
                return;

            // Senders are matched by reference to the current property objects. If a parameter
            // property is given a new object after construction, that object has no handler, and
            // events from the old one match no branch and are dropped.
            if (sender == Length)
            {
                if (!IsColumn)
                    _jaldeZa_Column.NominalLength = Length.Value;

                OnPropertyChanged("Length");
            }
            else if (sender == InnerDiameter)
            {
                if (!IsColumn)
                    _jaldeZa_Column.NominalDiameter = InnerDiameter.Value;

                OnPropertyChanged("InnerDiameter");
            }
            else if (sender == FilmThickness)
            {
                if (!IsColumn)
                    _jaldeZa_Column.FilmThickness = FilmThickness.Value;

                OnPropertyChanged("FilmThickness");
            }
            else if (sender == InletPressure)
            {
                OnPropertyChanged("InletPressure");
            }
            else if (sender == AvgLinearVelocity)
            {
                OnPropertyChanged("AvgLinearVelocity");
            }
            else if (sender == InletRestrictorFlow)
            {
                OnPropertyChanged("InletRestrictorFlow");
            }
            else if (sender == FlowRatioToDetector)
            {
                OnPropertyChanged("FlowRatioToDetector");
            }
            else if (sender == FlowToDetectorAtMaxTemp)
            {
                OnPropertyChanged("FlowToDetectorAtMaxTemp");
            }
            else if (sender == FlowRatioToDetectorAtMaxTemp)
            {
                OnPropertyChanged("FlowRatioToDetectorAtMaxTemp");
            }
            else if (sender == NodePressure)
            {
                OnPropertyChanged("NodePressure");
            }
            else if (sender == FlowToDetector)
            {
                OnPropertyChanged("FlowToDetector");
            }
            else if (sender == MakeupFlow)
            {
                OnPropertyChanged("MakeupFlow");
            }
            else if (sender == HoldupTime)
            {
                OnPropertyChanged("HoldupTime");
            }
        }

        public void SetColumnControlMode(ColumnFlowModeEnum mode)
        {
            // Returns the list entry whose Type matches. A mode that is not in the list, such as
            // Unused, yields null, and that null is assigned and raised like any other value.
            ColumnControlMode = ColumnControlModeList.FirstOrDefault(x => x.Type == mode);
        }

        public string GetTitle()
        {
            // Only PreColumnSplit counts as a splitter; every other split mode goes down the
            // non-splitter paths.
            bool isSplitter = SplitMode == Unpurged2WayMode.PreColumnSplit;
            bool isRestrictor = !IsColumn;
            bool isColumn = IsColumn;

            if (!isSplitter && isColumn)
            {
                // Order matters: a Deans switch column at Index 1 is titled secondary before the
                // two-by-two checks run, and inlet 2 is tested before the general TwoByTwo case.
                if (_cftType == CFTSplitterType.DeansSwitch && Index == 1)
                {
                    return CFTResources.SecondaryColumn;
                }

                if(_isTwoByTwoInlet2)
                {
                    return u18N.COLUMN + " 2";
                }

                if (_cftType == CFTSplitterType.TwoByTwo)
                {
                    return u18N.COLUMN + " 1"; 
                }
                return CFTResources.PrimaryColumn;
            }
            else if (isSplitter && isRestrictor)
            {
                return CFTResources.InletRestrictor;
            }
            else if (isSplitter && isColumn)
            {
                // Examples: Index -1 or 0 gives the primary column, 1 the secondary, and 2 formats
                // DetectorColumnTemplate with 3.
                switch (Index)
                {
                    case -1:
                    case 0:
                        return CFTResources.PrimaryColumn;
                    case 1:
                        return CFTResources.SecondaryColumn;

                    default:
                        return string.Format(CFTResources.DetectorColumnTemplate, Index + 1);
                }
            }
            else if (!isSplitter && isRestrictor)
            {
                if (_cftType == CFTSplitterType.DeansSwitch)
                {
                    return CFTResources.Restrictor;
                }

                // The index is shown one-based, so a non-Deans restrictor at Index 1 formats
                // DetectorRestrictorTemplate with 2.
                return string.Format(CFTResources.DetectorRestrictorTemplate, Index + 1);
            }

            return string.Empty;
        }

        /// <summary>
        /// Uses only the argument, not this model's state. The output is the combined manufacturer
        /// and part-number text with a line break when it is not empty, then the trimmed
        /// description on its own line when not empty. After that come the min–max temperature
        /// range with the program maximum in parentheses, and finally length x diameter x film.
        /// </summary>
        public string GetFormatColumnString(Agilent.Analytical.JaldeZa.Column info)
        {
            if (info == null)
                return string.Empty;

            StringBuilder strBuild = new StringBuilder();

            string partNum = ColumnDescription.FormCombinedName(info.Manufacturer, info.PartNumber);
            strBuild.Append(partNum);

            if (strBuild.Length > 0)
                strBuild.AppendLine();

            string description = string.IsNullOrEmpty(info.Description) ? string.Empty : info.Description.Trim();
            if (description.Length > 0)
                strBuild.AppendLine(description);

            strBuild.AppendFormat("{0}{1}", Units.RawToFormat(info.MinTemp, UnitsTypes.Temperature, true, null), u18N.EMDASH);
            strBuild.Append(Units.RawToFormat(info.MaxTemp, UnitsTypes.Temperature, true, null));
            strBuild.AppendFormat(" ({0})", Units.RawToFormat(info.ProgMaxTemp, UnitsTypes.Temperature, true, null));

            // These are the nominal dimensions of the record, whereas SetDBColumn loads the actual
            // length and diameter into the parameters.
            strBuild.Append(String.Format("{0} x {1} x {2}",
                Units.RawToFormat(info.NominalLength, UnitsTypes.LongLengths, true, null),
                Units.RawToFormat(info.NominalDiameter, UnitsTypes.ShortLengths, true, null),
                Units.RawToFormat(info.FilmThickness, UnitsTypes.ShortLengths, true, null)));
            return strBuild.ToString();
        }

        public void SetDBColumn(Agilent.Analytical.JaldeZa.ColumnEx dbColumnEx)
        {
            // Copy the variable values from the column being replaced since they are disabled
            // and the measured values will not be changed.
            Description = dbColumnEx.Description;
            // Description raises no notification here, but PartNumber raises one if the value
            // differs.
            PartNumber = dbColumnEx.PartNumber;
            // The actual length and diameter are used rather than the nominal ones. The parameters
            // are set before JaldeZa_Column, so their change events fire before the column-change
            // notification. A null dbColumnEx throws at its first member access.
            Length.Value = dbColumnEx.ActualLength;
            InnerDiameter.Value = dbColumnEx.ActualDiameter;
            FilmThickness.Value = dbColumnEx.FilmThickness;
            // If dbColumnEx is already the current record, the setter returns without raising
            // anything.
            JaldeZa_Column = dbColumnEx;
        }

        public void SetDBColumn(Agilent.Analytical.JaldeZa.Column dbColumn)
        {
            // Each call builds a new wrapper, so the identity check in the JaldeZa_Column setter
            // never skips it.
            var dbEx = new ColumnEx(dbColumn);
            SetDBColumn(dbEx);
        }
    }

    /// <summary>
    /// Pairs a column flow mode with an Enabled flag and a display name. Two instances count as
    /// equal when their modes match.
    /// </summary>
    public class ColumnControlModeInfo : ViewModelBase
    {
        private ColumnFlowModeEnum _type;
        private bool _enabled;
        #region What To Display
        public string Name
        {
            // Looked up from the mode on every read, which is why the Type setter also raises
            // Name.
            get { return GCLists.ColumnFlowModes.Display(_type); }
        }
        #endregion

        #region Properties
        public ColumnFlowModeEnum Type
        {
            get { return _type; }
            set
            {
                if (_type == value)
                    return;
                _type = value;
                OnPropertyChanged("Type");
                OnPropertyChanged("Name");
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value)
                    return;
                _enabled = value;
                OnPropertyChanged("Enabled");
            }
        }
        #endregion

        public ColumnControlModeInfo()
        {
            // Unused is the starting type of the placeholder mode that the RestrictorDataModel
            // constructor creates.
            _type = ColumnFlowModeEnum.Unused;
        }

        public ColumnControlModeInfo(ColumnFlowModeEnum type)
        {
            _type = type;
        }

        public override bool Equals(object obj)
        {
            ColumnControlModeInfo info = obj as ColumnControlModeInfo;
            // A null or a non-ColumnControlModeInfo argument gives false; Enabled is not compared,
            // so entries differing only in Enabled are equal.
            return info != null && _type == info._type;
        }

        public override int GetHashCode()
        {
            // The hash depends only on _type, matching Equals, so equal instances always hash
            // alike.
            return 539060726 + _type.GetHashCode();
        }
    }
}
