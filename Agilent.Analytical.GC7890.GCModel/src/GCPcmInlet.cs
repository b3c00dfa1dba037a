/*
 * Models a pressure control module with two pneumatic channels as a gas source in the
 * chromatograph model. Channel 0 (A) is a flow- or pressure-controlled inlet channel and channel 1
 * (B) is an auxiliary pressure channel. Each instance holds the module's fixed configuration,
 * variable configuration and method control block, each stored in slot m_id of the contract
 * objects by the ExportToContract and ImportFromContract pairs. Reporting, auditing, ramp and
 * signal-tree methods all read these three objects, so the method block must be imported before
 * any of them touch it. Static helpers build default modules, compare a method's configuration
 * with the instrument's, and reconcile a resolved method with a loaded one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using AgW = Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.UIShared;

using System.Linq;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class GCPcmInlet : GCGasSource
    {
        /// <summary>
        /// Variable configuration: per-channel gas, name, channel B control mode and
        /// helium-conservation flags. Set by the constructor and replaced by configuration import.
        /// </summary>
        protected AgW.GC_PCMInfo m_PcmInfo;
        /// <summary>
        /// Fixed configuration; its EPC.ConfiguredForGC flag decides whether the module is reported
        /// at all.
        /// </summary>
        protected AgW.GC_ConfigurationFixedPCM m_fixedConfig;
        /// <summary>
        /// Method control block. The constructor does not set it, so it stays null until
        /// ImportFromContract(Method) runs, and most method-reading members dereference it without
        /// checks.
        /// </summary>
        protected AgW.PCMModuleControl m_pcmMethod;
        /// <summary>
        /// Display names indexed by channel, length NumberOfChannels (2). Seeded in the
        /// constructor, then replaced by method import and by non-empty CPL labels.
        /// </summary>
        protected string[] m_channelNames;



        /// <summary>
        /// Fills caller-supplied contract objects with a default module for position i. A fresh EPC
        /// device info always records `exists`; when it is false the method stops there. Otherwise
        /// channel A gets helium and a forward-pressure ramp built by MakeRampControl(2.0, 0.0,
        /// ON). Channel B gets hydrogen, forward pressure mode and a pressure ramp starting at
        /// 98000.0. Both channels determine readiness. Names embed i as given: i = 2 yields
        /// "PCM2-A" and "PCM2-B".
        /// </summary>
        public static void MakePcmModule(bool exists, int i, AgW.GC_ConfigurationFixedPCM cfgFixed, AgW.GC_PCMInfo cfgVar, AgW.PCMModuleControl mth)
        {
            cfgFixed.EPC = new AgW.PoP_DeviceInfo();
            cfgFixed.EPC.ConfiguredForGC = exists;
            // An absent module leaves the heater, cfgVar and mth unchanged.
            if (!exists) return;

            cfgFixed.Heater = new AgW.HeaterFixedInfo();

            cfgFixed.EPC.TypeID = AgW.DeviceTypeID.INLPCM;
            cfgVar.ChannelA = new AgW.ChannelType();
            cfgVar.ChannelA.Gas = AgW.GasID.Helium;
            cfgVar.ChannelA.Name = "PCM" + i.ToString() + "-A";
            cfgVar.ChannelB = new AgW.GC_PCMInfoChannelB();
            cfgVar.ChannelB.Gas = AgW.GasID.Hydrogen;
            cfgVar.ChannelB.Name = "PCM" + i.ToString() + "-B";
            cfgVar.ChannelB.ControlMode = AgW.PressureControlModeID.FORWARD_PRESSURE;
            mth.ChannelA = new AgW.PCMModuleControlChannelA();
            mth.ChannelA.DeterminesReadiness = true;
            mth.ChannelA.Setpoints = new AgW.PCMModuleControlChannelASetpoints();
            mth.ChannelA.Setpoints.Mode = AgW.PressureControlModeID.FORWARD_PRESSURE;
            mth.ChannelA.Setpoints.Pneumatics = GasChromatograph.MakeRampControl(2.0, 0.0, AgW.OnOffState.ON);
            mth.ChannelB = new AgW.PCMModuleControlChannelB();
            mth.ChannelB.DeterminesReadiness = true;
            mth.ChannelB.Pressure = GasChromatograph.MakeRampControl(98000.0, 0.0, AgW.OnOffState.ON);
        }

        /// <summary>
        /// The base receives an empty name, which is replaced at the end from the signal module id.
        /// For example, id 1 gives the PCM2 display name, and channel names from the
        /// PCM_B_CHANNEL_A and PCM_B_CHANNEL_B connections. m_pcmMethod is not set here.
        /// </summary>
        public GCPcmInlet(
            int id, AgW.GC_ConfigurationFixedPCM fixedConfig, AgW.GC_PCMInfo variableConfig)
            : base(id, string.Empty)
        {
            m_type = AgW.DeviceTypeID.INLPCM;
            m_fixedConfig = fixedConfig;
            m_PcmInfo = variableConfig;
            // NumberOfChannels is a constant override returning 2, so it can size the array during
            // construction.
            m_channelNames = new string[NumberOfChannels];
            for (int i = 0; i < NumberOfChannels; i++)
                m_channelNames[i] = GCLists.ConnectionIds.Display(ConnectionId(i));
            Name = GCLists.SignalModuleIds.Display(PCMSignalModuleId(id));
        }

        public AgW.PCMModuleControl PcmMethod
        {
            get { return m_pcmMethod; }
        }

        /// <summary>
        /// Writes the held fixed and variable configuration objects into slot m_id. Both PCM arrays
        /// must already exist and be long enough for that index.
        /// </summary>
        public override void ExportToContract(AgW.GC_Configuration config)
        {
            config.Fixed.PCM[m_id] = m_fixedConfig;
            config.Variable.PCM[m_id] = m_PcmInfo;
        }

        /// <summary>Export the PCM's method (aka. "control") parameters to a contract Method.</summary>
        /// <param name="method">destination</param>
        public override void ExportToContract(AgW.Method method)
        {
            // A method with no GC section is left untouched.
            if (method == null || method.GC == null)
                return;
            // A missing PCM array is replaced by three empty control blocks, one for each position
            // 0..2, before this module's block is stored.
            if (method.GC.PCM == null)
                method.GC.PCM = new AgW.PCMModuleControl[]   { new AgW.PCMModuleControl(), new AgW.PCMModuleControl(), new AgW.PCMModuleControl() };
            method.GC.PCM[m_id] = m_pcmMethod;
        }

        /// <summary>
        /// Replaces both configuration references from slot m_id; channel names and the method
        /// block are not touched.
        /// </summary>
        public override void ImportFromContract(AgW.GC_Configuration config)
        {
            m_fixedConfig = config.Fixed.PCM[m_id];
            m_PcmInfo = config.Variable.PCM[m_id];
        }

        /// <summary>Import the PCM's method (aka. "control") parameters from a contract Method.</summary>
        public override void ImportFromContract(AgW.Method method)
        {
            // Takes the block at slot m_id without null checks on method or its GC section. It
            // then renames every channel from the GC's connection names, overriding names from the
            // constructor or from ApplyLabels.
            m_pcmMethod = method.GC.PCM[m_id];
            for (int i = 0; i < NumberOfChannels; i++)
                m_channelNames[i] = theGC.ThisGC.ConnectionName(ConnectionId(i));
        }

        /// <summary>Take labels from the CPL.  Only affects the channel names.</summary>
        /// <param name="cpLabel">Data extracted from the .cpl file.</param>
        public override void ApplyLabels(GCComponent.CPLabel cpLabel)
        {
            // The label index is 59 + 2*(m_id + 3*i). Channel A labels fall at 59, 61 and 63 for
            // positions 0, 1 and 2, and channel B labels at 65, 67 and 69. For example, m_id 1
            // with channel 1 gives 59 + 2*(1 + 3) = 67. Null or empty labels keep the current
            // name.
            string name = null;
            for (int i = 0; i < NumberOfChannels; i++)
            {
                int ix = 59 + 2 * (m_id + 3 * i);
                name = cpLabel.Get(ix);
                if (!string.IsNullOrEmpty(name))
                    m_channelNames[i] = name;
            }
        }

        /// <summary>A small summary of the PCM.</summary>
        /// <returns>A display string with carrier gas types.</returns>
        public override string ToString()
        {
            // Appends both channel gases; needs m_PcmInfo and both of its channel objects to be
            // non-null.
            return base.ToString() + string.Format(" Carrier gases are: {0} & {1}",
                m_PcmInfo.ChannelA.Gas.ToString(), m_PcmInfo.ChannelB.Gas.ToString());
        }

        /// <summary>Summarize the parameters for this PCM unit for the Results Reporter.</summary>
        public override SectionType ReportParametersX()
        {
            // An unconfigured module yields null and contributes no section. Otherwise one child
            // section per channel holds the readiness flag, channel B's control mode, the supplied
            // column or a pneumatic ramp section, and the helium-conservation flag when it
            // applies.
            if (m_fixedConfig.EPC.ConfiguredForGC == false)
                return null;
            AgW.SignalSourceModuleID signalSourceModuleId = PCMSignalModuleId(Id);
            SectionType rv = new SectionType()
            {
                ID = signalSourceModuleId.ToString(),
                Name = GCLists.SignalModuleIds.Display(signalSourceModuleId),
                Section = Utility.NewArray<SectionType>(NumberOfChannels)
            };

            for (int i = 0; i < NumberOfChannels; i++)
            {
                // Child IDs use the channel index ("PCM0", "PCM1"), not the module position.
                rv.Section[i].ID = "PCM" + i.ToString();
                rv.Section[i].Name = Description(i);

                var sections = new List<SectionType>();
                var parameters = new List<ParameterType>();

                // Picks channel A's or channel B's readiness flag by index; ListAccumulate adds
                // whatever ReportDeterminesReadinessX produces.
                GasChromatograph.ListAccumulate(parameters,
                    ReportDeterminesReadinessX(i == 0 ? m_pcmMethod.ChannelA.DeterminesReadiness : m_pcmMethod.ChannelB.DeterminesReadiness));

                if (i == 1)
                {
                    // Only the auxiliary channel has a reported control mode, read from the
                    // variable configuration through AuxControlMode.
                    parameters.Add(new ParameterType("CONTROL_MODE", GCLists.PressureControlModeIds.Display(AuxControlMode)));
                }
                AgW.PneumaticConnectionEnum conn = ConnectionId(i);
                // A non-negative result is the index of a column fed by this connection; a
                // negative result means no column is attached.
                int columnId = GetConnectedColumn(conn);
                if (columnId >= 0)
                {
                    parameters.Add(new ParameterType()
                    {
                        ID = "SUPPLIES_COLUMN",
                        Name = Description(i),
                        Value = SuppliesColumn(columnId)
                    });
                    // The temperature section appears only for channel A when it feeds a column
                    // and has a temperature setpoint.
                    if (i == 0 && m_pcmMethod.ChannelA.Setpoints.Temperature != null)
                    {
                        sections.Add(SectionType.MakeTemperatureSection(m_pcmMethod.ChannelA.Setpoints.Temperature));
                    }
                }
                else
                {
                    // With no column attached, the column collection supplies the ramp. GetRamp
                    // fills flowModeDummy through ref, and that mode then labels the pneumatic
                    // section.
                    AgW.ColumnFlowModeEnum flowModeDummy = AgW.ColumnFlowModeEnum.Unused;
                    AgW.RampControl ramp = theGC.GCColumns.GetRamp(columnId, this, i, ref flowModeDummy);
                    sections.Add(SectionType.MakePneumaticSection(flowModeDummy, ramp));
                }

                // Both conditions are needed: instrument support for helium conservation and the
                // channel's Specified flag.
                if (m_theGC.ThisGC.SupportsHeliumConservationModule() && getHeConsCtrlSpecified(i))
                {
                    parameters.Add(ParameterType.ParameterOnOff("HELIUM_CONSERVATION_CONTROLLED", getHeConsControlled(i)));
                }

                rv.Section[i].Section = sections.ToArray();
                rv.Section[i].Parameter = parameters.ToArray();
            }
            return rv;
        }

        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            // Comparison with another type, or with a module at a different position, falls back
            // to the base audit.
            if (!(other is GCPcmInlet)) return base.GetAuditTrail(other, softConfigOnly);
            var o = other as GCPcmInlet;
            if (m_id != o.m_id) return base.GetAuditTrail(other, softConfigOnly);
            var audit = new List<AuditTrailEntryType>();
            // thisName is overwritten with each channel's name before use, so the module name
            // never labels an entry.
            string thisName = m_name;
            for (int i = 0; i < 2; ++i)
            {
                thisName = ChannelName(i);
                // Description combines channel name and gas, so a rename or a gas change on either
                // channel produces an entry here.
                GasChromatograph.ListAccumulate(audit,
                    AuditTrailEntryType.CompareStringSetpoints(thisName, Description(i), o.Description(i)));
                if (i == 1)
                {
                    GasChromatograph.ListAccumulate(audit,
                        AuditTrailEntryType.CompareStringSetpoints(thisName + " " + u18N.CONTROL_MODE,
                        GCLists.PressureControlModeIds.Display(AuxControlMode), 
                        GCLists.PressureControlModeIds.Display(o.AuxControlMode)));
                }
                // Helium-conservation entries depend only on this module's Specified flag and this
                // GC's support, then compare both modules' values.
                if (m_theGC.ThisGC.SupportsHeliumConservationModule() && getHeConsCtrlSpecified(i))
                {
                    GasChromatograph.ListAccumulate(audit,
                        AuditTrailEntryType.CompareOnOffSetpoints(thisName + " " + u18N.HELIUM_CONSERVATION_CONTROLLED,
                        getHeConsControlled(i), o.getHeConsControlled(i)));
                }
                // With softConfigOnly, only the configuration-level comparisons above run. The
                // block below reads both method blocks, which must be non-null.
                if (!softConfigOnly)
                {
                    AgW.PneumaticConnectionEnum thisConn = ConnectionId(i);
                    int thisId = GetConnectedColumn(thisConn);
                    // A negative id becomes an empty supplied-column name, so attaching or
                    // detaching a column shows as a string change.
                    string thisSuppliesName = thisId < 0 ? string.Empty : SuppliesColumn(thisId);

                    AgW.PneumaticConnectionEnum otherConn = o.ConnectionId(i);
                    int otherId = o.GetConnectedColumn(otherConn);
                    string otherSuppliesName = otherId < 0 ? string.Empty : SuppliesColumn(otherId);

                    GasChromatograph.ListAccumulate(audit,
                        AuditTrailEntryType.CompareStringSetpoints(thisName, thisSuppliesName, otherSuppliesName));
                     
                    // Readiness flags are taken from channel A or B of each method block to match
                    // the loop index.
                    GasChromatograph.ListAccumulate(audit,
                        AuditTrailEntryType.CompareBoolSetpoints(thisName + " " + u18N.DETERMINES_READINESS,
                        i == 0 ? m_pcmMethod.ChannelA.DeterminesReadiness : m_pcmMethod.ChannelB.DeterminesReadiness,
                        i == 0 ? o.m_pcmMethod.ChannelA.DeterminesReadiness : o.m_pcmMethod.ChannelB.DeterminesReadiness));

                    // Pneumatic ramps are compared only when neither module's channel feeds a
                    // column; each module asks its own GC's column collection for the ramp.
                    if (thisId < 0 && otherId < 0)
                    {
                        AgW.ColumnFlowModeEnum flowMode = AgW.ColumnFlowModeEnum.Unused;
                        AgW.RampControl ramp = theGC.GCColumns.GetRamp(thisId, this, i, ref flowMode);
                        AgW.ColumnFlowModeEnum flowModeOther = AgW.ColumnFlowModeEnum.Unused;
                        AgW.RampControl rampOther = o.theGC.GCColumns.GetRamp(otherId, o, i, ref flowModeOther);
                        audit.AddRange(ComparePneumaticRamps(thisName, flowMode, ramp, flowModeOther, rampOther));
                    }
                    // Only channel A carries a temperature setpoint, so temperature ramps are
                    // compared once per module.
                    if (i == 0)
                    {
                        audit.AddRange(CompareTemperatureRamps(thisName,
                            m_pcmMethod.ChannelA.Setpoints.Temperature, o.m_pcmMethod.ChannelA.Setpoints.Temperature));
                    }
                }
            }
            return audit;
        }

        /// <summary>Do configuration-specific reporting for PCMs</summary>
        /// <returns>The report section describing channel use.</returns>
        public override SectionType GCConfigurationParametersX()
        {
            // Builds a configuration section whose single CHANNELS table has one row per channel,
            // showing that channel's connection display name.
            SectionType t = new SectionType()
            {
                ID = PCMSignalModuleId(Id).ToString(),
                Name = Name
            };

            TableType channels = new TableType()
            {
                ID = "CHANNELS",
                Name = u18N.CHANNELS
            };

            var rows = new List<RowType>();
            for (int i = 0; i < NumberOfChannels; i++)
            {
                RowType chan = new RowType()
                {
                    RowIndex = i,
                    Parameter = new ParameterType[]
                    {
                        new ParameterType("CHANNEL", GCLists.ConnectionIds.Display(ConnectionId(i)), false),
                    }
                };
                rows.Add(chan);
            }
            channels.Row = rows.ToArray();
            t.Table = new TableType[] { channels };
            return t;
        }

        /// <summary>
        /// Positions outside 0..3 map to NC and yield null; otherwise returns the module's display
        /// name.
        /// </summary>
        private string FormatPCM()
        {
            AgW.SignalSourceModuleID ssmi = PCMSignalModuleId(Id);
            if (ssmi == AgW.SignalSourceModuleID.NC) return null;
            return GCLists.SignalModuleIds.Display(ssmi);
        }

        /// <summary>
        /// Maps channel B's configured control mode to localized text; UNKNOWN and any unlisted
        /// mode give an empty string.
        /// </summary>
        private string FormatChannelBMode()
        {
            string mode = "";

            switch (m_PcmInfo.ChannelB.ControlMode)
            {
                case AgW.PressureControlModeID.BACK_PRESSURE:
                    mode = u18N.BACK_PRESSURE;
                    break;
                case AgW.PressureControlModeID.FORWARD_FLOW:
                    mode = u18N.FORWARD_FLOW;
                    break;
                case AgW.PressureControlModeID.FORWARD_PRESSURE:
                    mode = u18N.FORWARD_PRESSURE;
                    break;
                case AgW.PressureControlModeID.UNKNOWN: default:
                    break;
            }
            return mode;
        }

        #region Properties

        /// <summary>
        /// Channel 0 and 1 names come from the variable configuration, not from m_channelNames. Any
        /// other index makes VerifyChannel throw before the empty return.
        /// </summary>
        public string FormatName(int channel)
        {
            switch (channel)
            {
                case 0:
                    return m_PcmInfo.ChannelA.Name;
                case 1:
                    return m_PcmInfo.ChannelB.Name;
                default:
                    VerifyChannel(channel);
                    return "";
            }
        }
        /// <summary>
        /// Fixed shape: two channels; channel 1 is the auxiliary one and only channel 0 does flow
        /// control.
        /// </summary>
        public override int NumberOfChannels { get { return 2; } }
        public override bool IsAuxChannel(int channel) { return channel == 1; }
        public override bool DoesFlowControl(int channel) { return channel == 0; }

        protected override AgW.InletMetadataType Metadata()
        {
            return WSMetadata.Extensions.Inlet.PCM;
        }

        /// <summary>Simple tool to enable/disable PCM channels.</summary>
        /// <param name="channel">0..1</param>
        /// <param name="state">Set to unknown to ignore the action.</param>
        public override void SetState(int channel, AgW.OnOffState state)
        {
            // UNKNOWN is ignored. Index 0 targets channel A's pneumatics ramp and any other index
            // targets channel B's pressure ramp. A null anywhere along the path, for example
            // before method import, is caught so the call does nothing.
            if (state == AgW.OnOffState.UNKNOWN) return;
            try
            {
                if (channel == 0)
                    m_pcmMethod.ChannelA.Setpoints.Pneumatics.State = state;
                else
                    m_pcmMethod.ChannelB.Pressure.State = state;
            }
            catch (NullReferenceException) { }
        }
        /// <summary>Simple tool to get the status of a channel.</summary>
        /// <param name="channel">0..1</param>
        public override AgW.OnOffState GetState(int channel)
        {
            // Reports OFF when the method block or the selected ramp is missing; any index other
            // than 0 reads channel B.
            try
            {
                if (channel == 0)
                return m_pcmMethod.ChannelA.Setpoints.Pneumatics.State;
                
                return m_pcmMethod.ChannelB.Pressure.State;
            }
            catch (NullReferenceException) { }
            return AgW.OnOffState.OFF;
        }

        /// <summary>
        /// Only channel 0 has a selectable mode: flow modes become FORWARD_FLOW and all others
        /// FORWARD_PRESSURE. Channel B's mode lives in configuration (AuxControlMode) and is not
        /// changed here.
        /// </summary>
        public override void SetControlMode(int channel, AgW.ColumnFlowModeEnum mode)
        {
            if (channel == 0)
                m_pcmMethod.ChannelA.Setpoints.Mode =
                    Utility.IsFlowControl(mode) ? AgW.PressureControlModeID.FORWARD_FLOW : AgW.PressureControlModeID.FORWARD_PRESSURE;
        }

        /// <summary>
        /// Any channel A mode other than FORWARD_FLOW, including UNKNOWN, reads as
        /// ConstantPressure; other channels defer to the base class.
        /// </summary>
        public override AgW.ColumnFlowModeEnum GetControlMode(int channel)
        {
            if (channel == 0)
                return (m_pcmMethod.ChannelA.Setpoints.Mode != AgW.PressureControlModeID.FORWARD_FLOW) ?
                    AgW.ColumnFlowModeEnum.ConstantPressure : AgW.ColumnFlowModeEnum.ConstantFlow;
            return base.GetControlMode(channel);
        }

        /// <summary>
        /// Delivered flow is channel A's total-flow setpoint in the method block.
        /// </summary>
        public override double DeliveredFlow
        {
            get { return m_pcmMethod.ChannelA.Setpoints.TotalFlow; }
            set { m_pcmMethod.ChannelA.Setpoints.TotalFlow = value; }
        }

        public void VerifyChannel(int channel)
        {
            // Valid channels are 0 and 1; for example, channel 2 or -1 throws
            // ArgumentOutOfRangeException.
            if (channel < 0 || channel >= NumberOfChannels)
                throw new ArgumentOutOfRangeException(
                    @"PCM channels must be 0..1 -- channel requested was: " + channel);
        }

        public override AgW.GasID Gas(int channel)
        {
            // Invalid channels reach VerifyChannel after the switch, which throws, so GasID.None
            // is never returned for them.
            switch (channel)
            {
                case 0:
                    return m_PcmInfo.ChannelA.Gas;
                case 1:
                    return m_PcmInfo.ChannelB.Gas;
                default:
                    break;
            }
            VerifyChannel(channel);
            return AgW.GasID.None;
        }

        /// <summary>
        /// PCM supports different carrier gases on its channels.
        /// </summary>
        /// <param name="id">New gas</param>
        /// <param name="channel">PCM channel 0..1</param>
        public override void SetGas(AgW.GasID id, int channel)
        {
            // An invalid channel throws through VerifyChannel and no gas is changed.
            switch (channel)
            {
                case 0:
                    m_PcmInfo.ChannelA.Gas = id;
                    break;
                case 1:
                    m_PcmInfo.ChannelB.Gas = id;
                    break;
                default:
                    VerifyChannel(channel);
                    break;
            }
        }

        public bool getHeConsCtrlSpecified(int channel)
        {
            // Reports whether the channel's helium-conservation flag is specified; reporting and
            // auditing include the flag only when this is true.
            switch (channel)
            {
                case 0:
                    return m_PcmInfo.ChannelA.HeConsControlledSpecified;
                case 1:
                    return m_PcmInfo.ChannelB.HeConsControlledSpecified;
                default:
                    VerifyChannel(channel);
                    return false;
            }
        }

        /// <summary>
        /// When true, channel's pressure is overridden for
        /// EPC He Conservation Module.  (Usually the inlet PCM channel)
        /// </summary>
        /// <param name="value">true or false</param>
        /// <param name="channel">PCM channel 0..1</param>
        public void setHeConsCtrlSpecified(bool value, int channel)
        {
            switch (channel)
            {
                case 0:
                    m_PcmInfo.ChannelA.HeConsControlledSpecified = value;
                    break;
                case 1:
                    m_PcmInfo.ChannelB.HeConsControlledSpecified = value;
                    break;
                default:
                    VerifyChannel(channel);
                    break;
            }
        }

        public AgW.OnOffState getHeConsControlled(int channel)
        {
            // Returns the stored value whether or not its Specified flag is set; callers such as
            // CheckConsistency apply that flag themselves.
            switch (channel)
            {
                case 0:
                    return m_PcmInfo.ChannelA.HeConsControlled;
                case 1:
                    return m_PcmInfo.ChannelB.HeConsControlled;
                default:
                    VerifyChannel(channel);
                    return AgW.OnOffState.UNKNOWN;
            }
        }

        public void setHeConsControlled(AgW.OnOffState value, int channel)
        {
            switch (channel)
            {
                case 0:
                    m_PcmInfo.ChannelA.HeConsControlled = value;
                    break;
                case 1:
                    m_PcmInfo.ChannelB.HeConsControlled = value;
                    break;
                default:
                    VerifyChannel(channel);
                    break;
            }
        }

        /// <summary>
        /// Channel B's control mode is held in the variable configuration rather than the method,
        /// which is why CheckConsistency compares it.
        /// </summary>
        public AgW.PressureControlModeID AuxControlMode
        {
            get { return m_PcmInfo.ChannelB.ControlMode; }
            set { m_PcmInfo.ChannelB.ControlMode = value; }
        }

        public override string Description(int channel)
        {
            VerifyChannel(channel);
            // Channel name and gas display text joined by a single space.
            return String.Format("{0} {1}", ChannelName(channel), GCLists.GasIds.Display(Gas(channel)));
        }

        public override string ChannelName(int channel)
        {
            VerifyChannel(channel);
            return m_channelNames[channel];
        }

        /// <summary>
        /// Positions 0..3 map to modules A..D, and channel 0/1 picks that module's channel A/B; for
        /// example, m_id 2 with channel 1 gives PCM_C_CHANNEL_B. The channel is validated first,
        /// and an unlisted position yields NONE.
        /// </summary>
        public override AgW.PneumaticConnectionEnum ConnectionId(int channel)
        {
            VerifyChannel(channel);
            switch (m_id)
            {
                case 0:
                    return (channel == 0) ?
                         AgW.PneumaticConnectionEnum.PCM_A_CHANNEL_A : AgW.PneumaticConnectionEnum.PCM_A_CHANNEL_B;
                case 1:
                    return (channel == 0) ?
                         AgW.PneumaticConnectionEnum.PCM_B_CHANNEL_A : AgW.PneumaticConnectionEnum.PCM_B_CHANNEL_B;
                case 2:
                    return (channel == 0) ?
                         AgW.PneumaticConnectionEnum.PCM_C_CHANNEL_A : AgW.PneumaticConnectionEnum.PCM_C_CHANNEL_B;
                case 3:  return (channel == 0) ?
                             AgW.PneumaticConnectionEnum.PCM_D_CHANNEL_A : AgW.PneumaticConnectionEnum.PCM_D_CHANNEL_B;
                default:
                    break;
            }
            return AgW.PneumaticConnectionEnum.NONE;
        }

        /// <summary>
        /// True only for the two connections belonging to this module's position; any other
        /// position matches nothing.
        /// </summary>
        public override bool HasConnectionId(AgW.PneumaticConnectionEnum id)
        {
            switch (m_id)
            {
                case 0:
                    return (id == AgW.PneumaticConnectionEnum.PCM_A_CHANNEL_A ||
                        id == AgW.PneumaticConnectionEnum.PCM_A_CHANNEL_B );
                case 1:
                    return (id == AgW.PneumaticConnectionEnum.PCM_B_CHANNEL_A ||
                            id == AgW.PneumaticConnectionEnum.PCM_B_CHANNEL_B );
                case 2:
                    return (id == AgW.PneumaticConnectionEnum.PCM_C_CHANNEL_A ||
                            id == AgW.PneumaticConnectionEnum.PCM_C_CHANNEL_B);
                case 3:
                    return (id == AgW.PneumaticConnectionEnum.PCM_D_CHANNEL_A ||
                            id == AgW.PneumaticConnectionEnum.PCM_D_CHANNEL_B);
                default:
                    return false;
            }
        }

        /// <summary>Fetch the pressure ramp for a channel.</summary>
        /// <param name="channel">0..1.  0 = inlet, 1 = aux output</param>
        /// <param name="mode">Ramp mode.  Either PressureControlled or FlowControlled.</param>
        /// <returns>A ramp or NULL.</returns>
        public override AgW.RampControl GetRamp(int channel, ref AgW.ColumnFlowModeEnum mode)
        {
            // The preset mode is overwritten on every path. Channel 0 chooses by setpoint mode and
            // by whether the ramp has segments: FORWARD_FLOW gives ProgrammedFlow or ConstantFlow,
            // and any other mode gives PressureProgramming or ConstantPressure. Any other index
            // reads channel B, which only has pressure modes. The returned ramp may be null.
            mode = AgW.ColumnFlowModeEnum.PressureProgramming;
            if (channel == 0)
            {
                AgW.RampControl pneu = m_pcmMethod.ChannelA.Setpoints.Pneumatics;
                bool haveRamp = pneu != null && pneu.Ramp != null;
                if (m_pcmMethod.ChannelA.Setpoints.Mode == AgW.PressureControlModeID.FORWARD_FLOW)
                    mode = haveRamp ? AgW.ColumnFlowModeEnum.ProgrammedFlow : AgW.ColumnFlowModeEnum.ConstantFlow;
                else
                    mode = haveRamp ? AgW.ColumnFlowModeEnum.PressureProgramming : AgW.ColumnFlowModeEnum.ConstantPressure; 
                return pneu;
            }
            AgW.RampControl aux = m_pcmMethod.ChannelB.Pressure;
            // For example, a channel B ramp whose Ramp array is null reports ConstantPressure.
            mode = (aux != null && aux.Ramp != null) ? AgW.ColumnFlowModeEnum.PressureProgramming : AgW.ColumnFlowModeEnum.ConstantPressure; 
            return aux;
        }

        public override double GetPressure(int channel)
        {
            // Channel 0 reads the scalar pressure setpoint, and any other index reads the initial
            // value of channel B's ramp.
            return (channel == 0) ?
                m_pcmMethod.ChannelA.Setpoints.Pressure :
                m_pcmMethod.ChannelB.Pressure.InitialValue;
        }

        public override void SetRamp(AgW.RampControl ramp, int channel, AgW.ColumnFlowModeEnum mode)
        {
            // A null ramp is ignored. An UNKNOWN state inherits the channel's current on/off
            // state, so replacing a ramp does not switch the channel.
            if (ramp == null) return;
            if (ramp.State == AgW.OnOffState.UNKNOWN)
                ramp.State = GetState(channel);
            // Channel A is always set to forward pressure regardless of the mode argument. Its
            // scalar pressure is mirrored from the ramp's initial value so GetPressure agrees with
            // the ramp.
            if (channel == 0)
            {
                m_pcmMethod.ChannelA.Setpoints.Pneumatics = ramp;
                m_pcmMethod.ChannelA.Setpoints.Mode = AgW.PressureControlModeID.FORWARD_PRESSURE;
                m_pcmMethod.ChannelA.Setpoints.Pressure = ramp.InitialValue;
            }
            else
                m_pcmMethod.ChannelB.Pressure = ramp;
        }

        public override void UpdatePneumatics(Pneumatics pfv, int channel)
        {
            // Pin becomes the new initial pressure; channel 0 updates both the scalar setpoint and
            // the ramp so the two stay equal.
            if (channel == 0)
            {
                m_pcmMethod.ChannelA.Setpoints.Pressure = pfv.Pin;
                m_pcmMethod.ChannelA.Setpoints.Pneumatics.InitialValue = pfv.Pin;
            }
            else
                m_pcmMethod.ChannelB.Pressure.InitialValue = pfv.Pin;
        }

        /// <summary>
        /// Channel 0's range comes from the minimum and maximum metadata total flow; other channels
        /// use the base range.
        /// </summary>
        public override ValueRange FlowRange(int channel)
        {
            if (channel == 0)
            {
                AgW.PCMModuleControl mn, mx;
                LoadMetadata(out mn, out mx);
                return new ValueRange(mn.ChannelA.Setpoints.TotalFlow, mx.ChannelA.Setpoints.TotalFlow);
            }
            return base.FlowRange(channel);
        }
        #endregion

        /// <summary>
        /// Positions 0..3 map to PCM1..PCM4; any other position yields NC.
        /// </summary>
        public static AgW.SignalSourceModuleID PCMSignalModuleId(int position)
        {
            switch (position)
            {
                case 0:  return AgW.SignalSourceModuleID.PCM1;
                case 1:  return AgW.SignalSourceModuleID.PCM2;
                case 2:  return AgW.SignalSourceModuleID.PCM3;
                case 3:  return AgW.SignalSourceModuleID.PCM4;
            }
            return AgW.SignalSourceModuleID.NC;
        }

        #region Stuff for contents search
        /// <summary>Only PCMs and true columns have signals, so they need tree maintenance.</summary>
        /// <returns>A tree representing this object's unique signals.</returns>
        public override GTreeNode<AgW.SignalSourceInfo> CreateSignalTree()
        {
            // Unmapped positions have no signals and return null. Otherwise three branches are
            // built: channel 0 flow/pressure value, channel 0 solenoid, and channel 1
            // flow/pressure value labelled as auxiliary.
            AgW.SignalSourceModuleID ssmi = PCMSignalModuleId(Id);
            if (ssmi == AgW.SignalSourceModuleID.NC) return null;
            var trs = new List<GTreeNode<AgW.SignalSourceInfo>>();
            trs.Add(GasChromatograph.CreatePneumaticsTree(
                GCLists.SignalSubSystemIds.Display(AgW.SignalSourceSubSystemID.FlowPressureValue),
                ssmi, AgW.SignalSourceSubSystemID.FlowPressureValue, 0,
                m_theGC.IsEPX));
            trs.Add(GasChromatograph.CreatePneumaticsTree(
                GCLists.SignalSubSystemIds.Display(AgW.SignalSourceSubSystemID.Solenoid1),
                ssmi, AgW.SignalSourceSubSystemID.Solenoid1, 0,
                m_theGC.IsEPX));
            trs.Add(GasChromatograph.CreatePneumaticsTree(
                u18N.AUX + " " + GCLists.SignalSubSystemIds.Display(AgW.SignalSourceSubSystemID.FlowPressureValue),
                ssmi, AgW.SignalSourceSubSystemID.FlowPressureValue, 1,
                m_theGC.IsEPX));
            return new GTreeNode<AgW.SignalSourceInfo>()
            {
                Text = GCLists.SignalModuleIds.Display(ssmi),
                Branches = trs
            };
        }
        #endregion

        #region More stuff for contents search
        /// <summary>
        /// Each check guards the next: a null configuration, null array, short array, null entry or
        /// null EPC all yield false. Callers index PCM[idx] on the fixed configuration only after a
        /// true result.
        /// </summary>
        private static bool IsPcmPresent(AgW.GC_ConfigurationFixed cfg, int idx)
        {
            return cfg != null && cfg.PCM != null && idx < cfg.PCM.Length &&
                cfg.PCM[idx]?.EPC != null && cfg.PCM[idx].EPC.ConfiguredForGC;
        }
        #endregion

        #region Consistency & Resolution Checks
        // "Consistency" means: "Don't allow the user to continue"
        // "Resolution" means: "Make internal adjustments as needed"

        public static System.Diagnostics.TraceSource tsGC =
            new System.Diagnostics.TraceSource("GC7890:", System.Diagnostics.SourceLevels.Off);

        /// <summary>
        /// Walks positions 0..2 and compares the method's configuration with the GC's. Each
        /// difference adds a line to a per-module builder, and modules with a positive count are
        /// appended to report under their name. Presence and type mismatches add CantChange. Gas
        /// and helium-conservation mismatches add 1 unless gas differences are ignored, and a
        /// channel B control mode mismatch always adds 1. Returns the summed count.
        /// </summary>
        public static int CheckConsistency(Identity identity,
            AgW.GC_ConfigurationFixed methConfigF, AgW.VariableConfiguration methConfigV,
            AgW.GC_ConfigurationFixed gcConfigF, AgW.VariableConfiguration gcConfigV,
            System.Text.StringBuilder report)
        {
            int inconsistencies = 0;

            // Gas differences are ignored when the Gases bit is set in IgnoreConfigDiffs.
            bool ignoreGasDifferences = (GasChromatograph.IgnoreConfigDiffs & GasChromatograph.EUseMethod.Gases) != 0;

            for (int j = 0; j < 3; j++)
            {
                int channelInconsistencies = 0;
                string pcm;
                string channelA;
                string channelB;

                switch (j)
                {
                    case 0:
                        pcm = u18N.PCMA;
                        channelA = u18N.PCM_A_CHANNEL_A;
                        channelB = u18N.PCM_A_CHANNEL_B;
                        break;
                    case 1:
                        pcm = u18N.PCMB;
                        channelA = u18N.PCM_B_CHANNEL_A;
                        channelB = u18N.PCM_B_CHANNEL_B;
                        break;
                    case 2:
                        pcm = u18N.PCMC;
                        channelA = u18N.PCM_C_CHANNEL_A;
                        channelB = u18N.PCM_C_CHANNEL_B;
                        break;
                    default:
                        pcm = u18N.UNKNOWN;
                        channelA = u18N.UNKNOWN;
                        channelB = u18N.UNKNOWN;
                        break;
                }

                var channelInconsistencyReport = new System.Text.StringBuilder();
                bool methPresent = IsPcmPresent(methConfigF, j);
                bool gcPresent = IsPcmPresent(gcConfigF, j);

                // A module present on one side only is counted once; when it is absent on both
                // sides nothing is compared.
                if (methPresent != gcPresent)
                {
                    tsGC.TraceEvent(System.Diagnostics.TraceEventType.Information, 1,
                        "...CheckPcmConsistency, PCM not consistent");
                    channelInconsistencyReport.AppendLine(string.Format(
                        u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        u18N.PRESENT,
                        methPresent ? u18N.YES : u18N.NO,
                        gcPresent ? u18N.YES : u18N.NO,
                        null));
                    channelInconsistencies += GasChromatograph.CantChange;
                }

                // Detailed checks need the module on both sides. The fixed entries were checked by
                // IsPcmPresent, but the variable PCM arrays are indexed without checks.
                if (methPresent & gcPresent)
                {
                    if (methConfigF.PCM[j].EPC.TypeID != gcConfigF.PCM[j].EPC.TypeID)
                    {
                        tsGC.TraceEvent(System.Diagnostics.TraceEventType.Information, 1,
                            "...CheckPcmConsistency, PCM TypeID not consistent");
                        channelInconsistencyReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                            u18N.TYPE,
                            GCLists.DeviceTypeIds.Display(methConfigF.PCM[j].EPC.TypeID),
                            GCLists.DeviceTypeIds.Display(gcConfigF.PCM[j].EPC.TypeID),
                            null));
                        channelInconsistencies += GasChromatograph.CantChange;
                    }

                    if (methConfigV.PCM[j].ChannelA.Gas!=gcConfigV.PCM[j].ChannelA.Gas)
                    {
                        tsGC.TraceEvent(System.Diagnostics.TraceEventType.Information, 1,
                            "...CheckPcmConsistency, PCM Channel A Gas not consistent");
                        channelInconsistencyReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                            channelA + " " + u18N.GAS,
                            GCLists.GasIds.Display(methConfigV.PCM[j].ChannelA.Gas), GCLists.GasIds.Display(gcConfigV.PCM[j].ChannelA.Gas),
                            null));
                        // When gases are ignored the line is still written but not counted. If
                        // that is the module's only difference, its count stays 0 and the text
                        // never reaches report.
                        if(!ignoreGasDifferences)
                            channelInconsistencies += 1;
                    }
                    if (methConfigV.PCM[j].ChannelB.Gas != gcConfigV.PCM[j].ChannelB.Gas)
                    {
                        tsGC.TraceEvent(System.Diagnostics.TraceEventType.Information, 1,
                            "...CheckPcmConsistency, PCM Channel B Gas not consistent");
                        channelInconsistencyReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                            channelB + " " + u18N.GAS,
                            GCLists.GasIds.Display(methConfigV.PCM[j].ChannelB.Gas), GCLists.GasIds.Display(gcConfigV.PCM[j].ChannelB.Gas),
                            null));
                        if (!ignoreGasDifferences)
                            channelInconsistencies += 1;
                    }

                    // An unspecified channel A flag becomes UNKNOWN, so "specified OFF" against
                    // "unspecified" counts as a difference.
                    AgW.OnOffState methChannelAHeConsControlled = ((methConfigV.PCM[j].ChannelA.HeConsControlledSpecified) ?
                        methConfigV.PCM[j].ChannelA.HeConsControlled : AgW.OnOffState.UNKNOWN);

                    AgW.OnOffState gcChannelAHeConsControlled = ((gcConfigV.PCM[j].ChannelA.HeConsControlledSpecified) ?
                        gcConfigV.PCM[j].ChannelA.HeConsControlled : AgW.OnOffState.UNKNOWN);

                    if (methChannelAHeConsControlled != gcChannelAHeConsControlled)
                    {
                        tsGC.TraceEvent(System.Diagnostics.TraceEventType.Information, 1,
                            "...CheckPcmConsistency, PCM Channel A Helium Conservation Controlled not consistent");
                        channelInconsistencyReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                            u18N.HELIUM_CONSERVATION_CONTROLLED,
                            methChannelAHeConsControlled, gcChannelAHeConsControlled, null));
                        if (!ignoreGasDifferences)
                            channelInconsistencies += 1;
                    }

                    AgW.OnOffState methChannelBHeConsControlled = ((methConfigV.PCM[j].ChannelB.HeConsControlledSpecified) ?
                        methConfigV.PCM[j].ChannelB.HeConsControlled : AgW.OnOffState.UNKNOWN);

                    AgW.OnOffState gcChannelBHeConsControlled = ((gcConfigV.PCM[j].ChannelB.HeConsControlledSpecified) ?
                        gcConfigV.PCM[j].ChannelB.HeConsControlled : AgW.OnOffState.UNKNOWN);

                    // Channel B treats unspecified as OFF. For example, a method with no flag
                    // against a GC with OFF specified compares OFF with OFF and adds nothing,
                    // unlike channel A.
                    if (methChannelBHeConsControlled == AgW.OnOffState.UNKNOWN)
                    {
                        methChannelBHeConsControlled = AgW.OnOffState.OFF;
                    }

                    if (gcChannelBHeConsControlled == AgW.OnOffState.UNKNOWN)
                    {
                        gcChannelBHeConsControlled = AgW.OnOffState.OFF;
                    }

                    if (methChannelBHeConsControlled != gcChannelBHeConsControlled)
                    {
                        tsGC.TraceEvent(System.Diagnostics.TraceEventType.Information, 1,
                            "...CheckPcmConsistency, PCM Channel B Helium Conservation Controlled not consistent");
                        channelInconsistencyReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                            u18N.HELIUM_CONSERVATION_CONTROLLED,
                            methChannelBHeConsControlled, gcChannelBHeConsControlled, null));
                        if (!ignoreGasDifferences)
                            channelInconsistencies += 1;
                    }

                    if (methConfigV.PCM[j].ChannelB.ControlMode != gcConfigV.PCM[j].ChannelB.ControlMode)
                    {
                        tsGC.TraceEvent(System.Diagnostics.TraceEventType.Information, 1,
                            "...CheckPcmConsistency, PCM Channel B ControlMode not consistent");
                        channelInconsistencyReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                            u18N.PCM_CHANNEL_B_CONTROL_MODE,
                            GCLists.PressureControlModeIds.Display(methConfigV.PCM[j].ChannelB.ControlMode),
                            GCLists.PressureControlModeIds.Display(gcConfigV.PCM[j].ChannelB.ControlMode),
                            null));
                        // Control mode differences count even when gas differences are ignored.
                        channelInconsistencies += 1;
                    }
                }

                if (channelInconsistencies > 0)
                {
                    // The module name becomes the header only when something was counted.
                    channelInconsistencyReport.Insert(0, pcm + System.Environment.NewLine);
                    report.AppendLine(channelInconsistencyReport.ToString());
                }

                inconsistencies += channelInconsistencies;
            }

            return inconsistencies;
        }

        /// <summary>
        /// For each module configured in the resolved method, its two connection ids are added to
        /// connections. When the loaded method also has that module configured, settings are
        /// exchanged between the two methods: channel B and channel A's mode, pressure and total
        /// flow go from loaded to resolved. Channel A's pneumatics ramp and temperature go from
        /// resolved to loaded.
        /// </summary>
        public static void Resolve(AgW.GCContextualMethod resolvedObj, AgW.GCContextualMethod loadedObj,
            List<AgW.PneumaticConnectionEnum> connections, Identity thisGC)
        {
            // Without a fixed PCM array on the resolved side there is nothing to resolve.
            if (resolvedObj.configuration.GCConfiguration.Fixed.PCM == null) return;

            // NOTE!  This block must preced any attempt to access PCM[n] for any n.
            // Don't mess with this block of code; GC8890 doesn't have PCMs.
            if (thisGC.IsGCModelNumber(GCType.MODEL_8890)) return;

            // An index or null failure inside one module is caught and skips only that module.
            for (int i = 0; i < resolvedObj.configuration.GCConfiguration.Fixed.PCM.Length; i++)
            {
                try
                {
                    if (resolvedObj.configuration.GCConfiguration.Fixed.PCM[i]?.EPC == null)
                        continue;
                    if (!resolvedObj.configuration.GCConfiguration.Fixed.PCM[i].EPC.ConfiguredForGC)
                        continue;

                    // Only positions 0..2 add connections.
                    switch (i)
                    {
                        case 0:
                            connections.Add(AgW.PneumaticConnectionEnum.PCM_A_CHANNEL_A);
                            connections.Add(AgW.PneumaticConnectionEnum.PCM_A_CHANNEL_B);
                            break;
                        case 1:
                            connections.Add(AgW.PneumaticConnectionEnum.PCM_B_CHANNEL_A);
                            connections.Add(AgW.PneumaticConnectionEnum.PCM_B_CHANNEL_B);
                            break;
                        case 2:
                            connections.Add(AgW.PneumaticConnectionEnum.PCM_C_CHANNEL_A);
                            connections.Add(AgW.PneumaticConnectionEnum.PCM_C_CHANNEL_B);
                            break;
                    }
                    // Connections are recorded before this check, so a module configured only on
                    // the resolved side still contributes its connections.
                    if (loadedObj.configuration.GCConfiguration.Fixed.PCM?[i]?.EPC == null)
                        continue;
                    if (!loadedObj.configuration.GCConfiguration.Fixed.PCM[i].EPC.ConfiguredForGC)
                        continue;
                    // Loaded to resolved: channel B wholesale plus channel A's mode, pressure and
                    // total flow.
                    resolvedObj.method.GC.PCM[i].ChannelB = loadedObj.method.GC.PCM[i].ChannelB;
                    resolvedObj.method.GC.PCM[i].ChannelA.Setpoints.Mode = loadedObj.method.GC.PCM[i].ChannelA.Setpoints.Mode;
                    resolvedObj.method.GC.PCM[i].ChannelA.Setpoints.Pressure = loadedObj.method.GC.PCM[i].ChannelA.Setpoints.Pressure;
                    resolvedObj.method.GC.PCM[i].ChannelA.Setpoints.TotalFlow = loadedObj.method.GC.PCM[i].ChannelA.Setpoints.TotalFlow;
                    // Resolved to loaded: channel A's pneumatics ramp and temperature overwrite
                    // the loaded method's values.
                    loadedObj.method.GC.PCM[i].ChannelA.Setpoints.Pneumatics = resolvedObj.method.GC.PCM[i].ChannelA.Setpoints.Pneumatics;
                    loadedObj.method.GC.PCM[i].ChannelA.Setpoints.Temperature = resolvedObj.method.GC.PCM[i].ChannelA.Setpoints.Temperature;

                    // Automation needs this because they're being tricky with NMR and resolving against
                    // a method pulled from GCCR, not an actual resolved method. In normal GUI application flow,
                    // this is used with PrimeSim, so we can assume that it will be resolved against a method
                    // pulled from the instrument, which should always have a valid value.

                    // We don't want use model to erase something that usually works, here, hence this checking
                    if (resolvedObj.method.GC.PCM[i].ChannelA.DeterminesReadinessSpecified)
                    {
                        // Readiness is copied only when the resolved method already specifies it,
                        // so an unspecified resolved value is never set from the loaded method.
                        resolvedObj.method.GC.PCM[i].ChannelA.DeterminesReadiness = loadedObj.method.GC.PCM[i].ChannelA.DeterminesReadiness;
                    }

                }
                catch (IndexOutOfRangeException) { continue; }
                catch (NullReferenceException) { continue; }
            }
        }
        #endregion


        #region Recent Pressures
        /// <summary>Get current pressures for the GCPcmInlet.</summary>
        /// <param name="channel">0..1</param>
        /// <param name="status">GC status data</param>
        /// <param name="p">Returned pressure value.</param>
        /// <param name="f">Returned flow value.</param>
        public override void GetActuals(int channel, AgW.StatusEx status, out double p, out double f)
        {
            // The base call supplies defaults. Channel 0 overwrites both pressure and flow from
            // the status entry at this module's position, and channel 1 overwrites only the
            // pressure, from APC_Channel_Actual. Other channels keep the base values.
            base.GetActuals(channel, status, out p, out f);
            int ix = Id;
            switch (channel)
            {
                case 0:
                    p = status.status.PCM[ix].PressureActual;
                    f = status.status.PCM[ix].FlowActual;
                    return;
                case 1:
                    p = status.status.PCM[ix].APC_Channel_Actual;
                    return;
            }
        }
        #endregion

        #region Metadata
        /// <summary>
        /// Pre-builds channel A setpoints and channel B so metadata code can assign their fields
        /// directly; channel B's Pressure ramp is left null for the caller to set.
        /// </summary>
        private AgW.PCMModuleControl MakePCMMethod()
        {
            return new AgW.PCMModuleControl()
            {
                ChannelA = new AgW.PCMModuleControlChannelA()
                {
                    Setpoints = new AgW.PCMModuleControlChannelASetpoints()
                },
                ChannelB = new AgW.PCMModuleControlChannelB()
            };
        }

        public override double MaximumPressure(int channel)
        {
            // Channel 0 uses the scalar maximum pressure; other channels use the initial value of
            // channel B's maximum ramp.
            if (channel == 0)
                return MetaMax<AgW.PCMModuleControl>().ChannelA.Setpoints.Pressure;
            return MetaMax<AgW.PCMModuleControl>().ChannelB.Pressure.InitialValue;
        }

        public override double MaximumPressureChange(int channel)
        {
            // The maximum rate is the first ramp segment's rate in the maximum metadata, for
            // channel A's pneumatics or channel B's pressure.
            if (channel == 0)
                return MetaMax<AgW.PCMModuleControl>().ChannelA.Setpoints.Pneumatics.Ramp[0].Rate;
            return MetaMax<AgW.PCMModuleControl>().ChannelB.Pressure.Ramp[0].Rate;
        }

        protected override void GetConfigMetadata()
        {
            // Limits come from the contextual method's metadata at this module's position.
            m_mins = theGC.ContextualMethod.configuration.Metadata.Minimum.GC.PCM[Id];
            m_maxs = theGC.ContextualMethod.configuration.Metadata.Maximum.GC.PCM[Id];

            var min = m_mins;       // min metadata
            var max = m_maxs;       // max metadata

            FixMetaRamp(min.ChannelA.Setpoints.Pneumatics, WSMetadata.Extensions.Inlet.PCM.PressureRamps.Minimum);
            FixMetaRamp(min.ChannelB.Pressure, WSMetadata.Extensions.Inlet.PCM.PressureRamps.Minimum);
            FixMetaRamp(max.ChannelA.Setpoints.Pneumatics, WSMetadata.Extensions.Inlet.PCM.PressureRamps.Maximum);
            FixMetaRamp(max.ChannelB.Pressure, WSMetadata.Extensions.Inlet.PCM.PressureRamps.Maximum);

            // A zero maximum total flow is treated as missing. The range is then taken from
            // extensions, using the He/H2 range when channel A carries helium or hydrogen and the
            // Ar/N2 range for any other gas.
            if (max.ChannelA.Setpoints.TotalFlow == 0.0)
            {
                double minFlow, maxFlow;
                AgW.GasID gasType = Gas(0);
                if (gasType == AgW.GasID.Helium || gasType == AgW.GasID.Hydrogen)
                {
                    minFlow = WSMetadata.Extensions.Inlet.PCM.TotalFlowHeH2.Minimum;
                    maxFlow = WSMetadata.Extensions.Inlet.PCM.TotalFlowHeH2.Maximum;
                }
                else
                {
                    minFlow = WSMetadata.Extensions.Inlet.PCM.TotalFlowArN2.Minimum;
                    maxFlow = WSMetadata.Extensions.Inlet.PCM.TotalFlowArN2.Maximum;
                }
                min.ChannelA.Setpoints.TotalFlow = minFlow;
                max.ChannelA.Setpoints.TotalFlow = maxFlow;
            }
        }

        /// <summary>
        /// Builds limits without instrument metadata. Channel A takes the supplier's PCM figures
        /// and channel B the auxiliary EPC figures. Total flow always uses the He/H2 range,
        /// whatever gas is configured.
        /// </summary>
        protected override void GetDefaultMetadata()
        {
            m_mins = MakePCMMethod();
            m_mins.ChannelA.Setpoints.TotalFlow = WSMetadata.Supplier.Current.PCM.TotalFlowHeH2.Minimum;
            m_mins.ChannelA.Setpoints.Pressure = WSMetadata.Supplier.Current.PCM.Pressures.Minimum;
            m_mins.ChannelA.Setpoints.Pneumatics = GasChromatograph.MakeRampLimiter(
                WSMetadata.Supplier.Current.PCM.Pressures.Minimum,
                WSMetadata.Supplier.Current.PCM.PressureRamps.Minimum);
            m_mins.ChannelB.Pressure = GasChromatograph.MakeRampLimiter(
                WSMetadata.Supplier.Current.AUX_EPC.Pressures.Minimum,
                WSMetadata.Supplier.Current.AUX_EPC.PressureRamps.Minimum);

            m_maxs = MakePCMMethod();
            m_maxs.ChannelA.Setpoints.TotalFlow = WSMetadata.Supplier.Current.PCM.TotalFlowHeH2.Maximum;
            // The maximum scalar pressure comes from the extensions table, while the maximum ramp
            // below uses the supplier's PCM figures.
            m_maxs.ChannelA.Setpoints.Pressure = WSMetadata.Extensions.Inlet.PCM.Pressures.Maximum;
            m_maxs.ChannelA.Setpoints.Pneumatics = GasChromatograph.MakeRampLimiter(
                WSMetadata.Supplier.Current.PCM.Pressures.Maximum,
                WSMetadata.Supplier.Current.PCM.PressureRamps.Maximum);
            m_maxs.ChannelB.Pressure = GasChromatograph.MakeRampLimiter(
                WSMetadata.Supplier.Current.AUX_EPC.Pressures.Maximum,
                WSMetadata.Supplier.Current.AUX_EPC.PressureRamps.Maximum);
        }
        #endregion
    }
}
