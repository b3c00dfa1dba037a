namespace Agilent.Analytical.GC7890.GCModel
{
   using System;
   using System.Collections.Generic;
   using System.Diagnostics;
   using System.Text;
   using Agilent.Analytical.WS7890.Client;
   using Agilent.Analytical.UIShared;
   using Agilent.Analytical.GC7890.GCModel.AuditTrail;
   using Agilent.Analytical.GC7890.GCModel.Reporting;
   using Agilent.Analytical.GC7890.Driver;
   using static Agilent.Analytical.GC7890.Utility;
   using Utility = Agilent.Analytical.GC7890.Utility;

   #region class GCDetector

   /// <summary>
   /// Model of a GC DETECTOR instance
   /// </summary>
   public class GCDetector : GCComponent
   {
      #region Fields

      /// <summary>
      /// The hardware configuration for this fixed detector
      /// </summary>
      protected GC_ConfigurationFixedDetector m_fixedConfig;

      /// <summary>
      /// The hardware configuration for this variable detector
      /// </summary>
      protected VariableConfigurationDetector m_variableConfig;

      /// <summary>
      /// The data system method for this detector
      /// </summary>
      protected DetectorMethod m_method;

      /// <summary>
      /// Label for Signal 1 of the Channel Partner
      /// </summary>
      protected string m_labelSignal1;

      /// <summary>
      /// Label for Signal 2 of the Channel Partner
      /// </summary>
      protected string m_labelSignal2;

      /// <summary>
      /// Label for Gas 1 of the Channel Partner
      /// </summary>
      protected string m_labelGas1;

      /// <summary>
      /// Label for Gas 2 of the Channel Partner
      /// </summary>
      protected string m_labelGas2;

      /// <summary>
      /// Labels from IQ for the AQM detectors
      /// </summary>
      private string[] AQMPositions = new string[] { u18N.AQM_DetectorD1, u18N.AQM_DetectorD2 };

      /// <summary>
      /// Trace source for the GC model
      /// </summary>
      public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);

      /// <summary>
      /// Indexes of the gas labels in the channel partner names
      /// </summary>
      public enum gasIndex : int
      {
         FUEL = 1,
         UTILITY = 2,
         MAKEUP = 3,
      }

      #endregion Fields

      #region Ctors

      /// <summary>
      /// Constructor
      /// </summary>
      protected GCDetector()
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="id">ID, 0=FR,1=BK,2=AUX</param>
      /// <param name="fixedConfig">Hardware configuration for this fixed detector</param>
      /// <param name="variableConfig">Hardware configuration for this variable detector</param>
      /// <param name="gcIsEPX">a property for EPX type GC hardware</param>
      public GCDetector(int id, GC_ConfigurationFixedDetector fixedConfig,
                                VariableConfigurationDetector variableConfig,
                                bool gcIsEPX)
         : base(id, string.Empty)
      {
         this.m_fixedConfig = fixedConfig;
         // A detector counts as EPX if either its own EPC module is EPX or the whole GC is.
         this.IsEPX = GasChromatograph.IsModuleEPX(fixedConfig.EPC) | gcIsEPX;
         this.m_variableConfig = variableConfig;
         // getType is virtual and is called from the constructor, so a derived override runs
         // before the derived constructor body.
         this.m_type = this.getType();
         // Signal[0] is read without a check, so fixedConfig must have at least one signal entry.
         this.HasSignal = fixedConfig.Signal[0].ConfiguredForGC;
         this.Name = GCLists.DeviceTypeIds.Display(this.m_type); // default label
         this.LabelSignal1 = GCLists.DeviceTypeIds.Display(this.m_type);
         this.LabelGas1 = u18N.FUEL_FLOW;
         this.LabelGas2 = u18N.AIR_FLOW;
         this.LabelGas3 = u18N.MAKEUP_FLOW;
         this.ActualOperatingPressure = 0;
         this.NominalOperatingPressure = 0;
         // Defaults to the position id, so an untouched detector refers to itself as its tandem.
         this.TandemDetectorId = id;
         // Entries in CPNames are positional: 0 is the name, 1 fuel, 2 utility, 3 makeup (see
         // gasIndex). An empty entry keeps the default label, and any non-empty entry marks the
         // detector as having channel partner labels.
         if (fixedConfig.CPNames != null)
         {
            if (fixedConfig.CPNames.Length > 0 && !String.IsNullOrEmpty(fixedConfig.CPNames[0]))
            {
               this.Name = fixedConfig.CPNames[0];
               this.m_hasChannelPartnerLabels = true;
            }
            if (fixedConfig.CPNames.Length > 1 && !String.IsNullOrEmpty(fixedConfig.CPNames[1]))
            {
               this.LabelGas1 = fixedConfig.CPNames[1];
               this.m_hasChannelPartnerLabels = true;
            }
            if (fixedConfig.CPNames.Length > 2 && !String.IsNullOrEmpty(fixedConfig.CPNames[2]))
            {
               this.LabelGas2 = fixedConfig.CPNames[2];
               this.m_hasChannelPartnerLabels = true;
            }
            if (fixedConfig.CPNames.Length > 3 && !String.IsNullOrEmpty(fixedConfig.CPNames[3]))
            {
               this.LabelGas3 = fixedConfig.CPNames[3];
               this.m_hasChannelPartnerLabels = true;
            }
         }
      }

      #endregion Ctors

      #region Properties

      /// <summary>
      /// The GC of this detector; applies the channel partner name where the GC supports 68xx style labels
      /// </summary>
      public override GasChromatograph theGC
      {
         get { return base.theGC; }
         set
         {
            base.theGC = value;
            // Only GCs that support 68xx style labels rename here. The name falls back to
            // DetectorTypeName, which itself returns Name on such GCs, so an unnamed detector
            // keeps its earlier Name.
            bool? bPdGt19C = value?.ThisGC?.Supports68xxStyleCPLabels();
            if (bPdGt19C.GetValueOrDefault())
            {
               string[] cpNames = this?.FixedConfiguration?.CPNames;
               string name = (cpNames == null || cpNames.Length == 0) ? string.Empty : cpNames[0];
               this.Name = string.IsNullOrEmpty(name) ? this.DetectorTypeName : name;
               // Signal 1 always follows the name on these GCs, overriding any label set in the
               // constructor.
               this.LabelSignal1 = Name;
            }
         }
      }

      /// <summary>
      /// Gets a value indicating whether the GC (or GCDetector) has EPX hardware (i.e., defaults to true for 9000).
      /// This property is set in the GCDetector instance.
      /// </summary>
      public bool IsEPX { get; private set; }

      #endregion Properties

      #region Methods
      /// <summary>
      /// Creates a detector type
      /// </summary>
      /// <returns></returns>
      protected virtual DeviceTypeID getType()
      {
         return getDetectorType(this.m_fixedConfig);
      }

      /// <summary>
      /// Creates a detector type from the hardware configuration
      /// </summary>
      /// <param name="fixedConfig">the hardware configuration</param>
      /// <returns>the detector type for the hardware configuration</returns>
      public static DeviceTypeID getDetectorType(GC_ConfigurationFixedDetector fixedConfig)
      {
         // A detector without a configured signal is classed by its heater. With a heater it
         // becomes HEATER, and with neither it becomes NONE, so a configuration may yield no
         // detector.
         if (Utility.IsNullOrEmpty(fixedConfig.Signal) || !fixedConfig.Signal[0].ConfiguredForGC)
         {
            if (Utility.IsNullOrEmpty(fixedConfig.Heater) || !fixedConfig.Heater[0].ConfiguredForGC)
            {
               return DeviceTypeID.None; // yes, this can happen!
            }
            return DeviceTypeID.HEATER;   // likely TCD Heater
         }
         // Only signal 0 decides the type. A second signal is assumed to be the same kind.
         return fixedConfig.Signal[0].TypeID;  // First Det type is fine.
      }

      /// <summary>
      /// Override in derived classes if SPD/NSD 30m Channel Partner
      /// </summary>
      public virtual bool IsCPDet
      {
         get
         {
            return false;
         }
      }

      /// <summary>
      /// Retrieves a DetectorMetadataType for the given device.
      /// The bulk of this data is in the GC capabilities file (wsgc.xml).
      /// The DetectorMetadataType for this device is retrieved from GasChromatograph.DefaultGC
      /// which in the case of a real GC is a copy of GasChromatograph.ThisGC. When running in
      /// offline mode GasChromatograph.ThisGC is null and DefaultGC has been defaulted
      /// by the data system to an instance of Identity598 during initialization. This
      /// instance of Identity598 will contain a fixed set of parameters for all detector types;
      /// which was the case before the 831 release when detector types were added. Speaking of
      /// which this function will return null for anything prior to legacy FPD types.
      /// </summary>
      /// <param name="device">the detector hardware across GC platforms</param>
      /// <returns>a WS object representing metadata for the detector type</returns>
      public static DetectorMetadataType Metadata(DeviceTypeID device)
      {
         switch (device)
         {
            // NONE, HEATER, CP_BCD, AIB and the XTR types have no metadata and fall through to
            // null. Callers must handle null, as DefaultMaxMakeupFlow does.
            case DeviceTypeID.None:
            case DeviceTypeID.HEATER:
               break;
            case DeviceTypeID.ECD:
               return WSMetadata.Supplier.Current.Detector.ECD;
            case DeviceTypeID.FID:
            case DeviceTypeID.CP_FID:
               return WSMetadata.Supplier.Current.Detector.FID;
            case DeviceTypeID.FPD_PULSED:
            case DeviceTypeID.FPD_Plus:
            case DeviceTypeID.FPD_2_PMT_PULSED:
               return WSMetadata.Supplier.Current.Detector.FPD;
            case DeviceTypeID.NPD:
               return WSMetadata.Supplier.Current.Detector.NPD;
            case DeviceTypeID.TCD:
               return WSMetadata.Supplier.Current.Detector.TCD;
            case DeviceTypeID.CP_BCD:
               break;
            case DeviceTypeID.AIB:
               break;
            case DeviceTypeID.XTR_SOLID_STATE:
               break;
            case DeviceTypeID.XTR_LIT:
               break;
            // SPD and NSD reuse the FID metadata.
            case DeviceTypeID.SPD:
            case DeviceTypeID.NSD:
               return WSMetadata.Supplier.Current.Detector.FID;
         }

         return null;
      }

      /// <summary>
      /// Fixed Configuration accessor
      /// </summary>
      public GC_ConfigurationFixedDetector FixedConfiguration
      {
         get { return this.m_fixedConfig; }
         set { this.m_fixedConfig = value; }
      }

      /// <summary>
      /// Variable Configuration accessor
      /// </summary>
      public VariableConfigurationDetector VariableConfiguration
      {
         get { return this.m_variableConfig; }
         set { this.m_variableConfig = value; }
      }

      /// <summary>
      /// Detector method accessor
      /// </summary>
      public DetectorMethod Method
      {
         get { return this.m_method; }
         set { this.m_method = value; }
      }

      /// <summary>
      /// indicates whether a heater is present
      /// </summary>
      public virtual bool HasHeater
      {
         get { return HasHeaterAtIndex(0); }
      }

      /// <summary>
      /// HasHeaterAtIndex() - Indicates whether the specified heater is present or not.
      /// </summary>
      /// <param name="heaterIndex">Index of the specified heater: Zone 1 (Default) = 0, Zone 2 (Plus) = 1 </param>
      /// <returns>True if a heater is present, false if not</returns> 
      public virtual bool HasHeaterAtIndex(int heaterIndex)
      {
         // A missing heater array or an index past its end counts as "no heater" instead of
         // throwing.
         try
         {
            return (this.m_fixedConfig.Heater[heaterIndex].ConfiguredForGC);
         }
         catch (NullReferenceException) { }
         catch (IndexOutOfRangeException) { }

         return false;
      }

      /// <summary>
      /// HasEPC() - Indicates whether the device has an EPC or not.
      /// </summary>
      /// <returns>True if it has one, false if not</returns> 
      public virtual bool HasEPC
      {
         get
         {
            try
            {
               return this.m_fixedConfig.EPC.ConfiguredForGC;
            }
            catch (NullReferenceException) { }
            catch (Exception) { }

            return false;
         }
      }

      /// <summary>
      /// Indicates whether a fuel is present 
      /// </summary>
      public virtual bool HasFuel
      {
         // Fuel, utility and makeup presence all follow the EPC here. Derived detectors override
         // these when a gas is absent.
         get { return this.HasEPC; }
      }

      /// <summary>
      /// indicates whether FID type with air flow is present
      /// </summary>
      public virtual bool HasUtility
      {
         get { return this.HasEPC; }
      }

      /// <summary>
      /// indicates whether FID type with makeup flow is present
      /// </summary>
      public virtual bool HasMakeup
      {
         get { return this.HasEPC; }
      }

      /// <summary>
      /// Set the channel partner, if available
      /// </summary>
      /// <param name="cpLabel">requested labels for this instrument</param>
      /// <remarks>
      /// Must always be called after the constructor and Load.
      /// </remarks>
      public override void ApplyLabels(GCComponent.CPLabel cpLabel)
      {
         string title_det = null;
         string det_signal1 = null;
         string det_signal2 = null;
         string det_gas1 = null;
         string det_gas2 = null;

         // Aux1 offers no signal 2 or gas 1 labels, and Aux3 offers only a title and a signal.
         // Unlisted positions get no labels.
         switch (this.Id)
         {
            case (int)GasChromatograph.Positions.FrontDetector:
               title_det = cpLabel.Get(CPF_LABEL_ID.Title_F_Det);
               det_signal1 = cpLabel.Get(CPF_LABEL_ID.F_Det_Signal1);
               det_signal2 = cpLabel.Get(CPF_LABEL_ID.F_Det_Signal2);
               det_gas1 = cpLabel.Get(CPF_LABEL_ID.F_Det_Gas1);
               det_gas2 = cpLabel.Get(CPF_LABEL_ID.F_Det_Gas2);
               break;

            case (int)GasChromatograph.Positions.BackDetector:
               title_det = cpLabel.Get(CPF_LABEL_ID.Title_B_Det);
               det_signal1 = cpLabel.Get(CPF_LABEL_ID.B_Det_Signal1);
               det_signal2 = cpLabel.Get(CPF_LABEL_ID.B_Det_Signal2);
               det_gas1 = cpLabel.Get(CPF_LABEL_ID.B_Det_Gas1);
               det_gas2 = cpLabel.Get(CPF_LABEL_ID.B_Det_Gas2);
               break;

            case (int)GasChromatograph.Positions.Aux1Detector:
               title_det = cpLabel.Get(CPF_LABEL_ID.Title_A_Det);
               det_signal1 = cpLabel.Get(CPF_LABEL_ID.A_Det_Signal);
               det_gas2 = cpLabel.Get(CPF_LABEL_ID.A_Det_Gas2);
               break;
            case (int)GasChromatograph.Positions.Aux3Detector:
               title_det = cpLabel.Get(CPF_LABEL_ID.Title_A_Det2);
               det_signal1 = cpLabel.Get(CPF_LABEL_ID.A2_Det_Signal);
               break;
         }

         // Empty labels keep the current value, so ApplyLabels only overrides. It never clears a
         // label that was set in the constructor.
         if (!String.IsNullOrEmpty(title_det))
         {
            this.Name = title_det;
            this.m_hasChannelPartnerLabels = true;
         }
         if (!String.IsNullOrEmpty(det_signal1))
         {
            this.LabelSignal1 = det_signal1;
            this.m_hasChannelPartnerLabels = true;
         }
         if (!String.IsNullOrEmpty(det_signal2))
         {
            this.LabelSignal2 = det_signal2;
            this.m_hasChannelPartnerLabels = true;
         }
         if (!String.IsNullOrEmpty(det_gas1))
         {
            this.LabelGas1 = det_gas1;
            this.m_hasChannelPartnerLabels = true;
         }
         if (!String.IsNullOrEmpty(det_gas2))
         {
            this.LabelGas2 = det_gas2;
            this.m_hasChannelPartnerLabels = true;
         }
      }

      /// <summary>
      /// Returns the index of the column connect to a connection id
      /// </summary>
      /// <returns>index of the column</returns>
      public int GetConnectedColumn()
      {
         return (this.GetConnectedColumn(this.ConnectionId()));
      }

      /// <summary>
      /// Returns the index of the column connect to a connection id
      /// </summary>
      /// <param name="connectionId">the connection id</param>
      /// <returns>index of the column</returns>
      public override int GetConnectedColumn(PneumaticConnectionEnum connectionId)
      {
         // On a split backend bus, every detector reports column 0 if it is defined, whatever the
         // connection id.
         if (this.theGC.IsSplitBackendBus())
         {
            return this.theGC.GCColumns.IsColumnDefined(0) ? 0 : -1;
         }

         // A detector with no pneumatic connection, or only a pressure sensor, has no column.
         if (connectionId != PneumaticConnectionEnum.NONE && connectionId != PneumaticConnectionEnum.UNKNOWN)
         {
            for (int i = 0; i < this.theGC.GCColumns.ColumnConfiguration.Length; i++)
            {
               if (connectionId == this.theGC.GCColumns.ColumnConfiguration[i].OutletConnection)
               {
                  PneumaticConnectionEnum r = theGC.GCColumns.ColumnConfiguration[i].InletConnection;
                  // Only columns fed by a real inlet count. If several columns end at this
                  // detector, the first one fed by a real inlet wins.
                  if (r != PneumaticConnectionEnum.NONE && r != PneumaticConnectionEnum.UNKNOWN)
                  {
                     return i;
                  }
               }
            }
         }
         return -1;
      }

      /// <summary>
      /// Returns the gas type of a column connected to a connection id
      /// </summary>
      /// <returns>The gas type of the column</returns>
      public GasID GetColumnGas()
      {
         return (this.GetColumnGas(this.ConnectionId()));
      }

      /// <summary>
      /// Returns the gas type of a column connected to a connection id
      /// </summary>
      /// <param name="connectionId">the connection id</param>
      /// <returns>The gas type of the column</returns>
      public override GasID GetColumnGas(PneumaticConnectionEnum connectionId)
      {
         int c = GetConnectedColumn(connectionId);
         // -1 from GetConnectedColumn means there is no column, reported here as no gas.
         if (c < 0) return GasID.None;
         PneumaticConnectionEnum carrierID = this.theGC.GCColumns.ColumnConfiguration[c].InletConnection;
         GCGasSource observedSource = theGC.Source(carrierID);
         return (observedSource != null) ? observedSource.GetColumnGas(carrierID) : GasID.None;
      }

      /// <summary>
      /// return Helium Conservation status
      /// </summary>
      /// <returns></returns>
      public bool getHeConsCtrlSpecified()
      {
         return this.VariableConfiguration.HeConsControlledSpecified;
      }

      /// <summary>
      /// set Helium Conservation status
      /// </summary>
      /// <param name="value"></param>
      public void setHeConsCtrlSpecified(bool value)
      {
         this.VariableConfiguration.HeConsControlledSpecified = value;
      }

      /// <summary>
      /// return Helium Conservation status
      /// </summary>
      /// <returns></returns>
      public OnOffState getHeConsControlled()
      {
         return this.VariableConfiguration.HeConsControlled;
      }

      /// <summary>
      /// set Helium Conservation status
      /// </summary>
      /// <param name="value"></param>
      public void setHeConsControlled(OnOffState value)
      {
         this.VariableConfiguration.HeConsControlled = value;
      }

      /// <summary>
      /// Indicates whether this detector is signal only (i.e. will not control pressure/temperature)
      /// </summary>
      public virtual bool IsSignalOnly { get; set; }

      /// <summary>
      /// Does the detector has any inputs and outputs
      /// </summary>
      public virtual bool HasSignal { get; protected set; }

      /// <summary>
      /// Identify the connection of a detector.
      /// </summary>
      /// <param name="channel">The channel of a detector, 0=the first: This applies to the dual FID</param>
      /// <returns>PneumaticConnectionEnum</returns>
      public override PneumaticConnectionEnum ConnectionId(int channel = 0)
      {
         // Signal-only detectors and heater zones have no pneumatic connection. Neither do XCD
         // types in the aux positions.
         if (this.IsSignalOnly || m_type == DeviceTypeID.HEATER)
         {
            return PneumaticConnectionEnum.NONE;
         }

         switch (this.m_id)
         {
            case (int)GasChromatograph.Positions.FrontDetector:
               return PneumaticConnectionEnum.FRONT_DETECTOR;
            case (int)GasChromatograph.Positions.BackDetector:
               return PneumaticConnectionEnum.BACK_DETECTOR;
            case (int)GasChromatograph.Positions.Aux1Detector:
               return this.TypeId.IsXcd() ? PneumaticConnectionEnum.NONE : PneumaticConnectionEnum.THIRD_DETECTOR;
            case (int)GasChromatograph.Positions.Aux3Detector:
               return this.TypeId.IsXcd() ? PneumaticConnectionEnum.NONE : PneumaticConnectionEnum.FOURTH_DETECTOR;
            default:
               return PneumaticConnectionEnum.NONE;
         }
      }

      /// <summary>
      /// Channel Partner description contributed by this component
      /// </summary>
      public override IPBModelConfigurationComponentConfiguration IPBComponentConfiguration
      {
         get
         {
            IPBModelConfigurationComponentConfiguration ipbCompConfig = new IPBModelConfigurationComponentConfiguration();

            // Aux3 and unknown positions leave the name unset.
            switch (this.m_id)
            {
               case (int)GasChromatograph.Positions.FrontDetector:
                  ipbCompConfig.name = "FrontDetector";
                  break;
               case (int)GasChromatograph.Positions.BackDetector:
                  ipbCompConfig.name = "BackDetector";
                  break;
               case (int)GasChromatograph.Positions.Aux1Detector:
                  ipbCompConfig.name = "ThirdDetector";
                  break;
            }

            ipbCompConfig.Type = this.TypeId.ToString();

            return ipbCompConfig;
         }
      }

      /// <summary>
      /// Create a GCDetector from a configuration
      /// </summary>
      /// <param name="id">Detector id (0=FR,1=BK,2=AUX)</param>
      /// <param name="fixedConfig">Hardware configuration for this fixed detector</param>
      /// <param name="variableConfig">Hardware configuration for this variable detector</param>
      /// <param name="gcIsEPX">a property for EPX type GC hardware</param>
      /// <returns>The detector model for the configured type, or null if the type is not supported</returns>
      public static GCDetector MakeGCDetector(int id,
                                              GC_ConfigurationFixedDetector fixedConfig,
                                              VariableConfigurationDetector variableConfig,
                                              bool gcIsEPX)
      {
         if (fixedConfig == null)
         {
            return null;
         }

         DeviceTypeID deviceType = getDetectorType(fixedConfig);

         // HEATER maps to AIBDetector as well. NONE, FPD_PLUS and the XTR types return null, so
         // callers must handle a null detector.
         switch (deviceType)
         {
            case DeviceTypeID.AIB:
            case DeviceTypeID.HEATER:
               return new AIBDetector(id, fixedConfig, variableConfig, gcIsEPX);
            case DeviceTypeID.FPD_PULSED:
            case DeviceTypeID.FPD_2_PMT_PULSED:
               return new FPDetector(id, fixedConfig, variableConfig, gcIsEPX);
            case DeviceTypeID.ECD:
               return new ECDetector(id, fixedConfig, variableConfig, gcIsEPX);
            case DeviceTypeID.FID:
               return new FIDetector(id, fixedConfig, variableConfig, gcIsEPX);
            case DeviceTypeID.NPD:
               return new NPDetector(id, fixedConfig, variableConfig, gcIsEPX);
            case DeviceTypeID.TCD:
               return new TCDetector(id, fixedConfig, variableConfig, gcIsEPX);
            case DeviceTypeID.SPD:
            case DeviceTypeID.NSD:
               return new XCDetector(id, fixedConfig, variableConfig, gcIsEPX);
            case DeviceTypeID.CP_BCD:
            case DeviceTypeID.CP_FID:
               return new CPDetector(id, fixedConfig, variableConfig, gcIsEPX);
            default:
               break;
         }
         return null;
      }

      /// <summary>
      /// Export config for run control
      /// </summary>
      /// <param name="config">Config to append to</param>
      public override void ExportToContract(GC_Configuration config)
      {
         // Overwrites the slot at m_id. The target arrays must already be long enough.
         config.Fixed.Detector[m_id] = this.m_fixedConfig;
         config.Variable.Detector[m_id] = this.m_variableConfig;
      }

      /// <summary>
      /// Method export
      /// </summary>
      /// <param name="method">method to export to</param>
      public override void ExportToContract(Method method)
      {
         if ((method == null) || (method.GC == null))
         {
            return;
         }

         if (method.GC.Detector == null)
         {
            // A missing detector array is created with four empty entries, one per position id
            // 0..3. Other positions in an exported method get default methods.
            method.GC.Detector = new DetectorMethod[] { new DetectorMethod(),
                                                        new DetectorMethod(),
                                                        new DetectorMethod(),
                                                        new DetectorMethod() };
         }

         // Ids outside the array are ignored instead of growing it.
         if (this.m_id >= method.GC.Detector.Length)
         {
            return;
         }

         method.GC.Detector[this.m_id] = this.Method;
      }

      /// <summary>
      /// Import config
      /// </summary>
      /// <param name="config">config to import from</param>
      public override void ImportFromContract(GC_Configuration config)
      {
         this.m_fixedConfig = config.Fixed.Detector[this.m_id];
         this.m_variableConfig = config.Variable.Detector[this.m_id];
      }

      /// <summary>
      /// Method import
      /// </summary>
      /// <param name="method">method to import from</param>
      public override void ImportFromContract(Method method)
      {
         // Only method.GC.Detector is null-checked, so a method with a null GC throws here. The
         // index m_id must be within the array.
         if ((method != null) && (method.GC.Detector != null))
         {
            this.m_method = method.GC.Detector[this.m_id];
            if (this.m_method.Setpoints != null)
            {
               // Non-XCD detectors drop any XCD setpoints. This keeps the key/value collections
               // from holding entries the detector cannot use.
               if (!Utility.IsXcd(this.TypeId))
               {
                  // Make sure that we don't have a KeyValue collection(s) issue
                  m_method.Setpoints.XCD = null;
               }
               // Column compensation setpoints depend on the firmware revision
               bool enable577 = (this.theGC.IsFwAtLeastRev(1, 9) || this.theGC.ThisGC.Is9000());
               this.m_method.Setpoints.ColComp1Specified = enable577;
               this.m_method.Setpoints.ColComp2Specified = enable577;
            }
            else
            {
               // A method without setpoints gets an empty set, so later reporting and comparison
               // can read m_method.Setpoints without null checks.
               this.m_method.Setpoints = new DetectorMethodSetpoints();
            }
         }
      }

      /// <summary>
      /// Convert into a string
      /// </summary>
      /// <returns>A string representing the object</returns>
      public override string ToString()
      {
         // Without a variable configuration, only the base text is returned.
         return base.ToString() + (this.m_variableConfig == null ? string.Empty
                                   : " Makeup Gas: " + GCLists.GasIds.Display(this.m_variableConfig.MakeupGas));
      }

      /// <summary>
      /// Other more specialized detector setpoints
      /// </summary>
      public virtual IEnumerable<AuditTrailEntryType> CompareMoreDetectorParams(GCDetector o)
      {
         List<AuditTrailEntryType> lst = new List<AuditTrailEntryType>();
         lst.ListAccumulate(AuditTrailEntryType.CompareOnOffSetpoints(
            (NameX() + " " + u18N.H2_FLOW),
            m_method.Setpoints.Fuel, m_method.Setpoints.FuelFlow,
            o.m_method.Setpoints.Fuel, o.m_method.Setpoints.FuelFlow,
            UnitsTypes.Flow));
         lst.ListAccumulate(AuditTrailEntryType.CompareOnOffSetpoints(
            (NameX() + " " + u18N.AIR_FLOW),
            m_method.Setpoints.Utility, m_method.Setpoints.UtilityFlow,
            o.m_method.Setpoints.Utility, o.m_method.Setpoints.UtilityFlow,
            UnitsTypes.Flow));
         lst.AddRange(CompareMakeupFlow(o));
         lst.AddRange(CompareCarrierFlowCorrection(o));
         return lst;
      }

      /// <summary>
      /// Blank Run Analysis setpoints
      /// </summary>
      public virtual IEnumerable<AuditTrailEntryType> CompareBlankRunAnalysisParams(GCDetector o)
      {
         List<AuditTrailEntryType> lst = new List<AuditTrailEntryType>();
         // Null Performance on both sides means no entries. Null on only one side gives one added
         // or deleted entry for the whole block, and no field comparison.
         DetectorPerformanceMethod attr1 = this.m_method.Setpoints.Performance;
         DetectorPerformanceMethod attr2 = o.m_method.Setpoints.Performance;
         string pre = NameX() + " ";
         if (attr1 == null && attr2 == null)
         {
            return lst;
         }
         else if (attr1 == null)
         {
            lst.Add(new AuditTrailEntryType(OperationEnum.Added,
               string.Format(u18N.FMT_AUDIT_TRAIL_ADDED,
                             u18N.BR_SETPOINTS + " {" + this.NameX() + "}", null)));
            return lst;
         }
         else if (attr2 == null)
         {
            lst.Add(new AuditTrailEntryType(OperationEnum.Deleted,
               string.Format(u18N.FMT_AUDIT_TRAIL_DELETED,
                             u18N.BR_SETPOINTS + " {" + this.NameX() + "}", null)));
            return lst;
         }

         // Note we don't need to check deep here.
         lst.ListAccumulate(AuditTrailEntryType.CompareBoolSetpoints(
            (u18N.BR_PERFORM_BLANK_RUN_TEST + " {" + this.NameX() + "}"),
            m_method.Setpoints.Performance.BlankRunAnalysis.PerformAnalysis,
            o.m_method.Setpoints.Performance.BlankRunAnalysis.PerformAnalysis));

         // The failure action is compared only when the data system does not handle recoverable
         // errors. A missing initial baseline counts as LOG.
         if (!Utility.UseDataSystemRecoverableErrors())
         {
            SequenceActionEnum action01 = (m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline != null) ?
                                          m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline.FailureAction : SequenceActionEnum.CONTINUE;
            SequenceActionEnum action02 = (o.m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline != null)
               ? o.m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline.FailureAction
               : SequenceActionEnum.CONTINUE;
            if (action01 != action02)
            {
               lst.ListAccumulate(AuditTrailEntryType.CompareStringSetpoints(
                     pre + u18N.BR_BLANK_RUN_ANAYSIS_ACTION,
                     GCLists.SequenceActions.Display(action01),
                     GCLists.SequenceActions.Display(action02), StringComparison.CurrentCulture));
            }
         }


         string detectorUnits = Utility.DetectorUnits(this.TypeId);

         var IB1 = m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline;
         var IB2 = o.m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline;
         // Initial Baseline limits
         if (IB1 != null && IB2 != null)
         {
            lst.ListAccumulate(AuditTrailEntryType.CompareDoubleSetpoints(
                            pre + u18N.BR_INITIAL_BASELINE_MIN,
                            m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline.MinValue,
                            o.m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline.MinValue,
                            detectorUnits));
            lst.ListAccumulate(AuditTrailEntryType.CompareDoubleSetpoints(
                            pre + u18N.BR_INITIAL_BASELINE_MAX,
                            m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline.MaxValue,
                            o.m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline.MaxValue,
                            detectorUnits));
            lst.ListAccumulate(AuditTrailEntryType.CompareDoubleSetpoints(
                            pre + u18N.BR_INITIAL_BASELINE_NOISE,
                            m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline.NoiseValue,
                            o.m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline.NoiseValue,
                            detectorUnits));
         }
         else if (IB1 == null)
         {
            lst.Add(new AuditTrailEntryType(OperationEnum.Added,
               String.Format(u18N.FMT_AUDIT_TRAIL_ADDED,
                             pre + u18N.BR_INITIAL_BASELINE_SETPOINTS, string.Empty)));
         }
         else if (IB2 == null)
         {
            lst.Add(new AuditTrailEntryType(OperationEnum.Deleted,
               String.Format(u18N.FMT_AUDIT_TRAIL_DELETED,
                             pre + u18N.BR_INITIAL_BASELINE_SETPOINTS, string.Empty)));
         }

         var FB1 = m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline;
         var FB2 = o.m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline;
         // Final Baseline limits
         if (FB1 != null && FB2 != null)
         {
            lst.ListAccumulate(AuditTrailEntryType.CompareDoubleSetpoints(
                            pre + u18N.BR_FINAL_BASELINE_MIN,
                            m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline.MinValue,
                            o.m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline.MinValue,
                            detectorUnits));
            lst.ListAccumulate(AuditTrailEntryType.CompareDoubleSetpoints(
                            pre + u18N.BR_FINAL_BASELINE_MAX,
                            m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline.MaxValue,
                            o.m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline.MaxValue,
                            detectorUnits));
            lst.ListAccumulate(AuditTrailEntryType.CompareDoubleSetpoints(
                            pre + u18N.BR_FINAL_BASELINE_NOISE,
                            m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline.NoiseValue,
                            o.m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline.NoiseValue,
                            detectorUnits));
         }
         else if (FB1 == null)
         {
            lst.Add(new AuditTrailEntryType(OperationEnum.Added,
               String.Format(u18N.FMT_AUDIT_TRAIL_ADDED,
                             pre + u18N.BR_FINAL_BASELINE_SETPOINTS, string.Empty)));
         }
         else if (FB2 == null)
         {
            lst.Add(new AuditTrailEntryType(OperationEnum.Deleted,
               String.Format(u18N.FMT_AUDIT_TRAIL_DELETED,
                             pre + u18N.BR_FINAL_BASELINE_SETPOINTS, string.Empty)));
         }

         var PA1 = m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis;
         var PA2 = o.m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis;
         // Peak analysis and Time Window
         if (PA1 != null && PA2 != null)
         {
            // Total Peak Area units are key:value_s
            lst.ListAccumulate(AuditTrailEntryType.CompareDoubleSetpoints(
                            pre + u18N.BR_TOTAL_PEAK_AREA,
                            m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis.MaxTotalPeakArea,
                            o.m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis.MaxTotalPeakArea,
                            detectorUnits + u18N.timesSEC));

            lst.ListAccumulate(AuditTrailEntryType.CompareDoubleSetpoints(
                            pre + u18N.BR_MAX_PEAK_HEIGHT,
                            m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis.MaxPeakHeight,
                            o.m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis.MaxPeakHeight,
                            detectorUnits));
            BlankRunAnalysisTimeWindow[] tw1 = m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis.TimeWindow;
            BlankRunAnalysisTimeWindow[] tw2 = o.m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis.TimeWindow;
            // Only the first time window is compared. Added and deleted entries show the window
            // values from whichever side has them.
            if (tw1 != null && tw2 != null)
            {
               lst.ListAccumulate(AuditTrailEntryType.CompareDoubleSetpoints(
                               pre + u18N.BR_TIME_WINDOW_START,
                               tw1[0].Start,
                               tw2[0].Start, u18N.minute));
               lst.ListAccumulate(AuditTrailEntryType.CompareDoubleSetpoints(
                               pre + u18N.BR_TIME_WINDOW_END,
                               tw1[0].End,
                               tw2[0].End, u18N.minute));
            }
            else if (tw1 == null && tw2 != null)
            {
               lst.Add(new AuditTrailEntryType(OperationEnum.Added,
                                               String.Format(u18N.FMT_AUDIT_TRAIL_ADDED,
                                                             pre + u18N.BR_TIME_WINDOW_START,
                                                             tw2[0].Start.ToString() + " " + u18N.minute)));
               lst.Add(new AuditTrailEntryType(OperationEnum.Added,
                                               String.Format(u18N.FMT_AUDIT_TRAIL_ADDED,
                                                             pre + u18N.BR_TIME_WINDOW_END,
                                                             tw2[0].End.ToString() + " " + u18N.minute)));
            }
            else if (tw2 == null && tw1 != null)
            {
               lst.Add(new AuditTrailEntryType(OperationEnum.Deleted,
                                               String.Format(u18N.FMT_AUDIT_TRAIL_DELETED,
                                                             pre + u18N.BR_TIME_WINDOW_START,
                                                             tw1[0].Start.ToString() + " " + u18N.minute)));
               lst.Add(new AuditTrailEntryType(OperationEnum.Deleted,
                                               String.Format(u18N.FMT_AUDIT_TRAIL_DELETED,
                                                             pre + u18N.BR_TIME_WINDOW_END,
                                                             tw1[0].End.ToString() + " " + u18N.minute)));
            }
         }
         else if (PA1 == null)
         {
            lst.Add(new AuditTrailEntryType(OperationEnum.Added,
               String.Format(u18N.FMT_AUDIT_TRAIL_ADDED,
                             pre + u18N.BR_PEAK_ANALYSIS_SETPOINTS, string.Empty)));
         }
         else if (PA2 == null)
         {
            lst.Add(new AuditTrailEntryType(OperationEnum.Deleted,
               String.Format(u18N.FMT_AUDIT_TRAIL_DELETED,
                             pre + u18N.BR_PEAK_ANALYSIS_SETPOINTS, string.Empty)));
         }
         return lst;
      }

      /// <summary>
      /// Only Blank Run Analysis enabling setpoint (performBlankRunAnalysis)
      /// </summary>
      public virtual IEnumerable<AuditTrailEntryType> CompareOnlyBlankRunEnable(GCDetector o)
      {
         List<AuditTrailEntryType> lst = new List<AuditTrailEntryType>();
         DetectorPerformanceMethod attr1 = this.m_method.Setpoints.Performance;
         DetectorPerformanceMethod attr2 = o.m_method.Setpoints.Performance;
         // Without Performance on either side nothing is reported, not even an add or delete.
         if (null == attr1 || null == attr2)
         {
            return lst;
         }

         lst.ListAccumulate(AuditTrailEntryType.CompareBoolSetpoints(
                         (u18N.BR_PERFORM_BLANK_RUN_TEST + " {" + NameX() + "}"),
                         m_method.Setpoints.Performance.BlankRunAnalysis.PerformAnalysis,
                         o.m_method.Setpoints.Performance.BlankRunAnalysis.PerformAnalysis));
         return lst;
      }

      /// <summary>
      /// Also determines the column flow for column compensation of signal prior to 9000
      /// </summary>
      /// <returns></returns>
      public override double CalculateColumnFlow()
      {
         double cvFlow = base.CalculateColumnFlow();

         // On a split backend bus, the front and back detectors take their flow from the AQM
         // readings instead of the base calculation. Other positions keep the base value.
         if (this.theGC.IsSplitBackendBus())
         {
            switch (this.Id)
            {
               case (int)GasChromatograph.Positions.FrontDetector: cvFlow = this.theGC.AQM.D1Flow; break;
               case (int)GasChromatograph.Positions.BackDetector: cvFlow = this.theGC.AQM.D2Flow; break;
            }
         }

         return cvFlow;
      }

      #region REPORTING

      /// <summary>
      /// Default more specialized detector setpoints
      /// </summary>
      /// <returns>parameters for the more specialized section of the detector report</returns>
      public virtual ParameterType[] MoreDetectorParamsX()
      {
         List<ParameterType> lst = new List<ParameterType>();
         // EPX GCs report none of these flow parameters, so this returns an empty array.
         if (!IsEPX)
         {   // EPX-GCs don't have any of these
            // A Channel paired detector uses the following labels in lieu of FUEL_FLOW, AIR_FLOW, and MAKEUP_FLOW
            // 4-Char-Max GasName + "_Flw" (e.g. N2_Flw), 4-Char_max GasLabel + "_Flw" (e.g. Air_Flw), 
            // 4-Char-Max GasLabel + "_MkUp" (e.g. N2_Flw)

            string h2Label = (HasChannelPartnerLabels && FixedConfiguration?.CPNames != null
                            && FixedConfiguration.CPNames.Length > (int)gasIndex.FUEL) ? FixedConfiguration.CPNames[(int)gasIndex.FUEL] : null;
            string compPar;
            // In constant total fuel mode, the fuel flow is reported under the combined ID.
            if (m_method.Setpoints.ConstantTotalFuelSpecified && m_method.Setpoints.ConstantTotalFuel == true)
            {
               string h2l = string.IsNullOrEmpty(h2Label) ? null : string.Format(u18N.CPF_GAS_FLOW_COMBINED, h2Label);
               lst.Add(ParameterType.ParameterOnOff("H2_FLOW_COMBINED", m_method.Setpoints.Fuel, m_method.Setpoints.FuelFlow,
                                                      UnitsTypes.Flow, h2l));
            }
            else
            {
               string h2l = string.IsNullOrEmpty(h2Label) ? null : string.Format(u18N.CPF_GAS_FLOW, h2Label);
               lst.Add(ParameterType.ParameterOnOff("H2_FLOW", m_method.Setpoints.Fuel, m_method.Setpoints.FuelFlow,
                                                      UnitsTypes.Flow, h2l));
            }

            string airLabel = (HasChannelPartnerLabels && FixedConfiguration?.CPNames != null
                            && FixedConfiguration.CPNames.Length > (int)GCDetector.gasIndex.UTILITY) ? FixedConfiguration.CPNames[(int)GCDetector.gasIndex.UTILITY] : null;
            string airlabel = string.IsNullOrEmpty(airLabel) ? null : string.Format(u18N.CPF_GAS_FLOW, airLabel);
            lst.Add(ParameterType.ParameterOnOff("AIR_FLOW", m_method.Setpoints.Utility, m_method.Setpoints.UtilityFlow, UnitsTypes.Flow, airlabel));
            lst.AddRange(ReportMakeupFlowX());
            lst.ListAccumulate(ReportCarrierFlowCorrection());
         }

         return lst.ToArray();
      }

      private ParameterType[] ReportBlankRunAnalysisParamsX()
      {
         List<ParameterType> lst = new List<ParameterType>();
         // Reported only when the data system supports blank evaluation and the method has
         // performance setpoints.
         if (Utility.CDSSupportsBlankEvalAndEnhancedEMF() && this.m_method.Setpoints.Performance != null)
         {
            lst.Add(new ParameterType("BR_BLANK_RUN_SETPOINTS", "", false));
            string parameter;
            OnOffState state = this.m_method.Setpoints.Performance.BlankRunAnalysis.PerformAnalysis
                               ? OnOffState.ON : OnOffState.OFF;
            parameter = "BR_PERFORM_BLANK_RUN_TEST";
            lst.Add(ParameterType.ParameterOnOff(parameter, state));

            // With the test off, only the header and the on/off state are reported. The limits
            // below are read only when the test is on, and only for the sub-objects present; a
            // missing initial baseline counts as CONTINUE, as in the audit trail.
            if (state == OnOffState.OFF) { return lst.ToArray(); }

            else if (!Utility.UseDataSystemRecoverableErrors() && state == OnOffState.ON)
            {
               parameter = "BR_BLANK_RUN_ANAYSIS_ACTION";
               lst.Add(new ParameterType(parameter, GCLists.SequenceActions.Display(this.m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline?.FailureAction ?? SequenceActionEnum.CONTINUE), false));
            }

            // retreive limits
            string detectorUnits = Utility.DetectorUnits(this.TypeId);

            if (this.m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline != null)
            {
               // initial baseline setpoints. Units are key:value_s
               parameter = "BR_INITIAL_BASELINE_MIN";
               lst.Add(new ParameterType(parameter, detectorUnits, this.m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline.MinValue.ToString()));
               parameter = "BR_INITIAL_BASELINE_MAX";
               lst.Add(new ParameterType(parameter, detectorUnits, this.m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline.MaxValue.ToString()));
               parameter = "BR_INITIAL_BASELINE_NOISE";
               lst.Add(new ParameterType(parameter, detectorUnits, this.m_method.Setpoints.Performance.BlankRunAnalysis.InitialBaseline.NoiseValue.ToString()));
            }
            if (this.m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline != null)
            {
               // final baseline setpoints
               parameter = "BR_FINAL_BASELINE_MIN";
               lst.Add(new ParameterType(parameter, detectorUnits, this.m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline.MinValue.ToString()));
               parameter = "BR_FINAL_BASELINE_MAX";
               lst.Add(new ParameterType(parameter, detectorUnits, this.m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline.MaxValue.ToString()));
               parameter = "BR_FINAL_BASELINE_NOISE";
               lst.Add(new ParameterType(parameter, detectorUnits, this.m_method.Setpoints.Performance.BlankRunAnalysis.FinalBaseline.NoiseValue.ToString()));
            }
            if (this.m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis != null)
            {
               // peak analysis setpoints
               // units are key:value_s
               parameter = "BR_TOTAL_PEAK_AREA";
               lst.Add(new ParameterType(parameter, (detectorUnits + u18N.timesSEC), this.m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis.MaxTotalPeakArea.ToString()));
               parameter = "BR_MAX_PEAK_HEIGHT";
               lst.Add(new ParameterType(parameter, detectorUnits, this.m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis.MaxPeakHeight.ToString()));
               if (this.m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis.TimeWindow != null)
               {
                  parameter = "BR_TIME_WINDOW_START";
                  lst.Add(new ParameterType(parameter, u18N.minute, this.m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis.TimeWindow[0].Start.ToString()));
                  parameter = "BR_TIME_WINDOW_END";
                  lst.Add(new ParameterType(parameter, u18N.minute, this.m_method.Setpoints.Performance.BlankRunAnalysis.PeakAnalysis.TimeWindow[0].End.ToString()));
               }
            }
         }
         return lst.ToArray();
      }

      /// <summary>
      /// Report what pressure/flow is controlled to.
      /// </summary>
      /// <returns></returns>
      protected ParameterType ReportCarrierFlowCorrection()
      {
         ParameterType pm;
         // Constant total flow takes precedence over constant total fuel. The fallback text
         // depends on whether fuel is present.
         if (this.m_method.Setpoints.ConstantTotalFlow)
         {
            pm = new ParameterType("CARRIER_GAS_CORRECTION", null, u18N.AddsToMakeup);
         }
         else if (this.m_method.Setpoints.ConstantTotalFuelSpecified && this.m_method.Setpoints.ConstantTotalFuel == true)
         {
            pm = new ParameterType("CARRIER_GAS_CORRECTION", null, u18N.AddsToFuel);
         }
         else
         {
            pm = new ParameterType("CARRIER_GAS_CORRECTION", null, this.HasFuel ? u18N.MakeupAndFuelConstant : u18N.MakeupConstant);
         }
         return pm;
      }

      /// <summary>
      /// ReportMakeupFlow() - Report MakeupFlow setpoint.
      /// </summary>
      /// <returns>Parameter of the MakeUp Flow setpoint</returns>
      protected ParameterType[] ReportMakeupFlowX()
      {
         List<ParameterType> lst = new List<ParameterType>();
         if (this.m_method.Setpoints.ConstantTotalFlow)
         {
            lst.Add(ParameterType.ParameterOnOff("MAKEUP_FLOW_COMBINED",
               this.m_method.Setpoints.Makeup, this.m_method.Setpoints.MakeupFlow, UnitsTypes.Flow));
         }
         else
         {
            lst.Add(ParameterType.ParameterOnOff("MAKEUP_FLOW",
               this.m_method.Setpoints.Makeup, this.m_method.Setpoints.MakeupFlow, UnitsTypes.Flow));
         }
         return lst.ToArray();
      }
      #endregion REPORTING

      #region AUDIT
      /// <summary>
      /// Compare the carrier flow correction to generate an AuditTrailEntryType List
      /// </summary>
      /// <param name="o">The other model</param>
      /// <returns>an AuditTrailEntryType List of audit trail entries</returns>
      protected IEnumerable<AuditTrailEntryType> CompareCarrierFlowCorrection(GCDetector o)
      {
         List<AuditTrailEntryType> lst = new List<AuditTrailEntryType>();
         // The correction is compared through its report text, so any difference in mode or in
         // fuel presence appears as a text change.
         string cc1 = ReportCarrierFlowCorrection().Value;
         string cc2 = o.ReportCarrierFlowCorrection().Value;
         lst.ListAccumulate(AuditTrailEntryType.CompareStringSetpoints(
            this.NameX() + " " + u18N.CARRIER_GAS_CORRECTION, cc1, cc2, StringComparison.CurrentCulture));
         return lst;
      }


      /// <summary>
      /// Compare the makeup flows to generate an AuditTrailEntryType List
      /// </summary>
      /// <param name="o">The other model</param>
      /// <returns>an AuditTrailEntryType List of audit trail entries</returns>
      protected IEnumerable<AuditTrailEntryType> CompareMakeupFlow(GCDetector o)
      {
         List<AuditTrailEntryType> lst = new List<AuditTrailEntryType>();
         lst.ListAccumulate(AuditTrailEntryType.CompareOnOffSetpoints(
            this.NameX() + " " + u18N.MAKEUP_FLOW,
            m_method.Setpoints.Makeup, m_method.Setpoints.MakeupFlow,
            o.m_method.Setpoints.Makeup, o.m_method.Setpoints.MakeupFlow,
            UnitsTypes.Flow));
         return lst;
      }

      #endregion AUDIT

      /// <summary>
      /// Formated Detector Name e.g. 'Front Inlet (SSL) - FID 1'
      /// </summary>
      /// <returns></returns>
      public string DetectorName()
      {
         PneumaticConnectionEnum connectionId = this.ConnectionId();
         // A detector with no connection is named as if it were at the front FID connection.
         if (connectionId == PneumaticConnectionEnum.NONE)
         {
            connectionId = PneumaticConnectionEnum.FRONT_DETECTOR;
         }

         return string.Format(u18N.FMT_LOCATION_MODULE, this.theGC.ConnectionName(connectionId), this.DetectorTypeName);
      }

      /// <summary>
      /// Modifier for Reporting via DetectorName(); AUX1 detectors can be FPD, other report the detector type.
      /// </summary>
      public virtual string DetectorTypeName
      {
         get
         {
            // On 68xx style label GCs, the channel partner name replaces the type name.
            if (this.m_type == DeviceTypeID.HEATER)
               return u18N.HEATER;

            if (!theGC.ThisGC.Supports68xxStyleCPLabels()) 
                return GCLists.DeviceTypeIds.Display(this.m_type);

            return this.Name;
         }
      }

      /// <summary>
      /// Wrapped for overriding in CPDetector
      /// </summary>
      /// <returns></returns>
      protected string NameX()
      {
         return DetectorName();
      }

      /// <summary>
      /// Report GasTypes for a single detector
      /// </summary>
      /// <param name="values">report parameters to which one or more would be added.</param>
      public virtual void ReportGasTypes(List<ParameterType> values)
      {
         string makeupGas = GCLists.GasIds.Display(this.VariableConfiguration.MakeupGas);
         string cpLabelEX = null;
         if (this.HasChannelPartnerLabels)
         {
            if (FixedConfiguration?.CPNames != null && FixedConfiguration.CPNames.Length > (int)gasIndex.MAKEUP)
            {
               cpLabelEX = FixedConfiguration.CPNames[(int)gasIndex.MAKEUP];
            }
         }
         values.Add(new ParameterType("MAKEUP", makeupGas, this.HasChannelPartnerLabels, cpLabelEX));

      }

      /// <summary>
      /// Report parameters of Detector
      /// </summary>
      /// <returns>parameters of the detector</returns>
      public override SectionType ReportParametersX()
      {
         SectionType st = new SectionType();
         List<ParameterType> parameters = new List<ParameterType>();

         if (this.m_method != null)
         {
            // The section ID is 1-based: id 0 gives "Detector 1". Without a method, an empty
            // section with no ID is returned.
            st.ID = "Detector " + (this.m_id + 1).ToString();
            st.Name = this.DetectorName();

            parameters.ListAccumulate(ReportDeterminesReadinessX(this.m_method.DeterminesReadiness));

            ReportGasTypes(parameters);

            // Column compensation is reported only when it is specified and positive. A value of 0
            // is omitted.
            if (this.m_method.Setpoints.ColComp1Specified == true
             && this.m_method.Setpoints.ColComp1 > 0)
            {
               ParameterType cc1 = new ParameterType();
               cc1.ID = "ColComp";
               cc1.Name = u18N.ColComp;
               cc1.Value = String.Format(u18N.FMT_CC1, this.m_method.Setpoints.ColComp1);
               parameters.Add(cc1);
            }

            if (this.m_method.Setpoints.ColComp2Specified == true
             && this.m_method.Setpoints.ColComp2 > 0)
            {
               ParameterType cc2 = new ParameterType();
               cc2.ID = "ColComp2";
               cc2.Name = u18N.ColComp;
               cc2.Value = String.Format(u18N.FMT_CC2, this.m_method.Setpoints.ColComp2);
               parameters.Add(cc2);
            }

            // heater
            if (this.HasHeater == true)
            {
               parameters.Add(ParameterType.ParameterOnOff("HEATER1", this.m_method.Setpoints.Heater, this.m_method.Setpoints.Temperature, UnitsTypes.Temperature, this.Zone1HeaterDescription));
               // Only an FPD Plus reports a second heater zone.
               if ((this is FPDetector) && ((FPDetector)this).IsPlus == true)
               {
                  parameters.Add(new ParameterType("HEATER2", UnitsTypes.Temperature, this.m_method.Setpoints.Temperature2, this.Zone2HeaterDescription));
               }
            }

            ParameterType[] det = MoreDetectorParamsX();
            if (det != null)
            {
               parameters.AddRange(det);
            }

            // Blank run parameters are added only when the instrument supports blank evaluation.
            // The data system check is inside ReportBlankRunAnalysisParamsX.
            if (this.theGC.ThisGC.SupportsBlankEvaluation())
            {
               parameters.AddRange(ReportBlankRunAnalysisParamsX());
            }

            // Helium Conservation Controlled
            if (this.TypeId == DeviceTypeID.TCD
             && this.m_theGC.ThisGC.SupportsHeliumConservationModule()
             && this.VariableConfiguration.HeConsControlledSpecified == true)
            {

               parameters.Add(ParameterType.ParameterOnOff("HELIUM_CONSERVATION_CONTROLLED",
                                                        this.VariableConfiguration.HeConsControlled));
            }
         }
         st.Parameter = parameters.ToArray();
         return st;
      }

      /// <summary>
      /// Decides which detector setpoints are different from each other
      /// </summary>
      /// <param name="other">the other model</param>
      /// <param name="softConfigOnly">Only reconfigure soft parameters</param>
      /// <returns>AuditTrailEntryType Enumerable, list of entries for this audit trail section</returns>
      public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
      {
         if (!(other is GCDetector)) return base.GetAuditTrail(other, softConfigOnly);

         GCDetector o = other as GCDetector;
         var lst = new List<AuditTrailEntryType>();
         // Detectors at different positions produce no entries. A change of type produces one
         // entry and skips every setpoint comparison.
         if (this.m_id == o.m_id)
         {
            if (o.m_type != this.m_type)
            {
               lst.ListAccumulate(AuditTrailEntryType.CompareStringSetpoints(
                  NameX(), GCLists.DeviceTypeIds.Display(this.m_type), GCLists.DeviceTypeIds.Display(o.m_type), StringComparison.CurrentCulture));
            }
            else
            {
               // With softConfigOnly, only the makeup gas is compared.
               if (!softConfigOnly)
               {
                  lst.ListAccumulate(AuditTrailEntryType.CompareBoolSetpoints(
                                                    NameX() + " " + u18N.DETERMINES_READINESS, this.m_method.DeterminesReadiness, o.m_method.DeterminesReadiness));
               }
               lst.ListAccumulate(AuditTrailEntryType.CompareStringSetpoints(
                  NameX() + " " + u18N.MAKEUP, GCLists.GasIds.Display(this.m_variableConfig.MakeupGas),
                                               GCLists.GasIds.Display(o.m_variableConfig.MakeupGas), StringComparison.CurrentCulture));
               if (!softConfigOnly)
               {
                  // Column compensation
                  string cc1 = string.Empty;
                  string cc2 = string.Empty;
                  if (this.m_method.Setpoints.ColComp1Specified == true && this.m_method.Setpoints.ColComp1 > 0)
                  {
                     cc1 = String.Format(u18N.FMT_CC1, this.m_method.Setpoints.ColComp1);
                  }
                  if (o.m_method.Setpoints.ColComp1Specified == true && o.m_method.Setpoints.ColComp1 > 0)
                  {
                     cc2 = String.Format(u18N.FMT_CC1, o.m_method.Setpoints.ColComp1);
                  }
                  lst.ListAccumulate(AuditTrailEntryType.CompareStringSetpoints(
                     NameX(), cc1, cc2, StringComparison.CurrentCulture));

                  cc1 = string.Empty;
                  cc2 = string.Empty;
                  if (this.m_method.Setpoints.ColComp2Specified == true && this.m_method.Setpoints.ColComp2 > 0)
                  {
                     // Both column compensation channels are formatted with FMT_CC1, so the audit
                     // text matches for either channel.
                     cc1 = String.Format(u18N.FMT_CC1, this.m_method.Setpoints.ColComp2);
                  }
                  if (o.m_method.Setpoints.ColComp2Specified == true && o.m_method.Setpoints.ColComp2 > 0)
                  {
                     cc2 = String.Format(u18N.FMT_CC1, o.m_method.Setpoints.ColComp2);
                  }
                  lst.ListAccumulate(AuditTrailEntryType.CompareStringSetpoints(
                     NameX(), cc1, cc2, StringComparison.CurrentCulture));
                  // Compare heater presence / absence setpoints
                  if (this.HasHeater && o.HasHeater)
                  {
                     lst.ListAccumulate(AuditTrailEntryType.CompareOnOffSetpoints(
                            NameX() + " " + u18N.HEATER,
                            m_method.Setpoints.Heater, m_method.Setpoints.Temperature,
                            o.m_method.Setpoints.Heater, o.m_method.Setpoints.Temperature, UnitsTypes.Temperature));
                     if (this is FPDetector)
                     {
                        FPDetector fpd = this as FPDetector;
                        if (fpd.IsPlus)
                        {
                           lst.ListAccumulate(AuditTrailEntryType.CompareDoubleSetpoints(
                                          NameX() + " " + fpd.Zone2HeaterDescription,
                                          m_method.Setpoints.Temperature2, o.m_method.Setpoints.Temperature2, UnitsTypes.Temperature));
                        }
                     }
                  }

                  // heater was just deleted
                  if (this.HasHeater && !o.HasHeater)
                  {
                     lst.Add(new AuditTrailEntryType(OperationEnum.Deleted,
                        String.Format(u18N.FMT_AUDIT_TRAIL_DELETED,
                          NameX() + " " + u18N.HEATER)));
                  }
                  // heater was just added
                  if (!this.HasHeater && o.HasHeater)
                  {
                     // The added-heater text uses the new method's heater values. The FPD zone 2
                     // temperature comes from this method's setpoints.
                     ParameterType pt = ParameterType.ParameterOnOff((u18N.HEATER),
                        o.m_method.Setpoints.Heater, o.m_method.Setpoints.Temperature, UnitsTypes.Temperature, null);
                     lst.Add(new AuditTrailEntryType(OperationEnum.Added,
                        String.Format(u18N.FMT_AUDIT_TRAIL_ADDED,
                          NameX() + " " + u18N.HEATER, pt.Value + pt.Unit)));
                     if (this is FPDetector)
                     {
                        FPDetector fpd = this as FPDetector;
                        if (fpd.IsPlus)
                        {
                           string temp2 = Agilent.Analytical.UIShared.Units.RawToFormat(
                                                                  m_method.Setpoints.Temperature2, UnitsTypes.Temperature);
                           lst.Add(new AuditTrailEntryType(OperationEnum.Added,
                                                           String.Format(u18N.FMT_AUDIT_TRAIL_ADDED,
                                                                         NameX() + " " + fpd.Zone2HeaterDescription, temp2)));
                        }
                     }
                  }
                  lst.AddRange(CompareMoreDetectorParams(o));

                  if (this.theGC.ThisGC.SupportsBlankEvaluation())
                  {
                     if (Utility.CDSSupportsBlankEvalAndEnhancedEMF())
                     {
                        lst.AddRange(CompareBlankRunAnalysisParams(o));
                     }
                     else
                     {
                        lst.AddRange(CompareOnlyBlankRunEnable(o));
                     }
                  }
               }
            }
         }
         return lst;
      }

      /// <summary>
      /// GC Hardware Configuration data for this detector
      /// </summary>
      /// <returns>GC Hardware Configuration data for this detector</returns>
      public override SectionType GCConfigurationParametersX()
      {
         SectionType st = new SectionType();
         List<ParameterType> alParameter = new List<ParameterType>();

         if (this.m_fixedConfig != null)
         {
            // The section ID is 1-based and in upper case, unlike ReportParametersX.
            st.Name = this.theGC.ThisGC.DetectorNameAt(this.m_id);
            st.ID = "DETECTOR " + (this.m_id + 1).ToString();
            string signaltype;
            if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx) == true)
            {
               signaltype = this.Name;
            }
            else
            {
               signaltype = GCLists.DeviceTypeIds.Display(this.TypeId);
            }
            ParameterType signal1 = new ParameterType();
            signal1.ID = "SIGNAL 1 TYPE";
            signal1.Name = HasSignal ? u18N.SIGNAL + " 1 " + u18N.TYPE : u18N.TYPE;
            signal1.Value = signaltype;
            alParameter.Add(signal1);
            // Signal[1] is read without a length check. The configuration must hold two signal
            // entries.
            if (this.m_fixedConfig.Signal[1] != null
             && this.m_fixedConfig.Signal[1].ConfiguredForGC == true)
            {
               ParameterType signal2 = new ParameterType();
               signal2.ID = "SIGNAL 2 TYPE";
               signal2.Name = u18N.SIGNAL + " 2 " + u18N.TYPE;
               signal2.Value = signaltype;
               alParameter.Add(signal2);
            }
         }
         st.Parameter = alParameter.ToArray();
         return st;
      }
      #endregion REPORTING

      #region SIGNALSCTIVITY

      private void AddSignal(List<SignalEventItem> signalList, SignalSourceModuleID module, SignalEvents eventId)
      {
         signalList.Add(new SignalEventItem(DisplaySignalSourceModuleID(module), eventId));
      }

      /// <summary>
      /// Checks that the passed detector is the same as this detector
      /// </summary>
      /// <param name="otherDetector">detector to compare to this</param>
      /// <returns>true iff otherDetector has the same type as this</returns>
      public virtual bool IsSameDetectorType(GCDetector otherDetector)
      {
         return otherDetector != null && this.TypeId == otherDetector.TypeId;
      }

      /// <summary>
      /// Fills in any detector signals that are dual to signal 1, i.e. signal 2 and dual headed detectors
      /// </summary>
      /// <param name="signalList">List to add to</param>
      public void MergeToDetectorSignalList(List<SignalEventItem> signalList)
      {
         // Detectors with no type, or past Aux3, add nothing.
         if (this.TypeId == 0 || this.Id > 3) return;
         GCDetector otherDetector = null;
         // With only one detector position, a primary signal is listed only when a second signal
         // exists. Aux detectors are then not listed at all.
         bool singleDetectorPosition = this.theGC.Detectors.Length == 1;
         switch (this.Id)
         {
            case (int)GasChromatograph.Positions.FrontDetector:
               if (!singleDetectorPosition || this.m_fixedConfig.Signal[1].ConfiguredForGC)
               {
                  AddSignal(signalList, SignalSourceModuleID.SIGNAL_FRONT_PRIMARY, SignalEvents.ZEROED);
                  if (this.m_fixedConfig.Signal[1].ConfiguredForGC)
                  {
                     AddSignal(signalList, SignalSourceModuleID.SIGNAL_FRONT_SECONDARY, SignalEvents.ZERO_LIMIT_EXCEEDED);
                  }
               }
               otherDetector = this.theGC.DetectorAt((int)GasChromatograph.Positions.BackDetector);
               // The acquisition entry is added only when front and back hold the same detector
               // type.
               if (this.IsSameDetectorType(otherDetector))
               {
                  AddSignal(signalList, SignalSourceModuleID.AQUISITION_FRONT, SignalEvents.RAW_OVERRANGE);
               }
               break;
            case (int)GasChromatograph.Positions.BackDetector:
               if (!singleDetectorPosition || this.m_fixedConfig.Signal[1].ConfiguredForGC)
               {
                  AddSignal(signalList, SignalSourceModuleID.SIGNAL_BACK_PRIMARY, SignalEvents.PLUG_ON_AUTOZERO);
                  if (this.m_fixedConfig.Signal[1].ConfiguredForGC)
                  {
                     AddSignal(signalList, SignalSourceModuleID.SIGNAL_BACK_SECONDARY, SignalEvents.SIGNAL2_OVERRANGE);
                  }
               }
               otherDetector = this.theGC.DetectorAt((int)GasChromatograph.Positions.FrontDetector);
               if (this.IsSameDetectorType(otherDetector))
               {
                  AddSignal(signalList, SignalSourceModuleID.AQUISITION_BACK, SignalEvents.RAW_VAL_LOW);
               }
               break;
            case (int)GasChromatograph.Positions.Aux1Detector:
               if (!singleDetectorPosition)
               {
                  AddSignal(signalList, SignalSourceModuleID.SIGNAL_AUX1, SignalEvents.HW_RESET);
               }
               break;
            case (int)GasChromatograph.Positions.Aux3Detector:
               if (!singleDetectorPosition)
               {
                  AddSignal(signalList, SignalSourceModuleID.SIGNAL_AUX3, SignalEvents.A3_ZEROED);
               }
               break;
         }
      }

      /// <summary>
      /// Fill in detector signal tree items that are dual to signal 1, i.e.
      /// signal 2 and dual headed detectors (like a TCD)
      /// </summary>
      /// <returns>AdditionalItems</returns>
      public virtual List<GTreeNode<SignalSourceInfo>> CreateDetectorSignalTree()
      {
         // Nothing to add for a detector without a type or signal
         if (this.TypeId == DeviceTypeID.None || this.Id > (int)GasChromatograph.Positions.Aux3Detector || !this.HasSignal)
         {
            return null;
         }

         List<GTreeNode<SignalSourceInfo>> additionalItems = new List<GTreeNode<SignalSourceInfo>>();
         GCDetector otherDeviceType = null;

         bool hasColCompSignals = theGC.ThisGC.HasColumnCompSignals;
         switch (this.Id)
         {
            case (int)GasChromatograph.Positions.FrontDetector:
               additionalItems.Add(MakeDetectorTreeItem(SignalSourceModuleID.SIGNAL_FRONT_PRIMARY));
               if (this.m_fixedConfig.Signal[1].ConfiguredForGC)
               {
                  additionalItems.Add(MakeDetectorTreeItem(SignalSourceModuleID.SIGNAL_FRONT_SECONDARY));
               }
               otherDeviceType = this.theGC.DetectorAt((int)GasChromatograph.Positions.BackDetector);
               if (this.IsSameDetectorType(otherDeviceType))
               {
                  additionalItems.Add(MakeDetectorTreeItem(SignalSourceModuleID.AQUISITION_FRONT));
               }
               if (hasColCompSignals)
               {
                  additionalItems.Add(this.ColCompSignals(SignalSourceModuleID.SIGNAL_FRONT_PRIMARY));
               }
               break;
            case (int)GasChromatograph.Positions.BackDetector:
               additionalItems.Add(MakeDetectorTreeItem(SignalSourceModuleID.SIGNAL_BACK_PRIMARY));
               if (this.m_fixedConfig.Signal[1].ConfiguredForGC)
               {
                  additionalItems.Add(MakeDetectorTreeItem(SignalSourceModuleID.SIGNAL_BACK_SECONDARY));
               }
               otherDeviceType = this.theGC.DetectorAt((int)GasChromatograph.Positions.FrontDetector);
               if (this.IsSameDetectorType(otherDeviceType))
               {
                  additionalItems.Add(MakeDetectorTreeItem(SignalSourceModuleID.AQUISITION_BACK));
               }
               if (hasColCompSignals)
               {
                  additionalItems.Add(this.ColCompSignals(SignalSourceModuleID.SIGNAL_BACK_PRIMARY));
               }
               break;
            case (int)GasChromatograph.Positions.Aux1Detector:
               additionalItems.Add(MakeDetectorTreeItem(SignalSourceModuleID.SIGNAL_AUX1));
               if (hasColCompSignals)
               {
                  additionalItems.Add(ColCompSignals(SignalSourceModuleID.SIGNAL_AUX1));
               }
               break;
            case (int)GasChromatograph.Positions.Aux3Detector:
               additionalItems.Add(MakeDetectorTreeItem(SignalSourceModuleID.SIGNAL_AUX3));
               if (hasColCompSignals)
               {
                  additionalItems.Add(ColCompSignals(SignalSourceModuleID.SIGNAL_AUX3));
               }
               break;
         }
         return additionalItems;
      }

      private GTreeNode<SignalSourceInfo> ColCompSignals(SignalSourceModuleID moduleId)
      {
         GTreeNode<SignalSourceInfo> colCompItem = new GTreeNode<SignalSourceInfo>();

         colCompItem.Text = String.Format("{0} {1}", DisplaySignalSourceModuleID(moduleId), u18N.COMPENSATED_SIGNAL);
         colCompItem.Branches = new List<GTreeNode<SignalSourceInfo>>();

         // One compensated channel on the first model type, two on the second, and four otherwise.
         // They are numbered from 1.
         int colCompCount = theGC.ThisGC.IsGCModelNumber(GCType.MODEL_6850) ? 1
                            : theGC.ThisGC.IsGCModelNumber(GCType.MODEL_6890) ? 2
                            : 4;

         for (int i = 1; i <= colCompCount; i++)
         {
            colCompItem.Branches.Add(this.MakeDetectorCCTreeItem(moduleId, i));
         }
         return colCompItem;
      }

      /// <summary>
      /// Translates a detector position to a signal source module id
      /// </summary>
      /// <param name="position">the detectorposition from GasChromatograph.Position</param>
      /// <returns>the signal source module id for the given position</returns>
      public static SignalSourceModuleID DetectorSignalModuleId(int position)
      {
         switch (position)
         {
            case (int)GasChromatograph.Positions.FrontDetector: return SignalSourceModuleID.FRONT_DETECTOR;
            case (int)GasChromatograph.Positions.BackDetector: return SignalSourceModuleID.BACK_DETECTOR;
            case (int)GasChromatograph.Positions.Aux1Detector: return SignalSourceModuleID.AUX1_DETECTOR;
            case (int)GasChromatograph.Positions.Aux3Detector: return SignalSourceModuleID.AUX3_DETECTOR;
         }

         return SignalSourceModuleID.NC;
      }

      /// <summary>
      /// Need to translate a detector position into a channel partner friendly description.
      /// </summary>
      /// <param name="id">one of the detector module ids from DetectorSignalModuleId</param>
      /// <returns>channel partner friendly description. For example: "Front Detector" or "Back Detector"</returns>
      private string DetectorDiagnosticName(SignalSourceModuleID id)
      {
         switch (id)
         {
            case SignalSourceModuleID.FRONT_DETECTOR: return theGC.ThisGC.DetectorNameAt(0);
            case SignalSourceModuleID.BACK_DETECTOR: return theGC.ThisGC.DetectorNameAt(1);
            default: return GCLists.SignalModuleIds.Display(id);
         }
      }
      /// <summary>
      /// Creates the signal source tree for a detector
      /// </summary>
      public override GTreeNode<SignalSourceInfo> CreateSignalTree()
      {
         SignalSourceModuleID position = DetectorSignalModuleId(this.Id);
         List<GTreeNode<SignalSourceInfo>> tree = new List<GTreeNode<SignalSourceInfo>>();
         if (HasHeater)
         {
            // Channel partner GCs pass 0x1000 as the zone 1 channel, and other GCs pass 0.
            uint attr1Channel = (uint)(theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx) ? 0x1000 : 0);
            tree.Add(GasChromatograph.CreateZoneHeaterTree(
                        GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.HEATER_ZONE1), position, attr1Channel));
         }
         // A second heater zone branch exists only when a derived class gives a non-empty zone 2
         // description.
         if (!string.IsNullOrEmpty(Zone2HeaterDescription))
         {
            tree.Add(GasChromatograph.CreateZoneHeaterTree(
                        Zone2HeaterDescription, position, SignalSourceSubSystemID.HEATER_ZONE2, 0));
         }

         this.AddDetectorGases(tree);

         // A detector with no heater and no gases gets no tree node, which is returned as null.
         if (tree.Count > 0)
         {
            return new GTreeNode<SignalSourceInfo>()
            {
               Text = string.Format("{0} ({1})", this.DetectorDiagnosticName(position), this.DetectorTypeName),
               Branches = tree
            };
         }
         return null;
      }

      /// <summary>
      /// Adds the gas branches of a detector with an EPC to the tree
      /// </summary>
      /// <param name="tree"></param>
      protected virtual void AddDetectorGases(List<GTreeNode<SignalSourceInfo>> tree)
      {
         if (HasEPC)
         {
            SignalSourceModuleID position = DetectorSignalModuleId(this.Id);
            AddGasTree(tree, position, GCLists.DetectorFlows.FUEL);
            AddGasTree(tree, position, GCLists.DetectorFlows.UTILITY);
            AddGasTree(tree, position, GCLists.DetectorFlows.MAKEUP);
         }
      }

      /// <summary>
      /// Override label, potential for a CP label.
      /// </summary>
      /// <param name="detGas"></param>
      /// <returns></returns>
      public virtual string GasName(GCLists.DetectorFlows detGas, SignalSourceSubSystemID p1 = SignalSourceSubSystemID.PRESS_PNEU1)
      {
         string gasName = GCLists.DetectorFlowIds.Display(detGas);
         return gasName;
      }

      /// <summary>
      /// overridable description
      /// </summary>
      public virtual string Zone1HeaterDescription
      {
         get
         {
            return u18N.HEATER;
         }
      }

      /// <summary>
      /// overridable description
      /// </summary>
      public virtual string Zone2HeaterDescription
      {
         get
         {
            return string.Empty;
         }
      }

      /// <summary>
      /// Adds tree branches for the detector to the passed list of branches
      /// </summary>
      /// <param name="items">list of branches</param>
      /// <param name="detModule">detector module for the channels</param>
      /// <param name="gasStream">the detector flow stream</param>
      /// <remarks>Note that nothing is pushed on the tree for an invalid channel number.</remarks>
      public virtual void AddGasTree(List<GTreeNode<SignalSourceInfo>> items, SignalSourceModuleID detModule, GCLists.DetectorFlows gasStream)
      {
         uint signalChannel = (uint)gasStream;
         if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
         {
            // Channel partner GCs offset the channel by 0x1000. The same channel is used for both
            // the pressure and the flow branch.
            signalChannel += 0x1000;
         }

         AddGasTree(items, detModule, new uint[] { signalChannel, signalChannel }, GCLists.DetectorFlowIds.Display(gasStream));
      }

      /// <summary>
      /// Adds tree branches for the detector to the passed list of branches
      /// </summary>
      /// <param name="items">list of branches</param>
      /// <param name="detModule">detector module for the channels</param>
      /// <param name="channels">array of pneumatic and flow signal sources; all channels will be labeled by the text prefix</param>
      /// <param name="text">the text prefix for all channels</param>
      public virtual void AddGasTree(List<GTreeNode<SignalSourceInfo>> items, SignalSourceModuleID detModule, uint[] channels, string text)
      {
         // The EPX flag for the branches is true if either the detector or the GC is EPX.
         bool isepc = this.IsEPX || this.m_theGC.IsEPX;

         // Note that nothing is pushed on the tree for an invalid channel number, which is usually
         // because the instrument doesn't support the module. Or for EPC Pressure because the hardware
         // is attached to a detector however the diagnostics are attached to an inlet.
         if (channels[0] > 0)
         {
            items.Add(GasChromatograph.CreatePneumaticsTree(text +
                                 " - " + GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.PRESS_PNEU1),
                                                            detModule, SignalSourceSubSystemID.PRESS_PNEU1, channels[0], isepc));
         }

         if (channels[1] > 0)
         {
            items.Add(GasChromatograph.CreateFlowTree(text +
                                 " - " + GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.FLOW_PNEU1),
                                                            detModule, channels[1], isepc));
         }
      }

      /// <summary>
      /// Determines which detector position a signal source driver id is for
      /// </summary>
      /// <param name="id">the driver id to check</param>
      /// <returns>the detector position id for the passed id; -1 for not a detector</returns>
      public static int IdSignalSource(SignalSourceModuleID id)
      {
         // NOTE: SIGNAL_FRONT_SECONDARY on dual headed det has the channel partner from
         // the BackDetector.
         switch (id)
         {
            case SignalSourceModuleID.SIGNAL_FRONT_PRIMARY:
            case SignalSourceModuleID.SIGNAL_FRONT_SECONDARY:
            case SignalSourceModuleID.AQUISITION_FRONT:
            // This zeroed signal is attributed to the front position.
            case SignalSourceModuleID.SIGNAL_BACK_FRONT_ZEROED:
               return (int)GasChromatograph.Positions.FrontDetector;
            case SignalSourceModuleID.SIGNAL_BACK_PRIMARY:
            case SignalSourceModuleID.SIGNAL_BACK_SECONDARY:
            case SignalSourceModuleID.AQUISITION_BACK:
               return (int)GasChromatograph.Positions.BackDetector;
            case SignalSourceModuleID.SIGNAL_AUX1:
               return (int)GasChromatograph.Positions.Aux1Detector;
            case SignalSourceModuleID.SIGNAL_AUX3:
               return (int)GasChromatograph.Positions.Aux3Detector;
         }

         return -1;
      }

      /// <summary>
      /// Provides a meaningful decription
      /// </summary>
      /// <param name="moduleId">the module to determine the descripton for</param>
      /// <returns>Full diagnostic name of a module from the detector flows 
      /// and channel partner labels if any; used in Diagnostics
      /// </returns>
      internal string DisplaySignalSourceModuleID(SignalSourceModuleID moduleId)
      {
         string gasLabel = theGC.DescribeSignal(moduleId);
         switch (moduleId)
         {
            case SignalSourceModuleID.SIGNAL_FRONT_PRIMARY:
            case SignalSourceModuleID.SIGNAL_BACK_FRONT_ZEROED:
            case SignalSourceModuleID.SIGNAL_BACK_PRIMARY:
               return string.Format("{0} ({1})", gasLabel, this.LabelSignal1);
            case SignalSourceModuleID.SIGNAL_FRONT_SECONDARY:
            case SignalSourceModuleID.SIGNAL_BACK_SECONDARY:
               return string.Format("{0} ({1})", gasLabel, this.LabelSignal2);
            default:
               return string.Format("{0} ({1})", gasLabel, GCLists.DeviceTypeIds.Display(this.TypeId));
         }
      }

      /// <summary>
      /// Creates the signal source tree for a detector
      /// </summary>
      /// <param name="moduleId">the signal source module id (SIGNAL_FRONT_PRIMARY thru SIGNAL_AUX3)</param>
      /// <returns>the signal source tree for a detector</returns>
      private GTreeNode<SignalSourceInfo> MakeDetectorTreeItem(SignalSourceModuleID moduleId)
      {
         GTreeNode<SignalSourceInfo> node = new GTreeNode<SignalSourceInfo>();

         node.Item = MakeDetectorSignalSource(moduleId, 0);
         node.Text = DisplaySignalSourceModuleID(moduleId);

         return node;
      }

      /// <summary>
      /// Creates the signal source tree for a detector
      /// </summary>
      /// <param name="moduleId">the signal source module id (SIGNAL_FRONT_PRIMARY thru SIGNAL_AUX3)</param>
      /// <param name="ccNumber">the CC Number (0=none, 1..4)</param>
      /// <returns>the signal source tree for a detector</returns>
      private GTreeNode<SignalSourceInfo> MakeDetectorCCTreeItem(SignalSourceModuleID moduleId, int ccNumber)
      {
         GTreeNode<SignalSourceInfo> node = new GTreeNode<SignalSourceInfo>();

         node.Item = MakeDetectorSignalSource(moduleId, ccNumber);
         node.Text = String.Format(u18N.FMT_CCNum, ccNumber);

         return node;
      }

      private SignalSourceInfo MakeDetectorSignalSource(SignalSourceModuleID moduleId, int columnComp = 0)
      {
         SignalSourceSignalID signalID;
         switch (columnComp)
         {
            case 1: signalID = SignalSourceSignalID.COLUMN_COMPENSATED_1; break;
            case 2: signalID = SignalSourceSignalID.COLUMN_COMPENSATED_2; break;
            case 3: signalID = SignalSourceSignalID.COLUMN_COMPENSATED_3; break;
            case 4: signalID = SignalSourceSignalID.COLUMN_COMPENSATED_4; break;
            default: signalID = SignalSourceSignalID.UNKNOWN; break;
         }
         return theGC.MakeSSI(moduleId, SignalSourceSubSystemID.PRESS_SIG, signalID, 0);
      }
      #endregion SIGNALSCTIVITY

      #region DRIVERINTERFACE

      bool IsValidRequest(string[] idItems)
      {
         // Only four-part requests with "t" as the third part are handled, for example
         // Det.fr.t.setpoint. The position must match this detector: fr=0, bk=1, aux=2.
         if (idItems.Length != 4 || idItems[2] != "t")
         {
            return false;
         }
         switch (idItems[1])
         {
            case "fr": return m_id == 0;
            case "bk": return m_id == 1;
            case "aux": return m_id == 2;
            default: return false;
         }
      }
      /// <summary>
      /// Command to get a double item
      /// </summary>
      /// <param name="idItems">item ids</param>
      /// <returns>value</returns>
      public double GetDriverItem(string[] idItems)
      {
         try
         {
            if (!IsValidRequest(idItems))
            {
               // double.MinValue is the "not handled" result. A missing method also returns it,
               // through the catch.
               return double.MinValue;
            }
            switch (idItems[3])
            {
               case "state": return (this.m_method.Setpoints.Heater == OnOffState.ON) ? 1d : 0d;
               case "setpoint": return this.m_method.Setpoints.Temperature;
               default:
                  break;
            }
         }
         catch (System.NullReferenceException) { }
         return double.MinValue;
      }

      /// <summary>
      /// Command to get a int item
      /// </summary>
      /// <param name="idItems">item ids</param>
      /// <param name="itemValue">value</param>
      /// <returns>status</returns>
      public int GetDriverItem(string[] idItems, out int itemValue)
      {
         itemValue = int.MinValue;
         try
         {
            // Only three-part requests are answered, and any other length returns int.MinValue.
            // Any exception also leaves int.MinValue.
            if (idItems.Length != 3)
            {   // only three identification parameters are handled, e.g. Det.fr.type
               return itemValue;
            }

            switch (this.TypeId)
            {
               case DeviceTypeID.FID: itemValue = 1; break;
               case DeviceTypeID.TCD: itemValue = 2; break;
               // The ECD code depends on bit 0x4 of the EPC type flags. It is 3 only when the
               // flags are specified and that bit is clear.
               case DeviceTypeID.ECD: itemValue = ((this.m_fixedConfig.EPC.TypeFlagsSpecified) && (this.m_fixedConfig.EPC.TypeFlags & 0x4) == 0) ? 3 : 7; break;
               case DeviceTypeID.NPD: itemValue = 4; break;
               case DeviceTypeID.FPD_PULSED: itemValue = 5; break;
               case DeviceTypeID.AIB: itemValue = 6; break;
               default: itemValue = 15; break;
            }
         }
         catch (System.Exception) { }
         return itemValue;
      }

      /// <summary>
      /// Command to set a double item
      /// </summary>
      /// <param name="idItems">item ids</param>
      /// <param name="value">value</param>
      /// <returns>success</returns>
      public bool SetDriverItem(string[] idItems, double value)
      {
         try
         {
            if (!IsValidRequest(idItems))
            {
               return false;
            }
            switch (idItems[3])
            {
               case "state":
                  // Any nonzero value switches the heater on.
                  this.m_method.Setpoints.Heater = (value == 0) ? OnOffState.OFF : OnOffState.ON;
                  return true;
               case "setpoint":
                  this.m_method.Setpoints.Temperature = value;
                  return true;
               default:
                  break;
            }
         }
         catch (System.NullReferenceException) { }
         return false;
      }

      /// <summary>
      /// Commands for this detector
      /// </summary>
      /// <returns>a list of commands</returns>
      public override List<RCResourcePropValue> ReportDriverItemIds()
      {
         // Every id other than 0 and 1 uses the "aux" prefix, including Aux3. IsValidRequest only
         // accepts aux for id 2.
         string prefix = "Det." + ((Id == 0) ? "fr" : ((Id == 1) ? "bk" : "aux")) + ".";
         return new List<RCResourcePropValue>()
            {
            new RCResourcePropDouble(
               prefix + "T.Setpoint", double.NaN,
               u18N.TEMPERATURE, u18N.degC,  Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadWrite),
            new RCResourcePropDouble(
               prefix + "T.State", double.NaN,
               u18N.ON_OFF, "", Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadWrite)
         };
      }
      #endregion DRIVERINTERFACE

      #region Channel Partners
      // Dedicated Channel Partner Labels

      /// <summary>
      /// Label for signal #1 of Channel Partner
      /// </summary>
      public string LabelSignal1
      {
         get { return this.m_labelSignal1; }
         protected set { this.m_labelSignal1 = value; }
      }

      /// <summary>
      /// Label for signal #2 of Channel Partner
      /// </summary>
      public string LabelSignal2
      {
         get { return this.m_labelSignal2; }
         protected set { this.m_labelSignal2 = value; }
      }

      /// <summary>
      /// Label for Gas 1 of Channel Partner
      /// </summary>
      public string LabelGas1
      {
         get { return this.m_labelGas1; }
         protected set { this.m_labelGas1 = value; }
      }

      /// <summary>
      /// Label for Gas 2 of Channel Partner
      /// </summary>
      public string LabelGas2
      {
         get { return this.m_labelGas2; }
         protected set { this.m_labelGas2 = value; }
      }

      /// <summary>
      /// Label for Gas 3 (makeup) of Channel Partner
      /// </summary>
      public string LabelGas3 { get; set; }

      #endregion Channel Partners

      #region Other
      /// <summary>
      /// Check consistency of this configuration
      /// </summary>
      /// <param name="identity">GC identity</param>
      /// <param name="methConfigF">fixed configuration of the method</param>
      /// <param name="methConfigV">variable configuration of the method</param>
      /// <param name="gcConfigF">fixed configuration of the current gc</param>
      /// <param name="gcConfigV">variable configuration of the current gc</param>
      /// <param name="report">string builder to build the report into</param>
      /// <returns>The number of consistency errors (0=they are consistent)</returns>
      public static int CheckConsistency(
         Identity identity,
         GC_ConfigurationFixed methConfigF,
         VariableConfiguration methConfigV,
         GC_ConfigurationFixed gcConfigF,
         VariableConfiguration gcConfigV,
         StringBuilder report)
      {
         int errors = 0;
         // When gas differences are ignored, gas and helium conservation mismatches are still
         // written to the report but not counted. A type or presence mismatch is always counted.
         bool ignoreGasTypes = (GasChromatograph.IgnoreConfigDiffs & GasChromatograph.EUseMethod.Gases) != 0;

         // The loop is bounded by the method's detector count. The GC arrays are indexed with the
         // same i, so a shorter GC array throws IndexOutOfRange. The catch below turns that into
         // one counted error.
         for (int i = 0; i < methConfigF.Detector.Length; i++)
         {
            int sectionErrors = 0;
            StringBuilder sectionReport = new StringBuilder();
            try
            {
               // A detector counts as present only if its signal array has exactly two entries,
               // signal 0 is configured, and a matching variable entry exists at the same index. A
               // missing variable array makes it absent rather than throwing.
               bool mPresent = ((methConfigF.Detector[i] != null)
                              && (methConfigF.Detector[i].Signal != null) && (methConfigF.Detector[i].Signal.Length == 2)
                              && methConfigF.Detector[i].Signal[0].ConfiguredForGC
                              && (!Utility.IsNullOrEmpty(methConfigV.Detector)) && (methConfigV.Detector.Length > i)
                              && ((methConfigV.Detector[i] != null)));
               bool gPresent = ((gcConfigF.Detector[i] != null)
                              && (gcConfigF.Detector[i].Signal != null) && (gcConfigF.Detector[i].Signal.Length == 2)
                              && gcConfigF.Detector[i].Signal[0].ConfiguredForGC
                              && (!Utility.IsNullOrEmpty(gcConfigV.Detector)) && (gcConfigV.Detector.Length > i)
                              && ((gcConfigV.Detector[i] != null)));
               if (mPresent != gPresent)
               {
                  sectionReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                     u18N.PRESENT, mPresent ? u18N.YES : u18N.NO, gPresent ? u18N.YES : u18N.NO, null));
                  // Presence and type mismatches add GasChromatograph.CantChange rather than 1.
                  // This lets callers tell unchangeable differences apart from gas differences in
                  // the total.
                  sectionErrors += GasChromatograph.CantChange;
               }
               if (mPresent &&  gPresent)
               {   // Can't change these.
                  if (methConfigF.Detector[i].Signal[0].TypeID != gcConfigF.Detector[i].Signal[0].TypeID)
                  {
                     tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckDetectorConsistency, Detector TypeID not consistent");
                     sectionReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        u18N.TYPE, GCLists.DeviceTypeIds.Display(methConfigF.Detector[i].Signal[0].TypeID),GCLists.DeviceTypeIds.Display(gcConfigF.Detector[i].Signal[0].TypeID),null));
                     sectionErrors += GasChromatograph.CantChange;
                  }
                  if (methConfigV.Detector[i].FuelGas != gcConfigV.Detector[i].FuelGas)
                  {
                     tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckDetectorConsistency, Detector Fuel Gas Type not consistent");
                     sectionReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        u18N.RTE_DETFUEL, GCLists.GasIds.Display(methConfigV.Detector[i].FuelGas),GCLists.GasIds.Display(gcConfigV.Detector[i].FuelGas),null));
                     if (!ignoreGasTypes) sectionErrors += 1;
                  }
                  if (methConfigV.Detector[i].MakeupGas != gcConfigV.Detector[i].MakeupGas)
                  {
                     tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckDetectorConsistency, Detector Makeup Gas Type not consistent");
                     sectionReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        u18N.RTE_DETMAKEUP, GCLists.GasIds.Display(methConfigV.Detector[i].MakeupGas),GCLists.GasIds.Display(gcConfigV.Detector[i].MakeupGas),null));
                     if (!ignoreGasTypes) sectionErrors += 1;
                  }
                  if (methConfigV.Detector[i].UtilityGas != gcConfigV.Detector[i].UtilityGas)
                  {
                     tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckDetectorConsistency, Detector Utility Gas Type not consistent");
                     sectionReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        u18N.RTE_DETUTILITY, GCLists.GasIds.Display(methConfigV.Detector[i].UtilityGas),GCLists.GasIds.Display(gcConfigV.Detector[i].UtilityGas),null));
                     if (!ignoreGasTypes) sectionErrors += 1;
                  }

                  if (methConfigF.Detector[i].Signal[0] != null && gcConfigF.Detector[i].Signal[0] != null)
                  {
                     if (methConfigF.Detector[i].Signal[0].TypeID == DeviceTypeID.TCD)
                     {
                        if (gcConfigF.Detector[i].Signal[0].TypeID == DeviceTypeID.TCD)
                        {
                           OnOffState methConsCtrl = methConfigV.Detector[i].HeConsControlledSpecified ?
                                                     methConfigV.Detector[i].HeConsControlled : OnOffState.UNKNOWN;
                           OnOffState GCConsCtrl = gcConfigV.Detector[i].HeConsControlledSpecified ?
                                                   gcConfigV.Detector[i].HeConsControlled : OnOffState.UNKNOWN;

                           // An unspecified helium conservation state is treated as OFF on both
                           // sides. So "unspecified" versus "OFF" is not reported as a mismatch.
                           if (methConsCtrl == OnOffState.UNKNOWN)
                           {
                              methConsCtrl = OnOffState.OFF;
                           }
                           if (GCConsCtrl == OnOffState.UNKNOWN)
                           {
                              GCConsCtrl = OnOffState.OFF;
                           }

                           if (methConsCtrl != GCConsCtrl)
                           {
                              if (!ignoreGasTypes) sectionErrors++;
                              sectionReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                 u18N.HELIUM_CONSERVATION_CONTROLLED, methConsCtrl, GCConsCtrl, null));
                           }
                        }
                     }
                  }
               }
            }
            catch (Exception e)
            {
               // Null and index errors from incomplete configurations count as one error for this
               // detector, and the loop continues with the next one. Any other exception is
               // rethrown.
               if (e is NullReferenceException || e is IndexOutOfRangeException)
               {
                  sectionErrors++;
                  sectionReport.AppendLine(e.Message);
               }
               else
               {
                  // "throw e" resets the stack trace to this line.
                  throw e;
               }
            }
            // The section header is added only for detectors that have errors. Detectors that
            // match add nothing to the report.
            if (sectionErrors > 0)
            {
               sectionReport.Insert(0, u18N.DETECTOR + " " + (i + 1).ToString() + System.Environment.NewLine);
               report.AppendLine(sectionReport.ToString());
            }
            errors += sectionErrors;
         }
         return (errors);
      }

      /// <summary>
      /// Method Resolution to determine valid setpoints provided both the loaded and method are the same.
      /// </summary>
      /// <param name="resolvedDetectorMethod">method to be resolved</param>
      /// <param name="resolvedConfigF">fixed config of resolved method</param>
      /// <param name="resolvedConfigV">variable config of resolved method</param>
      /// <param name="loadedDetectorMethod">loaded method</param>
      /// <param name="loadedConfigF">fixed config of loaded method</param>
      /// <param name="loadedConfigV">variable config of loaded method</param>
      /// <param name="thisGC">this Identity/GC</param>
      public static void Resolve(DetectorMethod resolvedDetectorMethod, GC_ConfigurationFixedDetector resolvedConfigF, VariableConfigurationDetector resolvedConfigV,
         DetectorMethod loadedDetectorMethod, GC_ConfigurationFixedDetector loadedConfigF, VariableConfigurationDetector loadedConfigV, Identity thisGC)
      {
         // Setpoints are copied from the loaded method only when both configurations have signal 0
         // configured with the same detector type. Otherwise the resolved method is left as it
         // was.
         if (resolvedConfigF?.Signal?[0] != null)
         {
            if (loadedConfigF?.Signal?[0] != null)
            {
               if (resolvedConfigF.Signal[0].ConfiguredForGC && loadedConfigF.Signal[0].ConfiguredForGC
                   && resolvedConfigF.Signal[0].TypeID == loadedConfigF.Signal[0].TypeID)
                {
                   // A null anywhere in the copy stops the remaining copies without an error.
                   // Whatever was copied before that point stays.
                   try
                   {
                     // On Titan GCs the resolved method always determines readiness, whatever the
                     // loaded method says.
                     if( thisGC.IsTitan()) 
                        resolvedDetectorMethod.DeterminesReadiness = true;
                     else
                        resolvedDetectorMethod.DeterminesReadiness = loadedDetectorMethod.DeterminesReadiness;
                     resolvedDetectorMethod.Setpoints.Electronics = loadedDetectorMethod.Setpoints.Electronics;
                     resolvedDetectorMethod.Setpoints.State = loadedDetectorMethod.Setpoints.State;
                     if (thisGC.SupportsBlankEvaluation() && loadedDetectorMethod.Setpoints.Performance != null)
                     {
                        resolvedDetectorMethod.Setpoints.Performance = loadedDetectorMethod.Setpoints.Performance;
                     }
                     // Optional setpoints are copied only when both sides specify them. This keeps
                     // the resolved method's Specified flags consistent with its own firmware.
                     if (resolvedDetectorMethod.Setpoints.ColComp1Specified && loadedDetectorMethod.Setpoints.ColComp1Specified)
                     {
                        resolvedDetectorMethod.Setpoints.ColComp1 = loadedDetectorMethod.Setpoints.ColComp1;
                     }
                     if (resolvedDetectorMethod.Setpoints.ColComp2Specified && loadedDetectorMethod.Setpoints.ColComp2Specified)
                     {
                        resolvedDetectorMethod.Setpoints.ColComp2 = loadedDetectorMethod.Setpoints.ColComp2;
                     }

                     // The pneumatic setpoints and gas types are copied only when both detectors
                     // have a configured EPC. A null EPC on the resolved side throws, and the
                     // catch below ends the copy.
                     if (resolvedConfigF.EPC.ConfiguredForGC && loadedConfigF.EPC?.ConfiguredForGC == true)
                     {
                        resolvedDetectorMethod.Setpoints.ConstantTotalFlow = loadedDetectorMethod.Setpoints.ConstantTotalFlow;
                        if (loadedDetectorMethod.Setpoints.ConstantTotalFuelSpecified && resolvedDetectorMethod.Setpoints.ConstantTotalFuelSpecified)
                           resolvedDetectorMethod.Setpoints.ConstantTotalFuel = loadedDetectorMethod.Setpoints.ConstantTotalFuel;

                        resolvedDetectorMethod.Setpoints.Flame = loadedDetectorMethod.Setpoints.Flame;
                        resolvedDetectorMethod.Setpoints.Fuel = loadedDetectorMethod.Setpoints.Fuel;
                        resolvedDetectorMethod.Setpoints.FuelFlow = loadedDetectorMethod.Setpoints.FuelFlow;
                        resolvedDetectorMethod.Setpoints.Makeup = loadedDetectorMethod.Setpoints.Makeup;
                        resolvedDetectorMethod.Setpoints.MakeupFlow = loadedDetectorMethod.Setpoints.MakeupFlow;
                        resolvedDetectorMethod.Setpoints.TotalFlow = loadedDetectorMethod.Setpoints.TotalFlow;
                        resolvedDetectorMethod.Setpoints.Utility = loadedDetectorMethod.Setpoints.Utility;
                        resolvedDetectorMethod.Setpoints.UtilityFlow = loadedDetectorMethod.Setpoints.UtilityFlow;

                        resolvedConfigV.FuelGas = loadedConfigV.FuelGas;
                        resolvedConfigV.MakeupGas = loadedConfigV.MakeupGas;
                        resolvedConfigV.UtilityGas = loadedConfigV.UtilityGas;
                     }
                     if (resolvedConfigF.Heater[0].ConfiguredForGC && loadedConfigF.Heater[0].ConfiguredForGC)
                     {
                        resolvedDetectorMethod.Setpoints.Heater = loadedDetectorMethod.Setpoints.Heater;
                        resolvedDetectorMethod.Setpoints.Temperature = loadedDetectorMethod.Setpoints.Temperature;
                        if (loadedDetectorMethod.Setpoints.Temperature2Specified && resolvedDetectorMethod.Setpoints.Temperature2Specified)
                           resolvedDetectorMethod.Setpoints.Temperature2 = loadedDetectorMethod.Setpoints.Temperature2;
                     }
                     if (IsXCD(resolvedConfigF) && IsXCD(loadedConfigF))
                     {
                        resolvedDetectorMethod.Setpoints.XCD = loadedDetectorMethod.Setpoints.XCD;
                     }

                     if (thisGC.Is9000())
                     {
                        if (resolvedDetectorMethod.Setpoints?.DetectorTail != null)
                        {
                           if (loadedDetectorMethod.Setpoints?.DetectorTail != null)
                              resolvedDetectorMethod.Setpoints.DetectorTail = loadedDetectorMethod.Setpoints.DetectorTail;
                        }
                     }
                   }
                   catch (NullReferenceException) { }
                }
            }
         }
      }
      private static bool IsXCD(GC_ConfigurationFixedDetector detector)
      {
         // This is a config-level check that also counts XTR_SOLID_STATE. The TypeId.IsXcd test
         // used elsewhere may not match it.
         DeviceTypeID id = detector.Signal[0].TypeID;
         if (id == DeviceTypeID.SPD || id == DeviceTypeID.NSD || id == DeviceTypeID.XTR_SOLID_STATE)
            return true;
         return false;
      }


      /// <summary>
      /// Gets the maximum makeup flow from the detector metadata, or zero if none
      /// </summary>
      protected virtual double DefaultMaxMakeupFlow
      {
         get
         {
            DetectorMetadataType meta = Metadata(TypeId);
            // Types without metadata give 0.
            return (meta != null) ? meta.MakeupFlow.Maximum : 0d;
         }
      }

      /// <summary>
      /// Nominal operating pressure of the detector
      /// </summary>
      public virtual double NominalOperatingPressure { get; set; }


      /// <summary>
      /// Actual operating pressure of the detector
      /// </summary>
      public virtual double ActualOperatingPressure { get; set; }


      /// <summary>
      /// default FormatStatus. Override in derived classes if greater display capability is required.
      /// </summary>
      /// <param name="status"></param>
      /// <returns></returns>
      public virtual string FormatStatus(StatusEx status)
      {
         try
         {
            // The actual temperature is read from the status at this detector's id. A missing
            // entry or method gives an empty string through the catch.
            string detectorTemperature = this.HasHeater ? GCComponent.FormatTemperatures(Method.Setpoints.Temperature, status.status.Detector[Id].Thermal.Actual)
                                                          : string.Empty;
            if (this.theGC.IsSplitBackendBus())
            {
               // On a split backend bus, the AQM flow is appended on a new line. The front
               // detector uses D1 and every other position uses D2.
               detectorTemperature = String.Format("{1}{0}{2}", Environment.NewLine, detectorTemperature, Agilent.Analytical.UIShared.Units.FlowUnits.FormatDisplay((Id == (int)GasChromatograph.Positions.FrontDetector) ? m_theGC.AQM.D1Flow : m_theGC.AQM.D2Flow, true));
            }
            return detectorTemperature;
         }
         catch (System.NullReferenceException) { }

         return string.Empty;
      }

      /// <summary>
      /// Tandem Detector ID
      /// </summary>
      public int TandemDetectorId { get; set; }

      /// <summary>
      /// Gets config WS object for defaults and bounds. IQ on 7890 gives priority to bounds as found in IQ.
      /// </summary>
      protected override void GetConfigMetadata()
      {
         // Channel partner GCs take their limits from the defaults plus IQ flow limits. They do
         // not use the method's min/max metadata or the hardware flow table.
         if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
         {
            GetDefaultMetadata();
            // This cast relies on GetDefaultMetadata having filled m_maxs with a
            // DetectorMethodSetpoints. If it did not, mm is null and the next line throws.
            DetectorMethodSetpoints mm = m_maxs as DetectorMethodSetpoints;

            // Limits are stored in thousandths, so each maximum is scaled by 1000 before the
            // lookup and divided by 1000 after. For example, a maximum of 0.5 is passed as the
            // default 500, and a stored value of 400 gives 0.4. When no stored value exists, the
            // existing maximum comes back unchanged.
            mm.UtilityFlow = theGC.ContextualMethod.supplement.IqMethodSettings.GetValue(IQ.idxDetFlowLimit(Id, (int)GCLists.DetectorFlows.UTILITY, m_variableConfig.UtilityGas), 1000 * mm.UtilityFlow) / 1000;
            mm.MakeupFlow = theGC.ContextualMethod.supplement.IqMethodSettings.GetValue(IQ.idxDetFlowLimit(Id, (int)GCLists.DetectorFlows.MAKEUP, m_variableConfig.MakeupGas), 1000 * mm.MakeupFlow) / 1000;
            mm.FuelFlow = theGC.ContextualMethod.supplement.IqMethodSettings.GetValue(IQ.idxDetFlowLimit(Id, (int)GCLists.DetectorFlows.FUEL, m_variableConfig.FuelGas), 1000 * mm.FuelFlow) / 1000;
         }
         else
         {
            // The min and max setpoints are round-tripped through XML to get independent copies.
            // ApplyVariableLimits then changes the copies without touching the shared metadata in
            // the contextual method.
            m_mins = Utility.GetFromXml<DetectorMethodSetpoints>(Utility.PutToXml(theGC.ContextualMethod.configuration.Metadata.Minimum.GC.Detector[Id].Setpoints));
            DetectorMethodSetpoints maxs = Utility.GetFromXml<DetectorMethodSetpoints>(Utility.PutToXml(theGC.ContextualMethod.configuration.Metadata.Maximum.GC.Detector[Id].Setpoints));
            m_maxs = maxs;
            ApplyVariableLimits(m_mins as DetectorMethodSetpoints, maxs);
         }
      }

      /// <summary>
      /// gets the defaults for the detector
      /// </summary>
      /// <returns>the 9010 defaults for the detector</returns>
      public DetectorMethodSetpoints GetDefaultSetpoints()
      {
            return theGC?.ContextualMethod?.configuration?.Metadata?.Default?.GC?.Detector?[Id]?.Setpoints;
      }

      /// <summary>
      /// Method Validation Apply limits to configuration
      /// </summary>
      /// <param name="mins">minimum bounds from configuration</param>
      /// <param name="maxs">maximum bounds from confiuration</param>
      protected virtual void ApplyVariableLimits(DetectorMethodSetpoints mins, DetectorMethodSetpoints maxs)
      {
         // Without a flow limits table, the metadata bounds from GetConfigMetadata stay as they
         // are. A null EPC throws here.
         if (m_fixedConfig.EPC.FlowLimitsTable == null)
         {
            return;
         }
         // Several rows can match the same channel and gas. Each match narrows the range further,
         // so the result is the intersection of all matching rows.
         foreach (FlowTableRow row in m_fixedConfig.EPC.FlowLimitsTable)
         {
            switch ((GCLists.DetectorFlows)row.Channel)
            {
               case GCLists.DetectorFlows.FUEL:
                  if (m_variableConfig.FuelGas != row.Gas) continue;
                  // The table narrows the metadata range and never widens it. The minimum takes
                  // the larger value and the maximum the smaller. For example, metadata 0..100
                  // combined with a row of 10..60 gives 10..60. Rows for other gases are skipped.
                  mins.FuelFlow = Math.Max(mins.FuelFlow, row.MinFlow);
                  maxs.FuelFlow = Math.Min(maxs.FuelFlow, row.MaxFlow);
                  break;
               case GCLists.DetectorFlows.UTILITY:
                  // Same narrowing as FUEL, written as an if block instead of continue. A row
                  // whose gas does not match leaves the utility limits unchanged.
                  if (m_variableConfig.UtilityGas == row.Gas)
                  {   // Utility/Air Flow limits ApplyVariableLimits
                     mins.UtilityFlow = Math.Max(mins.UtilityFlow, row.MinFlow);
                     maxs.UtilityFlow = Math.Min(maxs.UtilityFlow, row.MaxFlow);
                  }
                  break;
               case GCLists.DetectorFlows.MAKEUP:
                  if (m_variableConfig.MakeupGas != row.Gas) continue;
                  mins.MakeupFlow = Math.Max(mins.MakeupFlow, row.MinFlow);
                  maxs.MakeupFlow = Math.Min(maxs.MakeupFlow, row.MaxFlow);
                  break;
            }
         }
      }

      /// <summary>
      /// Copy metadata fielkds into the minimums and maximums.
      /// </summary>
      /// <param name="wsMeta"></param>
      protected void ExtractDefaultMetadata(DetectorMetadataType wsMeta)
      {
         // Metadata without FuelFlow gives a fuel range of 0..0. MakeupFlow, UtilityFlow and
         // Temperatures must be non-null or this throws.
         m_mins = new DetectorMethodSetpoints()
         {
            Temperature = wsMeta.Temperatures.Minimum,
            FuelFlow = (wsMeta.FuelFlow == null) ? 0 : wsMeta.FuelFlow.Minimum,
            MakeupFlow = wsMeta.MakeupFlow.Minimum,
            UtilityFlow = wsMeta.UtilityFlow.Minimum,
            DetectorTail = GasChromatograph.MakeRampLimiter(0, 0)
         };
         m_maxs = new DetectorMethodSetpoints()
         {
            Temperature = wsMeta.Temperatures.Maximum,
            FuelFlow = (wsMeta.FuelFlow == null) ? 0 : wsMeta.FuelFlow.Maximum,
            MakeupFlow = wsMeta.MakeupFlow.Maximum,
            UtilityFlow = wsMeta.UtilityFlow.Maximum,
            DetectorTail = GasChromatograph.MakeRampLimiter(450, 0),
         };
      }

      /// <summary>
      /// Apply limits from a 68xx or IQ onto the m_max/min fields.
      /// </summary>
      /// <param name="mins"></param>
      /// <param name="maxs"></param>
      protected void Get68xxDetectorLimits(DetectorMethodSetpoints mins, DetectorMethodSetpoints maxs)
      {
         // Runs when either bound is present. Each bound is still null-checked on its own, so a
         // single null argument is allowed.
         if (maxs != null || mins != null)
         {
            Get68xxDetectorTemperatureLimits(mins, maxs);

            if (maxs != null)
            {
               // Uses the same thousandths scaling as GetConfigMetadata. A maximum of 0.5 goes in
               // as 500, and a stored 400 comes back as 0.4. Only the maximums are replaced here.
               // The minimums get only their temperature limits, from
               // Get68xxDetectorTemperatureLimits.
               maxs.UtilityFlow = theGC.ContextualMethod.supplement.IqMethodSettings.GetValue(
                                         IQ.idxDetFlowLimit(Id, (int)GCLists.DetectorFlows.UTILITY, m_variableConfig.UtilityGas),
                                                           1000 * maxs.UtilityFlow) / 1000;
               maxs.MakeupFlow = theGC.ContextualMethod.supplement.IqMethodSettings.GetValue(
                                         IQ.idxDetFlowLimit(Id, (int)GCLists.DetectorFlows.MAKEUP, m_variableConfig.MakeupGas),
                                                           1000 * maxs.MakeupFlow) / 1000;
               maxs.FuelFlow = theGC.ContextualMethod.supplement.IqMethodSettings.GetValue(
                                         IQ.idxDetFlowLimit(Id, (int)GCLists.DetectorFlows.FUEL, m_variableConfig.FuelGas),
                                                           1000 * maxs.FuelFlow) / 1000;
            }
         }
      }
      /// <summary>
      /// Get the detector temperature limits
      /// </summary>
      /// <param name="mins">the method minimum setpoints</param>
      /// <param name="maxs">the method maximum setpoints</param>
      protected void Get68xxDetectorTemperatureLimits(DetectorMethodSetpoints mins, DetectorMethodSetpoints maxs)
      {
         if (maxs != null || mins != null)
         {
            // Any position other than front, including back and aux, reads the back detector keys.
            string minTKey = ((Id == (int)(GasChromatograph.Positions.FrontDetector)) ? IQ.DetFrMinT : IQ.DetBkMinT);
            string maxTKey = ((Id == (int)(GasChromatograph.Positions.FrontDetector)) ? IQ.DetFrMaxT : IQ.DetBkMaxT);
            GC68xxCustomLimits limits = Get68xxCustomConfigLimits(minTKey, maxTKey);
            // Temperatures are overwritten only when the custom limits are set. Otherwise the
            // existing min/max temperatures stay.
            if (limits.AreSet)
            {
               if (mins != null)
               {
                  mins.Temperature = limits.Minimum;
               }
               if (maxs != null)
               {
                  maxs.Temperature = limits.Maximum;
               }
            }
         }
      }
      #endregion Other
   }
   #endregion class GCDetector

}
