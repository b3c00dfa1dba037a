/*
 * Builds the method XML the calculator starts from when it runs standalone, either from an
 * instrument configuration picked on the first tab or from a saved zip file chosen on the second.
 * The window is its own DataContext and raises PropertyChanged for the detector and inlet
 * selections, which are bound to fixed option lists created in the constructor. A successful file
 * load fills StandaloneData and enables Continue. Continue_Click then sets XmlMethod, either by
 * synthesizing a configuration from the selections or by serializing the loaded method, and closes
 * the dialog with DialogResult true. Callers read XmlMethod and StandaloneData afterwards.
 */
namespace Agilent.Analytical.GC7890.CFTCalculators
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO.Compression;
    using System.Windows;

    using Agilent.Analytical.GC7890.CFTCalculators.Models;
    using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
    using Agilent.Analytical.GC7890.GCModel;
    using Agilent.Analytical.WS7890.Client;

    using global::CFTCalculators.Dialogs;
    using global::CFTCalculators.Resources;

    /// <summary>
    /// Interaction logic for CFTStandaloneConfig.xaml
    /// </summary>
    public partial class CFTStandaloneConfig : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null until Continue_Click fills it.
        /// </summary>
        private string _xmlMethod;
        /// <summary>
        /// Stays null until a saved file loads without error; the saved-method branch of
        /// Continue_Click reads its Method.
        /// </summary>
        private StandaloneData _standaloneData;
        /// <summary>
        /// The selected entries always refer to items in the option lists, so the bound selectors
        /// can match them by reference.
        /// </summary>
        private DetectorInfo _det1;
        private DetectorInfo _det2;
        private DetectorInfo _det3;
        private DetectorInfo _det4;
        private InletInfo _inlet1;
        private InletInfo _inlet2;

        private Collection<DetectorInfo> _detectorInfoList = new Collection<DetectorInfo>();
        private Collection<InletInfo> _inletInfoList = new Collection<InletInfo>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Initializes a new instance of the CFTStandaloneConfig class.
        /// </summary>
        public CFTStandaloneConfig()
        {
            this.InitializeComponent();
            this.DataContext = this;
            this._standaloneData = null;

            // Every option has Position -1, and the index order matters because the defaults below
            // pick entries by index.
            this._detectorInfoList = new Collection<DetectorInfo>()
                                        {
                                            new DetectorInfo() { Position = -1, DetectorType = DetectorSelectionType.NONE },
                                            new DetectorInfo() { Position = -1, DetectorType = DetectorSelectionType.FID },
                                            new DetectorInfo() { Position = -1, DetectorType = DetectorSelectionType.TCD },
                                            new DetectorInfo() { Position = -1, DetectorType = DetectorSelectionType.ECD },
                                            new DetectorInfo() { Position = -1, DetectorType = DetectorSelectionType.NPD },
                                            new DetectorInfo() { Position = -1, DetectorType = DetectorSelectionType.FPD_II },
                                            new DetectorInfo() { Position = -1, DetectorType = DetectorSelectionType.AIB },
                                            new DetectorInfo() { Position = -1, DetectorType = DetectorSelectionType.SCD },
                                            new DetectorInfo() { Position = -1, DetectorType = DetectorSelectionType.NCD },
                                        };
            // Raised after DataContext is set to this window, so bindings re-read the replaced
            // collection.
            this.OnPropertyChanged("DetectorInfoList");

            // None, Split/Splitless, PTV, MMI, SMIS/Large Volume, Pulsed PTV, MVI, and CIS.
            this._inletInfoList = new Collection<InletInfo>()
                                        {
                                            new InletInfo(DeviceTypeID.None),
                                            new InletInfo(DeviceTypeID.INLSPLIT),
                                            new InletInfo(DeviceTypeID.CIS),
                                            new InletInfo(DeviceTypeID.MMI),
                                            new InletInfo(DeviceTypeID.INLPTV),
                                            new InletInfo(DeviceTypeID.PULSED_PTV),
                                            new InletInfo(DeviceTypeID.SMIS_LARGE),
                                            new InletInfo(DeviceTypeID.MVI),
                                        };
            this.OnPropertyChanged("InletInfoList");

            // The defaults are FID and TCD in the first two detector slots with none in the last
            // two, and Split/Splitless and CIS for the two inlets.
            this.Detector1 = this._detectorInfoList[1];
            this.Detector2 = this._detectorInfoList[2];
            this.Detector3 = this._detectorInfoList[0];
            this.Detector4 = this._detectorInfoList[0];

            this.Inlet1 = this._inletInfoList[1];
            this.Inlet2 = this._inletInfoList[2];

            // MSD is checked by default, which Continue_Click turns into the MSD transfer line in
            // the first position slot.
            this.chkMsd.IsChecked = true;
        }

        public string XmlMethod
        { 
            get
            {
                return this._xmlMethod;
            }
        }

        public StandaloneData StandaloneData
        {
            get
            {
                return this._standaloneData;
            }
        }

        public Collection<DetectorInfo> DetectorInfoList
        {
            get
            {
                return this._detectorInfoList;
            }
        }

        public DetectorInfo Detector1
        {
            get
            {
                return this._det1;
            }
            set
            {
                this._det1 = value;
                this.OnPropertyChanged("Detector1");
            }
        }

        public DetectorInfo Detector2
        {
            get
            {
                return this._det2;
            }
            set
            {
                this._det2 = value;
                this.OnPropertyChanged("Detector2");
            }
        }
        
        public DetectorInfo Detector3
        {
            get
            {
                return this._det3;
            }
            set
            {
                this._det3 = value;
                this.OnPropertyChanged("Detector3");
            }
        }

        public DetectorInfo Detector4
        {
            get
            {
                return this._det4;
            }
            set
            {
                this._det4 = value;
                this.OnPropertyChanged("Detector4");
            }
        }

        public Collection<InletInfo> InletInfoList
        {
            get
            {
                return this._inletInfoList;
            }
        }

        public InletInfo Inlet1
        {
            get
            {
                return this._inlet1;
            }
            set
            {
                this._inlet1 = value;
                this.OnPropertyChanged("Inlet1");
            }
        }

        public InletInfo Inlet2
        {
            get
            {
                return this._inlet2;
            }
            set
            {
                this._inlet2 = value;
                this.OnPropertyChanged("Inlet2");
            }
        }

        /// <summary>
        ///  Load the standalone saved method
        /// </summary>
        private void OpenSavedCFTMethod_Click(object sender, RoutedEventArgs e)
        {
            using (var dialog = new System.Windows.Forms.OpenFileDialog())
            {
                dialog.Filter = CFTResources.CFT_FileOpenSaveFilter;
                dialog.Title = CFTResources.FileOpenDialogTitle;

                // The return value of ShowDialog is not checked; a cancelled dialog leaves
                // FileName empty, so nothing below runs.
                dialog.ShowDialog();
                if (!string.IsNullOrEmpty(dialog.FileName))
                {
                    // Set before any further reads so the catch block can report a newer-format
                    // file instead of a generic load error.
                    bool versionError = false;
                    try
                    {
                        using (ZipArchive archive = ZipFile.OpenRead(dialog.FileName))
                        {
                            PersistenceMetadata md = CFTUtility.ReadZipEntry<PersistenceMetadata>(archive, "Metadata.xml");
                            // The version check does not stop the load; it only selects the error
                            // message if a later read fails. A file with a higher major version or
                            // a later WSDL date that still reads without error is accepted.
                            if (md.majorVersion > PersistenceMetadata.CurrentMajorVersion || string.Compare(Utility.HighestKnownWsdlVersion, md.wsdlDate) < 0)
                            {
                                versionError = true;
                            }
                            GCContextualMethod contextMethod = CFTUtility.ReadZipEntry<GCContextualMethod>(archive, "Method.xml");
                            PersistenceIntent intent = CFTUtility.ReadZipEntry<PersistenceIntent>(archive, "Intent.xml");

                            // _standaloneData is replaced only after all three entries have been
                            // read, so a failed load keeps any earlier loaded data and Continue
                            // state.
                            this._standaloneData = new StandaloneData(md, intent, contextMethod);
                            this.btnContinue.IsEnabled = true;

                            this.tbSelectedFile.Text = dialog.FileName;
                        }
                    }
                    catch
                    {
                        // Any exception from opening the archive or reading an entry ends up here
                        // and produces an error dialog instead of propagating.
                        string errorDesc = versionError ? CFTResources.LoadErrorFutureVersion : CFTResources.LoadErrorDescription;

                        DialogEventArgs args = new DialogEventArgs(OpenLab.Framework.UI.Windows.MessageBoxType.Error, CFTResources.LoadErrorTitle, errorDesc);
                        CFTDialogProvider.ProvideDialog(args, this);
                    }
                }
            }
        }

        /// <summary>
        /// Enables and disables the Continue button
        /// </summary>
        private void tcTabber_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The first tab always enables Continue. The second tab disables it only while no file
            // has been loaded; with loaded data it keeps its current state.
            if (this.tcTabber.SelectedIndex == 0)
            {
                this.btnContinue.IsEnabled = true;
            }
            else if (this.tcTabber.SelectedIndex == 1 && this._standaloneData == null)
            {
                this.btnContinue.IsEnabled = false;
            }
        }

        private void Continue_Click(object sender, RoutedEventArgs e)
        {
            // The selected tab chooses the source: the first tab builds a configuration from the
            // selectors, and the second uses the loaded file.
            if (this.tcTabber.SelectedIndex == 0)
            {
                // Two inlet types and four detector types are passed in slot order, with the
                // detector selections converted to device types.
                DeviceTypeID[] inlet = new DeviceTypeID[] { this.Inlet1.InletType, this.Inlet2.InletType };
                DeviceTypeID[] detector = new DeviceTypeID[] 
                {
                    ConfigurationDataModel.ConvertDetectorTypeToDeviceType(this.Detector1.DetectorType),
                    ConfigurationDataModel.ConvertDetectorTypeToDeviceType(this.Detector2.DetectorType), 
                    ConfigurationDataModel.ConvertDetectorTypeToDeviceType(this.Detector3.DetectorType), 
                    ConfigurationDataModel.ConvertDetectorTypeToDeviceType(this.Detector4.DetectorType),
                };

                // There are three position slots, and only the first can be the MSD transfer line,
                // depending on the checkbox.
                PositionID[] pos =  new PositionID[3] { this.chkMsd.IsChecked == true ? PositionID.MSD_TRANSFER_LINE : PositionID.NONE, PositionID.NONE, PositionID.NONE };
                bool[] valvePres = new bool[]{true,true,true,true,true,true,true,true,true,};
                bool[] posVal = new bool[] { true, true, true };
                // Only two of the 31 valve slots are given a type; all others keep the enum's
                // default value.
                ValveType[] vlv = new ValveType[31];
                vlv[14] = ValveType.FOURPORT;
                vlv[23] = ValveType.SIXPORT;
                MSSConfigEnum mss = MSSConfigEnum.UNKNOWN;

                // create WSDL mess
                GCContextualMethod method = GasChromatograph.SynthesizeWSDLConfiguration(inlet, detector, pos, valvePres, posVal, vlv, mss);

                this._xmlMethod = Utility.PutToXml(method);
            }
            else // load from saved method
            {
                // This branch relies on Continue being disabled on the second tab until a file
                // loads, since _standaloneData would otherwise be null.
                this._xmlMethod = Utility.PutToXml(this._standaloneData.Method);
            }

            // Setting DialogResult to true closes the dialog and signals the caller that XmlMethod
            // is ready.
            this.DialogResult = true;
        }

        /// <summary>
        /// Calls the PropertyChanged event
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Without any subscribers the event is null, so nothing is raised.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
