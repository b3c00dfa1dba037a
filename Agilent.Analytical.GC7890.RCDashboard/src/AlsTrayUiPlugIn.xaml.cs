/*
 * Drives the dashboard tile for a GC sampler tray: it shows whether the tray is installed, its
 * run, parked and failure state, and which vials are in use. SetConfig decides whether the tray is
 * present; only then does it create the TrayUI that later status calls paint into. SetStatus runs
 * on each status update: it stores the raw XML, clears and repaints vials from sample-prep
 * allocations and sequence status, and caches the run state, parked flag and failure lines.
 * SetBasicStateInfos then turns that cached state into the dashboard's connection, error, ready
 * and run states, so it reflects the latest SetStatus call. Injector requests parsed from run
 * information are kept per injector plane in two parallel arrays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Agilent.Analytical.Als.SamplingDiagram;
using Agilent.Analytical.AutomationEngine.SamplePrep;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

namespace Agilent.Analytical.GC7890.RCDashboard
{
    /// <summary>
    /// Interaction logic for AlsTrayUiPlugIn.xaml
    /// </summary>
    public partial class AlsTrayUiPlugIn : UserControl,
        I78xxPlugIn, IRCStatusDashboardPlugIn, IRCStatusDashboardPlugInShowStatus,
          IRCDeviceHeaderInformation, IRCDeviceStatusBarInformation,
          IRCStatusDashboardPlugInPreferredPosition, IRCStatusDashboardPlugInHelp,
            INotifyPropertyChanged
    {
        /// <summary>
        /// One icon shared by every instance and returned by DeviceIcon.
        /// </summary>
        private static System.Drawing.Icon s_icon = System.Drawing.SystemIcons.Application;
        /// <summary>
        /// Set by SetConfig; while true, SetBasicStateInfos reports an unknown run state whatever
        /// AlsRunState holds.
        /// </summary>
        private bool m_notInstalled = false;
        /// <summary>
        /// Holds the tray diagram the XAML binds to; it stays null until SetConfig finds a tray
        /// that is present.
        /// </summary>
        public static readonly DependencyProperty ALSTrayUIProperty =
            DependencyProperty.Register("ALSTrayUI", typeof(Als.SamplingDiagram.TrayUI), typeof(AlsTrayUiPlugIn), new PropertyMetadata(null));
        /// <summary>
        /// Property for Device State
        /// </summary>
        public Als.SamplingDiagram.TrayUI ALSTrayUI
        {
            get { return (Als.SamplingDiagram.TrayUI)GetValue(ALSTrayUIProperty); }
            set { SetValue(ALSTrayUIProperty, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backing field; the constructor sets it to Visible directly, without raising
        /// PropertyChanged.
        /// </summary>
        private Visibility plugInContainerVisibilityForStatusDashboard;
        /// <summary>
        /// Controls the visibility of the plug-in container.  Should be
        /// Visible if not specified.  RC Dashboard Internal Use Only,
        /// plug-in writers should not use this value.
        /// </summary>
        public Visibility PlugInContainerVisibilityForStatusDashboard
        {
            get { return plugInContainerVisibilityForStatusDashboard; }
            set
            {
                // Notifies only on a real change, so setting the same value twice raises one event
                // at most.
                if (plugInContainerVisibilityForStatusDashboard != value)
                {
                    plugInContainerVisibilityForStatusDashboard = value;
                    OnPropertyChanged("PlugInContainerVisibilityForStatusDashboard");
                }
            }
        }

        /// <summary>
        /// With no subscribers the event is null and nothing is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public AlsTrayUiPlugIn()
        {
            InitializeComponent();
            // Column returns this number, so the tile is placed in column 1 until DeviceNumber is
            // set.
            m_deviceNumber = 1;                     // temporary assignment;
            // Must be the concrete RCConfigModuleDescriptionDriverVersion, because
            // SetModuleDescription casts it back to that type before writing its fields.
            ModuleDescription = new RCConfigModuleDescriptionDriverVersion();
            // Fills the status-bar fields with their defaults, so they are never null before the
            // first status arrives.
            ALSInit();
            plugInContainerVisibilityForStatusDashboard = Visibility.Visible;
        }

        /// <summary>
        /// Tiles start shown; PluginAreaVisibility keeps this in step with gridALS.
        /// </summary>
        private PluginAreaVisibilityEnum m_pluginVisibility = PluginAreaVisibilityEnum.Shown;

        /// <summary>
        /// SubModuleDescriptions hands out an array copy of this list, so callers cannot change it.
        /// </summary>
        private List<IRCConfigModuleDescriptionDriverVersion> m_subModules = new List<IRCConfigModuleDescriptionDriverVersion>();

        // member variables to track outstanding and potentially deferred injector requests
        private string s_indent = new string(' ', 4);
        /// <summary>
        /// Vial number last requested on each injector plane (index 0 to 3); 0 means no vial. Only
        /// current requests, not overlap requests, change it, and it is reset to 0 when the tray
        /// purges or goes offline.
        /// </summary>
        private int[] m_injVials = new int[4];
        /// <summary>
        /// Display text for each injector plane's request; overlap requests are appended to the
        /// current request's text on a new line.
        /// </summary>
        private string[] m_injRequests = new string[] { string.Empty, string.Empty, string.Empty, string.Empty };

        /// <summary>
        /// Sample-prep resource-manager XML from the last status that parsed.
        /// </summary>
        private string m_xmlPrevStatus = string.Empty;

        /// <summary>
        /// Created from the first sample-prep status and replaced by each later one that
        /// deserializes; kept as it is when parsing fails.
        /// </summary>
        private IEzspResourceManager m_resourceManagerStatus;

        /// <summary>
        /// Stops the mouse from going up to the parent and the scroll viewer doesn't scroll.
        /// </summary>
        private void OnMouseEnter(object sender, MouseEventArgs e)
        {
            Focus();
        }

        /// <summary>
        /// Resets the status-bar texts and states to a neutral tray label with no error. It is
        /// called on construction and again whenever the device is offline or not initialized, so
        /// no stale failure text stays on screen.
        /// </summary>
        private void ALSInit()
        {
            // Set default texts and tooltips
            AdditionalText = u18N.TRAY;
            AdditionalTextToolTip = string.Empty;

            // No EMF information is shown for the tray.
            EMFInformation = null;
            DeviceStates = new RCBasicStates();
            DeviceStateInfos = new RCBasicStateInfos();
        }

        #region IRCStatusDashboardPlugIn Members

        public event EventHandler<PluginRequestEventArgs> DirectControlRequest;

        /// <summary>
        /// Setting AdditionalText or the state properties notifies no one, so this method is how
        /// listeners learn that the status-bar fields have changed.
        /// </summary>
        public void OnStatusBarInfoChanged()
        {
            if (null != StatusBarInformationChangedEvent)
            {
                StatusBarInformationChangedEvent(this, EventArgs.Empty);
            }
        }

        #endregion IRCStatusDashboardPlugIn Members

        #region I78xxPlugIn Members

        public void SetConfig(GasChromatograph gc)
        {
            // Without ALS configuration the tile is left exactly as it was.
            if (gc?.ALS == null) { return; }
            WPFHelpProvider.SetGCType(this, gc.ThisGC.ThisGCType);

            AlsTray tray = gc.ALS.GetTray();

            // A tray counts as installed only when it exists and its configuration reports it
            // present.
            if (tray != null && tray.Config.Present)
            {
                // The header shows firmware, model and manufacturing ID, and the header-changed
                // event is raised.
                SetModuleDescription(u18N.GC + " " + u18N.ALS + " " + u18N.TRAY, tray.Config.FirmwareRev, tray.Config.Model, tray.Config.ManufacturingID);

                gridALS.Visibility = Visibility.Visible;
                // A new diagram on each config replaces the old one, so any vial colouring shown
                // before is lost.
                ALSTrayUI = new Als.SamplingDiagram.TrayUI(TrayModel.G7697A);
                m_notInstalled = false;
                PlugInContainerVisibilityForStatusDashboard = Visibility.Visible;
            }
            else
            {
                // The tray object may be null here, so the firmware lookup is null-conditional;
                // model and serial are left blank.
                SetModuleDescription(u18N.GC + " " + u18N.ALS + " " + u18N.TRAY, tray?.Config.FirmwareRev, string.Empty, string.Empty);
                AdditionalText = u18N.NOT_INSTALLED;

                // Collapsing both the grid and the dashboard container hides the whole tile, not
                // just its contents.
                gridALS.Visibility = Visibility.Collapsed;
                PlugInContainerVisibilityForStatusDashboard = Visibility.Collapsed;
                m_notInstalled = true;
            }
        }

        /// <summary>
        /// Writes the four header fields and then raises HeaderInformationChangedEvent. If
        /// ModuleDescription is not the concrete type, the cast gives null and the first assignment
        /// throws; that exception is caught, so the fields stay unchanged and no event is raised.
        /// </summary>
        private void SetModuleDescription(string ModDisplayName, string FWVersion, string ModID, string SerialNum)
        {
            try
            {
                RCConfigModuleDescriptionDriverVersion rCConfigModuleDescription = ModuleDescription as RCConfigModuleDescriptionDriverVersion;
                rCConfigModuleDescription.ModuleDisplayName = ModDisplayName;
                rCConfigModuleDescription.FirmwareRevision = FWVersion;

                rCConfigModuleDescription.ModuleID = ModID;
                rCConfigModuleDescription.SerialNumber = SerialNum;

                // Raised only after all four fields are set, so listeners read one consistent
                // header.
                if (null != HeaderInformationChangedEvent)
                {
                    HeaderInformationChangedEvent(this, EventArgs.Empty);
                }
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Cached by SetStatus and read by ReportAlsInfo and SetBasicStateInfos. It holds the enum
        /// default until the first tray status arrives.
        /// </summary>
        private ALSStatusRunState AlsRunState { get; set; }
        private bool IsTrayParked { get; set; }
        /// <summary>
        /// Failure text split into lines; null means no failure, and SetBasicStateInfos reads that
        /// as eNoError.
        /// </summary>
        private string[] AlsFailureState { get; set; }
        private string[] NotReadyInfo { get; set; }

        public void SetStatus(StatusEx statusEx, GasChromatograph gc, string xmlStatus)
        {
            // Stored before any early return, so the "status xml" diagnostic option always shows
            // the latest XML, even while offline.
            StatusXml = xmlStatus;

            if (statusEx == null) { return; }
            if (gc == null || gc.ALS == null) { return; }
            AlsTray tray = gc.ALS.GetTray();
            if (tray != null && tray.Config.Present)
            {
                // When offline, only the status-bar texts are reset; the cached run state, parked
                // flag and failure lines keep their last values.
                if (statusEx.connectionState == ConnectionState.Offline)
                {
                    ALSInit();
                    AdditionalText = u18N.OFFLINE;
                    return;
                }

                // Vials, cached state and texts are updated only when the status carries dashboard
                // tray information.
                if (null != statusEx.AlsStatusInfoForDashboard?.Tray)
                {
                    var sbRunState = string.Empty;
                    var sbFailure = string.Empty;

                    // All vials are cleared before repainting, so colours from an earlier status
                    // cannot remain on vials that are no longer in use.
                    ClearAllVials();

                    // The ESP information is processed from the TrayStatusEx and not the MS_Tray ko;
                    // the latter may not be in the RC's acquired list of kos
                    SetESPStatus(xmlStatus);

                    AlsRunState = statusEx.AlsStatusInfoForDashboard.Tray.RunState;

                    // failure state and code are only valid in select run states
                    sbFailure = GetFailureState(
                        statusEx.AlsStatusInfoForDashboard.Tray.FailureState,
                        statusEx.AlsStatusInfoForDashboard.Tray.FailureCode
                        );

                    IsTrayParked = statusEx.AlsStatusInfoForDashboard.Tray.TrayParked;

                    // For example, an idle, parked tray reads as the idle text followed by " / "
                    // and the parked text.
                    sbRunState = GCLists.ALSRunStateIds.Display(AlsRunState);
                    if (IsTrayParked) { sbRunState += " / " + u18N.TRAY_PARKED; }

                    AdditionalTextToolTip = sbFailure;

                    // The tooltip keeps the full failure text, while AlsFailureState keeps its
                    // lines for the error info shown by the dashboard.
                    AlsFailureState = null == sbFailure ? null
                        : sbFailure.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                    // The status bar shows only the first failure line, which names the failure
                    // state; the error details on the following lines appear only in the tooltip.
                    AdditionalText = null == sbFailure ? sbRunState
                        : sbRunState + ": " + AlsFailureState[0];

                    // update device state information
                    SafeSetDeviceStatus(statusEx.AlsStatusInfoForDashboard.Tray);

                    // only the ALS contributes to the OUTPUT window
                    if (null != statusEx)
                    {
                        ReportAlsInfo(statusEx);
                    }
                }
            }
        }

        /// <summary>
        /// Ignores status without ALS information. In the purging and offline states it clears
        /// every injector plane's vial and request text and stops. In all other states it parses
        /// the run information XML, and AddStartRequest updates the per-plane arrays as a side
        /// effect.
        /// </summary>
        private void ReportAlsInfo(StatusEx statusEx)
        {
            ALSStatus ALSStatus = statusEx.status.ALS;

            // collect the report as a single message
            StringBuilder sb = new StringBuilder();

            if (null != ALSStatus)
            {
                // Uses the run state SetStatus cached just before this call.
                if (AlsRunState == ALSStatusRunState.Purging || AlsRunState == ALSStatusRunState.Offline)
                {
                    // in these states, ensure all vials associated with the
                    // current ALS are cleared
                    for (int i = 0; i < m_injVials.Length; ++i)
                    {
                        if (m_injVials[i] != 0)
                        {
                            m_injVials[i] = 0;
                            m_injRequests[i] = string.Empty;
                        }
                    }

                    return;
                }

                // check for an injector request
                RunInformation rInfo = Utility.GetFromXml<RunInformation>(statusEx.xmlRunInfo);
                string runLine = IntrepretRunInformation(rInfo);
                sb.Append(runLine);
            }
        }

        /// <summary>
        /// Only the parked flag contributes a not-ready reason. The result is an empty array, never
        /// null, when the tray is not parked.
        /// </summary>
        private void SetNotReadyInfo()
        {
            List<string> List = new List<string>();
            if (IsTrayParked) { List.Add(u18N.TRAY_PARKED); }
            NotReadyInfo = List.ToArray();
        }

        /// <summary>
        /// Builds the dashboard's basic states from values cached by the last SetStatus, so it
        /// should run after it to be current. Offline and not-initialized connections reset the
        /// status bar and return without touching the cached tray state.
        /// </summary>
        public void SetBasicStateInfos(RCBasicStatesData data)
        {
            if ((data.States.ConnectionState == EDeviceConnectionStates.eOffline) ||
                (data.States.ConnectionState == EDeviceConnectionStates.eNotInitialized))
            {
                ALSInit();
                // The two connection states differ only in the text shown.
                if (data.States.ConnectionState == EDeviceConnectionStates.eOffline)
                {
                    AdditionalText = u18N.OFFLINE;
                }
                if (data.States.ConnectionState == EDeviceConnectionStates.eNotInitialized)
                {
                    AdditionalText = Properties.Resources.NotInitialized;
                }
                return;
            }

            EDeviceRunStates stateRun;
            if (m_notInstalled) { stateRun = EDeviceRunStates.eUnknown; }
            else
            {
                // Maps tray run states to dashboard run states. For example, MovingTo becomes
                // eRPrerun, Purging becomes eRRun, and Failed or any state not listed becomes
                // eUnknown.
                switch (AlsRunState)
                {
                    case ALSStatusRunState.Purging: stateRun = EDeviceRunStates.eRRun; break;
                    case ALSStatusRunState.PREPARING:
                    case ALSStatusRunState.MovingTo:
                    case ALSStatusRunState.MovingHome: stateRun = EDeviceRunStates.eRPrerun; break;
                    case ALSStatusRunState.Failed: stateRun = EDeviceRunStates.eUnknown; break;
                    case ALSStatusRunState.Idle:
                    case ALSStatusRunState.Reset:
                    case ALSStatusRunState.Equilibrating: stateRun = EDeviceRunStates.eRIdle; break;
                    case ALSStatusRunState.STANDBY: stateRun = EDeviceRunStates.eRStandby; break;
                    default: stateRun = EDeviceRunStates.eUnknown; break;
                }
            }

            // A parked tray is the only case reported as not ready.
            EDeviceReadyStates stateReady = EDeviceReadyStates.eReady;
            if (IsTrayParked) { stateReady = EDeviceReadyStates.eNotReady; }

            // The connection state comes from the caller; the error state depends only on whether
            // failure lines were cached.
            DeviceStates = new RCBasicStates
            {
                ConnectionState = data.States.ConnectionState,
                ErrorState = (null == AlsFailureState)
                        ? EDeviceErrorStates.eNoError : EDeviceErrorStates.eError,
                ReadyState = stateReady,
                RunState = stateRun,
            };

            // Runs before the infos are built, so NotReadyInfo matches the current parked flag.
            SetNotReadyInfo();
            DeviceStateInfos = new RCBasicStateInfos
            {
                NotReadyInfo = (null == NotReadyInfo) ? RCBasicStateInfos.nada : NotReadyInfo,
                OfflineInfo = data.Infos.OfflineInfo,
                ErrorInfo = (null == AlsFailureState) ? RCBasicStateInfos.nada : AlsFailureState,
            };
        }

        #endregion


        #region IRCDeviceHeaderInformation Members

        /// <summary>
        /// The control serves as its own header-information object.
        /// </summary>
        public IRCDeviceHeaderInformation DeviceHeaderInformation { get { return this; } }

        public object DeviceIcon { get { return s_icon; } }

        public IRCConfigModuleDescriptionDriverVersion ModuleDescription { get; set; }

        /// <summary>
        /// Shown makes the grid visible; any other value, such as Minimized, collapses it. The
        /// dashboard container's visibility is left alone.
        /// </summary>
        public PluginAreaVisibilityEnum PluginAreaVisibility
        {
            get { return m_pluginVisibility; }
            set
            {
                m_pluginVisibility = value;
                gridALS.Visibility = value == PluginAreaVisibilityEnum.Shown
                    ? System.Windows.Visibility.Visible
                    : System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// ToArray returns a new array on every read.
        /// </summary>
        public IRCConfigModuleDescriptionDriverVersion[] SubModuleDescriptions { get { return m_subModules.ToArray(); } }

        private int m_deviceNumber;
        public int DeviceNumber
        {
            get { return m_deviceNumber; }
            set { m_deviceNumber = value; }
        }

        public event EventHandler<EventArgs> HeaderInformationChangedEvent;

        /// <summary>
        /// Added for use with the packaged resources of the GC DashboardControl plugin project
        /// </summary>
        public object PluginResourceDictionary { get { return this.Resources; } }

        #endregion // IRCDeviceHeaderInformation Members


        #region IRCDeviceStatusBarInformation Members

        public IRCDeviceStatusBarInformation StatusBarInformation { get { return this; } }

        public string AdditionalText { get; set; }
        public string AdditionalTextToolTip { get; set; }
        public IRCBasicStateInfos DeviceStateInfos { get; set; }
        public IRCBasicStates DeviceStates { get; set; }
        private bool m_forcePausing;
        public IRCEMFInformation EMFInformation { get; set; }

        public event EventHandler<EventArgs> StatusBarInformationChangedEvent;

        public string StatusXml { get; internal set; }

        #endregion // IRCDeviceStatusBarInformation Members


        #region IRCStatusDashboardPlugInPreferredPosition Members

        /// <summary>
        /// The tile is placed by device number in row 0.
        /// </summary>
        public int Column { get { return m_deviceNumber; } }

        public int Row { get { return 0; } }

        #endregion // IRCStatusDashboardPlugInPreferredPosition Members

        /// <summary>
        /// Opens a diagnostic menu only when Shift and Ctrl are held without other modifiers; the
        /// equality test rejects Alt. The options toggle the minimized state, flip m_forcePausing,
        /// dump the plug-in state, or show the stored status XML.
        /// </summary>
        private void OnRightButton(object sender, MouseButtonEventArgs e)
        {
            if (System.Windows.Forms.Control.ModifierKeys != (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)) { return; }
            string[] options = new string[] { "min/max", "warning", "state", "status xml" };
            // the result is the index of the chosen option, not the text of the chosen option
            switch (UIShared.DialogBox.Show("Please Select", "Options", options, 2))
            {
                default: break;

                case 0:
                    PluginAreaVisibility = PluginAreaVisibility == PluginAreaVisibilityEnum.Shown
                        ? PluginAreaVisibilityEnum.Minimized
                        : PluginAreaVisibilityEnum.Shown;
                    break;

                case 1: m_forcePausing = !m_forcePausing; break;

                case 2: PluginSupport.DumpState(this); break;
                case 3: Display.Start(StatusXml, "Status xml"); break;
            }
        }
        /// <summary>
        /// Uses the help topic attached to this control and the GC type that SetConfig registered.
        /// </summary>
        public void ShowHelp()
        {
            WPFHelpProvider.ShowHelpTopic(WPFHelpProvider.GetHelpTopic(this), WPFHelpProvider.GetGCType(this));
        }

        /// <summary>
        /// Trace output is off unless its level is raised.
        /// </summary>
        public static TraceSource tsRC = new TraceSource("RC7890:", SourceLevels.Off);

        public event EventHandler<PluginRequestEventArgs> RequestResponse;

        /// <summary>
        /// Returns empty text for any run category other than ALS. Otherwise it gives the current
        /// injection request, then a blank line and the overlap request when one exists.
        /// </summary>
        private string IntrepretRunInformation(RunInformation runInfo)
        {
            StringBuilder sb = new StringBuilder();

            if (runInfo.Category == RunCategory.Als)
            {
                // The order of appending lines to the stringBuilder determines the order of lines in the
                // presentation by ALS.StatusUI; do not alter the order
                AddStartRequest(sb, Properties.Resources.InjectionRequest, runInfo.RequestForGC, false);
                if (null != runInfo.NextRequestForGC)
                {
                    sb.AppendLine();
                    AddStartRequest(sb, Properties.Resources.OverlapRequest, runInfo.NextRequestForGC, true);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Walks the request's sample sources in order, and each tray or turret source takes the
        /// next injector plane index. For example, sources Tray 5 then Turret 0 on a current
        /// request set plane 0 to vial 5 with its text, and clear plane 1's text and vial to 0. An
        /// overlap request (isNext) appends its text to a plane marked as next and leaves the vial
        /// numbers alone.
        /// </summary>
        private void AddStartRequest(StringBuilder sb, string title, StartRequest req, bool isNext)
        {
            // there must be an injector request and at least one sample source
            // for a live reading; the sample source for ProAM may be null

            // live requests use plane-based request fields (see DataApplication)
            if (req?.SampleSource == null) { return; }

            int i = 0; // injector plane number
            // Marks where this request's lines start, so the title can be inserted before them
            // afterwards.
            int cchSb = sb.Length; // the beginning of the stringBuilder

            foreach (StartRequestSampleSource SampleSource in req.SampleSource)
            {
                int opt = 0; // 0 = method option, 1 = new option
                switch (SampleSource.ItemElementName)
                {
                    case ItemChoiceType2.TrayLocation:
                    case ItemChoiceType2.TurretLocation:
                        opt = (int)SampleSource.Item;

                        // A value of 0 or less means this plane has no vial, so its text is
                        // cleared.
                        if (opt > 0)
                        {
                            string request = s_indent + string.Format(
                                (SampleSource.ItemElementName == ItemChoiceType2.TrayLocation)
                                ? u18N.TRAY_VIAL_N : u18N.TURRET_VIAL_N, opt
                            );
                            if (isNext) { m_injRequests[i] += string.Concat(Environment.NewLine, request, " (", u18N.NEXT, ")"); }
                            else { m_injRequests[i] = request; }
                            // Each plane adds one line, indented twice, built from the injector
                            // format with an empty first argument.
                            sb.AppendLine().Append(s_indent).Append(s_indent)
                                .AppendFormat(u18N.X_INJECTOR_USING_N, string.Empty, request);
                        }
                        else
                        {
                            m_injRequests[i] = string.Empty;
                        }

                        // if this is a deferral; the report and injector reset already happened
                        if (!isNext && (m_injVials[i] != opt))
                        {
                            // Overlap requests never reach this line, so m_injVials always holds
                            // the current request's vial.
                            m_injVials[i] = opt;
                        }

                        // if this was an ALS request, as opposed to defaultsampler, advance to the
                        // next injector
                        ++i;
                        break;
                    // Default-location sources take no plane index and add no text.
                    case ItemChoiceType2.ALSDefaultLocation:
                    default: break;
                }
            }

            // insert report title information, if something was appended; indent it to 4 spaces
            if (sb.Length > cchSb)
            {
                // Both inserts use the same position, so the indent inserted second ends up before
                // the title.
                sb 
                    .Insert(cchSb, title)
                    .Insert(cchSb, s_indent);
            }
        }

        /// <summary>
        /// Failure codes 0 and 105 count as no failure and give null. Otherwise the first line is
        /// the indent, the failure-state label, two spaces and the state's display name, and the
        /// next line is the error text for the code.
        /// </summary>
        private string GetFailureState(ALSStatusRunState failureState, int failureCode, string indent = "")
        {
            return (failureCode == 0 || failureCode == 105) ? null
                : string.Format("{1}{2}:  {3}{0}{4}",
                    Environment.NewLine,
                    indent, u18N.ST_ALSFailureState,
                    GCLists.ALSRunStateIds.Display(failureState),
                    AlsErrors.GetALSErrorString(failureCode, indent));
        }

        public void ReturnedRequestResponse(string xmlReturnedResponse)
        {
        }

        /// <summary>
        /// Set ALS Device status information
        /// </summary>
        /// <param name="alsTrayStatus"></param>
        public void SafeSetDeviceStatus(global::Agilent.Analytical.WS7890.Client.AlsTrayStatus alsTrayStatus)
        {
            if (alsTrayStatus != null)
            {

                // Each of the three racks is marked not installed when its state says
                // NotInstalled, and marked installed otherwise.
                if (alsTrayStatus.G4514StyleTrayStatus != null)
                {
                    // The flag passed is true when the rack state is
                    // NotInstalled.
                    ALSTrayUI.SetSubTrayNotInstalled(1, alsTrayStatus.G4514StyleTrayStatus.Rack1State == ALSTrayRackState.NotInstalled);
                    ALSTrayUI.SetSubTrayNotInstalled(2, alsTrayStatus.G4514StyleTrayStatus.Rack2State == ALSTrayRackState.NotInstalled);
                    ALSTrayUI.SetSubTrayNotInstalled(3, alsTrayStatus.G4514StyleTrayStatus.Rack3State == ALSTrayRackState.NotInstalled);
                }

                // Sequence status is applied only when at least one vial entry exists.
                if (alsTrayStatus.VialsStatusInSequence != null && alsTrayStatus.VialsStatusInSequence.Length > 0)
                {
                    Utilities.SetStatusForSequence(alsTrayStatus.VialsStatusInSequence, ALSTrayUI);
                }
            }
        }

        // We are not storing anything from the ESP onto the tray.
        // Just use the given xmlStatus to get the information from ESP and call UpdateESPStatus
        public virtual void SetESPStatus(string xmlStatus)
        {
            // Without Easy Sample Prep installed nothing is painted, so the vials cleared by
            // SetStatus stay clear.
            if (EasySamplePrepLicenseInfo.IsEasySamplePrepInstalled)
            {
                // Any parsing or painting error is swallowed; the stored resource manager is kept,
                // and the rest of SetStatus continues.
                try
                {
                    // convert this Wrapper class to status class
                    EzspStatusExWrapper espWrapper = Utility.GetFromXml<EzspStatusExWrapper>(xmlStatus);

                    if (espWrapper != null)
                    {
                        // The first status creates the manager; later ones are deserialized
                        // through the existing one, which is kept if the result is null.
                        if (m_resourceManagerStatus == null)
                        {
                            m_resourceManagerStatus = EzspUtility.CreateResourceManager(espWrapper.EzspResourceManagerStatus);
                        }
                        else
                        {
                            IEzspResourceManager newResMgr = m_resourceManagerStatus.DeserializeXml(espWrapper.EzspResourceManagerStatus);
                            if (newResMgr != null)
                            {
                                m_resourceManagerStatus = newResMgr;
                            }
                        }

                        UpdateESPStatus(m_resourceManagerStatus);
                        m_xmlPrevStatus = espWrapper.EzspResourceManagerStatus;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Colours each allocated location in its layout colour with a tooltip. For vial
        /// allocations, every layout location is flagged as a last use except the current vial
        /// location. That location is flagged only when it is used up: a by-use layout with 0
        /// remaining uses, or a by-volume layout with less than 0.01 left. For example, 0.005
        /// remaining by volume flags it. Hole allocations are never flagged.
        /// </summary>
        public void UpdateESPStatus(IEzspResourceManager resMgr)
        {
            if (resMgr == null)
            {
                return;
            }

            foreach (IEzspVialAllocation vialAlloc in resMgr.IVialAllocations)
            {
                if (vialAlloc.EzspLayout != null)
                {
                    // One tooltip is built per allocation and shared by all of its locations.
                    string vialTooltip = Utilities.GetESPVialToolTipText(vialAlloc);

                    if (vialAlloc.EzspLayout.EszpLayoutInfo != null)
                    {
                        bool lastUse = true;
                        foreach (IEzspLocation location in vialAlloc.EzspLayout.EzspLayoutLocations)
                        {
                            Brush layoutColorBrush = Utilities.ConvertDrawingColorToMediaBrush(System.Drawing.Color.FromKnownColor(vialAlloc.EzspLayout.EszpLayoutInfo.LayoutColor));
                            if (location.Name == vialAlloc.CurrentVialLocation.Name)
                            {
                                lastUse = false;
                                if (vialAlloc.EzspLayout.ByUse && (vialAlloc.RemainingUses == 0))
                                {
                                    lastUse = true;
                                }
                                else if (!vialAlloc.EzspLayout.ByUse && (vialAlloc.RemainingVolume < 0.01))
                                {
                                    lastUse = true;
                                }
                            }
                            ALSTrayUI.SetVialStates(location.Name, layoutColorBrush, false, false, false, false, false, vialTooltip, lastUse);
                        }
                    }
                }
            }

            foreach (IEzspHoleAllocation holeAlloc in resMgr.IHoleAllocations)
            {
                string vialTooltip = Utilities.GetESPVialToolTipTextForHoleAllocation(holeAlloc);
                if (holeAlloc.EzspLayout != null)
                {
                    foreach (IEzspLocation location in holeAlloc.EzspLayout.EzspLayoutLocations)
                    {
                        Brush layoutColorBrush = Utilities.ConvertDrawingColorToMediaBrush(System.Drawing.Color.FromKnownColor(holeAlloc.EzspLayout.EszpLayoutInfo.LayoutColor));
                        // Locations of hole allocations are coloured by their layout, with the
                        // last-use flag always false.
                        ALSTrayUI.SetVialStates(location.Name, layoutColorBrush, false, false, false, false, false, vialTooltip, false);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing until SetConfig has created the diagram, for example while the tray is not
        /// installed.
        /// </summary>
        public void ClearAllVials()
        {
            if (ALSTrayUI != null)
            {
                ALSTrayUI.ClearAllVials(Properties.Resources.TrayStatusVialNumberPattern);
            }
        }
    }
}
