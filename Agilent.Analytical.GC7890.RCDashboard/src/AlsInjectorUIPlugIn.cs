/*
 * Shows the live status of one GC autosampler injector tower, front or back as chosen by AlsID,
 * inside a status dashboard, and reports header and status-bar data to the host. SetConfig
 * resolves the tower, fills the module description, and builds the turret diagram and label lines.
 * SetStatus then feeds each status update through UpdateFromStatusForDashboard and ReportAlsInfo.
 * Those calls refresh the run-state text, the syringe and injection lines, the vial colours and
 * the per-slot request tracking. SetBasicStateInfos turns the cached AlsRunState and
 * AlsFailureState into the host's basic device states. Its output therefore reflects whatever the
 * latest SetStatus call stored.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
using System.Windows;
using System.Windows.Controls;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.Analytical.WS7890.Client;
using System.Diagnostics;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890.Driver;
using System.ComponentModel;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.GC7890.DataHelper;
using System.Windows.Media;
using Agilent.Analytical.Als.SamplingDiagram;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.DataInterfaces;
using Agilent.Analytical.GC7890.RCDashboard.Properties;

namespace Agilent.Analytical.GC7890.RCDashboard
{
    public partial class AlsInjectorUiPlugIn : UserControl, I78xxPlugIn, IRCStatusDashboardPlugIn, IRCStatusDashboardPlugInShowStatus, IRCDeviceHeaderInformation, IRCDeviceStatusBarInformation, IRCStatusDashboardPlugInPreferredPosition, IRCStatusDashboardPlugInHelp, INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Shared by every instance and handed out unchanged by DeviceIcon.
        /// </summary>
        private static System.Drawing.Icon s_icon = System.Drawing.SystemIcons.Application;
        /// <summary>
        /// Created with SourceLevels.Off, so nothing written to it is emitted unless its switch
        /// level is raised.
        /// </summary>
        public static TraceSource tsRC = new TraceSource("RC7890:", SourceLevels.Off);

        /// <summary>
        /// Picks the tower in GetTower: FRONT gives tower 0 and BACK gives tower 1. It is also
        /// compared with each status entry's Location in GetIndexOfInjectors.
        /// </summary>
        private ALSLocation m_AlsID;

        /// <summary>
        /// When true, the injection-volume line is set to empty in SetupGrid and is never rewritten
        /// by UpdateStatusLines.
        /// </summary>
        private bool m_hideMethodInjVol;
        /// <summary>
        /// Flipped by the "warning" entry of the Ctrl+Shift right-click menu.
        /// </summary>
        private bool m_forcePausing; // test only

        /// <summary>
        /// Dependency properties back the CLR wrappers further down, so XAML bindings see each new
        /// turret control or label text.
        /// </summary>
        public static readonly DependencyProperty TurretUIProperty = DependencyProperty.Register("TurretUI", typeof(IVialHolderUI), typeof(AlsInjectorUiPlugIn), new PropertyMetadata(null));
        public static readonly DependencyProperty TurretUI2Property = DependencyProperty.Register("TurretUI2", typeof(IVialHolderUI), typeof(AlsInjectorUiPlugIn), new PropertyMetadata(null));
        public static readonly DependencyProperty SyringeSizeProperty = DependencyProperty.Register("SyringeSize", typeof(string), typeof(AlsInjectorUiPlugIn), new PropertyMetadata(String.Empty));
        public static readonly DependencyProperty InjectionModeProperty = DependencyProperty.Register("InjectionMode", typeof(string), typeof(AlsInjectorUiPlugIn), new PropertyMetadata(String.Empty));
        public static readonly DependencyProperty InjectionVolProperty = DependencyProperty.Register("InjectionVol", typeof(string), typeof(AlsInjectorUiPlugIn), new PropertyMetadata(String.Empty));

        /// <summary>
        /// When true, turret 0 is drawn in TurretUI2 and turret 1 in TurretUI. Otherwise only
        /// turret 0 is drawn, in TurretUI.
        /// </summary>
        private bool m_Display_TurretUI2;
        private bool m_Display_AdditionalUIControls;
        /// <summary>
        /// Starts at Max, which matches the grid being visible.
        /// </summary>
        private PluginAreaVisibilityEnum m_pluginVisibility = PluginAreaVisibilityEnum.Max;
        private List<IRCConfigModuleDescriptionDriverVersion> m_subModules = new List<IRCConfigModuleDescriptionDriverVersion>();
        /// <summary>
        /// One vial number per request slot, in the order that turret and tray sources appear in
        /// the current start request. Zero means no vial.
        /// </summary>
        private int[] m_injVials = new int[4];
        /// <summary>
        /// Text per request slot, parallel to m_injVials. The next-request text is appended to the
        /// current slot's text.
        /// </summary>
        private string[] m_injRequests = new string[] { string.Empty, string.Empty, string.Empty, string.Empty };
        /// <summary>
        /// Set by SetConfig when no usable tower exists. While it is true, SetBasicStateInfos
        /// reports an unknown run state whatever AlsRunState holds.
        /// </summary>
        private bool m_notInstalled;
        private bool m_Door_Open;

        #endregion

        #region Properties

        /// <summary>
        /// Last run state taken from a tower status. Read by SetBasicStateInfos and by
        /// ReportAlsInfo.
        /// </summary>
        private ALSStatusRunState AlsRunState { get; set; }

        /// <summary>
        /// Failure text split into lines, or null when there is no failure. Null maps to eNoError,
        /// anything else to eError.
        /// </summary>
        private string[] AlsFailureState { get; set; }

        #endregion

        private Visibility plugInContainerVisibilityForStatusDashboard;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// PropertyChanged is raised only when the value really changes, so assigning the same
        /// visibility twice notifies once.
        /// </summary>
        public Visibility PlugInContainerVisibilityForStatusDashboard
        {
            get
            {
                return plugInContainerVisibilityForStatusDashboard;
            }
            set
            {
                if (this.plugInContainerVisibilityForStatusDashboard != value)
                {
                    this.plugInContainerVisibilityForStatusDashboard = value;
                    this.OnPropertyChanged("PlugInContainerVisibilityForStatusDashboard");
                }
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Constructor

        /// <summary>
        /// The module description must exist before SetModuleDescription casts it. The device
        /// number defaults to 1, and that value also serves as the dashboard Column.
        /// </summary>
        public AlsInjectorUiPlugIn()
        {
            InitializeComponent();

            m_deviceNumber = 1;

            this.ModuleDescription = new RCConfigModuleDescriptionDriverVersion();
            this.ALSInit();
            this.plugInContainerVisibilityForStatusDashboard = Visibility.Visible;

            // Either config flag being true hides the method injection volume for the life of the
            // control.
            this.m_hideMethodInjVol = Utility.GetConfigSetting<bool>("HideInjVol", false) || Utility.GetConfigSetting<bool>("CDSisChromeleon", false);
        }

        #endregion

        #region Local Methods

        /// <summary>
        /// Puts the status bar back to the generic injector label, no tooltip, no EMF data and
        /// fresh default states. Used whenever the connection is offline or not initialized.
        /// </summary>
        private void ALSInit()
        {
            AdditionalText = u18N.INJECTOR;
            AdditionalTextToolTip = string.Empty;
            EMFInformation = null;
            DeviceStates = new RCBasicStates();
            DeviceStateInfos = new RCBasicStateInfos();
        }

        #endregion

        #region Update from Runtime

        public event EventHandler<PluginRequestEventArgs> DirectControlRequest;
        public event EventHandler<PluginRequestEventArgs> RequestResponse;

        /// <summary>
        /// Raises StatusBarInformationChangedEvent if a handler is attached. The status setters in
        /// this class change the status-bar properties without raising it themselves.
        /// </summary>
        public void OnStatusBarInfoChanged()
        {
            if (this.StatusBarInformationChangedEvent != null)
            {
                this.StatusBarInformationChangedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Does nothing unless the GC has an ALS. A tower missing Config, Soft or Method counts as
        /// not installed, because GetTower returns null for it.
        /// </summary>
        public void SetConfig(GasChromatograph gc)
        {
            if (gc?.ALS != null)
            {
                if (gc != null && gc.ThisGC != null)
                {
                    WPFHelpProvider.SetGCType(this, gc.ThisGC.ThisGCType);
                }

                AlsTower tower = GetTower(gc);

                string id = string.Empty;
                // On a GC that can carry a back tower, the label names front or back. Otherwise it
                // is the plain injector label.
                if (gc?.ThisGC != null && Utilities.CanHaveBackTower(gc.ThisGC))
                {
                    id = (m_AlsID == ALSLocation.FRONT) ? u18N.FRONT_INJ : u18N.BACK_INJ;
                }
                else
                {
                    id = u18N.INJECTOR;
                }

                if (tower != null)
                {
                    // Offline only updates the header and the status text. Grid visibility and
                    // m_notInstalled keep their earlier values.
                    if (tower.InstallState == EInstalledState.Offline)
                    {
                        SetModuleDescription(string.Format("{0} {1}", u18N.GC, id), u18N.OFFLINE, string.Empty, string.Empty);
                        AdditionalText = u18N.OFFLINE;
                    }
                    else
                    {
                        // Clearing m_notInstalled here lets SetBasicStateInfos map run states
                        // again after a tower reappears.
                        m_notInstalled = false;
                        SetModuleDescription(string.Format("{0} {1}", u18N.GC, id), tower.Config.FirmwareRev, tower.Config.Model, tower.Config.ManufacturingID);
                        gridALS.Visibility = Visibility.Visible;
                        SetupGrid(tower);
                        PlugInContainerVisibilityForStatusDashboard = Visibility.Visible;
                    }
                }
                else
                {
                    // The whole plug-in container is collapsed, not just the grid, and the header
                    // keeps only the display name.
                    AdditionalText = u18N.NOT_INSTALLED;
                    m_notInstalled = true;
                    gridALS.Visibility = Visibility.Collapsed;
                    PlugInContainerVisibilityForStatusDashboard = Visibility.Collapsed;
                    SetModuleDescription(string.Format("{0} {1}", u18N.GC, id), string.Empty, string.Empty, string.Empty);
                }
            }
        }

        /// <summary>
        /// The "as" cast gives null if ModuleDescription is some other type. That case also lands
        /// in the catch, so the header event is not raised.
        /// </summary>
        private void SetModuleDescription(string ModDisplayName, string FWVersion, string ModID, string SerialNum)
        {
            try
            {
                RCConfigModuleDescriptionDriverVersion rcDesc = this.ModuleDescription as RCConfigModuleDescriptionDriverVersion;
                rcDesc.ModuleDisplayName = ModDisplayName;
                rcDesc.FirmwareRevision = FWVersion;
                rcDesc.ModuleID = ModID;
                rcDesc.SerialNumber = SerialNum;

                if (this.HeaderInformationChangedEvent != null)
                {
                    this.HeaderInformationChangedEvent(this, EventArgs.Empty);
                }
            }
            catch (System.NullReferenceException)
            {
                // plugin has been closed
            }
        }

        /// <summary>
        /// Offline and not-initialized connections reset the display and return early, so
        /// DeviceStates keeps the defaults from ALSInit.
        /// </summary>
        public void SetBasicStateInfos(RCBasicStatesData data)
        {
            if (data.States.ConnectionState == EDeviceConnectionStates.eOffline)
            {
                ALSInit();
                AdditionalText = u18N.OFFLINE;
                return;
            }
            else if (data.States.ConnectionState == EDeviceConnectionStates.eNotInitialized)
            {
                ALSInit();
                AdditionalText = Properties.Resources.NotInitialized;
                return;
            }
            EDeviceRunStates runStates = EDeviceRunStates.eUnknown;
            // Running maps to run; flushing and preparing map to prerun; aborting maps to postrun;
            // standby, paused and deglitching map to standby; service maps to idle. Any other
            // value maps to unknown.
            if (!m_notInstalled)
            {
                switch (AlsRunState)
                {
                    case ALSStatusRunState.RUNNING:
                        {
                            runStates = EDeviceRunStates.eRRun;
                        }
                        break;
                    case ALSStatusRunState.FLUSHING:
                    case ALSStatusRunState.FLUSHING_VIAL:
                    case ALSStatusRunState.PREPARING:
                        {
                            runStates = EDeviceRunStates.eRPrerun;
                        }
                        break;
                    case ALSStatusRunState.ABORTING:
                        {
                            runStates = EDeviceRunStates.eRPostrun;
                        }
                        break;
                    case ALSStatusRunState.STANDBY:
                    case ALSStatusRunState.PAUSED:
                    case ALSStatusRunState.DEGLITCHING:
                        {
                            runStates = EDeviceRunStates.eRStandby;
                        }
                        break;
                    case ALSStatusRunState.SERVICE:
                        {
                            runStates = EDeviceRunStates.eRIdle;
                        }
                        break;
                    case ALSStatusRunState.NOT_INSTALLED:
                    default: // just in case
                        {
                            runStates = EDeviceRunStates.eUnknown;
                        }
                        break;
                }
            }
            // ReadyState is always reported as ready. Errors come only from whether the last tower
            // status carried a failure.
            DeviceStates = new RCBasicStates
            {
                ConnectionState = data.States.ConnectionState,
                ErrorState = AlsFailureState == null ? EDeviceErrorStates.eNoError : EDeviceErrorStates.eError,
                ReadyState = EDeviceReadyStates.eReady,
                RunState = runStates
            };
            // ErrorInfo receives the failure text lines themselves, so each line can be shown
            // separately.
            DeviceStateInfos = new RCBasicStateInfos
            {
                NotReadyInfo = RCBasicStateInfos.nada,
                OfflineInfo = data.Infos.OfflineInfo,
                ErrorInfo = AlsFailureState == null ? RCBasicStateInfos.nada : AlsFailureState
            };
        }

        /// <summary>
        /// StatusXml is stored before the null check, so the debug "status xml" view always shows
        /// the last received XML.
        /// </summary>
        public void SetStatus(StatusEx statusEx, GasChromatograph gc, string xmlStatus)
        {
            this.StatusXml = xmlStatus;
            if (statusEx == null)
            {
                return;
            }

            if (gc != null && gc.ALS != null)
            {
                AlsTower tower = GetTower(gc);
                if (tower != null)
                {
                    // An offline connection resets the status bar and skips both the dashboard
                    // update and the run-information handling.
                    if (statusEx.connectionState == ConnectionState.Offline)
                    {
                        ALSInit();
                        AdditionalText = u18N.OFFLINE;
                    }
                    else
                    {
                        // Dashboard data is optional. ReportAlsInfo still runs without it, using
                        // the AlsRunState cached from an earlier update.
                        if (statusEx.AlsStatusInfoForDashboard != null)
                        {
                            UpdateFromStatusForDashboard(statusEx.AlsStatusInfoForDashboard);
                        }

                        ReportAlsInfo(statusEx);
                    }
                }
            }
        }

        /// <summary>
        /// Responses to requests are ignored by this plug-in.
        /// </summary>
        public void ReturnedRequestResponse(string xmlReturnedResponse)
        {
        }

        #endregion

        #region IRCStatusDashboardPlugIn Members

        public IRCDeviceHeaderInformation DeviceHeaderInformation
        {
            get
            {
                return (this as IRCDeviceHeaderInformation);
            }
        }

        public object DeviceIcon
        {
            get
            {
                return AlsInjectorUiPlugIn.s_icon;
            }
        }

        public IRCConfigModuleDescriptionDriverVersion ModuleDescription
        {
            get; set;
        }

        /// <summary>
        /// Only Max shows the grid; any other value collapses it.
        /// </summary>
        public PluginAreaVisibilityEnum PluginAreaVisibility
        {
            get
            {
                return m_pluginVisibility;
            }
            set
            {
                m_pluginVisibility = value;
                gridALS.Visibility = (value == PluginAreaVisibilityEnum.Max) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Returns a new array each call, so callers cannot change the internal list.
        /// </summary>
        public IRCConfigModuleDescriptionDriverVersion[] SubModuleDescriptions
        {
            get
            {
                return m_subModules.ToArray();
            }
        }

        private int m_deviceNumber;
        /// <summary>
        /// Also returned as Column for the preferred dashboard position.
        /// </summary>
        public int DeviceNumber
        {
            get
            {
                return m_deviceNumber;
            }
            set
            {
                m_deviceNumber = value;
            }
        }

        #endregion

        #region IRCDeviceHeaderInformation

        public event EventHandler<EventArgs> HeaderInformationChangedEvent;

        public object PluginResourceDictionary
        {
            get { return this.Resources; }
        }

        #endregion

        #region IRCDeviceStatusBarInformation

        public IRCDeviceStatusBarInformation StatusBarInformation
        {
            get
            {
                return (this as IRCDeviceStatusBarInformation);
            }
        }

        public string AdditionalText { get; set; }

        public string AdditionalTextToolTip { get; set; }

        public IRCBasicStateInfos DeviceStateInfos { get; set; }

        public IRCBasicStates DeviceStates { get; set; }

        public IRCEMFInformation EMFInformation { get; set; }

        public event EventHandler<EventArgs> StatusBarInformationChangedEvent;

        #endregion

        #region local Methods

        /// <summary>
        /// Shows the label captions without values; UpdateStatusLines fills in values once status
        /// arrives.
        /// </summary>
        private void SetupGrid(AlsTower injector)
        {
            if (injector == null)
            {
                return;
            }
            SetTurretUI(injector.InjectorModel);


            imgTowerDevice.Source = Utilities.BitmapToImageSource(Properties.Resources.Tower);

            SyringeSize = u18N.SYRINGE_SIZE;
            InjectionMode = u18N.INJ_MODE;

            InjectionVol = m_hideMethodInjVol ? string.Empty : u18N.INJ_VOL_METHOD;
        }

        /// <summary>
        /// Models not listed leave TurretUI unchanged, either the earlier control or null.
        /// </summary>
        private void SetTurretUI(EAlsOptionsX injectorModel)
        {
            switch (injectorModel)
            {
                case EAlsOptionsX.SpotRover:
                    TurretUI = new TransferTurretUI();
                    break;
                case EAlsOptionsX.SpotSA:
                    TurretUI = new StandaloneTurretUI();
                    break;
                case EAlsOptionsX.Fractal:
                    TurretUI = new Turret50VialUI();
                    break;
            }
        }

        public IVialHolderUI TurretUI
        {
            get { return (IVialHolderUI)GetValue(TurretUIProperty); }
            set { SetValue(TurretUIProperty, value); }
        }
        public IVialHolderUI TurretUI2
        {
            get { return (IVialHolderUI)GetValue(TurretUI2Property); }
            set { SetValue(TurretUI2Property, value); }
        }
        public string SyringeSize
        {
            get { return (string)GetValue(SyringeSizeProperty); }
            set { SetValue(SyringeSizeProperty, value); }
        }
        public string InjectionMode
        {
            get { return (string)GetValue(InjectionModeProperty); }
            set { SetValue(InjectionModeProperty, value); }
        }
        public string InjectionVol
        {
            get { return (string)GetValue(InjectionVolProperty); }
            set { SetValue(InjectionVolProperty, value); }
        }

        #endregion

        /// <summary>
        /// For this tower's entry only, the updates run in this order: run-state text, then label
        /// lines, then turret colours.
        /// </summary>
        private void UpdateFromStatusForDashboard(ALSStatusInfoForDashboard statusInfoForDashboard)
        {
            int indexOfInj = -1;
            if (statusInfoForDashboard != null)
            {
                indexOfInj = GetIndexOfInjectors(statusInfoForDashboard);
                if (indexOfInj != -1)
                {
                    ALSTowerStatus towerStatus = statusInfoForDashboard.Injectors[indexOfInj];
                    if (towerStatus != null)
                    {
                        UpdateALSRunStateDisplay(towerStatus);
                        UpdateStatusLines(towerStatus);
                        UpdateTurretStatus(towerStatus);
                    }
                }
            }
        }

        /// <summary>
        /// Sets AlsRunState as a side effect. The text built here goes to AdditionalText, and the
        /// full failure text goes to the tooltip.
        /// </summary>
        private void UpdateALSRunStateDisplay(ALSTowerStatus towerStatus)
        {
            string failureState = string.Empty;
            string alsRunStateDisplay = string.Empty;
            bool parked = false;
            if (towerStatus != null)
            {
                this.AlsRunState = towerStatus.RunState;
                failureState = GetFailureState(towerStatus.FailureState, towerStatus.FailureCode);
                alsRunStateDisplay = GCLists.ALSRunStateIds.Display(AlsRunState);
                if (parked)
                {
                    alsRunStateDisplay += " / " + u18N.TRAY_PARKED;
                }
                this.AdditionalTextToolTip = failureState;
                // The failure text takes the form "<failure label>:  <state>" then a newline and
                // the error string. AdditionalText becomes, for example, "<run state>: <failure
                // label>:  <state>", using only the first line.
                AlsFailureState = failureState == null ? null : failureState.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                this.AdditionalText = (failureState == null) ? alsRunStateDisplay : alsRunStateDisplay + ": " + AlsFailureState[0];
            }
        }

        /// <summary>
        /// In STANDBY or NOT_INSTALLED, every slot with a nonzero vial is reset to 0 with empty
        /// request text, and no XML is parsed. Otherwise the run-info XML is parsed, and
        /// AddStartRequest updates the slot arrays while building its text.
        /// </summary>
        private void ReportAlsInfo(StatusEx statusEx)
        {
            StringBuilder sb = new StringBuilder();
            int i;
            if (AlsRunState == ALSStatusRunState.STANDBY || AlsRunState == ALSStatusRunState.NOT_INSTALLED)
            {
                for (i = 0; i < m_injVials.Length; i++)
                {
                    if (m_injVials[i] != 0)
                    {
                        m_injVials[i] = 0;
                        m_injRequests[i] = string.Empty;
                    }
                }
                return;
            }
            RunInformation runInfo = Utility.GetFromXml<RunInformation>(statusEx.xmlRunInfo);
            string reqs = IntrepretRunInformation(runInfo);
            sb.Append(reqs);
        }

        /// <summary>
        /// Each line reads "&lt;caption&gt;: &lt;value&gt; &lt;unit&gt;". The injection mode is
        /// shown through its display-name lookup.
        /// </summary>
        private void UpdateStatusLines(ALSTowerStatus alsTowerStatus)
        {
            if (alsTowerStatus != null)
            {
                SyringeSize = string.Format("{0}: {1} {2}", u18N.SYRINGE_SIZE, alsTowerStatus.SyringeSize, u18N.microLiters);
                if (!m_hideMethodInjVol)
                {
                    InjectionVol = string.Format("{0}: {1} {2}", u18N.INJ_VOL_METHOD, alsTowerStatus.InjectionVolume, u18N.microLiters);
                }
                InjectionMode = string.Format("{0}: {1}", u18N.INJ_MODE, GCLists.ALSInjMode.Display(alsTowerStatus.InjectionMode));
            }
        }

        /// <summary>
        /// With TurretUI2 in use, turret 0 goes there and turret 1 goes to TurretUI. A null turret
        /// entry is skipped.
        /// </summary>
        private void UpdateTurretStatus(ALSTowerStatus towerStatus)
        {
            if (towerStatus.Turrets != null && towerStatus.Turrets.Length != 0)
            {
                if (towerStatus.Turrets[0] != null)
                {
                    if (m_Display_TurretUI2)
                    {
                        SetupTurretStatus(towerStatus.Turrets[0], TurretUI2);
                    }
                    else
                    {
                       SetupTurretStatus(towerStatus.Turrets[0], TurretUI);

                    }
                }

                if (m_Display_TurretUI2
                    && towerStatus.Turrets.Length > 1
                    && towerStatus.Turrets[1] != null)
                {
                    SetupTurretStatus(towerStatus.Turrets[1], TurretUI);
                }
            }
        }

        #region Private Helper for Instance

        /// <summary>
        /// Keeps overwriting result, so the last entry whose Location matches this tower wins.
        /// Returns -1 if none match.
        /// </summary>
        private int GetIndexOfInjectors(ALSStatusInfoForDashboard alsStatusInfoForDashboard)
        {
            int result = -1;
            for (int i = 0; i < alsStatusInfoForDashboard.Injectors.Length; i++)
            {
                if (alsStatusInfoForDashboard.Injectors[i] != null && alsStatusInfoForDashboard.Injectors[i].Location == this.m_AlsID)
                {
                    result = i;
                }
            }
            return result;
        }

        /// <summary>
        /// For any AlsID other than FRONT or BACK, tower stays null. A tower is returned only when
        /// Config, Soft and Method are all set.
        /// </summary>
        private AlsTower GetTower(GasChromatograph gc)
        {
            AlsTower tower = null;

            if (m_AlsID == ALSLocation.FRONT)
            {
                tower = gc.ALS.GetTower(0);
            }

            if (m_AlsID == ALSLocation.BACK)
            {
                tower = gc.ALS.GetTower(1);
            }

            if (tower != null
                && tower.Config != null
                && tower.Soft != null
                && tower.Method != null)
            {
                return tower;
            }
            return null;
        }

        /// <summary>
        /// Failure codes 0 and 105 are both treated as no failure and return null. Any other code
        /// yields the two-line text, with the optional indent at the front.
        /// </summary>
        private string GetFailureState(ALSStatusRunState failureState, int failureCode, string indent = "")
        {
            if (failureCode == 0 || failureCode == 105)
            {
                return null;
            }
            return string.Format("{1}{2}:  {3}{0}{4}", Environment.NewLine, indent, u18N.ST_ALSFailureState, GCLists.ALSRunStateIds.Display(failureState), AlsErrors.GetALSErrorString(failureCode, indent));
        }

        /// <summary>
        /// A null VialsStatusInSequence or an empty one leaves the turret showing only the cleared
        /// default vials.
        /// </summary>
        private void SetupTurretStatus(ALSTurretStatus alsTurretStatus, IVialHolderUI vialHolderUI)
        {
            // rather than working out which vials have changed state, just clear them all and update from current status
            ClearTurretVials(alsTurretStatus.TurretType, vialHolderUI);
            if (alsTurretStatus.VialsStatusInSequence != null
                && alsTurretStatus.VialsStatusInSequence.Length != 0)
            {
                Utilities.SetStatusForSequence(alsTurretStatus.VialsStatusInSequence, vialHolderUI);
            }
        }

        private void ClearTurretVials(TurretType turretType, IVialHolderUI vialHolderUI)
        {
            // The default vial layout comes from the turret type, so the clear covers every
            // position on that turret.
            VialStatus[] allVials = new ALSTurretStatusInfoHelper(turretType).GetDefaultVialsInfoInDiagram();
            SetupVialsStatusInDiagram(allVials, vialHolderUI, true);
        }

        private void SetupVialsStatusInDiagram(VialStatus[] vialStatusArray, IVialHolderUI vialHolderUI, bool isForClearAllVials)
        {
            foreach (VialStatus vialStatus in vialStatusArray)
            {
                // isForClearAllVials is passed through, so colours are chosen for a reset rather
                // than for sequence status.
                Brush vialColor = Utilities.GetVialColor(vialStatus.VialType, vialStatus.Present, isForClearAllVials);
                // Only the vial number, colour and description are set; every boolean flag is
                // passed as false.
                vialHolderUI.SetVialStates(vialStatus.VialNumber, vialColor, false, false, false, false, false, vialStatus.VialDescription, false);
            }
        }

        /// <summary>
        /// Runs only for the ALS category; any other category returns an empty string. The next
        /// (overlap) request follows the current one after a line break.
        /// </summary>
        private string IntrepretRunInformation(RunInformation runInfo)
        {
            var requests = new StringBuilder();
            if (runInfo.Category == RunCategory.Als)
            {
                AddStartRequest(requests, Properties.Resources.InjectionRequest, runInfo.RequestForGC, false);
                if (runInfo.NextRequestForGC != null)
                {
                    requests.AppendLine();
                    AddStartRequest(requests, Properties.Resources.OverlapRequest, runInfo.NextRequestForGC, true);
                }
            }
            return requests.ToString();
        }

        /// <summary>
        /// Only turret and tray sources are handled, and each one advances the slot index, even
        /// when its vial number is 0. Other source kinds are skipped and do not use a slot.
        /// </summary>
        private void AddStartRequest(StringBuilder sb, string title, StartRequest req, bool isNext)
        {
            string ind = new String(' ', 4);
            if (req == null || req.SampleSource == null)
            {
                return;
            }
            int indInj = 0;
            // Records the length so the title is added only if this call appended at least one
            // vial line.
            int lengthIfUsed = sb.Length;
            foreach (StartRequestSampleSource src in req.SampleSource)
            {
                int vii = 0;
                switch (src.ItemElementName)
                {
                    case ItemChoiceType2.TurretLocation:
                    case ItemChoiceType2.TrayLocation: // GC fetches vial from tray for purging or other preparation
                        // The source Item is cast to int, and only positive vial numbers produce
                        // text. Zero or less clears the slot's request text.
                        if ((vii = (int)src.Item) > 0)
                        {
                            string vis = ind + string.Format(src.ItemElementName == ItemChoiceType2.TrayLocation ? u18N.TRAY_VIAL_N : u18N.TURRET_VIAL_N, vii);
                            if (isNext)
                            {
                                // For the next request, the slot text gets a new line such as "
                                // <vial text> (<next>)" after the current request's text.
                                m_injRequests[indInj] += string.Format("{0}{1} ({2})", System.Environment.NewLine, vis, u18N.NEXT);
                            }
                            else
                            {
                                m_injRequests[indInj] = vis;
                            }
                            sb.AppendLine().Append(ind).Append(ind).AppendFormat(u18N.X_INJECTOR_USING_N, string.Empty, vis);
                        }
                        else
                        {
                            m_injRequests[indInj] = string.Empty;
                        }
                        // Only the current request updates the stored vial number. A zero there
                        // resets the slot to 0.
                        if (!isNext && m_injVials[indInj] != vii)
                        {
                            m_injVials[indInj] = vii;
                        }
                        indInj++;
                        break;
                }
            }
            if (sb.Length > lengthIfUsed)
            {
                // Both inserts go at the same offset, so the indent ends up before the title: "
                // <title>" followed by lines indented by eight spaces.
                sb.Insert(lengthIfUsed, title).Insert(lengthIfUsed, ind);
            }
        }

        #endregion

        /// <summary>
        /// Must be set before SetConfig and SetStatus, since tower lookup and status matching both
        /// depend on it.
        /// </summary>
        public ALSLocation AlsID
        {
            get
            {
                return m_AlsID;
            }
            set
            {
                m_AlsID = value;
            }
        }

        /// <summary>
        /// Column mirrors DeviceNumber, and Row is always 0.
        /// </summary>
        public int Column
        {
            get { return m_deviceNumber; }
        }

        public int Row
        {
            get { return 0; }
        }

        /// <summary>
        /// Set on every SetStatus call and read by the debug "status xml" option.
        /// </summary>
        public string StatusXml { get; internal set; }

        #region Help

        /// <summary>
        /// Uses the GC type recorded by SetConfig through WPFHelpProvider.SetGCType.
        /// </summary>
        public void ShowHelp()
        {
            WPFHelpProvider.ShowHelpTopic(WPFHelpProvider.GetHelpTopic(this), WPFHelpProvider.GetGCType(this));
        }

        #endregion

        private void OnMouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Taking focus on mouse entry lets keyboard input reach this control.
            this.Focus();
        }

        private void OnRightButton(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The menu appears only when Ctrl and Shift are both held, and no other modifier is.
            if (System.Windows.Forms.Control.ModifierKeys == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift))
            {
                int selection = DialogBox.Show("Please Select", "Options", new[] { "min/max", "warning", "state", "status xml" }, 2);
                // Cases 0 to 3 follow the order of the option names; any other result does
                // nothing.
                switch (selection)
                {
                    case 0:
                        // Toggles between Max and Min, which also shows or collapses the grid
                        // through the property setter.
                        PluginAreaVisibility = (PluginAreaVisibility == PluginAreaVisibilityEnum.Max) ? PluginAreaVisibilityEnum.Min : PluginAreaVisibilityEnum.Max;
                        break;
                    case 1:
                        m_forcePausing = !m_forcePausing;
                        break;
                    case 2:
                        PluginSupport.DumpState(this);
                        break;
                    case 3:
                        Display.Start(this.StatusXml, "Status xml");
                        break;
                    default:
                        {
                        }
                        break;
                }
            }
        }
    }
}
