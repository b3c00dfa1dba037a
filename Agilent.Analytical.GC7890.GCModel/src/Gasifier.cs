/*
 * Holds the gasifier part of a GC's configuration and method, and moves its setpoints between the
 * component and the configuration and method contracts. Nearly every entry point first checks
 * theGC.ThisGC.SupportsGasifier() and does nothing, or returns an empty or null result, on
 * instruments without one. ImportFromContract(GC_Configuration) must run before
 * GCConfigurationParametersX, because that method reads m_fixedConfig. The static CheckConsistency
 * and Resolve compare or merge a method against a configuration or against another GC's method.
 * The audit-trail and report methods turn the vaporizer and transfer-line setpoints into localized
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.UIShared;


namespace Agilent.Analytical.GC7890.GCModel
{

	public class Gasifier : GCComponent
	{
		/// <summary>
		/// Created at SourceLevels.Off, so the error traces below are emitted only if tracing is
		/// configured for this source.
		/// </summary>
		public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);

		private GC_ConfigurationFixed m_fixedConfig = null;
		private VariableConfiguration m_variableConfig = null;
		private GasifierMethod m_gasifierMethod = null;

		public Gasifier(int id) : base(id, String.Empty)
		{ }

		//
		// properties
		//
		public GasifierMethod GasifierMethod
		{
			get { return m_gasifierMethod;}
			set { m_gasifierMethod = value; }
		}

		//
		// methods
		//
		public override void ImportFromContract(GC_Configuration config)
		{
			m_fixedConfig = config.Fixed;
			m_variableConfig = config.Variable;
		}
		/// <summary>
		/// A method without a gasifier section leaves the current GasifierMethod in place rather
		/// than clearing it.
		/// </summary>
		public override void ImportFromContract(Method method)
		{
			if (method == null || method.GC == null || !theGC.ThisGC.SupportsGasifier())
				return;

			if (method.GC.Gasifier != null)
				this.GasifierMethod = method.GC.Gasifier;
		}
		public override void ExportToContract(GC_Configuration config)
		{
			if (config == null || config.Variable == null || !theGC.ThisGC.SupportsGasifier())
				return;
		}
		/// <summary>
		/// Fills the method's gasifier section only when it is empty, so an existing section is
		/// never overwritten. Failures are traced, not rethrown.
		/// </summary>
		public override void ExportToContract(Method method)
		{
			if (method == null || method.GC == null || !theGC.ThisGC.SupportsGasifier())
				return;

			try
			{
				if (method.GC.Gasifier == null)
					method.GC.Gasifier = this.GasifierMethod;
			}
			catch (Exception err)
			{
				tsGC.TraceEvent(TraceEventType.Error, 1, "Gasifier ExportToContract Exception: {{{0}}}", err.Message);
			}
		}


        public override string EditorControl
        {
            get
            {
                return @"Agilent.Analytical.GC7890.GCModel.GasifierEditor";
            }
        }

		public override string ToString()
		{
			return base.ToString();
		}

        /// <summary>
        /// Returns GasChromatograph.CantChange, and adds a Present yes/no line to report, when
        /// exactly one of the method and the GC has a gasifier. It returns 0 when both have one or
        /// neither does.
        /// </summary>
        public static int CheckConsistency(Identity identity,
            GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV,
            GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV,
            StringBuilder report)
        {
            int forReturn = 0;
            StringBuilder sb = new StringBuilder();

            if (methConfigF.Gasifier == null && gcConfigF.Gasifier == null)
                return forReturn;

            if (methConfigF.Gasifier == null && gcConfigF.Gasifier != null)
            {
                forReturn = GasChromatograph.CantChange;
                report.AppendLine(u18N.GASIFIER);
                report.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PRESENT, u18N.NO, u18N.YES, null));
                report.AppendLine();
                return forReturn;
            }

            if (gcConfigF.Gasifier == null && methConfigF.Gasifier != null)
            {
                report.AppendLine(u18N.GASIFIER);
                report.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PRESENT, u18N.YES, u18N.NO, null));
                report.AppendLine();
                return GasChromatograph.CantChange;
            }

            if (forReturn > 0)
            {
                sb.Insert(0, u18N.GASIFIER + Environment.NewLine);
                report.AppendLine(sb.ToString());
            }

            return forReturn;
        }

        /// <summary>
        /// Copies the five gasifier setpoints from the loaded method only when both identities
        /// support a gasifier. Both resolvedMethod.Gasifier and loadedMethod.Gasifier are
        /// dereferenced, so both must be non-null.
        /// </summary>
        public static void Resolve(MethodGC resolvedMethod, GC_ConfigurationFixed resolvedConfigF,
            MethodGC loadedMethod, GC_ConfigurationFixed loadedConfigF,
            Identity thisGC, Identity otherGC)
        {
            if (thisGC.SupportsGasifier() && otherGC.SupportsGasifier())
            {
                resolvedMethod.Gasifier.DeterminesReadiness = loadedMethod.Gasifier.DeterminesReadiness;
                resolvedMethod.Gasifier.VaporizerOnOff = loadedMethod.Gasifier.VaporizerOnOff;
                resolvedMethod.Gasifier.VaporizerTemperature = loadedMethod.Gasifier.VaporizerTemperature;
                resolvedMethod.Gasifier.TransferLineOnOff = loadedMethod.Gasifier.TransferLineOnOff;
                resolvedMethod.Gasifier.TransferLineTemperature = loadedMethod.Gasifier.TransferLineTemperature;
            }
        }

		/// <summary>
		/// Returns no entries for a soft-configuration-only comparison. If this component has no
		/// method and other does, the result is one Added entry, and the reverse gives Deleted.
		/// Otherwise readiness and the two on/off temperatures are compared. If other is not a
		/// Gasifier, the cast gives null, and the resulting exception is traced and an empty list
		/// is returned.
		/// </summary>
		public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
			List<AuditTrailEntryType> forReturn = new List<AuditTrailEntryType>();

            if (!theGC.ThisGC.SupportsGasifier())
                return forReturn;

			if (softConfigOnly)
			{
				return forReturn;
			}

			try
			{
				Gasifier o = other as Gasifier;

				if (this.GasifierMethod == null && o.GasifierMethod == null)
					return forReturn;

				if (this.GasifierMethod == null)
				{
					forReturn.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, u18N.GASIFIER_Setpoints, null)));
				}
				else if (o.GasifierMethod == null)
				{
					forReturn.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, u18N.GASIFIER_Setpoints, null)));
				}
				else
				{
					GasChromatograph.ListAccumulate<AuditTrailEntryType>(forReturn, AuditTrailEntryType.CompareBoolSetpoints(u18N.GASIFIER + " " + u18N.DETERMINES_READINESS, this.m_gasifierMethod.DeterminesReadiness, o.m_gasifierMethod.DeterminesReadiness));
					GasChromatograph.ListAccumulate<AuditTrailEntryType>(forReturn, AuditTrailEntryType.CompareOnOffSetpoints(u18N.GASIFIER + " " + u18N.VAPORIZER_TEMPERATURE, this.m_gasifierMethod.VaporizerOnOff, this.m_gasifierMethod.VaporizerTemperature, o.m_gasifierMethod.VaporizerOnOff, o.m_gasifierMethod.VaporizerTemperature, UnitsTypes.Temperature));
					GasChromatograph.ListAccumulate<AuditTrailEntryType>(forReturn, AuditTrailEntryType.CompareOnOffSetpoints(u18N.GASIFIER + " " + u18N.TRANSFERLINE_TEMPERATURE, this.m_gasifierMethod.TransferLineOnOff, this.m_gasifierMethod.TransferLineTemperature, o.m_gasifierMethod.TransferLineOnOff, o.m_gasifierMethod.TransferLineTemperature, UnitsTypes.Temperature));
				}
			}
			catch (Exception err)
			{
				tsGC.TraceEvent(TraceEventType.Error, 1, "Gasifier GetAuditTrail Exception: {{{0}}}", err.Message);
			}

			return forReturn;
        }

        /// <summary>
        /// Returns null, meaning no section, when the instrument has no gasifier or no method is
        /// loaded. Otherwise it lists readiness followed by the vaporizer and transfer-line on/off
        /// temperatures.
        /// </summary>
        public override SectionType ReportParametersX()
        {
			if (!theGC.ThisGC.SupportsGasifier() || this.GasifierMethod == null)
				return null;

			SectionType forReturn = new SectionType("GASIFIER");
            List<ParameterType> subSection = new List<ParameterType>();

			GasChromatograph.ListAccumulate<ParameterType>(subSection, ReportDeterminesReadinessX(this.m_gasifierMethod.DeterminesReadiness));

			string key = "VAPORIZER_TEMPERATURE";
			subSection.Add(ParameterType.ParameterOnOff(key, m_gasifierMethod.VaporizerOnOff, m_gasifierMethod.VaporizerTemperature, UnitsTypes.Temperature));
			key = "TRANSFERLINE_TEMPERATURE";
			subSection.Add(ParameterType.ParameterOnOff(key, m_gasifierMethod.TransferLineOnOff, m_gasifierMethod.TransferLineTemperature, UnitsTypes.Temperature));

            forReturn.Parameter = subSection.ToArray();
			return forReturn;
        }

        /// <summary>
        /// Builds a section only for a gasifier marked ConfiguredForGC, listing its serial number
        /// and firmware version passed through Utility.NotAvailable. Otherwise it returns null.
        /// </summary>
        public override SectionType GCConfigurationParametersX()
        {
            SectionType forReturn = null;

			if (theGC.ThisGC.SupportsGasifier() && this.m_fixedConfig.Gasifier != null && this.m_fixedConfig.Gasifier.ConfiguredForGC)
			{
				forReturn = new SectionType();
				forReturn.ID = "GASIFIER";
				forReturn.Name = u18N.GASIFIER;

				List<ParameterType> subSection = new List<ParameterType>();
				subSection.Add(new ParameterType("SERIAL_NUMBER", Utility.NotAvailable(m_fixedConfig.Gasifier.SerialNumber)));
				subSection.Add(new ParameterType("CR_FirmwareRev", Utility.NotAvailable(m_fixedConfig.Gasifier.FWVersion)));

				forReturn.Parameter = subSection.ToArray();
			}

			return forReturn;
        }
    }
} // namespace
