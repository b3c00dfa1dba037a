using System;
using ws = Agilent.Analytical.WS7890.Client;
using System.Linq;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;

#pragma warning disable CS0649

namespace Agilent.Analytical.GC7890.GCModel
{
   /// <summary>
   /// Provides access to the functionality of the GC, as well as to all the GC's modules and their functions.
   /// Constructor can initialize object with a given connection to a particular gas chromatograph
   /// </summary>
   [Serializable]
   public class WBChromatograph : GasChromatograph
   {
      /// <summary>
      /// Creates an instance of a <see cref="GasChromatograph"/> object with a given connection to a particular gas chromatograph.
      /// </summary>
      /// <param name="context">The connection contract to the GC containing the address of the GC and existing table setup.</param>
      public WBChromatograph(GCContextualMethod context) : base(context) { }

      /// <summary>Get a structured report containing all workbench parameters of the GC.</summary>
      /// <returns>A structured GC report.</returns>
      public ReportType GCConfigurationParametersStructured(bool fullConfiguration = false)
      {
         // Builds the top-level GC report with the firmware revisions section, then the ALS
         // configuration section when an ALS is present.
         ReportType reportType = new ReportType();
         reportType.ID = "GCConfig";
         reportType.Name = u18N.GC;
         reportType.ModuleDisplayName = Utility.GetModelNumberFull(ContextualMethod);
         reportType.ModuleType = "GC";
         // ALS is checked for null here, as in ReportParametersX. Without an ALS only the firmware
         // section is reported.
         reportType.Section = ALS != null
            ? new SectionType[] { GCConfigurationParametersX(), ALS.GCConfigurationParametersX() }
            : new SectionType[] { GCConfigurationParametersX() };
         return reportType;
      }

      /// <summary>
      /// Lists the manufacturing, boot loader and application firmware revisions from the fixed
      /// configuration. The configuration chain must be fully populated.
      /// </summary>
      public override SectionType GCConfigurationParametersX()
      {
         SectionType section = new SectionType();
         section.ID = "CONFIG";
         section.Name = u18N.CR_GCConfiguration;
         section.Parameter = new ParameterType[]
         {
            new ParameterType(u18N.CR_Version, ContextualMethod.configuration.GCConfiguration.Fixed.FWRevision.Manufacturing),
            new ParameterType(u18N.CR_BootLoader, ContextualMethod.configuration.GCConfiguration.Fixed.FWRevision.BootLoader),
            new ParameterType(u18N.CR_Application, ContextualMethod.configuration.GCConfiguration.Fixed.FWRevision.GCApplication),
         };
         return section;
      }

      /// <summary>Report parameters from the workbench module.</summary>
      /// <returns>Section type containing parameters.</returns>
      public override SectionType ReportParametersX()
      {
         // With no ALS there is nothing to report, so null is returned and callers must allow for
         // that.
         if (this.ALS != null)
         {
            return this.ALS.ReportWorkbenchParametersX();
         }
         return null;
      }
   }
}
