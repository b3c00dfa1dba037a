/*
 * WPF dashboard plugin that shows a chromatograph's signal setup as text and reports header and
 * status-bar information to its host. The host passes the GC model to SetConfig and SetStatus.
 * SetStatus stores the raw status XML, resets the status fields when the instrument is offline,
 * and otherwise refreshes the module description and lists the signals in tbkSignals.
 * SetBasicStateInfos turns the stored ALS run and failure state into the dashboard's state
 * objects. Because the header and status-bar properties return this instance, the host reads the
 * same fields these methods replace.
 */
namespace Agilent.Analytical.GC7890.RCDashboard
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media;

    using Agilent.Analytical.GC7890.Driver;
    using Agilent.Analytical.GC7890.GCModel;
    using Agilent.Analytical.GC7890.GCModel.Reporting;
    using Agilent.Analytical.UIShared;
    using Agilent.Analytical.WS7890.Client;
    using Agilent.RapidControl.ConfigInterfaces;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.Types;
    using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

    public partial class SignalUiPlugIn
        : I78xxPlugIn,
          IRCStatusDashboardPlugIn,
          IRCStatusDashboardPlugInShowStatus,
          IRCDeviceHeaderInformation,
          IRCDeviceStatusBarInformation,
          IRCStatusDashboardPlugInPreferredPosition,
          IRCStatusDashboardPlugInHelp
    {
        /// <summary>
        /// Static, so every instance shares the one system application icon that DeviceIcon
        /// returns.
        /// </summary>
        private static Icon s_icon = SystemIcons.Application;
        /// <summary>
        /// Also serves as the preferred dashboard column through Column.
        /// </summary>
        private int m_deviceNumber; // stationary value assigned by driver when he creates my class

        public SignalUiPlugIn()
        {
            InitializeComponent();

            // Column 3 is used unless the DeviceNumber setter later assigns another value.
            m_deviceNumber = 3;
            this.ModuleDescription = new RCConfigModuleDescriptionDriverVersion();
            this.SubModuleDescriptions = null;
            this.PluginAreaVisibility = PluginAreaVisibilityEnum.InsignificantHide;
            // SigInit also runs whenever the device is reported offline, so the constructor and
            // the offline paths leave the status bar in the same state.
            SigInit();
        }

        void OnMouseEnter (object sender, MouseEventArgs e)
        {
            // Focus is taken as soon as the pointer enters, without a click.
            this.Focus();
        }

        void SigInit()
        {
            this.AdditionalText = u18N.SIGNAL;
            this.AdditionalTextToolTip = string.Empty;
            this.EMFInformation = null;
            this.DeviceStates = new RCBasicStates();
            this.DeviceStateInfos = new RCBasicStateInfos();
        }

        #region Event Handlers

        public event EventHandler<PluginRequestEventArgs> DirectControlRequest;

        public void OnStatusBarInfoChanged()
        {
            // Raised with this instance as sender; if no handler is attached the call does
            // nothing.
            if (null != this.StatusBarInformationChangedEvent) { this.StatusBarInformationChangedEvent(this, EventArgs.Empty); }
        }

        #endregion

        public void SetConfig(GasChromatograph gc)
        {
            // Both the model and its ALS part must be present; if either is null the help GC type
            // and the module description are left as they were.
            if ((null == gc) || (null == gc.ALS))
            {
                return;
            }

            // The GC type stored on the control here is what ShowHelp later reads to choose the
            // help context.
            WPFHelpProvider.SetGCType(this, gc.ThisGC.ThisGCType);
            this.SetupGrid(gc, null);
        }

        private void SetModuleDescription(GasChromatograph gc)
        {
            // Any null link in the chain from the contextual method to the firmware revision
            // throws; the catch abandons the update, and the header-changed event is then not
            // raised.
            try
            {
                GCContextualMethod gcContextualMethod = gc.ContextualMethod;
                // The cast succeeds when ModuleDescription still holds the object the constructor
                // created.
                var moduleDescription = this.ModuleDescription as RCConfigModuleDescriptionDriverVersion;
                var firmwareRevision = gcContextualMethod.configuration.GCConfiguration.Fixed.FWRevision;
                moduleDescription.ConnectionInfo.Address = "--";
                moduleDescription.FirmwareRevision = firmwareRevision.GCApplication;
                moduleDescription.ModuleID = GC7890.Utility.GetModelNumberSuccinct(gcContextualMethod);
                moduleDescription.ModuleDisplayName = "Signals";
                // Raised only after every field has been written, so listeners see a complete
                // description.
                if (this.HeaderInformationChangedEvent != null) { this.HeaderInformationChangedEvent(this, EventArgs.Empty); }
            }
            catch (NullReferenceException) { }
        }

        private void SetupGrid(GasChromatograph gc, string state = null)
        {
            // The state argument is not read; the only work is the module description refresh.
            this.SetModuleDescription(gc);
        }

        /// <summary>
        /// The ALS run state that SetBasicStateInfos translates into a dashboard run state.
        /// </summary>
        private ALSStatusRunState AlsRunState { get; set; }
        /// <summary>
        /// Null means no ALS error; a non-null array sets the error state and becomes the error
        /// info text.
        /// </summary>
        private string[] AlsFailureState { get; set; }

        public void SetStatus(StatusEx statusEx, GasChromatograph gc, string xmlStatus)
        {
            // Stored before the offline and null checks, so the latest XML is kept even when
            // nothing else is refreshed.
            this.StatusXml = xmlStatus;
            // statusEx must not be null; it is read without a check.
            if (statusEx.connectionState == ConnectionState.Offline)
            {
                // Offline resets the status-bar fields only; the module description and signal
                // text keep their last values.
                this.SigInit();
                return;
            }

            if (null == gc) { return; }
            SetupGrid(gc, null);
			ShowSignals(gc, tbkSignals);
        }

        private void ShowSignals(GasChromatograph gc, TextBlock tbk)
        {
            var sb = new StringBuilder();
            // Each section of the signal report describes one signal; only sections with at least
            // five parameters are shown.
            SectionType signals = gc.SignalReportX(null);
            int SignalCount = 0;
            int SignalOnCount = 0;
            int numSignalsSelected = 0;
            foreach (SectionType signal in signals.Section)
            {
                // Counted before the parameter check, so each entry's "#n" is its position in the
                // report, and skipped sections leave gaps in the numbering.
                ++SignalCount;

                // Parameter indexes used below: 0 is the signal name, 1 the detector, 2 the on/off
                // save flag, 3 the sample rate and its unit.
                if (signal.Parameter.Length >= 5)
                {
                    numSignalsSelected += 1;
                    string signalName = signal.Parameter[0].Value;
                    string detectorName = signal.Parameter[1].Value;
                    // With signal "Front" and detector "FID" the label becomes "Front/FID"; a
                    // detector name that already contains "Front" is kept as it is.
                    if (!detectorName.Contains(signalName))
                    {
                        detectorName = String.Format("{0}/{1}", signalName, detectorName);
                    }

                    string sampleRate = signal.Parameter[3].Value;
                    if (sampleRate == "0")
                    {
                        // A rate of "0" is displayed as 50 with the parameter's own unit.
                        sampleRate = "50";
                    }

                    sb.AppendFormat("#{0}: {1} @ {2} {3}", SignalCount, detectorName, sampleRate, signal.Parameter[3].Unit);
                    if (signal.Parameter[2].Value == u18N.ON)
                    {
                        ++SignalOnCount;
                    }
                    else
                    {
                        // Signals whose flag is not ON are still listed, but marked as plot-only
                        // because they are not saved.
                        sb.Append(" (Plot Only)");
                    }

                    sb.AppendLine();
                }
            }
            
            // Text is set first so that any warning Run added next appears after the list rather
            // than replacing it.
            tbk.Text = sb.ToString();

            // The two warnings cannot both appear: having no signals selected takes priority over
            // having none marked for saving.
            if (numSignalsSelected <= 0)
            {
                Run signalRun = new Run("WARNING: No signals selected!");
                signalRun.Foreground = new SolidColorBrush(Lucid.DrawingToMediaColor(Lucid.AgDarkRed));
                tbk.Inlines.Add(signalRun);
            }
            else if (SignalOnCount <= 0)
            {
                Run signalRun = new Run("WARNING: No signals marked for saving!");
                signalRun.Foreground = new SolidColorBrush(Lucid.DrawingToMediaColor(Lucid.AgDarkRed));
                tbk.Inlines.Add(signalRun);
            }
        }

        public void SetBasicStateInfos(RCBasicStatesData data)
        {
            // Offline and not-initialized both reset the status fields through SigInit and skip
            // the state mapping.
            if (data.States.ConnectionState == EDeviceConnectionStates.eOffline
                || data.States.ConnectionState == EDeviceConnectionStates.eNotInitialized)
            {
                this.SigInit();
                return;
            }

            // Transform run state
            EDeviceRunStates runState;
            // Maps ALS activity to the dashboard run state: injecting, starting or data-saved
            // count as running, stopping as post-run, waiting or ready-standby as pre-run,
            // injected without a run as idle, and errors or unrecognized values as unknown.
            switch (this.AlsRunState)
            {
                case ALSStatusRunState.InjectedNoRun:
                    runState = EDeviceRunStates.eRIdle;
                    break;

                case ALSStatusRunState.InjectionCompletedSignalDataSaved:
                case ALSStatusRunState.Injecting:
                case ALSStatusRunState.StartingSequenceOrSample:
                    runState = EDeviceRunStates.eRRun;
                    break;
                
                case ALSStatusRunState.StoppingSequenceOrSample:
                    runState = EDeviceRunStates.eRPostrun;
                    break;

                case ALSStatusRunState.ReadyStandby:
                case ALSStatusRunState.WaitingForColumnOven:
                case ALSStatusRunState.WaitingForTimeToInitiateSequenceOrSample:
                    runState = EDeviceRunStates.eRPrerun;
                    break;

                case ALSStatusRunState.StopCompletedWithErrorOrUnavailable:
                    runState = EDeviceRunStates.eUnknown;
                    break;

                case ALSStatusRunState.Unknown:
                default:
                    runState = EDeviceRunStates.eUnknown;
                    break;
            }

            // New state objects are assigned instead of the current ones being changed, so a host
            // holding the previous object keeps a consistent snapshot.
            this.DeviceStates = new RCBasicStates
            {
                ConnectionState = data.States.ConnectionState,
                ErrorState = this.AlsFailureState == null ? EDeviceErrorStates.eNoError : EDeviceErrorStates.eError,
                ReadyState = EDeviceReadyStates.eReady,     // It's not "not ready" if we are in connected mode!
                RunState = runState
            };
            
            // Only the offline text comes from the host data; the not-ready text is always the
            // empty placeholder, and the error text follows the ALS failure state.
            this.DeviceStateInfos = new RCBasicStateInfos
            {
                NotReadyInfo = RCBasicStateInfos.nada,
                OfflineInfo = data.Infos.OfflineInfo,
                ErrorInfo = this.AlsFailureState == null ? RCBasicStateInfos.nada : this.AlsFailureState
            };
        }

        #region I78xxPlugIn Implementations
        /// <summary>
        /// Returning this means the host reads ModuleDescription and the other header properties
        /// straight from this instance.
        /// </summary>
        public IRCDeviceHeaderInformation DeviceHeaderInformation { get { return this; } }
        public Object DeviceIcon { get { return s_icon; } }
        public IRCConfigModuleDescriptionDriverVersion ModuleDescription { get; set; }
        public PluginAreaVisibilityEnum PluginAreaVisibility { get; set; }
        public IRCConfigModuleDescriptionDriverVersion[] SubModuleDescriptions { get; set; }
        public int DeviceNumber
        {
            get { return m_deviceNumber; }
            set { m_deviceNumber = value; }
        }

        public event EventHandler<EventArgs> HeaderInformationChangedEvent;
        public Object PluginResourceDictionary { get { return this.Resources; } }
        /// <summary>
        /// Like the header property, this exposes the fields that SigInit and SetBasicStateInfos
        /// replace.
        /// </summary>
        public IRCDeviceStatusBarInformation StatusBarInformation { get { return this; } }
        #endregion

        #region IRCDeviceStatusBarInformation Implementations
        public string AdditionalText { get; set; }
        public string AdditionalTextToolTip { get; set; }
        public IRCBasicStateInfos DeviceStateInfos { get; set; }
        public IRCBasicStates DeviceStates { get; set; }
        public IRCEMFInformation EMFInformation { get; set; }
        public event EventHandler<EventArgs> StatusBarInformationChangedEvent;
        public String StatusXml { get; internal set; }
        #endregion

        #region IRCStatusDashboardPlugInPreferredPosition Implementations
        /// <summary>
        /// The preferred position is column DeviceNumber in row 0.
        /// </summary>
        public int Column { get { return m_deviceNumber; } }
        public int Row { get { return 0; } }
        #endregion

        //---------------------------------------------------------------------
        #region None-Interface Supporting Code

        void OnRightButton(object sender, MouseButtonEventArgs e)
        {
            // Dump state only when both key pressed down
            if (System.Windows.Forms.Control.ModifierKeys != (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control))
            { 
                // The modifier flags must equal Shift plus Control exactly, so holding only one of
                // them or adding Alt skips the dump.
                return;
            }
            PluginSupport.DumpState(this);
        }

        #endregion // None-Interface Supporting Code


        #region -- IRCStatusDashboardPlugInShowStatus Implementation --

        public void ShowHelp()
        {
            // Uses the help topic attached to this control together with the GC type that
            // SetConfig stored.
            WPFHelpProvider.ShowHelpTopic(
                WPFHelpProvider.GetHelpTopic(this),
                WPFHelpProvider.GetGCType(this));
        }

        #endregion

        #region -- IRCStatusDashboardPlugInExternalConfig Implementation --
#pragma warning disable 0067
        public event EventHandler<PluginRequestEventArgs> RequestResponse;
#pragma warning restore 0067

        public void ReturnedRequestResponse(string xmlReturnedResponse) { }
        #endregion
    }
}
