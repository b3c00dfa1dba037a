/*
 * Builds audit-trail differences and report data for the GCxGC valve and valve box, and assembles
 * the signal event list and the signal source tree that client apps use to present this GC's
 * signals. The compare methods test "configured" on each side, comparing setpoints when both sides
 * qualify and otherwise emitting a single Added or Deleted entry. CreateSignalsTree gathers nodes
 * from detectors, parts, headspace and hydrogen-sensor helpers, then may prune them with
 * PruneGCSignalTree. Pruning uses IsSignalAvailable, which relies on CompareSignals and UnmaskP3.
 * SignalsTree caches the first built tree, while CompareSignalAvailability builds a fresh one
 * without the firmware-list pruning pass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel;
using System.Linq;
using static Agilent.Analytical.GC7890.Utility;


namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// a class that encapsulates the configuration and methodology
    /// of a GC. the GC has extensibility functionality that allows for 
    /// various aspects of the gc configuration to exercise it.
    /// 
    /// while GC is a properly named class, it functions more as a client.
    /// </summary>
    public partial class GasChromatograph : GCComponent, IDisposable
    {
        private IEnumerable<AuditTrailEntryType> CompareGCxGC(GCxGCValveMethod b, GasChromatograph bGC)
        {
            // Side "a" is always this GC's own valve method; "b" and bGC are the other side, so
            // entries describe a change from this GC to the other.
            GCxGCValveMethod a = m_GCxGCValve;
            List<AuditTrailEntryType> changes = new List<AuditTrailEntryType>();
            // A side counts as configured only if its method is non-null and its fixed
            // configuration has a GCxGC valve flagged ConfiguredForGC. If neither side qualifies,
            // no branch below runs and an empty list is returned.
            bool aConfigured = a != null && m_context.configuration.GCConfiguration.Fixed.GCxGCValve != null && m_context.configuration.GCConfiguration.Fixed.GCxGCValve.ConfiguredForGC;
            bool bConfigured = b != null && bGC.m_context.configuration.GCConfiguration.Fixed.GCxGCValve != null && bGC.m_context.configuration.GCConfiguration.Fixed.GCxGCValve.ConfiguredForGC;

            if (aConfigured && bConfigured)
            {
                // Enabled is compared only when this side specifies it; an unspecified value on
                // the other side is treated as OFF, so specified ON versus missing shows up as a
                // change.
                if (a.EnabledSpecified)
                {
                    OnOffState bEnabled = b.EnabledSpecified ? b.Enabled : OnOffState.OFF;
                    ListAccumulate(changes, AuditTrailEntryType.CompareOnOffSetpoints(u18N.VALVE_GCxGC + " " + u18N.MODULATION_ENABLED, a.Enabled, bEnabled));
                }
                ListAccumulate(changes, AuditTrailEntryType.CompareOnOffSetpoints(u18N.VALVE_GCxGC + " " + u18N.VALVE_IDLE_STATE, a.ValveIdleState, b.ValveIdleState));

                // One QPInfo is reused for all the time fields, so its multiplier and units must
                // be reset before each group. Otherwise modulation and sample time would be
                // formatted in minutes.
                QPInfo timeInfo = new QPInfo();
                timeInfo.SetupField(UnitsTypes.Time);
                // Converts the raw delay time for display in minutes: for example, a raw 120000 is
                // shown as 2 minutes.
                timeInfo.DisplayMultiplier = 1.0 / 60000.0;
                timeInfo.DisplayUnits = u18N.minute;
                // Times are compared as formatted display text with the current culture, so the
                // audit entry shows the same values and units that the user sees.
                ListAccumulate(changes, AuditTrailEntryType.CompareStringSetpoints(u18N.VALVE_GCxGC + " " + u18N.DELAY_TIME, timeInfo.FormatDisplay(a.DelayTime, true), timeInfo.FormatDisplay(b.DelayTime, true), StringComparison.CurrentCulture));

                // Switches the same formatter to seconds for the next two fields: for example, a
                // raw 1500 is shown as 1.5 seconds.
                timeInfo.DisplayMultiplier = 0.001;
                timeInfo.DisplayUnits = u18N.second;
                ListAccumulate(changes, AuditTrailEntryType.CompareStringSetpoints(u18N.VALVE_GCxGC + " " + u18N.MODULATION_TIME, timeInfo.FormatDisplay(a.ModulationTime, true), timeInfo.FormatDisplay(b.ModulationTime, true), StringComparison.CurrentCulture));
                ListAccumulate(changes, AuditTrailEntryType.CompareStringSetpoints(u18N.VALVE_GCxGC + " " + u18N.SAMPLE_TIME, timeInfo.FormatDisplay(a.SampleTime, true), timeInfo.FormatDisplay(b.SampleTime, true), StringComparison.CurrentCulture));
            }

            // Configured only on this side means the valve is recorded as deleted when moving to
            // the other GC's method.
            if (aConfigured && !bConfigured)
            {
                changes.Add(new AuditTrailEntryType(OperationEnum.Deleted, string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, u18N.VALVE_GCxGC)));
            }

            // Configured only on the other side is recorded as an addition, with an empty string
            // for the second format argument.
            if (!aConfigured && bConfigured)
            {
                changes.Add(new AuditTrailEntryType(OperationEnum.Added, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, u18N.VALVE_GCxGC, string.Empty)));
            }

            return changes;
        }

        /// <summary>
        /// Returns null rather than an empty section when the valve box method is missing or the
        /// valve box is not configured, so callers must allow for a null section.
        /// </summary>
        private SectionType ValveBoxReportX()
        {
            SectionType section = null;

            if (m_valveBox != null && m_context.configuration.GCConfiguration.Fixed.ValveBox != null && m_context.configuration.GCConfiguration.Fixed.ValveBox.ConfiguredForGC)
            {
                section = new SectionType("VALVE_BOX");
                List<ParameterType> parameters = new List<ParameterType>();

                // Readiness is reported only when it is specified.
                if (m_valveBox.DeterminesReadinessSpecified)
                {
                    ListAccumulate(parameters, ReportDeterminesReadinessX(m_valveBox.DeterminesReadiness));
                }

                // Indexes heater slots 0 and 1 directly, so the configuration's Heater array must
                // hold at least two entries. A single HEATER parameter covers both slots when
                // either one is configured.
                if (m_context.configuration.GCConfiguration.Fixed.ValveBox.Heater[0].ConfiguredForGC || m_context.configuration.GCConfiguration.Fixed.ValveBox.Heater[1].ConfiguredForGC)
                {
                    parameters.Add(ParameterType.ParameterOnOff("HEATER", m_valveBox.HeaterState, m_valveBox.Temperature, UnitsTypes.Temperature, (string)null));
                }

                section.Parameter = parameters.ToArray();
            }

            return section;
        }

        /// <summary>
        /// Uses the same configured test and Added/Deleted rules as CompareGCxGC, but checks the
        /// ValveBox configuration on each GC.
        /// </summary>
        private IEnumerable<AuditTrailEntryType> CompareValveBox(ValveBoxMethod b, GasChromatograph bGC)
        {
            List<AuditTrailEntryType> changes = new List<AuditTrailEntryType>();
            bool aConfigured = m_valveBox != null && m_context.configuration.GCConfiguration.Fixed.ValveBox != null && m_context.configuration.GCConfiguration.Fixed.ValveBox.ConfiguredForGC;
            bool bConfigured = b != null && bGC.m_context.configuration.GCConfiguration.Fixed.ValveBox != null && bGC.m_context.configuration.GCConfiguration.Fixed.ValveBox.ConfiguredForGC;

            if (aConfigured && bConfigured)
            {
                // Unlike the report, DeterminesReadiness is compared without checking its
                // Specified flag.
                ListAccumulate(changes, AuditTrailEntryType.CompareBoolSetpoints(u18N.VALVE_BOX + " " + u18N.DETERMINES_READINESS, m_valveBox.DeterminesReadiness, b.DeterminesReadiness));

                bool aHasHeater = m_context.configuration.GCConfiguration.Fixed.ValveBox.Heater[0].ConfiguredForGC || m_context.configuration.GCConfiguration.Fixed.ValveBox.Heater[1].ConfiguredForGC;
                bool bHasHeater = bGC.m_context.configuration.GCConfiguration.Fixed.ValveBox.Heater[0].ConfiguredForGC || bGC.m_context.configuration.GCConfiguration.Fixed.ValveBox.Heater[1].ConfiguredForGC;
                // The heater is compared only when both GCs have at least one of heater slots 0 or
                // 1 configured. A heater present on just one side produces no entry here.
                if (aHasHeater && bHasHeater)
                {
                    ListAccumulate(changes, AuditTrailEntryType.CompareOnOffSetpoints(u18N.VALVE_BOX + " " + u18N.HEATER, m_valveBox.HeaterState, m_valveBox.Temperature, b.HeaterState, b.Temperature, UnitsTypes.Temperature));
                }
            }

            if (aConfigured && !bConfigured)
            {
                changes.Add(new AuditTrailEntryType(OperationEnum.Deleted, string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, u18N.VALVE_BOX)));
            }

            if (!aConfigured && bConfigured)
            {
                changes.Add(new AuditTrailEntryType(OperationEnum.Added, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, u18N.VALVE_BOX, string.Empty)));
            }

            return changes;
        }

        /// <summary>
        /// Returns an empty string when no cryo focus component exists; otherwise it returns only a
        /// single heading line.
        /// </summary>
        private string CryoFocusReport()
        {
            StringBuilder report = new StringBuilder();

            if (m_cryoFocus != null)
            {
                report.AppendLine("CryoFocus Test Report");
            }

            return report.ToString();
        }

        private void SetupSignalEventList()
        {
            List<SignalEventItem> events = new List<SignalEventItem>();

            // When m_detectors is null or empty, AvailableSignalEvents becomes an empty array.
            if (m_detectors != null)
            {
                // Each non-null detector appends its own signal events to the shared list in
                // dictionary enumeration order.
                foreach (GCDetector det in m_detectors.Values)
                {
                    if (det != null)
                        det.MergeToDetectorSignalList(events);
                }

                // Each general event is inserted at index 0, so later inserts land in front of
                // earlier ones. The final order is DelayTime (if enabled), Store, Zero, ZeroOff,
                // then the detector events.
                if (m_detectors.Count > 0)
                {
                    events.Insert(0, new SignalEventItem(SignalEvents.ZeroOff));
                    events.Insert(0, new SignalEventItem(SignalEvents.Zero));
                    events.Insert(0, new SignalEventItem(SignalEvents.Store));

                    // The AllowSignalDelayTime setting defaults to true when absent, so the
                    // DelayTime event is offered unless the setting turns it off.
                    if (Utility.GetConfigSetting<bool>("AllowSignalDelayTime", true))
                    {
                        events.Insert(0, new SignalEventItem(SignalEvents.DelayTime));
                    }
                }
            }

            AvailableSignalEvents = events.ToArray();
        }

        public List<GTreeNode<SignalSourceInfo>> SignalsTree
        {
            get
            {
                // Builds the tree on first access and then returns the cached list;
                // CreateSignalsTree runs with its default pruning here.
                if (m_signalsTree == null)
                    SignalsTree = CreateSignalsTree();
                return m_signalsTree;
            }
            private set { m_signalsTree = value; }
        }
        /// <summary>
        /// P3 defaults to 0. On 68xx-model GCs, the info is also passed to
        /// DriverSignalSpecification.PutIqIdInSSI before it is returned.
        /// </summary>
        public SignalSourceInfo MakeSSI(SignalSourceModuleID p0, SignalSourceSubSystemID p1, SignalSourceSignalID p2, uint p3 = 0)
        {
            SignalSourceInfo ret = new SignalSourceInfo { P0 = p0, P1 = p1, P2 = p2, P3 = p3 };

            if (ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
            {
                DriverSignalSpecification.PutIqIdInSSI(ret);
            }

            return ret;
        }


        /// <summary>
        /// build the signal tree that GC7890 apps will use as a model to build their own representation of our signals.
        /// </summary>
        /// <returns>an initialized tree that contains all our signals that are available based on tray configuration.</returns>
        private List<GTreeNode<SignalSourceInfo>> CreateSignalsTree(bool forceNoPrune = false)
        {
            List<GTreeNode<SignalSourceInfo>> tree = new List<GTreeNode<SignalSourceInfo>>();

            // On non-68xx models the first top-level node is a text-only "NC" entry with no Item;
            // the pruning pass keeps it by matching this display text.
            if (!ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
                tree.Add(new GTreeNode<SignalSourceInfo> { Text = GCLists.SignalModuleIds.Display(SignalSourceModuleID.NC) });

            // With no detector collection, only the optional NC node is returned, and no aux or
            // headspace signals are added.
            if (m_detectors == null)
                return tree;

            // augBranch has neither Item nor Branches. On non-68xx models it is placed right after
            // the NC node.
            GTreeNode<SignalSourceInfo> augBranch = new GTreeNode<SignalSourceInfo>();
            if (!ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
            {
                
                tree.Add(augBranch);
            }
            
            bool haveSignals = false;
            foreach (GCDetector det in m_detectors.Values)
            {
                if (det != null)
                {
                    // haveSignals becomes true if any non-null detector reports HasSignal; it is
                    // used only to decide the 68xx compensation-profile entries.
                    haveSignals |= det.HasSignal;
                    List<GTreeNode<SignalSourceInfo>> detectorSignalTree = det.CreateDetectorSignalTree();
                    if (detectorSignalTree != null)
                        tree.AddRange(detectorSignalTree);
                }
            }
            // On 68xx models, a detected signal adds a CompensationProfile1 leaf, plus a
            // CompensationProfile2 leaf when the Is6890 check also passes.
            if (ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
            {
                if (haveSignals)
                {
                    //The selected compensation profile is exposed as a selectable signal in Intuvo
                    tree.Add(new GTreeNode<SignalSourceInfo> { Text = u18N.COMPENSATION_PROFILE1, Item = MakeSSI(SignalSourceModuleID.NC, SignalSourceSubSystemID.None, SignalSourceSignalID.CompensationProfile1, 0) });

                    if (ThisGC.Is6890())
                    {
                        //6890 does not support profiles. Only create a signal source for it if we need a signal source to backfill with sample rate info. This can happen if a 6890 is replaced with an Intuvo.
                        tree.Add(new GTreeNode<SignalSourceInfo> { Text = u18N.COMPENSATION_PROFILE2, Item = MakeSSI(SignalSourceModuleID.NC, SignalSourceSubSystemID.None, SignalSourceSignalID.CompensationProfile2, 0) });
                    }
                }
            }
            // Appends augBranch once more when there are already more than two top-level entries.
            // For example, NC, augBranch and one detector node give a count of three.
            if (tree.Count > 2)
                tree.Add(augBranch);

            // The aux node starts with empty Text and an empty Branches list so that the helpers
            // below can add to it.
            GTreeNode<SignalSourceInfo> auxNode = new GTreeNode<SignalSourceInfo> { Text = string.Empty, Branches = new List<GTreeNode<SignalSourceInfo>>() };
            tree.Add(auxNode); // initialize "Aux Signals"

            auxNode.Branches.Add(new GTreeNode<SignalSourceInfo>
            {
                Text = GCLists.SignalModuleIds.Display(SignalSourceModuleID.EventRelays),
                Item = MakeSSI(SignalSourceModuleID.EventRelays, SignalSourceSubSystemID.None, SignalSourceSignalID.EventState)
            });
            // The remote-ready-packets leaf is built directly rather than through MakeSSI, so it
            // sets only P0 and P1 and skips the 68xx IQ-id adjustment.
            auxNode.Branches.Add(new GTreeNode<SignalSourceInfo>
            {
                Text = GCLists.SignalModuleIds.Display(SignalSourceModuleID.RemoteReadyPackets),
                Item = new SignalSourceInfo{P0 = SignalSourceModuleID.RemoteReadyPackets, P1 = SignalSourceSubSystemID.RemoteReadyPackets}
            });
            // Parts contribute in m_parts order. For every GCColumn part, a valve box heater node
            // (when one is built) is added just before that part's own tree.
            foreach (GCComponent gcc in m_parts)
            {
                if (gcc != null)
                {
                    if (gcc is GCColumn)
                    {
                        GTreeNode<SignalSourceInfo> valveBoxHeaterNode = CreateValveBoxHeaterTree();
                        if (valveBoxHeaterNode != null)
                            auxNode.Branches.Add(valveBoxHeaterNode);
                    }
                    GTreeNode<SignalSourceInfo> partTree = gcc.CreateSignalTree();
                    if (partTree != null)
                        auxNode.Branches.Add(partTree);
                }
            }

            // The outer check guards configuration; the null-conditional chains inside also
            // tolerate a missing GCConfiguration or Fixed section.
            if (m_context != null && m_context.configuration != null)
            {
                if (m_context?.configuration?.GCConfiguration?.Fixed?.NVCC != null) 
                    auxNode.Branches.Add(CreateNVCCSignals());

                // The two STS10 STSOM headspace types get a single integrated branch. Only when
                // that test fails is the per-position headspace configuration consulted.
                if (m_context?.configuration?.GCConfiguration?.Fixed?.Headspace?.Type != null &&
                    (m_context.configuration.GCConfiguration.Fixed.Headspace.Type == HeadspaceType.STS10_Integrated_STSOM ||
                     m_context.configuration.GCConfiguration.Fixed.Headspace.Type == HeadspaceType.STS10_Standalone_STSOM))
                {
                    auxNode.Branches.Add(CreateIntegratedHeadspaceSignals());
                }
                else if(m_context.configuration.Headspace != null)
                {
                    auxNode.Branches.AddRange(CreateHeadspaceSignals(m_context.configuration.Headspace));
                }
                    


                if ( m_context.configuration.GCConfiguration != null 
                    && m_context.configuration.GCConfiguration.Fixed != null 
                    )
                {
                    // Hydrogen sensor signals are added only when the present flag is both
                    // specified and true, the same test that HasH2Sensor uses.
                    if (m_context.configuration.GCConfiguration.Fixed.HydrogenSensorPresentSpecified && m_context.configuration.GCConfiguration.Fixed.HydrogenSensorPresent)
                    {
                        auxNode.Branches.AddRange(CreateHydrogenSensorSignals());
                    }

                    // Signal pruning is only for 34xx firmware and has known issues with driver emulator and SimulationFW
                    if (ThisGC.Is9000() && !ThisGC.IsNextuvoFW() && !Utility.GetConfigSetting <bool>("NoSignalPruning", false) && !forceNoPrune) 
                    {
                        // An empty or missing AvailableSignals list skips this pass, so the
                        // unpruned tree is kept rather than everything being removed.
                        if (!Utility.IsNullOrEmpty(m_context.configuration.GCConfiguration.Fixed.AvailableSignals))
                        {
                            // Signals that the firmware is willing to expose are candidates. Only expose what we know to be actually supported by the FW.
                            tree = PruneGCSignalTree(tree, m_context.configuration.GCConfiguration.Fixed.AvailableSignals);
                        }
                    }

                    // We never want to prune the diagnostic signals
                    if (!Utility.IsNullOrEmpty(ChromeleonDiagnosticSignals))
                    {
                        tree = PruneGCSignalTree(tree, ChromeleonDiagnosticSignals, true);
                    }
                }
            }

            return tree;
        }

        public bool HasH2Sensor
        {
            get
            {
                // Reads the fixed configuration without null checks, so m_context and its
                // configuration chain must be populated before this is called.
                return (m_context.configuration.GCConfiguration.Fixed.HydrogenSensorPresentSpecified && m_context.configuration.GCConfiguration.Fixed.HydrogenSensorPresent);
            }
        }

        public bool HasSalusH2Sensor
        {
            get
            {
                return (HasH2Sensor && m_context.configuration.GCConfiguration.Fixed.HydrogenSensorTypeSpecified && m_context.configuration.GCConfiguration.Fixed.HydrogenSensorType == DeviceTypeID.Salus);
            }
        }

        /// <summary>
        /// Compares the signaltree of the GC with the available signals exposed by GC firmware to determine which signals are 
        /// available and which are not available.
        /// </summary>
        public SignalAvailabilityResult CompareSignalAvailability()
        {
            // Builds with forceNoPrune so that the firmware list does not filter the driver side
            // before the comparison.
            SignalAvailabilityResult result = new SignalAvailabilityResult();
            List<GTreeNode<SignalSourceInfo>> driverSignalsTree = CreateSignalsTree(true);
            List<SignalSourceInfo> driverSignals = new List<SignalSourceInfo>();
            AccumulateSupportedSignals(driverSignalsTree, driverSignals);
            // Copies the firmware's available signals; these and the flattened driver leaves are
            // then split into three sets using signalEquality.
            List<SignalSourceInfo> fwSignals = new List<SignalSourceInfo>(m_context.configuration.GCConfiguration.Fixed.AvailableSignals);

            // Except and Intersect are deferred and return distinct elements; the ToList calls
            // below materialize each set once.
            IEnumerable<SignalSourceInfo> driverOnly = driverSignals.Except(fwSignals, signalEquality);
            IEnumerable<SignalSourceInfo> fwOnly = fwSignals.Except(driverSignals, signalEquality);
            IEnumerable<SignalSourceInfo> shared = fwSignals.Intersect(driverSignals, signalEquality);

            result.DriverOnly = driverOnly.ToList();
            result.FWOnly = fwOnly.ToList();
            result.Shared = shared.ToList();


            return result;
        }

        /// <summary>
        /// Compares two signal source infos using rules defined by the driver for signal IDs. This is much like a normal equality 
        /// operator except that the rules for sameness are more complicated.
        /// </summary>
        public static bool CompareSignals(SignalSourceInfo s1, SignalSourceInfo s2)
        {
            // P0, P1 and P2 must match exactly; only P3 gets the relaxed handling below.
            if (s1.P0 == s2.P0 && s1.P1 == s2.P1 && s1.P2 == s2.P2)
            {
                // Two source infos are allowed to defer in their sample rate bits, assuming that the
                // rate in question is a variable sample rate signal. These include fid, tcd, arm, and analog signals.
                
                if (!SignalHasVariableSampleRate(s1))
                {
                    // For example, P3 values 4098 and 2 both unmask to 2 and are equal, while 3
                    // and 20 unmask to 3 and 0 and differ.
                    uint unmasked1 = UnmaskP3(s1);
                    uint unmasked2 = UnmaskP3(s2);
                    if (unmasked1 != unmasked2)
                    {
                        // It's not a variable sample rate signal, but the difference in sample rates might be something we can allow. We need to permit signals
                        // with sample rate of zero to equal signals with a sample rate of 50Hz.
                        if (!(unmasked1 == 50 && unmasked2 == 0) && 
                            !(unmasked1 == 0 && unmasked2 == 50))
                        {
                            return false;
                        }
                    }
                }

                // If we made it through the checks, the signals are the same.
                return true;
            }

            return false;

        }

        /// <summary>
        /// Subtracts 4096 once from values at or above 4096, then maps anything above 10 to 0, so
        /// the result is always between 0 and 10. For example, 4101 gives 5, and 4200 gives 104 and
        /// then 0.
        /// </summary>
        private static uint UnmaskP3(SignalSourceInfo ssi)
        {
            uint p3 = ssi.P3;
            if (p3 >= 4096)
            {
                p3 -= 4096;
            }

            if (p3 > 10)
            {
                return 0;
            }

            return p3;
        }

        /// <summary>
        /// Performs a linear scan that stops at the first entry CompareSignals accepts; a null list
        /// yields false.
        /// </summary>
        internal static bool IsSignalAvailable(SignalSourceInfo signal, IEnumerable<SignalSourceInfo> available)
        {
            bool ret = false;

            if (available != null)
            {
                foreach (SignalSourceInfo ssi in available)
                {
                    if (CompareSignals(signal, ssi))
                    {
                        ret = true;
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns a new list rather than editing the input. Kept leaves are the same node objects,
        /// while surviving branch nodes are rebuilt around their pruned children.
        /// </summary>
        private List<GTreeNode<SignalSourceInfo>> PruneGCSignalTree(List<GTreeNode<SignalSourceInfo>> branch, SignalSourceInfo[] available, bool onlyDiagnostics = false)
        {

            List<GTreeNode<SignalSourceInfo>> tree = new List<GTreeNode<SignalSourceInfo>>();
            foreach (GTreeNode<SignalSourceInfo> node in branch)
            {
                // The NC entry is matched by display text and is always kept, so it survives every
                // pruning pass.
                if (node.Text == GCLists.SignalModuleIds.Display(SignalSourceModuleID.NC))
                {
                    tree.Add(node);
                    continue;
                }

                // Any node with an Item is treated as a leaf, and its own Branches are not
                // examined.
                if (node.Item != null)
                {
                    // If this is a leaf node, check if the signal is available.
                    if ((onlyDiagnostics && node.Item.P1 == SignalSourceSubSystemID.None) || IsSignalAvailable(node.Item, available))
                    {
                        tree.Add(node);
                    }
                    continue;
                }

                // Nodes with neither Item nor Branches, such as the empty augBranch, fall through
                // here and are dropped.
                if (node.Branches != null)
                {
                    List<GTreeNode<SignalSourceInfo>> prunedBranch = PruneGCSignalTree(node.Branches, available, onlyDiagnostics);
                    // A branch whose children were all removed is dropped rather than kept empty.
                    if (prunedBranch.Count > 0)
                    {
                        GTreeNode<SignalSourceInfo> newBranch = new GTreeNode<SignalSourceInfo>();
                        newBranch.Branches = prunedBranch;
                        newBranch.Item = node.Item;
                        newBranch.Text = node.Text;
                        tree.Add(newBranch);
                    }
                }
            }

            return tree;
        }


        IEnumerable<GTreeNode<SignalSourceInfo>> CreateHydrogenSensorSignals()
        {
            // A Salus sensor is detected only when the type is specified and equals Salus; an
            // unspecified type is treated as non-Salus.
            bool isSalus = (m_context.configuration.GCConfiguration.Fixed.HydrogenSensorTypeSpecified && m_context.configuration.GCConfiguration.Fixed.HydrogenSensorType == DeviceTypeID.Salus);

            List<GTreeNode<SignalSourceInfo>> branch = new List<GTreeNode<SignalSourceInfo>>();

            GTreeNode<SignalSourceInfo> tsNode = new GTreeNode<SignalSourceInfo>();
            tsNode.Text = GCLists.SignalModuleIds.Display(SignalSourceModuleID.OptionalAux);
            tsNode.Branches = new List<GTreeNode<SignalSourceInfo>>();

            // Non-Salus sensors expose ADC2, AuxSource and ADC1 in that order under one
            // OptionalAux node, while Salus exposes only AuxSource.
            if (!isSalus)
                tsNode.Branches.Add(new GTreeNode<SignalSourceInfo> { Text = GCLists.SignalIds.Display(SignalSourceSignalID.OptionalAuxADC2), Item = new SignalSourceInfo { P0 = SignalSourceModuleID.OptionalAux, P1 = SignalSourceSubSystemID.OptionalAux, P2 = SignalSourceSignalID.OptionalAuxADC2 } });

            tsNode.Branches.Add(new GTreeNode<SignalSourceInfo> { Text = GCLists.SignalIds.Display(SignalSourceSignalID.OptionalAuxADCAuxSource), Item = new SignalSourceInfo { P0 = SignalSourceModuleID.OptionalAux, P1 = SignalSourceSubSystemID.OptionalAux, P2 = SignalSourceSignalID.OptionalAuxADCAuxSource } });
            
            if(!isSalus)
                tsNode.Branches.Add(new GTreeNode<SignalSourceInfo> { Text = GCLists.SignalIds.Display(SignalSourceSignalID.OptionalAuxADC1), Item = new SignalSourceInfo { P0 = SignalSourceModuleID.OptionalAux, P1 = SignalSourceSubSystemID.OptionalAux, P2 = SignalSourceSignalID.OptionalAuxADC1 } });

            branch.Add(tsNode);

            return branch;
        }

        /// <summary>
        /// headspaceConfiguration must be non-null; the caller checks it before calling.
        /// </summary>
        IEnumerable<GTreeNode<SignalSourceInfo>> CreateHeadspaceSignals(HeadspaceConfiguration headspaceConfiguration)
        {
            List<GTreeNode<SignalSourceInfo>> branch = new List<GTreeNode<SignalSourceInfo>>();

            if (headspaceConfiguration.Front != null)
            {
                // A position contributes signals only for STS3 or STXHS types with DCOMM enabled
                // and a connection established. Front is passed index 0 and back is passed index
                // 1.
                if (headspaceConfiguration.Front.Type == HeadspaceType.STS3 || headspaceConfiguration.Front.Type == HeadspaceType.STXHS)
                {
                    if (headspaceConfiguration.Front.DCOMMEnabled && headspaceConfiguration.Front.Status == HeadspaceCommunicationState.Connection_Established)
                    {
                        ListAccumulate(branch, CreateHeadspaceSignals(headspaceConfiguration.Front, 0));
                    }
                }
            }

            if (headspaceConfiguration.Back != null)
            {
                if (headspaceConfiguration.Back.Type == HeadspaceType.STS3 || headspaceConfiguration.Back.Type == HeadspaceType.STXHS)
                {
                    if (headspaceConfiguration.Back.DCOMMEnabled && headspaceConfiguration.Back.Status == HeadspaceCommunicationState.Connection_Established)
                    {
                        ListAccumulate(branch, CreateHeadspaceSignals(headspaceConfiguration.Back, 1));
                    }
                }
            }

            return branch;
        }
    }
}
