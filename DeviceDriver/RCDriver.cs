using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Agilent.Analytical.GC7890.Driver.EMFNameSpace;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890.RCDashboard;
using Agilent.Analytical.WS7890.Client;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.Analytical.GC7890.Driver
{
    /// <summary>
    /// The driver the host creates. SetConfigSettings points the GC client (006) at the instrument,
    /// reads its configuration and method and builds the GC model (004); the driver then answers the
    /// EMF item's (001) requests with the GC's web methods, gives the dashboard tiles (003) the model
    /// and each status poll, and passes driver items to the model. An unreachable GC is logged and
    /// reported as offline; the next status poll tries again.
    /// </summary>
    public class RCDriver : IRCProcessDriverItem, IDisposable
    {
        private readonly GCDevice m_device = new GCDevice();
        private GCConnectionConfiguration m_settings;
        private SynchronizationContext m_host;
        private Timer m_statusTimer;
        private bool? m_online;     // null until the first try

        public RCDriver()
        {
            NewEMFItem();
        }

        /// <summary>The EMF screen item the host shows (its RequestReset is the host's).</summary>
        public EMFGenericItemUI EMF { get; private set; }

        /// <summary>
        /// A fresh EMF item in place of the last one, which stops polling: the host's answer to the
        /// item's RequestReset (an item sends its first requests once, for its first screen).
        /// </summary>
        public EMFGenericItemUI NewEMFItem()
        {
            EMF?.OnUIExiting(null);
            var item = new EMFGenericItemUI();
            item.RequestResponse += xml => AnswerEMF(item, xml);
            return EMF = item;
        }

        /// <summary>The dashboard tiles the host gives the driver.</summary>
        public List<I78xxPlugIn> DashboardPlugIns { get; } = new List<I78xxPlugIn>();

        /// <summary>The model of the GC, built on connecting; null until then.</summary>
        public GasChromatograph Model { get; private set; }

        /// <summary>Whether the GC answered the last call.</summary>
        public bool Connected => m_online == true;

        /// <summary>Milliseconds between status polls.</summary>
        public int StatusInterval { get; set; } = 5000;

        public event LogEntryEventHandler LogEntry;
        /// <summary>Not raised: no driver request of this driver has a back-end in the tree.</summary>
        public event DriverRequestEventHandler DriverRequest { add { } remove { } }

        #region IRCProcessIFBase

        /// <summary>Takes the instrument's GCConnectionConfiguration; its ConnectionSpecification is the GC's address.</summary>
        public void SetConfigSettings(string xmlConfigSettings)
        {
            m_settings = Utility.GetFromXml<GCConnectionConfiguration>(xmlConfigSettings);
            string address = m_settings.ConnectionSettings.ConnectionSpecification;
            m_device.Url = address.Contains("http") ? address : "http://" + address;
            m_host = SynchronizationContext.Current;
            lock (m_device)
                Connect();
            m_statusTimer?.Dispose();
            m_statusTimer = new Timer(_ => PollStatus(), null, 0, StatusInterval);
        }

        public bool IsOKToExit(string status, out string whyNot)
        {
            whyNot = string.Empty;
            return true;
        }

        public double GetDeviceMaximumRunTime() => Model?.RunTime() ?? 0.0;

        #endregion

        #region Connection and status

        private void Connect()
        {
            try
            {
                m_settings.GCConfiguration = m_device.GetEffectiveConfiguration(new object());
                var context = new GCContextualMethod { configuration = m_settings, method = m_device.GetMethod(new object()) };
                Model = new GasChromatograph(context);
                m_online = true;
                ToTiles(t => t.SetConfig(Model));
            }
            catch (Exception e)
            {
                Offline(e);
            }
        }

        /// <summary>Logs the GC going offline (or being so at the first try), not each failed retry.</summary>
        private void Offline(Exception e)
        {
            if (m_online != false)
                Log("GC " + m_device.Url + " is offline: " + e.Message);
            m_online = false;
        }

        private void PollStatus()
        {
            lock (m_device)
            {
                if (!Connected)
                    Connect();
                Status status = null;
                if (Connected)
                {
                    try
                    {
                        status = m_device.GetStatus(new object());
                        EMF.StartEMF();
                    }
                    catch (Exception e)
                    {
                        Offline(e);
                    }
                }
                var statusEx = new StatusEx
                {
                    connectionState = Connected ? ConnectionState.Connected : ConnectionState.Offline,
                    status = status,
                    Config = Model?.ContextualMethod,
                    DriverRunState = (int)RunState(status),
                    xmlRunInfo = Utility.PutToXml(new RunInformation()),
                    AlsStatusInfoForDashboard = AlsForDashboard(status),
                };
                string xml = Utility.PutToXml(status);
                ToTiles(t => t.SetStatus(statusEx, Model, xml));
            }
        }

        private static EDeviceRunStates RunState(Status status)
        {
            switch (status?.RunState)
            {
                case RunStateEnum.IDLE: return EDeviceRunStates.eRIdle;
                case RunStateEnum.PRE_RUN: return EDeviceRunStates.eRPrerun;
                case RunStateEnum.RUN: return EDeviceRunStates.eRRun;
                case RunStateEnum.POST_RUN: return EDeviceRunStates.eRPostrun;
                default: return EDeviceRunStates.eUnknown;
            }
        }

        /// <summary>The ALS part of the status, per tray and tower, as the ALS tiles read it.</summary>
        private ALSStatusInfoForDashboard AlsForDashboard(Status status)
        {
            ALSStatus als = status?.ALS;
            if (als == null)
                return null;
            ALSTowerStatus Tower(ALSLocation at)
            {
                AlsTower tower = Model?.ALS?.GetTower((int)at);
                return new ALSTowerStatus
                {
                    Location = at, RunState = als.RunState, FailureState = als.FailureState, FailureCode = als.FailureCode,
                    SyringeSize = tower?.Soft?.SyringeVolume ?? 0, InjectionMode = tower?.Method?.injmode ?? default(ALSInjModeEnum),
                };
            }
            return new ALSStatusInfoForDashboard
            {
                Tray = als.TrayPresent ? new AlsTrayStatus { RunState = als.RunState, FailureState = als.FailureState, FailureCode = als.FailureCode, TrayParked = DriverSupport.IsTrayParked(status), G4514StyleTrayStatus = als.G4514StyleTrayStatus } : null,
                Injectors = new[] { als.FrontInjectorPresent ? Tower(ALSLocation.FRONT) : null, als.BackInjectorPresent ? Tower(ALSLocation.BACK) : null }.Where(t => t != null).ToArray(),
            };
        }

        /// <summary>Tile calls go to the host's thread (the tiles are its UI), or run here without one.</summary>
        private void ToTiles(Action<I78xxPlugIn> call)
        {
            foreach (I78xxPlugIn tile in DashboardPlugIns.ToArray())
            {
                if (m_host != null)
                    m_host.Post(_ => call(tile), null);
                else
                    call(tile);
            }
        }

        private void Log(string message)
        {
            Trace.WriteLine(message, "RCDriver");
            LogEntry?.Invoke(message, message);
        }

        #endregion

        #region EMF item

        /// <summary>Answers one request of the EMF item within the call, as 001 parses the answers.</summary>
        private void AnswerEMF(EMFGenericItemUI item, string xml)
        {
            var request = Utility.GetFromXml<ControlRequestItem>(xml);
            string answer;
            try
            {
                lock (m_device)
                    answer = EMFAnswer(request);
            }
            catch (Exception e)
            {
                Log("EMF " + request.Type + " failed: " + e.Message);
                answer = request.Type == ControlRequestItemType.GetEMFStatus ? Utility.PutToXml(new EMFCommandResponse(false) { Response = e.Message })
                    : request.Type == ControlRequestItemType.SetEMFWarningThreshold ? Utility.PutToXml(false) : null;
            }
            if (answer == null)
                return;
            try
            {
                var type = (ControlResponseItemType)Enum.Parse(typeof(ControlResponseItemType), request.Type.ToString());
                item.ReturnedRequestResponse(Utility.PutToXml(new ControlResponseItem { Type = type, Response = answer }));
            }
            catch (Exception e)
            {
                // Thrown on the item's pool thread it would end the host.
                Log("EMF answer to " + request.Type + " refused: " + e.Message);
            }
        }

        /// <summary>The answer to one EMF request; null for the types the item takes no answer for.</summary>
        private string EMFAnswer(ControlRequestItem request)
        {
            switch (request.Type)
            {
                case ControlRequestItemType.GetEMFStatus:
                    string list = Utility.PutToXml(new EMFListHolder(m_device.GetEMF_Status(new GetEMF_StatusRequestType())));
                    return Utility.PutToXml(new EMFCommandResponse(true) { Response = list });
                case ControlRequestItemType.GetEMFMetaData:
                    return Utility.PutToXml(new ListHolder<_EMF_MetaData>(m_device.GetEMF_MetaData(new GetEMF_MetaDataRequestType())));
                case ControlRequestItemType.GetGCTimeZone:
                    return Utility.PutToXml(m_device.GetLocalClock(new object()));
                case ControlRequestItemType.GetMethod:
                    return Model == null ? null : Utility.PutToXml(Model.ContextualMethod);
                case ControlRequestItemType.GetHWText:
                    return Utility.PutToXml(new IdValue<string>(request.ParamsXml, Model?.GCSerialNumber ?? m_settings?.ConnectionSettings.SerialNumber));
                case ControlRequestItemType.HasOwnership:
                    return Utility.PutToXml(Connected);
                case ControlRequestItemType.SetEMFWarningThreshold:
                    return Utility.PutToXml(m_device.SetEMF_WarningThreshold(Utility.GetFromXml<EMF_ThresholdParameterArgsListHolder>(request.ParamsXml).List));
                case ControlRequestItemType.SetEMFErrorThreshold:
                    return Refused(request, m_device.SetEMF_ErrorThreshold(Utility.GetFromXml<EMF_ThresholdParameterArgsListHolder>(request.ParamsXml).List));
                case ControlRequestItemType.SetDefaultThreshold:
                    return Refused(request, m_device.SetDefaultThreshold(new SetDefaultThresholdRequest { ID = Utility.GetFromXml<_EMF_ID_Type>(request.ParamsXml) }));
                case ControlRequestItemType.AddUserDefinedEMF:
                    return Refused(request, m_device.AddUserDefinedEMF(Utility.GetFromXml<UserDefinedEMF_ParameterArgs>(request.ParamsXml)) != null);
                case ControlRequestItemType.RemoveUserDefinedEMF:
                    return Refused(request, m_device.RemoveUserDefinedEMF(Utility.GetFromXml<_EMF_ID_Type>(request.ParamsXml)));
                case ControlRequestItemType.ResetEMF:
                    return Refused(request, m_device.ResetEMF(new[] { Utility.GetFromXml<_EMF_ID_Type>(request.ParamsXml) }));
            }
            return null;
        }

        /// <summary>These requests get no answer (001 has no case for them); a refusal is logged.</summary>
        private string Refused(ControlRequestItem request, bool done)
        {
            if (!done)
                Log("EMF " + request.Type + " refused by the GC: " + request.ParamsXml);
            return null;
        }

        #endregion

        #region IRCProcessDriverItem: the model's driver items

        public void GetDriverItem(string Identifier, out string DriverItem)
        {
            DriverItem = string.Empty;
            Model?.GetDriverItem(Identifier, out DriverItem);
        }

        public void GetDriverItemInt(string Identifier, out int DriverItem)
        {
            DriverItem = int.MinValue;
            Model?.GetDriverItem(Identifier, out DriverItem);
        }

        public void GetDriverItemDouble(string Identifier, out double DriverItem)
        {
            DriverItem = double.MinValue;
            Model?.GetDriverItem(Identifier, out DriverItem);
        }

        public void SetDriverItem(string Identifier, string DriverItem) => Set(Identifier, Model?.SetDriverItem(Identifier, DriverItem));

        public void SetDriverItemInt(string Identifier, int DriverItem) => Set(Identifier, Model?.SetDriverItem(Identifier, DriverItem));

        public void SetDriverItemDouble(string Identifier, double DriverItem) => Set(Identifier, Model?.SetDriverItem(Identifier, DriverItem));

        private void Set(string id, bool? done)
        {
            if (done != true)
                Log("Driver item " + id + " was not set.");
        }

        #endregion

        public void Dispose()
        {
            m_statusTimer?.Dispose();
            EMF.OnUIExiting(null);
            m_device.Dispose();
        }
    }
}
