namespace Agilent.Analytical.GC7890.GCModel
{
	using System.Collections.Generic;
	using Agilent.Analytical.WS7890.Client;

	using Section = GCModel.Reporting.SectionType;
	using Agilent.Analytical.UIShared;
	using Agilent.Analytical.GC7890.GCModel.AuditTrail;
	using Agilent.Analytical.GC7890.GCModel.Reporting;

	using static GasChromatograph;

	/// <summary>
	/// Flame Ionisation Detector (FID)
	/// </summary>
	public class FIDetector:GCDetector
	{
		/// <summary>
		/// Gets the type of the editor control object that is to be used to wrap and edit this component class
		/// </summary>
		/// <value>The type of the editor control.</value>
		public override string EditorControl
		{ get{ return @"Agilent.Analytical.GC7890.GCModel.FIDMethodControl"; } }

		/// <summary>Initializes a new instance of the <see cref="FIDetector"/> class.</summary>
		/// <param name="id">The id.</param>
		/// <param name="fixedConfig">The fixed configuration.</param>
		/// <param name="variableConfig">The variable configuration.</param>
		/// <param name="gcIsEPX">if set to <c>true</c> [gc is EPX].</param>
		public FIDetector(int id,GC_ConfigurationFixedDetector fixedConfig,VariableConfigurationDetector variableConfig
			,bool gcIsEPX
			):base(id,fixedConfig,variableConfig,gcIsEPX)
		{}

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

		/// <summary>Gets the GC configuration parameters.</summary>
		/// <returns>GC config parameters section</returns>
		public override Section GCConfigurationParametersX()
		{
			Section section = base.GCConfigurationParametersX();
			// A null base section is passed back unchanged. If the section has no parameter array,
			// it gets an empty one and no lit offset line is added.
			if(section != null)
			{
				var temp = new List<ParameterType>();
				if(section.Parameter != null)
				{
					temp.AddRange(section.Parameter);
					// The lit offset is reported in picoamps after all the base configuration
					// parameters.
					temp.Add(new ParameterType(@"LIT_OFFSET",u18N.PICOAMPS,m_variableConfig.LitOffset.ToString()));
				}
				section.Parameter = temp.ToArray();
			}
			return section;
		}

		/// <summary>
		/// Reports the more detector parameters × .
		/// </summary>
		/// <returns></returns>
		public override ParameterType[] MoreDetectorParamsX()
		{
			var parameters= new List<ParameterType>();
			// The base parameters come first, and on a non-EPX GC the flame state is added after
			// them, so the report order is base then flame.
			parameters.AddRange(base.MoreDetectorParamsX());

			if(! IsEPX)
			{ parameters.Add(ParameterType.ParameterOnOff(@"FLAME",m_method.Setpoints.Flame,-1,UnitsTypes.None)); }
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

			// A detector of another type gives an empty list, so nothing is recorded, not even the
			// base comparison.
			if(o is FIDetector)
			{
				entries.AddRange(base.CompareMoreDetectorParams(o));
				var that = o as FIDetector;
				ListAccumulate(entries,AuditTrailEntryType.CompareOnOffSetpoints(NameX() + @" " + u18N.FLAME
					               ,m_method.Setpoints.Flame
					               ,that.m_method.Setpoints.Flame
					              )
				              );

				// The electrometer is compared here as an on/off setpoint with no flow value. This
				// adds to whatever the base comparison already recorded.
				ListAccumulate(entries,AuditTrailEntryType.CompareOnOffSetpoints(NameX() + @" " + u18N.ELECTROMETER
					               ,m_method.Setpoints.Electronics
					               ,that.m_method.Setpoints.Electronics
					              )
				              );
			}
			return entries;
		}

		/// <summary>
		/// Gets the default metadata.
		/// </summary>
		protected override void GetDefaultMetadata()
		{
			ExtractDefaultMetadata(WSMetadata.Supplier.Current.Detector.FID);

			// On a 7820 the maximum temperature is set to 425 and the 68xx limits are skipped; the
			// 7890 adjustment applies only to GCs that are not a 7820.
			if(theGC.ThisGC.Is7820())
			{
				((DetectorMethodSetpoints)m_maxs).Temperature = 425;
			}
			else if(theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_7890) == true)
			{ Get68xxDetectorLimits(m_mins as DetectorMethodSetpoints,m_maxs as DetectorMethodSetpoints); }
		}
	}
}
