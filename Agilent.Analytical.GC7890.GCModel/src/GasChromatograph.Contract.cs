/*
 * Converts the chromatograph model to and from the web-service contract types and compares two
 * chromatographs for the audit trail. Importing a GCContextualMethod stores it as the shared
 * m_context, repairs the fixed-configuration arrays and resets each part's metadata. It then
 * imports the method, links tandem detectors and applies Titan readiness. Exporting builds a new
 * MethodGC from m_context.method, lets every part write into it, then splits the runtime events
 * into persistent and volatile arrays. It also maps the installed bus and detector types to the
 * enums used by the AQM flow calculations. GetAuditTrail sets OtherGC while it compares and clears
 * it before returning.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;

using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.WS7890.Client;
using System.Collections;
using Agilent.Analytical.Aqm.FlowCalculations;


namespace Agilent.Analytical.GC7890.GCModel 
{
    public partial class GasChromatograph : GCComponent, IDisposable 
    {
        /// <summary>
        /// whichDet is 1-based because the lookup below uses whichDet - 1. The pneumatic bus type
        /// is checked before the detector, and some bus types force AQM_DET_EEM whatever detector
        /// is installed. For example, with AQM_BUS_TITAN_PLUS_HYYSEP, whichDet 2 returns
        /// AQM_DET_EEM, while whichDet 1 falls through to the detector's own type.
        /// </summary>
        public Agilent.Analytical.Aqm.FlowCalculations.AqmDetType GetAqmDetType ( int whichDet )
        {
            Agilent.Analytical.Aqm.FlowCalculations.AqmBusType PneuBus = GetAqmPneuBusType();

            // For these three bus types, every detector position reports AQM_DET_EEM.
            switch ( PneuBus )
            {
                case AqmBusType.AQM_BUS_USEPCM:
                case AqmBusType.AQM_BUS_EEMPLUSSPM:
                case AqmBusType.AQM_BUS_STITAN:
                    return AqmDetType.AQM_DET_EEM;
            }


            // Only the second detector position is overridden for these four bus types; the first
            // still maps through its installed detector.
            if ( whichDet == 2 )
            {
                if ( PneuBus == AqmBusType.AQM_BUS_NINESIXSEVENSP_USEPCM 
                     || PneuBus == AqmBusType.AQM_BUS_NINESIXSEVENSP_USEEM
                     || PneuBus == AqmBusType.AQM_BUS_NINESIXSEVENSP_USEEMFC
                     || PneuBus == AqmBusType.AQM_BUS_TITAN_PLUS_HYYSEP)
                    return AqmDetType.AQM_DET_EEM;
            }



            // Converts the 1-based position to the 0-based index that DetectorAt takes. An empty
            // slot yields NO_DET.
            GCDetector d = DetectorAt ( whichDet - 1 );

            if ( d == null )
                return AqmDetType.NO_DET;
            switch ( d.TypeId )
            {
                case DeviceTypeID.ECD:
                    return AqmDetType.ECD;
                case DeviceTypeID.TCD:
                    return AqmDetType.TCD;
                case DeviceTypeID.FID:
                    return AqmDetType.FID;
                case DeviceTypeID.FPD:
                    return AqmDetType.FPD;
                case DeviceTypeID.PFPD:
                    return AqmDetType.FPD_II;
                case DeviceTypeID.NPD:
                    return AqmDetType.NPD;
                case DeviceTypeID.MSD:
                    return AqmDetType.MSD_DET;
                case DeviceTypeID.AED:
                    return AqmDetType.DET_AED;
                // These three device types all share the AQM_DET_NOC value.
                case DeviceTypeID.DevtypeIDTOFD:
                case DeviceTypeID.DevtypeIDEimas:
                case DeviceTypeID.DevtypeIDTOFXD:
                    return AqmDetType.AQM_DET_NOC;
            }

            // Any device type not listed above, such as a valve-only or unlisted detector id, is
            // reported as NO_DET.
            return AqmDetType.NO_DET;
        }


        /// <summary>
        /// Reads only the first entry of the AQM variable-configuration bus list, so m_AQM and its
        /// configuration must be loaded before this is called. A BusType without a case falls back
        /// to AQM_BUS_EEM, the same result as BusTypeFidEem.
        /// </summary>
        public Agilent.Analytical.Aqm.FlowCalculations.AqmBusType GetAqmPneuBusType ()
        {
            switch ( m_AQM.VariableConfiguration.Bus [0].Type )
            {
                case BusType.BusTypeFidEem:        /* New EEM */
                    return AqmBusType.AQM_BUS_EEM;
                case BusType.BusTypeFidEemSFC:     /* Super critical Fluid GC use same bus as 7697 Headspace */
                    return AqmBusType.AQM_BUS_SEEM;
                case BusType.BusTypeFidSpm:
                    return AqmBusType.AQM_BUS_SPM;
                case BusType.BusTypeFidGsv:        /* GASSAVER		*/
                    return AqmBusType.AQM_BUS_GASSAVER;
                case BusType.BusTypeFidSspm6890:
                    return AqmBusType.AQM_BUS_OLD6890;
                case BusType.BusTypeFidEmpcm:      /* EEM + PCM		*/
                    return AqmBusType.AQM_BUS_USEPCM;
                case BusType.BusTypeFspmFlowGen2:  /* N2k SPM + N1k Makeup	*/
                    return AqmBusType.AQM_BUS_NINESIXSEVENSP_USEPCM;
                case BusType.BusTypeFspmSeparateFutureGen: /* N2k SPM + N2k Makeup	*/
                    return AqmBusType.AQM_BUS_NINESIXSEVENSP_USEEM;
                case BusType.BusTypeFspmFutureGen: /* N2k SPM + N2k Makeup	*/
                    return AqmBusType.AQM_BUS_NINESIXSEVENSP_USEEMFC;
                case BusType.BusTypeFidEmpcmSFC:/* supercritical E)EM + PCM		*/
                    return AqmBusType.AQM_BUS_STITAN;
                case BusType.BusTypeTitanSpmAlpha:	/* Titan (Vulcan: SPM + EMPCM)	*/
                    return AqmBusType.AQM_BUS_TITAN;
                case BusType.BusTypeSpmDpg:         /* SPM + Dual Purge (3%) */
                    return AqmBusType.AQM_BUS_SPM_DPG;
                case BusType.BusTypeEem3Fpressure:  /* new EEM with 3 purges plus hydrogen pressure */
                    return AqmBusType.AQM_BUS_EEM_PLUS_presH2;
                case BusType.BusTypeTitanSpmAlphaHys: /* Titan (Vulcan: SPM + EMPCM) + Hysep */
                    return AqmBusType.AQM_BUS_TITAN_PLUS_HYYSEP;
                case BusType.BusTypeEemPlusSpm_6:   /* New EEM + SPM*/
                    return AqmBusType.AQM_BUS_EEMPLUSSPM;
                case BusType.BusTypeEemandSpmImpCompr: /* (E)EM+(E)SPM +imp-compr*/
                    return AqmBusType.AQM_BUS_EEM_AND_SPM_IMP_COMPR;
                default:
                    return AqmBusType.AQM_BUS_EEM;
            }
        }


        /// <summary>
        /// When one whole dictionary is missing, it adds a single Deleted entry, or an Added entry
        /// followed by each new component's own added report. Both missing yields an empty list.
        /// When both exist, components are paired by their position in enumeration order, not by
        /// key.
        /// </summary>
        private IEnumerable<AuditTrailEntryType> CompareComponentDictionaries<T>(string name, IDictionary<int, T> a, IDictionary<int, T> b, bool softConfigOnly = false)
            where T : GCComponent {
            // Check if either set is missing.
            var audits = new List<AuditTrailEntryType>();
            if (a != null && b == null) {
                audits.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, name)));
            }
            if (a == null && b != null) {
                audits.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, name, String.Empty)));
                foreach (var p in b) {
                    audits.AddRange(p.Value.ReportAddedAuditTrail());
                }
            }
            // If both sets exist, iterate through by using indexes.
            if (a != null && b != null) {
                // Pairs by array index, so matching components must sit at the same position in
                // both dictionaries. For example, a = {0: X, 1: Y} and b = {0: X'} compares X with
                // X' at j = 0. At j = 1 it reports Y as deleted.
                KeyValuePair<int, T>[] l = a.ToArray(), r = b.ToArray();
                // i is the longer of the two lengths, so every surplus entry on either side is
                // visited once, with null passed for the side that has run out.
                for (int i = Math.Max(l.Length, r.Length), j = 0; j < i; j++) {
                    if (j >= l.Length) {
                        audits.AddRange(CompareComponents(name, null, r[j].Value, softConfigOnly));
                    }
                    else if (j >= r.Length) {
                        audits.AddRange(CompareComponents(name, l[j].Value, null, softConfigOnly));
                    }
                    else {
                        audits.AddRange(CompareComponents(name, l[j].Value, r[j].Value, softConfigOnly));
                    }
                }
            }
            return audits;
        }

        /// <summary>
        /// Static, so it can also be used by components outside this class. Both null produces no
        /// entries.
        /// </summary>
        public static IEnumerable<AuditTrailEntryType> CompareComponents(string name, GCComponent a, GCComponent b, bool softConfigOnly = false)
        {
            
            // check if either set is missing.
            List<AuditTrailEntryType> audits = new List<AuditTrailEntryType>();
            if (a == null && b != null)
            {
                // The Added entry carries only the name; the added component's own report supplies
                // the detail.
                audits.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, name, String.Empty)));
                audits.AddRange(b.ReportAddedAuditTrail());
            }
            if (a != null && b == null)
                audits.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, String.Format("{0} (#{1})", name, a.Id + 1))));
            if (a != null && b != null)
                audits.AddRange(a.GetAuditTrail(b, softConfigOnly));
            return audits;
        }

        /// <summary>
        /// The GC sections come from the stored context method, not from the incoming method
        /// argument, and method.GC is replaced by a new MethodGC. If no context method or GC
        /// exists, the argument is left untouched. Parts export after method.GC is assigned, so
        /// their writes land in the new object.
        /// </summary>
        public override void ExportToContract(Method method) {
            var m = this.m_context.method;
            if (m == null || m.GC == null) {
                return;
            }

            // Gas Chromatograph
            var gc = new MethodGC {
                AllowMethodDownloadDuringRun = m.GC.AllowMethodDownloadDuringRun,
                AllowMethodDownloadDuringRunSpecified = m.GC.AllowMethodDownloadDuringRunSpecified,
                AuxPressure = m.GC.AuxPressure,
                AuxThermalZone = m.GC.AuxThermalZone,
                Column = m.GC.Column,
                Detector = m.GC.Detector,
                Valve = m.GC.Valve,
                Inlet = m.GC.Inlet,
                PCM = m.GC.PCM
            };
            // On a 9000, the AQM model is made consistent before Bus and Trap are copied. Other
            // models never get these two sections.
            if ( ThisGC.Is9000() )
            {
                MakeAqmModelConsistent();

                if ( m.GC.Bus != null )
                    gc.Bus = m.GC.Bus;

                if ( m.GC.Trap != null )
                    gc.Trap = m.GC.Trap;
            }

            if ( ThisGC.SupportsHeliumConservationModule () )
            {
                // This will be null for a non-existent module
                if ( m.GC.HeliumConservationModule != null )
                    gc.HeliumConservationModule = m.GC.HeliumConservationModule;
            }

            gc.Signals = m.GC.Signals;
            // Besides GC, the outgoing method's Sampler is overwritten with the context method's
            // sampler.
            method.Sampler = m.Sampler;
            gc.Headspace = m.GC.Headspace;
            method.GC = gc;

            foreach (var p in m_parts) {
                p.ExportToContract(method);
            }
            method.GC.PostRunHoldTime = m_postRunTime;
            method.GC.IntuvoCooldown = m_intuvoCooldown;

            // When supported, the overlap settings are rebuilt from the method supplement first.
            // Otherwise the settings last imported are written back unchanged.
            if ( ThisGC.SupportsIntuvoStyleOverlap () )
                SynchronizeOverlapWithSupplement();
            method.GC.OverlapSettings = IntuvoOverlapSettings;

            method.GC.GCxGCValve = m_GCxGCValve;
            method.GC.ValveBox = m_valveBox;
            method.GC.CryoFocus = m_cryoFocus;

            // If we have runtime event records, we may save them into either or both of the "Persistent" and 
            // "Volatile" places.  This is gated because some GC instrument types don't have that notion and treat
            // all RTEs as persistent.
            int rteCount = m_runtimeEvents == null ? 0 : m_runtimeEvents.Length;
            // Runtime events are split by the GC's gating limits. With 10 events,
            // MaxPersistentRTEs 8 and MaxVolatileRTEs 5, events 0–7 become persistent and events
            // 8–9 volatile. Events beyond both limits are not exported.
            int countPersist = Math.Min ( ThisGC.MaxPersistentRTEs, rteCount );  // controlled by gating flag

            // If the persistent limit is 0 or there are no events, neither array is written, so
            // volatile events are exported only alongside persistent ones.
            if ( countPersist > 0 )
            {
                method.GC.PersistentRuntimeEvents = new RuntimeEvent [ countPersist ];
                Array.Copy ( m_runtimeEvents, method.GC.PersistentRuntimeEvents, countPersist );
                rteCount -= countPersist;
                // rteCount now holds what is left after the persistent share, capped by the
                // volatile limit.
                rteCount = Math.Min ( rteCount, ThisGC.MaxVolatileRTEs ); // controlled by gating flag
                if ( rteCount > 0 )
                {
                    method.GC.VolatileRuntimeEvents = new RuntimeEvent [ rteCount ];
                    Array.Copy ( m_runtimeEvents, countPersist, method.GC.VolatileRuntimeEvents, 0, rteCount );
                }
            }
        }

        /// <summary>
        /// Translates the supplement's overlap mode into a fresh OverlapMethodSettings, the inverse
        /// of SynchronizeSupplementWithOverlap. Returning early leaves the previous
        /// IntuvoOverlapSettings in place. An unrecognised mode leaves the new object with its
        /// default values.
        /// </summary>
        private void SynchronizeOverlapWithSupplement ()
        {
            // We should never get here if sample overlap is not supported...
            if ( ThisGC.Is9000 () && !ThisGC.IsGCFeatureSupported ( "SAMPLE_OVERLAP" ) )
                return;

            if ( ContextualMethod == null )
                return;
            if ( ContextualMethod.supplement == null )
                return;

            // The settings object is replaced, not edited, so no values survive from the
            // previously imported settings.
            IntuvoOverlapSettings = new OverlapMethodSettings ();

            switch ( ContextualMethod.supplement.overlappedInjectionMode )
            {
                default:
                    break;
                case MethodSupplement.OverlappedInjectionMode.noOverlap:
                    IntuvoOverlapSettings.OverlapOnOff = OnOffState.OFF;
                    break;
                case MethodSupplement.OverlappedInjectionMode.immediateOverlap:
                    IntuvoOverlapSettings.OverlapOnOff = OnOffState.ON;
                    IntuvoOverlapSettings.OverlapMode = OverlapModeEnum.AFTER_PREV_INJECTION;
                    break;
                case MethodSupplement.OverlappedInjectionMode.delayedOverlap:
                    IntuvoOverlapSettings.OverlapOnOff = OnOffState.ON;
                    // The delay's sign carries the mode: 2.5 gives AFTER_END_OF_RUN with time 2.5,
                    // and -3 gives BEFORE_END_OF_RUN with time 3. A delay of exactly 0 counts as
                    // AFTER_END_OF_RUN.
                    double dmode = ContextualMethod.supplement.overlappedInjectionDelay;
                    IntuvoOverlapSettings.OverlapMode = (dmode >= 0) ? OverlapModeEnum.AFTER_END_OF_RUN : OverlapModeEnum.BEFORE_END_OF_RUN;
                    // SynchronizeSupplementWithOverlap stores a zero "before end of run" time as
                    // -MinOverlapDelay so that its sign survives. This turns it back into 0, so
                    // the round trip keeps OverlapTime 0.
                    if ( dmode == -AlsComponent.MinOverlapDelay )
                        dmode = 0;
                    IntuvoOverlapSettings.OverlapTime = Math.Abs ( dmode );
                    break;
            }
        }

        /// <summary>
        /// The configuration is stored in the context before the arrays are repaired and the parts
        /// import, so parts read the repaired arrays. config.Variable is read without a null check
        /// and must be present.
        /// </summary>
        public override void ImportFromContract(GC_Configuration config) {
            if (config == null) {
                return;
            }

            tsGC.TraceEvent(TraceEventType.Information, 1, "ImportFromContract<GC_Configuration>");
            m_context.configuration.GCConfiguration = config;
            // Fixed may be null, in which case null is passed to each repair helper.
            FixAuxHeaterArrays(m_context, config.Fixed?.AuxHeater);
            FixDetectorArrays(m_context, config.Fixed?.Detector);
            FixValveArrays(m_context, config.Fixed?.Valve);
            m_autoPrepRun = config.Variable.AutoPrepRunEnabled;
            PressureUnits = config.Variable.PressureUnits;
            // When this GC has a counter, a missing counter list is replaced by an empty array in
            // the incoming configuration, so parts see an empty list rather than null.
            if (m_counter != null && config.Variable.Counter == null) {
                config.Variable.Counter = new CounterInfo[0];
            }

            foreach (GCComponent p in m_parts) {
                if( p != null )
                    p.ImportFromContract(config);
            }
        }

        /// <summary>
        /// Steps run in a fixed order: store the context, repair the arrays, invalidate part
        /// metadata, and set up heaters and signal events. It then applies keyboard settings,
        /// imports the method, links tandem detectors and applies Titan readiness.
        /// </summary>
        public void ImportFromContract(GCContextualMethod context) {
            tsGC.TraceEvent(TraceEventType.Information, 1, "ImportFromContract<GCContextualMethod>");
            m_context = context;

            GC_ConfigurationFixed fixed_config = context?.configuration?.GCConfiguration?.Fixed;
            if (fixed_config != null) {
                FixAuxHeaterArrays(m_context, fixed_config.AuxHeater);
                FixDetectorArrays(m_context, fixed_config.Detector);
                FixValveArrays(m_context, fixed_config.Valve);
            }

            m_parts.ForEach((c) => {
                if (c != null)
                    c.InvalidateMetadata();
            }
                );
            SetupZoneHeaters();
            SetupSignalEventList();

            if ( context?.configuration != null )
            {
                // KeyboardLockSetting changes only when the extended value is specified.
                // KeyboardLocked and NoPrepOnManual are reset to false when their values are
                // absent.
                if ( context.configuration.KeyboardLockedExtendedSpecified )
                    KeyboardLockSetting = context.configuration.KeyboardLockedExtended;
                KeyboardLocked = context.configuration.KeyboardLockedSpecified ? context.configuration.KeyboardLocked : false;
                NoPrepOnManual = context.configuration.NoPrepOnManualSpecified ? context.configuration.NoPrepOnManual : false;
            }

            // m_context was assigned context above, so this test amounts to context != null.
            if ( m_context != null )
            {
                if ( context.method != null )
                {
                    if ( context.method.GC != null )
                        ImportFromContract ( context.method );
                }
            }

            // Runs even when context or its method is null, and reads detector slots through
            // DetectorAt.
            AssignTandemDetectors ();

            if ( context?.method?.GC != null )
            {
                if ( ThisGC.IsTitan () )
                    FixTitanReadiness ( context.method.GC );
            }
        }

        /// <summary>
        /// Slots 2 and 3 (0-based) are scanned for XCD detectors and slots 0 and 1 for FIDs, then
        /// paired in order. For example, FID in slot 0, TCD in slot 1 and XCDs in slots 2 and 3
        /// give one FID. That FID is linked with slot 2, and slot 3's tandem id is set to -1.
        /// Without any XCD, nothing is changed.
        /// </summary>
        private void AssignTandemDetectors ()
        {
            // Determine if this GC has the "capability" to support XCD/FID tandem detectors.  This capability comes
            // from the presence of at least one XCD detector.   
            List<GCDetector> xcds = new List<GCDetector> ();
            GCDetector d;

            d = DetectorAt(2);
            if ( d != null && Utility.IsXcd ( d.TypeId ) )
                xcds.Add ( d );
            d = DetectorAt ( 3 );
            if ( d != null && Utility.IsXcd ( d.TypeId ) )
                xcds.Add ( d );

            // With no XCD present, tandem ids are left as they are.
            if ( xcds.Count <= 0 )
                return;

            // Check for FID detectors in the upper zone
            List<GCDetector> fids = new List<GCDetector> ();
            d = DetectorAt(0);
            if ( d != null && d.TypeId == DeviceTypeID.FID )
                fids.Add ( d );

            d = DetectorAt(1);
            if ( d != null && d.TypeId == DeviceTypeID.FID )
                fids.Add ( d );

            switch ( fids.Count )
            {
                // A tandem id of -1 marks an XCD with no FID partner.
                case 0: // no fid upstairs, so disable tandem detectors downstairs.
                    xcds [ 0 ].TandemDetectorId = -1;
                    if ( xcds.Count > 1 )
                        xcds [ 1 ].TandemDetectorId = -1;
                    break;

                case 1: // only a single FID upstairs.  It must be the tandem detector for xcd #1.
                    AssignTandemDetectors ( fids [ 0 ], xcds [ 0 ] );
                    if ( xcds.Count > 1 )
                        xcds [ 1 ].TandemDetectorId = -1;
                    break;

                case 2: // two FIDs. Assume they must be tandem tween the XCD(s).
                    AssignTandemDetectors ( fids [ 0 ], xcds [ 0 ] );
                    if ( xcds.Count > 1 )
                        AssignTandemDetectors ( fids [ 1 ], xcds [ 1 ] );
                    break;
            }
        }

        /// <summary>
        /// Links the pair in both directions, so each detector's TandemDetectorId holds the other's
        /// Id.
        /// </summary>
        private void AssignTandemDetectors ( GCDetector fid, GCDetector xcd )
        {
            fid.TandemDetectorId = xcd.Id;
            xcd.TandemDetectorId = fid.Id;
        }

        /// <summary>
        /// Seeds method limits only once: if metadata already exists, it is kept. Minimum and
        /// Maximum each get their own copy of the current method GC by deserialising the same XML
        /// twice, so editing one limit does not change the other or the method. m_context, its
        /// configuration and its method must be non-null.
        /// </summary>
        public void AddMetadata() {
            if (m_context.configuration.Metadata != null) {
                return;
            }
            var xml = Utility.PutToXml(m_context.method.GC);
            m_context.configuration.Metadata = new MethodMetadata() {
                Minimum = new Method() {
                    GC = Utility.GetFromXml<Agilent.Analytical.WS7890.Client.MethodGC>(xml)
                },
                Maximum = new Method() {
                    GC = Utility.GetFromXml<Agilent.Analytical.WS7890.Client.MethodGC>(xml)
                }
            };
        }

        public override void ImportFromContract(Method method) {
            tsGC.TraceEvent(TraceEventType.Information, 1, "ImportFromContract<WSDL Method>");
            // As with the configuration import, a missing counter list in the incoming method
            // becomes an empty array when this GC has a counter.
            if (m_counter != null && method.Counter == null) {
                method.Counter = new CounterEnable[0];
            }
            foreach (var p in m_parts) {
                if( p != null )
                    p.ImportFromContract(method);
                else
                    tsGC.TraceEvent(TraceEventType.Information, 1, "null part");
            }

            // runtime events
            int persistentRTECount = method.GC.PersistentRuntimeEvents == null ? 0 : method.GC.PersistentRuntimeEvents.Length;
            // Rebuilds the single runtime-event array as persistent events followed by volatile
            // ones, reversing the export split. Three persistent and two volatile give five
            // entries, with the volatile ones at indexes 3–4. A total of zero stores null.
            // method.GC must be non-null here.
            int volatileRTECount = method.GC.VolatileRuntimeEvents == null ? 0 : method.GC.VolatileRuntimeEvents.Length;
            if ( persistentRTECount + volatileRTECount <= 0 )
            {
                m_runtimeEvents = null;
            }
            else
            {
                m_runtimeEvents = new RuntimeEvent [ persistentRTECount + volatileRTECount ];
                if ( persistentRTECount > 0 )
                {
                    Array.Copy ( method.GC.PersistentRuntimeEvents, 0, m_runtimeEvents, 0, persistentRTECount );
                }
                if ( volatileRTECount > 0 )
                {
                    Array.Copy ( method.GC.VolatileRuntimeEvents, 0, m_runtimeEvents, persistentRTECount, volatileRTECount );
                }
            }
            // The context method is replaced only after every part has imported, so parts still
            // see the previous context method while importing.
            m_context.method = method;

            m_GCxGCValve = method.GC.GCxGCValve;
            m_valveBox = method.GC.ValveBox;
            m_cryoFocus = method.GC.CryoFocus;
            m_postRunTime = method.GC.PostRunHoldTime;
            m_intuvoCooldown = method.GC.IntuvoCooldown;

            // The imported overlap settings are kept as-is. When supported, the method supplement
            // is then rewritten to match them.
            IntuvoOverlapSettings = method.GC.OverlapSettings;
            if ( ThisGC.SupportsIntuvoStyleOverlap () )
                SynchronizeSupplementWithOverlap();


            if ( ThisGC.Is9000 () )
            {
                // On a 9000, power-user mode is read before the AQM model is made consistent.
                m_AQM.ReadPowerUserMode();
                MakeAqmModelConsistent();
            }

            // An unspecified value becomes UNKNOWN rather than a default on or off.
            if ( ThisGC.SupportsNexusStyleMethodChangesDuringRun () )
                AllowRunTimeDownload = method.GC.AllowMethodDownloadDuringRunSpecified ? method.GC.AllowMethodDownloadDuringRun : OnOffState.UNKNOWN;
        }

        /// <summary>
        /// Copies the overlap settings into the supplement. Any state other than ON becomes
        /// noOverlap with delay 0. BEFORE_END_OF_RUN is stored as a negative delay, and
        /// AFTER_END_OF_RUN as a positive one. An unrecognised mode while ON leaves the supplement
        /// unchanged.
        /// </summary>
        private void SynchronizeSupplementWithOverlap ()
        {
            if ( IntuvoOverlapSettings == null )
                return;
            if ( ContextualMethod == null )
                return;
            if ( ContextualMethod.supplement == null )
                return;

            if ( IntuvoOverlapSettings.OverlapOnOff == OnOffState.ON )
            {
                double delay = IntuvoOverlapSettings.OverlapTime;
                switch ( IntuvoOverlapSettings.OverlapMode )
                {
                    default:
                        break;
                    case OverlapModeEnum.AFTER_PREV_INJECTION:
                        ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.immediateOverlap;
                        ContextualMethod.supplement.overlappedInjectionDelay = 0;
                        break;
                    case OverlapModeEnum.AFTER_END_OF_RUN:
                        ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.delayedOverlap;
                        ContextualMethod.supplement.overlappedInjectionDelay = delay;
                        break;
                    case OverlapModeEnum.BEFORE_END_OF_RUN:
                        ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.delayedOverlap;
                        // A zero "before end of run" time would become -0, which reads back as
                        // "after end of run". Storing -MinOverlapDelay keeps the negative sign,
                        // and SynchronizeOverlapWithSupplement maps it back to 0.
                        if ( delay == 0 )
                            delay = AlsComponent.MinOverlapDelay;
                        ContextualMethod.supplement.overlappedInjectionDelay = -delay;
                        break;
                }
            }
            else
            {
                ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.noOverlap;
                ContextualMethod.supplement.overlappedInjectionDelay = 0;
            }
        }


        /// <summary>
        /// Starts with the configuration report, then adds one entry per non-null part.
        /// </summary>
        public override string ToString() {
            var b = new StringBuilder();
            b.AppendLine(ReportConfig());
            foreach (var p in m_parts) {
                if (p != null)
                    b.AppendLine(p.ToString());
            }
            return b.ToString();
        }

        /// <summary>
        /// Renders the whole stored context, including configuration and method, through the shared
        /// object-display helper.
        /// </summary>
        public string DumpContext() {
            return Utility.ShowObject(m_context);
        }

        /// <summary>
        /// OtherGC holds the other chromatograph while the comparisons run and is cleared before
        /// returning. Entries keep the order of the calls below. softConfigOnly is passed to each
        /// component and also skips the GCxGC, valve box, signal, run-event and RTL comparisons.
        /// </summary>
        public ArrayOfAuditTrailEntryType GetAuditTrail(GasChromatograph other, bool softConfigOnly = false)
        {
            OtherGC = other;

            var history = new ArrayOfAuditTrailEntryType();
            var audits = new List<AuditTrailEntryType>();

            // Import additional comparisons here:
            if (Utility.WantMethodUIPrepRun)
            {
                // Both sides are negated, so the entry reads ON when a prep run happens on manual
                // request.
                ListAccumulate(audits, AuditTrailEntryType.CompareOnOffSetpoints(u18N.PREP_RUN_ON_MANUAL_REQUEST, !this.NoPrepOnManual, !other.NoPrepOnManual));
            }

            if ( Utility.WantMethodKBLock )
            {
                // The extended lock is compared by its display text in the current culture, then
                // the plain lock is compared as on/off.
                ListAccumulate ( audits, AuditTrailEntryType.CompareStringSetpoints ( u18N.KEYPAD_LOCK, GCLists.KBLocks.Display ( KeyboardLockSetting ), GCLists.KBLocks.Display(other.KeyboardLockSetting), StringComparison.CurrentCulture ) );
                ListAccumulate ( audits, AuditTrailEntryType.CompareOnOffSetpoints ( u18N.KEYPAD_LOCK, KeyboardLocked, other.KeyboardLocked ) );
            }

            if ( ThisGC.SupportsNexusStyleMethodChangesDuringRun () )
            {
                ListAccumulate ( audits, AuditTrailEntryType.CompareOnOffSetpoints ( u18N.ALLOW_METHOD_CHANGES_DURING_RUN, GetAllowRunTimeDownload (), other.GetAllowRunTimeDownload () ) );
            }

            // Governed by a configuration setting that defaults to false. When enabled, both
            // chromatographs must have a contextual method with a supplement.
            if ( Utility.GetConfigSetting<bool> ( "EnableSuppressGCRun", false ) )
                ListAccumulate ( audits, AuditTrailEntryType.CompareOnOffSetpoints ( u18N.SUPPRESS_GC_RUN, ContextualMethod.supplement.SuppressGCRun, other.ContextualMethod.supplement.SuppressGCRun ) );

            ListAccumulate(audits, AuditTrailEntryType.CompareStringSetpoints(u18N.PRESSURE_UNITS, this.DisplayPressureUnit, other.DisplayPressureUnit, StringComparison.CurrentCulture));

            audits.AddRange(CompareComponents(u18N.OVEN, m_oven, other.m_oven, softConfigOnly));
            audits.AddRange(CompareComponents(u18N.COLUMN, m_columns, other.m_columns, softConfigOnly));
            audits.AddRange(CompareComponents(u18N.QQQ, m_qqq, other.m_qqq, softConfigOnly));
            audits.AddRange(CompareComponents(u18N.ALS, m_Als, other.m_Als, softConfigOnly));
            audits.AddRange(CompareComponents(u18N.MiniSampleStation, m_Mss, other.MSS, softConfigOnly));
            audits.AddRange(CompareComponents(u18N.GASIFIER, m_gasifier, other.m_gasifier, softConfigOnly));
            audits.AddRange(CompareComponents(u18N.SELECTOR, m_selector, other.m_selector, softConfigOnly));
            audits.AddRange(CompareComponents ( u18N.AQM_COMPONENTS, m_AQM, other.m_AQM, softConfigOnly));
            audits.AddRange(CompareComponents(u18N.MSD_COMPONENT, m_MSD, other.m_MSD, softConfigOnly));
            // Inlets, detectors, valves, aux heaters, APCs, PCMs and PSDs are paired by position
            // within their dictionaries, not by key.
            audits.AddRange(CompareComponentDictionaries(u18N.INLET, m_inlets, other.m_inlets, softConfigOnly));
            audits.AddRange(CompareComponentDictionaries(u18N.DETECTOR, m_detectors, other.m_detectors, softConfigOnly));
            audits.AddRange(CompareComponentDictionaries(u18N.VALVE, m_valves, other.m_valves, softConfigOnly));
            audits.AddRange(CompareComponentDictionaries(u18N.AUX_HEATERS, m_auxHs, other.m_auxHs, softConfigOnly));
            audits.AddRange(CompareComponentDictionaries(u18N.APC, m_APCs, other.m_APCs, softConfigOnly));
            audits.AddRange(CompareComponentDictionaries(u18N.PCM, m_PCMs, other.m_PCMs, softConfigOnly));
            audits.AddRange(CompareComponentDictionaries(u18N.PSDEPC, m_PSDs, other.m_PSDs, softConfigOnly));
            // CFT splitters use their own comparison rather than the positional dictionary
            // pairing.
            audits.AddRange(GCCFTSplitter.CompareUnpurgedSplitters(u18N.CFTDevice, m_CFTSplitters, other.m_CFTSplitters, softConfigOnly));
            audits.AddRange(CompareComponents(u18N.HELIUM_CONSERVATION, m_HeConsMod, other.m_HeConsMod, softConfigOnly)); 
            audits.AddRange(CompareComponents(u18N.DETECTOR_EVALUATION, m_DE, other.m_DE, softConfigOnly));
            audits.AddRange(CompareComponents(u18N.PEAK_EVALUATION, m_PE, other.m_PE, softConfigOnly));
            audits.AddRange (CompareH2Sensor( other, softConfigOnly));

            // These comparisons take the other GC's stored sections and are skipped for
            // soft-configuration-only audits.
            if (!softConfigOnly)
            {
                audits.AddRange(CompareGCxGC(other.m_GCxGCValve, other));
                audits.AddRange(CompareValveBox(other.m_valveBox, other));
                audits.AddRange(CompareSignalReport(other));
                audits.AddRange(CompareRunEvents(other));
                audits.AddRange(CompareRTLMethod(other));
            }

            history.AuditTrailEntryType = audits.ToArray();
            OtherGC = null;
            return history;
        }
    }
}
