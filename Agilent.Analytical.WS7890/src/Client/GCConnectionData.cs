/*
 * Holds the data shapes a client exchanges with a GC service, plus the code that moves two of them
 * through formatter-based serialization. Each surrogate's GetObjectData writes an object's members
 * into a SerializationInfo under fixed string keys, and its SetObjectData reads the same keys back
 * into a new instance, so the two key lists must stay in step. The remaining classes are shaped
 * for XmlSerializer. Their attributes decide which members become elements and which become
 * attributes, with unqualified names, and their constructors fill in defaults. GCContextualMethod
 * bundles a Method, a MethodSupplement and a GCConnectionConfiguration, and StatusEx carries such
 * a bundle as Config alongside run and connection status.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Agilent.Analytical.WS7890.Client
{
    #region Serialization Surrogates
  
    /// <summary>
    /// Surrogate class for properly serializing StatusDetector objects.
    /// </summary>
	public class StatusDetectorSerializationSurrogate : ISerializationSurrogate
    {
		/// <summary>
		/// Writes the seven StatusDetector members into info, one key per member. SetObjectData
		/// later looks up exactly these key strings, so renaming a key on only one side makes that
		/// member come back with whatever value SerializationHelper.TryGetValue assigns for an
		/// absent entry.
		/// </summary>
		public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
			{
				StatusDetector statusDetector = obj as StatusDetector;

				// If obj is null or is not a StatusDetector, the as-cast yields null and nothing
				// is added, so the serialized entry carries no member data at all.
				if (statusDetector != null)
				{
					SerializationHelper<ThermalZoneStatus>.SetValue(info, "thermalField", statusDetector.Thermal);

					SerializationHelper<EPCDetectorStatus>.SetValue(info, "ePCField", statusDetector.EPC);

					SerializationHelper<double>.SetValue(info, "outputField", statusDetector.Output);

					SerializationHelper<DetectorSignalStatusEnum>.SetValue(info, "signal1StateField", statusDetector.Signal1State);

					// Each SignalNState value travels together with its Specified flag, so a
					// reader can tell an explicitly set state from an unset one after the round
					// trip.
					SerializationHelper<bool>.SetValue(info, "signal1StateFieldSpecified", statusDetector.Signal1StateSpecified);

					SerializationHelper<DetectorSignalStatusEnum>.SetValue(info, "signal2StateField", statusDetector.Signal2State);

					SerializationHelper<bool>.SetValue(info, "signal2StateFieldSpecified", statusDetector.Signal2StateSpecified);
				}
		}

		/// <summary>
		/// Deserialize the member data into a new object.
		/// </summary>
		public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
		{
			// The method builds a new StatusDetector instead of filling the obj argument, and it
			// returns that instance; obj is never written to.
			StatusDetector statusDetector = new StatusDetector();

			// Declare variables for member data retrieval
			ThermalZoneStatus thermalField = new ThermalZoneStatus();
            EPCDetectorStatus ePCField = new EPCDetectorStatus();

			double outputField = 0.0;

			DetectorSignalStatusEnum signal1StateField = DetectorSignalStatusEnum.UNKNOWN;
			bool signal1StateFieldSpecified = false;

			DetectorSignalStatusEnum signal2StateField = DetectorSignalStatusEnum.UNKNOWN;
			bool signal2StateFieldSpecified = false;

			// Retrieve values using the SerializationHelper class
			SerializationHelper<ThermalZoneStatus>.TryGetValue(info, "thermalField", out thermalField);
            // SerializationInfo looks entries up by name, so the order of these reads does not
            // have to match the order of the SetValue calls in GetObjectData.
            SerializationHelper<EPCDetectorStatus>.TryGetValue(info, "ePCField", out ePCField);
			SerializationHelper<double>.TryGetValue(info, "outputField", out outputField);
			SerializationHelper<DetectorSignalStatusEnum>.TryGetValue(info, "signal1StateField", out signal1StateField);
			SerializationHelper<bool>.TryGetValue(info, "signal1StateFieldSpecified", out signal1StateFieldSpecified);
			SerializationHelper<DetectorSignalStatusEnum>.TryGetValue(info, "signal2StateField", out signal2StateField);
			SerializationHelper<bool>.TryGetValue(info, "signal2StateFieldSpecified", out signal2StateFieldSpecified);
            
            // Set values
			statusDetector.EPC = ePCField;
			statusDetector.Thermal = thermalField;
            statusDetector.Output = outputField;
			statusDetector.Signal1State = signal1StateField;
			statusDetector.Signal1StateSpecified = signal1StateFieldSpecified;
			statusDetector.Signal2State = signal2StateField;
			statusDetector.Signal2StateSpecified = signal2StateFieldSpecified;
       

			// The returned instance is the one that carries the restored values, not the obj
			// argument passed in.
			return statusDetector;
        }
    }

    #region Method Serialization Surrogate

	/// <summary>
	/// Surrogate for Method that carries three members, Counter, GC and Sampler, through a
	/// SerializationInfo. It only takes effect when a formatter's surrogate selector registers it;
	/// the XmlSerializer path used by the XML classes below does not go through it.
	/// </summary>
	public class MethodSerializationSurrogate : ISerializationSurrogate
    {
        /// <summary>
        /// As with the StatusDetector surrogate, an obj that is not a Method leaves info empty.
        /// </summary>
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
			Method method = obj as Method;

			if (method != null)
            {
				// Counter is an array, yet it is stored through
				// SerializationHelper<CounterEnable>, the element type. The matching read below
				// passes an out CounterEnable[] to the same helper type.
				SerializationHelper<CounterEnable>.SetValue(info, "counterField", method.Counter);

				SerializationHelper<MethodGC>.SetValue(info, "gcField", method.GC);

				// Sampler is written through the helper, but SetObjectData reads it back with
				// info.GetValue directly, so the key string "samplerField" must match in both
				// places.
				SerializationHelper<ALSControl>.SetValue(info,"samplerField",method.Sampler);

			}
        }

        /// <summary>
        /// Deserialize the member data into a new object.
        /// </summary>
        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
			CounterEnable[] counterField;

			// The out parameter is typed CounterEnable[], so this call uses the helper overload
			// that accepts an array for the CounterEnable element type.
			SerializationHelper<CounterEnable>.TryGetValue(info, "counterField", out counterField);

			MethodGC gcField;
           
            SerializationHelper<MethodGC>.TryGetValue(info, "gcField", out gcField);
            
            // SerializationInfo.GetValue throws SerializationException when no "samplerField"
            // entry exists. If an entry exists but is not an ALSControl, the as-cast leaves
            // samplerField null instead of throwing.
            ALSControl samplerField = info.GetValue("samplerField", typeof(object)) as ALSControl;


			// All three restored values go into a new Method through an object initializer; as
			// above, the obj argument is ignored.
			return new Method()
			{
				Counter = counterField,
            	GC = gcField,
				Sampler = samplerField
			};
        }
    }

    #endregion
	#endregion

    #region Native .NET Types
    #region GC Connection Data

	/// <summary>
	/// Two XML-serialized switches for time and time-zone synchronization, each backed by a private
	/// field. GCConnectionConfiguration holds one instance of it as TimeSyncSettings.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class TimeSynchronizationSettings
		{
			private bool m_enableTimeSync;
			private bool m_enableTimezoneSync;

			/// <summary>
			/// XmlSerializer needs this public parameterless constructor. Both switches start off,
			/// so a document that leaves out either element deserializes with that switch false.
			/// </summary>
			public TimeSynchronizationSettings()
			{
				m_enableTimeSync = false;
				m_enableTimezoneSync = false;
			}

			[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public bool EnableTimeSync
			{
				get
				{
					return m_enableTimeSync;
				}
				set
				{
					m_enableTimeSync = value;
				}
			}
						
			[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public bool EnableTimezoneSync
			{
				get
				{
					return m_enableTimezoneSync;
				}
				set
				{
					m_enableTimezoneSync = value;
				}
			}
		
		}

    /// <summary>
    /// Connection identity and settings as public fields, each written as an unqualified child
    /// element in the schema namespace given by XmlType.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ConnectionSettings
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConnectionType TypeOfConnection;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConnectionSpecification;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GCName;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GCNotes;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SerialNumber;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ModelName;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OwnershipTimeout;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WsdlVersion;

        /// <summary>
        /// Every string field starts as string.Empty rather than null, so code reading a freshly
        /// built instance can call string members on it without null checks.
        /// </summary>
        public ConnectionSettings()
        {
            this.TypeOfConnection = ConnectionType.UNKNOWN;
            this.ConnectionSpecification = string.Empty;

            this.GCName = string.Empty;
            this.GCNotes = string.Empty;
            this.SerialNumber = string.Empty;
            this.ModelName = string.Empty;

            // OwnershipTimeout starts at -1 rather than 0, so an untouched instance can be told
            // apart from one where zero was set explicitly.
            this.OwnershipTimeout = -1;
            this.WsdlVersion = string.Empty;
        }
    }

    /// <summary>
    /// Aggregates everything known about one GC connection: connection settings, GC configuration,
    /// schedule, housekeeping methods, barcode data and feature lists. It is serialized by
    /// XmlSerializer and embedded in GCContextualMethod.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class GCConnectionConfiguration
    {
        /// <summary>
        /// The five *MethodChanged flags are XML attributes on the configuration element rather
        /// than child elements, and each is always written because none has a Specified companion.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SleepMethodChanged;

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool WakeMethodChanged;

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ConditioningMethodChanged;

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool MSVentMethodChanged;
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool MSShutdownMethodChanged;

        private TimeSynchronizationSettings m_timeSyncSettings;

        #region Constructors and API

        /// <summary>
        /// Only ConnectionSettings, GCConfiguration, InstrumentSchedule,
        /// Sleep/Wake/ConditioningMethod and TimeSyncSettings get instances here. MSVentMethod,
        /// MSShutdownMethod, MSD, Features, ColumnCompEntries, H2SensorInfo, Syringes, Liners,
        /// GuardChips, ReferenceChromatograms, IqConfigSettings, DSAVersion, Headspace and Metadata
        /// stay null until set, so readers must check them.
        /// </summary>
        public GCConnectionConfiguration()
        {
            m_connectSettings = new Agilent.Analytical.WS7890.Client.ConnectionSettings();

            m_objGCConfiguration = new Agilent.Analytical.WS7890.Client.GC_Configuration();

            // An empty array rather than null lets callers iterate InstrumentSchedule right after
            // construction without checking it.
            m_instrumentSchedule = new InstrumentScheduleEntryType[] { };

            m_sleepMethod = new MethodPlusType();
            m_wakeMethod = new MethodPlusType();
            m_conditioningMethod = new MethodPlusType();

			m_timeSyncSettings = new TimeSynchronizationSettings();
        }

		/// <summary>
		/// The setter stores whatever reference it is given, including null, so the constructor's
		/// default instance is replaced outright rather than copied into.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			public TimeSynchronizationSettings TimeSyncSettings
			{
				get
				{
					return m_timeSyncSettings;
				}
				set
				{
					m_timeSyncSettings = value;
				}
			}

        #endregion

        #region Data Properties
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConnectionSettings ConnectionSettings
        {
            get
            {
                return m_connectSettings;
            }
            set
            {
                m_connectSettings = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_Configuration GCConfiguration
        {
            get
            {
                return m_objGCConfiguration;
            }
            set
            {
                m_objGCConfiguration = value;
            }
        }

        /// <summary>
        /// DSAVersion is not set by the constructor and therefore stays null until it is assigned
        /// or read from XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DSAVersion { get; set; }

        /// <summary>
        /// XmlElement on an array property writes each schedule entry as its own repeated element
        /// with no wrapper element. Features, ColumnCompEntries and ReferenceChromatograms are laid
        /// out the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InstrumentScheduleEntryType[] InstrumentSchedule
        {
            get
            {
                return m_instrumentSchedule;
            }
            set
            {
                m_instrumentSchedule = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodPlusType SleepMethod
        {
            get
            {
                return m_sleepMethod;
            }
            set
            {
                m_sleepMethod = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodPlusType WakeMethod
        {
            get
            {
                return m_wakeMethod;
            }
            set
            {
                m_wakeMethod = value;
            }
        }

        /// <summary>
        /// Unlike most other members, m_msdConfig gets no default instance, so MSD returns null on
        /// a new configuration.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSDConfiguration MSD
        {
            get
            {
                return m_msdConfig;
            }
            set
            {
                m_msdConfig = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodPlusType ConditioningMethod
        {
            get
            {
                return m_conditioningMethod;
            }
            set
            {
                m_conditioningMethod = value;
            }
        }

        /// <summary>
        /// MSVentMethod and MSShutdownMethod, unlike the sleep, wake and conditioning methods,
        /// start null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodPlusType MSVentMethod
        {
            get
            {
                return m_msVentMethod;
            }
            set
            {
                m_msVentMethod = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodPlusType MSShutdownMethod
        {
            get
            {
                return m_msShutdownMethod;
            }
            set
            {
                m_msShutdownMethod = value;
            }
        }

        /// <summary>
        /// KeyboardLocked follows the XmlSerializer Specified convention: the attribute is written
        /// only when KeyboardLockedSpecified is true, and on reading that flag is set true when the
        /// attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool KeyboardLocked;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyboardLockedSpecified;

        /// <summary>
        /// KeyboardLockedExtended is paired with KeyboardLockedExtendedSpecified in the same way,
        /// so setting the value without the flag leaves it out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeyboardLockOptions KeyboardLockedExtended;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyboardLockedExtendedSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool NoPrepOnManual;

        /// <summary>
        /// ICFLicenseKey has no default; XmlSerializer writes no attribute while the string is
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ICFLicenseKey;

        /// <summary>
        /// XmlSerializer pairs Specified members with their values by name, not by position, so
        /// this flag governs NoPrepOnManual even though ICFLicenseKey sits between the two
        /// declarations.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoPrepOnManualSpecified;

        /// <summary>
        /// SuppressMethodResolution has no Specified companion, so it is always written as an
        /// attribute and reads back as false when the attribute is absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SuppressMethodResolution;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IsFeatureSupportedItem[] Features
        {
            get
            {
                return m_features;
            }
            set
            {
                m_features = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ColCompInfoEntryColCompEntry[] ColumnCompEntries
        {
            get
            {
                return m_colCompEntries;
            }
            set
            {
                m_colCompEntries = value;
            }
        }

        /// <summary>
        /// H2SensorInfo, Syringes, Liners and GuardChips carry no XmlElement attribute, so they are
        /// serialized under their property names without the Unqualified form the other members
        /// use.
        /// </summary>
        public HydrogenSensorInfo H2SensorInfo
        {
            get
            {
                return m_h2SensorInfo;
            }
            set
            {
                m_h2SensorInfo = value;
            }
        }

        /// <summary>
        /// An array property without XmlElement is written by XmlSerializer inside a wrapper
        /// element named after the property, unlike InstrumentSchedule or Features, whose items
        /// repeat directly.
        /// </summary>
        public SyringeBarcodeData[] Syringes
        {
            get
            {
                return m_syringes;
            }
            set
            {
                m_syringes = value;
            }
        }


        public LinerBarcodeData[] Liners
        {
            get
            {
                return m_liners;
            }
            set
            {
                m_liners = value;
            }
        }

        public GuardChipBarcodeData[] GuardChips
        {
            get
            {
                return m_guardChips;
            }
            set
            {
                m_guardChips = value;
            }
        }

        /// <summary>
        /// IqConfigSettings is an auto-property with no default, so it stays null until set or read
        /// from XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Settings IqConfigSettings { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReferenceChromatogramInfo[] ReferenceChromatograms
        {
            get
            {
                return m_refChroms;
            }
            set
            {
                m_refChroms = value;
            }
        }

        
        #endregion

        #region Implementation

        private ConnectionSettings	m_connectSettings;
        private GC_Configuration	m_objGCConfiguration;
        private InstrumentScheduleEntryType[] m_instrumentSchedule;
        private MethodPlusType m_sleepMethod;
        private MethodPlusType m_wakeMethod;
        private MethodPlusType m_conditioningMethod;
        private MethodPlusType m_msVentMethod;
        private MethodPlusType m_msShutdownMethod;

        private LinerBarcodeData[] m_liners;
        private SyringeBarcodeData[] m_syringes;
        private GuardChipBarcodeData[] m_guardChips;
        private MSDConfiguration m_msdConfig;
        private HydrogenSensorInfo m_h2SensorInfo;
        private IsFeatureSupportedItem[] m_features;
        private ColCompInfoEntryColCompEntry[] m_colCompEntries;
        private ReferenceChromatogramInfo[] m_refChroms;

        /// <summary>
        /// Headspace is a public field without XML attributes, so it is serialized under its own
        /// name with default form and stays null unless assigned.
        /// </summary>
        public HeadspaceConfiguration Headspace;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodMetadata Metadata;
        #endregion
    }

    /// <summary>
    /// Per-method extras that travel beside a Method inside GCContextualMethod: signal selection
    /// and events, ALS options, overlapped-injection settings, pretreatment commands and RTL
    /// calibrations. The constructor sets all defaults except the Aqm, IqMethodSettings,
    /// AlsErrorAction, InjectorID and overlappedInjectionDelay members.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class MethodSupplement
    {
        #region Aqm method
        /// <summary>
        /// Nested holder for a name and content pair, exposed through the Aqm property; nothing in
        /// this class creates one, so Aqm stays null until set.
        /// </summary>
        public class AqmMethod
        {
            [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Name { get; set; }
            [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Content { get; set; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AqmMethod Aqm { get; set; }
        #endregion

        #region IQ method settins
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Settings IqMethodSettings { get; set; }
        #endregion

        /// <summary>
        /// signal and signalIsSaved are separate parallel arrays; the constructor gives both a
        /// single entry, so their lengths match on a new instance.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalSourceInfo[] signal;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool[] signalIsSaved;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SubscribeToDataRequestZeroInfo[] signalZero;

        /// <summary>
        /// XmlArray wraps the lists in one signalTimeEvents element with one item element per
        /// SignalEventList, unlike the XmlElement arrays above, which repeat without a wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalEventList[] signalTimeEvents;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int firstSamplePreferences;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SequenceAction AlsErrorAction;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool enableAlsTray;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool methodResolutionCompleted;

        /// <summary>
        /// XmlSerializer writes enum values by member name, so renaming a member changes the XML,
        /// while the explicit numbers 0 to 2 only matter for integer casts.
        /// </summary>
        public enum OverlappedInjectionMode
        {
            noOverlap = 0,
            immediateOverlap = 1,
            delayedOverlap = 2
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OverlappedInjectionMode overlappedInjectionMode;

        /// <summary>
        /// overlappedInjectionDelay is not set in the constructor and so starts at 0.0 whatever
        /// overlappedInjectionMode holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double overlappedInjectionDelay;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InjectorID;
        
        /// <summary>
        /// As XmlElement-marked lists, each command string and each RTLMethod is written as a
        /// repeated element with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<String> PretreatmentCommands;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<RTLMethod> RTLCalibrations;

        /// <summary>
        /// This value is provided to the GC driver through the IQ method supplement.
        /// This method will only run on a GC with the ALS installed.
        /// </summary>
        /// <value>True to suppress the GC run if the tray is waiting for a sample queue to be sent</value>
        public Boolean SuppressGCRun { get; set; }

        /// <summary>
        /// useSampleSelectorAsValve is set to false in the constructor, the same as its field
        /// default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Boolean useSampleSelectorAsValve;

        #region API
        /// <summary>
        /// The defaults make a new supplement describe one saved default signal, no zeroing or time
        /// events, no overlap, the ALS tray off and method resolution not completed.
        /// </summary>
        public MethodSupplement()
        {
            // Send back the default signal
            this.signal = new SignalSourceInfo[] { MakeDefaultSignal() };
            // true marks the single default signal as saved, so a fresh supplement saves that one
            // signal.
            this.signalIsSaved = new bool[] { true };
            // Leaving signalZero and signalTimeEvents null means XmlSerializer writes no elements
            // for them.
            this.signalZero = null;
            this.signalTimeEvents = null;
			this.firstSamplePreferences = 1;
            this.overlappedInjectionMode = OverlappedInjectionMode.noOverlap;
            this.enableAlsTray = false;
            this.methodResolutionCompleted = false;
            this.useSampleSelectorAsValve = false;
            this.SuppressGCRun = false;
            PretreatmentCommands = new List<string>();
            RTLCalibrations = new List<RTLMethod>();
        }

        /// <summary>
        /// Make the default data signal.  This will be 50Hz 
        /// </summary>
        public static SignalSourceInfo MakeDefaultSignal()
        {
            // A new SignalSourceInfo is built on each call, so callers can change the returned
            // value without affecting other supplements.
            return new SignalSourceInfo() { P0 = SignalSourceModuleID.TEST_PLOT, P1 = SignalSourceSubSystemID.DATA_CHANNEL, P2 = SignalSourceSignalID.UNKNOWN, P3 = 50 };
        }



        #endregion
    }
    /// <summary>
    /// One RTL calibration record: a target peak name and retention time, a flow path, a
    /// calibration time stamp kept as text, and exactly three retention-time and pressure pairs.
    /// </summary>
    public class RTLMethod
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public String CalDateTime { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public String FlowPath { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Target_RT { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public String Target_Name { get; set; }
        
        /// <summary>
        /// This initializer runs before either constructor body, so each RTLMethod starts with its
        /// own three RTPressPair objects, which the constructors then overwrite. When XmlSerializer
        /// reads RTCalPairs it assigns a new array, so the length then follows the number of
        /// elements in the XML rather than staying at three.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RTPressPair[] RTCalPairs = new RTPressPair[] { new RTPressPair() { Pressure = 0.0, RT = 0.0 }
                                                              , new RTPressPair() { Pressure = 0.0, RT = 0.0 }
                                                              , new RTPressPair() { Pressure = 0.0, RT = 0.0 } };

        /// <summary>
        /// Fills placeholder text values and zeroes the target time and all three pairs. The pair
        /// zeroing repeats what the field initializer already did.
        /// </summary>
        public RTLMethod()
        {
            CalDateTime = "test";
            FlowPath = "No path";
            Target_RT = 0;
            Target_Name = "peak1";
            // A chained assignment evaluates to the assigned value, so all three RT properties
            // receive 0.
            RTCalPairs[0].RT = RTCalPairs[1].RT = RTCalPairs[2].RT = 0;
            RTCalPairs[0].Pressure = RTCalPairs[1].Pressure = RTCalPairs[2].Pressure = 0;
        }
        /// <summary>
        /// The numbered arguments map to array slots in order. For example, RT values 1.0, 2.0 and
        /// 3.0 with pressures 10, 20 and 30 give the pairs (Pressure 10, RT 1.0), (Pressure 20, RT
        /// 2.0) and (Pressure 30, RT 3.0) at indices 0 to 2.
        /// </summary>
        public RTLMethod(String CalDateTime, String FlowPath, double Target_RT, String Target_Name,
            double RT1, double RT2, double RT3, double Pressure1, double Pressure2, double Pressure3)
        {
            this.CalDateTime = CalDateTime;
            this.FlowPath = FlowPath;
            this.Target_RT = Target_RT;
            this.Target_Name = Target_Name;
            RTCalPairs[0].RT = RT1;
            RTCalPairs[1].RT = RT2;
            RTCalPairs[2].RT = RT3;
            RTCalPairs[0].Pressure = Pressure1;
            RTCalPairs[1].Pressure = Pressure2;
            RTCalPairs[2].Pressure = Pressure3;
        }
    }

    /// <summary>
    /// A single pressure and retention-time point; RTLMethod keeps three of them in RTCalPairs.
    /// </summary>
    public class RTPressPair
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Pressure { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double RT { get; set; }
    }

    /// <summary>
    /// List of time events.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class SignalEventList
    {
        /// <summary>
        /// Events starts as an empty list so AddEvent can check Count at once without a null check.
        /// </summary>
        public SignalEventList()
        {
            Events = new List<SignalTimeTableRow>();
        }

        /// <summary>
        /// The cap of 25 is not serialized, and XmlSerializer skips static members anyway.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public static readonly int MaxEvents = 25;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<SignalTimeTableRow> Events;

        /// <summary>
        /// Add an event to the list
        /// </summary>
        /// <param name="time">The click number this change will take effect.</param>
        /// <param name="signalEvent">The signal event to add.</param>
        /// <exception cref="System.IndexOutOfRangeException">Thrown when attempting to add more than the max number of events.</exception>
        public void AddEvent(int time, SignalEvents signalEvent)
        {
            // Wraps the time and event in a SignalTimeTableRow and passes it to the overload
            // below, so both overloads enforce the same limit.
            this.AddEvent(new SignalTimeTableRow(time, signalEvent));
        }

        /// <summary>
        /// Add an event to the list
        /// </summary>
        /// <param name="item">The event to add.</param>
        /// <exception cref="System.IndexOutOfRangeException">Thrown when attempting to add more than the max number of events.</exception>
        public void AddEvent(SignalTimeTableRow item)
        {
            // The check runs before the add, so with 25 events already stored the 26th call throws
            // and the list keeps its 25 entries. The cap covers only additions made through
            // AddEvent; Events is a public list that XmlSerializer fills directly.
            if(Events.Count >= MaxEvents)
            {
                throw new IndexOutOfRangeException(string.Format("A Signal can have a maximum of {0} events.", MaxEvents));
            }

            this.Events.Add(item);
        }
    }

    /// <summary>
    /// Bundles one Method with its MethodSupplement and the GCConnectionConfiguration it applies
    /// to; StatusEx exposes such a bundle as Config.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class GCContextualMethod
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Method method;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodSupplement supplement;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GCConnectionConfiguration configuration;

        /// <summary>
        /// All three parts start as new instances, so a fresh bundle serializes with complete
        /// default sub-objects instead of null elements.
        /// </summary>
        public GCContextualMethod()
        {
            this.method = new Method();
            this.supplement = new MethodSupplement();
            this.configuration = new GCConnectionConfiguration();
        }
    }

    /// <summary>
    /// Holds a single paused flag through a property backed by a private field; StatusEx carries it
    /// as errorInfo.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class AlsErrorInfo
    {
        private bool _paused;
        public bool DriverIsPaused { get { return _paused; } set { _paused = value; } }

        public AlsErrorInfo()
        {
            this.DriverIsPaused = false;
        }
    }

    //
    //  This class is for using a polling mechanism to determine if the data systems
    //  implement the queue query methods.  This is to support running sequences from Mass Hunter
    //  or Chemstation against the WS 7890 on a non-ALS GC.
    //
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class QueueQueryImplementationInfo
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool QueueQueryImplementedInDataSystem;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SetQueueQueryImplementedInDataSystem;

        /// <summary>
        /// Both flags start false, so a data system has to set them before either reads as true.
        /// </summary>
        public QueueQueryImplementationInfo()
        {
            QueueQueryImplementedInDataSystem = false;
            SetQueueQueryImplementedInDataSystem = false;
        }
    }

    /// <summary>
    /// A composite status snapshot: instrument status, connection state, ALS details, run state,
    /// pre-serialized XML strings and, optionally, the full contextual method in Config.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class StatusEx
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Status status;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConnectionState connectionState;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsErrorInfo errorInfo;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool StopButtonPause;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GCContextualMethod Config;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xmlBasicStatesData;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DriverRunState;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xmlRunInfo;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSStatusInfoForDashboard AlsStatusInfoForDashboard;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public String ProxyUrl;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SerializedDataSystemSequence;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalStatus SignalInfo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DSAVersion { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QueueQueryImplementationInfo queueQueryImplementationInfo;

        /// <summary>
        /// Most references start null, so consumers must check status, errorInfo, Config,
        /// AlsStatusInfoForDashboard and queueQueryImplementationInfo, as well as xmlRunInfo,
        /// ProxyUrl, SignalInfo and DSAVersion, which are left unassigned.
        /// </summary>
        public StatusEx()
        {
            this.status = null;
            this.connectionState = ConnectionState.UNKNOWN;
            this.errorInfo = null;
            this.StopButtonPause = false;
            this.Config = null;
            this.xmlBasicStatesData = null;
            this.DriverRunState = 0;
            this.AlsStatusInfoForDashboard = null;
            // SerializedDataSystemSequence alone among the strings starts empty rather than null,
            // so reading its Length on a new instance does not throw.
            this.SerializedDataSystemSequence = "";
            this.queueQueryImplementationInfo = null;
        }
    }

    /// <summary>
    /// Groups the tray status with one status entry per injector tower; StatusEx carries it as
    /// AlsStatusInfoForDashboard.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSStatusInfoForDashboard
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsTrayStatus Tray;

        /// <summary>
        /// The explicit element name writes each array item as a repeated Injector element with no
        /// wrapper, so the XML uses the singular name while the field is plural.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Injector", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSTowerStatus[] Injectors;
    }

    /// <summary>
    /// Tray state: position count, parked flag, failure code and states, plus per-vial status. It
    /// has no Serializable or XmlType attribute, unlike its sibling classes.
    /// </summary>
    public class AlsTrayStatus
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NumberOfPositions;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public G4514StyleTrayStatus G4514StyleTrayStatus;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TrayParked;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FailureCode;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSStatusRunState FailureState;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSStatusRunState RunState;

        /// <summary>
        /// Each vial entry is written as a repeated VialStatusInSequence element, a name that
        /// differs from the field name VialsStatusInSequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("VialStatusInSequence", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VialStatus[] VialsStatusInSequence;
    }

    /// <summary>
    /// One injector tower's state: location, turret count and statuses, failure details, and
    /// syringe and injection settings.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSTowerStatus
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSLocation Location;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NumberOfTurrets;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FailureCode;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSStatusRunState FailureState;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSStatusRunState RunState;

        /// <summary>
        /// Each turret is written as a repeated Turret element with no wrapper, in the same way as
        /// Injector above.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Turret", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSTurretStatus[] Turrets;

        // Injector status
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double SyringeSize;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInjModeEnum InjectionMode;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double InjectionVolume;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ScannedSyringeSize;
    }
#endregion
#endregion
}
