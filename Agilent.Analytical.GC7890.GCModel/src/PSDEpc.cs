using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;

using GasID = Agilent.Analytical.WS7890.Client.GasID;
using OnOffState = Agilent.Analytical.WS7890.Client.OnOffState;
using PneumaticConnectionEnum = Agilent.Analytical.WS7890.Client.PneumaticConnectionEnum;
using PSDEPCMethod = Agilent.Analytical.WS7890.Client.PSDEPCMethod;
using Extensions = Agilent.Analytical.WSMetadata.Extensions;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    ///  Represents any of the PSD modules.
    /// </summary>
    public class PSDEpc : GCGasSource
    {
        #region Properties

        protected PoP_DeviceInfo FixedConfig { get; set; }
        protected VariableConfigurationPSDEPC VarConfig { get; set; }
        public PSDEPCMethod Method { get; set; }

        #endregion Properties

        /// <summary>
        /// Construct and initialize the object value.
        /// </summary>
        public PSDEpc(int id, PoP_DeviceInfo fixedConfig, VariableConfigurationPSDEPC variableConfig)
            : base(id, string.Empty)
        {
            FixedConfig = fixedConfig;
            VarConfig = variableConfig;
            m_type = DeviceTypeID.PSDEPC;
        }

        #region IGCInlet members

        public override void ExportToContract(GC_Configuration config)
        {
            // Id indexes the configuration arrays directly. The arrays must already exist and be
            // long enough.
            config.Fixed.PSDEPC[Id] = FixedConfig;
            config.Variable.PSDEPC[Id] = VarConfig;
        }

        public override void ExportToContract(Method method)
        {
            if (method == null || method.GC == null) return;
            if (method.GC.PSDEPC == null)
                method.GC.PSDEPC = Utility.NewArray<PSDEPCMethod>(4);
            method.GC.PSDEPC[Id] = Method;
        }

        public override void ImportFromContract(GC_Configuration config)
        {
            FixedConfig = config.Fixed.PSDEPC[Id];
            VarConfig = config.Variable.PSDEPC[Id];
        }

        public override void ImportFromContract(Method method)
        {
            // A method whose PSDEPC array is missing or too short leaves the current Method
            // unchanged; it does not clear it.
            if (method != null && method.GC != null && method.GC.PSDEPC != null
                && method.GC.PSDEPC.Length > Id)
                Method = method.GC.PSDEPC[Id];
        }

        #endregion IGCInlet members

        /// <summary>
        /// Set whether or not the indicated gas channel should flow or not.
        /// On PSDEPC, there is only one gas channel, and it is enough to
        /// just turn the whole module on or off, which is accomplished by
        /// modifying the Pressure.State property of the method.
        /// </summary>
        /// <param name="channel">gas channel (ignored for PSDEPC)</param>
        /// <param name="state">new state</param>
        public override void SetState(int channel, OnOffState state) 
        {
            // Method and Method.Pressure must be non-null, and the channel argument is not used.
            Method.Pressure.State = state;
        }

        /// <summary>
        /// Get whether or not the indicated gas channel should flow or not.
        /// On PSDEPC, there is only one gas channel, and it is enough to
        /// just consult the whole module's on or off state, which is accomplished by
        /// consulting the Pressure.State property of the method.
        /// </summary>
        /// <param name="channel">gas channel (ignored for PSDEPC)</param>
        /// <returns>state - on or off</returns>
        public override OnOffState GetState(int channel) 
        {
            return Method.Pressure.State;
        }

        public bool getHeConsCtrlSpecified()
        { 
            return VarConfig.HeConsControlledSpecified;
        }
        public void setHeConsCtrlSpecified(bool value)
        {
            VarConfig.HeConsControlledSpecified = value;
        }
        public OnOffState getHeConsControlled()
        { 
            return VarConfig.HeConsControlled;
        }
        public void setHeConsControlled(OnOffState value)
        {
            VarConfig.HeConsControlled = value;
        }

        /// <summary>
        /// Get the configuration value of the specified gas channel's
        /// pressure.
        /// </summary>
        /// <param name="channel">Gas channel (ignored; always uses Method.Pressure)</param>
        public override double GetPressure(int channel)
        {
            // When no method or pressure is loaded, the reported pressure is 0.
            return Method != null && Method.Pressure != null
                ? Method.Pressure.InitialValue
                : 0;
        }

        /// <summary>
        /// Perform the indicated ramp changes to the method.
        /// </summary>
        /// <param name="ramp">The requested ramp changes</param>
        /// <param name="channel">The gas channel corresponding to this ramp</param>
        /// <param name="mode">Determines whether new ramp is pressure or flow based</param>
        public override void SetRamp(RampControl ramp, int channel, ColumnFlowModeEnum mode)
        {
            if (ramp == null)
                throw new ArgumentException("PSDEpc.SetRamp cannot use a null ramp");
            // we can't let the ramp state overrule the on/off state of the gas's state; thus
            // if the ramp state is undefined, stuff it with the current state.
            if (ramp.State == OnOffState.UNKNOWN)
                ramp.State = GetState(channel);
            // The caller's RampControl instance becomes the method's pressure setting, and it is
            // not copied. Later changes to the ramp change the method.
            Method.Pressure = ramp;
        }

        public override RampControl GetRamp(int channel, ref ColumnFlowModeEnum mode)
        {
            if (Method == null)
            {
                mode = ColumnFlowModeEnum.Unused;
                return null;
            }
            // A pressure with a non-null Ramp array is reported as a programmed mode. Otherwise it
            // is reported as a constant-pressure mode. A null Method gives Undefined mode and a
            // null ramp.
            mode = Method.Pressure != null && Method.Pressure.Ramp != null
                ? ColumnFlowModeEnum.PressureProgramming
                : ColumnFlowModeEnum.ConstantPressure;
            return Method.Pressure;
        }

        /// <summary>
        /// Update the pneumatics-oriented parameters of the method to the requested
        /// variables. (These are split off from SetRamp so that the ramp is uniformly
        /// definable across all pneumatics types, and we set additional parameters afterward.)
        /// </summary>
        /// <param name="pfv">the new values</param>
        /// <param name="channel">the gas channel to set the values on.</param>
        public override void UpdatePneumatics(Pneumatics pfv, int channel)
        {
            // Only the inlet pressure is taken from pfv. A null Pressure leaves the method
            // unchanged, and no ramp is created.
            if (Method.Pressure != null)
                Method.Pressure.InitialValue = pfv.Pin;
        }

        /// <summary>
        /// Set the gas on the given gas channel. 
        /// </summary>
        /// <param name="channel">The gas channel whose gas should be updated</param>
        public override void SetGas(GasID id, int channel)
        {
            if (VarConfig == null) return;
            // On instruments that cannot change the PSD gas, the requested id is ignored. The gas
            // falls back to what Gas(0) returns there, which is the gas of the first inlet.
            if(theGC.ThisGC.SupportsChangePSDGasType())
                VarConfig.Gas = id;
            else
                VarConfig.Gas = Gas(0);
        }

        /// <summary>
        /// Return the gas on the given gas channel.
        /// For PSDEPC there is only one channel; thus if the gc supports it then we simply
        /// return the contents of VarConfig.Gas; otherwise to support legacy instruments we
        /// simply return what the inlet is currently configured to.
        /// </summary>
        /// <param name="channel">The gas channel whose gas should be returned</param>
        public override GasID Gas(int channel)
        {
            if (theGC.ThisGC.SupportsChangePSDGasType() && VarConfig != null)
                return VarConfig.Gas;
            GCInlet inlet = theGC.InletAt(0);
            // With no inlet at position 0, the module reports NotUsed.
            return inlet?.Gas(0) ?? GasID.None;
        }

        public override int NumberOfChannels { get { return 1; } }

        public override string Description(int channel)
        {
            return string.Format("{0} {1}", ChannelName(channel), GCLists.GasIds.Display(Gas(channel)));
        }

        /// <summary>
        /// The name always comes from channel 0's connection, whatever channel is passed in.
        /// ToString relies on this when it passes -1.
        /// </summary>
        public override string ChannelName(int channel)
        {
            return theGC.ThisGC.ConnectionName(ConnectionId(0));
        }

        public override string ToString()
        {
            return ChannelName(-1);
        }

        protected override InletMetadataType Metadata()
        {
            return Extensions.Inlet.PSDEpc;
        }

        protected override void GetConfigMetadata()
        {
            PSDEPCMethod min;
            // m_mins and m_maxs refer to the same objects as min and max, so the adjustments below
            // also change the stored limits.
            m_mins = min = theGC.ContextualMethod.configuration.Metadata.Minimum.GC.PSDEPC[Id];
            PSDEPCMethod max;
            m_maxs = max = theGC.ContextualMethod.configuration.Metadata.Maximum.GC.PSDEPC[Id];
            // When the configured minimum purge flow is not below the maximum, the maximum is
            // replaced by the static metadata maximum so the range is not empty. A maximum initial
            // pressure of zero or below is treated the same way, and it also sets the post-run
            // value.
            if (min.PurgeFlow >= max.PurgeFlow)
                max.PurgeFlow = Metadata().SeptumPurgeFlow.Maximum;
            if (max.Pressure.InitialValue <= 0)
                max.Pressure.InitialValue = max.Pressure.PostRunValue = Metadata().Pressures.Maximum;
            FixMetaRamp(min.Pressure, Metadata().PressureRamps.Minimum, false);
            FixMetaRamp(max.Pressure, Metadata().PressureRamps.Maximum, false);
        }

        protected override void GetDefaultMetadata()
        {
            m_mins = new PSDEPCMethod
            {
                PurgeFlow = Metadata().SeptumPurgeFlow.Minimum,
                Pressure = GasChromatograph.MakeRampLimiter(Metadata().Pressures.Minimum, Metadata().PressureRamps.Minimum)
            };
            m_maxs = new PSDEPCMethod
            {
                PurgeFlow = Metadata().SeptumPurgeFlow.Maximum,
                Pressure = GasChromatograph.MakeRampLimiter(Metadata().Pressures.Maximum, Metadata().PressureRamps.Maximum)
            };
        }

        /// <summary>
        /// Determines if the PSD module is being used as a detector splitter.
        /// </summary>
        /// <returns>True if PSD module is detector splitter.</returns>
        public bool IsDetSplitter()
        {
            // 7890 does not have PSD modules.
            if (!theGC.ThisGC.Is9000())
                return false;

            // PSD modules in the inlet can't be used as detector splitters.
            if (GetConnectedColumn(ConnectionId(0)) >= 0)
                return false;

            // PSD FID modules Aux in position 3 are always in detector split mode.
            // Check the buses used to identify the Aux in position 3.
            if (theGC.AQM.BusType == BusType.FIDServoValveBus ||
                theGC.AQM.BusType == BusType.FIDPSDBus ||
                theGC.AQM.BusType == BusType.FIDPSDBus2 ||
                theGC.AQM.BusType == BusType.FIDPSDBus3 ||
                theGC.AQM.BusType == BusType.FIDPSDBus4)
                return true;

            return false;
        }

        /// <summary>
        /// Calculate the <b>maximum</b> pressure in the given channel
        /// corresponding to the PSDEPC, taken from the method's maximum metadata.
        /// </summary>
        /// <param name="channel">gas channel of pneumatics module to query</param>
        /// <returns>maximum pressure in PSI
        /// Note: EPC* relies on psi-centric value return.</returns>
        public override double MaximumPressure(int channel)
        {
            return MetaMax<PSDEPCMethod>().Pressure.InitialValue;
        }

        /// <summary>
        /// Calculate the <b>maximum</b> pressure change of in the given channel
        /// corresponding to the PSDEPC, taken from the method's maximum metadata.
        /// </summary>
        /// <param name="channel">gas channel of pneumatics module to query</param>
        /// <returns>maximum rate of pressure change in PSI;</returns>
        public override double MaximumPressureChange(int channel)
        {
            // The limit is read from the first ramp segment of the maximum metadata, so that ramp
            // must hold at least one entry.
            return MetaMax<PSDEPCMethod>().Pressure.Ramp[0].Rate;
        }

        /// <summary>
        /// Returns the atomic connection point for the PSD module.
        /// </summary>
        public override PneumaticConnectionEnum ConnectionId(int channel)
        {
            // Ids 0 to 3 map to PSDEPC1 to PSDEPC4. Any other Id falls back to MainInlet.
            switch(Id)
            {
                case 3:
                return PneumaticConnectionEnum.PSDEPC4;
                case 2:
                return PneumaticConnectionEnum.PSDEPC3;
                case 1:
                return PneumaticConnectionEnum.PSDEPC2;
                case 0:
                return PneumaticConnectionEnum.PSDEPC1;
                default:
                return PneumaticConnectionEnum.NONE;
            }
        }

        /// <summary>
        /// Get the PSD module's connection point.
        /// </summary>
        /// <returns>The module's connection point.</returns>
        public override Agilent.Analytical.WS7890.Client.ConnectionPointEnum GetConnectionPoint()
        {
            // The connection point configured for the module takes precedence only when it is
            // marked specified.
            if(VarConfig.ConnectionPointSpecified)
                return VarConfig.ConnectionPoint;

            return base.GetConnectionPoint();
        }

        /// <summary>
        /// Returns XML config parameter list for Pneumatic Config Report.
        /// </summary>
        /// <returns>XML config parameter list.</returns>
        public override SectionType GCConfigurationParametersX()
        {
            var section = new SectionType
            {
                ID = "PSD",
                Name = GCLists.ConnectionIds.Display(ConnectionId(0)),
                Parameter = new[]
                {
                    new ParameterType("PRESENT", string.Empty, u18N.YES)
                }
            };

            return section;
        }

        /// <summary>
        /// Returns XML report parameters list for Pneumatic Report.
        /// </summary>
        public override SectionType ReportParametersX()
        {
            var section = new SectionType 
            { 
                ID = ConnectionId(0).ToString(), 
                Name = ChannelName(-1)
            };

            var a_lstParams = new List<ParameterType>();
            // The readiness entry appears only on instruments that support PSD readiness, and the
            // audit trail uses the same gate.
            if (m_theGC.ThisGC.SupportsPSDReadiness())
                GasChromatograph.ListAccumulate(a_lstParams, ReportDeterminesReadinessX(Method.DeterminesReadiness));  

            // The purge entry shows the module's on/off state, Pressure.State, together with the
            // purge flow. The audit trail compares the separate Purge flag instead.
            var purge_params = ParameterType.ParameterOnOff("PSDPurge", Method.Pressure.State, Method.PurgeFlow, UnitsTypes.Flow);
            a_lstParams.Add(purge_params);

            int anycolind = GetConnectedColumn(ConnectionId(0));
            // The pressure program is reported only when no column is attached. When a column is
            // attached, the entry names the column the module supplies.
            if (anycolind < 0)
                section.Section = new[] {SectionType.MakePneumaticSection(ColumnFlowModeEnum.PressureProgramming, Method.Pressure, true)};
            else
                a_lstParams.Add(new ParameterType() { ID = "SUPPLIES_COLUMN", Name = Description(0), Value = SuppliesColumn(anycolind) });

            if (m_theGC.ThisGC.SupportsHeliumConservationModule() && getHeConsCtrlSpecified())
                a_lstParams.Add(ParameterType.ParameterOnOff("HELIUM_CONSERVATION_CONTROLLED", getHeConsControlled(), -1, UnitsTypes.None));

            section.Parameter = a_lstParams.ToArray();
            return section;
        }

        /// <summary>
        /// Compare the method and configuration of this module to those of another
        /// module; insert an entry for each parameter that has changed.
        /// </summary>
        /// <param name="other">The module to compare to.</param>
        /// <param name="softConfigOnly">Show only configuration compatibility</param>
        /// <returns>The audit trail entries to add to the list.</returns>
        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            var otherSrc = other as PSDEpc;
            // A component of another class or type id falls back to the base comparison rather
            // than comparing PSD fields.
            if (otherSrc == null || otherSrc.TypeId != TypeId)
            {
                return base.GetAuditTrail(other, softConfigOnly);
            }

            List<AuditTrailEntryType> list = new List<AuditTrailEntryType>();

            string name = ChannelName(-1);
            // Determines Readiness
            if (m_theGC.ThisGC.SupportsPSDReadiness())
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareBoolSetpoints(name + " " + u18N.DETERMINES_READINESS, Method.DeterminesReadiness, otherSrc.Method.DeterminesReadiness));

            GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareStringSetpoints(name, GCLists.GasIds.Display(Gas(0)), GCLists.GasIds.Display(otherSrc.Gas(0)), StringComparison.CurrentCulture));
            // Helium Conservation
            if (m_theGC.ThisGC.SupportsHeliumConservationModule() && getHeConsCtrlSpecified())
            {
                GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints(name + " " + u18N.HELIUM_CONSERVATION_CONTROLLED, getHeConsControlled(), otherSrc.getHeConsControlled()));
            }

            // In configuration-only mode the comparison ends after readiness, gas and helium
            // conservation, so purge, column use and ramps are left out.
            if (softConfigOnly)
                return list;
            // Purge
            GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareOnOffSetpoints("PSDPurge", Method.Purge, Method.PurgeFlow, otherSrc.Method.Purge, otherSrc.Method.PurgeFlow, UnitsTypes.Flow));
            // Connected to a column?
            PneumaticConnectionEnum connection = ConnectionId(0);
            int columnInd = GetConnectedColumn(connection);
            string suppliesColumn = columnInd < 0 ? string.Empty : SuppliesColumn(columnInd);
            PneumaticConnectionEnum otherConnection = otherSrc.ConnectionId(0);
            int otherColumnInd = otherSrc.GetConnectedColumn(otherConnection);
            // The other module's column label is built with this instance's SuppliesColumn, using
            // the other module's column index.
            string otherSuppliesColumn = otherColumnInd < 0 ? string.Empty : SuppliesColumn(otherColumnInd);
            GasChromatograph.ListAccumulate(list, AuditTrailEntryType.CompareStringSetpoints(name + " used", suppliesColumn, otherSuppliesColumn, StringComparison.CurrentCulture));
            // Ramps are compared only when neither module feeds a column, which matches how the
            // report shows the pressure program.
            if (columnInd < 0 && otherColumnInd < 0)
                list.AddRange(ComparePneumaticRamps(name, ColumnFlowModeEnum.PressureProgramming, Method.Pressure, ColumnFlowModeEnum.PressureProgramming, otherSrc.Method.Pressure));

            return list;

        }

        public override bool IsAuxChannel(int channel)
        {
            return true;
        }

        public override GTreeNode<SignalSourceInfo> CreateSignalTree()
        {
            string psdName;
            SignalSourceModuleID sourceId;
            // An Id outside 0 to 3 is shown as the first module in the signal tree, while
            // ConnectionId maps it to MainInlet.
            switch (Id)
            {
                case 0:
                    psdName = u18N.PSDEPC1;
                    sourceId = SignalSourceModuleID.PSDEPC1;
                    break;
                case 1:
                    psdName = u18N.PSDEPC2;
                    sourceId = SignalSourceModuleID.PSDEpc2;
                    break;
                case 2:
                    psdName = u18N.PSDEPC3;
                    sourceId = SignalSourceModuleID.PSDEpc3;
                    break;
                case 3:
                    psdName = u18N.PSDEPC4;
                    sourceId = SignalSourceModuleID.PSDEpc4;
                    break;
                default:
                    psdName = u18N.PSDEPC1;
                    sourceId = SignalSourceModuleID.PSDEPC1;
                    break;
            }

            // The sub-indices 0, 1 and 2 select pressure, flow and purge flow for this module's
            // signal source.
            var branches = new List<GTreeNode<SignalSourceInfo>>();
            // Add pressure
            branches.Add(GasChromatograph.CreatePneumaticsTree(
                    GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.Pressure),
                    sourceId,
                    SignalSourceSubSystemID.Pressure,
                    0u,
                    m_theGC.IsEPX));

            branches.Add(
                GasChromatograph.CreateFlowTree(
                    u18N.FLOW,
                    sourceId,
                    1u,
                    m_theGC.IsEPX));
            // Add purge to signal tree
            branches.Add(
                GasChromatograph.CreateFlowTree(
                    u18N.PurgeFlow,
                    sourceId,
                    2u,
                    m_theGC.IsEPX));
            // Return the tree
            return new GTreeNode<SignalSourceInfo> { Branches = branches, Text = psdName };
        }

        public override void GetActuals(int channel, StatusEx status, out double p, out double f)
        {
            // The status array is indexed by Id, and the channel argument is ignored.
            f = status.status.PSDEPC[Id].Flow.Actual;
            p = status.status.PSDEPC[Id].Pressure.Actual;
        }

        /// <summary>
        /// Checks consistency between a method & configuration for AUX PSD modules.
        /// </summary>
        /// <param name="methConfigF">Method fixed configuration</param>
        /// <param name="methConfigV">method variable configuration.</param>
        /// <param name="gcConfigF">GC fixed configuration</param>
        /// <param name="gcConfigV">GC variable configuration.</param>
        /// <param name="report">Receives the description of the inconsistencies.</param>
        /// <returns>Number of inconsistencies.</returns>
        /// <remarks>Assumes that all inlet configurations are the same.</remarks>
        public static int CheckConsistency(GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV,
            GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV, StringBuilder report)
        {
            // Let's assume there are no inconsistencies.
            int errCnt = 0;

            // Do we just use method configuration if we have a conflict?
            bool methodConfig =
                (GasChromatograph.IgnoreConfigDiffs & GasChromatograph.EUseMethod.Gases) != 0;

            // Do we have any modules?
            if (methConfigF.PSDEPC == null && gcConfigF.PSDEPC == null)
                return 0;

            // When only one side has a PSDEPC array, it is an error only if some entry on that
            // side is ConfiguredForGC. Null entries are skipped. The method then returns
            // CantChange at once and skips the per-channel
            // checks.
            if (methConfigF.PSDEPC == null && gcConfigF.PSDEPC != null)
            {
                if (gcConfigF.PSDEPC.Any(p => p != null && p.ConfiguredForGC))
                {
                    report.AppendLine(u18N.PRESSURE + " " + u18N.PSDEPC);
                    report.AppendLine(
                        string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PRESENT, u18N.NO, u18N.YES));
                    report.AppendLine();

                    return GasChromatograph.CantChange;
                }

                return 0;
            }
            if (gcConfigF.PSDEPC == null && methConfigF.PSDEPC != null)
            {
                if (methConfigF.PSDEPC.Any(p => p != null && p.ConfiguredForGC))
                {
                    report.AppendLine(u18N.PRESSURE + " " + u18N.PSDEPC);
                    report.AppendLine(
                        string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PRESENT, u18N.YES, u18N.NO));
                    report.AppendLine();

                    return GasChromatograph.CantChange;
                }

                return 0;
            }

            // Check for channel inconsistencies.
            // The max is 4, if the GCs disagree on how many there are,
            // use the smaller (sometimes the GC doesn't return them all
            // if not all are present).
            int channelCnt = Math.Min(
                methConfigF.PSDEPC.Length,
                gcConfigF.PSDEPC.Length);
            // Only indices below the shorter of the two arrays are compared. Extra channels in
            // either configuration produce no report. A null entry on either side skips that
            // channel.
            for (int ch = 0; ch < channelCnt; ++ch)
            {
                // keep track of the inconsistencies for this channel.
                int chlErrCnt = 0;
                var chErrString = new StringBuilder();

                if (methConfigF.PSDEPC[ch] != null && gcConfigF.PSDEPC[ch] != null)
                {
                    // There are some that are always there, but aren't configured for
                    // the GC to control, i.e. GC7820 PSD inlet. Today, those would be
                    // in a non-EPX inlet.
                    if (methConfigF.PSDEPC[ch].ConfiguredForGC !=
                        gcConfigF.PSDEPC[ch].ConfiguredForGC)
                    {
                        chErrString.AppendLine(
                            string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                          u18N.PRESENT,
                                          methConfigF.PSDEPC[ch].ConfiguredForGC ? u18N.YES : u18N.NO,
                                          gcConfigF.PSDEPC[ch].ConfiguredForGC ? u18N.YES : u18N.NO));
                        chlErrCnt += GasChromatograph.CantChange;
                    }
                    else if (methConfigF.PSDEPC[ch].ConfiguredForGC &&
                             methConfigV.PSDEPC[ch].Gas != gcConfigV.PSDEPC[ch].Gas)
                    {
                        // If they are configured and have different gas values, just make a variable
                        // list that matches the GC, but report the inconsistency.
                        chErrString.AppendLine(
                            string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                          u18N.GAS,
                                          GCLists.GasIds.Display(methConfigV.PSDEPC[ch].Gas),
                                          GCLists.GasIds.Display(gcConfigV.PSDEPC[ch].Gas)));
                        // With the IgnoreConfigDiffs Gases flag set, the gas difference is still
                        // written to the channel text but adds nothing to the count. If no other
                        // error is counted, the channel header is not added and the text is
                        // dropped.
                        if (!methodConfig)
                            ++chlErrCnt;

                    }

                    // Helium conservation counts only on a side that is ConfiguredForGC and has
                    // the value specified. Otherwise that side reads as Undefined, and Undefined
                    // is then treated as Off. So unspecified compared with Off is not a
                    // difference, while unspecified compared with On is.
                    OnOffState methConsState = methConfigF.PSDEPC[ch].ConfiguredForGC && methConfigV.PSDEPC[ch].HeConsControlledSpecified ? 
                        methConfigV.PSDEPC[ch].HeConsControlled : OnOffState.UNKNOWN;
                    OnOffState gcConsState = gcConfigF.PSDEPC[ch].ConfiguredForGC && gcConfigV.PSDEPC[ch].HeConsControlledSpecified ?
                        gcConfigV.PSDEPC[ch].HeConsControlled : OnOffState.UNKNOWN;
                    if(methConsState == OnOffState.UNKNOWN)
                        methConsState = OnOffState.OFF;
                    if (gcConsState == OnOffState.UNKNOWN)
                        gcConsState = OnOffState.OFF;
                    if (methConsState != gcConsState)
                    {
                        chErrString.AppendLine(
                            string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                          u18N.HELIUM_CONSERVATION_CONTROLLED,
                                          methConsState,
                                          gcConsState));
                        if (!methodConfig)
                            ++chlErrCnt;
                    }

                    // If there have been errors, include the contextual header.
                    if (chlErrCnt > 0)
                    {
                        // The channel number shown is one-based, so index 0 is reported as PSDEPC
                        // 1.
                        chErrString.Insert(0, u18N.PRESSURE + " " + u18N.PSDEPC + " " + Convert.ToString(ch + 1) + Environment.NewLine);
                        report.AppendLine(chErrString.ToString());
                        errCnt += chlErrCnt;
                    }
                }
            }

            // return the number of errors found.
            return errCnt;
        }

        /// <summary>
        /// Copies the loaded method's PSD settings into the resolved method, one channel at a time,
        /// and appends a connection for each channel the resolved configuration marks as
        /// ConfiguredForGC. Channels that are missing, null or not configured in the loaded method
        /// keep the resolved defaults. They are still listed as connections when the resolved
        /// configuration has them.
        /// </summary>
        public static void Resolve(
            GCContextualMethod resolvedObj,
            GCContextualMethod loadedObj,
            List<PneumaticConnectionEnum> connections, Identity thisGC)
        {
            if (resolvedObj.configuration.GCConfiguration.Fixed.PSDEPC == null)
                return;

            // On a GC5977 no connections are added and nothing is copied, even when PSD modules
            // are configured.
            if (thisGC.IsGCModelNumber(GCType.MODEL_RIPTIDE))
                return;

            for (int ch = 0; ch < resolvedObj.configuration.GCConfiguration.Fixed.PSDEPC.Length; ++ch)
            {
                if (resolvedObj.configuration.GCConfiguration.Fixed.PSDEPC[ch] != null &&
                    resolvedObj.configuration.GCConfiguration.Fixed.PSDEPC[ch].ConfiguredForGC)
                {
                    // add a column connection
                    switch (ch)
                    {
                        case 0:
                            connections.Add(PneumaticConnectionEnum.PSDEPC1);
                            break;
                        case 1:
                            connections.Add(PneumaticConnectionEnum.PSDEPC2);
                            break;
                        case 2:
                            connections.Add(PneumaticConnectionEnum.PSDEPC3);
                            break;
                        case 3:
                            connections.Add(PneumaticConnectionEnum.PSDEPC4);
                            break;
                    }
                    // The method will always contain 4 channels, but the loaded method might not.
                    if (loadedObj.configuration.GCConfiguration.Fixed.PSDEPC != null &&
                        loadedObj.configuration.GCConfiguration.Fixed.PSDEPC.Length > ch &&
                        loadedObj.configuration.GCConfiguration.Fixed.PSDEPC[ch] != null &&
                        loadedObj.configuration.GCConfiguration.Fixed.PSDEPC[ch].ConfiguredForGC)
                    {
                        if (thisGC.SupportsPSDReadiness())
                        {
                            // When readiness is supported, a loaded method that never specified it
                            // resolves to true rather than to false. The value is always marked
                            // specified afterwards, so it is written out explicitly.
                            if (loadedObj.method.GC.PSDEPC[ch].DeterminesReadinessSpecified)
                                resolvedObj.method.GC.PSDEPC[ch].DeterminesReadiness =
                                    loadedObj.method.GC.PSDEPC[ch].DeterminesReadiness;
                            else
                                resolvedObj.method.GC.PSDEPC[ch].DeterminesReadiness = true;
                            resolvedObj.method.GC.PSDEPC[ch].DeterminesReadinessSpecified = true;
                        }
                        // copy the last mode's value to the new method if it is defined at all
                        if (loadedObj.method.GC.PSDEPC[ch].ModeSpecified && resolvedObj.method.GC.PSDEPC[ch].ModeSpecified)
                            resolvedObj.method.GC.PSDEPC[ch].Mode = loadedObj.method.GC.PSDEPC[ch].Mode;

                        if (loadedObj.method.GC.PSDEPC[ch].TotalFlowSpecified && resolvedObj.method.GC.PSDEPC[ch].TotalFlowSpecified)
                            resolvedObj.method.GC.PSDEPC[ch].TotalFlow = loadedObj.method.GC.PSDEPC[ch].TotalFlow;

                        // copy pressure method
                        resolvedObj.method.GC.PSDEPC[ch].Pressure = loadedObj.method.GC.PSDEPC[ch].Pressure;

                        // copy the on/off and value of the purge
                        resolvedObj.method.GC.PSDEPC[ch].Purge = loadedObj.method.GC.PSDEPC[ch].Purge;
                        resolvedObj.method.GC.PSDEPC[ch].PurgeFlow = loadedObj.method.GC.PSDEPC[ch].PurgeFlow;
                    }
                }
            }
        }
    }
}
