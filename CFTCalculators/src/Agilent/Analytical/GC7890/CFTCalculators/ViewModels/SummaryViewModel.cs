/*
 * Builds the summary step of the calculator from a shared splitter data model, turning its
 * restrictors, detector flows, columns and configuration into display strings and tables that the
 * view binds to. The constructor subscribes to change events on the model and on its oven,
 * configuration and MSD parts, then sets up the navigation and action buttons. When the model
 * announces a new restrictor list, the dimension table and the detector flow table are rebuilt and
 * each restrictor is subscribed to. After that, per-restrictor changes only patch the matching
 * rows. Detector titles recorded during the rebuild are what later flow updates match against, so
 * a rebuild must come first.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Documents;

using Agilent.Analytical.GC7890.CFTCalculators.CustomParameters;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;

using CFTCalculators.ViewModels;
using CFTCalculators.Resources;

using Agilent.Analytical.GC7890.CFTCalculators.Views;
using FendaLia.UI.Common.CustomClasses.ViewModels;
using FendaLia.CustomClasses;

namespace Agilent.Analytical.GC7890.CFTCalculators.ViewModels
{
    public class SummaryViewModel : CFTStepVMBase
    {
        /// <summary>
        /// These hold the titles of the splitter outputs, captured by CreateDetectosFlowRatioTable.
        /// UpdateDetectorsFlowRatio compares a restrictor's Title against them to pick which
        /// detector entry to refresh. They stay empty until the first rebuild.
        /// </summary>
        private string Detector1Title = string.Empty;
        private string Detector2Title = string.Empty;
        private string Detector3Title = string.Empty;

        private string _cftMode;
        private bool _displayCFTMode;
        private string _primaryColumnPartNumber;
        private bool _displaySecondaryColumn;
        private string _secondaryColumnPartNumber;
        private bool _displayMSDTemperature;
        private bool _displayInlet2;
        private string _inletTitle;
        private string _primaryColumnTitle;
        private string _secondaryColumnTitle;

        /// <summary>
        /// This is the shared model that every computed property reads from. It and its
        /// ConfigurationData, OvenData and MSDData must be non-null when the constructor subscribes
        /// to them.
        /// </summary>
        public SplitterFlowDataModel SplitterDataModel { get; set; }

        public string CFTMode
        {
            get { return _cftMode; }
            set
            {
                if (_cftMode == value)
                    return;
                _cftMode = value;
                OnPropertyChanged("CFTMode");
            }
        }

        /// <summary>
        /// This is computed from the configuration on every read and has no backing field.
        /// ConfigurationData_PropertyChanged raises its notification when CarrierGas changes.
        /// </summary>
        public string CarrierGasName
        {
            get
            {
                return EnumStringProvider.GetGasTypesString(SplitterDataModel.ConfigurationData.CarrierGas);
            }
        }

        /// <summary>
        /// Set together with CFTMode by SetCFTMode. It is true only on the branches that fetch a
        /// mode string.
        /// </summary>
        public bool DisplayCFTMode
        {
            get { return _displayCFTMode; }
            set
            {
                if (_displayCFTMode == value)
                    return;
                _displayCFTMode = value;
                OnPropertyChanged("DisplayCFTMode");
            }
        }

        /// <summary>
        /// Like CarrierGasName, this and InstallationLocationName are recomputed on read and
        /// refreshed by the configuration handler.
        /// </summary>
        public string CFTSplitterTypeName
        {
            get { return EnumStringProvider.GetCFTSplitterTypeString(SplitterDataModel.ConfigurationData.CFTSplitterType); }
        }

        public string InstallationLocationName
        {
            get { return EnumStringProvider.GetCFTInstallationLocationString(SplitterDataModel.ConfigurationData.InstallationLocation); }
        }

        /// <summary>
        /// SetCFTMode sets this to the inlet label. It adds a " 1" suffix for the TwoByTwo splitter
        /// type.
        /// </summary>
        public string InletTitle
        {
            get { return _inletTitle; }
            set
            {
                if (_inletTitle == value)
                    return;
                _inletTitle = value;
                OnPropertyChanged("InletTitle");
            }
        }

        public string PrimaryColumnTitle
        {
            get { return _primaryColumnTitle; }
            set
            {
                if (_primaryColumnTitle == value)
                    return;
                _primaryColumnTitle = value;
                OnPropertyChanged("PrimaryColumnTitle");
            }
        }

        /// <summary>
        /// Filled by UpdatePartNumber from the column restrictor whose Index is -1 or 0. The
        /// notification name uses the same lowercase "n" spelling as the property.
        /// </summary>
        public string PrimaryColumnPartnumber
        {
            get { return _primaryColumnPartNumber; }
            set
            {
                if (_primaryColumnPartNumber == value)
                    return;
                _primaryColumnPartNumber = value;
                OnPropertyChanged("PrimaryColumnPartnumber");
            }
        }

        public string SecondaryColumnTitle
        {
            get { return _secondaryColumnTitle; }
            set
            {
                if (_secondaryColumnTitle == value)
                    return;
                _secondaryColumnTitle = value;
                OnPropertyChanged("SecondaryColumnTitle");
            }
        }

        public string SecondaryColumnPartnumber
        {
            get { return _secondaryColumnPartNumber; }
            set
            {
                if (_secondaryColumnPartNumber == value)
                    return;
                _secondaryColumnPartNumber = value;
                OnPropertyChanged("SecondaryColumnPartnumber");
            }
        }

        /// <summary>
        /// Reset to false on each rebuild of the dimension table. It is set true only when
        /// UpdatePartNumber meets a secondary column.
        /// </summary>
        public bool DisplaySecondaryColumn
        {
            get { return _displaySecondaryColumn; }
            set
            {
                if (_displaySecondaryColumn == value)
                    return;
                _displaySecondaryColumn = value;
                OnPropertyChanged("DisplaySecondaryColumn");
            }
        }
        /// <summary>
        /// Reset to false on each rebuild and set true when a restrictor that outputs to the MSD is
        /// found.
        /// </summary>
        public bool DisplayMSDTemperature
        {
            get { return _displayMSDTemperature; }
            set
            {
                if (_displayMSDTemperature == value)
                    return;
                _displayMSDTemperature = value;
                OnPropertyChanged("DisplayMSDTemperature");
            }
        }
        /// <summary>
        /// Read on demand. MSDData_PropertyChanged raises its notification when the MSD Temperature
        /// changes.
        /// </summary>
        public string MSDTemperatureString
        {
            get { return SplitterDataModel.MSDData.Temperature.QPInfo.FormatDisplay(true); }
        }

        public bool DisplayInlet2
        {
            get { return _displayInlet2; }
            set
            {
                if (_displayInlet2 == value)
                    return;
                _displayInlet2 = value;
                OnPropertyChanged("DisplayInlet2");
            }
        }

        /// <summary>
        /// Rows appear in restrictor order. A restrictor feeding the MSD contributes three rows:
        /// composite, main segment and out segment. Every other restrictor contributes one row.
        /// Rows are found later with FirstOrDefault by Title, so only the first row with a given
        /// title is ever updated.
        /// </summary>
        public ObservableCollection<RestrictorDimensions> RestrictorDimensionsArray { get; set; }

        /// <summary>
        /// The help document is fetched again on every read.
        /// </summary>
        public override FlowDocument StepHelpDocument
        {
            get { return GST_HelpInfo.GetSummaryInstruction(); }
        }

        /// <summary>
        /// These are the two rows of the detector flow table, one at the oven initial temperature
        /// and one at its ramp maximum. They are created once in the constructor and refilled in
        /// place rather than replaced.
        /// </summary>
        public DetectorsFlowRatio DetectorsFlowRatioInitialTemp { get; set; }
        public DetectorsFlowRatio DetectorsFlowRatioMaxTemp { get; set; }

        public string Uri { get; set; }
        public string URL_FusedSilicaTubing { get { return CFTResources.FusedSilicaTubing_WebSite; } }
        public string URL_MetalFerruleInstallationGuide { get { return CFTResources.MetalFerruleInstallationGuide_WebSite; } }
        public string URL_MetalFerrulesForCFT { get { return CFTResources.MetalFerrulesForCFT_WebSite; } }
        /// <summary>
        /// The model must already be populated. The subscriptions below dereference OvenData,
        /// ConfigurationData and MSDData, and the Send button reads Standalone. No table is built
        /// here; both tables fill only when the model raises a Restrictors change.
        /// </summary>
        public SummaryViewModel(SplitterFlowDataModel model)
        {            
            SplitterDataModel = model;
            RestrictorDimensionsArray = new ObservableCollection<RestrictorDimensions>();
            DetectorsFlowRatioInitialTemp = new DetectorsFlowRatio();
            DetectorsFlowRatioMaxTemp = new DetectorsFlowRatio();

            SplitterDataModel.PropertyChanged += new PropertyChangedEventHandler(SplitterData_PropertyChanged);
            // Oven events go to the same handler as the model's own, because that handler tells
            // sources apart only by property name.
            SplitterDataModel.OvenData.PropertyChanged += new PropertyChangedEventHandler(SplitterData_PropertyChanged);
            SplitterDataModel.ConfigurationData.PropertyChanged += ConfigurationData_PropertyChanged;
            SplitterDataModel.MSDData.PropertyChanged += MSDData_PropertyChanged;

            StepCaption = CFTResources.Summary;
            WorkflowStepperVisibility = Visibility.Visible;

            BtnBackDC = new ButtonDataContext(OnNavigateBackward)
            {
                Content = CFTResources.Back,
                Visibility = Visibility.Visible,
                CanExecuteProperty = true
            };
            OnPropertyChanged("BtnBackDC");

            BtnCloseDC = new ButtonDataContext(OnCloseCalculator)
            {
                Content = CFTResources.Close,
                Visibility = Visibility.Visible,
                CanExecuteProperty = true
            };
            OnPropertyChanged("BtnCloseDC");

            // Save and Send can be disabled through the CFTEnableSaveButton and
            // CFTEnableSendButton settings, with true passed as the default.
            BtnSaveCalculationsDC = new ButtonDataContext(OnSaveCalculations)
            {
                Content = CFTResources.SaveCalculations,
                Visibility = Visibility.Visible,
                CanExecuteProperty = Utility.GetConfigSetting<bool>("CFTEnableSaveButton", true)
            };

            BtnPrintSummaryDC = new ButtonDataContext(OnPrintSummary)
            {
                Content = CFTResources.PrintButton,
                Visibility = Visibility.Visible,
                CanExecuteProperty = true
            };

            // The Send to driver button is collapsed when the calculator runs standalone.
            BtnSendToDriverDC = new ButtonDataContext(OnSendToDriver)
            {
                Content = CFTResources.SendToDriver,
                Visibility = SplitterDataModel.Standalone ? Visibility.Collapsed : Visibility.Visible,
                CanExecuteProperty = Utility.GetConfigSetting<bool>("CFTEnableSendButton", true)
            };
        }

        /// <summary>
        /// The MSD setup mode feeds the CFT mode text. LengthInMSD re-splits the MSD restrictor
        /// into its two segments. Temperature only refreshes the formatted string.
        /// </summary>
        void MSDData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "FlowSplitterSetupMode":
                    SetCFTMode();
                    break;
                // Moving length into the MSD changes both segments: the out segment equals
                // LengthInMSD, and the main segment is the restrictor length minus it. For
                // example, a length of 2 with 0.5 in the MSD shows 1.5 for the main segment and
                // 0.5 for the out segment. The composite row is left unchanged because the total
                // length is unchanged.
                case "LengthInMSD":
                    // update out seg length
                    RestrictorDimensions outSegDimension = RestrictorDimensionsArray.FirstOrDefault(x => x.Title == CFTResources.Out_Seg);
                    if (outSegDimension != null)
                        outSegDimension.Length = GetOutSegLength();
                    
                    // update main seg length
                    RestrictorDimensions mainSegDimension = RestrictorDimensionsArray.FirstOrDefault(x => x.Title == CFTResources.Main_Seg);
                    if (mainSegDimension != null)
                    {
                        // The main segment needs the MSD restrictor's own length, which is looked
                        // up again here. If no restrictor outputs to the MSD, the main segment row
                        // keeps its old text.
                        RestrictorDataModel msdRestrictor = SplitterDataModel.Restrictors.FirstOrDefault(x => x.OutputsToMSD == true);
                        if (msdRestrictor != null)
                            mainSegDimension.Length = GetMainSegLength(msdRestrictor);
                    }                        
                    break;
                case "Temperature":
                    OnPropertyChanged("MSDTemperatureString");
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Detector selections, split mode and splitter type can each change whether a mode text
        /// appears and which one, so all of them lead to SetCFTMode. A splitter type change also
        /// refreshes its display name.
        /// </summary>
        void ConfigurationData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case "CarrierGas":
                    OnPropertyChanged("CarrierGasName");
                    break;
                case "CFTSplitterType":
                    OnPropertyChanged("CFTSplitterTypeName");
                    SetCFTMode();
                    break;
                case "InstallationLocation":
                    OnPropertyChanged("InstallationLocationName");
                    break;
                case "SelectedDetector1Info":
                case "SelectedDetector2Info":
                case "SelectedDetector3Info":
                case "SplitMode":
                    SetCFTMode();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A Restrictors change rebuilds both tables. Oven temperature changes only retitle the
        /// existing flow rows and leave their numbers untouched.
        /// </summary>
        private void SplitterData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Restrictors")
            {
                CreateRestrictorsDimensionTable();
                CreateDetectosFlowRatioTable();
            }

            if(e.PropertyName == "OvenInitialTemperature" && DetectorsFlowRatioInitialTemp != null)
            {
                DetectorsFlowRatioInitialTemp.DisplayTitle = GetInitialTempString();
            }

            if (e.PropertyName == "OvenRampMaxTemperature" && DetectorsFlowRatioMaxTemp != null)
            {
                DetectorsFlowRatioMaxTemp.DisplayTitle = GetMaxTempString();
            }
        }

        /// <summary>
        /// Any subscribed restrictor reports here. Dimension, flow and part number changes are
        /// routed to their own updaters by property name, and each name belongs to only one group.
        /// </summary>
        private void Restrictor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {            
            RestrictorDataModel restrictor = sender as RestrictorDataModel;
            if (e.PropertyName == "InnerDiameter" ||
                e.PropertyName == "Length" ||
                e.PropertyName == "FilmThickness")
            {                
                UpdateRestrictorDimensions(restrictor, e);
            }

            if (e.PropertyName == "FlowToDetector" || 
                e.PropertyName == "FlowRatioToDetector" || 
                e.PropertyName == "FlowToDetectorAtMaxTemp" ||
                e.PropertyName == "FlowRatioToDetectorAtMaxTemp")
            {
                UpdateDetectorsFlowRatio(restrictor, e);
            }

            if (e.PropertyName == "PartNumber")
            {
                UpdatePartNumber(restrictor);
            }
        }

        /// <summary>
        /// Rebuilds the rows from scratch. It clears the table and both display flags, then for
        /// each restrictor subscribes its change handler, adds its rows and updates the column part
        /// numbers. The flags turn back on only if some restrictor sets them during the loop, so a
        /// configuration that no longer has an MSD or a secondary column hides them.
        /// </summary>
        private void CreateRestrictorsDimensionTable()
        {
            RestrictorDimensionsArray.Clear();

            DisplayMSDTemperature = false;
            DisplaySecondaryColumn = false;
            

            foreach(RestrictorDataModel restrictor in SplitterDataModel.Restrictors)
            {
                restrictor.PropertyChanged += new PropertyChangedEventHandler(Restrictor_PropertyChanged);

                // A restrictor into the MSD is shown as its full composite length plus the two
                // segments it splits into at the MSD entry. All three rows share its diameter and
                // film thickness.
                if (restrictor.OutputsToMSD)
                {
                    // add composite length row
                    RestrictorDimensionsArray.Add(new RestrictorDimensions() { Title = restrictor.Title, DisplayTitle = restrictor.Title, 
                        Diameter = restrictor.InnerDiameter.QPInfo.FormatDisplay(true), 
                        Length = GetCompositeLength(restrictor.Length.QPInfo.FormatDisplay(true)), 
                        FilmThickness = restrictor.FilmThickness.QPInfo.FormatDisplay(true) });

                    // add main seg row
                    RestrictorDimensionsArray.Add(new RestrictorDimensions() { Title = CFTResources.Main_Seg, DisplayTitle = string.Empty,
                        Diameter = restrictor.InnerDiameter.QPInfo.FormatDisplay(true), 
                        Length = GetMainSegLength(restrictor), 
                        FilmThickness = restrictor.FilmThickness.QPInfo.FormatDisplay(true) });

                    // add out seg row
                    RestrictorDimensionsArray.Add(new RestrictorDimensions()
                    {
                        Title = CFTResources.Out_Seg,DisplayTitle = string.Empty,
                        Diameter = restrictor.InnerDiameter.QPInfo.FormatDisplay(true), 
                        Length = GetOutSegLength(), 
                        FilmThickness = restrictor.FilmThickness.QPInfo.FormatDisplay(true) });

                    DisplayMSDTemperature = true;
                }
                else
                {
                    RestrictorDimensionsArray.Add(new RestrictorDimensions() { Title = restrictor.Title, DisplayTitle = restrictor.Title, 
                        Diameter = restrictor.InnerDiameter.QPInfo.FormatDisplay(true), 
                        Length = restrictor.Length.QPInfo.FormatDisplay(true), 
                        FilmThickness = restrictor.FilmThickness.QPInfo.FormatDisplay(true) });
                }

                // This runs for every restrictor. UpdatePartNumber itself ignores restrictors that
                // are not columns.
                UpdatePartNumber(restrictor);
            }           
        }

        /// <summary>
        /// Fills both flow rows. It starts from the restrictor with no Input, takes its first
        /// output, and then reads the outputs of that output's Input as the detectors. The first
        /// two outputs are always read, so at least two must exist. Total flow is the sum of the
        /// detector flows; for example, 1.2 and 0.8 give 2.0.
        /// </summary>
        private void CreateDetectosFlowRatioTable()
        {
            RestrictorDataModel splitter = SplitterDataModel.Restrictors.FirstOrDefault(r => r.Input == null).Outputs[0];

            double totalFlowInitial = 0;
            double totalFlowMaxTemp = 0;

            DetectorsFlowRatioInitialTemp.DisplayTitle = GetInitialTempString();

            // These titles are kept so that UpdateDetectorsFlowRatio can match later
            // single-restrictor events to a detector entry.
            Detector1Title = splitter.Input.Outputs[0].Title;
            Detector2Title = splitter.Input.Outputs[1].Title;
            DetectorsFlowRatioInitialTemp.Detector1FlowAndRatio = GetFlowAndRatioString(splitter.Input.Outputs[0].FlowToDetector, splitter.Input.Outputs[0].FlowRatioToDetector);
            DetectorsFlowRatioInitialTemp.Detector2FlowAndRatio = GetFlowAndRatioString(splitter.Input.Outputs[1].FlowToDetector, splitter.Input.Outputs[1].FlowRatioToDetector);
            totalFlowInitial = splitter.Input.Outputs[0].FlowToDetector.Value + splitter.Input.Outputs[1].FlowToDetector.Value;

            DetectorsFlowRatioMaxTemp.DisplayTitle = GetMaxTempString();
            DetectorsFlowRatioMaxTemp.Detector1FlowAndRatio = GetFlowAndRatioString(splitter.Input.Outputs[0].FlowToDetectorAtMaxTemp, splitter.Input.Outputs[0].FlowRatioToDetectorAtMaxTemp);
            DetectorsFlowRatioMaxTemp.Detector2FlowAndRatio = GetFlowAndRatioString(splitter.Input.Outputs[1].FlowToDetectorAtMaxTemp, splitter.Input.Outputs[1].FlowRatioToDetectorAtMaxTemp);
            totalFlowMaxTemp = splitter.Input.Outputs[0].FlowToDetectorAtMaxTemp.Value + splitter.Input.Outputs[1].FlowToDetectorAtMaxTemp.Value;

            // The third detector entry and title are written only when there are more than two
            // outputs. Otherwise they are not touched here.
            if (splitter.Input.Outputs.Count > 2)
            {                
                Detector3Title = splitter.Input.Outputs[2].Title;
                DetectorsFlowRatioInitialTemp.Detector3FlowAndRatio = GetFlowAndRatioString(splitter.Input.Outputs[2].FlowToDetector, splitter.Input.Outputs[2].FlowRatioToDetector);
                totalFlowInitial += splitter.Input.Outputs[2].FlowToDetector.Value;

                DetectorsFlowRatioMaxTemp.Detector3FlowAndRatio = GetFlowAndRatioString(splitter.Input.Outputs[2].FlowToDetectorAtMaxTemp, splitter.Input.Outputs[2].FlowRatioToDetectorAtMaxTemp);
                totalFlowMaxTemp += splitter.Input.Outputs[2].FlowToDetectorAtMaxTemp.Value;
            }

            // Totals are written into the existing TotalFlow parameters rather than replacing
            // those objects.
            DetectorsFlowRatioInitialTemp.TotalFlow.Value = totalFlowInitial;
            DetectorsFlowRatioMaxTemp.TotalFlow.Value = totalFlowMaxTemp;
        }

        /// <summary>
        /// Decides the mode text. A passive two-way splitter shows its split mode. A purged two- or
        /// three-way splitter shows the MSD flow splitter setup mode, but only when an MSD is
        /// selected. Any other type shows no mode. Separately, only the TwoByTwo type gets the " 1"
        /// inlet suffix and a visible second inlet.
        /// </summary>
        private void SetCFTMode()
        {
            string mode = string.Empty;
            bool display = false;
            
            if (SplitterDataModel.ConfigurationData.CFTSplitterType == CFTSplitterType.Passive2Way)
            {
                mode = EnumStringProvider.GetUnpurged2WayModeString(SplitterDataModel.ConfigurationData.SplitMode);
                display = true;
            }
            else if (SplitterDataModel.ConfigurationData.CFTSplitterType == CFTSplitterType.Purged2Way ||
                    SplitterDataModel.ConfigurationData.CFTSplitterType == CFTSplitterType.Purged3Way)
            {
                // for "moved restrictors" check if input is MSD not msd restrictor
                if (SplitterDataModel.ConfigurationData.HasMSDSelected)
                {
                    mode = EnumStringProvider.GetFlowSplitterSetupModeString(SplitterDataModel.MSDData.FlowSplitterSetupMode);
                    display = true;
                }
            }

            // Both are assigned on every call. Because the setters ignore equal values, repeated
            // calls with no real change raise no notifications.
            CFTMode = mode;
            DisplayCFTMode = display;

            if (SplitterDataModel.ConfigurationData.CFTSplitterType == CFTSplitterType.TwoByTwo)
            {
                InletTitle = CFTResources.Inlet + " 1";
                DisplayInlet2 = true;
            }
            else
            {
                InletTitle = CFTResources.Inlet;
                DisplayInlet2 = false;
            }
        }

        /// <summary>
        /// A column with Index -1 or 0 that is not the second inlet of a two-by-two splitter
        /// becomes the primary column. A column with Index 1, or any second-inlet column, becomes
        /// the secondary column and turns its display on. Restrictors that are not columns change
        /// nothing. Only the table rebuild turns the secondary display back off.
        /// </summary>
        private void UpdatePartNumber(RestrictorDataModel restrictor)
        {
            if(restrictor.IsColumn && !(restrictor.IsTwoByTwoInlet2))
            {
                if (restrictor.Index == -1 || restrictor.Index == 0)
                {
                    PrimaryColumnPartnumber = restrictor.PartNumber;
                    PrimaryColumnTitle = string.Format(CFTResources.ColumnPNTemplate, restrictor.Title);
                }
            }

            if (restrictor.IsColumn)
            {
                if (restrictor.Index == 1 || restrictor.IsTwoByTwoInlet2)
                {
                    SecondaryColumnPartnumber = restrictor.PartNumber;
                    SecondaryColumnTitle = string.Format(CFTResources.ColumnPNTemplate, restrictor.Title);
                    DisplaySecondaryColumn = true;                    
                }                    
            }
        }

        /// <summary>
        /// Refreshes the entry of each detector whose stored title equals the restrictor's title.
        /// It then re-derives the total flow as flow divided by ratio; for example, flow 0.6 with
        /// ratio 0.25 gives 2.4. A zero ratio leaves the total as it was, which avoids dividing by
        /// zero.
        /// </summary>
        private void UpdateDetectorsFlowRatio(RestrictorDataModel restrictor, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case "FlowToDetector":
                case "FlowRatioToDetector":                        
                    if (restrictor.Title == Detector1Title)
                    {
                        DetectorsFlowRatioInitialTemp.Detector1FlowAndRatio = GetFlowAndRatioString(restrictor.FlowToDetector, restrictor.FlowRatioToDetector);
                    }

                    if (restrictor.Title == Detector2Title)
                    {
                        DetectorsFlowRatioInitialTemp.Detector2FlowAndRatio = GetFlowAndRatioString(restrictor.FlowToDetector, restrictor.FlowRatioToDetector);
                    }
                    if (restrictor.Title == Detector3Title)
                    {
                        DetectorsFlowRatioInitialTemp.Detector3FlowAndRatio = GetFlowAndRatioString(restrictor.FlowToDetector, restrictor.FlowRatioToDetector);
                    }

                    if (restrictor.FlowRatioToDetector.Value != 0)
                    {
                        DetectorsFlowRatioInitialTemp.TotalFlow.Value = restrictor.FlowToDetector.Value / restrictor.FlowRatioToDetector.Value;
                    }
                    break;

                // These cases apply the same logic to the maximum temperature row, using the
                // at-max-temperature flow and ratio.
                case "FlowToDetectorAtMaxTemp":
                case "FlowRatioToDetectorAtMaxTemp":
                        if (restrictor.Title == Detector1Title)
                        {
                            DetectorsFlowRatioMaxTemp.Detector1FlowAndRatio = GetFlowAndRatioString(restrictor.FlowToDetectorAtMaxTemp, restrictor.FlowRatioToDetectorAtMaxTemp);
                        }

                        if (restrictor.Title == Detector2Title)
                        {
                            DetectorsFlowRatioMaxTemp.Detector2FlowAndRatio = GetFlowAndRatioString(restrictor.FlowToDetectorAtMaxTemp, restrictor.FlowRatioToDetectorAtMaxTemp);
                        }

                        if(restrictor.Title == Detector3Title)
                        {
                            DetectorsFlowRatioMaxTemp.Detector3FlowAndRatio = GetFlowAndRatioString(restrictor.FlowToDetectorAtMaxTemp, restrictor.FlowRatioToDetectorAtMaxTemp);
                        }

                        if (restrictor.FlowRatioToDetectorAtMaxTemp.Value != 0)
                        {
                            DetectorsFlowRatioMaxTemp.TotalFlow.Value = restrictor.FlowToDetectorAtMaxTemp.Value / restrictor.FlowRatioToDetectorAtMaxTemp.Value;
                        }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Finds the restrictor's own row by Title and, for an MSD restrictor, the main and out
        /// segment rows, then updates only the changed dimension. Diameter and film thickness are
        /// copied to all three rows of an MSD restrictor. A length change rewrites the composite
        /// row and the main segment. The out segment is left alone because it follows LengthInMSD.
        /// </summary>
        private void UpdateRestrictorDimensions(RestrictorDataModel restrictor, PropertyChangedEventArgs e)
        {
            RestrictorDimensions mainSegDimension = null, outSegDimension = null;
            bool outputsToMSD = restrictor.OutputsToMSD;

            RestrictorDimensions dimension = RestrictorDimensionsArray.FirstOrDefault(x => x.Title == restrictor.Title);
            if (outputsToMSD)
            {
                mainSegDimension = RestrictorDimensionsArray.FirstOrDefault(x => x.Title == CFTResources.Main_Seg);
                outSegDimension = RestrictorDimensionsArray.FirstOrDefault(x => x.Title == CFTResources.Out_Seg);
            }

            switch(e.PropertyName)
            {
                case "InnerDiameter":
                    if (dimension != null)
                        dimension.Diameter = restrictor.InnerDiameter.QPInfo.FormatDisplay(true);
                    
                    if(outputsToMSD)
                    {
                        if (outSegDimension != null && mainSegDimension != null)
                        {
                            outSegDimension.Diameter = restrictor.InnerDiameter.QPInfo.FormatDisplay(true);
                            mainSegDimension.Diameter = restrictor.InnerDiameter.QPInfo.FormatDisplay(true);
                        }
                    }
                    break;

                case "Length":
                    if (restrictor.OutputsToMSD)
                    {
                        dimension.Length = GetCompositeLength(restrictor.Length.QPInfo.FormatDisplay(true));
                        if(mainSegDimension != null)
                        {
                            mainSegDimension.Length = GetMainSegLength(restrictor);
                        }
                    }
                    else
                    {
                        dimension.Length = restrictor.Length.QPInfo.FormatDisplay(true);
                    }
                    break;

                case "FilmThickness":
                    dimension.FilmThickness = restrictor.FilmThickness.QPInfo.FormatDisplay(true);
                    if (outputsToMSD && outSegDimension != null && mainSegDimension != null)
                    {
                        mainSegDimension.FilmThickness = restrictor.FilmThickness.QPInfo.FormatDisplay(true);
                        outSegDimension.FilmThickness = restrictor.FilmThickness.QPInfo.FormatDisplay(true);
                    }
                    break;

                default:
                    break;
            }            
        }

        /// <summary>
        /// Formats the restrictor length minus LengthInMSD through a temporary long-length
        /// parameter with at most two decimals; for example, 3.0 minus 0.75 gives 2.25. The main
        /// segment label is then appended in brackets. The parameter's bounds span the full double
        /// range.
        /// </summary>
        private string GetMainSegLength(RestrictorDataModel restrictor)
        {
            CustomDoubleParameter param = new CustomDoubleParameter(string.Empty, 0, Agilent.Analytical.UIShared.UnitsTypes.LongLengths, double.MinValue, double.MaxValue, false);
            param.QPInfo.NumericFormat = "0.##";
            param.Value = restrictor.Length.Value - SplitterDataModel.MSDData.LengthInMSD.Value;            
            return param.QPInfo.FormatDisplay(true) + " (" + CFTResources.Main_Seg + ")";
        }

        /// <summary>
        /// The out segment is exactly the length inside the MSD, formatted by that parameter and
        /// labelled.
        /// </summary>
        private string GetOutSegLength()
        {
            return SplitterDataModel.MSDData.LengthInMSD.QPInfo.FormatDisplay(true) + " (" + CFTResources.Out_Seg + ")";
        }

        /// <summary>
        /// The length string arrives already formatted, and only the composite label is appended.
        /// </summary>
        private string GetCompositeLength(string strLength)
        {
            return string.Concat(strLength, " (", CFTResources.Composite, ")");
        }

        /// <summary>
        /// Flow uses the 0.## format, so 1.234 shows as 1.23. The ratio is rounded with Math.Round
        /// to three decimals before formatting, so 0.61666 becomes 0.617, and it is placed in
        /// brackets after the flow.
        /// </summary>
        private string GetFlowAndRatioString(CustomDoubleParameter Flow, CustomDoubleParameter Ratio)
        {
            return Flow.QPInfo.FormatDisplay(Flow.Value, true, "0.##") + " (" + Ratio.QPInfo.FormatDisplay(Math.Round(Ratio.Value, 3), true) + ")";
        }
        
        /// <summary>
        /// The oven temperature fills the resource template. This runs both on a table rebuild and
        /// when the oven initial temperature changes, and GetMaxTempString does the same for the
        /// ramp maximum.
        /// </summary>
        private string GetInitialTempString()
        {
            return string.Format(CFTResources.InitialTemp, SplitterDataModel.OvenData.OvenInitialTemperature);
        }
        private string GetMaxTempString()
        {
            return string.Format(CFTResources.MaxTemp, SplitterDataModel.OvenData.OvenRampMaxTemperature);
        }
    }
}
