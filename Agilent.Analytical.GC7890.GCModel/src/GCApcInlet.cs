/*
 * Models one auxiliary pressure module with three channels, placed at position m_id 0..2, and maps
 * it to and from the instrument contracts. Fixed and variable configuration sit at index m_id of
 * the contract APC arrays. Method data sits in the flat AuxPressure array, three slots per module,
 * at slot 3 * m_id + channel. The constructor leaves the per-channel method entries null, so
 * ImportFromContract(Method) has to run before pressure, ramp, report or audit calls read them.
 * The reports, audit trail, signal tree and limit lookups all build on the same
 * channel-to-connection mapping and the m_auxMethod entries. The static CheckConsistency and
 * Resolve compare or merge the APC parts of two configurations and methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.Reporting;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// Position m_id picks both the pneumatic connections and the signal module: id 0 maps to
    /// AUX_PRESSURE_1..3 and DEVICE7, id 1 to AUX_PRESSURE_4..6 and DEVICE8, and id 2 to
    /// AUX_PRESSURE_7..9 and DEVICE9.
    /// </summary>
    public class GCApcInlet : GCGasSource
    {
        /// <summary>
        /// NOT available from standard tracing
        /// </summary>
        public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);

        #region members
        /// <summary>
        /// Variable configuration for each channel: the gas and the helium conservation flags. Gas,
        /// the helium accessors, Description and ToString all index Channel[0..2], so it must hold
        /// three channels.
        /// </summary>
        protected APCInfoType m_ApcInfo;
        /// <summary>
        /// Fixed configuration; it is only passed through ExportToContract and ImportFromContract.
        /// </summary>
        protected PoP_DeviceInfo m_fixedConfig;
        /// <summary>
        /// One method entry per channel. These are references shared with the imported or exported
        /// Method object, so changes made through SetRamp or UpdatePneumatics show up in that
        /// method too.
        /// </summary>
        protected AuxPressureMethod[] m_auxMethod;
        /// <summary>
        /// Display names per channel. They start as connection names and are replaced by
        /// ApplyLabels, or by ImportFromContract on a MODEL_NEXUS_A module 0.
        /// </summary>
        protected string[] m_channelNames;

        /// <summary>
        /// Passes an empty name to the base, then sets Name from the signal module display. For
        /// example, id 1 gives channel names from AUX_PRESSURE_4..6 and a name from DEVICE8; an id
        /// outside 0..2 gives the NC display.
        /// </summary>
        public GCApcInlet(int id, PoP_DeviceInfo fixedConfig, APCInfoType variableConfig)
            : base(id, string.Empty)
        {
            m_type = DeviceTypeID._3S7890APCINLET;
            m_fixedConfig = fixedConfig;
            m_ApcInfo = variableConfig;
            // Both arrays get NumberOfChannels (3) elements; the method entries stay null until a
            // method is imported.
            m_auxMethod = new AuxPressureMethod[NumberOfChannels];
            m_channelNames = new string[NumberOfChannels];
            for (int i = 0; i < NumberOfChannels; i++)
            {
                m_channelNames[i] = GCLists.ConnectionIds.Display(ConnectionId(i));
            }
            Name = GCLists.SignalModuleIds.Display(AuxSignalModuleId(id));
        }
        #endregion

        #region public functions to implement abstract base members
        /// <summary>
        /// Writes this module's configuration back at index m_id, so both contract arrays must be
        /// longer than m_id.
        /// </summary>
        public override void ExportToContract(GC_Configuration config)
        {
            config.Fixed.APC[m_id] = m_fixedConfig;
            config.Variable.APC[m_id] = m_ApcInfo;
        }
        public override void ExportToContract(Method method)
        {
            // With no method or no GC section, there is nowhere to store the channel entries, so
            // nothing is written.
            if (null == method?.GC)
            {
                return;
            }

            // When the array is absent, this creates nine default entries, three modules times
            // three channels, so that every module's slots exist.
            if (null == method.GC.AuxPressure)
                method.GC.AuxPressure = new AuxPressureMethod[] {
                    new AuxPressureMethod(), new AuxPressureMethod(),new AuxPressureMethod(),
                    new AuxPressureMethod(), new AuxPressureMethod(),new AuxPressureMethod(),
                    new AuxPressureMethod(), new AuxPressureMethod(),new AuxPressureMethod(),
                };

            // Skips the write when the array lacks this module's last slot. For example, m_id 2
            // needs index 8, which fits in the nine-entry default.
            if ((3 * m_id + 2) >= method.GC.AuxPressure.Length)
            {
                return;
            }

            // Stores references rather than copies, so the method and this model share the same
            // AuxPressureMethod objects from here on.
            method.GC.AuxPressure[m_id * 3] = m_auxMethod[0];
            method.GC.AuxPressure[m_id * 3 + 1] = m_auxMethod[1];
            method.GC.AuxPressure[m_id * 3 + 2] = m_auxMethod[2];
        }
        protected override InletMetadataType Metadata()
        {
            return WSMetadata.Extensions.Inlet.APC;
        }        
        /// <summary>
        /// Reverse of the configuration export: it reads both records back from index m_id.
        /// </summary>
        public override void ImportFromContract(GC_Configuration config)
        {
            m_fixedConfig = config.Fixed.APC[m_id];
            m_ApcInfo = config.Variable.APC[m_id];
        }
        public override void ImportFromContract(Method method)
        {
            if (null == method?.GC?.AuxPressure)
            {
                return;
            }
            // Takes the three slots that belong to this module. For example, m_id 1 reads slots 3,
            // 4 and 5.
            m_auxMethod[0] = method.GC.AuxPressure[m_id * 3];
            m_auxMethod[1] = method.GC.AuxPressure[m_id * 3 + 1];
            m_auxMethod[2] = method.GC.AuxPressure[m_id * 3 + 2];

            // On a MODEL_NEXUS_A instrument, module 0 takes its channel names from the GC's
            // connection names and is renamed AUXEPC. This replaces any labels that ApplyLabels
            // applied earlier.
            if(theGC.ThisGC.IsGCModelNumber(GCType.MODEL_NEXUS_A) && Id == 0)
            {
                m_channelNames[0] = theGC.ConnectionName(PneumaticConnectionEnum.AUX_PRESSURE_1);
                m_channelNames[1] = theGC.ConnectionName(PneumaticConnectionEnum.AUX_PRESSURE_2);
                m_channelNames[2] = theGC.ConnectionName(PneumaticConnectionEnum.AUX_PRESSURE_3);

                Name = u18N.AUXEPC;
            }
        }
        public override string ToString()
        {
            return base.ToString() +
                string.Format(" Carrier gases are {0}, {1}, {2}", m_ApcInfo.Channel[0].Gas.ToString(), m_ApcInfo.Channel[1].Gas.ToString(),
                m_ApcInfo.Channel[2].Gas.ToString());
        }

        public override void ApplyLabels(GCComponent.CPLabel cpLabel)
        {
            for (int i = 0; i < (int)NumberOfChannels; i++)
            {
                // Control-panel labels for the aux channels use every second index from 41. For
                // example, m_id 1, channel 2 gives 41 + 2 * (3 + 2) = 51. An empty or missing
                // label keeps the current name.
                int labelIndex = 41 + 2 * (m_id * NumberOfChannels + i);
                string label = cpLabel.Get(labelIndex);
                if (!string.IsNullOrEmpty(label))
                    m_channelNames[i] = label;
            }
        }
        public override Agilent.Analytical.GC7890.GCModel.Reporting.SectionType ReportParametersX()
        {
            // Builds one subsection per channel, identified by its connection and named by its
            // Description.
            SectionType ret = new SectionType()
            {
                ID = AuxSignalModuleId(Id).ToString(),
                Name = Name,               
                Section = Utility.NewArray<SectionType>(NumberOfChannels),
            };
            for (int ix = 0; ix < NumberOfChannels; ix++)
            {
                PneumaticConnectionEnum conn = ConnectionId(ix);
                ret.Section[ix].ID = conn.ToString();
                ret.Section[ix].Name = Description(ix);

                List<ParameterType> tmp = new List<ParameterType>();
                // Readiness is always listed first, so m_auxMethod[ix] must already be imported.
                GasChromatograph.ListAccumulate(tmp, ReportDeterminesReadinessX(m_auxMethod[ix].DeterminesReadiness));


                // A negative result means the channel feeds no column, and then its pressure
                // setpoint or ramp is reported. Otherwise only a SUPPLIES_COLUMN parameter is
                // added and the pressure section is left out.
                int columnSupplied = GetConnectedColumn(conn);
                if (columnSupplied < 0)
                {
                    ret.Section[ix].Section = new SectionType[] {
                        SectionType.MakePneumaticSection(
                            ColumnFlowModeEnum.PressureProgramming,
                            m_auxMethod[ix].Pressure)
                    };
                }
                else
                {
                    tmp.Add(new ParameterType()
                    {
                        ID = "SUPPLIES_COLUMN",
                        Name = Description(ix),
                        Value = SuppliesColumn(columnSupplied),
                    });

                }

                // The helium conservation state is reported only when the instrument supports the
                // module and the channel's configuration marks the value as specified.
                if (m_theGC.ThisGC.SupportsHeliumConservationModule())
                    if (getHeConsCtrlSpecified(ix))
                    {
                        tmp.Add(ParameterType.ParameterOnOff("HELIUM_CONSERVATION_CONTROLLED",
                            getHeConsControlled(ix)));
                    }

                // Parameter stays unset when the channel has nothing to list.
                if (tmp.Count > 0)
                    ret.Section[ix].Parameter = tmp.ToArray();
            }

            return ret;
        }
        public override IEnumerable<AuditTrail.AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            // Delegates to the base comparison when the other component is a different type or
            // sits at a different position.
            if (!(other is GCApcInlet))
                return base.GetAuditTrail(other, softConfigOnly);

            GCApcInlet that = other as GCApcInlet;
            if (this.m_id != that.m_id)
                return base.GetAuditTrail(other, softConfigOnly);

            List<AuditTrail.AuditTrailEntryType> ret = new List<AuditTrail.AuditTrailEntryType>();
            // Both sides report three channels, so this loops over channels 0..2.
            int maxChannels = Math.Max(this.NumberOfChannels, that.NumberOfChannels);
            string name = m_name;

            for (int cx = 0; cx < maxChannels; cx++)
            {
                // Entries are labelled with this instance's channel name, even when the other side
                // names the channel differently.
                name = ChannelName(cx);
                if (cx >= this.NumberOfChannels && cx < that.NumberOfChannels)
                    ret.Add(new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Added, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, name, string.Empty)));
                if (cx < this.NumberOfChannels && cx >= that.NumberOfChannels && cx >= this.NumberOfChannels && cx < that.NumberOfChannels)
                    ret.Add(new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Deleted, string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, name)));
                // Description combines name and gas, so comparing it as a string flags a rename or
                // a gas change on a channel.
                if (cx < this.NumberOfChannels && cx < that.NumberOfChannels)
                {    // compare as strings so we can difference connection kits
                    GasChromatograph.ListAccumulate(ret, AuditTrail.AuditTrailEntryType.CompareStringSetpoints(name, this.Description(cx), that.Description(cx),StringComparison.CurrentCulture));

                    if (m_theGC.ThisGC.SupportsHeliumConservationModule() && getHeConsCtrlSpecified(cx))
                    {
                        GasChromatograph.ListAccumulate(ret,
                            AuditTrail.AuditTrailEntryType.CompareOnOffSetpoints(name + " " + u18N.HELIUM_CONSERVATION_CONTROLLED,
                                                                           getHeConsControlled(cx),
                                                                           that.getHeConsControlled(cx)));
                    }

                    // With softConfigOnly set, only the description and helium entries are
                    // compared; column supply, readiness and pressure ramps are skipped.
                    if (!softConfigOnly)
                    {
                        // encapsulate column supplier as text
                        PneumaticConnectionEnum thisP = this.ConnectionId(cx);
                        int thisSupplier = this.GetConnectedColumn(thisP);
                        // A channel that feeds no column becomes an empty string, so gaining or
                        // losing a column link shows up as a string change.
                        string thisMeta = thisSupplier < 0 ? string.Empty : SuppliesColumn(thisSupplier);
                        PneumaticConnectionEnum thatP = that.ConnectionId(cx);
                        int thatSupplier = that.GetConnectedColumn(thatP);
                        string thatMeta = thatSupplier < 0 ? string.Empty : SuppliesColumn(thatSupplier);

                        GasChromatograph.ListAccumulate(ret, AuditTrail.AuditTrailEntryType.CompareStringSetpoints(name, thisMeta, thatMeta, StringComparison.CurrentCulture));

                        GasChromatograph.ListAccumulate(ret,
                            AuditTrail.AuditTrailEntryType.CompareBoolSetpoints(name + " " + u18N.DETERMINES_READINESS,
                                                                           this.m_auxMethod[cx].DeterminesReadiness,
                                                                           that.m_auxMethod[cx].DeterminesReadiness));

                        if (thisSupplier < 0 && thatSupplier < 0)  // but not mention them if the channel connects anywhere
                            ret.AddRange(ComparePneumaticRamps(name,
                                                               ColumnFlowModeEnum.PressureProgramming,
                                                               this.m_auxMethod[cx].Pressure,
                                                               ColumnFlowModeEnum.PressureProgramming,
                                                               that.m_auxMethod[cx].Pressure,
                                                               false));
                    }
                }
            }
            return ret;
        }

        public override Agilent.Analytical.GC7890.GCModel.Reporting.SectionType GCConfigurationParametersX()
        {
            // The configuration report is a single CHANNELS table with one row per channel,
            // holding only the channel name.
            SectionType ret = new SectionType()
            {
                ID = AuxSignalModuleId(Id).ToString(),
                Name = Name,
            };

            TableType tab = new TableType();

            tab.ID = "CHANNELS";
            tab.Name = u18N.CHANNELS;

            List<RowType> rows = new List<RowType>();
            for (int ix = 0; ix < NumberOfChannels; ix++)
            {
                RowType row = new RowType();

                row.RowIndex = (Int32)ix;
                row.Parameter = new ParameterType[] {
                    new ParameterType("CHANNEL",ChannelName(ix)),
                };

                rows.Add(row);
            }
            tab.Row = rows.ToArray();
            ret.Table = new TableType[] { tab };

            return ret;
        }
        #endregion

        #region abstract-base overridable functions
        public override int NumberOfChannels
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Every channel of this module counts as an auxiliary channel.
        /// </summary>
        public override bool IsAuxChannel(int channel) { return true; }
        /// <summary>
        /// makes six publics unnecessary
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="state"></param>
        public override void SetState(int channel, OnOffState state)
        {
            // UNKNOWN is never stored, and a channel without a pressure ramp is left unchanged.
            // The channel's method entry must already exist.
            if (state != OnOffState.UNKNOWN)
                if (m_auxMethod[channel].Pressure != null)
                    m_auxMethod[channel].Pressure.State = state;
        }
        public override OnOffState GetState(int channel)
        {
            // Falls back to OFF when either the channel's entry or its ramp is missing.
            if (null != m_auxMethod[channel]?.Pressure)
            {
                return m_auxMethod[channel].Pressure.State;
            }

            return OnOffState.OFF; // controller default
        }
        #endregion
        #region viewmodel-supporting public functions
        public void VerifyChannel(int channel) // for the viewmodel
        {
            // Channels outside 0..2 throw ArgumentOutOfRangeException. Every accessor below that
            // validates calls this before indexing the three-element arrays.
            if (channel < 0 || channel >= NumberOfChannels)
                throw new ArgumentOutOfRangeException("APC channels must be 0..2 -- channel requested was: " + channel.ToString());
        }
        public override GasID Gas(int channel)
        {
            VerifyChannel(channel);
            return m_ApcInfo.Channel[channel].Gas;
        }
        public override void SetGas(GasID id, int channel)
        {
            VerifyChannel(channel);
            m_ApcInfo.Channel[channel].Gas = id;
        }

        #region "He Conservation Control" property
        public bool getHeConsCtrlSpecified(int channel)
        {
            VerifyChannel(channel);
            return m_ApcInfo.Channel[channel].HeConsControlledSpecified;
        }

        public void setHeConsCtrlSpecified(bool value, int channel)
        {
            VerifyChannel(channel);
            m_ApcInfo.Channel[channel].HeConsControlledSpecified = value;
        }

        public OnOffState getHeConsControlled(int channel)
        {
            VerifyChannel(channel);
            return m_ApcInfo.Channel[channel].HeConsControlled;
        }

        public void setHeConsControlled(OnOffState value, int channel)
        {
            VerifyChannel(channel);
            m_ApcInfo.Channel[channel].HeConsControlled = value;
        }
        #endregion

        public override double GetPressure(int channel)
        {
            VerifyChannel(channel);
            // Returns only the initial setpoint, not the ramp, and needs both the entry and its
            // Pressure to be non-null.
            return m_auxMethod[channel].Pressure.InitialValue;
        }
        public override RampControl GetRamp(int channel, ref ColumnFlowModeEnum mode)
        {
            VerifyChannel(channel);
            RampControl pressures = m_auxMethod[channel].Pressure;
            // The mode comes from the ramp's shape: any Ramp means PressureProgramming, and no
            // ramp, or no pressure object, means ConstantPressure. In the latter case the return
            // value may be null.
            mode = (null != pressures?.Ramp) ? ColumnFlowModeEnum.PressureProgramming : ColumnFlowModeEnum.ConstantPressure;
            return pressures;
        }
        public override void SetRamp(RampControl ramp, int channel, ColumnFlowModeEnum mode)
        {
            // The current state is read before the old ramp is replaced. A new ramp marked UNKNOWN
            // therefore keeps the channel's existing on/off state, which would otherwise be lost.
            if ((null != ramp) && (ramp.State == OnOffState.UNKNOWN))
            {
                ramp.State = GetState(channel);
            }
            m_auxMethod[channel].Pressure = ramp;
        }
        public override void UpdatePneumatics(Pneumatics pfv, int channel)
        {
            // Copies the pneumatics Pin value into the channel's initial pressure setpoint; the
            // channel index is not validated here.
            m_auxMethod[channel].Pressure.InitialValue = pfv.Pin;
        }

        public override string Description(int channel)
        {
            VerifyChannel(channel);
            // Produces the channel name followed by the gas display, separated by a space.
            return string.Format("{0} {1}", m_channelNames[channel], GCLists.GasIds.Display(Gas(channel)));
        }
        public override string ChannelName(int channel)
        {
            VerifyChannel(channel);
            return m_channelNames[channel];
        }
        public override PneumaticConnectionEnum ConnectionId(int channel)
        {
            VerifyChannel(channel);
            // Adds chan to the numeric value of AUX_PRESSURE_1. For example, id 2, channel 1 gives
            // an offset of 7.
            int chan = m_id * (int)NumberOfChannels + channel;    // id can be 0..2
            return (PneumaticConnectionEnum)((int)PneumaticConnectionEnum.AUX_PRESSURE_1 + chan);
        }
        public override bool HasConnectionId(PneumaticConnectionEnum id)
        {
            // Lists each module's three connections explicitly; a position outside 0..2 owns none.
            switch (m_id)
            {
                case 0:
                    return id == PneumaticConnectionEnum.AUX_PRESSURE_1 || id == PneumaticConnectionEnum.AUX_PRESSURE_2 || id == PneumaticConnectionEnum.AUX_PRESSURE_3;
                case 1:
                    return id == PneumaticConnectionEnum.AUX_PRESSURE_4 || id == PneumaticConnectionEnum.AUX_PRESSURE_5 || id == PneumaticConnectionEnum.AUX_PRESSURE_6;
                case 2:
                    return id == PneumaticConnectionEnum.AUX_PRESSURE_7 || id == PneumaticConnectionEnum.AUX_PRESSURE_8 || id == PneumaticConnectionEnum.AUX_PRESSURE_9;
                default:
                    return false;
            }
        }
        public AuxPressureMethod ApcMethod(int channel)
        {
            VerifyChannel(channel);
            // Returns the shared entry itself, so changes to it reach the method this module
            // imported.
            return m_auxMethod[channel];
        }

        /// <summary>
        /// Maps position 0..2 to DEVICE7..DEVICE9; any other position maps to NC.
        /// </summary>
        public static SignalSourceModuleID AuxSignalModuleId(int position)
        {
            switch (position)
            {
                case 0: return SignalSourceModuleID.DEVICE7;
                case 1: return SignalSourceModuleID.DEVICE8;
                case 2: return SignalSourceModuleID.DEVICE9;
                default: return SignalSourceModuleID.NC;
            }
        }
        #endregion

        #region Signal Architecture Twig (unique to Signal Architecture branch)
        public override GTreeNode<SignalSourceInfo> CreateSignalTree()
        {
            // An NC module, meaning Id outside 0..2, yields a null tree instead of throwing.
            SignalSourceModuleID id = AuxSignalModuleId(Id);

            if (id == SignalSourceModuleID.NC)  // this can never be
            {
                return null; // a better solution than driving an exception 
            }

            bool isEPX = m_theGC.ThisGC.IsGCModelNumber(GCType.MODEL_NEXUS_A);
            string name = isEPX ? u18N.AUXEPC : GCLists.SignalModuleIds.Display(id);
            List<GTreeNode<SignalSourceInfo>> branches = new List<GTreeNode<SignalSourceInfo>>();
            // Sets the first channel number shown in the labels. For example, id 1 shows #4..#6
            // normally and #6..#8 on MODEL_NEXUS_A, where the base uses 3 instead of 1.
            int chan = (int)NumberOfChannels * Id + (isEPX ? 3 : 1);  // in REST EPX, the 'EPC' channel is channel 3
            // as opposed to SW 7890 forcing old channel 0 as the 'relief' channel
            for (uint ix = 0; ix < (uint)NumberOfChannels; ix++)
            {
                string subc = String.Format("#{0} {1}",
                    ix + chan,
                    GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.Pneumatics)
                    );

                // On MODEL_NEXUS_A, 4096 is added to the channel index passed to the pneumatics
                // tree; on other models the plain index is used.
                uint index = m_theGC.ThisGC.IsGCModelNumber(GCType.MODEL_NEXUS_A) ? (uint)ix + 4096u : ix;
                branches.Add(GasChromatograph.CreatePneumaticsTree(subc, id, SignalSourceSubSystemID.Pneumatics, index, m_theGC.IsEPX));
            }

            return new GTreeNode<SignalSourceInfo>() { Text = name, Branches = branches };
        }
        #endregion



        /// <summary>
        /// Compares the method's APC configuration with the GC's for positions 0..2 and appends a
        /// report block for each position that has counted differences. A mismatch in
        /// ConfiguredForGC adds GasChromatograph.CantChange. A gas or helium mismatch on a channel
        /// adds 1, unless gas differences are being ignored. The return value is the sum over all
        /// positions.
        /// </summary>
        public static int CheckConsistency(Identity identity,
                                           GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV,
                                           GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV,
                                           StringBuilder report)
        {
            int inconsistencies = 0;
            // True when the IgnoreConfigDiffs bitmask has the Gases bit set; gas and helium
            // differences are then still described but not counted.
            bool notUsingMethGas = (GasChromatograph.IgnoreConfigDiffs & GasChromatograph.EUseMethod.Gases) != 0;
            for (int ip = 0; ip <= 2; ip++)
            {
                int cantChange = 0;
                StringBuilder tmpReport = new StringBuilder();
                // A position missing from either fixed array is skipped entirely.
                if ((ip < methConfigF.APC.Length) &&
                    (ip < gcConfigF.APC.Length))
                {
                    if (methConfigF.APC[ip].ConfiguredForGC != gcConfigF.APC[ip].ConfiguredForGC)
                    {
                        tsGC.TraceEvent(TraceEventType.Information, 1,
                            "...CheckPressureAuxConsistency, Pressure Aux ConfiguredForGC not consistent");
                        tmpReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                            u18N.PRESENT, methConfigF.APC[ip].ConfiguredForGC ? u18N.YES : u18N.NO,
                            gcConfigF.APC[ip].ConfiguredForGC ? u18N.YES : u18N.NO, null));
                        cantChange += GasChromatograph.CantChange;
                    }

                    // Channels are compared only when both sides have the module configured; a
                    // one-sided module is already covered by the ConfiguredForGC check.
                    if (methConfigF.APC[ip].ConfiguredForGC && gcConfigF.APC[ip].ConfiguredForGC)
                    {
                        for (int j = 0; j <= 2; j++)
                        {
                            if (methConfigV.APC[ip].Channel[j].Gas != gcConfigV.APC[ip].Channel[j].Gas)
                            {
                                tsGC.TraceEvent(TraceEventType.Information, 1,
                                    "...CheckPressureAuxConsistency, Pressure Aux Variable Config (Gas) not consistent");
                                tmpReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                    (u18N.CHANNEL + " " + (j + 1).ToString() + " " + u18N.GAS),
                                    GCLists.GasIds.Display(methConfigV.APC[ip].Channel[j].Gas),
                                    GCLists.GasIds.Display(gcConfigV.APC[ip].Channel[j].Gas), null));

                                if (!notUsingMethGas)
                                    ++cantChange;
                            }

                            // An unspecified flag becomes UNKNOWN and then OFF, so unspecified
                            // matches an explicit OFF. For example, method unspecified and GC OFF
                            // gives no difference, while GC ON counts one.
                            OnOffState methHeConsCtrl = (methConfigV.APC[ip].Channel[j].HeConsControlledSpecified == true) ?
                            methConfigV.APC[ip].Channel[j].HeConsControlled : OnOffState.UNKNOWN;

                            OnOffState gcHeConsCtrl = (gcConfigV.APC[ip].Channel[j].HeConsControlledSpecified == true) ?
                            gcConfigV.APC[ip].Channel[j].HeConsControlled : OnOffState.UNKNOWN;

                            // patch for change in convention
                            if (methHeConsCtrl == OnOffState.UNKNOWN)
                            {
                                methHeConsCtrl = OnOffState.OFF;
                            }
                            if (gcHeConsCtrl == OnOffState.UNKNOWN)
                            {
                                gcHeConsCtrl = OnOffState.OFF;
                            }

                            if (methHeConsCtrl != gcHeConsCtrl)
                            {
                                tsGC.TraceEvent(TraceEventType.Information, 1,
                                    "...CheckPressureAuxConsistency, Pressure Aux Variable Config (HeCOnsControlled) not consistent");
                                tmpReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                    u18N.HELIUM_CONSERVATION_CONTROLLED,
                                    methHeConsCtrl,
                                    gcHeConsCtrl, null));

                                if (!notUsingMethGas)
                                    ++cantChange;
                            }
                        }
                    }

                    // The block is kept only when something was counted. Difference lines written
                    // while gases are ignored are dropped, unless another counted difference
                    // occurs at the same position.
                    if (cantChange > 0)
                    {
                        // Prefixes the block with a heading naming the one-based position, for
                        // example "... 2" for ip 1.
                        tmpReport.Insert(0, u18N.PRESSURE + " " + u18N.AUX + " " + (ip + 1).ToString() + System.Environment.NewLine);
                        report.AppendLine(tmpReport.ToString());
                    }
                    inconsistencies += cantChange;
                }
            }
            return inconsistencies;
        }
        /// <summary>
        /// For each module configured in the resolved configuration, this adds its three
        /// connections to connections. When the loaded configuration also has that module
        /// configured, it copies the loaded method's pressure ramps and readiness flags into the
        /// resolved method.
        /// </summary>
        public static void Resolve(GCContextualMethod resolvedObj, GCContextualMethod loadedObj,
                                   List<PneumaticConnectionEnum> connections, Identity thisGC)
        {
            if (resolvedObj.configuration.GCConfiguration.Fixed.APC == null)
                return;

            // MODEL_RIPTIDE instruments return here without adding any connections.
            if (thisGC.IsGCModelNumber(GCType.MODEL_RIPTIDE))
                return;

            for (int i = 0; i < resolvedObj.configuration.GCConfiguration.Fixed.APC.Length; i++)
            {
                try
                {
                    if (resolvedObj.configuration.GCConfiguration.Fixed.APC[i] == null)
                        continue;

                    if (!resolvedObj.configuration.GCConfiguration.Fixed.APC[i].ConfiguredForGC)
                        continue;

                    // Hard-coding the gas inlet numbers because actual inlet numbers are patch-dependent.
                    switch (i)
                    {
                        case 0:
                            connections.Add(PneumaticConnectionEnum.AUX_PRESSURE_1);
                            connections.Add(PneumaticConnectionEnum.AUX_PRESSURE_2);
                            connections.Add(PneumaticConnectionEnum.AUX_PRESSURE_3);
                            break;
                        case 1:
                            connections.Add(PneumaticConnectionEnum.AUX_PRESSURE_4);
                            connections.Add(PneumaticConnectionEnum.AUX_PRESSURE_5);
                            connections.Add(PneumaticConnectionEnum.AUX_PRESSURE_6);
                            break;
                        case 2:
                            connections.Add(PneumaticConnectionEnum.AUX_PRESSURE_7);
                            connections.Add(PneumaticConnectionEnum.AUX_PRESSURE_8);
                            connections.Add(PneumaticConnectionEnum.AUX_PRESSURE_9);
                            break;
                    }

                    // The connections were already added above, so a module missing or
                    // unconfigured in the loaded configuration keeps its resolved method values
                    // but still lists its connections.
                    if (null == loadedObj.configuration.GCConfiguration.Fixed.APC?[i])
                        continue;

                    if (!loadedObj.configuration.GCConfiguration.Fixed.APC[i].ConfiguredForGC)
                        continue;

                    for (int j = 0; j < 3; j++)
                    {
                        // This copies the pressure ramps and readiness flags for this module's three channels from
                        // slots 3 * i to 3 * i + 2.
                        resolvedObj.method.GC.AuxPressure[j + (3 * i)].Pressure = loadedObj.method.GC.AuxPressure[j + (3 * i)].Pressure;
                        resolvedObj.method.GC.AuxPressure[j + (3 * i)].DeterminesReadiness =
                            loadedObj.method.GC.AuxPressure[j + (3 * i)].DeterminesReadiness;
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    // An index or null failure skips the rest of that module only. Connections
                    // added before the failure stay in the list, and any slots already copied keep
                    // their values.
                    continue;
                }
                catch (NullReferenceException)
                {
                    continue;
                }
            }
        }



        public override void GetActuals(int channel, StatusEx status,
            out double p, out double f)
        {
            // The base fills p and f first; then p is replaced by this module's channel actual
            // from the status APC array at index Id, while f keeps the base value.
            base.GetActuals(channel, status, out p, out f);
            int offset = Id;
            // performance penalty until MakeActuals is done over.
            p = status.status.APC[offset].Channel[channel].Actual;
        }




        // XDR for device-specific limits
        public override double MaximumPressure(int channel)
        {
            // Reads the maximum initial pressure from the stored maximum metadata for the channel.
            return this.MetaMax<AuxPressureMethod[]>()[channel].Pressure.InitialValue;
        }

        public override double MaximumPressureChange(int channel)
        {
            // The maximum rate is taken from the first ramp step of the maximum metadata.
            return this.MetaMax<AuxPressureMethod[]>()[channel].Pressure.Ramp[0].Rate;
        }

        protected override void GetConfigMetadata()
        {
            AuxPressureMethod[] apcaMin = new AuxPressureMethod[NumberOfChannels];
            AuxPressureMethod[] apcaMax = new AuxPressureMethod[NumberOfChannels];
            for (int ix = 0; ix < NumberOfChannels; ix++)
            {
                // These are references into the contextual metadata, so anything done to their
                // ramps also changes that metadata.
                apcaMin[ix] = theGC.ContextualMethod.configuration.Metadata.Minimum.GC.AuxPressure[ix + m_id * NumberOfChannels];
                FixMetaRamp(apcaMin[ix].Pressure,
                            WSMetadata.Supplier.Current.AUX_EPC.PressureRamps.Minimum);
                apcaMax[ix] = theGC.ContextualMethod.configuration.Metadata.Maximum.GC.AuxPressure[ix + m_id * NumberOfChannels];
                FixMetaRamp(apcaMax[ix].Pressure,
                            WSMetadata.Supplier.Current.AUX_EPC.PressureRamps.Maximum);
            }
            m_mins = apcaMin;
            m_maxs = apcaMax;
        }
        protected override void GetDefaultMetadata()
        {
            AuxPressureMethod[] apcaMin;
            // m_mins and m_maxs point at the same arrays that the loop fills, so assigning them
            // before the loop still leaves them fully populated.
            m_mins = apcaMin = new AuxPressureMethod[NumberOfChannels];
            AuxPressureMethod[] apcaMax;
            m_maxs = apcaMax = new AuxPressureMethod[NumberOfChannels];
            for (int ix = 0; ix < NumberOfChannels; ix++)
            {
                // Minimum limits use the supplier's minimum pressure with a ramp rate of 0, and
                // maximum limits use its maximum pressure and maximum ramp rate.
                apcaMin[ix] = new AuxPressureMethod()
                {
                    Pressure = GasChromatograph.MakeRampLimiter(WSMetadata.Supplier.Current.AUX_EPC.Pressures.Minimum, 0)
                };
                apcaMax[ix] = new AuxPressureMethod()
                {
                    Pressure = GasChromatograph.MakeRampLimiter(WSMetadata.Supplier.Current.AUX_EPC.Pressures.Maximum,
                                                                WSMetadata.Supplier.Current.AUX_EPC.PressureRamps.Maximum)
                };
            }
        }

    }
}
