namespace Agilent.Analytical.GC7890.GCModel
{
	using System.Collections.Generic;
	using Agilent.Analytical.WS7890.Client;
	using Section = GCModel.Reporting.SectionType;
	using static GasChromatograph;
	using Agilent.Analytical.UIShared;
	using Agilent.Analytical.GC7890.GCModel.AuditTrail;
	using Agilent.Analytical.GC7890.GCModel.Reporting;

	/// <summary>
	/// Flame Photometric Detector (FPD)
	/// </summary>
	public class FPDetector:GCDetector
	{
		/// <summary>
		/// Field m_isDual indicates if this FPD has two detectors in one oven.
		/// </summary>
		private bool m_isDual;
		/// <summary>
		/// Constructs a new someinstance of the class
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="fixedConfig">The fixed configuration.</param>
		/// <param name="variableConfig">The variable configuration.</param>
		/// <param name="gcIsEPX">if set to <c>true</c> [gc is EPX].</param>
		public FPDetector(
			int id,
			GC_ConfigurationFixedDetector fixedConfig,
			VariableConfigurationDetector variableConfig,
			bool gcIsEPX)
			: base(id, fixedConfig, variableConfig, gcIsEPX)
		{
			// A dual FPD needs at least two signals with both of the first two configured for the
			// GC. The length is checked first so a single-signal configuration does not index out
			// of range.
			m_isDual = fixedConfig.Signal.Length >= 2 && fixedConfig.Signal[0].ConfiguredForGC && fixedConfig.Signal[1].ConfiguredForGC;
			if(IsDual)
			{
				// The second signal label is the display name of this detector's device type, and
				// it is set only for a dual FPD.
				LabelSignal2 = GCLists.DeviceTypeIds.Display(m_type);
			}
		}
		/// <summary>
		/// Gets a value indicating whether this <see cref="FPDetector"/> is dual.
		/// </summary>
		/// <value>
		///   <c>true</c> if dual; otherwise, <c>false</c>.
		/// </value>
		public bool IsDual => m_isDual;
		/// <summary>
		/// Gets a value indicating whether this <see cref="FPDetector"/> is plus.
		/// </summary>
		/// <value>
		///   <c>true</c> if plus; otherwise, <c>false</c>.
		/// </value>
		public bool IsPlus => TypeId == DeviceTypeID.FPD_Plus;
		/// <summary>
		/// Determines whether the specified other detector is same detector type.
		/// This override will return true if either detector is FPDPlus
		/// </summary>
		/// <param name="otherDetector">The other detector.</param>
		/// <returns><c>true</c> if the specified detectors DetectorType are equal; otherwise, <c>false</c>.</returns>
		public override bool IsSameDetectorType(GCDetector otherDetector)
		{
			if(otherDetector == null)
				{ return false; }
			// Any FPD variant, plain, with FTLE or Plus, counts as the same type as this detector,
			// so switching between them keeps the same detector kind. Only null or a non-FPD type
			// returns false.
			switch(otherDetector.TypeId)
			{
				case DeviceTypeID.FPD:
				case DeviceTypeID.FPD_and_FTLE:
				case DeviceTypeID.FPD_Plus:
					return true;
				default :
					break;
			}
			return false;
		}

		/// <summary>
		/// Gets the type of the editor control object that is to be used to wrap and edit this component class
		/// </summary>
		/// <value>The type of the editor control.</value>
		public override string EditorControl { get { return @"Agilent.Analytical.GC7890.GCModel.FPDMethodControl"; } }

		/// <summary>
		/// Export this object to a deep copy element of the data contract object model store.
		/// </summary>
		/// <param name="config">Reference to the target object.</param>
		/// <remarks>The type of the target object, which will be constant, will be determined by the derived class</remarks>
		public override void ExportToContract(GC_Configuration config)
		{
			base.ExportToContract(config);
		}
		/// <summary>
		/// Exports to contract.
		/// </summary>
		/// <param name="method">The method.</param>
		public override void ExportToContract(Agilent.Analytical.WS7890.Client.Method method)
		{
			base.ExportToContract(method);
		}

		/// <summary>
		/// Initializes an instance the object from props on the server
		/// </summary>
		/// <param name="config">The target data contract. Will be the same type as was used in the <see cref="ExportToContract(GC_Configuration)"/> for this instance.</param>
		/// <remarks>"Static" data, structure/names previously built in ControllerIO</remarks>
		public override void ImportFromContract(GC_Configuration config)
		{
			base.ImportFromContract(config);
		}
		/// <summary>
		/// Imports from contract.
		/// </summary>
		/// <param name="method">The method.</param>
		public override void ImportFromContract(Method method)
		{ base.ImportFromContract(method); }

		/// <summary>
		/// A string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
			return base.ToString() + @" LitOffset: " + m_variableConfig.LitOffset.ToString( );
		}

		/// <summary>Gets the GC configuration parameters.</summary>
		/// <returns>The GC config parameters section</returns>
		public override Section GCConfigurationParametersX()
		{
			Section section = base.GCConfigurationParametersX();
			if(section != null)
			{
				var temp = new List<ParameterType>();
				if(section.Parameter != null)
				{
					temp.AddRange(section.Parameter);
					temp.Add(new ParameterType(@"LIT_OFFSET",u18N.PICOAMPS,m_variableConfig.LitOffset.ToString()));
				}
				section.Parameter = temp.ToArray();
			}
			return section;
		}

		/// <summary>
		/// Reports the more detector parameters ×.
		/// </summary>
		/// <returns></returns>
		public override ParameterType[] MoreDetectorParamsX()
		{
			var parameters = new List<ParameterType>();
			parameters.AddRange(base.MoreDetectorParamsX());

			parameters.Add(ParameterType.ParameterOnOff(@"FLAME",m_method.Setpoints.Flame,-1,UnitsTypes.None));
			// On a Nexus GC the photomultiplier voltage is not reported, so only the flame state
			// is added.
			if(! m_theGC.ThisGC.IsNexus())
			{
				parameters.Add(ParameterType.ParameterOnOff(@"PHOTO_MULT_HV",m_method.Setpoints.Electronics,-1,UnitsTypes.None));
				if(m_isDual)
				{
					// The second photomultiplier has no on/off setpoint of its own and is reported
					// from the detector's enabled state. Its ID and name get the suffix " 2" so
					// the two report lines stay apart.
					ParameterType tempType = ParameterType.ParameterOnOff(@"PHOTO_MULT_HV",
					                                                      (m_method.Setpoints.State == DetectorMethodSetpointsState.Enabled)
					                                                      ? OnOffState.ON
					                                                      : OnOffState.OFF,
					                                                      -1,UnitsTypes.None);
					tempType.ID = tempType.ID + @" 2";
					tempType.Name = tempType.Name + @" 2";
					parameters.Add(tempType);
				}
			}
			return parameters.ToArray();
		}
		/// <summary>
		/// Compares the more detector parameters.
		/// </summary>
		/// <param name="o">The object to compare to.</param>
		/// <returns>AuditTrailEntryType list</returns>
		public override IEnumerable<AuditTrailEntryType> CompareMoreDetectorParams(GCDetector o)
		{
			var entries = new List<AuditTrailEntryType>();

			if(o is FPDetector)
			{
				entries.AddRange(base.CompareMoreDetectorParams(o));
				var that = o as FPDetector;
				ListAccumulate(entries,AuditTrailEntryType.CompareOnOffSetpoints(NameX() + @" " + u18N.FLAME,m_method.Setpoints.Flame,that.m_method.Setpoints.Flame));
				if(! m_theGC.ThisGC.IsNexus())
				{
					ListAccumulate(entries,AuditTrailEntryType.CompareOnOffSetpoints(NameX() + @" " + u18N.PHOTO_MULT_HV,m_method.Setpoints.Electronics,that.m_method.Setpoints.Electronics));
					// Both sides must be dual before the second photomultiplier states are
					// compared. When only one side is dual, the change is recorded below as
					// deleted or added instead.
					if(m_isDual && that.m_isDual)
					{
						ListAccumulate(entries,
						               AuditTrailEntryType.CompareOnOffSetpoints(NameX() + @" " + u18N.PHOTO_MULT_HV + @" 2",
						                                                         (m_method.Setpoints.State == DetectorMethodSetpointsState.Enabled) ? OnOffState.ON : OnOffState.OFF,
						                                                         (that.m_method.Setpoints.State == DetectorMethodSetpointsState.Enabled) ? OnOffState.ON : OnOffState.OFF
						                                                        )
						              );
					}
					// This detector is dual and the other is not, so the second photomultiplier is
					// recorded as deleted.
					if(m_isDual && (! that.m_isDual)) // deleted
						{ entries.Add(new AuditTrailEntryType(OperationEnum.Deleted,string.Format(u18N.FMT_AUDIT_TRAIL_DELETED,NameX() + @" " + u18N.PHOTO_MULT_HV + @" 2"))); }
					// The other detector is dual and this one is not, so the second
					// photomultiplier is recorded as added with the other detector's on/off state.
					if((! m_isDual) && that.m_isDual) // added
						{ entries.Add(new AuditTrailEntryType(OperationEnum.Added,string.Format(u18N.FMT_AUDIT_TRAIL_ADDED,NameX() + @" " + u18N.PHOTO_MULT_HV + @" 2",(that.m_method.Setpoints.State == DetectorMethodSetpointsState.Enabled) ? u18N.ON : u18N.OFF))); }
				}
			}
			return entries;
		}

		/// <summary>
		/// Gets the first heater description.
		/// </summary>
		/// <value>The zone 1 description.</value>
		public override string Zone1HeaterDescription
		{ get { return base.Zone1HeaterDescription + @" & " + u18N.AUX_TRANSFER_LINE; } }

		/// <summary>
		/// Gets the second heater description.
		/// </summary>
		/// <value>The zone 2 description.</value>
		public override string Zone2HeaterDescription
		{ get { return IsPlus ? GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.FPD_Plus_Emission_Block_Heater) : base.Zone2HeaterDescription; } }
		/// <summary>
		/// Gets the default metadata.
		/// </summary>
		protected override void GetDefaultMetadata()
		{
			ExtractDefaultMetadata(WSMetadata.Supplier.Current.Detector.FPD);

			// FPD Plus limits replace the FPD defaults; on a 7820 the main temperature range is
			// fixed at 0 to 375. The emission block range is set as Temperature2, and the 7890
			// 68xx limits apply only to FPDs that are not Plus.
			if(IsPlus)
			{
				((DetectorMethodSetpoints)m_mins).Temperature = theGC.ThisGC.Is7820() ? 0 : WSMetadata.Extensions.FPD_Plus.Temperatures.Minimum;
				((DetectorMethodSetpoints)m_maxs).Temperature = theGC.ThisGC.Is7820() ? 375 : WSMetadata.Extensions.FPD_Plus.Temperatures.Maximum;
				((DetectorMethodSetpoints)m_mins).Temperature2 = WSMetadata.Extensions.FPD_Plus.EmisionBlockTemps.Minimum;
				((DetectorMethodSetpoints)m_maxs).Temperature2 = WSMetadata.Extensions.FPD_Plus.EmisionBlockTemps.Maximum;
			}
			else if(theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_7890) == true)
			{ Get68xxDetectorLimits(m_mins as DetectorMethodSetpoints,m_maxs as DetectorMethodSetpoints); }
		}
	}
}
