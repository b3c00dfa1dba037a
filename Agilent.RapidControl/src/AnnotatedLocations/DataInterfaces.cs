/*
 * Declares two option interfaces hidden from COM: annotated-location options with annotation and
 * bulk barcode switches plus supported annotation key types, and an inject location type adding
 * sample-id-driven injection support.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;

namespace Agilent.RapidControl.AnnotatedLocations
{
   [ComVisible(false)]
   public interface IRCConfigAnnotatedLocationsOption : DataInterfaces.IRCConfigOptions
   {
      bool EnableAnnotations { get; }
      bool BulkBarcodeReadingSupport { get; }
      IEnumerable<IRCKeyIdentification> SupportedAnnotationTypes { get; }
   }

   [ComVisible(false)]
   public interface IRCInjectLocationTypeBulkBarcodeReadingOption : DataInterfaces.IRCInjectLocationType
   {
      bool SampleIdDrivenInjectionSupport { get; }
   }
}
