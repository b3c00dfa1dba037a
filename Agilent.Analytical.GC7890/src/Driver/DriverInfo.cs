using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver
{
    // This class contains the information related to a sandwich injection
    public class SandwichInfo
    {
        private List<string> Vials;
        private List<string> OverlapVials;
        private bool _isOverlapSandwich;
        private int _currentVial;
        private bool _isSandwich;
        private bool _overlapped;
        public bool Is3Layer;
        private string _mostRecentVial = string.Empty;
        public AQMSandwichInfo[] AQMInfo = new AQMSandwichInfo[4];

        private SandwichInfo() : base()
        {
        }

        /// <summary>
        /// Builds the extra-layer move commands from the injection info. An InjectionVial of the
        /// form "5;12;13" is a sandwich. The first entry is written back as the real injection
        /// vial, and the rest become layer 2 and layer 3 commands. A null info leaves Vials empty,
        /// so Finished is true at once.
        /// </summary>
        public SandwichInfo(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo info)
            : base()
        {
            Vials = new List<string>();

            // Each layer command has the form "MOVE {vial}, {injector} {layer}". For example, vial
            // "12" on the front injector as layer 2 gives "MOVE 12, FR 2".
            string cmdMacro = "MOVE {0}, {1} {2}";
            string injectorId = string.Empty;
            if (info != null)
            {
                for (int i = 0; i < info.Injectors.Length; i++)
                {
                    Agilent.RapidControl.DataInterfaces.IRCInjectorType injector = info.Injectors[i];
                    if (injector != null && injector.Injection != null)
                    {
                        switch (injector.InjectorTypeID)
                        {
                            case "GC_Front":
                                injectorId = "FR";
                                break;

                            case "GC_Back":
                                injectorId = "BK";
                                break;

                            default:
                                injectorId = string.Empty;
                                break;
                        }

                        // This throws if InjectionVial is null. Only the presence of a non-null
                        // Injection is checked above.
                        string[] strOtherVials = injector.Injection.InjectionVial.Split(';');
                        if (strOtherVials.Length >= 2)
                        {
                            // We have a valid injection sandwich
                            injector.Injection.InjectionVial = strOtherVials[0];
                            // The sandwich flag is set before the injector check below. An
                            // unrecognised injector type therefore still marks this object as a
                            // sandwich, with no layer commands added.
                            _isSandwich = true;
                            if (string.IsNullOrEmpty(injectorId))
                            {
                                // This leaves the whole injector loop, not just this injector, so
                                // injectors after this index are not examined.
                                break;
                            }
                            // AQMInfo is indexed by the injector's position in info.Injectors, so
                            // more than four injectors would overflow the four-slot array.
                            AQMInfo[i] = new AQMSandwichInfo();
                            // The move commands are appended before the layer numbers are
                            // validated. If validation throws, the object is abandoned anyway
                            // because the constructor does not complete.
                            Vials.Add(string.Format(cmdMacro, strOtherVials[1], injectorId, "2"));
                            if (strOtherVials.Length > 2)
                            {
                                // Add the third sandwich vial injection
                                Vials.Add(string.Format(cmdMacro, strOtherVials[2], injectorId, "3"));
                                AQMInfo[i].Is3Layer = true;
                                // Layer vials must parse as integers. "5;A2" throws here with the
                                // offending text and the layer label "L2".
                                if (!Int32.TryParse(strOtherVials[1], out AQMInfo[i].SampleLocation2))
                                {
                                    // The additional info uses invariant-culture text for the log,
                                    // while the message itself uses the current UI culture.
                                    string additionalInfo = string.Format(u18N.ResourceManager.GetString("SandwichLayerIsNotValid", System.Globalization.CultureInfo.InvariantCulture), strOtherVials[1], "L2");
                                    throw new ActivityLogEntryException(
                                        Agilent.RapidControl.Types.ExtendedLogEventArg.LogCategory.Error,
                                        Agilent.RapidControl.Types.ExtendedLogEventArg.Action.AbortRun,
                                        string.Format(u18N.SandwichLayerIsNotValid, strOtherVials[1], "L2"), additionalInfo);
                                }
                                // Only the first three ';' entries are used. "5;12;13;14" behaves
                                // like "5;12;13".
                                if (!Int32.TryParse(strOtherVials[2], out AQMInfo[i].SampleLocation3))
                                {
                                    string additionalInfo = string.Format(u18N.ResourceManager.GetString("SandwichLayerIsNotValid", System.Globalization.CultureInfo.InvariantCulture), strOtherVials[2], "L3");
                                    throw new ActivityLogEntryException(
                                        Agilent.RapidControl.Types.ExtendedLogEventArg.LogCategory.Error,
                                        Agilent.RapidControl.Types.ExtendedLogEventArg.Action.AbortRun,
                                        string.Format(u18N.SandwichLayerIsNotValid, strOtherVials[2], "L3"), additionalInfo);
                                }
                            }
                            else
                            {
                                AQMInfo[i].Is3Layer = false;
                                if (!Int32.TryParse(strOtherVials[1], out AQMInfo[i].SampleLocation2))
                                {
                                    string additionalInfo = string.Format(u18N.ResourceManager.GetString("SandwichLayerIsNotValid", System.Globalization.CultureInfo.InvariantCulture), strOtherVials[1], "L2");
                                    throw new ActivityLogEntryException(
                                        Agilent.RapidControl.Types.ExtendedLogEventArg.LogCategory.Error,
                                        Agilent.RapidControl.Types.ExtendedLogEventArg.Action.AbortRun,
                                        string.Format(u18N.SandwichLayerIsNotValid, strOtherVials[1], "L2"), additionalInfo);
                                }
                            }
                        }

                        // Check for overlap sandwich
                        if (injector.NextInjection != null && !string.IsNullOrEmpty(injector.NextInjection.InjectionVial))
                        {
                            // The overlap sandwich is the next sample's layers, prepared now so
                            // StartOverlap can switch to them without re-parsing. The same
                            // in-place rewrite of the vial applies here.
                            strOtherVials = injector.NextInjection.InjectionVial.Split(';');
                            if (strOtherVials.Length >= 2)
                            {
                                // We have a valid overlap injection sandwich
                                OverlapVials = new List<string>();
                                injector.NextInjection.InjectionVial = strOtherVials[0];
                                _isOverlapSandwich = true;
                                if (string.IsNullOrEmpty(injectorId))
                                {
                                    // As above, an unknown injector type ends the loop but still
                                    // leaves the overlap flag set.
                                    break;
                                }
                                // No integer check is made on overlap layers, unlike the current
                                // sample.
                                OverlapVials.Add(string.Format(cmdMacro, strOtherVials[1], injectorId, "2"));
                                if (strOtherVials.Length > 2)
                                {
                                    // Add the third sandwich vial injection
                                    OverlapVials.Add(string.Format(cmdMacro, strOtherVials[2], injectorId, "3"));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the last vial handed out by NextVial without advancing. Before any NextVial call
        /// it returns an empty string.
        /// </summary>
        public string Reprocess()
        {
            // Note that the command will be responsible for calling ContinueInject for the first vial
            // Do not increment _currentVial because _currentVial was already incremented by NextVial
            return _mostRecentVial;
        }

        /// <summary>
        /// Call this only while Finished is false. Otherwise the list indexer throws
        /// ArgumentOutOfRangeException, or a NullReferenceException if Vials is null. For
        /// "5;12;13", the first call returns the layer 2 command and the second returns the layer 3
        /// command.
        /// </summary>
        public string NextVial()
        {
            // Note that the driver will be responsible for calling StartInject for the first vial
            _mostRecentVial = Vials[_currentVial];
            _currentVial++;
            return _mostRecentVial;
        }

        public bool IsSandwich { get { return _isSandwich; } }
        /// <summary>
        /// A null list counts as finished, which covers StartOverlap when no overlap sandwich was
        /// found.
        /// </summary>
        public bool Finished { get { return ((Vials == null) || (Vials.Count <= _currentVial)); } }

        /// <summary>
        /// Switches this object to the next sample's layers and restarts at the first of them.
        /// IsSandwich then reflects the overlap sample. The flag set last marks this object as a
        /// source for OverlapUpdate.
        /// </summary>
        public void StartOverlap()
        {
            _currentVial = 0;
            _isSandwich = _isOverlapSandwich;
            Vials = OverlapVials;
            _overlapped = true;
        }

        /// <summary>
        /// Copies progress through the overlap layers from another instance. It does nothing unless
        /// that instance has run StartOverlap, so a fresh object cannot reset this one's position.
        /// </summary>
        public void OverlapUpdate(SandwichInfo tmpSandwich)
        {
            if (tmpSandwich != null && tmpSandwich._overlapped)
            {
                _mostRecentVial = tmpSandwich._mostRecentVial;
                // The Vials list itself is not copied. The index is only meaningful if both
                // objects hold the same number of overlap layers.
                _currentVial = tmpSandwich._currentVial;
            }
        }
    }

    /// <summary>
    /// This class contains information about what happened either with the last sample on an injector,
    /// and what specifications there are for the next sample.
    /// </summary>
    public class InjectorUseForecast
    {
        private SampleSpecification m_ssThisSpec;
        private SampleSpecification m_ssNextSpec;
        private string m_strInjectorID;

        /// <summary>
        /// NextSample starts null, while ThisSample starts as an empty specification.
        /// </summary>
        public InjectorUseForecast()
            : base()
        {
            m_ssThisSpec = new SampleSpecification();
            m_strInjectorID = string.Empty;
        }

        /// <summary>
        /// This rejects any ID other than the three accepted below, because SetInjectorID validates
        /// it.
        /// </summary>
        public InjectorUseForecast(string strInjectorID)
            : this()
        {
            SetInjectorID(strInjectorID);
        }

        /// <summary>
        /// Sets the injector ID this object refers to (front or back) to the ID given.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="strInjectorID"/> is <b>null</b>.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="strInjectorID"/> is not "GC_Front", "GC_Back" or "MiniSampleStation".
        /// </exception>
        public void SetInjectorID(string strInjectorID)
        {
            // The comparison is exact and case-sensitive, so "gc_front" is rejected.
            if (strInjectorID == null)
            {
                throw new ArgumentNullException("strInjectorID");
            }
            else if ((strInjectorID != "GC_Front") &&
                (strInjectorID != "GC_Back") &&
                (strInjectorID != "MiniSampleStation"))
            {
                throw new ArgumentException(
                    string.Format("strInjectorID must be either \"{0}\" or \"{1}\" or \"{2}\" (\"{3}\" was passed in)",  
                        "GC_Front",
                        "GC_Back", 
                        "MiniSampleStation",strInjectorID));
            }
            m_strInjectorID = strInjectorID;
        }

        /// <summary>
        /// Gets or sets the injector this object refers to. This is either the front, the back or the mini sample station injector.
        /// </summary>
        public string InjectorID
        {
            get { return m_strInjectorID; }
            // Going through SetInjectorID keeps the same validation for property sets.
            set { SetInjectorID(value); }
        }

        /// <summary>
        /// Gets or sets the specification for the sample that has either just finished, or is currently
        /// being injected.
        /// </summary>
        public SampleSpecification ThisSample
        {
            get { return m_ssThisSpec; }
            set { m_ssThisSpec = value; }
        }

        /// <summary>
        /// Gets or sets the specification for the next sample to be injected on the injector given in <see cref="InjectorID"/>.
        /// </summary>
        public SampleSpecification NextSample
        {
            get { return m_ssNextSpec; }
            // Null is allowed and means no next sample is known.
            set { m_ssNextSpec = value; }
        }
    }

    /// <summary>
    /// This class encapsulates a sample specification.
    /// </summary>
    public class SampleSpecification
    {
        private bool m_bInjectOnMismatch;
        private bool m_bUseBarcode;
        private int? m_nVolumePercent;
        private string m_strExpectedBarcode;
        private string m_strVial;

        /// <summary>
        /// The volume starts at 0, whereas Clear sets it to null. ToString prints "0%" for a new
        /// object but "&lt;unspec&gt;%" after Clear.
        /// </summary>
        public SampleSpecification()
            : base()
        {
            m_nVolumePercent = 0;
            m_strVial = string.Empty;
        }

        /// <summary>
        /// Gets or sets whether to inject the sample even if a barcode mismatch occurs.
        /// </summary>
        public bool InjectOnMismatch
        {
            get { return m_bInjectOnMismatch; }
            set { m_bInjectOnMismatch = value; }
        }

        /// <summary>
        /// Gets or sets whether to check the barcode for this sample.
        /// </summary>
        public bool UseBarcode
        {
            get { return m_bUseBarcode; }
            set { m_bUseBarcode = value; }
        }

        /// <summary>
        /// Gets or sets the volume percent specified for this sample.
        /// </summary>
        public int? VolumePercent
        {
            get { return m_nVolumePercent; }
            set { m_nVolumePercent = value; }
        }

        /// <summary>
        /// Gets or sets the barcode specified for this sample.
        /// </summary>
        public string ExpectedBarcode
        {
            get { return m_strExpectedBarcode; }
            set { m_strExpectedBarcode = value; }
        }

        /// <summary>
        /// Gets or sets the vial specified for this sample.
        /// </summary>
        public string Vial
        {
            get { return m_strVial; }
            // Vial is never null; assigning null stores an empty string.
            set
            {
                if (value == null)
                {
                    m_strVial = string.Empty;
                    return;
                }
                m_strVial = value;
            }
        }

        /// <summary>
        /// Clears the sample specification to its default values.
        /// </summary>
        public void Clear()
        {
            m_bInjectOnMismatch = false;
            m_bUseBarcode = false;
            m_nVolumePercent = null;
            m_strExpectedBarcode = null;
            m_strVial = string.Empty;
        }

        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        /// <returns>
        /// A string representation of this object, in an implementation defined format.
        /// </returns>
        public override string ToString()
        {
            return string.Format("Vial \"{0}\": Volume = {1}%, UseBarcode = {2}, Barcode = \"{3}\", InjectOnMismatch = {4}", m_strVial,
                (m_nVolumePercent == null ? "<unspec>" : m_nVolumePercent.Value.ToString()),
                m_bUseBarcode,
                (m_strExpectedBarcode == null ? "<no barcode>" : m_strExpectedBarcode),
                m_bInjectOnMismatch);
        }
    }

    /// <summary>
    /// This is a simple class to hold a string pair: A English GC string, and a translation string.
    /// This object is contained by GCStatusExTransEnglish7xx.
    /// </summary>
    public class EnglishPlusTranslation
    {
        /// <summary>
        /// Gets or sets the English string returned by the GCEmu
        /// </summary>
        public string EnglishVersion
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the translated string corresponding to <see cref="EnglishVersion"/>
        /// </summary>
        public string Translation
        {
            get;
            set;
        }
    }

    /// <summary>
    /// This is an extension of the Ezsp wrapper that wraps ek.gcGetStatus with appended
    /// GCOM and driver state strings.
    /// </summary>
    public class EzspStatusExWrapper
    {
        private StatusEx statusExField;
        private string resourceManagerStatusField;
        private string currentCommandField;
        private string currentLowLevelCommandField;
        private string lastHeaterSetpointField;
        private string lastHeatedTraySetpointField;
        private string lastCooledTraySetpointField;

        [XmlElement]
        public StatusEx GcStatusEx
        {
            get { return statusExField; }
            set { statusExField = value; }
        }

        /// <summary>
        /// Gets or sets the string version of EzspResourceManager.ResolveStatus()
        /// </summary>
        [XmlElement]
        public string EzspResourceManagerStatus
        {
            get { return resourceManagerStatusField; }
            set { resourceManagerStatusField = value; }
        }

        [XmlAttribute]
        public string CurrentLowLevelCommand
        {
            get { return currentLowLevelCommandField; }
            set { currentLowLevelCommandField = value; }
        }

        [XmlAttribute]
        public string CurrentCommand
        {
            get { return currentCommandField; }
            set { currentCommandField = value; }
        }
        [XmlAttribute]
        public string LastHeaterSetpoint
        {
            get { return lastHeaterSetpointField; }
            set { lastHeaterSetpointField = value; }
        }

        [XmlAttribute]
        public string LastHeatedTraySetpoint
        {
            get { return lastHeatedTraySetpointField; }
            set { lastHeatedTraySetpointField = value; }
        }

        [XmlAttribute]
        public string LastCooledTraySetpoint
        {
            get { return lastCooledTraySetpointField; }
            set { lastCooledTraySetpointField = value; }
        }
        /// <summary>
        /// Default constructor for serialization
        /// </summary>
        public EzspStatusExWrapper()
        {
        }

        /// <summary>
        /// "Setpont" in the parameter name is used as it stands. Arguments are stored without
        /// checks, and nulls are kept as null.
        /// </summary>
        public EzspStatusExWrapper(StatusEx statusEx, string resourceStatus, string currentCommand, string currentLowLevelCommand,
            string lastHeaterSetpoint, string lastHeatedTraySetpont, string lastCooledTraySetpoint)
            : this()
        {
            resourceManagerStatusField = resourceStatus;
            statusExField = statusEx;
            currentCommandField = currentCommand;
            currentLowLevelCommandField = currentLowLevelCommand;
            lastHeaterSetpointField = lastHeaterSetpoint;
            lastHeatedTraySetpointField = lastHeatedTraySetpont;
            lastCooledTraySetpointField = lastCooledTraySetpoint;
        }
    }

    /// <summary>
    /// Simple class to hold requested data in a call to IRCDriverBase.GetAnalyticalResultData
    /// </summary>
    public class RCAnalyticalResultDataInfo : Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultDataInfo
    {
        /// <summary>
        /// Gets a specification of whether to continue the get data process. When this value is
        /// true, further calls to GetAnalyticalResultData will ***NOT*** return any valid data.
        /// </summary>
        public bool EndOfData
        {
            get;
            private set;
        }

        /// <summary>
        /// Only used internally by RCDriver, no one else should try to use this constructor.
        /// </summary>
        public RCAnalyticalResultDataInfo(bool ArgEndOfData)
        {
            EndOfData = ArgEndOfData;
        }

        /// <summary>
        /// Contains 'data has been returned' as "complete".
        /// </summary>
        public static readonly RCAnalyticalResultDataInfo DataEnded = new RCAnalyticalResultDataInfo(true);

        /// <summary>
        /// Contains 'data has been returned' as "not complete".
        /// </summary>
        public static readonly RCAnalyticalResultDataInfo DataNotEnded = new RCAnalyticalResultDataInfo(false);
    }

    /// <summary>
    /// Simple class that implement IRCKeyValueString. Used internally by Driver.
    /// </summary>
    public class DriverAnalyticalKeyValueInfo : Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueString, Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationString
    {
        public DriverAnalyticalKeyValueInfo(string IDArg, string NameArg, string ValueArg)
        {
            Value = ValueArg;
            Name = NameArg;
            ID = IDArg;
        }

        /// <summary>
        /// Gets or sets the 'Value' contained in this key-value information
        /// </summary>
        public string Value
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the key ID of this object.
        /// </summary>
        public string ID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the key name of this object.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// A null Name or Value shows as empty text, for example " = 3".
        /// </summary>
        public override string ToString()
        {
            return Name + " = " + Value;
        }
    }

    /// <summary>
    /// Holds the basic connection, error, ready and run states of the device.
    /// </summary>
    public class RCBasicStates : Agilent.RapidControl.DataInterfaces.IRCBasicStates
    {
        /// <summary>
        /// A new state object starts uninitialised and error-free.
        /// </summary>
        public RCBasicStates()
        {
            ConnectionState = RapidControl.Types.EDeviceConnectionStates.eNotInitialized;
            ErrorState = RapidControl.Types.EDeviceErrorStates.eNoError;
            ReadyState = RapidControl.Types.EDeviceReadyStates.eUnknown;
            RunState = RapidControl.Types.EDeviceRunStates.eUnknown;
        }

        /// <summary>
        /// Device is connected and ready for monitoring/control.
        /// </summary>
        public RapidControl.Types.EDeviceConnectionStates ConnectionState { get; set; }

        /// <summary>
        /// Device has no catastrophic error.
        /// </summary>
        public RapidControl.Types.EDeviceErrorStates ErrorState { get; set; }

        /// <summary>
        /// Device is in a state to execute methods, runs, and subsequences.
        /// </summary>
        public RapidControl.Types.EDeviceReadyStates ReadyState { get; set; }

        /// <summary>
        /// Device is actively performing  method/run/subsequence 
        /// activities (e.g. injecting/baking/cooling/flushing)
        /// </summary>
        public RapidControl.Types.EDeviceRunStates RunState { get; set; }

    }

    /// <summary>
    /// Display strings that accompany RCBasicStates. Each array holds one line per reason.
    /// </summary>
    public class RCBasicStateInfos : Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos
    {
        /// <summary>
        /// A single shared empty array is used for "no entries". Callers must replace it, not write
        /// into it.
        /// </summary>
        public static readonly string[] nada = new string[] { };

        public RCBasicStateInfos()
        {
            ErrorInfo = nada;
            NotReadyInfo = nada;
            // A new instance reports the uninitialised text as its offline reason, matching
            // RCBasicStates' default.
            OfflineInfo = new string[] { LocalizeConnectionState(RapidControl.Types.EDeviceConnectionStates.eNotInitialized) };
        }

        /// <summary>
        /// Throws if states or notReadyResons is null. The reasons are split on Environment.NewLine
        /// with blank lines dropped, so "A\r\n\r\nB" gives { "A", "B" }.
        /// </summary>
        public RCBasicStateInfos(RapidControl.DataInterfaces.IRCBasicStates states, string notReadyResons)
        {
            // Only the Error state produces an entry, the localized ERROR text. Any other error
            // state gives an empty array.
            ErrorInfo = (states.ErrorState == RapidControl.Types.EDeviceErrorStates.eError) ? new string[] { u18N.ERROR } : nada;
            NotReadyInfo = notReadyResons.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            UpdateConnectionState(states.ConnectionState);
        }

        #region IRCBasicStateInfos Members

        string[] m_errorInfo;
        public string[] ErrorInfo
        {
            get { return m_errorInfo; }
            set { m_errorInfo = value; }
        }

        string[] m_notReadyInfo;
        public string[] NotReadyInfo
        {
            get { return m_notReadyInfo; }
            set { m_notReadyInfo = value; }
        }

        string[] m_offlineInfo;
        public string[] OfflineInfo
        {
            get { return m_offlineInfo; }
            set { m_offlineInfo = value; }
        }

        #endregion

        /// <summary>
        /// A fresh one-element array is created, so earlier copies of OfflineInfo are not changed.
        /// </summary>
        public void UpdateConnectionState(RapidControl.Types.EDeviceConnectionStates connectState)
        {
            OfflineInfo = new string[] { LocalizeConnectionState(connectState) };
        }

        /// <summary>
        /// Any connection state not listed falls back to the localized UNKNOWN text.
        /// </summary>
        public static string LocalizeConnectionState(RapidControl.Types.EDeviceConnectionStates connectState)
        {
            switch (connectState)
            {
                case RapidControl.Types.EDeviceConnectionStates.eMonitor: return u18N.ST_OnlineMonitor;
                case RapidControl.Types.EDeviceConnectionStates.eNotInitialized: return u18N.DriverNotInititalized;
                case RapidControl.Types.EDeviceConnectionStates.eOffline: return u18N.OFFLINE;
                case RapidControl.Types.EDeviceConnectionStates.eOnline: return u18N.ONLINE;
                default: return u18N.UNKNOWN;
            }
        }
    }

    public class RCBasicStatesData : Agilent.RapidControl.UI.PlugInProviderInterfaces.IRCStatusDashboardPlugInProviderBasicStates
    {
        public RCBasicStatesData()
        {
            States = new RCBasicStates();
            Infos = new RCBasicStateInfos();
        }

        /// <summary>
        /// The arrays are cloned so later changes to the source arrays do not alter this snapshot.
        /// A null array in infos keeps the default from the parameterless constructor.
        /// </summary>
        public RCBasicStatesData(RapidControl.DataInterfaces.IRCBasicStates states, RapidControl.DataInterfaces.IRCBasicStateInfos infos)
            : this()
        {
            States.ConnectionState = states.ConnectionState;
            States.ErrorState = states.ErrorState;
            States.ReadyState = states.ReadyState;
            States.RunState = states.RunState;
            if (infos.ErrorInfo != null)
            {
                Infos.ErrorInfo = infos.ErrorInfo.Clone() as string[];
            }
            if (infos.NotReadyInfo != null)
            {
                Infos.NotReadyInfo = infos.NotReadyInfo.Clone() as string[];
            }
            if (infos.OfflineInfo != null)
            {
                Infos.OfflineInfo = infos.OfflineInfo.Clone() as string[];
            }
        }

        public RCBasicStates States { get; set; }
        public RCBasicStateInfos Infos { get; set; }
        public RapidControl.DataInterfaces.IRCBasicStateInfos BasicStateInfos
        {
            get { return Infos; }
        }
        public RapidControl.DataInterfaces.IRCBasicStates BasicStates
        {
            get { return States; }
        }

        /// <summary>
        /// Sets the state and its display text together so they stay consistent.
        /// </summary>
        public void SetConnectionState(RapidControl.Types.EDeviceConnectionStates connectState)
        {
            States.ConnectionState = connectState;
            Infos.UpdateConnectionState(connectState);

        }

        /// <summary>
        /// A null previous snapshot counts as "no change". Only the info texts are compared, not
        /// the state enums.
        /// </summary>
        public bool HasBasicStatesInfoChanged(RCBasicStatesData prev)
        {
            return (prev == null) ? false :
                IsInfoDifferent(prev.Infos.ErrorInfo, Infos.ErrorInfo) || IsInfoDifferent(prev.Infos.NotReadyInfo, Infos.NotReadyInfo) ||
                IsInfoDifferent(prev.Infos.OfflineInfo, Infos.OfflineInfo);
        }
        /// <summary>
        /// Both arrays must be non-null. Order matters: { "A", "B" } and { "B", "A" } count as
        /// different. Strings are compared ordinally.
        /// </summary>
        private bool IsInfoDifferent(string[] prevInfos, string[] currInfos)
        {
            if (prevInfos.Length != currInfos.Length)
            {
                return true;
            }
            for (int ii = 0; ii < currInfos.Length; ii++)
            {
                if (prevInfos[ii] != currInfos[ii])
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Holds occasionally-used results used by IRCResourceResult
    /// </summary>
    public class RCResourceResult : Agilent.RapidControl.ResourceInterfaces.IRCResourceResult
    {
        /// <summary>
        /// Only used internally by RCDriver, no one else should try to use this constructor.
        /// </summary>
        RCResourceResult(Agilent.RapidControl.ResourceInterfaces.EResourceResult result, string userResult = null)
        {
            ResourceResult = result;
            ResultString = string.IsNullOrEmpty(userResult) ? result.ToString() : userResult;
        }

        /// <summary>
        /// Only used internally by RCDriver, no one else should try to use this constructor.
        /// </summary>
        RCResourceResult()
        {
        }

        /// <summary>
        /// Parses out the RI type from an ID.
        /// </summary>
        /// <param name="id">Should start with "I.", "D.", or "S.".</param>
        public static RIType RIParse(string id)
        {
            if (id.StartsWith("I.", StringComparison.InvariantCultureIgnoreCase))
            {
                return RIType.eINTEGER;
            }
            else if (id.StartsWith("D.", StringComparison.InvariantCultureIgnoreCase))
            {
                return RIType.eDOUBLE;
            }
            else if (id.StartsWith("S.", StringComparison.InvariantCultureIgnoreCase))
            {
                return RIType.eSTRING;
            }
            else
            {
                return RIType.eNONE;
            }
        }

        /// <summary>
        /// Returns an IRCResourceDataResult that contains a string result.
        /// <param name="value">Value of the result</param>
        /// </summary>
        public static Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue MakeStringResult(string value)
        {
            // The result carries no ID; the key identification falls back to a null name as well.
            return new RCResourcePropString(null, value);
        }


        /// <summary>
        /// Returns an IRCResourceDataResult that contains a double result.
        /// <param name="value">Value of the result</param>
        /// </summary>
        public static Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue MakeDoubleResult(double value)
        {
            return new RCResourcePropDouble(null, value);
        }

        /// <summary>
        /// Gets the result of the ReadResourceData command.
        /// </summary>
        public Agilent.RapidControl.ResourceInterfaces.EResourceResult ResourceResult { get; private set; }

        /// <summary>
        /// Gets or sets a readable result message to display.
        /// (This was internationalized and maintained only because it was expensive to obtain at the time of DataSend
        ///  RI retrieval, and not to break the Discovery interface).
        /// </summary>
        public string ResultString { get; set; }

        /// <summary>
        /// [Value of ResourceResult = eOK] Data Read OK (included read only & write-only)
        /// </summary>
        public static readonly RCResourceResult eOK = new RCResourceResult(Agilent.RapidControl.ResourceInterfaces.EResourceResult.eOK);

        /// <summary>
        /// [Value of ResourceResult = eUnavailable] Hardware is not currently available
        /// </summary>
        public static readonly RCResourceResult eUnavailable = new RCResourceResult(Agilent.RapidControl.ResourceInterfaces.EResourceResult.eUnavailable);

        /// <summary>
        /// [Value of ResourceResult = eUnknownID] ID not supported
        /// </summary>
        public static readonly RCResourceResult eUnknownID = new RCResourceResult(Agilent.RapidControl.ResourceInterfaces.EResourceResult.eUnknownID);

        /// <summary>
        /// [Value of ResourceResult = eInvalidArgument] Key is read-only value
        /// </summary>
        public static readonly RCResourceResult eInvalidArgument = new RCResourceResult(Agilent.RapidControl.ResourceInterfaces.EResourceResult.eInvalidArgument);

        /// <summary>
        /// [Value of ResourceResult = eInvalidType]  Error occurred while reading or writing data
        /// </summary>
        public static readonly RCResourceResult eInvalidType = new RCResourceResult(Agilent.RapidControl.ResourceInterfaces.EResourceResult.eInvalidType);
    }
    /// <summary>
    /// Used to encapsulate partial value/ID&Name information for a single resource property. This could be a result or an RI
    /// </summary>
    public class RCResourcePropValue : Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification, Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue
    {
        protected RCResourcePropValue()
        {
        }

        /// <summary>
        /// Either part may be null; ID and Name then throw when read, because they dereference
        /// KeyId.
        /// </summary>
        public RCResourcePropValue(Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification keyId, Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue keyValue)
        {
            KeyId = keyId;
            KeyValue = keyValue;
        }

        public RCResourcePropValue(string id, string name = "", string unit = "", Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes accessMode = Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly, Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue keyValue = null)
        {
            KeyId = new RCKeyIdentification(id, name, unit, accessMode);
            KeyValue = keyValue;
        }

        public string ID { get { return KeyId.ID; } }
        public string Name { get { return KeyId.Name; } }
        public Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification KeyId
        {
            get;
            set;
        }
        public Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue KeyValue
        {
            get;
            set;
        }

        #region IRCKeyValue
        /// <summary>
        /// ID through IRCKeyValue is read-only in effect. The setter discards its value and the ID
        /// always comes from KeyId.
        /// </summary>
        string Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue.ID { get => ID; set { } }
        #endregion
    } // end class RCResourcePropValue : IRCKeyValue


    /// <summary>
    /// This object has an ID that explains why a resource value query was unsuccessful.
    /// </summary>
    public class RCResourceResultNone : RCResourcePropValue
    {
        /// <summary>
        /// Creates an identification with no value, so KeyValue is null for a failed query.
        /// </summary>
        public RCResourceResultNone(string id)
            : base(id, keyValue: null)
        {
        }
    }
    /// <summary>
    /// Represents the key identification portion of a resource
    /// </summary>
    public class RCKeyIdentification : Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification, Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationUnit, Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationAccessMode
    {
        public RCKeyIdentification(string id, string name, string unit = "", Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes accessMode = Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly)
        {
            ID = id;
            // An empty or null name falls back to the ID, so the display name is never blank
            // unless the ID is.
            Name = string.IsNullOrEmpty(name) ? id : name;
            Unit = unit;
            AccessMode = accessMode;
        }
        public string ID { get; set; }

        public string Name { get; set; }
        public string Unit { get; set; }
        public Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes AccessMode { get; set; }
    }

    /// <summary>
    /// Represents the key identification portion of a resource
    /// </summary>
    public class RCKeyIdentificationString : RCKeyIdentification, Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationString
    {
        public RCKeyIdentificationString(string id, string name, string unit = "") :
            base(id, name, unit, Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly)
        {
        }

        public RCKeyIdentificationString(string id, string name, string unit, Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes accessMode) :
            base(id, name, unit, accessMode)
        {
        }
    }

    /// <summary>
    /// Represents the key identification portion of a resource
    /// </summary>
    public class RCKeyIdentificationPossibleValuesString : RCKeyIdentificationString, Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationPossibleValuesString
    {
        public Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationPossibleValuesNamedString[] PossibleValues { get; set; }

        public RCKeyIdentificationPossibleValuesString(string id, string name, string unit = "")
            : base(id, name, unit)
        {
            // Null means no list of choices has been supplied.
            PossibleValues = null;
        }
    }

    /// <summary>
    /// Holds a possible string value together with its display text.
    /// </summary>
    public class RCKeyIdentificationPossibleValuesNamedString : Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationPossibleValuesNamedString
    {
        public string Value { get; set; }
        public string DisplayValue { get; set; }
    }

    /// <summary>
    /// Represents the key identification portion of a resource's integer datatype
    /// </summary>
    public class RCKeyIdentificationInt : RCKeyIdentification, Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationInt
    {

        public RCKeyIdentificationInt(string id, string name, string unit = "") :
            base(id, name, unit, Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly)
        {
        }

        public RCKeyIdentificationInt(string id, string name, string unit, Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes accessMode) :
            base(id, name, unit, accessMode)
        {
        }
    }

    /// <summary>
    /// Represents the key identification portion of a resource's double datatype
    /// </summary>
    public class RCKeyIdentificationDouble : RCKeyIdentification, Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationDouble
    {

        public RCKeyIdentificationDouble(string id, string name, string unit = "") :
            base(id, name, unit, Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly)
        {
        }

        public RCKeyIdentificationDouble(string id, string name, string unit, Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes accessMode) :
            base(id, name, unit, accessMode)
        {
        }
    }
    /// <summary>
    /// Represents the key identification portion of a resource's boolean datatype
    /// </summary>
    public class RCKeyIdentificationBool : RCKeyIdentification, Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationBool
    {

        public RCKeyIdentificationBool(string id, string name, string unit = "") :
            base(id, name, unit, Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly)
        {
        }
    }

    /// <summary>
    /// Used to encapsulate values for a double type.
    /// </summary>
    public class RCResourcePropDouble : RCResourcePropValue
    {
        /// <summary>
        /// KeyValue and KeyId are both built from the same ID so they cannot disagree.
        /// </summary>
        public RCResourcePropDouble(string id, double value, string name = "", string unit = "", Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes accessMode = Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly)
        {
            KeyValue = new RCKeyValueDouble(id, value);
            KeyId = new RCKeyIdentificationDouble(id, name, unit, accessMode);
        }
        /// <summary>
        /// Throws InvalidCastException if KeyValue has been replaced by a non-double value. The
        /// same rule applies to the int and string variants below.
        /// </summary>
        public double Value { get { return ((RCKeyValueDouble)KeyValue).Value; } set { ((RCKeyValueDouble)KeyValue).Value = value; } }
    }

    /// <summary>
    /// Used to encapsulate values for a integer type.
    /// </summary>
    public class RCResourcePropInt : RCResourcePropValue
    {
        public RCResourcePropInt(string id, int value, string name = "", string unit = "", Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes accessMode = Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly)
        {
            KeyValue = new RCKeyValueInt(id, value);
            KeyId = new RCKeyIdentificationInt(id, name, unit, accessMode);
        }

        public int Value { get { return ((RCKeyValueInt)KeyValue).Value; } set { ((RCKeyValueInt)KeyValue).Value = value; } }
    }

    /// <summary>
    /// Used to encapsulate values for a string type.
    /// </summary>
    public class RCResourcePropString : RCResourcePropValue
    {
        public RCResourcePropString(string id, string value, string name = "", string unit = "", Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes accessMode = Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly)
        {
            KeyValue = new RCKeyValueString(id, value);
            KeyId = new RCKeyIdentificationString(id, name, unit, accessMode);
        }

        public string Value { get { return ((RCKeyValueString)KeyValue).Value; } set { ((RCKeyValueString)KeyValue).Value = value; } }
    }


    /// <summary>
    /// Responsible for holding a request of one type or another. Used by HelpSendDriverRequest.
    /// The concrete request types are instantiated in the command or its specialized subinterface.
    /// </summary>
    public class RCRequest : Agilent.RapidControl.DataInterfaces.IRCDriverRequest
    {
        public RCRequest(string identifier, Agilent.RapidControl.DataInterfaces.EDriverRequestReturnValue returnValue)
        {
            Identifier = identifier;
            ReturnValue = returnValue;
        }

        /// <summary>
        /// This defaults to no identifier and a return value that is not used.
        /// </summary>
        public RCRequest() : this(null, RapidControl.DataInterfaces.EDriverRequestReturnValue.NotUsed)
        {
        }

        /// <summary>
        /// Gets or sets the identifier String of this request.
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Gets or sets if return data was never used (e.g. sending a command), or OK for user to accept or cancel execution?
        /// </summary>
        public Agilent.RapidControl.DataInterfaces.EDriverRequestReturnValue ReturnValue { get; set; }
    }



    /// <summary>
    /// Responsible for holding a Boolean request type for HelpSendDriverRequest.
    /// </summary>
    public class RCRequestBoolean : RCRequest, Agilent.RapidControl.DataInterfaces.IRCDriverRequestBoolean
    {
        public RCRequestBoolean(string identifier, Agilent.RapidControl.DataInterfaces.EDriverRequestReturnValue returnValue, bool requestValue)
            : base(identifier, returnValue)
        {
            RequestValue = requestValue;
        }

        /// <summary>
        /// This defaults to a false request value with an unused return value.
        /// </summary>
        public RCRequestBoolean() : this(null, RapidControl.DataInterfaces.EDriverRequestReturnValue.NotUsed, false)
        {
        }

        /// <summary>
        /// Gets or sets the requested value.
        /// </summary>
        public bool RequestValue { get; set; }
    }
}
