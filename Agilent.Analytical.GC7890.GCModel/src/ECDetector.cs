namespace Agilent.Analytical.GC7890.GCModel
{
	using System.Collections.Generic;

	using Agilent.Analytical.UIShared;
	using Section = GCModel.Reporting.SectionType;
	using Agilent.Analytical.WS7890.Client;
	using Agilent.Analytical.GC7890.GCModel.AuditTrail;
	using Agilent.Analytical.GC7890.GCModel.Reporting;

	using static GasChromatograph;

	/// <summary>
	/// Electon Capture Detector (ECD) or ECD Micro
	/// </summary>
	public class ECDetector:GCDetector
	{
		/// <summary>Detector tail limits of the ECD metadata, degrees C.</summary>
		private const double StartOfTemperatureRamp = 0, MaximumTemperatureRamp = 400;

		/// <summary>Initializes a new instance of the <see cref="ECDetector"/> class.</summary>
		/// <param name="id">The id.</param>
		/// <param name="fixedConfig">The fixed configuration.</param>
		/// <param name="variableConfig">The variable configuration.</param>
		public ECDetector(int id,GC_ConfigurationFixedDetector fixedConfig,VariableConfigurationDetector variableConfig
			,bool gcIsEPX
			):base(id,fixedConfig,variableConfig,gcIsEPX)
		{}

		/// <summary>
		/// Gets the type of the editor control object that is to be used to wrap and edit this component class
		/// </summary>
		/// <value>The type of the editor control.</value>
		public override string EditorControl
		{ get{ return @"Agilent.Analytical.GC7890.GCModel.ECDMethodControl"; } }

		/// <summary>
		/// Export this object to a deep copy element of the data contract object model store 
		/// </summary>
		/// <param name="config">Reference to the target object.</param>
		/// <remarks>The type of the target object, which will be constant, will be determined by the derived class</remarks>
		public override void ExportToContract(GC_Configuration config)
		{ base.ExportToContract(config); }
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
		/// <param name="config">The target data contract. Will be the same type as was used in the ExportToContract for this instance.</param>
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
		{ return base.ToString(); }

		public override bool HasFuel => false;
		/// <summary>
		/// Only the non-micro ECD has a utility gas, and that gas is the anode flow.
		/// </summary>
		public override bool HasUtility => ! IsMicro ;

		/// <summary>
		/// Reports the more detector parameters ×.
		/// </summary>
		/// <returns></returns>
		public override ParameterType[] MoreDetectorParamsX()
		{
			var parameters = new List<ParameterType>();

			// On an EPX GC the anode flow, makeup flow and carrier flow correction are left out,
			// so only the electrometer line is reported.
			if(!IsEPX)
			{
				if(!IsMicro)
				{ parameters.Add(ParameterType.ParameterOnOff(@"ANODE_FLOW",m_method.Setpoints.Utility,m_method.Setpoints.UtilityFlow,UnitsTypes.Flow)); }

				// Makeup flow and carrier flow correction are reported only when the GC is not
				// EPX; ListAccumulate is used for the correction so that a null or empty result
				// adds nothing.
				parameters.AddRange(ReportMakeupFlowX());

				ListAccumulate(parameters,ReportCarrierFlowCorrection());
			}
			// The electrometer line is reported for every ECD, EPX or not, and -1 means no flow
			// value goes with the on/off state.
			parameters.Add(ParameterType.ParameterOnOff(@"ELECTROMETER",m_method.Setpoints.Electronics,-1,UnitsTypes.None));
			return parameters.ToArray();
		}
		/// <summary>
		/// Compares the more detector parameters.
		/// </summary>
		/// <param name="o">The object to compare to.</param>
		/// <returns>Comparison records affixes to the list</returns>
		public override IEnumerable<AuditTrailEntryType> CompareMoreDetectorParams(GCDetector o)
		{
			var entries = new List<AuditTrailEntryType>();

			// A detector of another type yields an empty list rather than an exception, so callers
			// can compare any two detectors.
			var that = o as ECDetector;
			if(that != null)
			{
				// Anode flow is compared only when this detector is not micro; the other
				// detector's kind is not checked, so the result follows this side alone.
				if(! IsMicro)
					{ entries.AddRange(CompareAnodeFlow(that)); }

				entries.AddRange(CompareMakeupFlow(o));

				entries.AddRange(CompareCarrierFlowCorrection(o));

				ListAccumulate(entries,
				              AuditTrailEntryType.CompareOnOffSetpoints(NameX() + @" " + u18N.ELECTROMETER,m_method.Setpoints.Electronics,that.m_method.Setpoints.Electronics
				                                                        )
				             );

			}

			return entries;
		}
		private IEnumerable<AuditTrailEntryType> CompareAnodeFlow(ECDetector o)
		{
			var entries = new List<AuditTrailEntryType>();

			ListAccumulate(entries,AuditTrailEntryType.CompareOnOffSetpoints(NameX() + @" " + u18N.ANODE_FLOW
				               ,m_method.Setpoints.Utility,m_method.Setpoints.UtilityFlow
				               ,o.m_method.Setpoints.Utility,o.m_method.Setpoints.UtilityFlow
				               ,UnitsTypes.Flow
				               )
			              );
			return entries;
		}

		/// <summary>
		/// Adds the detector gases.
		/// </summary>
		/// <param name="tree">The tree.</param>
		protected override void AddDetectorGases(List<GTreeNode<SignalSourceInfo>> tree)
		{
			AddGasTree(tree,DetectorSignalModuleId(Id),GCLists.DetectorFlows.UTILITY);
		}

		/// <summary>
		/// Gets the default metadata.
		/// </summary>
		protected override void GetDefaultMetadata()
		{
			var mins = new DetectorMethodSetpoints
				{
				Temperature = WSMetadata.Supplier.Current.Detector.ECD.Temperatures.Minimum,
				MakeupFlow = WSMetadata.Supplier.Current.Detector.ECD.MakeupFlow.Minimum,
				UtilityFlow = WSMetadata.Supplier.Current.Detector.ECD.MakeupFlow.Minimum, // Anode flow use the same limits as the makeup flow
				DetectorTail = MakeRampLimiter(StartOfTemperatureRamp,0)
				};

			var maxs = new DetectorMethodSetpoints
				{
				Temperature = WSMetadata.Supplier.Current.Detector.ECD.Temperatures.Maximum,
				MakeupFlow = WSMetadata.Supplier.Current.Detector.ECD.MakeupFlow.Maximum,
				UtilityFlow = WSMetadata.Supplier.Current.Detector.ECD.MakeupFlow.Maximum, // Anode flow use the same limits as the makeup flow
				DetectorTail = MakeRampLimiter(MaximumTemperatureRamp,0)
				};

			// The 6890 test sits inside the 7890 test, so it is reached only when the GC reports
			// both model numbers, and it then caps the maximum temperature at the 6890 value.
			if(theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_7890) == true)
			{
				if(theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_6890) == true)
					{ maxs.Temperature = Utilities.MaximumGCTemp6890; }

				// Get68xxDetectorLimits runs after the ECD defaults are set and may overwrite them
				// for this model family.
				Get68xxDetectorLimits(mins,maxs);
			}

			// The limits are assigned only after every model adjustment, so m_mins and m_maxs
			// never hold a half-built set.
			m_mins = mins;
			m_maxs = maxs;
		}

		/// <summary>
		/// Gets a value indicating whether this instance is micro.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is micro; otherwise, <c>false</c>.
		/// </value>
		public bool IsMicro => (! m_fixedConfig.EPC.TypeFlagsSpecified) || ((m_fixedConfig.EPC.TypeFlags & (uint)EPCTypeFlags.F_ECD_MICRO ) != 0);

		/// <summary>
		/// Gets the name of the type of the detector.
		/// </summary>
		/// <value>The name of the type of the detector.</value>
		public override string DetectorTypeName
		{
			get
			{
				// The micro name is used only on a 7890; other models show the base type name
				// whatever IsMicro returns.
				if((theGC.ThisGC.IsGCModelNumber(GCType.MODEL_7890)) && IsMicro)
					{ return u18N.uECD; }
				else
					{ return base.DetectorTypeName; }
			}
		}
	}
}
