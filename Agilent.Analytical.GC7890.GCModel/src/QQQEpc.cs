/*
 * Models the QQQ device as a gas source with three channels: a helium channel (0), a
 * nitrogen/argon collision-gas channel (1) and, only for the QuadrupoleMassSpecQQQEpc type, a
 * backflush pressure channel (2). All state lives in three contract objects. Fixed and variable
 * configuration come from the constructor or ImportFromContract(GC_Configuration). Method
 * setpoints come only from ImportFromContract(Method), and several members read them directly, so
 * a method must be imported before reporting, auditing, driver access or Readiness. The channel
 * accessors map an index onto these objects, and the reporting, audit-trail, signal-tree and
 * sequence-driver members are built from those accessors. The static CheckConsistency and Resolve
 * compare or merge QQQ settings between two configurations without needing an instance.
 */
namespace Agilent.Analytical.GC7890.GCModel
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Text;

   using WSMetadata = Agilent.Analytical.WS7890.Client;

   public class QQQEpc : GCGasSource
   {
      /// <summary>
      /// Channel indexes shared by every per-channel member. Indexes 0 and 1 always exist; index 2
      /// is valid only when NumberOfChannels returns 3.
      /// </summary>
      public const int HeQuenchChannel = 0;
      public const int CollisionGasChannel = 1;
      public const int EpcChannel = 2;

      /// <summary>
      /// Fixed configuration, returned unchanged by ExportToContract; a null value only affects the
      /// type chosen in the constructor.
      /// </summary>
      protected WSMetadata.PoP_DeviceInfo m_fixedConfig;
      /// <summary>
      /// Variable configuration holding the collision gas and the optional BFChannel entry; the
      /// setters create BFChannel on demand.
      /// </summary>
      protected WSMetadata.VariableConfigurationQQQ m_QQQInfo;
      /// <summary>
      /// Method setpoints: helium and N2/Ar state and flow, backflush pressure ramp and readiness
      /// flag; null until ImportFromContract(Method) supplies one.
      /// </summary>
      protected WSMetadata.QQQMethod m_QQQMethod;

      /// <summary>
      /// The base gets an empty name because ChannelName and Description build display text from
      /// the type and channels instead.
      /// </summary>
      public QQQEpc(Int32 id, WSMetadata.PoP_DeviceInfo fixedConfig, WSMetadata.VariableConfigurationQQQ variableConfig)
         :
      base(id, String.Empty)
      {
         // With no fixed configuration the type falls back to QuadrupoleMassSpecificEpc, which
         // gives two channels, so channel 2 members stay disabled.
         m_type = fixedConfig == null ? WSMetadata.DeviceTypeID.QuadrupoleMassSpecificEpc : fixedConfig.TypeID;
         m_fixedConfig = fixedConfig;
         m_QQQInfo = variableConfig;
      }

      /// <summary>
      /// Writes both configuration parts back into the contract; config.Fixed and config.Variable
      /// must already exist.
      /// </summary>
      public override void ExportToContract(WSMetadata.GC_Configuration config)
      {
         config.Fixed.QQQ = m_fixedConfig;
         config.Variable.QQQ = m_QQQInfo;
      }

      /// <summary>
      /// A null method or a method without a GC section is ignored rather than rejected.
      /// </summary>
      public override void ExportToContract(WSMetadata.Method method)
      {
         if (method != null && method.GC != null)
         {
            method.GC.QQQ = m_QQQMethod;
         }
      }

      /// <summary>
      /// Replaces both configuration parts; either may come back null, which Gas, SetGas and the
      /// HeCons members tolerate but GetConnectionPoint does not.
      /// </summary>
      public override void ImportFromContract(WSMetadata.GC_Configuration config)
      {
         m_fixedConfig = config.Fixed.QQQ;
         m_QQQInfo = config.Variable.QQQ;
      }

      /// <summary>
      /// Leaves m_QQQMethod untouched when no GC section is present, so an earlier method stays in
      /// effect.
      /// </summary>
      public override void ImportFromContract(WSMetadata.Method method)
      {
         if (method != null && method.GC != null)
         {
            m_QQQMethod = method.GC.QQQ;
         }
      }

      /// <summary>
      /// Exposes the stored method object itself, so callers see later edits made through SetRamp
      /// or SetState.
      /// </summary>
      public WSMetadata.QQQMethod Q3Method { get { return m_QQQMethod; } }

      protected override WSMetadata.InletMetadataType Metadata()
      {
         return Analytical.WSMetadata.Extensions.Inlet.QQQ;
      }

      /// <summary>
      /// Channel -1 takes the default branch of ChannelName, so the text depends on the device
      /// type.
      /// </summary>
      public override String ToString()
      {
         return this.ChannelName(-1);
      }

      #region Reporting
      /// <summary>
      /// Builds the report section from the helium and collision-gas on/off flows, the backflush
      /// supply details for the three-channel type, and the readiness entries. It reads m_QQQMethod
      /// without a null check.
      /// </summary>
      public override Reporting.SectionType ReportParametersX()
      {
         var config = new Reporting.SectionType() { ID = "QQQEPC", Name = this.ChannelName(-1) };
         var list = new List<Reporting.ParameterType>();

         var param = Reporting.ParameterType.ParameterOnOff("QQQ_HeQuenchGas", this.m_QQQMethod.StateHe,
                      this.m_QQQMethod.FlowHe, Agilent.Analytical.UIShared.UnitsTypes.Flow);
         param.Name = Description(HeQuenchChannel);
         list.Add(param);

         param = Reporting.ParameterType.ParameterOnOff("QQQ_N2ArCollisionGas", this.m_QQQMethod.StateN2Ar,
                      this.m_QQQMethod.FlowN2Ar, Agilent.Analytical.UIShared.UnitsTypes.Flow);
         param.Name = Description(CollisionGasChannel);
         list.Add(param);

         // Only the three-channel type has a backflush channel. If no column drives it, its own
         // pressure program is reported as a subsection; otherwise only the supplying column is
         // named.
         if (this.TypeId == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc)
         {
            // A negative result means no column is attached to the QQQBF connection.
            Int32 col = GetConnectedColumn(WSMetadata.PneumaticConnectionEnum.QQQBF);
            if (col < 0)
            {
               config.Section = new[] { Reporting.SectionType.MakePneumaticSection(WSMetadata.ColumnFlowModeEnum.PressureProgramming,
                                m_QQQMethod.BFPressure, true) };
            }
            else
            {
               list.Add(new Reporting.ParameterType() { ID = "SUPPLIES_COLUMN", Name = this.Description(EpcChannel),
                                Value = SuppliesColumn(col) });
            }

            if (m_theGC.ThisGC.SupportsHeliumConservationModule())
            {
               // Index 2 is the only channel for which getHeConsControlled returns a stored value.
               list.Add(Reporting.ParameterType.ParameterOnOff("HELIUM_CONSERVATION_CONTROLLED", this.getHeConsControlled(2),
                            -1, Agilent.Analytical.UIShared.UnitsTypes.None));
            }
         }

         GasChromatograph.ListAccumulate(list, ReportDeterminesReadinessX(this.m_QQQMethod.DeterminesReadiness));
         config.Parameter = list.ToArray();
         return config;
      }

      /// <summary>
      /// For the backflush channel, the limit is the initial value of the maximum BFPressure
      /// metadata ramp. Every other channel, and the two-channel type, uses the base limit.
      /// </summary>
      public override Double MaximumPressure(Int32 channel)
      {
         if (channel == EpcChannel && TypeId == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc)
         {
            return MetaMax<WSMetadata.QQQMethod>().BFPressure.InitialValue;
         }
         else
         {
            return base.MaximumPressure(channel);
         }
      }

      /// <summary>
      /// Uses the rate of the first step of the maximum BFPressure ramp; the metadata must have at
      /// least one ramp step.
      /// </summary>
      public override Double MaximumPressureChange(Int32 channel)
      {
         if (channel == EpcChannel && TypeId == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc)
         {
            return MetaMax<WSMetadata.QQQMethod>().BFPressure.Ramp[0].Rate;
         }
         else
         {
            return base.MaximumPressureChange(channel);
         }
      }

      /// <summary>
      /// Produces audit entries by comparing this device with another of the same type. Any other
      /// component, or a QQQ of a different type, is handed to the base comparison.
      /// </summary>
      public override IEnumerable<AuditTrail.AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
      {
         var q3Other = other as QQQEpc;
         if (q3Other == null || q3Other.TypeId != this.TypeId)
         {
            return base.GetAuditTrail(other, softConfigOnly);
         }

         var atList = new List<AuditTrail.AuditTrailEntryType>();
         String name = ChannelName(-1);
         // With softConfigOnly set, method setpoints (flows, states, ramps, readiness) are skipped
         // and only gas and configuration differences are compared.
         if (!softConfigOnly)
         {
            GasChromatograph.ListAccumulate(atList, AuditTrail.AuditTrailEntryType.CompareOnOffSetpoints(ChannelName(HeQuenchChannel),
               this.m_QQQMethod.StateHe, this.m_QQQMethod.FlowHe, q3Other.m_QQQMethod.StateHe, q3Other.m_QQQMethod.FlowHe,
               Agilent.Analytical.UIShared.UnitsTypes.Flow));
         }
         // The collision gas is configuration, so it is compared even in soft-config-only mode.
         GasChromatograph.ListAccumulate(atList, AuditTrail.AuditTrailEntryType.CompareStringSetpoints(ChannelName(CollisionGasChannel),
            GCLists.GasIds.Display(Gas(CollisionGasChannel)), GCLists.GasIds.Display(q3Other.Gas(CollisionGasChannel)),
            StringComparison.CurrentCulture));

         if (!softConfigOnly)
         {
            GasChromatograph.ListAccumulate(atList, AuditTrail.AuditTrailEntryType.CompareOnOffSetpoints(ChannelName(CollisionGasChannel),
               this.m_QQQMethod.StateN2Ar, this.m_QQQMethod.FlowN2Ar,
               q3Other.m_QQQMethod.StateN2Ar, q3Other.m_QQQMethod.FlowN2Ar,
               Agilent.Analytical.UIShared.UnitsTypes.Flow));
         }

         // Backflush entries exist only for the three-channel type; because both objects share a
         // type here, q3Other also has channel 2.
         if (this.TypeId == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc)
         {
            String epcName = ChannelName(EpcChannel);
            GasChromatograph.ListAccumulate(atList, AuditTrail.AuditTrailEntryType.CompareStringSetpoints(epcName,
                        this.Description(EpcChannel), q3Other.Description(EpcChannel), StringComparison.CurrentCulture));

            if (m_theGC.ThisGC.SupportsHeliumConservationModule())
            {
               GasChromatograph.ListAccumulate(atList, AuditTrail.AuditTrailEntryType.CompareOnOffSetpoints(epcName + " " + u18N.HELIUM_CONSERVATION_CONTROLLED,
                  this.getHeConsControlled(2), q3Other.getHeConsControlled(2)));
            }

            // Inside this branch ConnectionId returns QQQBF for both devices.
            WSMetadata.PneumaticConnectionEnum thisConn = ConnectionId(EpcChannel);
            Int32 thisCol = GetConnectedColumn(thisConn);

            // indicate what column provides the pneumatic supply to the BF device
            String thisSupplyColName = thisCol < 0 ? String.Empty : SuppliesColumn(thisCol);

            WSMetadata.PneumaticConnectionEnum otherConn = q3Other.ConnectionId(EpcChannel);
            Int32 otherCol = q3Other.GetConnectedColumn(otherConn);

            String otherSupplyColName = otherCol < 0 ? String.Empty : SuppliesColumn(otherCol);
            GasChromatograph.ListAccumulate(atList, AuditTrail.AuditTrailEntryType.CompareStringSetpoints(epcName + " used",
               thisSupplyColName, otherSupplyColName, StringComparison.CurrentCulture));

            // Pressure ramps are compared only when neither side's backflush is fed from a column;
            // otherwise the column supplies the pressure and the supply-name comparison above
            // already covers it.
            if (!softConfigOnly && thisCol < 0 && otherCol < 0)
            {
               atList.AddRange(ComparePneumaticRamps(epcName, 
                                WSMetadata.ColumnFlowModeEnum.PressureProgramming, this.m_QQQMethod.BFPressure, 
                                WSMetadata.ColumnFlowModeEnum.PressureProgramming, q3Other.m_QQQMethod.BFPressure,
                                false));
            }
         }

         if (!softConfigOnly)
         {
            GasChromatograph.ListAccumulate(atList, AuditTrail.AuditTrailEntryType.CompareBoolSetpoints(name + " " + u18N.DETERMINES_READINESS,
               this.m_QQQMethod.DeterminesReadiness, q3Other.m_QQQMethod.DeterminesReadiness));
         }

         return atList;
      }

      #endregion

      #region Pneumatic

      /// <summary>
      /// Gives 3 for QuadrupoleMassSpecQQQEpc and 2 otherwise. VerifyChannel and the driver-item
      /// members use this to reject channel 2 on the smaller device.
      /// </summary>
      public override Int32 NumberOfChannels
      {
         get
         {
            return (this.TypeId == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc) ? 3 : 2;
         }
      }

      /// <summary>
      /// UNKNOWN is treated as "no change", and unrecognised channels are ignored. For channel 2,
      /// BFPressure must already exist.
      /// </summary>
      public override void SetState(Int32 channel, WSMetadata.OnOffState state)
      {
         if (m_QQQMethod == null || state == WSMetadata.OnOffState.UNKNOWN)
            return;

         switch (channel)
         {
            case HeQuenchChannel:
               m_QQQMethod.StateHe = state;
               break;

            case CollisionGasChannel:
               m_QQQMethod.StateN2Ar = state;
               break;

            case EpcChannel:
               m_QQQMethod.BFPressure.State = state;
               break;

            default:
               break;
         }
      }

      /// <summary>
      /// Returns UNKNOWN when no method is loaded or the channel is not one of the three constants;
      /// it does not check NumberOfChannels.
      /// </summary>
      public override WSMetadata.OnOffState GetState(Int32 channel)
      {
         if (m_QQQMethod != null)
         {
            switch (channel)
            {
               case HeQuenchChannel:
                  return m_QQQMethod.StateHe;

               case CollisionGasChannel:
                  return m_QQQMethod.StateN2Ar;

               case EpcChannel:
                  return m_QQQMethod.BFPressure.State;

               default:
                  break;
            }
         }
         return WSMetadata.OnOffState.UNKNOWN;
      }

      /// <summary>
      /// Valid range is 0 to NumberOfChannels-1; for example, channel 2 on the two-channel type
      /// throws.
      /// </summary>
      public void VerifyChannel(int channel)
      {
         if (channel < 0 || channel >= NumberOfChannels)
         {
            throw new ArgumentOutOfRangeException("QQQ channels must be 0..1/2 -- channel requested was: " + channel.ToString());
         }
      }

      /// <summary>
      /// Channel 0 always reports helium once variable configuration exists. Channels 1 and 2 read
      /// the stored gases, and every channel reports None when the configuration is missing.
      /// </summary>
      public override WSMetadata.GasID Gas(Int32 channel)
      {
         VerifyChannel(channel);
         if (m_QQQInfo != null)
         {
            switch (channel)
            {
               case HeQuenchChannel:
                  return WSMetadata.GasID.Helium;

               case CollisionGasChannel:
                  return m_QQQInfo.Gas;

               case EpcChannel:
                  // Assumes BFChannel exists whenever channel 2 passes VerifyChannel.
                  return m_QQQInfo.BFChannel.Gas;

               default:
                  break;
            }
         }
         return WSMetadata.GasID.None;
      }

      /// <summary>
      /// Channel 0 is ignored because its gas is fixed as helium. Missing configuration makes the
      /// call a no-op.
      /// </summary>
      public override void SetGas(WSMetadata.GasID id, Int32 channel)
      {
         VerifyChannel(channel);
         if (m_QQQInfo == null)
            return;

         switch (channel)
         {
            case CollisionGasChannel:
               // Only nitrogen or argon is accepted for the collision cell; any other gas is
               // silently dropped and the old value kept.
               if (id == WSMetadata.GasID.Nitrogen || id == WSMetadata.GasID.Argon)
               {
                  m_QQQInfo.Gas = id;
               }
               break;

            case EpcChannel:
               // The backflush entry is created on first use, so setting its gas works on a
               // configuration that lacked one.
               if (m_QQQInfo.BFChannel == null)
               {
                  m_QQQInfo.BFChannel = new WSMetadata.ChannelType() { Name = String.Empty };
               }
               m_QQQInfo.BFChannel.Gas = id;
               break;
         }
      }

      public bool getHeConsCtrlSpecified(int channel)
      {
         // Channel index 2 is the backflush channel; every other channel, or a missing backflush
         // entry, reports false.
         return m_QQQInfo != null && m_QQQInfo.BFChannel != null && channel == 2 ? this.m_QQQInfo.BFChannel.HeConsControlledSpecified : false;
      }

      /// <summary>
      /// Ignores any channel but 2; like SetGas, it creates BFChannel when missing so the flag can
      /// be stored.
      /// </summary>
      public void setHeConsCtrlSpecified(Boolean value, int channel)
      {
         if (this.m_QQQInfo != null && channel == 2)
         {
            if (this.m_QQQInfo.BFChannel == null)
            {
               this.m_QQQInfo.BFChannel = new WSMetadata.ChannelType() { Name = String.Empty };
            }
            this.m_QQQInfo.BFChannel.HeConsControlledSpecified = value;
         }
      }
      public WSMetadata.OnOffState getHeConsControlled(int channel)
      {
         // Only channel 2 carries a helium-conservation setting; other channels, or a missing
         // backflush entry, report NotSet.
         return m_QQQInfo != null && m_QQQInfo.BFChannel != null && channel == 2 ? this.m_QQQInfo.BFChannel.HeConsControlled : WSMetadata.OnOffState.UNKNOWN;
      }

      /// <summary>
      /// Same guard and on-demand BFChannel creation as setHeConsCtrlSpecified, but stores the
      /// on/off value itself.
      /// </summary>
      public void SetHeConsControlled(WSMetadata.OnOffState value, int channel)
      {
         if (m_QQQInfo != null && channel == 2)
         {
            if (this.m_QQQInfo.BFChannel == null)
            {
               this.m_QQQInfo.BFChannel = new WSMetadata.ChannelType() { Name = String.Empty };
            }
            this.m_QQQInfo.BFChannel.HeConsControlled = value;
         }
      }
      #endregion

      /// <summary>
      /// Returns only the section identity with no parameters.
      /// </summary>
      public override Reporting.SectionType GCConfigurationParametersX()
      {
         return new Reporting.SectionType() { ID = "QQQ", Name = ChannelName(-1) };
      }

      /// <summary>
      /// Channels outside 0..2 get the generic device description. Channels 0 and 1 combine their
      /// channel name with the gas; channel 2 uses the QQQBF label. For example, channel 0 gives
      /// the helium-quench name followed by the displayed helium name.
      /// </summary>
      public override String Description(Int32 channel)
      {
         if (channel < HeQuenchChannel || channel > EpcChannel)
            return u18N.QQQ_Description;

         return String.Format("{0} {1}", (channel < EpcChannel ? ChannelName(channel) : u18N.QQQBF),
            GCLists.GasIds.Display(Gas(channel)));
      }

      public override String ChannelName(Int32 channel)
      {
         switch (channel)
         {
            case HeQuenchChannel:
               return u18N.QQQ_HeQuenchGas;

            case CollisionGasChannel:
               return u18N.QQQ_N2ArCollisionGas;

            case EpcChannel:
               return u18N.QQQ_BackflushGas;

            default:
               // For the QuadrupoleMassSpecificEpc type, any other index is routed to Description.
               // Such indexes are out of range there, so Description returns QQQ_Description
               // directly and never calls back here.
               return (TypeId == WSMetadata.DeviceTypeID.QuadrupoleMassSpecificEpc) ? Description(channel) : u18N.QQQ;
         }
      }

      #region Connections

      /// <summary>
      /// Only the three-channel type maps channel 2 to the QQQBF connection that GetConnectedColumn
      /// looks up. All other cases defer to the base.
      /// </summary>
      public override WSMetadata.PneumaticConnectionEnum ConnectionId(Int32 channel)
      {
         if (channel == EpcChannel && TypeId == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc)
         {
            return WSMetadata.PneumaticConnectionEnum.QQQBF;
         }
         else
         {
            return base.ConnectionId(channel);
         }
      }

      /// <summary>
      /// Reads m_QQQInfo directly, so variable configuration must be present.
      /// </summary>
      public override WSMetadata.ConnectionPointEnum GetConnectionPoint()
      {
         return m_QQQInfo.ConnectionPointSpecified ? m_QQQInfo.ConnectionPoint : base.GetConnectionPoint();
      }

      #endregion

      /// <summary>
      /// Flow limits come from the loaded min/max metadata for channels 0 and 1. Channel 2 is
      /// pressure-controlled and gets ValueRange.Empty.
      /// </summary>
      public override ValueRange FlowRange(Int32 channel)
      {
         VerifyChannel(channel);
         {
            WSMetadata.QQQMethod min;
            WSMetadata.QQQMethod max;
            LoadMetadata(out min, out max);

            switch (channel)
            {
               case HeQuenchChannel:
                  return new ValueRange(min.FlowHe, max.FlowHe);

               case CollisionGasChannel:
                  return new ValueRange(min.FlowN2Ar, max.FlowN2Ar);
            }
         }
         return ValueRange.Empty;
      }

      /// <summary>
      /// Returns fixed defaults of 2.25 for helium and 1.5 for the collision gas; channel 2 has no
      /// flow setpoint and returns 0.0.
      /// </summary>
      public Double DefaultFlowSetpoint(Int32 channel)
      {
         VerifyChannel(channel);
         {
            switch (channel)
            {
               case HeQuenchChannel:
                  return 2.25;

               case CollisionGasChannel:
                  return 1.5;
            }
         }
         return 0.0;
      }

      /// <summary>
      /// Only the backflush channel takes a value from the pneumatics calculation: its inlet
      /// pressure becomes the initial BF pressure. m_QQQMethod must be loaded.
      /// </summary>
      public override void UpdatePneumatics(Agilent.Analytical.UIShared.Pneumatics pfv, int channel)
      {
         if (this.m_QQQMethod.BFPressure != null && channel == EpcChannel)
         {
            this.m_QQQMethod.BFPressure.InitialValue = pfv.Pin;
         }
      }

      /// <summary>
      /// Writes a ramp into the method. Channels 0 and 1 keep only its state and initial value,
      /// while channel 2 stores the ramp object itself as BFPressure.
      /// </summary>
      public override void SetRamp(WSMetadata.RampControl ramp, Int32 channel, WSMetadata.ColumnFlowModeEnum mode)
      {
         VerifyChannel(channel);
         if (ramp == null)
         {
            throw new ArgumentException("QQQEpc.SetRamp cannot use a null ramp");
         }

         // An UNKNOWN state in the incoming ramp means "keep the current state", which is read
         // back from the method before storing.
         if (ramp.State == WSMetadata.OnOffState.UNKNOWN)
         {
            ramp.State = this.GetState(channel);
         }

         // Flow channels accept only ConstantFlow; GetRamp returns that mode for channels 0 and 1,
         // so a read-modify-write round trip passes this check.
         if (mode != WSMetadata.ColumnFlowModeEnum.ConstantFlow && channel != EpcChannel)
         {
            throw new ArgumentException("Collision cell SetRamp must have Constant Flow mode");
         }

         if (m_QQQMethod != null)
         {
            switch (channel)
            {
               case HeQuenchChannel:
                  m_QQQMethod.StateHe = ramp.State;
                  m_QQQMethod.FlowHe = ramp.InitialValue;
                  break;

               case CollisionGasChannel:
                  m_QQQMethod.StateN2Ar = ramp.State;
                  m_QQQMethod.FlowN2Ar = ramp.InitialValue;
                  break;

               case EpcChannel:
                  m_QQQMethod.BFPressure = ramp;
                  break;
            }
         }
      }

      /// <summary>
      /// Channels 0 and 1 get a new RampControl built from the flow and state, so editing it
      /// changes nothing until SetRamp is called. Channel 2 returns the stored BFPressure object
      /// directly.
      /// </summary>
      public override Agilent.Analytical.WS7890.Client.RampControl GetRamp(Int32 channel, ref WSMetadata.ColumnFlowModeEnum mode)
      {
         VerifyChannel(channel);
         WSMetadata.RampControl rc = null;
         if (m_QQQMethod != null)
         {
            switch (channel)
            {
               case HeQuenchChannel:
                  rc = new WSMetadata.RampControl() { State = m_QQQMethod.StateHe, InitialValue = m_QQQMethod.FlowHe };
                  break;

               case CollisionGasChannel:
                  rc = new WSMetadata.RampControl() { State = m_QQQMethod.StateN2Ar, InitialValue = m_QQQMethod.FlowN2Ar };
                  break;

               case EpcChannel:
                  rc = m_QQQMethod.BFPressure;
                  // The mode is PressureProgramming when the stored ramp has ramp steps, and
                  // ConstantPressure when it has none or is null.
                  mode = rc != null && rc.Ramp != null ? WSMetadata.ColumnFlowModeEnum.PressureProgramming :
                                                         WSMetadata.ColumnFlowModeEnum.ConstantPressure;
                  return rc;
            }
         }
         // fall-through in non-COMMS case
         mode = WSMetadata.ColumnFlowModeEnum.ConstantFlow;
         return rc;
      }

      /// <summary>
      /// Only the backflush channel has a pressure; it reports 0.0 when no method or ramp is
      /// loaded.
      /// </summary>
      public override Double GetPressure(Int32 channel)
      {
         if (channel != EpcChannel)
         {
            throw new NotImplementedException("QQQ does not support pressure.");
         }
         return m_QQQMethod != null && m_QQQMethod.BFPressure != null ? m_QQQMethod.BFPressure.InitialValue : 0.0;
      }
      #region Configuration Wizard

      /// <summary>
      /// Builds the signal tree: for helium and collision gas, a flow subtree plus a ready-state
      /// node whose P3 carries the channel index, then a pneumatics subtree for the backflush
      /// channel on the three-channel type.
      /// </summary>
      public override GTreeNode<WSMetadata.SignalSourceInfo> CreateSignalTree()
      {
         WSMetadata.SignalSourceModuleID module = WSMetadata.SignalSourceModuleID.Quadrupole;

         List<GTreeNode<WSMetadata.SignalSourceInfo>> branches = new List<GTreeNode<WSMetadata.SignalSourceInfo>>();

         String subSys;
         for (UInt32 chan = HeQuenchChannel; chan <= CollisionGasChannel; chan++)
         {         // FLOW
            subSys = String.Format("{0} {1}", this.ChannelName((Int32)chan),
                GCLists.SignalSubSystemIds.Display(WSMetadata.SignalSourceSubSystemID.Flow));
            branches.Add(GasChromatograph.CreateFlowTree(subSys, module, chan, m_theGC.IsEPX));

            // READINESS
            subSys = String.Format("{0} {1}", this.ChannelName((Int32)chan),
               GCLists.SignalSubSystemIds.Display(WSMetadata.SignalSourceSubSystemID.Pneumatics));
            branches.Add(new GTreeNode<WSMetadata.SignalSourceInfo>
            {
               Text = String.Format("{0}: {1}", subSys, GCLists.SignalIds.Display(WSMetadata.SignalSourceSignalID.ReadyState)),
               Item = new WSMetadata.SignalSourceInfo
               {
                  P0 = WSMetadata.SignalSourceModuleID.Quadrupole,
                  P1 = WSMetadata.SignalSourceSubSystemID.Pneumatics,
                  P2 = WSMetadata.SignalSourceSignalID.ReadyState,
                  P3 = chan
               }
            });
         }

         if (TypeId == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc)
         {
            subSys = String.Format("{0} {1}", ChannelName(EpcChannel),
                GCLists.SignalSubSystemIds.Display(WSMetadata.SignalSourceSubSystemID.Pneumatics));
            branches.Add(GasChromatograph.CreatePneumaticsTree(subSys, module, WSMetadata.SignalSourceSubSystemID.Pneumatics,
              EpcChannel, m_theGC.IsEPX));
         }


         return new GTreeNode<WSMetadata.SignalSourceInfo> { Text = ChannelName(-1), Branches = branches };
      }
      #endregion

      /// <summary>
      /// Reads and writes the method's readiness flag directly, so a method must be loaded.
      /// </summary>
      public bool Readiness
      {
         get { return m_QQQMethod.DeterminesReadiness; }
         set { m_QQQMethod.DeterminesReadiness = value; }
      }

      #region Sequence module interface operations

      /// <summary>
      /// Maps a driver channel token by its first character: "0", "h" or "q" gives 0; "1", "n" or
      /// "c" gives 1; "2" or "b" gives 2. For example, "backflush" starts with "b" and maps to 2.
      /// Null, empty or any other first character gives -1.
      /// </summary>
      public static Int32 QQQChannel(String id)
      {
         if (String.IsNullOrEmpty(id))
         {
            return -1;
         }

         switch (id.Substring(0, 1))
         {
            case "0":
            case "h":
            case "q":
               return HeQuenchChannel;

            case "1":
            case "n":
            case "c":
               return CollisionGasChannel;

            case "2":
            case "b":
               return EpcChannel;

            default:
               return -1;
         }
      }

      /// <summary>
      /// Rebuilds a backflush item path for the base driver code by inserting "1" and "c" at
      /// indexes 1 and 2 and shifting entries from index 2 onward up by one. For example, [x, "b",
      /// "p", "setpoint"] becomes [unset, "1", "c", "p", "setpoint"]; the first entry is not
      /// copied.
      /// </summary>
      private String[] GetEpcItems(String[] idItems)
      {
         String[] items = new String[idItems.Length + 1];
         for (Int32 ix = 2; ix < idItems.Length; ix++)
         {
            items[ix + 1] = idItems[ix];
         }
         items[1] = "1";
         items[2] = "c";
         return items;
      }

      /// <summary>
      /// Reads "f" (flow) items as [?, channel, "f", "setpoint"|"state"]; state is returned as 1.0
      /// for ON and 0.0 otherwise. Double.MinValue marks an unknown channel, an unknown item, a
      /// short path or a missing method.
      /// </summary>
      public override Double GetDriverItem(String[] idItems)
      {
         try
         {
            Int32 chan = QQQChannel(idItems[1]);
            if (chan < 0 || chan >= NumberOfChannels)
            {
               return Double.MinValue;
            }

            if (chan == EpcChannel)
            { // EPC -- treat as flow
               // The backflush channel is delegated to the base implementation with the rewritten
               // path from GetEpcItems.
               return base.GetDriverItem(GetEpcItems(idItems));
            }

            WSMetadata.ColumnFlowModeEnum mode = WSMetadata.ColumnFlowModeEnum.ConstantFlow;
            // For channels 0 and 1 this is a new object, so reading from it has no side effects.
            var ramp = GetRamp(chan, ref mode);

            if (idItems[2] == "f")
            {
               switch (idItems[3])
               {
                  case "setpoint":
                     return ramp.InitialValue;

                  case "state":
                     return ramp.State == WSMetadata.OnOffState.ON ? 1.0 : 0.0;
               }
            }

         }
         catch (NullReferenceException) { }
         catch (IndexOutOfRangeException) { }

         return Double.MinValue;
      }

      /// <summary>
      /// Only the "gas" item is supported; it returns the GasID enum name, and an empty string on
      /// any failure.
      /// </summary>
      public override String GetDriverItem(String[] idItems, out String itemValue)
      {
         itemValue = String.Empty;

         try
         {
            Int32 chan = QQQChannel(idItems[1]);
            if (chan < 0 || chan >= NumberOfChannels)
            {
               return itemValue;
            }

            if (idItems[2] == "gas")
            {
               itemValue = Gas(chan).ToString();
            }

         }
         catch (NullReferenceException) { }
         catch (IndexOutOfRangeException) { }

         return itemValue;
      }

      /// <summary>
      /// Writes "f" items: "setpoint" sets the flow, and "state" turns the channel OFF for exactly
      /// 0.0 and ON for any other value. Returns false for unknown channels or items, or when a
      /// null reference or short path is caught.
      /// </summary>
      public override Boolean SetDriverItem(String[] idItems, Double value)
      {
         try
         {
            Int32 chan = QQQChannel(idItems[1]);
            if (chan < 0 || chan >= NumberOfChannels)
            {
               return false;
            }

            if (chan == EpcChannel)
            { // EPC -- treat as flow
               return base.SetDriverItem(GetEpcItems(idItems), value);
            }


            WSMetadata.ColumnFlowModeEnum mode = WSMetadata.ColumnFlowModeEnum.ConstantFlow;
            var ramp = GetRamp(chan, ref mode);

            if (idItems[2] == "f")
            {
               switch (idItems[3])
               {
                  case "setpoint":
                     ramp.InitialValue = value;
                     break;

                  case "state":
                     ramp.State = (value == 0.0) ? WSMetadata.OnOffState.OFF : WSMetadata.OnOffState.ON;
                     break;

                  default:
                     return false;
               }
               // Required because GetRamp returned a detached copy for channels 0 and 1; without
               // this call the change would be lost.
               SetRamp(ramp, chan, mode);
               return true;
            }

         }
         catch (NullReferenceException) { }
         catch (IndexOutOfRangeException) { }

         return false;
      }

      #endregion
      /// <summary>
      /// Compares the QQQ setup of a method configuration against the instrument configuration and
      /// returns a difference count, appending a titled block to report only when that count is
      /// positive.
      /// </summary>
      public static Int32 CheckConsistency(Identity identity, WSMetadata.GC_ConfigurationFixed methodConfigF,
                                           WSMetadata.VariableConfiguration methodConfigV, 
                                           WSMetadata.GC_ConfigurationFixed gcConfigF,
                                           WSMetadata.VariableConfiguration gcConfigV, 
                                           StringBuilder report)
      {
         Int32 diffs = 0;
         // When gas differences are ignored, gas mismatches are still written to rptItem but add
         // nothing to diffs. If they are the only differences, diffs stays 0 and nothing reaches
         // report.
         Boolean ignore = (GasChromatograph.IgnoreConfigDiffs & GasChromatograph.EUseMethod.Gases)
                          != GasChromatograph.EUseMethod.None;

         StringBuilder rptItem = new StringBuilder();

         Boolean methodHasInlet = methodConfigF.QQQ != null && methodConfigF.QQQ.ConfiguredForGC;
         Boolean gcHasInlet = gcConfigF.QQQ != null && gcConfigF.QQQ.ConfiguredForGC;

         // Neither side having the device is not a difference.
         if (!methodHasInlet && !gcHasInlet)
            return 0;

         WSMetadata.DeviceTypeID methodType = methodHasInlet ? methodConfigF.QQQ.TypeID : WSMetadata.DeviceTypeID.None;
         WSMetadata.DeviceTypeID gcType = gcHasInlet ? gcConfigF.QQQ.TypeID : WSMetadata.DeviceTypeID.None;

         // Presence on only one side cannot be resolved, so it adds GasChromatograph.CantChange.
         // For example, a method with the device against an instrument without it reports
         // "present: yes/no" and returns CantChange.
         if (methodHasInlet != gcHasInlet)
         {
            rptItem.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                               u18N.PRESENT, methodHasInlet ? u18N.YES : u18N.NO,
                               gcHasInlet ? u18N.YES : u18N.NO, null));
            diffs += GasChromatograph.CantChange;
         }
         else if (methodType != gcType)
         {
            WSMetadata.GasID methodId = methodConfigV.QQQ != null ? methodConfigV.QQQ.Gas : WSMetadata.GasID.None;
            WSMetadata.GasID gcId = gcConfigV.QQQ != null ? gcConfigV.QQQ.Gas : WSMetadata.GasID.None;
            if (methodId != gcId)
            {
               if (!ignore)
                  ++diffs;
               rptItem.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                              u18N.QQQ_N2ArCollisionGas, GCLists.GasIds.Display(methodId), GCLists.GasIds.Display(gcId), null));
            }
            
            // When Is9000() is false, the type difference is also reported as presence of the
            // backflush channel and counted as unchangeable.
            if (!identity.Is9000())
            {
               rptItem.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                   u18N.QQQBF, methodType == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc ? u18N.YES : u18N.NO,
                                   gcType == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc ? u18N.YES : u18N.NO, null));
               diffs += GasChromatograph.CantChange;
            }
         }
         else
         {
            WSMetadata.GasID methodId = methodConfigV.QQQ != null ? methodConfigV.QQQ.Gas : WSMetadata.GasID.None;
            WSMetadata.GasID gcId = gcConfigV.QQQ != null ? gcConfigV.QQQ.Gas : WSMetadata.GasID.None;
            if (methodId != gcId)
            {
               if (!ignore)
                  ++diffs;
               rptItem.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                              u18N.QQQ_N2ArCollisionGas, GCLists.GasIds.Display(methodId), GCLists.GasIds.Display(gcId), null));
            }

            // Backflush gas and helium-conservation state are compared only when both sides are
            // the three-channel type; this branch guarantees the types match.
            if (methodType == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc)
            {    // check epc gas
               methodId = (methodConfigV.QQQ != null) && (methodConfigV.QQQ.BFChannel != null) ?
                           methodConfigV.QQQ.BFChannel.Gas : WSMetadata.GasID.None;
               gcId = (gcConfigV.QQQ != null) && (gcConfigV.QQQ.BFChannel != null) ?
                        gcConfigV.QQQ.BFChannel.Gas : WSMetadata.GasID.None;
               if (methodId != gcId)
               {
                  if (!ignore)
                     ++diffs;
                  rptItem.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                              u18N.QQQ_BackflushGas, GCLists.GasIds.Display(methodId), GCLists.GasIds.Display(gcId), null));
               }

               WSMetadata.OnOffState methodHeCons = (methodConfigV.QQQ != null) && (methodConfigV.QQQ.BFChannel != null) ?
                                              methodConfigV.QQQ.BFChannel.HeConsControlled : WSMetadata.OnOffState.UNKNOWN;
               WSMetadata.OnOffState gcHeCons = (gcConfigV.QQQ != null) && (gcConfigV.QQQ.BFChannel != null) ?
                                                gcConfigV.QQQ.BFChannel.HeConsControlled : WSMetadata.OnOffState.UNKNOWN;
               // allow not set as an equivalent to off
               if (methodHeCons == WSMetadata.OnOffState.UNKNOWN)  methodHeCons = WSMetadata.OnOffState.OFF;
               if (gcHeCons == WSMetadata.OnOffState.UNKNOWN)  gcHeCons = WSMetadata.OnOffState.OFF;
               // Each raw on/off value is written into the report text.
               if (methodHeCons != gcHeCons)
               {
                  if (!ignore)
                     ++diffs;
                  rptItem.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                 u18N.HELIUM_CONSERVATION_CONTROLLED, methodHeCons, gcHeCons, null));
               }
            }
         }

         if (diffs > 0)
         {
            // The title is prepended only now, so it appears once and only when something was
            // counted.
            rptItem.Insert(0, u18N.QQQ_Description + Environment.NewLine);
            report.AppendLine(rptItem.ToString());
         }
         return diffs;
      }

      /// <summary>
      /// Copies QQQ method setpoints and the collision gas from loadedObj into resolvedObj, but
      /// only when both contain a configured device with variable configuration. Both method GC.QQQ
      /// sections must then be present.
      /// </summary>
      public static void Resolve(WSMetadata.GCContextualMethod resolvedObj, WSMetadata.GCContextualMethod loadedObj)
      {
         if ((resolvedObj.configuration.GCConfiguration.Fixed.QQQ != null) &&
             (resolvedObj.configuration.GCConfiguration.Fixed.QQQ.ConfiguredForGC) &&
             (loadedObj.configuration.GCConfiguration.Fixed.QQQ != null) &&
             (loadedObj.configuration.GCConfiguration.Fixed.QQQ.ConfiguredForGC) &&
             (resolvedObj.configuration.GCConfiguration.Variable.QQQ != null) &&
             (loadedObj.configuration.GCConfiguration.Variable.QQQ != null) )
         {   // We have the same inlet -- copy method values
            resolvedObj.method.GC.QQQ.DeterminesReadiness = loadedObj.method.GC.QQQ.DeterminesReadiness;

            resolvedObj.method.GC.QQQ.FlowHe = loadedObj.method.GC.QQQ.FlowHe;
            resolvedObj.method.GC.QQQ.FlowN2Ar = loadedObj.method.GC.QQQ.FlowN2Ar;
            resolvedObj.method.GC.QQQ.StateHe = loadedObj.method.GC.QQQ.StateHe;
            resolvedObj.method.GC.QQQ.StateN2Ar = loadedObj.method.GC.QQQ.StateN2Ar;

            resolvedObj.configuration.GCConfiguration.Variable.QQQ.Gas = loadedObj.configuration.GCConfiguration.Variable.QQQ.Gas;
            // Backflush pressure and gas are copied only when both sides are the three-channel
            // type and both have a BFChannel entry; otherwise resolvedObj keeps its own backflush
            // values.
            if ((resolvedObj.configuration.GCConfiguration.Fixed.QQQ.TypeID == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc) &&
                (loadedObj.configuration.GCConfiguration.Fixed.QQQ.TypeID == WSMetadata.DeviceTypeID.QuadrupoleMassSpecQQQEpc) &&
                (resolvedObj.configuration.GCConfiguration.Variable.QQQ.BFChannel != null) &&
                (loadedObj.configuration.GCConfiguration.Variable.QQQ.BFChannel != null))
            {
               resolvedObj.method.GC.QQQ.BFPressure = loadedObj.method.GC.QQQ.BFPressure;
               resolvedObj.configuration.GCConfiguration.Variable.QQQ.BFChannel.Gas = loadedObj.configuration.GCConfiguration.Variable.QQQ.BFChannel.Gas;
            }
         }
      }

      /// <summary>
      /// Lets the base fill both outputs, then replaces the pressure: the backflush channel gets
      /// its actual pressure from the status and every other channel gets 0.0.
      /// </summary>
      public override void GetActuals(Int32 channel, WSMetadata.StatusEx status, out double p, out double f)
      {
         base.GetActuals(channel, status, out p, out f);
         p = channel == QQQEpc.EpcChannel ? status.status.QQQ.BFPressure.Actual : 0.0;
      }

      /// <summary>
      /// Only the backflush channel counts as auxiliary; the two flow channels do not.
      /// </summary>
      public override Boolean IsAuxChannel(int channel)
      {
         return channel == QQQEpc.EpcChannel;
      }
      protected override void GetConfigMetadata()
      {
         WSMetadata.QQQMethod theMin = this.theGC.ContextualMethod.configuration.Metadata.Minimum.GC.QQQ;
         this.m_mins = theMin;
         WSMetadata.QQQMethod theMax = this.theGC.ContextualMethod.configuration.Metadata.Maximum.GC.QQQ;
         this.m_maxs = theMax;
         FixMetaRamp(theMin.BFPressure, Analytical.WSMetadata.Extensions.Inlet.QQQ.PressureRamps.Minimum, false);
         FixMetaRamp(theMax.BFPressure, Analytical.WSMetadata.Extensions.Inlet.QQQ.PressureRamps.Maximum, false);
      }

      /// <summary>
      /// Sets fixed limits of 0.5 to 6.0 for both flows, and backflush pressure and ramp limits
      /// built from the inlet extension minimum and maximum values.
      /// </summary>
      protected override void GetDefaultMetadata()
      {
         m_mins = new WSMetadata.QQQMethod()
         {
            FlowHe = 0.5,
            FlowN2Ar = 0.5,
            BFPressure = GasChromatograph.MakeRampLimiter(
                              Analytical.WSMetadata.Extensions.Inlet.QQQ.Pressures.Minimum,
                              Analytical.WSMetadata.Extensions.Inlet.QQQ.PressureRamps.Minimum)
         };

         m_maxs = new WSMetadata.QQQMethod()
         {
            FlowHe = 6.0,
            FlowN2Ar = 6.0,
            BFPressure = GasChromatograph.MakeRampLimiter(
                              Analytical.WSMetadata.Extensions.Inlet.QQQ.Pressures.Maximum,
                              Analytical.WSMetadata.Extensions.Inlet.QQQ.PressureRamps.Maximum)
         };
      }
   }
}
