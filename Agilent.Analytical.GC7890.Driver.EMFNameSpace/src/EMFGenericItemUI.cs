/*
 * Links an EMF display screen to a request/response channel. CreateControl picks a screen class
 * from the "EMFUI" app setting and wires each screen event to a handler. Each handler turns the
 * event into a ControlRequestItem and raises it as XML through RequestResponse, mostly on
 * thread-pool threads. StartEMF, which does nothing until CreateControl has made a screen, queues
 * a one-time sequence of startup requests and then starts a timer that polls GetEMFStatus.
 * ReturnedRequestResponse parses each reply by type, stores it in fields and pushes it to the
 * screen when one exists. The lock-guarded StatusRequestSent flag keeps at most one status request
 * outstanding, and lastEMFStatus decides when the screen's components must be rebuilt.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Configuration;

using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890;

using Agilent.RapidControl;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.Types;
using Agilent.Analytical.GC7890.Driver.EMFNameSpace;
using System.Diagnostics;



namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Requests flow out through QueueRequestResponse or OnRequestResponse, and replies come back
    /// through ReturnedRequestResponse. The two are matched only by ControlResponseItemType, not by
    /// request identity.
    /// </summary>
    public class EMFGenericItemUI : IRCGenericItemUI
    {
        #region Members

        /// <summary>
        /// Holds the current screen, which is null until CreateControl succeeds and again after it
        /// fails. Most reply branches check it, so a reply that arrives with no screen is kept only
        /// in the matching field.
        /// </summary>
        private EMFUIInterface m_EMFScreen;

        /// <summary>
        /// Guards only m_EMFStatusRequestSent, through the StatusRequestSent property.
        /// </summary>
        private object m_objLock;

        /// <summary>
        /// Created at the end of InitialRequests and disposed by OnUIExiting.
        /// GenerateEMFStatusRequest sends nothing while this is null.
        /// </summary>
        private System.Threading.Timer m_EMFRequestGenerator;

        /// <summary>
        /// Default polling period in seconds. It is used when the "EMFFrequency" setting is missing
        /// or does not parse as an int, and InitialRequests multiplies it by 1000 for the timer.
        /// </summary>
        private static int EMFRequestInterval = 60;

        /// <summary>
        /// True while a GetEMFStatus request is outstanding. Status replies that arrive while it is
        /// false are traced and dropped.
        /// </summary>
        private bool m_EMFStatusRequestSent;

        /// <summary>
        /// Last status XML pushed to the screen. While it is empty, the next non-empty status reply
        /// also calls setupUIComponents, and CreateControl clears it so each new screen gets that
        /// first setup.
        /// </summary>
        private string lastEMFStatus;

        /// <summary>
        /// Set from a GetHWText reply whose id starts with "gc.sn". InitialRequests falls back to
        /// "bogus" if it is still empty after its request.
        /// </summary>
        private string m_SerialNumber;

        private string m_ModelNumber;

        private bool m_hasOwnership;

        /// <summary>
        /// Configuration taken from a GetMethod reply. It is forwarded to the screen only when the
        /// screen and this value are both non-null.
        /// </summary>
        private GC_Configuration m_GCConfig;

        /// <summary>
        /// Static, so every instance writes to the same "EMF7890" trace source at all levels.
        /// </summary>
        private static TraceSource tsEMF = new TraceSource("EMF7890", SourceLevels.All);

        /// <summary>
        /// Serializes the raising of RequestResponse between thread-pool work items, timer ticks
        /// and the InitialRequests thread.
        /// </summary>
        private object m_OneRequest_at_a_time = new object();

        /// <summary>
        /// Recorded by StartEMF and passed to the screen with every status XML, including the empty
        /// string sent while offline.
        /// </summary>
        private double m_pcTimeOffsetSeconds;

        /// <summary>
        /// Replaced on every GetEMFMetaData reply; it stays null until the first one arrives.
        /// </summary>
        private ListHolder<_EMF_MetaData> m_MetaData;
        /// <summary>
        /// Set once by StartEMF and never cleared, so InitialRequests and the polling timer are
        /// started at most once per instance, even across later CreateControl calls.
        /// </summary>
        private bool startedEMF;

        #endregion

        /// <summary>
        /// Leaves the timer, metadata holder and pc time offset at their defaults, so nothing is
        /// requested until CreateControl and StartEMF run.
        /// </summary>
        public EMFGenericItemUI()
        {
            m_EMFScreen = null;
            m_objLock = new object();
            m_EMFStatusRequestSent = false;
            lastEMFStatus = String.Empty;
            m_SerialNumber = String.Empty;
            m_ModelNumber = String.Empty;
            m_hasOwnership = false;
            m_GCConfig = null;
        }

        #region IRCGenericInterface implementation

        public event CloseEventHandler Close;

        public event RapidControl.GenericInterfaces.ObjectChangedEventHandler Changed;

        public event RequestReset RequestReset;

        #region IRCGenericItemUI implementation

        /// <summary>
        /// Gets a value indicating whether this item is a check-style item.
        /// </summary>
        /// <returns> bool </returns>
        public bool IsCheckStyleItem
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the item's description.
        /// </summary>
        /// <returns> string </returns>
        public string Description
        {
            get
            {
                return EMFUtility.EMF_Screen_Description;
            }
        }

        /// <summary>
        /// Gets the item's Id.
        /// </summary>
        /// <returns> string </returns>
        public string ID
        {
            // Must be in form Assembly:Provider:Item
            // Used for masking
            get
            {
                return EMFUtility.EMF_Screen_Id;
            }
        }
        /// <summary>
        /// Gets a value indicating whether an object containing this object is enabled or disabled.
        /// </summary>
        /// <returns> bool </returns>
        public bool Enabled
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Gets the item's name.
        /// </summary>
        /// <returns> string </returns>
        public string Name
        {
            get
            {
                // Name is the same value as Caption.
                return this.Caption;
            }
        }
        /// <summary>
        /// Gets the item's caption.
        /// </summary>
        /// <returns> string </returns>
        public string Caption
        {
            get
            {
                return EMFUtility.EMF_Screen_Caption;
            }
        }

        /// <summary>
        /// Gets a value indicating the editability state of this item at the time the item is being constructed
        /// </summary>
        /// <returns> EUIMode </returns>
        public RapidControl.GenericInterfaces.EUIMode Mode
        {
            get
            {
                return EUIMode.eReadOnly; // Interactive changing of the EMFs is really not yet heeralded as a mode of operation. So we dont support it. But we supply read-only screen anyway.
            }
        }

        #endregion

        #region ConditionallyCloseable Implementation

        /// <summary>
        /// Determines if it's ok to close the current UI.
        /// </summary>
        /// <returns> bool </returns>
        public bool CanClose()
        {
            // Always allows closing. The trace line is written only when a screen exists.
            if (!(m_EMFScreen == null))
            {
                tsEMF.TraceEvent(TraceEventType.Verbose, 0, "CanClose returning true.");
            }
            return true;
        }

        #endregion

        #region IRCGenericIFCommonControl Implementation

        /// <summary>
        /// Creation of the GUI Control
        /// </summary>
        /// <returns> IRCIFBase </returns>
        public IRCIFBase CreateControl()
        {
            // Each call replaces the previous screen. A null return signals failure, since any
            // exception is caught below.
            using (new ScopeTracer(tsEMF, "CreateControl"))
            {
                try
                {
                    // Closes the old screen before a new one is built.
                    if (m_EMFScreen != null)
                    {
                        m_EMFScreen.close();
                        m_EMFScreen = null;
                    }
                    // Clearing this makes the first valid status reply for the new screen run
                    // setupUIComponents before setEMFxml.
                    lastEMFStatus = String.Empty;
                    String emfUIType = ConfigurationManager.AppSettings["EMFUI"];
                    if (emfUIType != null)
                    {
                        // Uses String.CompareTo, so matching is case-sensitive. For example
                        // "emfscreen" does not match "EMFScreen" and takes the unknown-value
                        // branch.
                        if (emfUIType.CompareTo("EMFScreenTest") == 0)
                        {
                            m_EMFScreen = new EMFScreenTest();
                        }
                        else if (emfUIType.CompareTo("EMFScreen") == 0)
                        {
                            m_EMFScreen = new EMFScreen();
                        }
                        else if (emfUIType.CompareTo("EMFTabDisplayFormat") == 0)
                        {
                            m_EMFScreen = new EMFTabDisplayFormat();
                        }
                        else
                        {
                            tsEMF.TraceEvent(TraceEventType.Error, 0, "Configuration file provides Unknown EMF UI - (" + emfUIType + "). Instantiating EMFTabDisplayFormat.");
                            m_EMFScreen = new EMFTabDisplayFormat();
                        }
                    }
                    else
                    {
                        // A missing "EMFUI" setting selects EMFTabDisplayFormat silently, while an
                        // unrecognized value selects it with an error trace.
                        m_EMFScreen = new EMFTabDisplayFormat();
                    }


                    // Every branch above assigns a screen, so this holds unless a constructor
                    // threw. The handlers are attached before ShowUI so that no event raised
                    // during display is missed.
                    if (m_EMFScreen != null)
                    {
                        m_EMFScreen.Exiting += OnUIExiting;
                        m_EMFScreen.setWarningThreshold += HandleSetWaringThresholdRequest;
                        m_EMFScreen.setErrorThreshold += HandleSetErrorThresholdRequest;
                        m_EMFScreen.AddUserDefinedEMF += HandleAddUserDefinedEMFRequest;
                        m_EMFScreen.RemoveUserDefinedEMF += HandleRemoveUserDefinedEMFRequest;
                        m_EMFScreen.RefreshEMFListRequest += HandleEMFListRefreshRequest;
                        m_EMFScreen.ResetEMFRequest += HandleResetEMFRequest;
                        m_EMFScreen.SetDefaultThresholds += HandleSetDefaultThresholdRequest;
                        m_EMFScreen.RequestReset += HandleRequestReset;

                        // Clears any outstanding status flag left from a previous screen, so the
                        // next timer tick or refresh can send a request.
                        StatusRequestSent = false;
                        m_EMFScreen.ShowUI();
                    }

                    tsEMF.TraceEvent(TraceEventType.Verbose, 0, "EMF Screen instance created succesfully.");

                }
                catch (Exception ex)
                {
                    // Any failure from construction, event wiring or ShowUI lands here. The
                    // partially built screen is dropped and null is returned.
                    tsEMF.TraceEvent(TraceEventType.Verbose, 0, "Failed in creating EMF Screen instance. Returning null. Exception: {0}", ex.Message);
                    m_EMFScreen = null;
                }
                return m_EMFScreen;
            }
        }

        /// <summary>
        /// The offset is always recorded, but the screen is updated and the startup sequence queued
        /// only when CreateControl has already produced a screen. Later calls just refresh the
        /// offset.
        /// </summary>
        public void StartEMF(double pcTimeOffsetSeconds = 0)
        {
            m_pcTimeOffsetSeconds = pcTimeOffsetSeconds;
            if (m_EMFScreen != null)
            {
                m_EMFScreen.PcTimeOffsetSeconds = pcTimeOffsetSeconds;
                if (!startedEMF)
                {
                    // Runs InitialRequests on a pool thread, because it sleeps and raises several
                    // requests one after another.
                    ThreadPool.QueueUserWorkItem(InitialRequests);
                    startedEMF = true;
                }
            }
        }
        #endregion //IRCGenericIFCommonControl Implementation

        #region IRCGenericIFCommonControlEvents Implementation

        public event DriverRequestEventHandler DriverRequest;

        public event LogEntryEventHandler LogEntry;

        /// <summary>
        /// Request for method execution. Called by the Requestor to complete their current request
        /// </summary>
        /// <param name="xmlResponse"> string </param>
        public void ReturnedRequestResponse(string xmlResponse)
        {
            // Called by the requestor with a reply envelope. Its Type selects how cri.Response is
            // parsed and which field or screen member is updated.
            using (new ScopeTracer(tsEMF, "ReturnedRequestResponse"))
            {
                ControlResponseItem cri = Utility.GetFromXml<ControlResponseItem>(xmlResponse);

                switch (cri.Type)
                {
                    case ControlResponseItemType.GetEMFStatus:
                        // A status reply is accepted only while a status request is flagged
                        // outstanding.
                        if (StatusRequestSent)
                        {
                            EMFCommandResponse emfResponse = Utility.GetFromXml<EMFCommandResponse>(cri.Response);
                            // A null envelope or an empty Response skips the screen update but
                            // still reaches the flag reset below.
                            if (emfResponse != null && !String.IsNullOrEmpty(emfResponse.Response))
                            {
                                // Check whether instrument is online or not. This is to take care of if the network cable between GC and PC is disconnected
                                EMFUtilityClass.InstrumentOnline = emfResponse.InstrumentOnline;
                                if (!emfResponse.InstrumentOnline)
                                {
                                    // Pass an empty string. This should take care of the scenario of network cable being disconnected.
                                    if (EMFScreenRef != null)
                                        EMFScreenRef.setEMFxml(String.Empty, m_pcTimeOffsetSeconds);
                                    // Do nothing.
                                }
                                else
                                {
                                    // Make sure an empty/invalid document is not sent to UI. Otherwise the screen might come up empty.
                                    EMFListHolder emfl = Utility.GetFromXml<EMFListHolder>(emfResponse.Response);
                                    // A document with no list entries is ignored, so both the
                                    // screen and lastEMFStatus keep their previous values.
                                    if (emfl != null && emfl.List != null && emfl.List.Length > 0)
                                    {
                                        // First time we need to pass the EMF registry also. Subsequent requests only need to pass the values
                                        // (while maintaining the same count and names of the EMF arrays)
                                        // Second parameter to SetEMFxml is supposed to be a temporary hack to pass along time offset information.
                                        if (EMFScreenRef != null && String.IsNullOrEmpty(lastEMFStatus))
                                            EMFScreenRef.setupUIComponents(emfResponse.Response);

                                        if (EMFScreenRef != null)
                                            EMFScreenRef.setEMFxml(emfResponse.Response, m_pcTimeOffsetSeconds);
                                        // Once this is non-empty, later replies call only
                                        // setEMFxml and skip setupUIComponents.
                                        lastEMFStatus = emfResponse.Response;
                                    }
                                    else
                                    {
                                        tsEMF.TraceEvent(TraceEventType.Error, 0, "Empty GetEMFStatus response received. Ignoring it...");
                                    }
                                }
                            }
                            // Cleared after every accepted status reply, whether online, offline
                            // or empty, so the timer can send the next request.
                            StatusRequestSent = false;
                        }
                        else
                        {
                            tsEMF.TraceEvent(TraceEventType.Error, 0, "GetEMFStatus response received when it was not requested. Ignoring it...");
                        }
                        break;

                    case ControlResponseItemType.SetEMFWarningThreshold:
                        // Only warning-threshold replies are checked here. A false result shows a
                        // message box from whatever thread delivered the reply.
                        Boolean result = Utility.GetFromXml<Boolean>(cri.Response);
                        if (!result)
                        {
                            // error in setting value. 
                            MessageBox.Show("Calling SetEMFWarningThreshold returned negative response.");
                        }
                        break;
                    case ControlResponseItemType.GetGCTimeZone:
                        {
                            // If parsing throws InvalidOperationException, this default instance
                            // stays in place and its Offset is applied. Only a null result leaves
                            // TimeZoneOffset unchanged.
                            LocalClockType timeFormat = new LocalClockType(); ;
                            try
                            {
                                timeFormat = Utility.GetFromXml<LocalClockType>(cri.Response);
                            }
                            catch (InvalidOperationException ex)
                            {
                                
                            }

                            if (timeFormat == null)
                            {
                                break;
                            }
                            else
                            {
                                EMFUtilityClass.TimeZoneOffset = timeFormat.Offset;
                            }
                        }
                        break;
                    case ControlResponseItemType.GetHWText:
                        IdValue<string> nickname = Utility.GetFromXml<IdValue<string>>(cri.Response);
                        // Replies with a missing id or value are ignored. An id starting with
                        // "gc.sn" in any case, such as the "GC.SN" sent by InitialRequests, sets
                        // the serial number, and any other id throws.
                        if (nickname == null || nickname.Id == null || nickname.Value == null)
                        {
                            break;
                        }
                        else if (nickname.Id.StartsWith("gc.sn", StringComparison.InvariantCultureIgnoreCase))
                        {
                            m_SerialNumber = nickname.Value;

                            // sometimes the UI is not instantiated when we receive this response. 
                            // Check before using the EMFScreen Instance reference.
                            if (!(m_EMFScreen == null))
                            {
                                m_EMFScreen.SerialNumber = m_SerialNumber;
                            }
                        }
                        else
                        {
                            throw new UnSolicitedResponseException();
                        }
                        break;
                    case ControlResponseItemType.GetEMFMetaData:
                        // The holder is reset first. An empty reply therefore leaves an empty
                        // holder without updating the screen, while a parse failure pushes an
                        // empty holder's List to the screen.
                        this.m_MetaData = new ListHolder<_EMF_MetaData>();
                        if (String.IsNullOrEmpty(cri.Response))
                        {
                            break;
                        }
                        else
                        {
                            try
                            {
                                m_MetaData = Utility.GetFromXml<ListHolder<_EMF_MetaData>>(cri.Response);
                            }
                            catch (InvalidOperationException ex)
                            {
                                m_MetaData = new ListHolder<_EMF_MetaData>();
                            }
                        }

                        // Covers a null result from GetFromXml, which skips the screen update.
                        if (m_MetaData != null && m_EMFScreen != null)
                        {
                            m_EMFScreen.MetaData = m_MetaData.List;
                        }

                        break;

                    case ControlResponseItemType.GetMethod:
                        GCContextualMethod gcMeth = Utility.GetFromXml<GCContextualMethod>(cri.Response);
                        // Both the configuration and the model name are stored even when no screen
                        // exists yet.
                        m_GCConfig = gcMeth.configuration.GCConfiguration;
                        m_ModelNumber = gcMeth.configuration.ConnectionSettings.ModelName;

                        // Pushes the configuration, connection settings, model and address
                        // together, only when a screen and a configuration are both present.
                        if (m_EMFScreen != null && m_GCConfig != null)
                        {
                            m_EMFScreen.GCConfiguration = m_GCConfig;
                            m_EMFScreen.ConnectionConfiguration = gcMeth.configuration;
                            m_EMFScreen.Model = m_ModelNumber;
                            m_EMFScreen.ConnectionAddress = gcMeth.configuration.ConnectionSettings.ConnectionSpecification;
                        }
                        break;

                    case ControlResponseItemType.HasOwnership:
                        // Stored even without a screen, and forwarded to the screen when one
                        // exists.
                        m_hasOwnership = Utility.GetFromXml<Boolean>(cri.Response);
                        if (m_EMFScreen != null)
                        {
                            m_EMFScreen.HasGCOwnership(m_hasOwnership);
                        }
                        break;

                    // These reply types are accepted and ignored.
                    case ControlResponseItemType.GetSignalLoggingStatus:
                    case ControlResponseItemType.StartSignalLogging:
                    case ControlResponseItemType.StopSignalLogging:
                    case ControlResponseItemType.ConfigureSignalLogging:
                    case ControlResponseItemType.Unknown:
                        break;
                    // Any type not listed above, including types of other requests this class
                    // sends, is traced with the raw XML and rethrown to the caller as
                    // UnSolicitedResponseException.
                    default:
                        tsEMF.TraceEvent(TraceEventType.Warning, 0, "Unsolicited response received. Throwing UnSolicitedResponseException.. (" + xmlResponse + ")");
                        throw new UnSolicitedResponseException();
                }
            }
        }

        public event DirectControlEventHandler DirectControl;

        public event RequestResponseEventHandler RequestResponse;


        public void OnDirectControl(String xmlData)
        {
            // Copying the delegate to a local avoids a null call if the last subscriber detaches
            // between the check and the invocation.
            DirectControlEventHandler directControl = DirectControl;
            if (directControl != null)
            {
                directControl(xmlData);
            }
        }

        /// <summary>
        /// Returns at once. Requests queued this way run on pool threads in no guaranteed order,
        /// then go through the same lock as synchronous sends.
        /// </summary>
        public void QueueRequestResponse(ControlRequestItem cri)
        {
            ThreadPool.QueueUserWorkItem(OnRequestResponse, cri);
        }
        /// <summary>
        /// Serializes the request before taking the lock and raises RequestResponse inside it, so
        /// only one handler call runs at a time. Inputs that are not a ControlRequestItem are
        /// dropped silently.
        /// </summary>
        private void OnRequestResponse(Object obj)
        {
            ControlRequestItem cri = obj as ControlRequestItem;
            if (cri == null)
                return;

            string strRequestResponse = Utility.PutToXml(cri);

            using (new ScopeTracer(tsEMF, "OnRequestResponse"))
            {
                tsEMF.TraceEvent(TraceEventType.Verbose, 0, "Sending request - ( " + strRequestResponse + " )");

                lock (m_OneRequest_at_a_time)    // removing this lock and invoking NovaStation's response method, always mishehaves, with a Null Refernece exception.
                {
                    RequestResponseEventHandler reqHandler = RequestResponse;
                    if (reqHandler != null)
                    {
                        reqHandler(strRequestResponse);

                        return;
                    }
                }
            }
        }

        #endregion //IRCGenericIFCommonControlEvents Implementation

        /// <summary>
        /// Only traces the request text and sends nothing.
        /// </summary>
        private void OnEMFValueResetRequest(string xmlRequest)
        {
            using (new ScopeTracer(tsEMF, "OnEMFValueResetRequest"))
            {
                tsEMF.TraceEvent(TraceEventType.Verbose, 0, "EMFValue Reset Request received - " + xmlRequest);
            }
        }

        #endregion

        #region DataRequestor - related private methods

        /// <summary>
        /// Timer callback whose state argument is not read. Once OnUIExiting nulls the timer, ticks
        /// still in flight send nothing.
        /// </summary>
        private void GenerateEMFStatusRequest(object status)
        {
            using (new ScopeTracer(tsEMF, "GenerateEMFStatusRequest"))
            {
                if (m_EMFRequestGenerator != null)
                {
                    // A tick that finds a status request still outstanding is skipped with a
                    // warning instead of sending a second request.
                    if (!StatusRequestSent)
                    {
                        try
                        {
                            tsEMF.TraceEvent(TraceEventType.Information, 0, "Generating EMF Status request.");

                            ControlRequestItem cri = new ControlRequestItem();
                            cri.Type = ControlRequestItemType.GetEMFStatus;
                            // This movement of StatusRequestSent=true here is relevant. Do not move it around.
                            // executing StatusRequestSent=true & useless OnRequestResponse(cri) in parallel is what this arrangement avoids.
                            StatusRequestSent = true;
                            OnRequestResponse(cri);
                            StatusRequestSent = false; // this is only relevant in the scenario, method returns withut exception, but receives "negative responses" from the GC.
                        }
                        catch (Exception ex)
                        {
                            // Clears the flag before rethrowing so the next tick is not blocked by
                            // a failed send.
                            tsEMF.TraceEvent(TraceEventType.Error, 0, "Exception while raising the EMF Status request. " + ex.Message);
                            StatusRequestSent = false;
                            throw;
                        }
                    }
                    else
                    {
                        tsEMF.TraceEvent(TraceEventType.Warning, 0, "Generate request called when previous response is yet to be received.");
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the EMF id as the request parameters and queues the request.
        /// </summary>
        public void HandleSetDefaultThresholdRequest(_EMF_ID_Type valueArg)
        {
            using (new ScopeTracer(tsEMF, "HandleDefaultthresholdRequest"))
            {
                ControlRequestItem cri = new ControlRequestItem();
                cri.Type = ControlRequestItemType.SetDefaultThreshold;
                cri.ParamsXml = Utility.PutToXml(valueArg);
                QueueRequestResponse(cri);
            }
        }

        /// <summary>
        /// Forwards the screen's reset request to subscribers of this class's RequestReset event.
        /// </summary>
        private void HandleRequestReset()
        {
            this.RequestReset();
        }

        /// <summary>
        /// Wraps the single argument in a one-element list holder. The error-threshold handler
        /// below builds the same shape and differs only in request Type.
        /// </summary>
        private void HandleSetWaringThresholdRequest(EMF_ThresholdParameterArgs valueArgs)
        {
            using (new ScopeTracer(tsEMF, "HandleSetWaringThresholdRequest"))
            {
                ControlRequestItem cri = new ControlRequestItem();
                cri.Type = ControlRequestItemType.SetEMFWarningThreshold;
                EMF_ThresholdParameterArgsListHolder eventArgsLH = new EMF_ThresholdParameterArgsListHolder(new EMF_ThresholdParameterArgs[] { valueArgs });
                cri.ParamsXml = Utility.PutToXml(eventArgsLH);
                QueueRequestResponse(cri);
            }
        }

        private void HandleSetErrorThresholdRequest(EMF_ThresholdParameterArgs valueArgs)
        {
            using (new ScopeTracer(tsEMF, "HandleSetErrorThresholdRequest"))
            {
                ControlRequestItem cri = new ControlRequestItem();
                cri.Type = ControlRequestItemType.SetEMFErrorThreshold;
                EMF_ThresholdParameterArgsListHolder eventArgsLH = new EMF_ThresholdParameterArgsListHolder(new EMF_ThresholdParameterArgs[] { valueArgs });
                cri.ParamsXml = Utility.PutToXml(eventArgsLH);
                QueueRequestResponse(cri);
            }
        }

        /// <summary>
        /// The primary counter is sent as the decimal string of the enum's integer value; for
        /// example, a member with value 3 is sent as "3".
        /// </summary>
        private void HandleAddUserDefinedEMFRequest(String NameArg, EMF_PRIMARY_COUNTER_TYPE primaryEMFArg)
        {
            using (new ScopeTracer(tsEMF, "HandleAddUserDefinedEMFRequest"))
            {

                ControlRequestItem cri = new ControlRequestItem();
                cri.Type = ControlRequestItemType.AddUserDefinedEMF;
                UserDefinedEMF_ParameterArgs eventArgs = new UserDefinedEMF_ParameterArgs();
                eventArgs.Description = NameArg;
                eventArgs.PrimaryCounter = ((int)primaryEMFArg).ToString();
                cri.ParamsXml = Utility.PutToXml(eventArgs);
                QueueRequestResponse(cri);
            }
        }

        /// <summary>
        /// Only the wrapper's Id is serialized into the request.
        /// </summary>
        private void HandleRemoveUserDefinedEMFRequest(EMFWrapper userDefinedEMFArg)
        {
            using (new ScopeTracer(tsEMF, "HandleAddUserDefinedEMFRequest"))
            {
                ControlRequestItem cri = new ControlRequestItem();
                cri.Type = ControlRequestItemType.RemoveUserDefinedEMF;
                cri.ParamsXml = Utility.PutToXml(userDefinedEMFArg.Id);
                QueueRequestResponse(cri);
            }
        }

        private void HandleResetEMFRequest(_EMF_ID_Type IDArg, _EMF_ValueType ValueArg)
        {
            using (new ScopeTracer(tsEMF, "HandleResetEMFRequest"))
            {
                // The request parameters are the serialized EMF id.
                ControlRequestItem cri = new ControlRequestItem();
                cri.Type = ControlRequestItemType.ResetEMF;
                cri.ParamsXml = Utility.PutToXml(IDArg);
                QueueRequestResponse(cri);
            }
        }

        /// <summary>
        /// Sending this request as soon as the UI is initilized. If we want to send it periodically, it should be considered in GenerateEMFStatusRequest
        /// </summary>
        private void HandleEMFListRefreshRequest()
        {
            // The flag is set before queuing, so a timer tick that falls in between skips sending
            // a duplicate status request.
            tsEMF.TraceEvent(TraceEventType.Verbose, 0, "EMF Update requested by UI. Calling GenerateEMFStatusRequest.");
            ControlRequestItem cri = new ControlRequestItem();
            cri.Type = ControlRequestItemType.GetEMFStatus;
            cri.ParamsXml = String.Empty;
            StatusRequestSent = true;
            // Do NOT reset the StatusRequestSent for the refresh request. That will allow one-more request to be generated in parallel.
            // Right now the only UI that is in use creates refresh requests inside the _GetEMF response, in order to generate the next request to be outstanding.
            // The situation where, StatusRequestSent is true, while waiting for previous response so a refresh request will have problems.
            QueueRequestResponse(cri);
        }

        #endregion

        #region Private Methods

     
        /// <summary>
        /// Runs once per instance on a pool thread. It sends the startup requests synchronously in
        /// a fixed order (serial number, method, metadata, ownership, time zone) and then starts
        /// status polling.
        /// </summary>
        private void InitialRequests(object nada = null)
        {
            Thread.Sleep(2000); // Need some initial buffer time to wait until, the UI stuff is all in place.

            //Instantiate an instance and send the ControlRequest. Make note of these variables: "type", "paramsxml"
            ControlRequestItem cri = new ControlRequestItem();
            cri.Type = ControlRequestItemType.GetHWText;
            cri.ParamsXml = "GC.SN";
            // The serial number is known at the check below only if the RequestResponse handler
            // delivered its reply before returning.
            OnRequestResponse(cri);

            // GC details may be received much later, which in turn puts the GC Ownership internal variable in a bogus value.
            if (String.IsNullOrEmpty(m_SerialNumber))
            {
                tsEMF.TraceEvent(TraceEventType.Error, 0, "Could not retrieve serial number of the GC. Using bogus as serial number for now.");
                m_SerialNumber = "bogus";
            }

            // Reusing one request object is safe because OnRequestResponse serializes it into XML
            // before returning.
            cri.Type = ControlRequestItemType.GetMethod;
            cri.ParamsXml = String.Empty;
            OnRequestResponse(cri);

            cri.Type = ControlRequestItemType.GetEMFMetaData;
            OnRequestResponse(cri);

            cri.Type = ControlRequestItemType.HasOwnership;
            OnRequestResponse(cri);

            cri.Type = ControlRequestItemType.GetGCTimeZone;
            OnRequestResponse(cri);

            // Example: an "EMFFrequency" of "30" gives 30, so the timer fires every 30000 ms,
            // while "abc" keeps 60. A value of 0 makes System.Threading.Timer fire only once, and
            // a negative value other than -1 makes its constructor throw.
            int interval = EMFRequestInterval;
            string freq = ConfigurationManager.AppSettings["EMFFrequency"];
            if (!String.IsNullOrEmpty(freq))
            {
                int tmp;
                if (int.TryParse(freq, out tmp))
                {
                    interval = tmp;
                }
                else
                {
                    interval = EMFRequestInterval;
                }
            }
            // A due time of 0 sends the first status request right away.
            m_EMFRequestGenerator = new System.Threading.Timer(GenerateEMFStatusRequest, null, 0, interval * 1000);
        }

        #endregion // Private Methods

        #region Interface Event Handling

        /// <summary>
        /// Raised by the screen's Exiting event. It stops polling, but startedEMF stays true, so
        /// StartEMF will not restart it.
        /// </summary>
        public void OnUIExiting(object o)
        {
            using (new ScopeTracer(tsEMF, "OnUIExiting"))
            {
                if (!(m_EMFRequestGenerator == null))
                {
                    m_EMFRequestGenerator.Dispose();
                    m_EMFRequestGenerator = null;
                }
            }
        }

        #endregion // Event Handling

        #region Thread-safe accessors of data members

        /// <summary>
        /// Each read and each write takes m_objLock separately, so the check and the later set in
        /// GenerateEMFStatusRequest are two distinct locked steps.
        /// </summary>
        private bool StatusRequestSent
        {
            get
            {
                lock (m_objLock)
                {
                    return m_EMFStatusRequestSent;
                }
            }
            set
            {
                lock (m_objLock)
                {
                    m_EMFStatusRequestSent = value;
                }
            }
        }

        /// <summary>
        /// Returns m_EMFScreen as it is, null included.
        /// </summary>
        private EMFUIInterface EMFScreenRef
        {
            get
            {
                if (m_EMFScreen != null)
                {
                    return m_EMFScreen;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion
    }
}
