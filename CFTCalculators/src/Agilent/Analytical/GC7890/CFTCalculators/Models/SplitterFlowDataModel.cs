/*
 * Builds and maintains a network of restrictor models for a flow splitter. Initialize creates one
 * entry restrictor (two for two-by-two) and one output per detector slot, links each output to the
 * entry through Input and Outputs, and subscribes to every restrictor's PropertyChanged. After
 * that, an edit on a restrictor, the oven ramp, the configuration or the MSD model reaches one of
 * the handlers. The handler recomputes pressures, flows, velocities and holdup times for the
 * connected restrictors at the oven's initial temperature and refreshes the flows expected at the
 * ramp's maximum temperature. Calculated writes raise the same events again, so the handlers wrap
 * them in AddChangeToIgnore and RemoveChangeToIgnore, a per-restrictor, per-property counter
 * shared by all methods. Restrictor handlers are attached only by Initialize; before it runs, the
 * configuration, oven and MSD handlers find no restrictor to update.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using FendaLia.UI.Common.CustomClasses.ViewModels;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.OpenLab.Framework.UI.Windows;
using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.UIShared;
using CFTCalculators.Dialogs;
using CFTCalculators.Resources;
using CFTCalculators.Utilites;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using GCColumn = Agilent.Analytical.GC7890.GCModel.GCColumn;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// View model for the splitter calculator. ViewModelBase supplies OnPropertyChanged, and this
    /// class keeps the restrictor graph, the configuration, MSD and oven models together so that an
    /// edit on any of them can be pushed into the others.
    /// </summary>
    public class SplitterFlowDataModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Upper flow bound, read in Initialize from the initial flow setpoint of the colMethodTC
        /// metadata result. It caps each output's FlowToDetector, the MSD flow in constant split
        /// ratio mode, and the flow of the maximum pneumatics built in UpdatePrimaryColPFVLimits.
        /// </summary>
        private double _columnFlowMax;
        /// <summary>
        /// Maximum pressure of the inlet on the selected flow path: index 0 for the front inlet, 1
        /// otherwise. It is the upper bound of the primary column's node pressure and the starting
        /// inlet pressure of the maximum pneumatics.
        /// </summary>
        private double _inletPressureMax;
        /// <summary>
        /// Maximum pressure read from inlet index 1. It is set only for the two-by-two splitter and
        /// used only for the second inlet's limits; for other splitter types it stays 0.
        /// </summary>
        private double _otherInletPressureMax;
        /// <summary>
        /// Suppression counters, keyed by restrictor, then property name, holding a nesting depth.
        /// While a property's count is above zero, Restrictor_PropertyChanged discards its events.
        /// This lets handlers write calculated values without those writes being treated as user
        /// edits and recursing. Zero counts and empty restrictor entries are removed, so the
        /// dictionary empties again once every Add has been matched by a Remove.
        /// </summary>
        private Dictionary<RestrictorDataModel, Dictionary<string, int>> _changesToIgnore;

        #endregion

        #region Constructors

        /// <summary>
        /// XmlSerializer, whose XmlIgnore attribute marks Restrictors, can only create instances
        /// through a public parameterless constructor such as this one. This constructor creates no
        /// configuration, MSD or oven model and no restrictor collection. The ConfigurationData and
        /// MSDData setters ignore assignments while their fields are null.
        /// </summary>
        public SplitterFlowDataModel()
        {
        }

        public SplitterFlowDataModel(GCContextualMethod gcMethod, bool standalone = false)
        {
            // standalone only fills the read-only Standalone flag.
            _gcMethod = gcMethod;
            _standalone = standalone;

            _configurationDataModel = new ConfigurationDataModel(gcMethod);
            // Carrier gas, detector selection, splitter type and detector pressure edits go to
            // ConfigurationDataModel_PropertyChanged. That handler keeps the MSD model's
            // calculated fields and flow splitter options current.
            _configurationDataModel.PropertyChanged += ConfigurationDataModel_PropertyChanged;
            _msdDataModel = new MSDDataModel();

            // Empty until Initialize, which clears and refills it. Initialize can therefore be
            // called again after the configuration changes.
            Restrictors = new ObservableCollection<RestrictorDataModel>();
            _changesToIgnore = new Dictionary<RestrictorDataModel, Dictionary<string, int>>();
            OvenData = new OvenDataModel();
            // This handler reacts only to OvenRampControl; other oven property notifications do
            // not reach OvenRampChanged from here.
            OvenData.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "OvenRampControl")
                    OvenRampChanged();
            };

            SetGCModelSerialNumberFromGCMethod();
            
            // Each quantity object raises PropertyChanged itself. MSD_PropertyChanged acts only on
            // their Value and copies it onto the restrictor feeding the MSD. The model-level
            // handler attached below acts on named MSD properties and recomputes.
            _msdDataModel.InnerDiameter.PropertyChanged += MSD_PropertyChanged;
            _msdDataModel.FilmThickness.PropertyChanged += MSD_PropertyChanged;
            _msdDataModel.Length.PropertyChanged += MSD_PropertyChanged;
            _msdDataModel.Flow.PropertyChanged += MSD_PropertyChanged;
            _msdDataModel.Temperature.PropertyChanged += MSD_PropertyChanged;
            _msdDataModel.PropertyChanged += _msdDataModel_PropertyChanged;
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised by Initialize to show the import, load or defaults report, or an error text when
        /// importing or loading throws. With no subscriber the message is dropped, because the
        /// invoke is null-conditional.
        /// </summary>
        public event DialogEventHandler OpenDialog;

        #endregion

        #region Properties

        #region Standalone

        private bool _standalone;

        public bool Standalone { get { return _standalone; } }

        #endregion

        #region GCMethod

        private GCContextualMethod _gcMethod;

        public GCContextualMethod GCMethod { get { return _gcMethod; } }

        #endregion

        #region LoadedMethod

        /// <summary>
        /// Source method for the LoadFromFile template. Initialize imports from it into GCMethod,
        /// so it has to be assigned before Initialize runs with that template selected.
        /// </summary>
        public GCContextualMethod LoadedMethod { get; set; }

        #endregion

        #region Intent
        /// <summary>
        /// Passed together with LoadedMethod to CFTImportFromMethod.ImportFromMethod, for the
        /// LoadFromFile template only.
        /// </summary>
        public PersistenceIntent Intent { get; set; }
        #endregion

        #region Restrictors
        /// <summary>
        /// Kept out of XML serialisation; Initialize rebuilds the set from the configuration. After
        /// Initialize, Restrictor_PropertyChanged handles every restrictor's PropertyChanged, and
        /// index 0 holds the entry restrictor that has no Input.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<RestrictorDataModel> Restrictors { get; set; }
        #endregion

        #region ConfigurationData

        private ConfigurationDataModel _configurationDataModel;

        public ConfigurationDataModel ConfigurationData
        {
            get 
            { 
                return _configurationDataModel; 
            }
            set 
            {
                // The assignment is ignored when it is the same instance, and also while the field
                // is still null, which keeps it null after the parameterless constructor.
                // Replacing the model raises no PropertyChanged.
                if (value == _configurationDataModel || _configurationDataModel == null) return;
                _configurationDataModel = value; 
            }
        }
        #endregion

        #region MSDData

        private MSDDataModel _msdDataModel;

        public MSDDataModel MSDData
        {
            get 
            { 
                return _msdDataModel;
            }
            set
            {
                // Same rule as ConfigurationData: the same instance or a null field leaves the
                // current model in place, and no change notification is raised.
                if (value == _msdDataModel || _msdDataModel == null) return;
                _msdDataModel = value; 
            }
        }
        #endregion

        #region OvenData

        public OvenDataModel OvenData {get; set;}

        #endregion

        #region GCModel
        /// <summary>
        /// Filled, together with GCSerialNumber, from the method's connection settings by
        /// SetGCModelSerialNumberFromGCMethod. It is null when any link of that chain is null.
        /// </summary>
        public string GCModel { get; set; }
        #endregion

        #region GCSerialNumber
        public string GCSerialNumber { get; set; }
        #endregion        
        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Rebuilds the restrictor graph for the current configuration, then fills it with values.
        /// The steps run in a fixed order: normalise the split mode, detach old restrictors,
        /// initialise the MSD model, create restrictors per splitter type, read limits from the
        /// instrument model, link outputs and attach handlers, configure the MSD restrictor, and
        /// let the selected template supply the oven ramp and values. Handlers are attached before
        /// the template step, so any restrictor value that step writes is propagated through
        /// Restrictor_PropertyChanged.
        /// </summary>
        public void Initialize()
        {
            // Add correct number of restrictors
            if (_configurationDataModel.CFTSplitterType != CFTSplitterType.Passive2Way)
            {
                // Only the passive two-way splitter keeps a choice of split mode; every other type
                // is forced to post-column split. The SplitMode checks in
                // Restrictor_PropertyChanged and IsPrimaryColumnComplete rely on this.
                _configurationDataModel.SplitMode = Unpurged2WayMode.PostColumnSplit;
            }
            // Each handler is removed before its restrictor is dropped, so an old restrictor still
            // referenced elsewhere cannot trigger recalculations on the new graph.
            while (Restrictors.Count > 0)
            {
                Restrictors[0].PropertyChanged -= Restrictor_PropertyChanged;
                Restrictors.RemoveAt(0);
            }

            // Runs before the restrictors are created, so the MSD flow, length, diameter and film
            // copied onto the MSD restrictor further down are already initialised.
            if (_configurationDataModel.HasMSDSelected)
            {
                InitializeMSD();
            }

            // In the cases below, entry restrictors get -1 and no detector name, while outputs get
            // 0 to 2 and the selected detector's name. Outputs start disabled, and some carry
            // FlowControlledByMsg naming the restrictor that governs their flow.
            // CheckPrimaryColumnComplete and CheckInletRestrictorComplete enable them once the
            // entry is complete.
            string controlledByMessage = string.Empty;
            switch (ConfigurationData.CFTSplitterType)
            {
                case CFTSplitterType.Passive2Way:
                    switch (ConfigurationData.SplitMode)
                    {
                        case Unpurged2WayMode.PostColumnSplit:
                            // Passive post-column split: both outputs carry the entry's title. In
                            // post-column mode the extra true argument goes to the entry; in
                            // pre-column mode it goes to the two outputs instead.
                            Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType, Unpurged2WayMode.PostColumnSplit, -1, string.Empty, true));
                            controlledByMessage = string.Format(CFTResources.ControlledByMessage, Restrictors[0].GetTitle());
                            Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, 0, _configurationDataModel.SelectedDetector1Info.Name)
                                                { Enabled = false, FlowControlledByMsg = controlledByMessage });
                            Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType, Unpurged2WayMode.PostColumnSplit, 1, _configurationDataModel.SelectedDetector2Info.Name)
                                                { Enabled = false, FlowControlledByMsg = controlledByMessage });
                            break;
                        case Unpurged2WayMode.PreColumnSplit:
                            Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType, Unpurged2WayMode.PreColumnSplit, -1, ""));
                            controlledByMessage = string.Format(CFTResources.ControlledByMessage, Restrictors[0].GetTitle());
                            Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType, Unpurged2WayMode.PreColumnSplit, 0, _configurationDataModel.SelectedDetector1Info.Name, true)
                                                { Enabled = false, FlowControlledByMsg = controlledByMessage });
                            Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType, Unpurged2WayMode.PreColumnSplit, 1, _configurationDataModel.SelectedDetector2Info.Name, true)
                                                { Enabled = false, FlowControlledByMsg = controlledByMessage });
                            break;

                    }
                    // For the passive type, makeup flow is marked unused on the entry. This
                    // matches IsPrimaryColumnComplete and CheckPrimaryColumnComplete, which leave
                    // makeup out of the passive completeness check and inflow sum.
                    Restrictors[0].MakeupFlow.IsUsed = false;
                    // Seeds the entry's node pressure with the shared default. Among the types
                    // that build restrictors, the Deans switch case is the only one that sets no
                    // default here.
                    Restrictors[0].NodePressure.Value = CFTUtility.NODEPRESSUREDEFAULTG;
                    
                    break;
                case CFTSplitterType.Purged2Way:
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType, Unpurged2WayMode.PostColumnSplit, -1, string.Empty, true));
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, 0, _configurationDataModel.SelectedDetector1Info.Name) 
                                        { Enabled = false });
                    // Only the second output carries the message, titled after Restrictors[1], the
                    // first output. The first output stays free to be set; the last output's flow
                    // and ratio then become the remainder in the post-column FlowToDetector and
                    // FlowRatioToDetector cases.
                    controlledByMessage = string.Format(CFTResources.ControlledByMessage, Restrictors[1].GetTitle());
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, 1, _configurationDataModel.SelectedDetector2Info.Name) 
                                        { Enabled = false, FlowControlledByMsg = controlledByMessage });
                    Restrictors[0].NodePressure.Value = CFTUtility.NODEPRESSUREDEFAULTG;
                    break;
                case CFTSplitterType.TwoByTwo:
                    // Two-by-two has one entry per inlet, so the detector outputs sit at
                    // Restrictors[2] and Restrictors[3]. The controlled-by message is titled after
                    // Restrictors[1], the back-inlet entry.
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, -1,_configurationDataModel.FrontInlString,true));
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType, Unpurged2WayMode.PostColumnSplit, -1, _configurationDataModel.BackInlString, true, true));
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, 0, _configurationDataModel.SelectedDetector1Info.Name)
                                        { Enabled = false });
                    controlledByMessage = string.Format(CFTResources.ControlledByMessage, Restrictors[1].GetTitle());
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, 1, _configurationDataModel.SelectedDetector2Info.Name)
                                        { Enabled = false, FlowControlledByMsg = controlledByMessage });
                    Restrictors[0].NodePressure.Value = CFTUtility.NODEPRESSUREDEFAULTG;
                    break;
                // Three outputs: only the first has no controlled-by message, and the second and
                // third share the one titled after the first output.
                case CFTSplitterType.Purged3Way:
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, -1, string.Empty,true));
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, 0, _configurationDataModel.SelectedDetector1Info.Name)
                                        { Enabled = false });
                    controlledByMessage = string.Format(CFTResources.ControlledByMessage, Restrictors[1].GetTitle());
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, 1, _configurationDataModel.SelectedDetector2Info.Name)
                                        { Enabled = false, FlowControlledByMsg = controlledByMessage });
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, 2, _configurationDataModel.SelectedDetector3Info.Name)
                                        { Enabled = false, FlowControlledByMsg = controlledByMessage });
                    Restrictors[0].NodePressure.Value = CFTUtility.NODEPRESSUREDEFAULTG;
                    break;
                // No default node pressure is written for the Deans switch. Its geometry case in
                // Restrictor_PropertyChanged does nothing until NodePressure.IsSet.
                case CFTSplitterType.DeansSwitch:
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, -1, string.Empty,true));
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, 0, _configurationDataModel.SelectedDetector1Info.Name)
                                        { Enabled = false });
                    controlledByMessage = string.Format(CFTResources.ControlledByMessage, Restrictors[1].GetTitle());
                    Restrictors.Add(new RestrictorDataModel(_configurationDataModel.CFTSplitterType,Unpurged2WayMode.PostColumnSplit, 1, _configurationDataModel.SelectedDetector2Info.Name, true)
                                        { Enabled = false, FlowControlledByMsg = controlledByMessage });
                    break;
                case CFTSplitterType.GCGC:
                    // Thrown after the old restrictors have been removed, so the collection is
                    // left empty for this type.
                    throw new NotSupportedException();
            }
            // A temporary instrument model over the method supplies the limits. It is disposed
            // before the restrictors are linked.
            using (var gc = new GasChromatograph(_gcMethod))
            {
                gc.GCColumns.LoadMetadata(out ColumnMethod colMethod, out ColumnMethod colMethodTC);
                // Only the colMethodTC result is used; its initial flow setpoint becomes
                // _columnFlowMax.
                _columnFlowMax = colMethodTC.Setpoints.Flow.InitialValue;

                var inlet = gc.InletAt(_configurationDataModel.SelectedFlowPath == FlowPathSelectionLocation.FrontInlet ? 0 : 1);
                _inletPressureMax = inlet.MaximumPressure(0);

                if (ConfigurationData.CFTSplitterType == CFTSplitterType.TwoByTwo)
                {
                    var otherInlet = gc.InletAt(1);
                    _otherInletPressureMax = otherInlet.MaximumPressure(0);
                }
            }

            // Links the graph. For the purged three-way splitter, Restrictors is [entry, d1, d2,
            // d3]; the loop adds d1, d2 and d3 to entry.Outputs in that order and sets each one's
            // Input to entry, so Outputs[i] is detector i+1. The restrictor flagged
            // IsTwoByTwoInlet2 is cross-linked with Restrictors[0] through TwoByTwoOtherInlet
            // instead of becoming an output.
            for (int i = 0; i < Restrictors.Count; i++)
            {
                if (Restrictors[i].IsTwoByTwoInlet2)
                {
                    Restrictors[0].TwoByTwoOtherInlet = Restrictors[i];
                    // Both inlet flows get a lower limit of 0.5 and keep their current maximum.
                    Restrictors[0].InletRestrictorFlow.SetLimits(0.5, Restrictors[0].InletRestrictorFlow.QPInfo.MaxValue);
                    Restrictors[i].TwoByTwoOtherInlet = Restrictors[0];
                    Restrictors[i].InletRestrictorFlow.SetLimits(0.5, Restrictors[i].InletRestrictorFlow.QPInfo.MaxValue);
                }
                else if (i != 0)
                {
                    Restrictors[0].Outputs.Add(Restrictors[i]);
                    Restrictors[i].Input = Restrictors[0];
                    // Each output's flow is bounded by the column flow ceiling read above.
                    Restrictors[i].FlowToDetector.SetLimits(0, _columnFlowMax);
                }

                // Attached last, after Input, Outputs and TwoByTwoOtherInlet are in place, because
                // the handler dereferences those links.
                Restrictors[i].PropertyChanged += Restrictor_PropertyChanged;
            }

            // Intialize MSD
            RestrictorDataModel msdRestrictor = null;
            // The MSD restrictor is picked by the first detector slot that selects an MSD. In
            // two-by-two, the extra entry shifts the detector 1 and 2 outputs up by one index.
            // OutputsToMSD, set below, is what every later FirstOrDefault(r => r.OutputsToMSD)
            // lookup finds.
            bool twoByTwo = _configurationDataModel.CFTSplitterType == CFTSplitterType.TwoByTwo;
            if (_configurationDataModel.SelectedDetector1Info.DetectorType == DetectorSelectionType.MSD)
                msdRestrictor = twoByTwo ? Restrictors[2] : Restrictors[1];
            else if (_configurationDataModel.SelectedDetector2Info.DetectorType == DetectorSelectionType.MSD)
                msdRestrictor = twoByTwo ? Restrictors[3] : Restrictors[2];
            else if (_configurationDataModel.SelectedDetector3Info.DetectorType == DetectorSelectionType.MSD)
                msdRestrictor = Restrictors[3];
            if (msdRestrictor != null)
            {
                msdRestrictor.OutputsToMSD = true;
                // In constant split ratio mode the MSD model drives this restrictor. Its flow and
                // length are copied in, and its flow, diameter, film and the entry's node pressure
                // are locked. Its column control mode is fixed at constant flow. CalculateMSD then
                // solves the node pressure from the MSD flow. The MSD flow itself is capped at the
                // column flow ceiling.
                if (_msdDataModel.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
                {
                    msdRestrictor.FlowToDetector.Value = _msdDataModel.Flow.Value;
                    _msdDataModel.Flow.SetLimits(_msdDataModel.Flow.QPInfo.MinValue, _columnFlowMax);
                    msdRestrictor.FlowToDetector.Enabled = false;
                    msdRestrictor.Length.Value = _msdDataModel.Length.Value;
                    msdRestrictor.Input.NodePressure.Enabled = false;
                    msdRestrictor.InnerDiameter.Enabled = false;
                    msdRestrictor.FilmThickness.Enabled = false;
                    msdRestrictor.SetColumnControlMode(ColumnFlowModeEnum.ConstantFlow);
                    msdRestrictor.ColumnControlModeEnabled = false;
                }
                else if (_configurationDataModel.CFTSplitterType != CFTSplitterType.DeansSwitch)
                    msdRestrictor.Input.NodePressure.Enabled = true;
                // Diameter and film are copied in every mode. MSD_PropertyChanged and the
                // restrictor handler keep them mirrored in both directions afterwards.
                msdRestrictor.InnerDiameter.Value = _msdDataModel.InnerDiameter.Value;
                msdRestrictor.FilmThickness.Value = _msdDataModel.FilmThickness.Value;

                // When the restrictor is a column, diameter and film are edited on the restrictor
                // and the MSD model's copies are locked; otherwise they are edited on the MSD
                // model.
                if (msdRestrictor.IsColumn)
                {
                    _msdDataModel.InnerDiameter.Enabled = false;
                    _msdDataModel.FilmThickness.Enabled = false;
                }
                else
                {
                    _msdDataModel.InnerDiameter.Enabled = true;
                    _msdDataModel.FilmThickness.Enabled = true;
                }

                // The MSD length limits follow the restrictor's, because in constant split ratio
                // mode the MSD length is copied straight into the restrictor.
                _msdDataModel.Length.SetLimits(msdRestrictor.Length.QPInfo.MinValue, msdRestrictor.Length.QPInfo.MaxValue);
            }

            // Tells bindings on Restrictors that the collection was rebuilt.
            OnPropertyChanged("Restrictors");

            // Oven data
            switch (ConfigurationData.SelectedTemplate)
            {
                
                // With no template, the oven gets the default ramp. If an MSD is selected, its
                // diameter, length and temperature are reset before its calculated fields are
                // recomputed for the current carrier gas.
                case TemplateOption.NoTemplate:
                    NoTemplateSetOvenRampTable();
                    if (_configurationDataModel.HasMSDSelected)
                    {
                        _msdDataModel.InnerDiameter.Reset();
                        _msdDataModel.Length.Reset();
                        _msdDataModel.Temperature.Reset();
                        _msdDataModel.UpdateCalculatedFields(_configurationDataModel.CarrierGas);
                    }
                    break;
                case TemplateOption.ImportFromMethod:
                    try
                    {
                        string report;
                        // Imports from the current method into itself. Any exception, whatever its
                        // cause, becomes a single error dialog.
                        CFTImportFromMethod.ImportFromMethod(this, _gcMethod, _gcMethod, out report);

                        OpenDialog?.Invoke(this, new DialogEventArgs(MessageBoxType.Notification, CFTResources.ImportReport, report));
                    }
                    catch
                    {
                        OpenDialog?.Invoke(this,
                            new DialogEventArgs(MessageBoxType.Error, CFTResources.Error, CFTResources.ImportErrorDescription));
                    }

                    break;
                case TemplateOption.LoadFromFile:
                    try
                    {
                        string report;
                        // Same as the import above, but the source is LoadedMethod and Intent is
                        // passed through; the target is still GCMethod.
                        CFTImportFromMethod.ImportFromMethod(this, LoadedMethod, _gcMethod, out report, Intent);

                        OpenDialog?.Invoke(this, new DialogEventArgs(MessageBoxType.Notification, CFTResources.LoadReport, report));
                    }
                    catch
                    {
                        OpenDialog?.Invoke(this,
                            new DialogEventArgs(MessageBoxType.Error, CFTResources.Error, CFTResources.LoadMethodErrorDescription));
                    }

                    break;
                // The Default template sets up the oven exactly as NoTemplateSetOvenRampTable
                // does. CFTDefaults.LoadDefaults then fills in the default values, and its report
                // is shown.
                case TemplateOption.Default:
                    using (var gc = new GasChromatograph(_gcMethod))
                    {
                        OvenData.OvenMinTemperature = gc.OvenMinTemperature;
                        OvenData.OvenMaxTemperature.Value = 325;
                        OvenData.MaxOvenRamps = gc.ThisGC.MaxOvenRamps;
                        // The lower bound for the oven maximum comes from the workstation metadata
                        // supplier; the upper bound comes from the instrument model.
                        OvenData.LowerLimitOfOvenMaxTempFromMetadata = WSMetadata.Supplier.Current.Oven.MaximumTemperatureLimit.Minimum;
                        OvenData.UpperLimitOfOvenMaxTempFromMetadata = gc.UltimateMaxOvenMaxTemperature();
                        OvenData.OverrideColumnMaxTemp = false;
                        OvenData.OvenRampControl = GasChromatograph.MakeRampControl(50, 1, OnOffState.ON,
                            GasChromatograph.MakeRampSegment(250, 15, 0.666666));
                        // Starts at the upper metadata limit. The ProgMaxTemp case in
                        // Restrictor_PropertyChanged lowers it to the smallest program maximum
                        // among the columns.
                        OvenData.MinColumnsProgMaxTemp = OvenData.UpperLimitOfOvenMaxTempFromMetadata;
                    }

                    string report2;
                    CFTDefaults.LoadDefaults(this, out report2);

                    OpenDialog?.Invoke(this, new DialogEventArgs(MessageBoxType.Notification, CFTResources.DefaultReport, report2));

                    // Raised on this object, not on OvenData. The constructor's OvenData handler
                    // reacts only to OvenData's own notification.
                    OnPropertyChanged("OvenRampControl");
                    break;
            }
        }

        /// <summary>
        /// Initialises the MSD model, then recomputes its derived fields for the configured carrier
        /// gas. The recompute runs second so it sees the initialised values.
        /// </summary>
        public void InitializeMSD()
        {
            _msdDataModel.Initialize();
            _msdDataModel.UpdateCalculatedFields(_configurationDataModel.CarrierGas);
        }

        #endregion

        #region Private

        /// <summary>
        /// Same oven set-up as the Default template: the instrument's minimum temperature and ramp
        /// count, a fixed maximum of 325, limits for that maximum from metadata and the instrument,
        /// the column override off, and a fixed one-segment ramp. The column program limit is
        /// seeded with the upper metadata limit.
        /// </summary>
        private void NoTemplateSetOvenRampTable()
        {
            using (var gc = new GasChromatograph(_gcMethod))
            {
                OvenData.OvenMinTemperature = gc.OvenMinTemperature;
                OvenData.OvenMaxTemperature.Value = 325;
                OvenData.MaxOvenRamps = gc.ThisGC.MaxOvenRamps;
                OvenData.LowerLimitOfOvenMaxTempFromMetadata = WSMetadata.Supplier.Current.Oven.MaximumTemperatureLimit.Minimum;
                OvenData.UpperLimitOfOvenMaxTempFromMetadata = gc.UltimateMaxOvenMaxTemperature();
                OvenData.OverrideColumnMaxTemp = false;
                OvenData.OvenRampControl = GasChromatograph.MakeRampControl(50, 1, OnOffState.ON,
                    GasChromatograph.MakeRampSegment(250, 15, 0.666666));
                OvenData.MinColumnsProgMaxTemp = OvenData.UpperLimitOfOvenMaxTempFromMetadata;
            }

            OnPropertyChanged("OvenRampControl");
        }

        /// <summary>
        /// Reverse of the template set-up: writes the oven maximum, the column override flag and
        /// the current ramp into the given instrument model.
        /// </summary>
        public void GetOvenRampTable(ref GasChromatograph gc)
        {
                gc.OvenMaxTemperature = OvenData.OvenMaxTemperature.Value;
                gc.OvenParameters.OverideColumnMaxTemp = this.OvenData.OverrideColumnMaxTemp;
                gc.OvenParameters.Setpoints.Temperature = OvenData.OvenRampControl;
        }
        private void SetGCModelSerialNumberFromGCMethod()
        {
            GCModel = _gcMethod?.configuration?.ConnectionSettings?.ModelName;
            GCSerialNumber = _gcMethod?.configuration?.ConnectionSettings?.SerialNumber;
        }

        /// <summary>
        /// Reacts to configuration edits, each only when an MSD is selected. A carrier gas change
        /// refreshes the MSD calculated fields. A detector or splitter type change rebuilds the MSD
        /// flow splitter options, passing constant flow as the mode; the primary column's real mode
        /// is passed instead when its ColumnControlMode changes.
        /// </summary>
        private void ConfigurationDataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CarrierGas" && _configurationDataModel.HasMSDSelected)
            {
                _msdDataModel.UpdateCalculatedFields(_configurationDataModel.CarrierGas);
            }

            if ((e.PropertyName == "SelectedDetector1Info"  || e.PropertyName == "SelectedDetector2Info" || 
                 e.PropertyName == "CFTSplitterType"        || e.PropertyName == "SelectedDetector3Info") && 
                _configurationDataModel.HasMSDSelected)
            {
                _msdDataModel.SetMSDFlowSplitterOptions(_configurationDataModel.CFTSplitterType,_configurationDataModel.SelectedDetector2Info.DetectorType,
                    _configurationDataModel.CanSelectDetector3, _configurationDataModel.SelectedDetector3Info.DetectorType, 
                    ColumnFlowModeEnum.ConstantFlow, _configurationDataModel.SelectedDetector1Info.DetectorType,
                    _configurationDataModel.Detector2Pressure.Value,
                    _configurationDataModel.Detector3Pressure.Value);
            }

            // Detector pressure edits matter here only when detector 1 is the MSD. The options are
            // then rebuilt with the new pressures, and when the MSD model reports EnableConstant,
            // detector 2's pressure becomes the MSD inlet pressure.
            if ((e.PropertyName == "Detector2Pressure" || e.PropertyName == "Detector3Pressure"))
            {
                if (_configurationDataModel.SelectedDetector1Info.DetectorType == DetectorSelectionType.MSD)
                {
                    _msdDataModel.SetMSDFlowSplitterOptions(_configurationDataModel.CFTSplitterType,
                        _configurationDataModel.SelectedDetector2Info.DetectorType,
                        _configurationDataModel.CanSelectDetector3, 
                        _configurationDataModel.SelectedDetector3Info.DetectorType,
                        ColumnFlowModeEnum.ConstantFlow, _configurationDataModel.SelectedDetector1Info.DetectorType, 
                        _configurationDataModel.Detector2Pressure.Value,
                        _configurationDataModel.Detector3Pressure.Value);
                    if (_msdDataModel.EnableConstant)
                        _msdDataModel.InletPressure.Value = _configurationDataModel.Detector2Pressure.Value;

                }
            }
        }

        /// <summary>
        /// Handles named MSD model properties; MSD_PropertyChanged handles Value changes of its
        /// quantities. The MSD restrictor is looked up each time and is null before Initialize or
        /// when no output feeds an MSD; only the FlowSplitterSetupMode case uses it.
        /// </summary>
        private void _msdDataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RestrictorDataModel msdRestrictor = Restrictors.FirstOrDefault(r => r.OutputsToMSD);
            switch (e.PropertyName)
            {
                // These four only refresh the MSD model's own calculated fields for the current
                // carrier gas.
                case "InnerDiameter":
                    _msdDataModel.UpdateCalculatedFields(_configurationDataModel.CarrierGas);
                    break;
                case "FilmThickness":
                    _msdDataModel.UpdateCalculatedFields(_configurationDataModel.CarrierGas);
                    break;
                case "InletPressure":
                    _msdDataModel.UpdateCalculatedFields(_configurationDataModel.CarrierGas);
                    break;
                case "LengthInMSD":
                    _msdDataModel.UpdateCalculatedFields(_configurationDataModel.CarrierGas);
                    break;
                // A new pump type changes the flow limit, so the restrictor's over-limit warning
                // is re-evaluated straight after.
                case "SelectedMSDVacuumPumpType":
                    _msdDataModel.UpdateFlowLimitOnPumpTypeChange();
                    CheckMSDFlow();
                    break;
                // Switching the setup mode reconfigures the MSD restrictor. nonMSDOut2 is the last
                // output of the shared entry; when leaving constant split ratio its calculated
                // values are reset.
                case "FlowSplitterSetupMode":
                    if (msdRestrictor != null)
                    {
                        _msdDataModel.UpdateOnFlowSplitterSetupModeChange(_configurationDataModel.CarrierGas);
                        var nonMSDOut2 = msdRestrictor.Input.Outputs[msdRestrictor.Input.Outputs.Count - 1];
                        if (_msdDataModel.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
                        {
                            msdRestrictor.FlowToDetector.Enabled = false;
                            msdRestrictor.FlowToDetector.Value = _msdDataModel.Flow.Value;
                            msdRestrictor.Length.Value = _msdDataModel.Length.Value;
                            msdRestrictor.Input.NodePressure.Enabled = false;
                            if (msdRestrictor.Input.InletRestrictorFlow.IsSet && msdRestrictor.Input.MakeupFlow.IsSet)
                            {
                                // The ratio cap is the MSD flow over the smallest possible total
                                // inflow, the inlet flow plus the minimum makeup. For example, MSD
                                // flow 1.0, inlet flow 2.0 and minimum makeup 0.5 give a cap of
                                // 1.0 / 2.5 = 0.4.
                                double comboFlow = msdRestrictor.Input.InletRestrictorFlow.Value + msdRestrictor.Input.MakeupFlow.QPInfo.MinValue;
                                double max = msdRestrictor.FlowToDetector.Value / comboFlow;
                                msdRestrictor.FlowRatioToDetector.SetLimits(0, max);
                            }
                            msdRestrictor.InnerDiameter.Enabled = false;
                            msdRestrictor.FilmThickness.Enabled = false;
                            // Outputs[0] is put into constant flow and locked. The break below
                            // leaves the switch, so the reset steps that follow run only for other
                            // modes.
                            msdRestrictor.Input.Outputs[0].SetColumnControlMode(ColumnFlowModeEnum.ConstantFlow);
                            msdRestrictor.Input.Outputs[0].ColumnControlModeEnabled = false;
                            break;
                        }
                        // Leaving constant split ratio makes the MSD restrictor's flow, ratio and
                        // geometry editable again. Its calculated values and flow warnings are
                        // cleared, and the ratio range returns to 0 to 1.
                        msdRestrictor.FlowToDetector.Enabled = true;
                        msdRestrictor.FlowToDetector.Reset();
                        msdRestrictor.ClearWarnings("FlowToDetector");
                        msdRestrictor.FlowRatioToDetector.Enabled = true;
                        msdRestrictor.AvgLinearVelocity.Reset();
                        msdRestrictor.HoldupTime.Reset();
                        msdRestrictor.InnerDiameter.Enabled = true;
                        msdRestrictor.FilmThickness.Enabled = true;
                        msdRestrictor.FlowRatioToDetector.SetLimits(0, 1);
                        msdRestrictor.FlowRatioToDetector.Reset();
                        msdRestrictor.Length.Reset();
                        // If the entry lacks either its makeup or its inlet flow, the MSD
                        // restrictor is disabled. CheckPrimaryColumnComplete re-enables outputs
                        // once the entry is complete.
                        if (!msdRestrictor.Input.MakeupFlow.IsSet || !msdRestrictor.Input.InletRestrictorFlow.IsSet) msdRestrictor.Enabled = false;

                        nonMSDOut2.FlowToDetector.Reset();
                        nonMSDOut2.FlowRatioToDetector.Reset();
                        nonMSDOut2.Length.Reset();
                        nonMSDOut2.AvgLinearVelocity.Reset();
                        nonMSDOut2.HoldupTime.Reset();

                        // The entry's node pressure returns to the default and becomes editable
                        // again, since CalculateMSD no longer derives it.
                        msdRestrictor.Input.NodePressure.Value = CFTUtility.NODEPRESSUREDEFAULTG;
                        msdRestrictor.Input.NodePressure.Enabled = true;
                        msdRestrictor.Input.Outputs[0].ColumnControlModeEnabled = true;
                    }
                    break;
                // A new MSD type is followed by OvenRampChanged, so the dependent flows are
                // recomputed against the current ramp.
                case "SelectedMSDType":
                    _msdDataModel.UpdateOnMSDTypeChange();
                    OvenRampChanged();
                    break;
                case "MinTemperature":
                    _msdDataModel.UpdateFlowRangeOnMinMaxTemperatureChanged(_configurationDataModel.CarrierGas);
                    break;
                case "MaxTemperature":
                    _msdDataModel.UpdateFlowRangeOnMinMaxTemperatureChanged(_configurationDataModel.CarrierGas);
                    break;
                case "Flow":
                    _msdDataModel.UpdateTemperature(_configurationDataModel.CarrierGas);
                    break;
            }
        }

        /// <summary>
        /// Copies MSD model quantity values onto the MSD restrictor. Only Value changes count, and
        /// nothing happens without an MSD restrictor. Diameter and film are copied in every mode;
        /// flow and length only in constant split ratio, where the MSD model owns them. The
        /// restrictor's own handler then recomputes from the copied value.
        /// </summary>
        private void MSD_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Value") return;

            RestrictorDataModel msdRestrictor = Restrictors.FirstOrDefault(r => r.OutputsToMSD);
            if (msdRestrictor == null) return;
            if (sender == _msdDataModel.InnerDiameter)
            {
                msdRestrictor.InnerDiameter.Value = _msdDataModel.InnerDiameter.Value;
            }

            else if (sender == _msdDataModel.FilmThickness)
            {
                msdRestrictor.FilmThickness.Value = _msdDataModel.FilmThickness.Value;
            }


            if (sender == _msdDataModel.Flow && _msdDataModel.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
                msdRestrictor.FlowToDetector.Value = _msdDataModel.Flow.Value;
            else if (sender == _msdDataModel.Length && _msdDataModel.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
                msdRestrictor.Length.Value = _msdDataModel.Length.Value;
            else if (sender == _msdDataModel.Temperature)
            {
                // A temperature change alters the in-MSD segment built by GetMSDSegments, so
                // dependent values are recomputed. For the Deans switch, replaying FlowToDetector
                // recomputes the node pressure and makeup. Post-column split recomputes just this
                // restrictor. Pre-column split replays the entry's inlet flow event once the
                // entry's geometry is valid, which redistributes flow to all outputs.
                RestrictorDataModel tempmsdRestrictor = Restrictors.FirstOrDefault(r => r.OutputsToMSD);
                if (tempmsdRestrictor == null)
                    return;
                // deans switch listens to temp, needs recalc
                if (_configurationDataModel.CFTSplitterType == CFTSplitterType.DeansSwitch)
                {
                    if (tempmsdRestrictor.FlowToDetector.IsSet)
                        Restrictor_PropertyChanged(tempmsdRestrictor, new PropertyChangedEventArgs("FlowToDetector"));
                }
                else
                {
                    // flow ratio splitter needs recalc of all other restictors; calculate branch does nothing if other restictors
                    // are not set
                    if (_configurationDataModel.SplitMode == Unpurged2WayMode.PostColumnSplit)
                        CalculateRestrictor(tempmsdRestrictor);
                    else if (CheckInletRestrictorComplete(tempmsdRestrictor.Input))
                        Restrictor_PropertyChanged(tempmsdRestrictor.Input, new PropertyChangedEventArgs("InletRestrictorFlow"));
                }
            }
        }

        /// <summary>
        /// Recomputes the network after the oven ramp changes. It first refreshes the primary
        /// column's pressure, flow and velocity limits. It then replays one event, chosen by
        /// splitter type and mode, so the normal handler path does the work. Finally it refreshes
        /// the flows at the ramp maximum.
        /// </summary>
        private void OvenRampChanged()
        {
            // The primary column is the restrictor with no Input that is not the two-by-two second
            // inlet. Before Initialize there is none, and nothing is updated.
            RestrictorDataModel primaryColumn = Restrictors.FirstOrDefault(r => r.Input == null && !r.IsTwoByTwoInlet2);
            if (primaryColumn == null) return;
            UpdatePrimaryColPFVLimits();

            switch (ConfigurationData.CFTSplitterType)
            {
                
                // For the Deans switch the second output's flow drives the calculation, so its
                // event is replayed if that flow has been set.
                case CFTSplitterType.DeansSwitch:
                    if (primaryColumn.Outputs[1].FlowToDetector.IsSet)
                        Restrictor_PropertyChanged(primaryColumn.Outputs[1], new PropertyChangedEventArgs("FlowToDetector"));
                    break;
                case CFTSplitterType.Purged2Way:
                case CFTSplitterType.Purged3Way:
                case CFTSplitterType.TwoByTwo:
                case CFTSplitterType.Passive2Way:
                    // Purged types in constant split ratio replay the first output's flow.
                    // Otherwise the primary column's inlet flow is replayed in constant flow mode,
                    // or its inlet pressure in other modes, each only if set. The passive splitter
                    // never takes the first path.
                    if (ConfigurationData.CFTSplitterType != CFTSplitterType.Passive2Way
                        && MSDData.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
                        Restrictor_PropertyChanged(primaryColumn.Outputs[0], new PropertyChangedEventArgs("FlowToDetector"));
                    else if (primaryColumn.ColumnControlMode.Type == ColumnFlowModeEnum.ConstantFlow 
                        && primaryColumn.InletRestrictorFlow.IsSet)
                        Restrictor_PropertyChanged(primaryColumn, new PropertyChangedEventArgs("InletRestrictorFlow"));
                    else
                        if (primaryColumn.InletPressure.IsSet)
                            Restrictor_PropertyChanged(primaryColumn, new PropertyChangedEventArgs("InletPressure"));
                    break;
            }
            // The passive splitter uses the SplitCalc-based variant for flows at the ramp maximum;
            // the others use the direct one.
            if (_configurationDataModel.CFTSplitterType == CFTSplitterType.Passive2Way) UpdateMaxTempFlowsUnpurged();
            else UpdateMaxTempFlows();
        }

        /// <summary>
        /// Central recalculation handler for all restrictors, also called directly to replay an
        /// event. After the suppression check, it handles the column program maximum and mirrors
        /// MSD values. It then dispatches on topology in this order: any Deans switch restrictor,
        /// the post-column primary column, the two-by-two second inlet, any other restrictor
        /// without Input (the pre-column entry), post-column outputs, and finally pre-column
        /// outputs.
        /// </summary>
        private void Restrictor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RestrictorDataModel restrictor = sender as RestrictorDataModel;
            // Events for a property that a calculation is currently writing are dropped here; see
            // AddChangeToIgnore.
            if (IgnoreChange(restrictor, e.PropertyName)) return;
            // Keeps the oven's column program limit at the smallest ProgMaxTemp among column
            // restrictors that have a column attached. 0 stands for 'not yet set', so the first
            // column seeds min; columns at 350 and 325 give 325. Nothing else is recalculated for
            // this property.
            if (restrictor.IsColumn && e.PropertyName == "ProgMaxTemp")
            {
                double min = 0;
                foreach (RestrictorDataModel col in Restrictors)
                {
                    if (col.IsColumn && col.JaldeZa_Column != null)
                    {
                        if (min == 0)
                            min = col.JaldeZa_Column.ProgMaxTemp;
                        else
                            min = Math.Min(col.JaldeZa_Column.ProgMaxTemp, min);
                    }
                }
                if (OvenData != null)
                    OvenData.MinColumnsProgMaxTemp = min;
                return;
            }

            // Edits on the MSD restrictor are mirrored into the MSD model, and a flow change
            // re-checks the recommended maximum. Processing then continues with the topology
            // branches.
            if (restrictor.OutputsToMSD)
            {
                switch (e.PropertyName)
                {
                    case "Length":
                        _msdDataModel.Length.Value = restrictor.Length.Value;
                        break;
                    case "InnerDiameter":
                        _msdDataModel.InnerDiameter.Value = restrictor.InnerDiameter.Value;
                        break;
                    case "FilmThickness":
                        _msdDataModel.FilmThickness.Value = restrictor.FilmThickness.Value;
                        break;
                    case "FlowToDetector":
                        CheckMSDFlow();
                        break;
                }
            }
            // Update pressures as influenced by change in temp
            double ovenTemp = OvenData.OvenInitialTemperature;
            // Every calculation below runs at the oven's initial temperature held in ovenTemp;
            // only the UpdateMaxTempFlows methods use the ramp maximum. The Deans switch has
            // separate case lists for the entry, the column outputs and the other outputs.
            if (_configurationDataModel.CFTSplitterType == CFTSplitterType.DeansSwitch)
            {
                
                #region Deans Switch

                if (restrictor.Input == null)
                {
                    switch (e.PropertyName)
                    {
                        // When the inlet flow is set, the outputs are enabled and their flow
                        // minimum becomes the inlet flow. If the second output has no flow yet, it
                        // is seeded with CFTUtility.MinimumDeansSwitchFlow of the inlet flow, and
                        // that write runs the output's own case. Otherwise inlet pressure and
                        // velocity are solved from the flow, and the second output's event is
                        // replayed to rebalance the makeup.
                        case "InletRestrictorFlow":
                            for (int i = 0; i < restrictor.Outputs.Count; i++)
                            {
                                restrictor.Outputs[i].Enabled = true;
                            }

                            UpdateDeansSwitchFlowLimit(restrictor);
                            if (!restrictor.Outputs[1].FlowToDetector.IsSet)
                            {
                                restrictor.InletPressure.Enabled = true;
                                restrictor.AvgLinearVelocity.Enabled = true;
                                restrictor.Outputs[1].FlowToDetector.Value = CFTUtility.MinimumDeansSwitchFlow(restrictor.InletRestrictorFlow.Value);
                            }
                            else
                            {
                                // do the reverse, calc as usual
                                UpdatePFV(restrictor, ovenTemp, 1);
                                Restrictor_PropertyChanged(restrictor.Outputs[1], new PropertyChangedEventArgs("FlowToDetector"));
                            }
                            break;
                        case "InletPressure":
                            UpdatePFV(restrictor, ovenTemp, 0);
                            UpdateDeansSwitchFlowLimit(restrictor);
                            // Makeup closes the node balance, treating both outputs as carrying
                            // Outputs[0]'s flow: makeup = 2 × output flow − inlet flow. For
                            // example, an output flow of 3.0 and an inlet flow of 2.0 give a
                            // makeup of 4.0.
                            restrictor.MakeupFlow.Value = restrictor.Outputs[0].FlowToDetector.Value * 2 - restrictor.InletRestrictorFlow.Value;

                            break;
                        case "AvgLinearVelocity":
                            // When the velocity is given, pressure and flow are solved from it;
                            // limits and makeup then follow as for a pressure edit.
                            UpdatePFV(restrictor, ovenTemp, 2);
                            UpdateDeansSwitchFlowLimit(restrictor);
                            restrictor.MakeupFlow.Value = restrictor.Outputs[0].FlowToDetector.Value * 2 - restrictor.InletRestrictorFlow.Value;

                            break;
                        case "Length":
                        case "InnerDiameter":
                        case "FilmThickness":
                            // Geometry changes recompute only once a node pressure exists. The
                            // control mode decides whether flow or pressure is held (UpdatePFV
                            // with -1).
                            if (restrictor.NodePressure.IsSet)
                            {
                                UpdatePFV(restrictor, ovenTemp, -1);
                                UpdatePrimaryColPFVLimits();
                                UpdateDeansSwitchFlowLimit(restrictor);
                                restrictor.MakeupFlow.Value = restrictor.Outputs[0].FlowToDetector.Value * 2 - restrictor.InletRestrictorFlow.Value;

                            }

                            break;
                        case "NodePressure":
                            // A node pressure edit keeps the inlet flow and solves the inlet
                            // pressure and velocity.
                            UpdatePFV(restrictor, ovenTemp, 1);
                            UpdatePrimaryColPFVLimits();
                            UpdateDeansSwitchFlowLimit(restrictor);
                            restrictor.MakeupFlow.Value = restrictor.Outputs[0].FlowToDetector.Value*2 - restrictor.InletRestrictorFlow.Value;

                            break;
                        case "ColumnControlMode":
                            UpdateMaxTempFlows();
                            break;
                    }
                }
                else if (restrictor.IsColumn)
                {
                    // For a Deans column output, the node pressure is solved from this column's
                    // flow down to its detector's outlet pressure. The MSD output uses the
                    // two-segment solve with the zero-film guard; other outputs use the
                    // single-column formulas. AvgLinearVelocity is suppressed while the velocity
                    // is written back.
                    switch (e.PropertyName)
                    {
                        case "FlowToDetector":
                        case "Length":
                        case "InnerDiameter":
                        case "FilmThickness":
                            if (!restrictor.FlowToDetector.IsSet) return;
                            AddChangeToIgnore(restrictor, "AvgLinearVelocity");
                            if (restrictor.OutputsToMSD)
                            {
                                restrictor.Input.NodePressure.Value = FlowEngine.CompoundColumnPressure(restrictor.FlowToDetector.Value,GetRestrictorOutletPressure(restrictor),_configurationDataModel.CarrierGas,
                                    GetMSDSegments(restrictor,ovenTemp,true),out double[] tRs, out double[] vels, out double holdup);
                                restrictor.HoldupTime.Value = holdup;
                                restrictor.AvgLinearVelocity.Value = FlowEngine.ColumnVelocity(restrictor.Length.Value, holdup);
                            }
                            else
                            {
                                restrictor.Input.NodePressure.Value = Calculations.Calculate_InletPressure(_configurationDataModel.CarrierGas, restrictor.Length.Value, restrictor.InnerDiameter.Value,
                                    restrictor.FilmThickness.Value, ovenTemp, GetRestrictorOutletPressure(restrictor), restrictor.FlowToDetector.Value);
                                restrictor.AvgLinearVelocity.Value = Calculations.Calculate_Velocity(_configurationDataModel.CarrierGas ,ovenTemp, restrictor.Length.Value,
                                    restrictor.FilmThickness.Value, restrictor.Input.NodePressure.Value, GetRestrictorOutletPressure(restrictor),restrictor.InnerDiameter.Value);
                                restrictor.HoldupTime.Value = FlowEngine.ColumnVelocity(restrictor.Length.Value, restrictor.AvgLinearVelocity.Value);
                            }
                            RemoveChangeToIgnore(restrictor, "AvgLinearVelocity");
                            double totalFlowToDetector = restrictor.FlowToDetector.Value;

                            AddChangeToIgnore(restrictor, "AvgLinearVelocity");
                            // Outputs[0] gets the same flow, and its recalculation runs by
                            // replaying an InnerDiameter event on it. The makeup then balances the
                            // node: a column flow of 2.5 with an inlet flow of 2.0 gives a total
                            // of 5.0 and a makeup of 3.0.
                            restrictor.Input.Outputs[0].FlowToDetector.Value = restrictor.FlowToDetector.Value;
                            RemoveChangeToIgnore(restrictor, "AvgLinearVelocity");
                            Restrictor_PropertyChanged(restrictor.Input.Outputs[0], new PropertyChangedEventArgs("InnerDiameter"));
                            totalFlowToDetector += restrictor.FlowToDetector.Value;
                            restrictor.Input.MakeupFlow.Value = totalFlowToDetector - restrictor.Input.InletRestrictorFlow.Value;
                            break;
                        // When the velocity is given, the MSD path turns velocity into holdup with
                        // FlowEngine.ColumnVelocity and solves flow from that holdup. Elsewhere
                        // the same call turns a holdup into a velocity. Other outputs go velocity,
                        // then inlet pressure, then flow. The unsuppressed FlowToDetector write
                        // re-enters this handler and recomputes the node pressure.
                        case "AvgLinearVelocity":
                            if (restrictor.OutputsToMSD)
                            {
                                double columnVelocity = FlowEngine.ColumnVelocity(restrictor.Length.Value, restrictor.AvgLinearVelocity.Value);

                                restrictor.FlowToDetector.Value = FlowEngine.CompoundColumnHoldup(columnVelocity,GetRestrictorOutletPressure(restrictor),_configurationDataModel.CarrierGas,
                                    GetMSDSegments(restrictor,ovenTemp,true),out double[] tRs, out double[] vels);
                            }
                            else
                            {
                                double inletPressure = Calculations.Calculate_InletPressureFromVelocity(_configurationDataModel.CarrierGas, restrictor.Length.Value, restrictor.InnerDiameter.Value, restrictor.FilmThickness.Value, 
                                    ovenTemp, GetRestrictorOutletPressure(restrictor), restrictor.AvgLinearVelocity.Value);
                                restrictor.FlowToDetector.Value = Calculations.Calcuate_Flow(_configurationDataModel.CarrierGas, ovenTemp, restrictor.Length.Value, 
                                    restrictor.InnerDiameter.Value, restrictor.FilmThickness.Value, inletPressure, GetRestrictorOutletPressure(restrictor));
                            }
                            break;
                        case "ColumnControlMode":
                            UpdateMaxTempFlows();
                            break;
                    }
                }
                else
                {
                    // MSD or Non-MSD
                    switch (e.PropertyName)
                    {
                        // Deans non-column output: a flow edit is copied onto Outputs[1] of the
                        // shared entry.
                        case "FlowToDetector":
                            restrictor.Input.Outputs[1].FlowToDetector.Value = restrictor.FlowToDetector.Value;
                            break;
                        case "InnerDiameter":
                        case "FilmThickness":
                            // Once diameter, film and flow are set, this output's length is
                            // solved. For the MSD, the pressure at the MSD entry comes from the
                            // in-MSD length at MSD temperature. The oven-side length runs from the
                            // node pressure down to that pressure, and the two lengths are added.
                            // Holdup and velocity come from the two-segment flow solve. Other
                            // outputs solve length directly from node pressure to outlet pressure.
                            if (restrictor.FilmThickness.IsSet && restrictor.InnerDiameter.IsSet && restrictor.FlowToDetector.IsSet)
                            {
                                if (restrictor.OutputsToMSD)
                                {
                                    double inletPressure = Calculations.Calculate_InletPressure(_configurationDataModel.CarrierGas,_msdDataModel.LengthInMSD.Value, restrictor.InnerDiameter.Value, restrictor.FilmThickness.Value,
                                        _msdDataModel.Temperature.Value, GetRestrictorOutletPressure(restrictor), restrictor.FlowToDetector.Value);
                                    double outsideMSDLength = Calculations.Calculate_Length(_configurationDataModel.CarrierGas,ovenTemp,restrictor.InnerDiameter.Value,
                                        restrictor.FilmThickness.Value,restrictor.Input.NodePressure.Value, inletPressure, restrictor.FlowToDetector.Value);
                                    restrictor.Length.Value = outsideMSDLength + _msdDataModel.LengthInMSD.Value;
                                    FlowEngine.CompoundColumnFlow(restrictor.Input.NodePressure.Value,GetRestrictorOutletPressure(restrictor),_configurationDataModel.CarrierGas,
                                        GetMSDSegments(restrictor,ovenTemp),out double[] tRs, out double[] vels, out double holdup);
                                    restrictor.HoldupTime.Value = holdup;
                                    restrictor.AvgLinearVelocity.Value = FlowEngine.ColumnVelocity(restrictor.Length.Value, holdup);
                                }
                                else
                                {
                                    restrictor.Length.Value = Calculations.Calculate_Length(_configurationDataModel.CarrierGas,ovenTemp , restrictor.InnerDiameter.Value, 
                                        restrictor.FilmThickness.Value, restrictor.Input.NodePressure.Value, GetRestrictorOutletPressure(restrictor), restrictor.FlowToDetector.Value);
                                    restrictor.AvgLinearVelocity.Value = Calculations.Calculate_Velocity(_configurationDataModel.CarrierGas,ovenTemp, restrictor.Length.Value, restrictor.FilmThickness.Value, 
                                        restrictor.Input.NodePressure.Value, GetRestrictorOutletPressure(restrictor), restrictor.InnerDiameter.Value);
                                    restrictor.HoldupTime.Value = FlowEngine.ColumnVelocity(restrictor.Length.Value, restrictor.AvgLinearVelocity.Value);
                                }
                                // Every output of the Deans entry gets an equal ratio, 0.5 each
                                // for two outputs, before the max-temperature flows are refreshed.
                                for (int i = 0; i < restrictor.Input.Outputs.Count; i++)
                                {
                                    restrictor.Input.Outputs[i].FlowRatioToDetector.Value = 1d / restrictor.Input.Outputs.Count;
                                }

                                UpdateMaxTempFlows();
                            }
                            break;
                    }
                }

                #endregion
            }
            else if (restrictor.IsColumn && restrictor.Input == null && !restrictor.IsTwoByTwoInlet2 )
            {
                
                #region Post-column split primary column

                // Post-column primary column, which is also the first two-by-two inlet. A
                // pressure, flow or velocity edit solves the other two with UpdatePFV modes 0, 1
                // and 2. CheckPrimaryColumnComplete then distributes the total inflow to the
                // outputs.
                switch (e.PropertyName)
                {
                    case "InletPressure":
                        UpdatePFV(restrictor, ovenTemp,0);
                        CheckPrimaryColumnComplete(restrictor);
                        break;
                    case "InletRestrictorFlow":
                        UpdatePFV(restrictor, ovenTemp,1);
                        CheckPrimaryColumnComplete(restrictor);
                        break;
                    case "AvgLinearVelocity":
                        UpdatePFV(restrictor, ovenTemp,2);
                        CheckPrimaryColumnComplete(restrictor);
                        break;
                    case "MakeupFlow":
                        CheckPrimaryColumnComplete(restrictor);
                        break;
                    // A geometry or node pressure edit refreshes the limits and, once an inlet
                    // flow exists, re-solves by control mode. In two-by-two the partner inlet
                    // shares the node and is re-solved as well.
                    case "Length":
                    case "InnerDiameter":
                    case "FilmThickness":
                    case "NodePressure":
                        UpdatePrimaryColPFVLimits();
                        if (!restrictor.InletRestrictorFlow.IsSet) return;
                        UpdatePFV(restrictor, ovenTemp, -1);
                        if (restrictor.TwoByTwoOtherInlet != null)
                            UpdatePFV(restrictor.TwoByTwoOtherInlet, ovenTemp, -1);
                        CheckPrimaryColumnComplete(restrictor);
                        break;
                    // The control mode is copied to every output except the last that uses a
                    // column control mode. The MSD flow splitter options are then rebuilt with the
                    // new mode.
                    case "ColumnControlMode":
                        for (int i = 0; i < restrictor.Outputs.Count - 1; i++)
                        {
                            if (restrictor.Outputs[i].ColumnControlModeUsed)
                                restrictor.Outputs[i].SetColumnControlMode(restrictor.ColumnControlMode.Type);
                        }
                        if (_configurationDataModel.HasMSDSelected)
                        {
                            _msdDataModel.SetMSDFlowSplitterOptions(_configurationDataModel.CFTSplitterType,
                                _configurationDataModel.SelectedDetector2Info.DetectorType, _configurationDataModel.CanSelectDetector3,
                                _configurationDataModel.SelectedDetector3Info.DetectorType, restrictor.ColumnControlMode.Type,
                                _configurationDataModel.SelectedDetector1Info.DetectorType, _configurationDataModel.Detector2Pressure.Value,
                                _configurationDataModel.Detector3Pressure.Value);
                        }
                        if (_configurationDataModel.CFTSplitterType == CFTSplitterType.Passive2Way) UpdateMaxTempFlowsUnpurged();
                        break;
                }

                #endregion
            }
            else if (restrictor.IsTwoByTwoInlet2)
            {
                
                #region 2x2

                // Two-by-two second inlet: the same cases as the primary column, but completion
                // and redistribution go through its partner, whose inflow sum includes this
                // inlet's flow. UpdatePFV uses the partner's node pressure as this inlet's outlet
                // pressure.
                switch (e.PropertyName)
                {
                    case "InletPressure":
                        UpdatePFV(restrictor, ovenTemp, 0);
                        CheckPrimaryColumnComplete(restrictor.TwoByTwoOtherInlet);
                        break;
                    case "InletRestrictorFlow":
                        UpdatePFV(restrictor, ovenTemp, 1);
                        CheckPrimaryColumnComplete(restrictor.TwoByTwoOtherInlet);
                        break;
                    case "AvgLinearVelocity":
                        UpdatePFV(restrictor, ovenTemp, 2);
                        CheckPrimaryColumnComplete(restrictor.TwoByTwoOtherInlet);
                        break;
                    case "Length":
                    case "InnerDiameter":
                    case "FilmThickness":
                    case "NodePressure":
                        UpdatePrimaryColPFVLimits();
                        if (!restrictor.InletRestrictorFlow.IsSet) return;
                        UpdatePFV(restrictor, ovenTemp, -1);
                        CheckPrimaryColumnComplete(restrictor.TwoByTwoOtherInlet);
                        break;
                    case "ColumnControlMode":
                        for (int i = 0; i < restrictor.Outputs.Count - 1; i++)
                        {
                            if (restrictor.Outputs[i].ColumnControlModeUsed)
                                restrictor.Outputs[i].SetColumnControlMode(restrictor.ColumnControlMode.Type);
                        }
                        if (_configurationDataModel.HasMSDSelected)
                        {
                            _msdDataModel.SetMSDFlowSplitterOptions(_configurationDataModel.CFTSplitterType,
                                _configurationDataModel.SelectedDetector2Info.DetectorType, _configurationDataModel.CanSelectDetector3,
                                _configurationDataModel.SelectedDetector3Info.DetectorType, restrictor.ColumnControlMode.Type,
                                _configurationDataModel.SelectedDetector1Info.DetectorType, _configurationDataModel.Detector2Pressure.Value,
                                _configurationDataModel.Detector3Pressure.Value);
                        }
                        break;
                }
                #endregion
            }
            else if (restrictor.Input == null)
            {
                
                #region Pre-column split primary column

                // Pre-column split entry, reached by a restrictor that has no Input and is not a
                // column.
                switch (e.PropertyName)
                {
                    // A geometry edit refreshes the limits, enables the outputs and inlet fields
                    // once geometry is valid, and re-solves if an inlet flow exists.
                    case "InnerDiameter":
                    case "FilmThickness":
                    case "Length":
                        UpdatePrimaryColPFVLimits();
                        CheckInletRestrictorComplete(restrictor);

                        if (restrictor.InletRestrictorFlow.IsSet)
                            UpdatePFV(restrictor, ovenTemp,-1);
                        break;
                    // The node pressure drives the split. Each output's flow, velocity and holdup
                    // are solved from the node pressure down to its own outlet pressure, and
                    // ratios are each flow over the sum. Outputs of 1.2 and 0.8 give a sum of 2.0
                    // and ratios of 0.6 and 0.4.
                    case "NodePressure":
                        UpdatePrimaryColPFVLimits();
                        double sum = 0d;

                        foreach (RestrictorDataModel restrictorDataModel in restrictor.Outputs)
                        {
                            // Suppression keeps these writes from running the pre-column output
                            // cases, which would write the node pressure back.
                            AddChangeToIgnore(restrictorDataModel, "FlowToDetector", "AvgLinearVelocity");
                            if (restrictorDataModel.OutputsToMSD)
                            {
                                restrictorDataModel.FlowToDetector.Value = FlowEngine.CompoundColumnFlow(restrictor.NodePressure.Value, GetRestrictorOutletPressure(restrictorDataModel),
                                    _configurationDataModel.CarrierGas, GetMSDSegments(restrictorDataModel, ovenTemp), out double[] tR, out double[] vel, out double holdup);
                                restrictorDataModel.AvgLinearVelocity.Value = FlowEngine.ColumnVelocity(restrictorDataModel.Length.Value, holdup);
                                restrictorDataModel.HoldupTime.Value = holdup;
                            }
                            else
                            {
                                restrictorDataModel.FlowToDetector.Value = Calculations.Calcuate_Flow(_configurationDataModel.CarrierGas, ovenTemp, restrictorDataModel.Length.Value,
                                    restrictorDataModel.InnerDiameter.Value, restrictorDataModel.FilmThickness.Value,
                                    restrictor.NodePressure.Value, GetRestrictorOutletPressure(restrictorDataModel));
                                restrictorDataModel.AvgLinearVelocity.Value = Calculations.Calculate_Velocity(_configurationDataModel.CarrierGas, ovenTemp, restrictorDataModel.Length.Value,
                                    restrictorDataModel.FilmThickness.Value, restrictor.NodePressure.Value, GetRestrictorOutletPressure(restrictorDataModel), restrictorDataModel.InnerDiameter.Value);
                                restrictorDataModel.HoldupTime.Value = FlowEngine.ColumnVelocity(restrictorDataModel.Length.Value, restrictorDataModel.AvgLinearVelocity.Value);
                            }
                            RemoveChangeToIgnore(restrictorDataModel, "FlowToDetector", "AvgLinearVelocity");
                            sum += restrictorDataModel.FlowToDetector.Value;
                        }

                        foreach (RestrictorDataModel restrictorDataModel in restrictor.Outputs)
                        {
                            restrictorDataModel.FlowRatioToDetector.Value = restrictorDataModel.FlowToDetector.Value / sum;
                        }

                        
                        AddChangeToIgnore(restrictor, "InletRestrictorFlow");
                        // Suppressed so the InletRestrictorFlow case does not start a new
                        // SplitCalc from this derived sum; the inlet pressure is then solved from
                        // it.
                        restrictor.InletRestrictorFlow.Value = sum;
                        RemoveChangeToIgnore(restrictor, "InletRestrictorFlow");
                        UpdatePFV(restrictor, ovenTemp, 1);
                        UpdateMaxTempFlowsUnpurged();
                        break;
                    case "InletPressure":
                    case "InletRestrictorFlow":
                        // Inlet pressure or flow edits are solved by the instrument model on a
                        // prepared method copy. SplitCalc returns the node pressure as Item2, and
                        // writing it fires the NodePressure case above, which distributes the
                        // flow.
                        using (var gc = new GasChromatograph(SetDataModelParameters(ovenTemp, out List<int> colIds)))
                        {
                            bool isFlow = e.PropertyName == "InletRestrictorFlow";
                            double inputValue = isFlow ? restrictor.InletRestrictorFlow.Value : restrictor.InletPressure.Value;
                            var splitResult = gc.GCColumns.SplitCalc(inputValue, isFlow, colIds, 0);
                            restrictor.NodePressure.Value = splitResult.Item2;
                        }
                        break;
                    case "ColumnControlMode":
                        UpdateMaxTempFlowsUnpurged();
                        break;
                }
                #endregion
            }
            else if (_configurationDataModel.SplitMode != Unpurged2WayMode.PreColumnSplit)
            {
                #region PostColumnSplit

                // Post-column outputs. The last output's flow and ratio are always the remainder
                // of the entry's inflow after the other outputs, so its flow and ratio events
                // return at once.
                switch (e.PropertyName)
                {
                    case "FlowRatioToDetector":
                        if (restrictor.Index == restrictor.Input.Outputs.Count - 1) return;
                        // In constant split ratio the MSD flow is fixed, so a new ratio changes
                        // the total inflow instead: total = MSD flow / ratio. If that covers the
                        // inlet flows, makeup takes the difference; MSD flow 1.0 at ratio 0.25
                        // gives 4.0, and inlet 3.0 leaves makeup 1.0. Otherwise makeup drops to
                        // its minimum, the inlet flow takes the rest, and the primary column's
                        // pressure, velocity and holdup are re-solved with their events
                        // suppressed.
                        bool msdOnFlowSplitterSetupMode = restrictor.OutputsToMSD && _msdDataModel.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio;
                        double flow;
                        if (msdOnFlowSplitterSetupMode)
                        {
                            flow = restrictor.FlowToDetector.Value / restrictor.FlowRatioToDetector.Value;
                            double totalFlow = restrictor.Input.InletRestrictorFlow.Value;
                            if (restrictor.Input.TwoByTwoOtherInlet != null) totalFlow += restrictor.Input.TwoByTwoOtherInlet.InletRestrictorFlow.Value;
                            if (flow >= totalFlow)
                            {
                                AddChangeToIgnore(restrictor.Input, "MakeupFlow");
                                restrictor.Input.MakeupFlow.Value = flow - totalFlow;
                                RemoveChangeToIgnore(restrictor.Input, "MakeupFlow");
                            }
                            else
                            {
                                AddChangeToIgnore(restrictor.Input, "MakeupFlow", "InletRestrictorFlow", "InletPressure", "AvgLinearVelocity");
                                RestrictorDataModel primaryCol = restrictor.Input;
                                primaryCol.MakeupFlow.Value = primaryCol.MakeupFlow.QPInfo.MinValue;
                                primaryCol.InletRestrictorFlow.Value = flow - primaryCol.MakeupFlow.Value
                                    - (primaryCol.TwoByTwoOtherInlet != null ? primaryCol.TwoByTwoOtherInlet.InletRestrictorFlow.Value : 0);
                                primaryCol.InletPressure.Value = Calculations.Calculate_InletPressure(_configurationDataModel.CarrierGas, primaryCol.Length.Value, primaryCol.InnerDiameter.Value,
                                    primaryCol.FilmThickness.Value, ovenTemp, primaryCol.NodePressure.Value, primaryCol.InletRestrictorFlow.Value);
                                primaryCol.AvgLinearVelocity.Value = Calculations.Calculate_Velocity(_configurationDataModel.CarrierGas, ovenTemp, primaryCol.Length.Value, primaryCol.FilmThickness.Value, primaryCol.InletPressure.Value, primaryCol.NodePressure.Value, primaryCol.InnerDiameter.Value);
                                primaryCol.HoldupTime.Value = FlowEngine.ColumnVelocity(primaryCol.Length.Value, primaryCol.AvgLinearVelocity.Value);
                                RemoveChangeToIgnore(restrictor.Input, "MakeupFlow", "InletRestrictorFlow", "InletPressure", "AvgLinearVelocity");
                            }
                        }
                        else
                        {
                            // Otherwise the inflow is fixed and the ratio scales this output's
                            // flow: an inflow of 4.0 at ratio 0.25 gives 1.0.
                            flow = restrictor.Input.InletRestrictorFlow.Value + restrictor.Input.MakeupFlow.Value;
                            if (restrictor.Input.TwoByTwoOtherInlet != null) flow += restrictor.Input.TwoByTwoOtherInlet.InletRestrictorFlow.Value;
                            AddChangeToIgnore(restrictor, "FlowToDetector");
                            restrictor.FlowToDetector.Value = flow * restrictor.FlowRatioToDetector.Value;
                            RemoveChangeToIgnore(restrictor, "FlowToDetector");
                        }

                        // Walks every output except the last, summing ratios so the next non-MSD
                        // output is limited to what remains. In constant split ratio the other
                        // outputs are rescaled to the new total and recomputed. With three outputs
                        // at ratios 0.25 and 0.35, the second is limited to 0.75 and the last gets
                        // 0.4.
                        double totalRatios = 0d;
                        for (int i = 0; i < restrictor.Input.Outputs.Count - 1; i++)
                        {
                            totalRatios += restrictor.Input.Outputs[i].FlowRatioToDetector.Value;
                            if (i + 1 < restrictor.Input.Outputs.Count)
                            {
                                if (!restrictor.Input.Outputs[i + 1].OutputsToMSD)
                                {
                                    restrictor.Input.Outputs[i + 1].FlowRatioToDetector.SetLimits(0, 1 - totalRatios);
                                    restrictor.Input.Outputs[i + 1].FlowToDetector.SetLimits(0, flow * (1 - totalRatios));
                                }
                            }

                            if (msdOnFlowSplitterSetupMode && i != restrictor.Index)
                            {
                                AddChangeToIgnore(restrictor.Input.Outputs[i], "FlowToDetector");
                                restrictor.Input.Outputs[i].FlowToDetector.Value = flow * restrictor.Input.Outputs[i].FlowRatioToDetector.Value;
                                RemoveChangeToIgnore(restrictor.Input.Outputs[i], "FlowToDetector");
                                CalculateRestrictor(restrictor.Input.Outputs[i]);
                            }
                        }

                        // This output is recomputed first; then the last output is set to the
                        // remaining ratio and flow and recomputed too.
                        CalculateRestrictor(restrictor);
                        restrictor.Input.Outputs[restrictor.Input.Outputs.Count - 1].FlowToDetector.SetLimits(0, flow * (1 - totalRatios));
                        restrictor.Input.Outputs[restrictor.Input.Outputs.Count - 1].FlowRatioToDetector.SetLimits(0, 1 - totalRatios);
                        restrictor.Input.Outputs[restrictor.Input.Outputs.Count - 1].FlowRatioToDetector.Value = 1 - totalRatios;
                        restrictor.Input.Outputs[restrictor.Input.Outputs.Count - 1].FlowToDetector.Value = flow * (1 - totalRatios);
                        CalculateRestrictor(restrictor.Input.Outputs[restrictor.Input.Outputs.Count - 1]);
                        break;
                    case "FlowToDetector":
                        if (restrictor.Index == restrictor.Input.Outputs.Count - 1) return;
                        double totalInput = restrictor.Input.InletRestrictorFlow.Value + restrictor.Input.MakeupFlow.Value;
                        if (restrictor.Input.TwoByTwoOtherInlet != null) totalInput += restrictor.Input.TwoByTwoOtherInlet.InletRestrictorFlow.Value;
                        // With no inflow the ratio below would divide by zero, so the edit is left
                        // unprocessed.
                        if (totalInput <= 0) return;
                        AddChangeToIgnore(restrictor, "FlowRatioToDetector");
                        restrictor.FlowRatioToDetector.Value = restrictor.FlowToDetector.Value / totalInput * 1;
                        RemoveChangeToIgnore(restrictor, "FlowRatioToDetector");

                        // The same remainder logic in flow units. An inflow of 4.0 with outputs of
                        // 1.0 and 1.5 before the last leaves 1.5 for the last output, a ratio of
                        // 0.375.
                        double sumFlow = 0d;
                        for (int i = 0; i < restrictor.Input.Outputs.Count - 1; i++)
                        {
                            sumFlow += restrictor.Input.Outputs[i].FlowToDetector.Value;
                            if (i + 1 < restrictor.Input.Outputs.Count)
                            {
                                if (!restrictor.Input.Outputs[i + 1].OutputsToMSD)
                                {
                                    restrictor.Input.Outputs[i + 1].FlowToDetector.SetLimits(0, totalInput - sumFlow);
                                    restrictor.Input.Outputs[i + 1].FlowRatioToDetector.SetLimits(0, (totalInput - sumFlow) / totalInput);
                                }
                            }
                        }
                        CalculateRestrictor(restrictor);
                        restrictor.Input.Outputs[restrictor.Input.Outputs.Count - 1].FlowToDetector.SetLimits(0, 
                            totalInput - sumFlow);
                        restrictor.Input.Outputs[restrictor.Input.Outputs.Count - 1].FlowRatioToDetector.SetLimits(0, 
                            (totalInput - sumFlow) / totalInput);

                        restrictor.Input.Outputs[restrictor.Input.Outputs.Count - 1].FlowToDetector.Value = totalInput - sumFlow;
                        restrictor.Input.Outputs[restrictor.Input.Outputs.Count - 1].FlowRatioToDetector.Value =
                            (totalInput - sumFlow) / totalInput;
                        CalculateRestrictor(restrictor.Input.Outputs[restrictor.Input.Outputs.Count - 1]);
                        break;

                    case "InnerDiameter":
                    case "FilmThickness":
                        CalculateRestrictor(restrictor);
                        break;
                    // Length is an input only for the MSD restrictor in constant split ratio mode.
                    // For other outputs it is a calculated result, so its events are not acted on.
                    case "Length":
                        if (restrictor.OutputsToMSD && _msdDataModel.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
                            CalculateRestrictor(restrictor);
                        break;
                    case "ColumnControlMode":
                        // Only the control mode of output index 0 triggers a recalculation.
                        if (restrictor.Index == 0) CalculateRestrictor(restrictor);
                        break;
                }

                #endregion
            }
            else
            {
                #region PreColumnSplit

                switch (e.PropertyName)
                {
                    case "Length":
                    case "InnerDiameter":
                    case "FilmThickness":
                        // Once the entry's geometry is valid, a geometry edit replays the entry's
                        // inlet flow event (constant flow) or inlet pressure event, so the whole
                        // split is re-solved.
                        if (CheckInletRestrictorComplete(restrictor.Input))
                        {
                            if (restrictor.Input.ColumnControlMode.Type == ColumnFlowModeEnum.ConstantFlow)
                                Restrictor_PropertyChanged(restrictor.Input, new PropertyChangedEventArgs("InletRestrictorFlow"));
                            else
                                Restrictor_PropertyChanged(restrictor.Input, new PropertyChangedEventArgs("InletPressure"));
                        }
                        break;
                    case "FlowToDetector":
                        // A flow edit sets the shared node pressure from this output's flow.
                        // CheckColumnComplete checks the entry's geometry, not this output's.
                        if (!CheckColumnComplete(restrictor)) return;

                        if (restrictor.OutputsToMSD)
                        {
                            restrictor.Input.NodePressure.Value = FlowEngine.CompoundColumnPressure(restrictor.FlowToDetector.Value, GetRestrictorOutletPressure(restrictor),
                                _configurationDataModel.CarrierGas, GetMSDSegments(restrictor,ovenTemp), out double[] tRs, out double[] vels, out double holdup);
                        }
                        else
                        {
                            restrictor.Input.NodePressure.Value = Calculations.Calculate_InletPressure(_configurationDataModel.CarrierGas, restrictor.Length.Value, restrictor.InnerDiameter.Value,
                                restrictor.FilmThickness.Value, ovenTemp, GetRestrictorOutletPressure(restrictor), restrictor.FlowToDetector.Value);
                        }

                        break;
                    case "AvgLinearVelocity":
                        if (!CheckColumnComplete(restrictor)) return;

                        // For the MSD, velocity becomes holdup, holdup becomes the total flow
                        // through both segments (with the film guard), and that flow gives the
                        // node pressure.
                        if (restrictor.OutputsToMSD)
                        {
                            var columnVelocity = FlowEngine.ColumnVelocity(restrictor.Length.Value, restrictor.AvgLinearVelocity.Value);
                            var totalFlow = FlowEngine.CompoundColumnHoldup(columnVelocity, GetRestrictorOutletPressure(restrictor), _configurationDataModel.CarrierGas,
                                GetMSDSegments(restrictor, ovenTemp, true), out var tRs, out var vels
                            );
                            restrictor.Input.NodePressure.Value = FlowEngine.CompoundColumnPressure(totalFlow, GetRestrictorOutletPressure(restrictor), _configurationDataModel.CarrierGas,
                                GetMSDSegments(restrictor,ovenTemp), out tRs, out vels, out var z);
                        }
                        else
                        {
                            restrictor.Input.NodePressure.Value = Calculations.Calculate_InletPressureFromVelocity(_configurationDataModel.CarrierGas, restrictor.Length.Value, restrictor.InnerDiameter.Value,
                                restrictor.FilmThickness.Value, ovenTemp, GetRestrictorOutletPressure(restrictor), restrictor.AvgLinearVelocity.Value);
                        }
                        break;
                    case "ColumnControlMode":
                        if (restrictor.Index == 0) CalculateRestrictor(restrictor);
                        break;
                }

                #endregion
            }
        }

        /// <summary>
        /// Once the entry is fully specified, distributes its total inflow over the outputs in
        /// order. The inflow is the inlet flow, plus makeup unless passive, plus the two-by-two
        /// partner's inlet flow. An output with a ratio gets ratio × inflow, its flow is limited to
        /// what earlier outputs left, and it is recomputed. An inflow of 5.0 with ratios 0.6 and
        /// 0.4 gives 3.0 and 2.0, the second limited to 0 to 2.0.
        /// </summary>
        private void CheckPrimaryColumnComplete(RestrictorDataModel restrictor)
        {
            if (!IsPrimaryColumnComplete(restrictor)) return;

            bool passive2Way = _configurationDataModel.CFTSplitterType == CFTSplitterType.Passive2Way;
            double sum = 0;
            double totalInflow = restrictor.InletRestrictorFlow.Value;
            if (!passive2Way) totalInflow += restrictor.MakeupFlow.Value;
            if (restrictor.TwoByTwoOtherInlet != null) totalInflow += restrictor.TwoByTwoOtherInlet.InletRestrictorFlow.Value;
            for (int i = 0; i < restrictor.Outputs.Count; i++)
            {
                restrictor.Outputs[i].Enabled = true;

                // The MSD output in constant split ratio keeps its flow: only its ratio and ratio
                // cap are derived, and CalculateRestrictor is skipped for it. An MSD flow of 1.0
                // with a total of 4.0 gives a ratio of 0.25.
                if (restrictor.Outputs[i].OutputsToMSD && _msdDataModel.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
                {
                    double total = restrictor.InletRestrictorFlow.Value + restrictor.MakeupFlow.Value;
                    double inlet1 = restrictor.InletRestrictorFlow.Value;
                    if (restrictor.TwoByTwoOtherInlet != null)
                    {
                        total += restrictor.TwoByTwoOtherInlet.InletRestrictorFlow.Value;
                        inlet1 += restrictor.TwoByTwoOtherInlet.InletRestrictorFlow.Value;
                    }

                    restrictor.Outputs[i].FlowRatioToDetector.Value = restrictor.Outputs[i].FlowToDetector.Value / total;
                    double minHoldup = inlet1 + restrictor.MakeupFlow.QPInfo.MinValue;
                    double max = restrictor.Outputs[i].FlowToDetector.Value / minHoldup;
                    restrictor.Outputs[i].FlowRatioToDetector.SetLimits(0, max);
                    sum += restrictor.Outputs[i].FlowToDetector.Value;
                    continue;
                }

                if (restrictor.Outputs[i].FlowRatioToDetector.IsSet)
                {
                    AddChangeToIgnore(restrictor.Outputs[i], "FlowToDetector");
                    // Written with its event suppressed, so the post-column FlowToDetector case
                    // does not recompute the ratio from it.
                    restrictor.Outputs[i].FlowToDetector.Value = restrictor.Outputs[i].FlowRatioToDetector.Value * totalInflow;
                    RemoveChangeToIgnore(restrictor.Outputs[i], "FlowToDetector");
                }

                restrictor.Outputs[i].FlowToDetector.SetLimits(0, totalInflow - sum);
                sum += restrictor.Outputs[i].FlowToDetector.Value;
                CalculateRestrictor(restrictor.Outputs[i]);
            }
        }

        /// <summary>
        /// Complete means valid geometry, node pressure and, unless passive, makeup. In post-column
        /// split, inlet pressure, velocity and flow must also be valid, and for two-by-two the
        /// partner's as well.
        /// </summary>
        private bool IsPrimaryColumnComplete(RestrictorDataModel restrictor)
        {
            bool passive2Way = _configurationDataModel.CFTSplitterType == CFTSplitterType.Passive2Way;

            bool complete = true;

            complete &= restrictor.Length.QPInfo.IsValid;
            complete &= restrictor.InnerDiameter.QPInfo.IsValid;
            complete &= restrictor.FilmThickness.QPInfo.IsValid;

            if (_configurationDataModel.SplitMode == Unpurged2WayMode.PostColumnSplit)
            {
                complete &= restrictor.InletPressure.QPInfo.IsValid;
                complete &= restrictor.AvgLinearVelocity.QPInfo.IsValid;
                complete &= restrictor.InletRestrictorFlow.QPInfo.IsValid;
            }
            if (restrictor.TwoByTwoOtherInlet != null)
            {
                complete &= restrictor.TwoByTwoOtherInlet.InletPressure.QPInfo.IsValid;
                complete &= restrictor.TwoByTwoOtherInlet.AvgLinearVelocity.QPInfo.IsValid;
                complete &= restrictor.TwoByTwoOtherInlet.InletRestrictorFlow.QPInfo.IsValid;
            }
            complete &= restrictor.NodePressure.QPInfo.IsValid;
            if (!passive2Way) complete &= restrictor.MakeupFlow.QPInfo.IsValid;

            return complete;
        }

        /// <summary>
        /// Besides reporting whether the geometry is valid, this enables the outputs and the inlet
        /// pressure and flow fields when it is. Callers use it both as a check and as the unlock
        /// step.
        /// </summary>
        private bool CheckInletRestrictorComplete(RestrictorDataModel restrictor)
        {
            bool complete = true;

            complete &= restrictor.Length.QPInfo.IsValid;
            complete &= restrictor.InnerDiameter.QPInfo.IsValid;
            complete &= restrictor.FilmThickness.QPInfo.IsValid;

            if (!complete) return complete;

            foreach (RestrictorDataModel restrictorDataModel in restrictor.Outputs)
            {
                restrictorDataModel.Enabled = true;
            }

            restrictor.InletRestrictorFlow.Enabled = true;
            restrictor.InletPressure.Enabled = true;

            return complete;
        }

        /// <summary>
        /// Recomputes one output once its flow, diameter and film are valid. The MSD output goes to
        /// CalculateMSD, which finds the MSD restrictor itself. Other outputs get length, velocity
        /// and holdup solved from the entry's node pressure down to their detector pressure. The
        /// max-temperature flows are refreshed afterwards.
        /// </summary>
        private void CalculateRestrictor(RestrictorDataModel restrictor)
        {
            if (!IsRestrictorComplete(restrictor)) return;
            double ovenTemp = OvenData.OvenInitialTemperature;
            double resTemp = OvenData.OvenInitialTemperature;
            double restrictorOutletPressure = GetRestrictorOutletPressure(restrictor);

            if (restrictor.OutputsToMSD)
            {
                CalculateMSD();
            }
            else
            {
                restrictor.Length.Value = Calculations.Calculate_Length(_configurationDataModel.CarrierGas,ovenTemp,restrictor.InnerDiameter.Value,restrictor.FilmThickness.Value,restrictor.Input.NodePressure.Value,restrictorOutletPressure,restrictor.FlowToDetector.Value);
                restrictor.AvgLinearVelocity.Value = Calculations.Calculate_Velocity(_configurationDataModel.CarrierGas, resTemp , restrictor.Length.Value, restrictor.FilmThickness.Value, restrictor.Input.NodePressure.Value, 
                    restrictorOutletPressure, restrictor.InnerDiameter.Value);
                restrictor.HoldupTime.Value = FlowEngine.ColumnVelocity(restrictor.Length.Value, restrictor.AvgLinearVelocity.Value);
            }

            if (_configurationDataModel.CFTSplitterType == CFTSplitterType.Passive2Way) UpdateMaxTempFlowsUnpurged();
            else UpdateMaxTempFlows();
        }

        /// <summary>
        /// Range checks cover only flow, diameter and film. Length is what CalculateRestrictor
        /// solves, so it is not required.
        /// </summary>
        private bool IsRestrictorComplete(RestrictorDataModel restrictor)
        {
            bool complete = true;

            complete &= restrictor.FlowToDetector.QPInfo.IsValid;
            complete &= restrictor.InnerDiameter.QPInfo.IsValid;
            complete &= restrictor.FilmThickness.QPInfo.IsValid;

            return complete;
        }

        /// <summary>
        /// Requires ratio, flow, diameter and film to be set; IsSet is used here, not the range
        /// checks. Constant split ratio keeps the length and solves the node pressure from the flow
        /// through both segments. Other modes keep the node pressure and solve the length, adding
        /// the in-MSD length to the oven-side length found down to the MSD entry pressure.
        /// </summary>
        private void CalculateMSD()
        {
            bool complete = true;
            RestrictorDataModel msdRestrictor = Restrictors.FirstOrDefault(r => r.OutputsToMSD);
            if (msdRestrictor == null) return;
            complete &= msdRestrictor.FlowRatioToDetector.IsSet;
            complete &= msdRestrictor.FlowToDetector.IsSet;
            complete &= msdRestrictor.InnerDiameter.IsSet;
            complete &= msdRestrictor.FilmThickness.IsSet;

            if (!complete) return;
            double ovenTemp = OvenData.OvenInitialTemperature;
            double resTemp = OvenData.OvenInitialTemperature;
            double restrictorOutletPressure = GetRestrictorOutletPressure(msdRestrictor);

            if (_msdDataModel.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
            {
                msdRestrictor.Input.NodePressure.Value = FlowEngine.CompoundColumnPressure(msdRestrictor.FlowToDetector.Value,restrictorOutletPressure,_configurationDataModel.CarrierGas,
                    GetMSDSegments(msdRestrictor,resTemp),out double[] tRs, out double[] vels, out double holdup);
                msdRestrictor.HoldupTime.Value = holdup;
                msdRestrictor.AvgLinearVelocity.Value = FlowEngine.ColumnVelocity(msdRestrictor.Length.Value, holdup);
            }
            else
            {
                double inletPressure = Calculations.Calculate_InletPressure(_configurationDataModel.CarrierGas,_msdDataModel.LengthInMSD.Value, 
                    msdRestrictor.InnerDiameter.Value, msdRestrictor.FilmThickness.Value, _msdDataModel.Temperature.Value, restrictorOutletPressure, 
                    msdRestrictor.FlowToDetector.Value);
                double outsideMSDLength = Calculations.Calculate_Length(_configurationDataModel.CarrierGas,ovenTemp, msdRestrictor.InnerDiameter.Value,
                    msdRestrictor.FilmThickness.Value, msdRestrictor.Input.NodePressure.Value, inletPressure, msdRestrictor.FlowToDetector.Value);
                msdRestrictor.Length.Value = outsideMSDLength + _msdDataModel.LengthInMSD.Value;
                FlowEngine.CompoundColumnFlow(msdRestrictor.Input.NodePressure.Value,restrictorOutletPressure,_configurationDataModel.CarrierGas, 
                    GetMSDSegments(msdRestrictor,resTemp),out double[] tRs, out double[] vels, out double holdup);
                msdRestrictor.HoldupTime.Value = holdup;
                msdRestrictor.AvgLinearVelocity.Value = FlowEngine.ColumnVelocity(msdRestrictor.Length.Value, holdup);
            }
            
        }

        /// <summary>
        /// Checks the geometry of the restrictor's Input, not of the restrictor itself.
        /// </summary>
        private bool CheckColumnComplete(RestrictorDataModel restrictor)
        {
            bool complete = true;

            complete &= restrictor.Input.Length.QPInfo.IsValid;
            complete &= restrictor.Input.InnerDiameter.QPInfo.IsValid;
            complete &= restrictor.Input.FilmThickness.QPInfo.IsValid;

            return complete;
        }

        private bool CanCalculatePFVLimits(RestrictorDataModel restrictor)
        {
            bool canCalculate = true;

            canCalculate &= restrictor.Length.QPInfo.IsValid;
            canCalculate &= restrictor.InnerDiameter.QPInfo.IsValid;
            canCalculate &= restrictor.FilmThickness.QPInfo.IsValid;
            canCalculate &= restrictor.NodePressure.QPInfo.IsValid;

            return canCalculate;
        }

        /// <summary>
        /// Sets the primary column's input ranges. Upper bounds come from balancing the maximum
        /// inlet pressure and column flow against the current node pressure, for this column and
        /// carrier gas. Lower bounds are zero, except for the Deans switch and two-by-two. For the
        /// Deans switch the minimum flow is the inlet flow's own minimum, with its matching
        /// pressure and velocity. For two-by-two only the minimum flow is raised, and the partner
        /// inlet gets its own ranges.
        /// </summary>
        private void UpdatePrimaryColPFVLimits()
        {
            RestrictorDataModel primaryColumn = Restrictors.FirstOrDefault(r => r.Input == null && !r.IsTwoByTwoInlet2);
            if (!CanCalculatePFVLimits(primaryColumn)) return;
            double ovenTemp = OvenData.OvenInitialTemperature;

            // This is the max pneumatics, will be less for deans switch and 2X2
            Pneumatics maxPneumatics = new Pneumatics()
            {
                Pin = _inletPressureMax, // psi
                Flow = _columnFlowMax, // mL/min
                Pout = primaryColumn.NodePressure.Value // psi
            };
            // Only the balanced Pin, Flow and Velocity are used, as upper bounds.
            maxPneumatics = GCColumn.BalancePneumatics(maxPneumatics, ovenTemp, primaryColumn.Length.Value, primaryColumn.InnerDiameter.Value, primaryColumn.FilmThickness.Value,
                FlowEngine.UIWSGas(_configurationDataModel.CarrierGas));

            Pneumatics minPneumatics = new Pneumatics()
            {
                Pin = 0, // psi 
                Flow = 0, // mL/min 
                Velocity = 0 // cm/sec
            };

            if (_configurationDataModel.CFTSplitterType == CFTSplitterType.DeansSwitch)
            {
                minPneumatics.Flow = primaryColumn.InletRestrictorFlow.QPInfo.MinValue;
                minPneumatics.Pin =
                    Calculations.Calculate_InletPressure(_configurationDataModel.CarrierGas, primaryColumn.Length.Value,
                        primaryColumn.InnerDiameter.Value, primaryColumn.FilmThickness.Value, ovenTemp, primaryColumn.NodePressure.Value, minPneumatics.Flow);
                minPneumatics.Velocity =
                    Calculations.Calculate_Velocity(_configurationDataModel.CarrierGas, ovenTemp,
                        primaryColumn.Length.Value, primaryColumn.FilmThickness.Value, minPneumatics.Pin,
                        primaryColumn.NodePressure.Value, primaryColumn.InnerDiameter.Value);
            }
            else if (_configurationDataModel.CFTSplitterType == CFTSplitterType.TwoByTwo)
            {
                minPneumatics.Flow = primaryColumn.InletRestrictorFlow.QPInfo.MinValue;

                RestrictorDataModel secondInlet = primaryColumn.TwoByTwoOtherInlet;
                // The partner's ranges are set only once its own geometry is valid. Its maximum
                // starts from the inlet index 1 pressure ceiling, the same flow ceiling and the
                // shared node pressure.
                if (secondInlet.Length.QPInfo.IsValid && secondInlet.InnerDiameter.QPInfo.IsValid &&
                    secondInlet.FilmThickness.QPInfo.IsValid)
                {
                    Pneumatics secondInletMin = new Pneumatics()
                    {
                        Pin = 0, // psi 
                        Flow = secondInlet.InletRestrictorFlow.QPInfo.MinValue, // mL/min 
                        Velocity = 0 // cm/sec
                    };

                    Pneumatics secondInletMax = new Pneumatics()
                    {
                        Pin = _otherInletPressureMax, // psi
                        Flow = _columnFlowMax, // mL/min
                        Pout = primaryColumn.NodePressure.Value // psi
                    };
                    secondInletMax = GCColumn.BalancePneumatics(secondInletMax, ovenTemp, secondInlet.Length.Value,
                        secondInlet.InnerDiameter.Value, secondInlet.FilmThickness.Value,
                        FlowEngine.UIWSGas(_configurationDataModel.CarrierGas));

                    secondInlet.InletPressure.SetLimits(secondInletMin.Pin, secondInletMax.Pin);
                    secondInlet.InletRestrictorFlow.SetLimits(secondInletMin.Flow, secondInletMax.Flow);
                    secondInlet.AvgLinearVelocity.SetLimits(secondInletMin.Velocity, secondInletMax.Velocity);
                }
            }

            primaryColumn.InletPressure.SetLimits(minPneumatics.Pin, maxPneumatics.Pin);
            primaryColumn.InletRestrictorFlow.SetLimits(minPneumatics.Flow, maxPneumatics.Flow);
            primaryColumn.AvgLinearVelocity.SetLimits(minPneumatics.Velocity, maxPneumatics.Velocity);

            // The node pressure may range up to the selected inlet's maximum pressure.
            primaryColumn.NodePressure.SetLimits(0, _inletPressureMax);
        }

        /// <summary>
        /// Sets each Deans output's flow minimum to the entry's inlet flow and manages one warning.
        /// The warning is removed when the flow is out of range, added when it is below
        /// CFTUtility.MinimumDeansSwitchFlow of the inlet flow, and removed otherwise. Outputs
        /// without a flow keep their warning state.
        /// </summary>
        private void UpdateDeansSwitchFlowLimit(RestrictorDataModel primaryCol)
        {
            double minDetectFlow = CFTUtility.MinimumDeansSwitchFlow(primaryCol.InletRestrictorFlow.Value);
            for (int i = 0; i < primaryCol.Outputs.Count; i++)
            {
                RestrictorDataModel restrictor = primaryCol.Outputs[i];
                restrictor.FlowToDetector.SetLimits(primaryCol.InletRestrictorFlow.Value, restrictor.FlowToDetector.QPInfo.MaxValue);
                if (restrictor.FlowToDetector.IsSet)
                {
                    if (!restrictor.FlowToDetector.QPInfo.IsValid)
                    {
                        // Outside range
                        restrictor.RemoveWarning("FlowToDetector", CFTResources.DeansSwitchFlowWarning);
                    }
                    else if (restrictor.FlowToDetector.Value < minDetectFlow)
                    {
                        restrictor.AddWarning("FlowToDetector", CFTResources.DeansSwitchFlowWarning);
                    }
                    else
                    {
                        restrictor.RemoveWarning("FlowToDetector", CFTResources.DeansSwitchFlowWarning);
                    }
                }
            }
        }

        /// <summary>
        /// Solves two of inlet pressure, inlet flow and velocity from the third: 0 holds pressure,
        /// 1 holds flow, 2 holds velocity. -1 picks 1 in constant flow mode and 0 otherwise, and
        /// any other value does nothing. By default the two written properties are suppressed so
        /// their events do not loop back; holdup is written unsuppressed.
        /// </summary>
        private void UpdatePFV(RestrictorDataModel restrictor, double temp, int controllingParameter, bool ingoreChanges = true)
        {
            // The two-by-two second inlet shares the partner's node, so its outlet pressure is the
            // partner's node pressure.
            double outletPressure = restrictor.IsTwoByTwoInlet2 ? restrictor.TwoByTwoOtherInlet.NodePressure.Value : restrictor.NodePressure.Value;
            if (controllingParameter == -1)
                controllingParameter = restrictor.ColumnControlMode.Type == ColumnFlowModeEnum.ConstantFlow ? 1 : 0;
            string q;
            string v;
            switch (controllingParameter)
            {
                case 0:
                    q = "InletRestrictorFlow";
                    v = "AvgLinearVelocity";
                    if(ingoreChanges) AddChangeToIgnore(restrictor, q, v);
                    restrictor.InletRestrictorFlow.Value = Calculations.Calcuate_Flow(_configurationDataModel.CarrierGas, temp,
                        restrictor.Length.Value, restrictor.InnerDiameter.Value, restrictor.FilmThickness.Value,
                        restrictor.InletPressure.Value, outletPressure);
                    restrictor.AvgLinearVelocity.Value =
                        Calculations.Calculate_Velocity(_configurationDataModel.CarrierGas, temp, restrictor.Length.Value,
                            restrictor.FilmThickness.Value, restrictor.InletPressure.Value, outletPressure,
                            restrictor.InnerDiameter.Value);
                    break;
                case 1:
                    q = "InletPressure";
                    v = "AvgLinearVelocity";
                    if (ingoreChanges) AddChangeToIgnore(restrictor, q, v);
                    restrictor.InletPressure.Value =
                        Calculations.Calculate_InletPressure(_configurationDataModel.CarrierGas, restrictor.Length.Value,
                            restrictor.InnerDiameter.Value, restrictor.FilmThickness.Value, temp, outletPressure,
                            restrictor.InletRestrictorFlow.Value);
                    restrictor.AvgLinearVelocity.Value =
                        Calculations.Calculate_Velocity(_configurationDataModel.CarrierGas, temp, restrictor.Length.Value,
                            restrictor.FilmThickness.Value, restrictor.InletPressure.Value, outletPressure,
                            restrictor.InnerDiameter.Value);
                    break;
                case 2:
                    q = "InletPressure";
                    v = "InletRestrictorFlow";
                    if(ingoreChanges) AddChangeToIgnore(restrictor, q, v);
                    restrictor.InletPressure.Value = Calculations.Calculate_InletPressureFromVelocity(_configurationDataModel.CarrierGas, restrictor.Length.Value,
                        restrictor.InnerDiameter.Value, restrictor.FilmThickness.Value, temp, outletPressure, 
                        restrictor.AvgLinearVelocity.Value);
                    restrictor.InletRestrictorFlow.Value = Calculations.Calcuate_Flow(_configurationDataModel.CarrierGas, temp,
                        restrictor.Length.Value, restrictor.InnerDiameter.Value, restrictor.FilmThickness.Value, restrictor.InletPressure.Value,
                        outletPressure);
                    break;
                default:
                    return;
            }
            restrictor.HoldupTime.Value = FlowEngine.ColumnVelocity(restrictor.Length.Value, restrictor.AvgLinearVelocity.Value);
            if (ingoreChanges) RemoveChangeToIgnore(restrictor, q, v);
        }

        /// <summary>
        /// True while any caller has suppressed this property on this restrictor.
        /// </summary>
        private bool IgnoreChange(RestrictorDataModel restrictor, string propertyName)
        {
            return _changesToIgnore.ContainsKey(restrictor) && _changesToIgnore[restrictor].ContainsKey(propertyName);
        }
        /// <summary>
        /// Counts rather than flags, so nested suppressions compose. UpdatePFV may suppress a
        /// property that an outer caller already suppressed, and the outer suppression survives the
        /// inner Remove. Adding twice and removing once leaves a count of 1, and events are still
        /// ignored.
        /// </summary>
        private void AddChangeToIgnore(RestrictorDataModel restrictor, params string[] propertyNames)
        {
            if (!_changesToIgnore.ContainsKey(restrictor)) _changesToIgnore.Add(restrictor, new Dictionary<string, int>());
            foreach (string propertyName in propertyNames)
            {
                if (!_changesToIgnore[restrictor].ContainsKey(propertyName)) _changesToIgnore[restrictor].Add(propertyName, 0);
                _changesToIgnore[restrictor][propertyName]++;
            }
        }
        /// <summary>
        /// Decrements each named count; removing a name that was never added does nothing. Zero
        /// counts and then empty restrictor entries are dropped.
        /// </summary>
        private void RemoveChangeToIgnore(RestrictorDataModel restrictor, params string[] propertyNames)
        {
            if (!_changesToIgnore.ContainsKey(restrictor)) return;
            foreach (string propertyName in propertyNames)
            {
                if (_changesToIgnore[restrictor].ContainsKey(propertyName))
                {
                    _changesToIgnore[restrictor][propertyName]--;
                    if (_changesToIgnore[restrictor][propertyName] == 0) _changesToIgnore[restrictor].Remove(propertyName);
                    if (_changesToIgnore[restrictor].Count == 0) _changesToIgnore.Remove(restrictor);
                }
            }
        }

        /// <summary>
        /// Splits an MSD restrictor into two serial segments for the compound solvers. The first is
        /// the oven part, total length minus the in-MSD length, at the given temperature; the
        /// second is the in-MSD part at MSD temperature. 5.0 m total with 0.3 m inside gives 4.7 m
        /// and 0.3 m. With filmThkDoubleE, a zero film becomes double.Epsilon.
        /// </summary>
        private FlowEngine.COPP[] GetMSDSegments(RestrictorDataModel msdRestrictor, double ovenTemp, bool filmThkDoubleE = false)
        {

            FlowEngine.COPP[] segs = new FlowEngine.COPP[2];
            double filmThk = msdRestrictor.FilmThickness.Value == 0 & filmThkDoubleE ? double.Epsilon : msdRestrictor.FilmThickness.Value;
            segs[0] = new FlowEngine.COPP(
                ovenTemp, msdRestrictor.Length.Value - _msdDataModel.LengthInMSD.Value, msdRestrictor.InnerDiameter.Value, filmThk,
                _configurationDataModel.CarrierGas);
            segs[1] = new FlowEngine.COPP(_msdDataModel.Temperature.Value, _msdDataModel.LengthInMSD.Value, msdRestrictor.InnerDiameter.Value, filmThk,
                _configurationDataModel.CarrierGas);

            return segs;
        }

        /// <summary>
        /// Adds the recommended-maximum warning when the MSD flow is set and above
        /// RecommendedFlowMax; otherwise the flow warnings are cleared.
        /// </summary>
        private void CheckMSDFlow()
        {
            RestrictorDataModel msdRestrictor = Restrictors.FirstOrDefault(r => r.OutputsToMSD);
            if (msdRestrictor == null) return;
            if (msdRestrictor.FlowToDetector.IsSet &&  msdRestrictor.FlowToDetector.Value > _msdDataModel.RecommendedFlowMax)
                msdRestrictor.AddOnlyWarning("FlowToDetector", String.Format(CFTResources.MSDFlowWarning, _msdDataModel.RecommendedFlowMax));
            else 
                msdRestrictor.ClearWarnings("FlowToDetector");
        }

        /// <summary>
        /// Maps output Index 0, 1 and 2 to the detector 1, 2 and 3 pressures. Any other index, such
        /// as the -1 given to entry restrictors, yields 0.
        /// </summary>
        private double GetRestrictorOutletPressure(RestrictorDataModel restrictor)
        {
            double outletPressure = 0d;
            switch (restrictor.Index)
            {
                case 0:
                    outletPressure = _configurationDataModel.Detector1Pressure.Value;
                    break;
                case 1:
                    outletPressure = _configurationDataModel.Detector2Pressure.Value;
                    break;
                case 2:
                    outletPressure = _configurationDataModel.Detector3Pressure.Value;
                    break;
            }

            return outletPressure;
        }

        /// <summary>
        /// Computes each purged output's flow and ratio at the ramp's maximum temperature, once
        /// node pressure and all outputs' geometry, flow and ratio are valid. If the first output
        /// is in constant flow, its flow is held and the pressure it needs at that temperature
        /// becomes the common inlet pressure. Otherwise the node pressure is used. Flows of 2.0 and
        /// 1.0 give ratios of 0.667 and 0.333.
        /// </summary>
        private void UpdateMaxTempFlows()
        {
            RestrictorDataModel primaryCol = Restrictors.FirstOrDefault(r => r.Input == null && !r.IsTwoByTwoInlet2);
            RestrictorDataModel restrictor1 = primaryCol.Outputs[0];

            bool canCalc = true;
            canCalc &= primaryCol.NodePressure.QPInfo.IsValid;
            foreach (RestrictorDataModel restrictorDataModel in primaryCol.Outputs)
            {
                canCalc &= restrictorDataModel.Length.QPInfo.IsValid;
                canCalc &= restrictorDataModel.InnerDiameter.QPInfo.IsValid;
                canCalc &= restrictorDataModel.FilmThickness.QPInfo.IsValid;
                canCalc &= restrictorDataModel.FlowToDetector.QPInfo.IsValid;
                canCalc &= restrictorDataModel.FlowRatioToDetector.QPInfo.IsValid;
            }

            if (!canCalc) return;

            bool isConstFlow = restrictor1.ColumnControlMode.Type == ColumnFlowModeEnum.ConstantFlow;
            double r1OutletPressure = GetRestrictorOutletPressure(restrictor1); 
            double r1InletPressure;
            double totalMax = 0;
            double ovenMaxTemp = OvenData.OvenRampMaxTemperature;

            if (isConstFlow)
            {
                restrictor1.FlowToDetectorAtMaxTemp.Value = restrictor1.FlowToDetector.Value;

                if (restrictor1.OutputsToMSD)
                {
                    var segsR1 = GetMSDSegments(restrictor1, ovenMaxTemp);
                    r1InletPressure = FlowEngine.CompoundColumnPressure(restrictor1.FlowToDetectorAtMaxTemp.Value, r1OutletPressure, _configurationDataModel.CarrierGas, segsR1, out double[] tRsR1, out double[] vel, out double holdup);
                }
                else
                {
                    r1InletPressure = Calculations.Calculate_InletPressure(_configurationDataModel.CarrierGas, restrictor1.Length.Value,
                            restrictor1.InnerDiameter.Value, restrictor1.FilmThickness.Value, ovenMaxTemp, r1OutletPressure,
                            restrictor1.FlowToDetectorAtMaxTemp.Value);
                }
                
            }
            else
            {
                r1InletPressure = restrictor1.Input.NodePressure.Value;

                if (restrictor1.OutputsToMSD)
                {
                    var segsR1 = GetMSDSegments(restrictor1, ovenMaxTemp);
                    restrictor1.FlowToDetectorAtMaxTemp.Value = FlowEngine.CompoundColumnFlow(r1InletPressure, r1OutletPressure, _configurationDataModel.CarrierGas,
                        segsR1, out double[] tRsR1, out double[] vel, out double holdup);
                }
                else
                {
                    restrictor1.FlowToDetectorAtMaxTemp.Value = (Calculations.Calcuate_Flow(_configurationDataModel.CarrierGas, ovenMaxTemp,
                        restrictor1.Length.Value, restrictor1.InnerDiameter.Value, restrictor1.FilmThickness.Value,
                        r1InletPressure, r1OutletPressure));
                }
                
            }
            totalMax += restrictor1.FlowToDetectorAtMaxTemp.Value;

            for (int i = 1; i < restrictor1.Input.Outputs.Count; i++)
            {
                RestrictorDataModel restrictor = restrictor1.Input.Outputs[i];

                double outletPressure = GetRestrictorOutletPressure(restrictor);
                if (restrictor.OutputsToMSD)
                {
                    var segs = GetMSDSegments(restrictor, ovenMaxTemp);
                    restrictor.FlowToDetectorAtMaxTemp.Value = FlowEngine.CompoundColumnFlow(r1InletPressure, outletPressure, _configurationDataModel.CarrierGas, 
                        segs, out double[] tRs, out double[] vel, out double holdup);
                }
                else
                {
                    restrictor.FlowToDetectorAtMaxTemp.Value = (Calculations.Calcuate_Flow(_configurationDataModel.CarrierGas, ovenMaxTemp,
                        restrictor.Length.Value, restrictor.InnerDiameter.Value, restrictor.FilmThickness.Value,
                        r1InletPressure, outletPressure));
                }
                totalMax += restrictor.FlowToDetectorAtMaxTemp.Value;
            }

            for (int i = 0; i < restrictor1.Input.Outputs.Count; i++)
            {
                RestrictorDataModel restrictor = restrictor1.Input.Outputs[i];

                restrictor.FlowRatioToDetectorAtMaxTemp.Value = restrictor.FlowToDetectorAtMaxTemp.Value * 1 / totalMax;
            }
        }

        /// <summary>
        /// Passive counterpart. SplitCalc on a method copy prepared at the ramp's maximum
        /// temperature gives the node pressure there, and each output's flow and ratio follow from
        /// that pressure.
        /// </summary>
        private void UpdateMaxTempFlowsUnpurged()
        {
            RestrictorDataModel restrictor = Restrictors.FirstOrDefault(r => r.Input == null);

            bool canCalc = true;
            canCalc &= restrictor.Length.QPInfo.IsValid;
            canCalc &= restrictor.InnerDiameter.QPInfo.IsValid;
            canCalc &= restrictor.FilmThickness.QPInfo.IsValid;
            canCalc &= restrictor.InletPressure.QPInfo.IsValid;
            canCalc &= restrictor.InletRestrictorFlow.QPInfo.IsValid;
            foreach (RestrictorDataModel restrictorDataModel in restrictor.Outputs)
            {
                canCalc &= restrictorDataModel.Length.QPInfo.IsValid;
                canCalc &= restrictorDataModel.InnerDiameter.QPInfo.IsValid;
                canCalc &= restrictorDataModel.FilmThickness.QPInfo.IsValid;
                canCalc &= restrictorDataModel.FlowToDetector.QPInfo.IsValid;
            }

            if (!canCalc) return;

            bool isConstFlow = restrictor.ColumnControlMode.Type == ColumnFlowModeEnum.ConstantFlow;

            // Holds the inlet flow in constant flow mode and the inlet pressure otherwise;
            // isConstFlow tells SplitCalc which one it is.
            double inputPressure = isConstFlow ? restrictor.InletRestrictorFlow.Value : restrictor.InletPressure.Value;
            double totalMax = 0;
            double ovenMaxTemp = OvenData.OvenRampMaxTemperature;

            double r1IP;
            using (GasChromatograph gcTemp1 = new GasChromatograph(SetDataModelParameters(ovenMaxTemp, out List<int> colIds)))
            {
                r1IP = gcTemp1.GCColumns.SplitCalc(inputPressure, isConstFlow, colIds, 0).Item2;
            }

            for (int i = 0; i < restrictor.Outputs.Count; i++)
            {
                RestrictorDataModel restrictorDataModel = restrictor.Outputs[i];
                double outletPressure = GetRestrictorOutletPressure(restrictorDataModel);
                if (restrictorDataModel.OutputsToMSD)
                {
                    var segsR1 = GetMSDSegments(restrictorDataModel, ovenMaxTemp);
                    restrictorDataModel.FlowToDetectorAtMaxTemp.Value = FlowEngine.CompoundColumnFlow(r1IP, outletPressure, _configurationDataModel.CarrierGas,
                        segsR1, out double[] tRsR1, out double[] vel, out double holdup);
                }
                else
                {
                    restrictorDataModel.FlowToDetectorAtMaxTemp.Value = (Calculations.Calcuate_Flow(_configurationDataModel.CarrierGas, ovenMaxTemp,
                        restrictorDataModel.Length.Value, restrictorDataModel.InnerDiameter.Value,
                        restrictorDataModel.FilmThickness.Value, r1IP, outletPressure));
                }
                totalMax += restrictorDataModel.FlowToDetectorAtMaxTemp.Value;
            }

            for (int i = 0; i < restrictor.Outputs.Count; i++)
            {
                RestrictorDataModel restrictorDataModel = restrictor.Outputs[i];
                restrictorDataModel.FlowRatioToDetectorAtMaxTemp.Value = restrictorDataModel.FlowToDetectorAtMaxTemp.Value * 1 / totalMax;
            }
        }

        /// <summary>
        /// Builds the solver input from the result of passing the method through Utility.PutToXml
        /// and GetFromXml. That result is updated with the MSD transfer line temperature, one
        /// column per restrictor, the carrier gas on the selected inlet, the requested oven
        /// temperature and any custom outlet pressure. colIds lists the column slots in the order
        /// they are written, 0 to count − 1.
        /// </summary>
        private GCContextualMethod SetDataModelParameters(double ovenTemp, out List<int> colIds)
        {
            // update UI Data Model to solver inputs


            GCContextualMethod gcMethodData =
                Utility.GetFromXml<GCContextualMethod>(Utility.PutToXml(_gcMethod));

            using (var gc = new GasChromatograph(gcMethodData))
            {
                // Update MSD
                ThermalZoneID defaults = ThermalZoneID.MainOven;
                // With separate MSD zones, the MSD transfer line takes the MSD temperature.
                // Otherwise the first aux heater of the transfer-line type does, and its aux zone
                // ID becomes the thermal zone passed to the column builder. If neither applies,
                // the main oven zone is passed.
                if (_configurationDataModel.HasMSDSelected)
                {
                    if (gc.ThisGC.SupportsSeparateMSDZones())
                    {
                        gcMethodData.method.GC.MSD.TransferLine = new RampControl()
                        {
                            InitialValue = _msdDataModel.Temperature.Value
                        };
                        defaults = ThermalZoneID.MSD;
                    }
                    else
                    {
                        for (int i = 0;
                            i < gcMethodData.configuration.GCConfiguration.Variable.AuxHeater.Length;
                            i++)
                        {
                            if (gcMethodData.configuration.GCConfiguration.Variable.AuxHeater[i].Type ==
                                PositionID.MSD_TRANSFER_LINE)
                            {
                                gcMethodData.method.GC.AuxThermalZone[i].Temperature.InitialValue =
                                    _msdDataModel.Temperature.Value;
                                defaults = ThermalZoneID.Aux + i;
                                break;
                            }
                        }
                    }
                }

                // Update Restrictors
                List<GC_ColumnInfo> colInfos =
                    CFTUtility.GetGC_ColumnInfosFromRestrictorDataModels(gc.ThisGC, Restrictors.ToArray(), _configurationDataModel,
                        defaults, _msdDataModel);
                colIds = new List<int>();
                for (int i = 0; i < colInfos.Count; i++)
                {
                    colIds.Add(i);
                    // Column slot i is overwritten with the info built from the restrictors, so
                    // the configuration's column array must already have that many slots.
                    gcMethodData.configuration.GCConfiguration.Variable.Column[i] = colInfos[i];
                }


                if (_configurationDataModel.SelectedFlowPath == FlowPathSelectionLocation.FrontInlet)
                    gcMethodData.configuration.GCConfiguration.Variable.Inlet[0].Gas =
                        FlowEngine.UIWSGas(_configurationDataModel.CarrierGas);
                else
                    gcMethodData.configuration.GCConfiguration.Variable.Inlet[1].Gas =
                        FlowEngine.UIWSGas(_configurationDataModel.CarrierGas);

                // Oven parameters

                gcMethodData.method.GC.Oven.Setpoints.Temperature = new RampControl();
                // The oven initial value is the temperature the split is solved at: the initial
                // temperature from Restrictor_PropertyChanged, or the ramp maximum from
                // UpdateMaxTempFlowsUnpurged.
                gcMethodData.method.GC.Oven.Setpoints.Temperature.InitialValue = ovenTemp;
                // The outlet pressure is written and flagged as specified only when the
                // configuration reports a custom one.
                if (ConfigurationData.CustomColumnOutletPSet(out double cp))
                {
                    gcMethodData.configuration.GCConfiguration.Variable.ColumnOutletPressure = cp;
                    gcMethodData.configuration.GCConfiguration.Variable.ColumnOutletPressureSpecified = true;
                }
            }
            return gcMethodData;
        }
        #endregion
        #endregion
    }
}
