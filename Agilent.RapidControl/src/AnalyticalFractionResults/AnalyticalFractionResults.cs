using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Agilent.RapidControl.AnalyticalResults;

//-------------------------------------------------------------------------------------------------
namespace Agilent.RapidControl.AnalyticalFractionResults
{
   /// <summary>
   /// This is the IDL for a class that just supplies the standard measurement information of module id, 
   /// serial number and peak trigger source id that was used by the instrument to detect a peak.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]
   [Guid("1485D303-837E-449b-B066-1AEFFD78EA1B")]
   public interface IRCPeakDetectorFractionInfo
   {
      /// <summary>
      /// Information about the used instrument module.
      /// </summary>
      IRCPeakDetectorModuleInfo PeakDetector { get; }

      /// <summary>
      /// The instrument peak detector delay time in minutes.
      /// If this is the fraction trigger, this will be the value that has been set as the
      /// delay time for this fraction from the CE.
      /// If this is not the fraction trigger, this will be the value that will be or has
      /// been used as the delay time for this fraction that resulted from the analysis.
      /// </summary>
      double DelayTime { get; }

      /// <summary>
      /// If this is the fraction trigger peak detector, it is always true.
      /// If this is not the fraction trigger peak detector, it is true if this peak
      /// triggered the toggling of the used valve, otherwise false.
      /// </summary>
      bool PeakDetected { get; }
   }

   /// <summary>
   /// This is the IDL for a class that just adds an end delay time to the interface above.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]
   [Guid("BF4DB79A-1178-4893-8C3E-87CF9A33EE13")]
   public interface IRCPeakDetectorFractionInfoDelayTimeFractionEnd : IRCPeakDetectorFractionInfo
   {
      /// <summary>
      /// This is the delay time that has been used by the instrument to wait after a peak
      /// has been detected before exchanging the used valve position.
      /// </summary>
      double DelayTimeEnd { get; }

      /// <summary>
      /// Is the end delay time valid. Ruled by FractEndDTValid.
      /// </summary>
      bool DelayTimeEndSpecified { get; }
   }

   /// <summary>
   /// This is the IDL for a class that contains the standard measurement information
   /// of the module id, the serial number and the peak trigger source id that was used
   /// by the instrument to detect a peak.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]
   [Guid("C9EA3306-1B98-4a80-8C52-4231442CD908")]
   public interface IRCPeakDetectorModuleInfo
   {
      /// <summary>
      /// This is the module id of the peak detector.
      /// </summary>
      string ModuleID { get; }
     
      /// <summary>
      /// This is the serial number of the peak detector.
      /// </summary>
      string SerialNumber { get; }
     
      /// <summary>
      /// This is the source id of the peak detector used to trigger the module
      /// that was performing the fraction collection process.
      /// If this is the fraction trigger peak detector, the property is not specified.
      /// </summary>
      string PeakTriggerSourceID { get; }
   }

   /// <summary>
   /// This is the IDL for a class that contains the information of a peak detector
   /// that is of interest when all deviced are summed up over the entire runtime.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]
   [Guid("2D62E857-0440-4f1e-A748-6F796DB90467")]
   public interface IRCPeakDetectorRunInfo
   {
      /// <summary>
      /// This is the standard information about the peak detector.
      /// </summary>
      IRCPeakDetectorModuleInfo PeakDetector { get; }
     
      /// <summary>
      /// This property is true if the peak detector triggered at least once 
      /// during the current runtime.
      /// </summary>
      bool IsUsed { get; }
   }
   
   /// <summary>
   /// This interface is supplied for the analytical result type
   /// EMF_FRACTIONCOLLECTION_GENERAL
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]
   [Guid("FCC831B7-1FCC-4bb9-B6A0-EC88F4427D5C")]
   public interface IRCAnalyticalFractionResultData : IRCAnalyticalResultData
   {
      /// <summary>
      /// This is the identifier of the fraction that can be used
      /// for retrieving the fraction afterwards in a post-run task
      /// </summary>
      int FractionID { get; }
    
      /// <summary>
      /// This is the location of the fraction
      /// </summary>
      string Location { get; }

      /// <summary>
      /// Is the volume specified?
      /// </summary>
      bool VolumeSpecified { get; }
     
      /// <summary>
      /// This is the volume of the fraction in µL. If the volume is not
      /// known, the property returns 0 and the property VolumeSpecified is false.
      /// </summary>
      double Volume { get; }

      /// <summary>
      /// This is the start time of the fraction  in minutes
      /// </summary>
      double StartTime { get; }

      /// <summary>
      /// This is the end time of the fraction  in minutes
      /// </summary>
      double EndTime { get; }

      /// <summary>
      /// This is the reason of the start of the fraction
      /// </summary>
      EFractionTriggerReason StartReason { get; }

      /// <summary>
      /// This is the reason for the end of the fraction
      /// </summary>
      EFractionTriggerReason EndReason { get; }

      /// <summary>
      /// Array of peak detectors for analysis of peak detecter delay time.
      /// </summary>
      IRCPeakDetectorFractionInfo[] PeakDetectorInfos { get; }
   }

   /// <summary>
   /// Adds the start volume to fraction result data; StartVolume is meaningful only when
   /// StartVolumeSpecified is true.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]
   [Guid("8E4607EA-A1A2-4355-9B76-4DBB22209F4A")]
   public interface IRCAnalyticalFractionResultDataStartVolume : IRCAnalyticalFractionResultData
   {
      /// <summary>
      /// Volume of the start trigger fraction in µl
      /// </summary>
      double StartVolume { get; }

      /// <summary>
      /// Is the start volume specified?
      /// </summary>
      bool StartVolumeSpecified { get; }
   }

   /// <summary>
   /// This interface is supplied for annotations of fraction results.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]
   [Guid("450FB93A-49C9-4DBE-BA43-B93595D18C7B")]
   public interface IRCAnalyticalFractionResultDataAnnotation : IRCAnalyticalFractionResultData
   {
      /// <summary>
      /// Message identifier.
      /// </summary>
      string ID { get; }

      /// <summary>
      /// Message (localized).
      /// </summary>
      string Message { get; }

      /// <summary>
      /// Message (English).
      /// </summary>
      string MessageEN { get; }
   }

   /// <summary>
   /// Not exposed to COM because IEnumerable of managed references is not marshalled through this
   /// interface.
   /// </summary>
   [ComVisible(false)]
   public interface IRCPeakDetectorSignalInfo : IRCPeakDetectorFractionInfo
   {
      /// <summary>
      /// References to the signals this peak detector used for the fraction.
      /// </summary>
      IEnumerable<IRCFractionSignalReferenceBase> SignalReferences { get; }
   }

   /// <summary>
   /// This interface provides information about peak detectors and signals used in fraction collection
   /// </summary>
   [ComVisible(false)]
   public interface IRCAnalyticalMSPeakDetectorSignalDescriptionResultData : IRCAnalyticalResultData
   {
      /// <summary>
      /// Collection of FractionSignalDescription structs
      /// </summary>
      IEnumerable<RCMSFractionSignalDescription> FractionSignalDescriptions { get; }
   }

   /// <summary>
   /// A signal reference identified by index within a chromatographic signal set.
   /// </summary>
   public interface IRCChromFractionSignalReference : IRCFractionSignalReferenceBase
   {
      int SignalIndex { get; }
   }

   /// <summary>
   /// Run information for fraction results, adding per-detector usage over the run.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]
   [Guid("14F9389E-822C-42ff-9854-6CA47174CA6F")]
   public interface IRCAnalyticalFractionResultRunInfo : IRCAnalyticalResultRunInfo
   {
      /// <summary>
      /// One entry per peak detector; IsUsed shows whether it triggered at least once during the
      /// run.
      /// </summary>
      IRCPeakDetectorRunInfo[] PeakDetectorInfos { get; }
   }

   /// <summary>
   /// Explicit values matter because the enum crosses COM; append new members at the end only.
   /// </summary>
   [ComVisible(true)]
   [Guid("CFA7FD16-0290-4e73-B85F-74E07698A958")]
   public enum EFractionTriggerReason
   {
      /// <summary>
      /// Zero is the default, used when no trigger reason is known.
      /// </summary>
      eUnknown = 0,
      ePeakDetector,
      eTimeBasedTimeSlice,
      eTimeBasedNumberOfFractions,
      eVolume,
      eDigitalTrigger,
      eRecovery,
      eExternal,
      eOverfill
   }

   /// <summary>
   /// Bit flags, so modes can be combined; 0x0100 is not assigned and the values stay fixed.
   /// </summary>
   public enum IonizationMode
   {
      Mixed                                  = 0x0001,
      EI                                     = 0x0002,
      CI                                     = 0x0004,
      Maldi                                  = 0x0008,
      Appi                                   = 0x0010,
      Apci                                   = 0x0020,
      Esi                                    = 0x0040,
      NanoEsi                                = 0x0080,
      MsChip                                 = 0x0200,
      ICP                                    = 0x0400,
      JetStream                              = 0x0800,
   }

   /// <summary>
   /// Single-bit flags that can be combined; bits 4 to 7 are not assigned.
   /// </summary>
   public enum MsScanType
   {
      Scan                                   = 1 << 0,
      SelectedIon                            = 1 << 1,
      HighResolutionScan                     = 1 << 2,
      TotalIon                               = 1 << 3,
      MultipleReaction                       = 1 << 8,
      ProductIon                             = 1 << 9,
      PrecursorIon                           = 1 << 10,
      NeutralLoss                            = 1 << 11,
      NeutralGain                            = 1 << 12,
   }

   /// <summary>
   /// Mixed is both bits set, so it equals 3.
   /// </summary>
   public enum IonPolarity
   {
      Positive                               = 1 << 0,
      Negative                               = 1 << 1,
      Mixed                                  = (Positive | Negative),
   }
}
