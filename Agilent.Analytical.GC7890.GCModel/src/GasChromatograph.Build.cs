/*
 * Builds the in-memory component tree for a gas chromatograph from a connection's fixed and
 * variable configuration, and exchanges AQM pneumatic and temperature values with that tree. Build
 * resets every component field and collection, creates one part per configured device, records
 * each part in m_parts and in its typed dictionary, points every part back at this instance, and
 * then imports values from the configuration. ExportToContract rebuilds from a configuration and
 * then has each part in m_parts write its values back into it. The AQM helpers read method
 * setpoints at a given time into flat pneumatic and temperature structures and write the pneumatic
 * ones back; they act only when ThisGC.Is9000() is true.
 */
using System;
using System.Xml.Serialization;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.UIShared;
using Aqm = Agilent.Analytical.Aqm;
using Agilent.Analytical.GC7890.MSS;

namespace Agilent.Analytical.GC7890.GCModel
{
    public partial class GasChromatograph : GCComponent, IDisposable
    {
        #region Tree Building

        /// <summary>
        /// Creates the component tree from gcConn; each call resets the state shared by the other
        /// methods here, so it must run again whenever the configuration changes.
        /// </summary>
        public void Build(GCConnectionConfiguration gcConn)
        {
            // Identity is set before the null check, so even a null connection replaces ThisGC.
            ThisGC = Identity.Create(gcConn);

            if (gcConn == null)
                return;

            // IsEPX starts from the "EPX" setting, defaulting to false, and can only be turned on
            // afterwards as inlets, APCs, PCMs, the QQQ and PSD modules are found.
            IsEPX = Utility.GetConfigSetting<bool>("EPX", false);

            m_signalsTree = null;

            // When either configuration half is missing, the method returns before the component
            // fields and collections below are reset.
            if (gcConn?.GCConfiguration?.Fixed == null || gcConn.GCConfiguration.Variable == null)
                return;

            GC_Configuration cfg = gcConn.GCConfiguration;

            #region Initialize

            // A fresh method holder is created; the per-device arrays allocated below hang off
            // m_context.method.GC.
            m_context = new GCContextualMethod();
            m_context.method = new Method();
            m_context.method.GC = new MethodGC();
            m_autoPrepRun = false;
            PressureUnits = cfg.Variable.PressureUnits;
            m_runtimeEvents = null;
            m_keyboardLocked = false;

            // NoPrepOnManual is honoured only when its Specified flag is set; otherwise it is
            // treated as false.
            m_NoPrepOnManual = gcConn.NoPrepOnManualSpecified ? gcConn.NoPrepOnManual : false;

            m_postRunTime = 0;

            m_oven = null;
            m_qqq = null;
            m_counter = null;
            m_columns = null;
            m_Als = null;
            m_gasifier = null;
            m_selector = null;

            // The typed dictionaries are keyed by device index, so clearing them keeps stale
            // indices from the previous build out of the new tree.
            m_parts.Clear();

            m_inlets.Clear();
            m_auxHs.Clear();
            m_detectors.Clear();
            m_AQM = null;
            m_HeConsMod = null;
            m_DE = null;
            m_PE = null;
            m_valves.Clear();
            m_APCs.Clear();
            m_PCMs.Clear();
            m_Ltms.Clear();
            m_PSDs.Clear();
            m_CFTSplitters.Clear();

            m_GCxGCValve = null;
            m_valveBox = null;
            m_cryoFocus = null;

            #endregion

            if (cfg.Variable.Oven != null)
            {
                // The oven gets index 0 and takes the variable oven entry's ToString() as its
                // second constructor argument.
                m_oven = new GCOven(0, cfg.Variable.Oven.ToString());
                m_parts.Add(m_oven);
            }
            if (cfg.Variable.Column != null)
            {
                // Only columns that GCLtm.IsLTMColumn accepts become LTM parts, keyed by their
                // column position, so m_Ltms can have gaps (for example keys 0 and 2 only).
                for (int i = 0; i < cfg.Variable.Column.Length; i++)
                {
                    if (GCLtm.IsLTMColumn(cfg.Variable.Column[i]))
                    {
                        GCLtm ltm = new GCLtm(i, cfg.Variable.Column[i]);
                        m_parts.Add(ltm);
                        m_Ltms.Add(i, ltm);
                    }
                }
            }
            if (cfg.Variable.Counter != null)
            {
                m_counter = new GCCounter(0, "Counter[s]");
                m_parts.Add(m_counter);
            }
            if (cfg.Fixed.ALS != null)
            {
                m_Als = new AlsComponent(0, "Sampler");
                m_parts.Add(m_Als);
            }
            if ((cfg.Fixed.MSS != null) && (cfg.Variable.MSS != null))
            {
                // MakeMssType may return null, in which case no sample-station part is added.
                m_Mss = MINISampleStation.MakeMssType(0, "MINISampleStation", cfg.Variable.MSS);
                if (m_Mss != null)
                    m_parts.Add(m_Mss);
            }

            if (ThisGC.SupportsGasifier())
            {
                m_gasifier = new Gasifier(0);
                m_parts.Add(m_gasifier);
            }

            if (ThisGC.SupportsSelector())
            {
                m_selector = new Selector(0);
                m_parts.Add(m_selector);
            }
            if (cfg.Fixed.Inlet != null)
            {
                // The inlet method array gets one slot per fixed inlet entry, including entries
                // skipped below, so method indices line up with device indices.
                m_context.method.GC.Inlet = new InletMethod[cfg.Fixed.Inlet.Length];
                for (int i = 0; i < cfg.Fixed.Inlet.Length; i++)
                {
                    GC_ConfigurationFixedInlet fixedInfo = cfg.Fixed.Inlet[i];
                    // Entries that are null or not ConfiguredForGC are skipped, and a null result
                    // from MakeGCInlet is not recorded.
                    if (fixedInfo != null && fixedInfo.ConfiguredForGC)
                    {
                        GCInlet inlet = GCInlet.MakeGCInlet(i, fixedInfo, null);
                        if (inlet != null)
                        {
                            m_parts.Add(inlet);
                            m_inlets.Add(i, inlet);
                            IsEPX |= IsModuleEPX(fixedInfo);
                        }
                    }
                }
            }

            if (cfg.Fixed.AuxHeater != null && cfg.Fixed.AuxHeater.Length > 0)
            {
                // Because the Auxiliary Heater configuration was not implemented
                // properly in early versions, most early C2 GCs have the 
                // Auxiliary Heater entry missing from the "Installed GC Parts",
                // meaning that the cfg.Variable.Heater array can be null or too short.
                m_context.method.GC.AuxThermalZone = new AuxThermalZoneMethod[cfg.Fixed.AuxHeater.Length];
                // A missing variable heater array is replaced with an array matching the fixed
                // length, and this is written back into the configuration object passed in.
                if (cfg.Variable.AuxHeater == null)
                {
                    cfg.Variable.AuxHeater = new HeaterVariableInfo[cfg.Fixed.AuxHeater.Length];
                }
                for (int i = 0; i < cfg.Fixed.AuxHeater.Length; i++)
                {
                    // If the variable array is shorter than the fixed one, later heaters are
                    // ignored; for 3 fixed and 2 variable entries only indices 0 and 1 are built.
                    if (i >= cfg.Variable.AuxHeater.Length)
                        break;
                    HeaterFixedInfo fixedInfo = cfg.Fixed.AuxHeater[i];
                    // A missing variable entry gets a placeholder whose name is built from the
                    // index, so heater 1 is named "AuxH#1".
                    if (cfg.Variable.AuxHeater[i] == null)
                    {
                        cfg.Variable.AuxHeater[i] = new HeaterVariableInfo();
                        cfg.Variable.AuxHeater[i].Name = "AuxH#" + i;
                    }
                    if (fixedInfo!=null && fixedInfo.ConfiguredForGC && cfg.Variable.AuxHeater!=null)
                    {
                        AuxHeater aux = new AuxHeater(i, fixedInfo, cfg.Variable.AuxHeater[i]);
                        m_parts.Add(aux);
                        m_auxHs.Add(i, aux);
                    }
                }
            }

            if (cfg.Variable.Column != null)
            {
                // The shared column component is added after the LTM parts, so it follows them in
                // m_parts and in export order.
                m_columns = new GCColumn(0, "Columns");
                m_parts.Add(m_columns);
            }
            if (cfg.Fixed.Detector != null)
            {
                m_context.method.GC.Detector = new DetectorMethod[cfg.Fixed.Detector.Length];
                for (int i = 0; i < cfg.Fixed.Detector.Length; i++)
                {
                    // IsEPX is passed to detector creation, so it reflects only the inlets found
                    // earlier, not the APC, PCM, QQQ or PSD modules handled later.
                    GCDetector dtr = GCDetector.MakeGCDetector(i, cfg.Fixed.Detector[i], null, IsEPX);
                    if (dtr != null)
                    {
                        m_parts.Add(dtr);
                        m_detectors.Add(i, dtr);
                    }
                }
                // Analog output signal sources are assigned once all detectors exist.
                SetAoSignalSources();
            }
            if (ThisGC.Is9000())
            {
                m_AQM = new AQMComponents(0);
                m_parts.Add(m_AQM);
            }
            if (ThisGC.SupportsHeliumConservationModule())
            {
                m_HeConsMod = new HeConsModule(0);
                m_parts.Add(m_HeConsMod);
            }
            if (ThisGC.SupportsDetectorEvaluation())
            {
                m_DE = new DetectorEval(0);
                m_parts.Add(m_DE);
            }
            if (ThisGC.SupportsPeakEvaluation())
            {
                m_PE = new PeakEval(0);
                m_parts.Add(m_PE);
            }
            if (ThisGC.SupportsSeparateMSDZones())
            {
                m_MSD = new MSDComponent(0);
                m_parts.Add(m_MSD);
            }
            if (cfg.Fixed.Valve != null)
            {
                // The valve method array is sized by the model's maximum valve count, not by the
                // fixed configuration.
                m_context.method.GC.Valve = new ValveMethod[ThisGC.MaxValves];
                for (int i=0; i<ThisGC.MaxValves; i++)
                {
                    // Indices past the end of the fixed valve array leave their method slots empty
                    // and create no part.
                    if (i < cfg.Fixed.Valve.Length)
                    {
                        GC_ConfigurationFixedValve fixedInfo = cfg.Fixed.Valve[i];
                        if (fixedInfo != null)
                        {
                            // The valve is recorded without a null check; the null test in the
                            // back-reference loop below tolerates null entries in m_parts.
                            GCValve v = GCValve.MakeGCValve(i, fixedInfo, null);
                            m_parts.Add(v);
                            m_valves.Add(i, v);
                        }
                    }
                }
            }

            // The GCxGC valve method is always created, while the valve box and cryo focus methods
            // exist only when configured for this GC.
            m_GCxGCValve = new GCxGCValveMethod();

            if ((cfg.Fixed.ValveBox != null) && cfg.Fixed.ValveBox.ConfiguredForGC)
                m_valveBox = new ValveBoxMethod();

            if ((cfg.Fixed.CryoFocus != null) && cfg.Fixed.CryoFocus.ConfiguredForGC)
                m_cryoFocus = new CryoFocusMethod();

            if (cfg.Fixed.APC != null)
            {
                m_context.method.GC.AuxPressure = new AuxPressureMethod[cfg.Fixed.APC.Length];
                for (int i=0; i<cfg.Fixed.APC.Length; i++)
                {
                    PoP_DeviceInfo fixedInfo = cfg.Fixed.APC[i];
                    // An APC is built only when the fixed entry is configured for this GC and its
                    // variable entry at the same index exists.
                    if (fixedInfo.ConfiguredForGC && cfg.Variable.APC[i] != null)
                    {
                        GCApcInlet apc = new GCApcInlet(i, fixedInfo, cfg.Variable.APC[i]);
                        m_parts.Add(apc);
                        m_APCs.Add(i, apc);
                        IsEPX |= IsModuleEPX(fixedInfo);
                    }
                }
            }
            if (cfg.Fixed.PCM!=null)
            {
                m_context.method.GC.PCM = new PCMModuleControl[cfg.Fixed.PCM.Length];
                for (int i = 0; i < cfg.Fixed.PCM.Length; i++)
                {
                    GC_ConfigurationFixedPCM pcmInfo = cfg.Fixed.PCM[i];
                    // A PCM needs a configured EPC on its fixed entry and a non-empty variable PCM
                    // array; the variable entry is read at the same index.
                    if (pcmInfo.EPC != null && pcmInfo.EPC.ConfiguredForGC &&
                        !Utility.IsNullOrEmpty(cfg.Variable.PCM))
                    {
                        GCPcmInlet pcm = new GCPcmInlet(i, pcmInfo, cfg.Variable.PCM[i]);
                        m_parts.Add(pcm);
                        m_PCMs.Add(i, pcm);
                        IsEPX |= IsModuleEPX(pcmInfo.EPC);
                    }
                }
            }
            if (cfg.Fixed.QQQ != null && cfg.Fixed.QQQ.ConfiguredForGC)
            {
                m_qqq = new QQQEpc(0, cfg.Fixed.QQQ, cfg.Variable.QQQ);
                m_parts.Add(m_qqq);
                IsEPX |= IsModuleEPX(cfg.Fixed.QQQ);
            }
            if (cfg.Fixed.PSDEPC != null)
            {
                m_context.method.GC.PSDEPC = new PSDEPCMethod[cfg.Fixed.PSDEPC.Length];
                for (int i = 0; i < cfg.Fixed.PSDEPC.Length; i++)
                {
                    PoP_DeviceInfo fixedInfo = cfg.Fixed.PSDEPC[i];
                    // As with PCMs, a PSD EPC needs a non-empty variable PSDEPC array and reads
                    // its entry at the same index.
                    if (fixedInfo.ConfiguredForGC && !Utility.IsNullOrEmpty(cfg.Variable.PSDEPC))
                    {
                        PSDEpc psdEpc = new PSDEpc(i, fixedInfo, cfg.Variable.PSDEPC[i]);
                        m_parts.Add(psdEpc);
                        m_PSDs.Add(i, psdEpc);
                        IsEPX |= IsModuleEPX(fixedInfo);
                    }
                }
            }
            if (ThisGC.SupportsCFTVariableConfig())
            {
                // One splitter is created per unpurged splitter reported by the model; set 0 is
                // labelled with the CFTDevice text and 1 and uses CFT_1, and each later set uses
                // the next enum value.
                for (int pneumSetNumber = 0; pneumSetNumber < ThisGC.NumberOfUnpurgedSplitters(); pneumSetNumber++)
                {
                    m_CFTSplitters.Add(pneumSetNumber, 
                        new GCCFTSplitter(pneumSetNumber, string.Format("{0} {1}", u18N.CFTDevice, pneumSetNumber + 1),
                            (PneumaticConnectionEnum)(PneumaticConnectionEnum.CFT_1 + pneumSetNumber)));
                    m_parts.Add(m_CFTSplitters[pneumSetNumber]);
                }
            }

            // Every non-null part gets its back-reference only after all parts exist, and before
            // the configuration is imported and the firmware revision parsed.
            foreach (GCComponent c in m_parts)
            {
                if (c != null)
                    c.theGC = this;
            }
            ImportFromContract(cfg);

            ParseFWRevision();
        }
        #endregion
        /// <summary>
        /// Returns true only when TypeFlags is marked as specified and bit 0x2 is set in it; an
        /// unspecified flag field always gives false.
        /// </summary>
        public static bool IsModuleEPX(PoP_DeviceInfo info)
        {
            return (info.TypeFlagsSpecified && ((info.TypeFlags & 0x2) != 0));
        }

        public bool IsEPX { set; get; }

        #region Convert Tree into other forms

        // Must not deep-copy the method in the context, or else
        // instrument methods will not match prep/post methods.
        public void ExportToContract(GCContextualMethod context)
        {
            if (context == null || m_context == null)
                return;

            // The configuration and supplement references are shared with the caller's context,
            // not copied.
            context.configuration = m_context.configuration;
            context.supplement = m_context.supplement;

            // Configuration is exported before the method, and each part is skipped when it is
            // null.
            if (context.configuration != null && context.configuration.GCConfiguration != null)
                ExportToContract(context.configuration.GCConfiguration);
            if (context.method != null)
                ExportToContract(context.method);
        }

        // The config must not be a deep copy -- the tree objects
        // must be able to reference existing config/informational
        // objects.
        public override void ExportToContract(GC_Configuration config)
        {
            if (config == null)
                return;

            // The tree is rebuilt from config before anything is written, so parts reflect this
            // configuration; a null Variable section stops the export after the rebuild.
            Rebuild(config);

            if (config.Variable == null)
                return;

            config.Variable.AutoPrepRunEnabled = m_autoPrepRun;
            config.Variable.PressureUnits = PressureUnits;

            // Parts write into config in m_parts order, which is the creation order in Build.
            foreach (GCComponent c in m_parts)
            {
                if (c != null)
                    c.ExportToContract(config);
            }

            // The AQM and MSD components are exported again after the general loop, so their
            // writes come last.
            if (ThisGC.Is9000() && m_AQM != null)
                m_AQM.ExportToContract(config);

            if (ThisGC.SupportsSeparateMSDZones() && m_MSD != null)
                m_MSD.ExportToContract(config);
        }
        #endregion

        #region Pneumatics and Thermal Support

        /// <summary>
        /// True only for the five listed AQM bus types; with no AQM component or any other bus type
        /// it returns false.
        /// </summary>
        public bool IsSplitBackendBus()
        {
            if (m_AQM != null)
            {
                switch (m_AQM.BusType)
                {
                    case BusType.SPLIT:
                    case BusType.SIGNAL_SEPARATION_MS_WITH_FID:
                    case BusType.SIGNAL_SEPARATION_MS_NO_FID:
                    case BusType.SIGNAL_SEPARATION_FID_WITH_MS:
                    case BusType.SIGNAL_SEPARATION_MSAUX:
                        return true;
                    default: break;
                }
            }
            return false;
        }

        /// <summary>
        /// Maps the same five split bus types to a detector position: two go to the front detector
        /// and three to the back; anything else, or no AQM, gives NONE.
        /// </summary>
        public PneumaticConnectionEnum SplitDestination()
        {
            if (m_AQM != null)
            {
                switch (m_AQM.BusType)
                {
                    case BusType.SPLIT:
                    case BusType.SIGNAL_SEPARATION_MS_WITH_FID:
                        return PneumaticConnectionEnum.FRONT_DETECTOR; // D1
                    case BusType.SIGNAL_SEPARATION_MS_NO_FID:
                    case BusType.SIGNAL_SEPARATION_FID_WITH_MS:
                    case BusType.SIGNAL_SEPARATION_MSAUX:
                        return PneumaticConnectionEnum.BACK_DETECTOR; // D2
                    default: break;
                }
            }
            return PneumaticConnectionEnum.NONE;
        }

        /// <summary>
        /// Fills the detector pressures in pneum from the first bus in the context's GC
        /// configuration, which must already be populated.
        /// </summary>
        private void SetAqmDetectorPressure(ref Aqm.FlowCalculations.AqmPneumaticSetpoints pneum)
        {
            BusConfig bus = m_context.configuration.GCConfiguration.Variable.Bus[0];
            double filler = 0.0; // no pressure
            // A missing detector falls back to PNTP; a present one has its nominal operating
            // pressure converted with FlowEngine.ToAbsP.
            double pntp = FlowEngine.PNTP;
            switch (bus.Type) // inject into detector flow controllers
            {
                case BusType.BACK_DETECTOR:
                    case BusType.DUAL_BACK_DETECTOR:
                case BusType.DUAL_BACK_DETECTOR_WITH_FID:
                {
                    GCDetector dtr = DetectorAt(0);
                    pneum.d1_pressure = (dtr == null ? pntp : FlowEngine.ToAbsP(dtr.NominalOperatingPressure));
                    break;
                }
                case BusType.FRONT_DETECTOR:
                case BusType.DUAL_FRONT_DETECTOR:
                case BusType.DUAL_FRONT_DETECTOR_ONLY:
                {
                    GCDetector dtr = DetectorAt(1);
                    pneum.d2_pressure = (dtr == null ? pntp : FlowEngine.ToAbsP(dtr.NominalOperatingPressure));
                    break;
                }
                // Bus types without a detector on the flow path get 0.0 for both detector
                // pressures.
                case BusType.NO_DETECTORS:
                case BusType.SIGNAL_SEPARATION_MS_ONLY:
                case BusType.SIGNAL_SEPARATION_FID_ONLY:
                    pneum.d1_pressure = pneum.d2_pressure = filler;
                    break;
                case BusType.SPLIT:
                case BusType.SIGNAL_SEPARATION_FIDAUX:
                case BusType.SIGNAL_SEPARATION_MS_WITH_FID:
                    {
                        GCDetector dtr = DetectorAt(0);
                        pneum.d1_pressure = (dtr == null ? pntp : FlowEngine.ToAbsP(dtr.NominalOperatingPressure));
                        dtr = DetectorAt(1);
                        pneum.d2_pressure = (dtr == null ? pntp : FlowEngine.ToAbsP(dtr.NominalOperatingPressure));
                        break;
                    }
                // These separation types set only d1 from detector 0 and force d2 to 0.0; bus
                // types not listed in this switch leave both values unchanged.
                case BusType.SIGNAL_SEPARATION_MS_NO_FID:
                case BusType.SIGNAL_SEPARATION_FID_WITH_MS:
                case BusType.SIGNAL_SEPARATION_MSAUX:
                case BusType.SIGNAL_SEPARATION_MSAUX_ATT1:
                    {
                        GCDetector dtr = DetectorAt(0);
                        pneum.d1_pressure = (dtr == null ? pntp : FlowEngine.ToAbsP(dtr.NominalOperatingPressure));
                        pneum.d2_pressure = filler;
                        break;
                    }
            }
        }

        /// <summary>
        /// Reconciles on/off state, and unless onlyState is set the pneumatics too, for inlets,
        /// APCs, PCMs and PSDs, in that order.
        /// </summary>
        public void FixPneumatics(bool onlyState = false)
        {
            GCGasSource[] sources;
            sources = Inlets; FixPneumaticsSources(sources, onlyState);
            sources = Apcs; FixPneumaticsSources(sources, onlyState);
            sources = Pcms; FixPneumaticsSources(sources, onlyState);
            sources = Psds; FixPneumaticsSources(sources, onlyState);
        }

        private void FixPneumaticsSources(GCGasSource[] sources, bool onlyState = false)
        {
            foreach (GCGasSource dev in sources)
            {
                // A null-reference or out-of-range error while handling one device ends that
                // device's channels, and the loop moves on to the next device.
                try
                {
                    for (int channel = 0; channel < dev.NumberOfChannels; channel++)
                    {
                        FixPneumaticsSource(dev, channel, onlyState);
                    }
                }
                catch (NullReferenceException) { }
                catch (IndexOutOfRangeException) { }
            }
        }

        public void FixPneumaticsSource(GCGasSource source, int channel = 0, bool onlyState = false)
        {
            // Sources whose channel is not connected to a column (negative id) are left untouched.
            int columnId = source.GetConnectedColumn(source.ConnectionId(channel));
            if (columnId < 0)
                return;

            // State comes from the source first, then from the column flow state, then defaults to
            // ON; for example UNKNOWN on both sides gives ON, and the result is written to both.
            OnOffState latest = source.GetState(channel);
            RampControl flow = GCColumns.ColumnMethod[columnId].Setpoints.Flow;
            if (latest == OnOffState.UNKNOWN)
                latest = flow.State;
            if (latest == OnOffState.UNKNOWN)
                latest = OnOffState.ON;
            flow.State = latest;
            source.SetState(channel, latest);

            if (onlyState)
                return;

            // Column pneumatics are recalculated for the connected column, pushed into the source
            // channel, and their inlet pressure is fed back as the column flow input.
            Pneumatics pneum = GCColumns.GetPneumatics(columnId, 0, 0, '*');
            source.UpdatePneumatics(pneum, channel);
            // Inlets use the UpdateColumnFlow overload without a channel.
            if (source is GCInlet)
                (source as GCInlet).UpdateColumnFlow(pneum.Pin);
            else
                source.UpdateColumnFlow(channel, pneum.Pin);
        }
        #endregion
        #region AQM Specific

        /// <summary>
        /// Collects AQM pneumatic setpoints at time atTime; for any other model it returns a
        /// default-constructed structure.
        /// </summary>
        public Aqm.FlowCalculations.AqmPneumaticSetpoints BuildAqmPneumatics(double atTime = 0)
        {
            Aqm.FlowCalculations.AqmPneumaticSetpoints pneum = new Aqm.FlowCalculations.AqmPneumaticSetpoints();
            if (ThisGC.Is9000())
            {
                SetAqmDetectorPressure(ref pneum);

                // inlet
                if (m_inlets.ContainsKey(0))
                    pneum.inlet_pressure = FlowEngine.PNTP +
                        ValueAt(m_inlets[0].Method.Setpoints.Pressure, atTime);

                // epc
                if (m_PCMs.ContainsKey(0))
                {
                    // The EPC value comes from PCM 0 if present, else PSD 0, else a QQQ outlet EPC
                    // connected at QQQBF; pressure modes fill epc_pressure, forward flow fills
                    // epc_flow, and other modes leave both at their defaults.
                    switch (m_PCMs[0].PcmMethod.ChannelA.Setpoints.Mode)
                    {
                        case PressureControlModeID.FORWARD_PRESSURE:
                        case PressureControlModeID.BACK_PRESSURE:
                            {
                                pneum.epc_pressure = FlowEngine.PNTP +
                                    m_PCMs[0].GetPressureAt(0, atTime);
                                break;
                            }
                        case PressureControlModeID.FORWARD_FLOW:
                            {
                                pneum.epc_flow = ValueAt(m_PCMs[0].PcmMethod.ChannelA.Setpoints.Pneumatics, atTime);
                                break;
                            }
                    }
                }
                else if (m_PSDs.ContainsKey(0))
                {
                    pneum.epc_pressure = FlowEngine.PNTP +
                        m_PSDs[0].GetPressureAt(0, atTime);
                }
                else if (m_qqq != null && m_qqq.TypeId == DeviceTypeID.OUTLET_EPC_QQQ && 
                    m_qqq.GetConnectedColumn(PneumaticConnectionEnum.QQQBF) >= 0)
                {
                    pneum.epc_pressure = FlowEngine.PNTP + 
                        m_qqq.GetPressureAt(QQQEpc.EpcChannel, atTime);
                }

                if (m_columns.IsColumnDefined(0))
                    pneum.column1_flow = ValueAt(m_columns.ColumnMethod[0].Setpoints.Flow, atTime);
                // Column 2 flow is read only when that column also has setpoints.
                if (m_columns.IsColumnDefined(1) &&
                    m_columns.ColumnMethod[1].Setpoints != null)
                {
                    pneum.column2_flow = ValueAt(m_columns.ColumnMethod[1].Setpoints.Flow, atTime);
                }
            }
            return pneum;
        }

        /// <summary>
        /// Adds FlowEngine.TK to all fifteen listed temperature fields and returns the structure,
        /// so a column value of 25 becomes 25 + TK.
        /// </summary>
        public static Aqm.FlowCalculations.AqmFlowTemperatures CtoKelvin(Aqm.FlowCalculations.AqmFlowTemperatures degC)
        {
            degC.COLUMN += FlowEngine.TK;
            degC.COLUMN_CONNECTOR1 += FlowEngine.TK;
            degC.COLUMN_CONNECTOR2 += FlowEngine.TK;
            degC.COLUMN_SPARE += FlowEngine.TK;
            degC.D1_HEATER_A += FlowEngine.TK;
            degC.D1_TAIL += FlowEngine.TK;
            degC.D2_BUS += FlowEngine.TK;
            degC.D2_HEATER_MSD_TRANSFER_LINE += FlowEngine.TK;
            degC.D2_TAIL_MSD_BUS += FlowEngine.TK;
            degC.FPD_EMISSION_BLOCK += FlowEngine.TK;
            degC.GSV_LSV_AUX_ZONE += FlowEngine.TK;
            degC.INLET_PRT += FlowEngine.TK;
            degC.LITTLE_BUS += FlowEngine.TK;
            degC.MAIN_BUS += FlowEngine.TK;
            degC.TRAP += FlowEngine.TK;
            return degC;
        }

        public static Aqm.FlowCalculations.AqmFlowTemperatures Kelvin(Aqm.FlowCalculations.AqmFlowTemperatures original)
        {
            // A new structure is built from the fifteen fields before converting, so the
            // conversion runs on the copy.
            Aqm.FlowCalculations.AqmFlowTemperatures copy = new Aqm.FlowCalculations.AqmFlowTemperatures
            {
                COLUMN = original.COLUMN,
                COLUMN_CONNECTOR1 = original.COLUMN_CONNECTOR1,
                COLUMN_CONNECTOR2 = original.COLUMN_CONNECTOR2,
                COLUMN_SPARE = original.COLUMN_SPARE,
                D1_HEATER_A = original.D1_HEATER_A,
                D1_TAIL = original.D1_TAIL,
                D2_BUS = original.D2_BUS,
                D2_HEATER_MSD_TRANSFER_LINE = original.D2_HEATER_MSD_TRANSFER_LINE,
                D2_TAIL_MSD_BUS = original.D2_TAIL_MSD_BUS,
                FPD_EMISSION_BLOCK = original.FPD_EMISSION_BLOCK,
                GSV_LSV_AUX_ZONE = original.GSV_LSV_AUX_ZONE,
                INLET_PRT = original.INLET_PRT,
                LITTLE_BUS = original.LITTLE_BUS,
                MAIN_BUS = original.MAIN_BUS,
                TRAP = original.TRAP
            };
            return CtoKelvin(copy);
        }

        /// <summary>
        /// Collects AQM zone temperatures at atTime; on the 9000 path m_AQM and m_oven must be
        /// present, since they are dereferenced without checks.
        /// </summary>
        public Aqm.FlowCalculations.AqmFlowTemperatures BuildAqmTemperatures(double atTime = 0)
        {
            Aqm.FlowCalculations.AqmFlowTemperatures temp = new Aqm.FlowCalculations.AqmFlowTemperatures();
            if (ThisGC.Is9000())
            {
                temp.MAIN_BUS = ValueAt(m_AQM.BusMethod[0].MainZone, atTime);
                temp.LITTLE_BUS = ValueAt(m_AQM.BusMethod[0].LittleZone, atTime);
                temp.COLUMN = ValueAt(m_oven.Parameters.Setpoints.Temperature, atTime);
                temp.TRAP = ValueAt(m_AQM.TrapMethod[0].Zone, atTime);
                temp.D2_BUS = ValueAt(m_AQM.BusMethod[0].D2Zone, atTime);

                if (m_inlets.ContainsKey(0))
                    temp.INLET_PRT = ValueAt(m_inlets[0].Method.Setpoints.Temperature, atTime);
                if (m_columns.IsColumnDefined(0))
                {
                    temp.COLUMN_CONNECTOR1 = ValueAt(m_columns.ColumnMethod[0].ColumnConnector, atTime);
                }
                if (m_columns.IsColumnDefined(1))
                {
                    temp.COLUMN_CONNECTOR2 = ValueAt(m_columns.ColumnMethod[1].ColumnConnector, atTime);
                }

                if (m_detectors.ContainsKey(0))
                {
                    // The detector heater temperature is read as a plain value, while the tail
                    // goes through ValueAt; with no detector 0 both are set to 0.
                    temp.D1_HEATER_A = m_detectors[0].Method.Setpoints.Temperature;
                    temp.D1_TAIL = ValueAt(m_detectors[0].Method.Setpoints.DetectorTail,atTime);
                }
                else
                    temp.D1_HEATER_A = temp.D1_TAIL = 0;

                if (m_detectors.ContainsKey(1))
                {
                    temp.D2_HEATER_MSD_TRANSFER_LINE = m_detectors[1].Method.Setpoints.Temperature;
                    temp.D2_TAIL_MSD_BUS = ValueAt(m_detectors[1].Method.Setpoints.DetectorTail,atTime);
                }
                else if (m_AQM.VariableConfiguration.Bus[0].Type == BusType.NO_DETECTORS ||
                         m_AQM.VariableConfiguration.Bus[0].Type == BusType.SIGNAL_SEPARATION_MS_NO_FID ||
                         m_AQM.VariableConfiguration.Bus[0].Type == BusType.SIGNAL_SEPARATION_FID_WITH_MS ||
                         m_AQM.VariableConfiguration.Bus[0].Type == BusType.SIGNAL_SEPARATION_MSAUX ||
                         m_AQM.VariableConfiguration.Bus[0].Type == BusType.SIGNAL_SEPARATION_MS_ONLY ||
                         m_AQM.VariableConfiguration.Bus[0].Type == BusType.SIGNAL_SEPARATION_MSAUX_ATT1 ||
                         m_AQM.VariableConfiguration.Bus[0].Type == BusType.SIGNAL_SEPARATION_FID_ONLY)
                {
                    if (m_MSD != null && m_MSD.MSDMethod != null && m_MSD.MSDMethod.Bus != null)
                    {
                        temp.D2_HEATER_MSD_TRANSFER_LINE = ValueAt(m_MSD.MSDMethod.TransferLine, atTime);
                        temp.D2_TAIL_MSD_BUS = ValueAt(m_MSD.MSDMethod.Bus, atTime);
                    }
                }
            }
            return temp;
        }

        /// <summary>
        /// Writes AQM results back as initial values only, using the same EPC priority and PNTP
        /// offset as BuildAqmPneumatics.
        /// </summary>
        internal void ApplyAqmPneumatics(Aqm.FlowCalculations.AqmPneumaticSetpoints aqm)
        {
            if (ThisGC.Is9000())
            {
                if (m_inlets.ContainsKey(0))
                    m_inlets[0].Method.Setpoints.Pressure.InitialValue = aqm.inlet_pressure - FlowEngine.PNTP;

                if (m_PCMs.ContainsKey(0))
                {
                    switch (m_PCMs[0].PcmMethod.ChannelA.Setpoints.Mode)
                    {
                        case PressureControlModeID.FORWARD_PRESSURE:
                        case PressureControlModeID.BACK_PRESSURE:
                        {
                            m_PCMs[0].PcmMethod.ChannelA.Setpoints.Pneumatics.InitialValue = aqm.epc_pressure -
                                FlowEngine.PNTP;
                            break;
                        }
                        case PressureControlModeID.FORWARD_FLOW:
                        {
                            m_PCMs[0].PcmMethod.ChannelA.Setpoints.Pneumatics.InitialValue = aqm.epc_flow;
                            break;
                        }
                    }
                }
                else if (m_PSDs.ContainsKey(0))
                {
                    m_PSDs[0].Method.Pressure.InitialValue = aqm.epc_pressure - FlowEngine.PNTP;
                }
                else if (m_qqq != null && m_qqq.TypeId == DeviceTypeID.OUTLET_EPC_QQQ &&
                    m_qqq.GetConnectedColumn(PneumaticConnectionEnum.QQQBF) >= 0)
                {
                    m_qqq.Q3Method.BFPressure.InitialValue = aqm.epc_pressure - FlowEngine.PNTP;
                }

                if (m_columns.IsColumnDefined(0))
                    m_columns.ColumnMethod[0].Setpoints.Flow.InitialValue = aqm.column1_flow;
                if (m_columns.IsColumnDefined(1) && m_columns.ColumnMethod[1].Setpoints != null)
                {
                    m_columns.ColumnMethod[1].Setpoints.Flow.InitialValue = aqm.column2_flow;
                }
                // Detector flows have no method setpoint here and are stored directly on the AQM
                // component.
                m_AQM.D1Flow = aqm.d1_flow;
                m_AQM.D2Flow = aqm.d2_flow;
            }
        }

        /// <summary>
        /// Column dimensions are multiplied by 100 into the _cm fields, so a nominal length of 30
        /// gives 3000; trap values are copied unscaled.
        /// </summary>
        public AqmPneumaticDims GetAqmPneumaticDims()
        {
            AqmPneumaticDims dims = new AqmPneumaticDims();
            if (m_columns.IsColumnDefined(0))
            {
                dims.col1_length_cm = (double)m_columns.ColumnConfiguration[0].NominalLength*100;
                dims.col1_diameter_cm = (double)m_columns.ColumnConfiguration[0].NominalDiameter*100;
                dims.col1_film_cm = (double)m_columns.ColumnConfiguration[0].FilmThickness*100;
            }
            // The second column is skipped when the column component reports HasBFR.
            if (m_columns.IsColumnDefined(1) && !m_columns.HasBFR)
            {
                dims.col2_length_cm = (double)m_columns.ColumnConfiguration[1].NominalLength*100;
                dims.col2_diameter_cm = (double)m_columns.ColumnConfiguration[1].NominalDiameter*100;
                dims.col2_film_cm = (double)m_columns.ColumnConfiguration[1].FilmThickness*100;
            }

            // Reads the first trap of the AQM variable configuration with no model check, so m_AQM
            // must exist before this is called.
            dims.trap_length_cm = m_AQM.VariableConfiguration.Trap[0].Length;
            dims.trap_diameter_cm = m_AQM.VariableConfiguration.Trap[0].Diameter;

            return dims;
        }

        #endregion
    }
}
