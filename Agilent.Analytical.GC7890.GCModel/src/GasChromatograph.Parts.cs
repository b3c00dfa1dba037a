using System;
using System.Collections.Generic;
using Agilent.Analytical.WS7890.Client;
using System.Diagnostics;
using Agilent.Analytical.GC7890.Driver;
using static Agilent.Analytical.GC7890.Utility;
using Agilent.Analytical.GC7890.MSS;
using System.Xml.Serialization;
using Agilent.Analytical.GC7890.DataHelper;
using Agilent.RapidControl.DataInterfaces;
using thisGC = Agilent.Analytical.GC7890.GCModel.GasChromatograph;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// GasChromatograph object is the top level container for all the function/operations performed
    /// on the GC entity like status, configuration etc.
    /// </summary>
    public partial class GasChromatograph:GCComponent,IDisposable 
    {
        #region member variables
        /// <summary>
        /// Internal list of the device parts such as Valves/AutoSampler/MSS/Selector
        /// </summary>
        private List<GCComponent> m_parts = null;

        /// <summary>
        /// All output from this class goes through this shared source with every level enabled.
        /// Filtering is left to the listener configuration.
        /// </summary>
        public static TraceSource tsGC = new TraceSource("Agilent.Analytical.GC7890.GCModel.GasChromatograph",SourceLevels.All);
        #endregion member variables

        #region Properties and its Methods
        /// <summary>
        /// Accesses the GCValve Components of the model GC
        /// </summary>
        public GCValve[] Valves
        {
            get 
            { 
                // Returns null rather than an empty array when the GC has no valves, so callers
                // must check for null.
                List<GCComponent> varValveList = FindComponentsByType(typeof(GCValve));
                GCValve[] varValve = null;

                if ((varValveList != null) && (varValveList.Count > 0))
                {
                    varValve = new GCValve[varValveList.Count];
                    for (int i = 0; i < varValveList.Count; i++)
                    {
                        varValve[i] = (GCValve)(varValveList[i]);               
                    }
                }
                
                return varValve;
            }
        }

#if GASCHROMATOGRAPH_SAMPLER_PROPERTY_REPEATS // MSS, Selector and SamplerConfiguration are built from GasChromatograph.cs
        /// <summary>
        /// Accesses the MINISampleStation component of the model GC
        /// </summary>
        public MINISampleStation MSS
        {
            // Null when no MINISampleStation component exists. GetInjectorInfo checks for null
            // before adding its location.
            get { return (MINISampleStation)(FindComponent(typeof(MINISampleStation))); }
        }

        /// <summary>
        /// Accesses the Selector component of the model GC
        /// </summary>
        public Selector Selector
        {
            get { return (Selector)(FindComponent(typeof(Selector))); }
        }

        /// <summary>
        /// May be null. GetInjectorInfo then lists no GC injectors.
        /// </summary>
        public ALSInfo SamplerConfiguration { get; set; }
#endif

        #endregion Properties and its Methods

        #region Helpers

        /// <summary>
        /// Builds the feature list reported for the instrument model. Nx and Nx9K share one list.
        /// All other models get a shorter list that has GATHER_LOGS and leaves out QUIET_MODE and
        /// the later entries.
        /// </summary>
        static IsFeatureSupportedItem[] CreateFeatures(bool isNx, bool isNx9K)
        {
            if (isNx || isNx9K)
            {
                // Set to Supported only for Nx9K. A plain Nx instrument therefore reports the two
                // features that use this value as NotSupported.
                FeatureSupported inverted_NanoOrNx9K = isNx9K ? FeatureSupported.Supported : FeatureSupported.NotSupported;

                return new IsFeatureSupportedItem[]
            {
                new IsFeatureSupportedItem() { Feature = "VIRTUAL_SIGNALS", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "SIGNAL_EVENTS", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "RUNTIME_EVENTS", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "COLUMN_COMP", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "MMI_POSTRUN_TOTALFLOW", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "TRAP_TRACK_OVEN", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "SAMPLE_OVERLAP", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "EXTEND_RUN", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "ColumnConditioning", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "GUARD_CHIP_CONSUMABLE_INFO", Supported = inverted_NanoOrNx9K },
                new IsFeatureSupportedItem() { Feature = "QUIET_MODE", Supported = inverted_NanoOrNx9K },
                new IsFeatureSupportedItem() { Feature = "OVERRIDE_OVEN_MAX_TEMP", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "GETMSDCONFIG", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "GETHSCONFIG", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "SETMSDCONFIG", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "SETHSCONFIG", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "BLANK_RUN_ANALYSIS", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "SYRINGE_INFO", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "LINER_INFO", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "SET_VALVE_STATUS", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "DET_GAS_RUNTIME_EVENTS", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "SET_RECOVERABLE_ERRORS", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "FEATURES_SELECTION", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "SSL_DIRECT_INJECT", Supported = FeatureSupported.Supported},                
                new IsFeatureSupportedItem() { Feature = "SAMPLE_PREP", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "ADVANCED_PRESSURE_PULSE_OPTIONS", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "method_changes_during_run", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "MMI_PTV_EQUILIBRATION_TIME", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "ARGON_CARRIER_GAS", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "ARGON_TCD_GAS", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "SHORT_COLUMN_SEGMENT", Supported = FeatureSupported.Supported},
            };
            }
            else
            {
                // Features not listed here are simply absent from the result; they are not marked
                // NotSupported.
                return new IsFeatureSupportedItem[]
            {
                new IsFeatureSupportedItem() { Feature = "VIRTUAL_SIGNALS", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "SIGNAL_EVENTS", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "RUNTIME_EVENTS", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "COLUMN_COMP", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "MMI_POSTRUN_TOTALFLOW", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "TRAP_TRACK_OVEN", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "SAMPLE_OVERLAP", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "EXTEND_RUN", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "ColumnConditioning", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "GUARD_CHIP_CONSUMABLE_INFO", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem() { Feature = "OVERRIDE_OVEN_MAX_TEMP", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "GETMSDCONFIG", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "GETHSCONFIG", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "SETMSDCONFIG", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "SETHSCONFIG", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "BLANK_RUN_ANALYSIS", Supported = FeatureSupported.Supported},
                new IsFeatureSupportedItem() { Feature = "GATHER_LOGS", Supported = FeatureSupported.Supported},
            };
            }

        }

        /// <summary>
        /// Sets up the column tag.
        /// </summary>
        /// <param name="info">The info.</param>
        public static void SetupColumnTag(Agilent.Analytical.WS7890.Client.GC_ColumnInfo info, bool hasTag)
        {
            if(hasTag == false)
            {
                // Without a tag, only Tag is cleared. ColumnMaxTemp keeps whatever value it
                // already had.
                info.Tag = null;
            }
            else
            {
                // - Setup Device/Column Tag
                info.Tag = new ColumnEEPROM();
                info.Tag.Properties = new ColumnEEPROMProperties();
                // This must be set before MaxTemp below, which is derived from it: 350 - 50 gives
                // a tag MaxTemp of 300.
                info.ColumnMaxTemp = 350;
                info.Tag.Properties.Diameter = info.NominalDiameter;
                info.Tag.Properties.EEPROM_Rev = 0;
                info.Tag.Properties.FilmThickness = info.FilmThickness;
                info.Tag.Properties.IDNo = "12345678";
                info.Tag.Properties.Length = info.NominalLength;
                info.Tag.Properties.Manufacturer = 1;
                info.Tag.Properties.MaxTemp = info.ColumnMaxTemp - 50;
                info.Tag.Properties.MfgDate = 0;
                info.Tag.Properties.MinTemp = 0;
                info.Tag.Properties.PartNo = "ABC";
                info.Tag.Properties.PhaseAbbrev = "ECTO";
                info.Tag.Properties.TesterId = 0;
                info.Tag.Properties.Type = 1;
            }
        }

        public static uint EncodeCounterID(String mnemonic)
        {
            // Exactly four characters are required. Fewer would index past the end, and more would
            // not fit in 32 bits. A null mnemonic throws before this check gives its own message.
            if (mnemonic.Length != 4)
            {
                throw new ArgumentOutOfRangeException("mnemonic", "Only 4-character mnemonics are allowed");
            }

            // Packs the four characters big-endian into one uint, first character in the top byte.
            // For example, "ABCD" becomes 0x41424344. Each char is cast to byte first, so only its
            // low 8 bits are kept.
            return (uint)((byte)mnemonic[0] << 24) +
                (uint)((byte)mnemonic[1] << 16) +
                (uint)((byte)mnemonic[2] << 8) +
                (uint)((byte)mnemonic[3]);
        }

        private static void CreateAPCModule(bool isPresent, out PoP_DeviceInfo apcFixed, out APCInfoType apcVar, out AuxPressureMethod[] apcMth)
        {
            apcFixed = new PoP_DeviceInfo();
            apcFixed.TypeID = DeviceTypeID.INLPCM;
            apcFixed.ConfiguredForGC = isPresent;

            // Three channels and three method entries are always allocated, even when the module
            // is absent. Callers can then index 0 to 2 without checks, but only the present case
            // fills in gas, names and pressures.
            apcVar = new APCInfoType() { Channel = new ChannelType[] { new ChannelType(), new ChannelType(), new ChannelType() } };
            apcMth = new AuxPressureMethod[] { new AuxPressureMethod(), new AuxPressureMethod(), new AuxPressureMethod() };
            if (isPresent)
        {
                apcVar.Channel[0].Gas = GasID.Helium;
                apcVar.Channel[0].Name = "apcA";
                apcVar.Channel[1].Gas = GasID.Helium;
                apcVar.Channel[1].Name = "apcB";
                apcVar.Channel[2].Gas = GasID.Helium;
                apcVar.Channel[2].Name = "apcC";

                apcMth[0].DeterminesReadiness = true;
                // Each channel gets its own distinct pressure setpoint (100000, 101000, 102000),
                // so the three channels can be told apart in the output.
                apcMth[0].Pressure = MakeRampControl(100000, 0, OnOffState.OFF, null);
                apcMth[1].DeterminesReadiness = true;
                apcMth[1].Pressure = MakeRampControl(101000, 0, OnOffState.OFF, null);
                apcMth[2].DeterminesReadiness = true;
                apcMth[2].Pressure = MakeRampControl(102000, 0, OnOffState.OFF, null);
            }
        }

        /// <summary>
        /// This one Random instance is shared by all calls. Repeated calls then draw from a single
        /// sequence instead of reseeding from the clock each time.
        /// </summary>
        static Random s_random = new Random();
        private static RuntimeEvent MakeEvent(double time)
        {
            RuntimeEvent evt = new RuntimeEvent();
            evt.RunTime = time;

            // Random.Next excludes its upper bound, so 0 to 10 covers exactly the eleven cases
            // below. Adding an event type means raising this bound to 12.
            switch (s_random.Next(0, 11))
            {
                case 0:
                    evt.Type = EventType.AUX_Oven_SetPoint;
                    evt.Position = s_random.Next(1, 3);
                    evt.Value = (double)s_random.Next(0, 14);
                    break;
                case 1:
                    evt.Type = EventType.AUX_Oven_Equilibration;
                    evt.Position = s_random.Next(1, 3);
                    evt.Value = (double)s_random.Next(0, 4);
                    break;
                case 2:
                    evt.Type = EventType.Main_Oven_Equilibration;
                    evt.Position = s_random.Next(1, 3);
                    evt.Value = (double)s_random.Next(0, 2);
                    break;
                case 3:
                    evt.Type = EventType.AUX_Oven_State;
                    evt.Position = s_random.Next(0, 2);
                    // NextDouble is in [0, 1), so this value lies in [50, 100), rounded through
                    // four decimals before scaling.
                    evt.Value = (Math.Round(s_random.NextDouble(), 4) + 1) * 50;
                    break;
                case 4:
                    evt.Type = EventType.Detector_GasFlow;
                    evt.Position = s_random.Next(0, 3);
                    evt.Value = Math.Round(s_random.NextDouble(), 4);
                    break;
                case 5:
                    evt.Type = EventType.VALVE;
                    evt.Position = s_random.Next(0, 3);
                    evt.Value = Math.Round(s_random.NextDouble(), 4);
                    break;
                case 6:
                    evt.Type = EventType.Pressure;
                    evt.Position = s_random.Next(0, 3);
                    evt.Value = (double)s_random.Next(0, 2);
                    break;
                case 7:
                    evt.Type = EventType.Pressure_Control;
                    evt.Position = s_random.Next(0, 3);
                    evt.Value = Math.Round(s_random.NextDouble(), 4);
                    break;
                case 8:
                    evt.Type = EventType.Temperature;
                    evt.Position = s_random.Next(0, 2);
                    evt.Value = Math.Round(s_random.NextDouble(), 4);
                    break;
                case 9:
                    evt.Type = EventType.AFC_Control;
                    evt.Position = 0;
                    // Next(1, 33) gives an integer from 1 to 32.
                    evt.Value = (double)s_random.Next(1, 33);
                    break;
                case 10:
                    evt.Type = EventType.Signal_Adjustment;
                    // Next(1, 9) gives a position from 1 to 8.
                    evt.Position = s_random.Next(1, 9);
                    evt.Value = (double)s_random.Next(0, 2);
                    break;
            }

            return evt;
        }

        #endregion Helpers
        #region InjectorInfo
        public void GetInjectorInfo(out IRCInjectorInfo InjectorInfo)
        {
            tsGC.TraceEvent(TraceEventType.Information, 1, "Utility.GetInjectorInfo");

            // The out value is set before the try. An exception anywhere inside is only traced, so
            // the caller may get a partly filled InjectorInfo, or null if construction itself
            // failed.
            InjectorInfo = null;

            try
            {
                InjectorInfo = new InjectorInfoHelper();
                bool isMultiInjectionSupported = ThisGC.SupportsDualInjection();

                
                // Slots 0 (GC injectors) and 1 (gas sampling valves) always exist, even when
                // empty. Selector and MSS locations are only ever appended after them.
                InjectorInfo.InjectLocation = new IRCInjectLocationType[2];
                InjectorInfo.InjectLocation[0] = new InjectLocationTypeHelper
                {
                    Name = u18N.GC_Injector,
                    LocationID = "GC_INJECTOR",
                    AllInjectorsName = (isMultiInjectionSupported) ? u18N.DUAL : string.Empty,
                    MultiInjectSupport = isMultiInjectionSupported,
                    InjectorDescriptions = new IRCInjectorDescription[0],
                };
                int iNumInjectors = 0;

                ALSInfo config = SamplerConfiguration;

                if (config != null)
                    {
                    if (config.FrontInjector.Present)
                        {
                        iNumInjectors++;
                    }
                    if (config.BackInjector.Present)
                    {
                        iNumInjectors++;
                    }

                    if (iNumInjectors > 0)
                    {
                        // The array is sized to the count of present injectors, so the front and
                        // back slots below must apply the same Present tests as the counting
                        // above.
                        InjectorInfo.InjectLocation[0].InjectorDescriptions = new IRCInjectorDescription[iNumInjectors];

                        if (config.FrontInjector.Present)
                        {
                            tsGC.TraceInformation("GetInjectorInfo: Front Injector installed, add to InjectorInfo!");
                            InjectorInfo.InjectLocation[0].InjectorDescriptions[0] = new InjectorDescriptionHelper
                            {
                                ID = "GC_Front",
                                Name = !ThisGC.SupportsOnlyOneInlet() ? u18N.FRONT : Utility.GetConfigSetting<bool>("SingleInjectorNameInjector", false) ? u18N.INJECTOR : u18N.INLET
                            };
                        }
                        if (config.BackInjector.Present)
                        {
                            tsGC.TraceInformation("GetInjectorInfo: Back Injector installed, add to InjectorInfo!");
                            // This slot is iNumInjectors - 1. It is 1 when both injectors are
                            // present, so the back injector follows the front one. It is 0 when
                            // only the back injector is present, so the array never has an empty
                            // slot.
                            InjectorInfo.InjectLocation[0].InjectorDescriptions[iNumInjectors - 1] = new InjectorDescriptionHelper
                            {
                                ID = "GC_Back",
                                Name = u18N.BACK
                            };
                        }
                    }
                }
                InjectorInfo.InjectLocation[1] = new InjectLocationTypeHelper
                {
                    Name = u18N.GC_Valve,
                    LocationID = "GC_VALVE",
                    AllInjectorsName = (isMultiInjectionSupported) ? u18N.BOTH : string.Empty,
                    MultiInjectSupport = isMultiInjectionSupported,
                    InjectorDescriptions = new IRCInjectorDescription[0],
                };

                List<int> GSVValveList = GetGasSamplingValves();
                tsGC.TraceEvent(TraceEventType.Information, 1, "There are {0} GSVs in the list", GSVValveList.Count);
                if (GSVValveList != null && GSVValveList.Count > 0)
                {
                    InjectorInfo.InjectLocation[1].InjectorDescriptions = new IRCInjectorDescription[GSVValveList.Count];
                    for (int i = 0; i < GSVValveList.Count; ++i)
                    {
                        tsGC.TraceEvent(TraceEventType.Information, 1, "Setting up Valve {{{0}}} as a GSV Injection Source", GSVValveList[i]);
                        InjectorInfo.InjectLocation[1].InjectorDescriptions[i] = new InjectorDescriptionHelper
                        {
                            ID = DriverSupport.InjectorPosition_ValveN(GSVValveList[i]),
                            Name = u18N.VALVE + " " + Convert.ToString(GSVValveList[i]),
                        };
                    }
                }
                if (Selector != null && Selector.FixedConfig != null)
                {
                    tsGC.TraceEvent(TraceEventType.Information, 1, "Adding Selector injection info");

                    // - The Selector is installed!, add it
                    int iExistingLocationCount = InjectorInfo.InjectLocation.Length;

                    IRCInjectorInfo NewInjectorInfo = new InjectorInfoHelper()
                    {
                        InjectLocation = new IRCInjectLocationType[iExistingLocationCount + 1],
                    };

                    Array.Copy(InjectorInfo.InjectLocation, NewInjectorInfo.InjectLocation, iExistingLocationCount);

                    NewInjectorInfo.InjectLocation[iExistingLocationCount] = new InjectLocationTypeHelper
                    {
                        Name = u18N.SELECTOR,
                        LocationID = "GC_SELECTOR",
                        AllInjectorsName = u18N.BOTH,
                        MultiInjectSupport = false,
                        InjectorDescriptions = new IRCInjectorDescription[1],
                    };

                    NewInjectorInfo.InjectLocation[iExistingLocationCount].InjectorDescriptions[0] = new InjectorDescriptionHelper
                    {
                        ID = "GC_Selector",
                        Name = u18N.FRONT
                    };

                    // Copy the new information into the OUT paremeter
                    InjectorInfo.InjectLocation = new IRCInjectLocationType[iExistingLocationCount + 1];
                    // Callers see only this array. The location is added only after every entry of
                    // NewInjectorInfo has been filled.
                    Array.Copy(NewInjectorInfo.InjectLocation, InjectorInfo.InjectLocation, (iExistingLocationCount + 1));

                    tsGC.TraceEvent(TraceEventType.Information, 1, "Adding Selector injection info finished");
                }
                // This runs after the selector step, so when both are installed the MSS location
                // comes last. Its index is the current length, which is 3 with a selector and 2
                // without.
                if (this.MSS != null && this.MSS.FixConfig != null)
                {
                    int iExistingLocationCount = InjectorInfo.InjectLocation.Length;
                    tsGC.TraceEvent(TraceEventType.Information, 1, "Adding MSS injection info");
                    IRCInjectorInfo newInjectorInfo = new InjectorInfoHelper()
                    {
                        InjectLocation = new IRCInjectLocationType[iExistingLocationCount + 1],
                    };

                    Array.Copy(InjectorInfo.InjectLocation, newInjectorInfo.InjectLocation, iExistingLocationCount);

                    newInjectorInfo.InjectLocation[iExistingLocationCount] = new InjectLocationTypeHelper()
                    {
                        Name = this.MSS.GetDeviceName(false),
                        LocationID = "MiniSampleStation",
                        AllInjectorsName = u18N.BOTH,
                        MultiInjectSupport = true,
                        InjectorDescriptions = new IRCInjectorDescription[1],
                    };

                    newInjectorInfo.InjectLocation[iExistingLocationCount].InjectorDescriptions[0] = new InjectorDescriptionHelper()
                    {
                        ID = "MiniSampleStation",
                        Name = u18N.FRONT
                    };

                    // - Copy the new information into the OUT paremeter
                    InjectorInfo.InjectLocation = new IRCInjectLocationType[iExistingLocationCount + 1];
                    Array.Copy(newInjectorInfo.InjectLocation, InjectorInfo.InjectLocation, (iExistingLocationCount + 1));
                    tsGC.TraceEvent(TraceEventType.Information, 1, "Adding MSS injection info finished");
                }
                for(int i=0; i<InjectorInfo.InjectLocation.Length; i++)
                    tsGC.TraceEvent(TraceEventType.Information, 1, "InjectorInfo {0}.{1}", i, InjectorInfo.InjectLocation[i].LocationID);

            }

            catch (Exception ex)
            {
                tsGC.TraceEvent(TraceEventType.Error, 1, "IRCProcessIFInjector.GetInjectorInfo Error: {{{0}}}", ex.Message);
            }
        }

        private List<int> GetGasSamplingValves()
    {
            // Hungarian Format: L{TypeName}List
            List<int> lGSVList = new List<int>();

            try
            {
                if (Valves != null)
                {
                    for (int iValve = 0; iValve < Valves.Length; iValve++)
                    {
                        if (Valves[iValve] != null && m_theGC.ThisGC.IsValvePositionAllowed(iValve) && Valves[iValve].Type == ValveType.gsv)
                        {
                            // Valve numbers reported to callers are 1-based (Id + 1), while the
                            // loop index passed to IsValvePositionAllowed is 0-based.
                            lGSVList.Add((Valves[iValve].Id + 1));
                            tsGC.TraceEvent(TraceEventType.Information, 1, "Valve {0} is a Gas Sampling Valve", (Valves[iValve].Id + 1));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                tsGC.TraceEvent(TraceEventType.Error, 1, "IsGSVConfigured Error: " + ex.Message);
            }

            return lGSVList;
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Call by the GCInstrument on close, to shutdown gc.
        /// </summary>
        public void Dispose()
        {
            // The m_parts null check makes a second Dispose a no-op.
            if (m_parts != null)
            {
                foreach (GCComponent part in m_parts)
                {
                    if (part != null)
                        part.theGC = null;
                }
                m_parts.Clear();
                m_parts = null;
            }
    }

    #endregion
        /// <summary>
        /// Rehydrate Context from the XmlToolBlob
        /// </summary>
        /// <param name="xmlMethodSettings">The xml method settings</param>
        /// <returns></returns>
        public static GCContextualMethod RehydrateContext(string xmlMethodSettings, GC_Configuration gcConfiguration)
        {
            GCContextualMethod context;

        try
        {
                // Returns null when the configuration is incomplete. It also returns null when the
                // XML yields no usable method or embedded configuration, or when any step throws.
                // Callers get no exception to tell these cases apart.
                if (gcConfiguration == null ||
                    gcConfiguration.Fixed == null ||
                    gcConfiguration.Variable == null)
            {
                    return null;
            }

                context = Utility.GetFromXml<GCContextualMethod>(xmlMethodSettings);

                if (context == null ||
                    context.method == null ||
                    context.configuration == null ||
                    context.configuration.GCConfiguration == null ||
                    context.configuration.GCConfiguration.Fixed == null ||
                    context.configuration.GCConfiguration.Variable == null)
                {
                    return null;
                }

                // A null AuxHeater array is passed through. Detectors below are only fixed when
                // the array is present.
                FixAuxHeaterArrays(context, gcConfiguration.Fixed?.AuxHeater);

                if (gcConfiguration.Fixed.Detector != null)
                {
                    FixDetectorArrays(context, gcConfiguration.Fixed.Detector);
                }

                FixValveArrays(context, gcConfiguration.Fixed?.Valve);
        }
            catch (Exception)
        {
                return null;
        }

        return context;
    }

    /// <summary>
    /// Fixes the valve arrays.
    /// </summary>
    /// <param name="context">The context.</param>
        private static void FixValveArrays(GCContextualMethod context, object[] obj)
    {
            // A null array is treated as zero valves.
            FixValveArrays(context, obj != null ? obj.Length : 0);
        }
    }
}
