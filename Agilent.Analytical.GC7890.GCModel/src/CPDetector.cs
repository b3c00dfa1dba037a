/*
 * Describes a detector that keeps the base GCDetector handling for configuration and method import
 * and export, and adds an electrometer on/off setpoint to the reported parameters and the audit
 * comparison. EPC parameters from the base are included in both only when HasEPC is true. When the
 * connected GC reports the MODEL_6890 model number, the detector uses a different type name. In
 * that case it also passes its FID-derived default limits to Get68xxDetectorLimits.
 */
namespace Agilent.Analytical.GC7890.GCModel
{
	using System.Collections.Generic;
	using WSC = Agilent.Analytical.WS7890.Client;

	public class CPDetector : GCDetector
	{
		public override string EditorControl { get { return "Agilent.Analytical.GC7890.GCModel.CPDetMethodControl"; } }

		public CPDetector(int id, WSC.GC_ConfigurationFixedDetector fixedConfig,
			WSC.VariableConfigurationDetector variableConfig, bool gcIsEPX)
			: base(id, fixedConfig, variableConfig, gcIsEPX)
		{
		}

		public override void ExportToContract(WSC.GC_Configuration config)
		{
			base.ExportToContract(config);
		}

		public override void ExportToContract(WSC.Method method)
		{
			base.ExportToContract(method);
		}

		public override void ImportFromContract(WSC.GC_Configuration config)
		{
			base.ImportFromContract(config);
		}

		public override void ImportFromContract(WSC.Method method)
		{
			base.ImportFromContract(method);
		}

		public override string ToString()
		{
			return base.ToString();
		}

		#region virtual implementation specific methods

		public override bool IsCPDet => true;

		/// <summary>
		/// Comparing the null-conditional chain with true means a missing theGC or ThisGC falls
		/// back to the base name instead of throwing.
		/// </summary>
		public override string DetectorTypeName => this.theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_6890) == true
			? u18N.IQ_Electrometer
			: base.DetectorTypeName;

		/// <summary>
		/// Add EPC parameters to list of parameters that are sent to the instrument.
		/// </summary>
		/// <returns></returns>
		public override Reporting.ParameterType[] MoreDetectorParamsX()
		{
			var parms = new List<Reporting.ParameterType>(3);
			// Without EPC the result holds only the electrometer entry, which is always appended
			// last.
			if (HasEPC)
			{
				parms.AddRange(base.MoreDetectorParamsX());
			}
			parms.Add(Reporting.ParameterType.ParameterOnOff("ELECTROMETER"
				, m_method.Setpoints.Electronics, -1, Agilent.Analytical.UIShared.UnitsTypes.None));

			return parms.ToArray();
		}

		public override IEnumerable<AuditTrail.AuditTrailEntryType> CompareMoreDetectorParams(GCDetector o)
		{
			var atl = new List<AuditTrail.AuditTrailEntryType>();
			if (this.HasEPC)
			{
				atl.AddRange(base.CompareMoreDetectorParams(o));
			}
			// The electrometer setting is compared only against another CPDetector; for other
			// detector types the result has just the base entries, or is empty when HasEPC is
			// false.
			if (o is CPDetector)
			{
				var cpo = o as CPDetector;

				GasChromatograph.ListAccumulate(atl, AuditTrail.AuditTrailEntryType.CompareOnOffSetpoints(
						this.NameX() + " " + u18N.ELECTROMETER
						, this.m_method.Setpoints.Electronics
						, cpo.m_method.Setpoints.Electronics));
			}
			return atl;
		}

		#region Signal Source & Metadata stuff

		protected override void GetDefaultMetadata()
		{
			// The FID metadata supplies the defaults. On MODEL_6890 the min and max setpoints are
			// then handed to Get68xxDetectorLimits, and the as casts yield null if they are not
			// DetectorMethodSetpoints.
			ExtractDefaultMetadata(WSMetadata.Supplier.Current.Detector.FID);
			if (this.theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_6890) == true)
			{
				Get68xxDetectorLimits(m_mins as WSC.DetectorMethodSetpoints,
					m_maxs as WSC.DetectorMethodSetpoints);
			}
		}

		#endregion
		#endregion
	}
}
