/*
 * Builds and refreshes a user control that shows EMF status entries parsed from XML, grouped under
 * one panel per device. setupUIComponents makes two passes over the parsed list: the first creates
 * or reuses one EMFComponentPanel per Device_Enum in the top-down flow panel, and the second
 * creates an EMFDisplay per EMF and places it in its device's panel. setEMFxml later reuses the
 * same dictionaries to push fresh EMF data into displays that already exist, without creating any.
 * Keys for the displays include ThisGC, so ConnectionConfiguration should be set before either
 * method runs. Threshold changes from each display are relayed out through this control's own
 * events.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.RapidControl.Types;
using Agilent.RapidControl;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public partial class EMFScreen : UserControl, EMFUIInterface
    {
        /// <summary>
        /// Maps each EMF instance key (GC identity plus EMF) to its display; filled only by
        /// setupUIComponentsOnUIThread and read by setEMFxml, so an EMF counts as known only if an
        /// equal key was stored here.
        /// </summary>
        private Dictionary<EMFWrapper, UserControl> m_EMFControlDict;
        /// <summary>
        /// One component panel per device; a device appearing in several EMFs shares a single
        /// panel.
        /// </summary>
        private Dictionary<Device_Enum, EMFComponentPanel> m_EMFComponentDict;
        private _EMF_MetaData[] m_MetaData;
        private GCConnectionConfiguration m_GCConnectionSettings;
        public EMFScreen()
        {
            InitializeComponent();
            // Both dictionaries are created here so the setup and update paths can index them
            // without null checks.
            this.m_EMFControlDict = new Dictionary<EMFWrapper, UserControl>();
            this.m_EMFComponentDict = new Dictionary<Device_Enum, EMFComponentPanel>();
        }

        #region TCPInterfaceMember Members

        public event DriverRequestEventHandler DriverRequest;

        public event LogEntryEventHandler LogEntry;

        public void ReturnedRequestResponse(string xmlResponse)
        {
        }
        #endregion

        #region Direct Control Members
        public event DirectControlEventHandler DirectControl;
        #endregion

        #region Request Response Events
        // The client registers callbacks with these events to make the controllable applications request
        public event RequestResponseEventHandler RequestResponse;
        #endregion

        #region IRCIFBase Members

        public void ShowUI()
        {
            // Fixed starting size applied just before showing; AutoSize set in the designer may
            // grow or shrink it afterwards.
            Size = new System.Drawing.Size(500, 750);
            Show();
        }

        public void close()
        {
        }
        public string SerialNumber { get; set; }
        public GC_Configuration GCConfiguration { get; set; }
        public string Model { get; set; }
        public string ConnectionAddress { get; set; }

        public GCConnectionConfiguration ConnectionConfiguration
        {
            get { return m_GCConnectionSettings; }
            set 
            {
                m_GCConnectionSettings = value;
                // ThisGC is null until this setter runs, and every EMFWrapper key built later
                // captures whatever ThisGC holds at that moment.
                ThisGC = Identity.Create(value);
            }
        }
        public Identity ThisGC { get; private set; }

        public double PcTimeOffsetSeconds { get; set; }

        public _EMF_MetaData[] MetaData
        {
            get { return m_MetaData; }
            set { m_MetaData = value; }
        }

        public void HasGCOwnership(bool bHasOwnership)
        {
        }

        #endregion
        #region EMFUIInterface Members
        public void setEMFxml(string EMFStatusXml, double pcTimeOffsetSeconds)
        {
            // Updates only: an EMF with no display from an earlier setupUIComponents call is
            // logged and skipped, never created here.
            using (new ScopeTracer(tsEMF, "setEMFxml"))
            {
                // A null result or a null List means nothing is updated.
                EMFListHolder emfList = Utility.GetFromXml<EMFListHolder>(EMFStatusXml);

                if (emfList != null && emfList.List != null)
                {
                    EMFWrapper instanceKey;
                    foreach (EMF theEMF in emfList.List)
                    {
                        instanceKey = new EMFWrapper(ThisGC, theEMF);
                        UserControl theDisplay = null;
                        try
                        {
                            // The dictionary indexer throws KeyNotFoundException for an unknown
                            // key; catching it leaves theDisplay null, which selects the
                            // error-logging branch below.
                            theDisplay = m_EMFControlDict[instanceKey];
                        }

                        catch (KeyNotFoundException) { }
                        catch (MissingPrimaryKeyException) { }

                        if (theDisplay != null)
                        {
                            // Only EMFDisplay instances are ever stored in m_EMFControlDict, so
                            // this cast matches what setup inserts.
                            EMFDisplay theEMFDisplay = (EMFDisplay)theDisplay;
                            // Enum.Parse throws ArgumentException when Device_ID names no
                            // Device_Enum member, which ends the whole update for the remaining
                            // EMFs.
                            Device_Enum theEMFDeviceEnum = (Device_Enum)Enum.Parse(typeof(Device_Enum), theEMF.Id.Device_ID);
                            // The offset is set before EMF so the display has the current offset
                            // when it receives the new data.
                            theEMFDisplay.PcTimeOffsetSeconds = pcTimeOffsetSeconds;
                            // Assigns the freshly built wrapper, carrying the new EMF data, to the
                            // existing display.
                            theEMFDisplay.EMF = instanceKey;
                        }
                        else
                        {
                            tsEMF.TraceEvent(TraceEventType.Error, 0, "No Component panel was found for (" + instanceKey.ToString() +
                                "). This EMF will not be displayed.");
                        }
                    }
                }
            }
        }
        #endregion
        #region Setup EMF UI Components
        public void setupUIComponents(string EMFStatusXmls)
        {
            // Invoke blocks until the UI thread has run the setup, so callers on worker threads
            // see it finished on return.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { setupUIComponentsOnUIThread(EMFStatusXmls); }));
            }
            else
            {
                setupUIComponentsOnUIThread(EMFStatusXmls);
            }
        }
        public void setupUIComponentsOnUIThread(string EMFStatusXml)
        {
            using (new ScopeTracer(tsEMF, "setupUIComponents"))
            {
                // A null result or null List leaves the screen unchanged.
                EMFListHolder emfList = Utility.GetFromXml<EMFListHolder>(EMFStatusXml);

                if (emfList != null && emfList.List != null)
                {
                    bool newDeviceComponent;
                    //Create and insert EMF Display device panels (HeadCollection)
                    foreach (EMF theEMF in emfList.List)
                    {
                        newDeviceComponent = true;
                   
                        Device_Enum theEMFDevice = (Device_Enum)Enum.Parse(typeof(Device_Enum), theEMF.Id.Device_ID);
                        EMFComponentPanel componentPanel = null;
                        try
                        {
                            // A successful lookup clears newDeviceComponent so the shared panel is
                            // not added to the dictionary twice.
                            componentPanel = m_EMFComponentDict[theEMFDevice];
                            newDeviceComponent = false;
                        }
                        catch (KeyNotFoundException)
                        {
                            componentPanel = new EMFComponentPanel();
                        }
                        if (newDeviceComponent)
                        {
                            try
                            {
                                m_EMFComponentDict.Add(theEMFDevice, componentPanel);
                            }
                            catch (ArgumentException)
                            {
                                tsEMF.TraceEvent(TraceEventType.Error, 0, "Exception received while adding Component panel for " + theEMFDevice.ToString() +
                                    " to dictionary. This EMF will not be displayed.");
                            }
                        }
                        // The name is reassigned on every pass, so a reused panel picks up the
                        // current ThisGC's localized text.
                        componentPanel.ComponentName = theEMFDevice.LocalizedString(ThisGC);
                        // Still checked here because setupUIComponentsOnUIThread is public and may
                        // be called directly from another thread.
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(() => { AddControlToFlowPanel(componentPanel, EMFFlowLayoutPanel); }));
                        }
                        else
                        {
                            AddControlToFlowPanel(componentPanel, EMFFlowLayoutPanel);
                        }
                    }
                    // Populate the EMFDisplays into the component panels
                    foreach (EMF theEMF in emfList.List)
                    {
                        // Second pass: every component panel now exists, so each EMF's display can
                        // be placed in its device's panel.
                        EMFWrapper instanceKey = new EMFWrapper(ThisGC, theEMF);
                        UserControl theDisplay = null;
                        EMFDisplay theEMFDisplay = null;
                        EMFComponentPanel componentPanel = null;

                        try
                        {
                            theDisplay = m_EMFControlDict[instanceKey];
                        }
                            
                        catch (KeyNotFoundException) { }
                        catch (MissingPrimaryKeyException) { }

                        if (theDisplay == null)
                        {
                            theEMFDisplay = new EMFDisplay();
                            // Lookup the Device_ID and get the corresponding Device_Enum
                            // If a Device_Enum is returned, use it for a lookup in 
                            // m_EMFComponentDict, and then insert this EMFDisplay into
                            // the appropriate FlowLayoutPanel
                            Device_Enum theEMFDevice = (Device_Enum)Enum.Parse(typeof(Device_Enum), theEMF.Id.Device_ID);
                            // setEMF is the point where a bad EMF is rejected: ArgumentException
                            // skips the EMF with no dictionary entry or placement, while any other
                            // exception disposes the new display and propagates.
                            try
                            {
                                theEMFDisplay.setEMF(instanceKey, PcTimeOffsetSeconds);
                            }
                            catch (ArgumentException)
                            {
                                continue;
                            }
                            catch (System.Exception)
                            {
                                theEMFDisplay.Dispose();
                                throw;
                            }
                            // Handlers are attached before the display is registered, so every
                            // stored display relays its threshold changes through this control.
                            theEMFDisplay.setErrorThreshold += HandleSetErrorThresholdDelg;
                            theEMFDisplay.setWarningThreshold += HandleSetWarningThresholdDelg;
                            // Registered even if no panel is found below, so setEMFxml still
                            // updates a display that is not on screen.
                            m_EMFControlDict.Add(instanceKey, theEMFDisplay);
                            try
                            {
                                componentPanel = m_EMFComponentDict[theEMFDevice];
                            }
                            catch (KeyNotFoundException e)
                            {
                                tsEMF.TraceEvent(TraceEventType.Error, 0, "Error while seeking Component panel for " + theEMFDevice.ToString() + ". EMFs for this device will not be displayed.");
                                tsEMF.TraceEvent(TraceEventType.Error, 0, "Exception: {0}", e.Message);
                                componentPanel = null;
                            }
                            if (componentPanel != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    this.Invoke(new MethodInvoker(() => { AddControlToFlowPanel(theEMFDisplay, componentPanel.EMFListLayout); }));
                                }
                                else
                                {
                                    AddControlToFlowPanel(theEMFDisplay, componentPanel.EMFListLayout);
                                }
                            }
                        }
                        else
                        {
                            // Keys already present mean setup already ran for this EMF; the
                            // existing display is left untouched rather than duplicated.
                            tsEMF.TraceEvent(TraceEventType.Error, 0, "A Display pannel already exists for (" + instanceKey.ToString() +
                                "). This is wrong, this EMF will not be displayed.");
                        }
                    }
                }

            }
        }
        #endregion
        #region Handle Generic UI calls
        /// <summary>
        /// Null panel or control is ignored, which lets callers pass lookup results without
        /// checking them.
        /// </summary>
        public void AddControlToFlowPanel(UserControl userCtrl, Control panel)
        {
            if (panel != null && userCtrl != null)
            {
                panel.Controls.Add(userCtrl);
            }
        }
        #endregion
        #region Events
        // Set Threshold handling
        public event SetThresholdDelg setWarningThreshold;
        public event SetThresholdDelg setErrorThreshold;
        public event ResetEMFRequest ResetEMFRequest;
        public event SetDefaultThreshold SetDefaultThresholds;
        public event ExitingHandler Exiting;
        public event AddUserDefinedEMFDelg AddUserDefinedEMF;
        public event EMFRefreshRequest RefreshEMFListRequest;
        public event RemoveUserDefinedEMFDelg RemoveUserDefinedEMF;
        public event RequestReset RequestReset;
        /// <summary>
        /// Relays a warning-threshold change from any child display to this control's subscribers;
        /// with none, the request is dropped.
        /// </summary>
        public void HandleSetWarningThresholdDelg(EMF_ThresholdParameterArgs arg)
        {
            if(setWarningThreshold != null)
            {
                setWarningThreshold(arg);
            }
        }
        /// <summary>
        /// Same relay as the warning handler, for error thresholds.
        /// </summary>
        public void HandleSetErrorThresholdDelg(EMF_ThresholdParameterArgs arg)
        {
            if (setErrorThreshold != null)
            {
                setErrorThreshold(arg);
            }
        }
        /// <summary>
        /// Notifies Exiting subscribers first, then closes the hosting form, which will in turn
        /// destroy this control's handle.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (Exiting != null)
            {
                Exiting(this);
            }
            ParentForm.Close();
        }
        /// <summary>
        /// The base handle is destroyed before Exiting is raised, so subscribers run after the
        /// window is gone; Exiting can therefore fire both here and from button3_Click.
        /// </summary>
        protected override void DestroyHandle()
        {
            using (new ScopeTracer(tsEMF, "DestroyHandle"))
            {
                base.DestroyHandle();
                if (Exiting != null)
                {
                    Exiting(this);
                }
            }
        }
        #endregion
        #region Trace Source
        /// <summary>
        /// Static, so every EMFScreen instance logs through one trace source that passes all
        /// levels.
        /// </summary>
        static System.Diagnostics.TraceSource tsEMF = new System.Diagnostics.TraceSource("EMF7890", System.Diagnostics.SourceLevels.All);
        #endregion

        /// <summary>
        /// Runs when the control first loads; panels added to the flow panel before then are
        /// removed from view, though they stay in m_EMFComponentDict.
        /// </summary>
        private void EMFScreen_Load(object sender, EventArgs e)
        {
            EMFFlowLayoutPanel.Controls.Clear();
        }
    }
}
