using System;
using System.Runtime.InteropServices;
using Agilent.RapidControl.KeyValueInterfaces;

//-------------------------------------------------------------------------------------------------
namespace Agilent.RapidControl.AnalyticalResults
{
   /// <summary>
   /// This interface is supplied for the analytical result type
   /// EMF_DATAFILE.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]
   [Guid("682A7C55-04A1-4390-A626-A2962B993243")]
   public interface IRCAnalyticalDataFileResultData : IRCAnalyticalResultData
   {
      /// <summary>
      /// Gets a string which identifies the content of the data file.
      /// </summary>
      string ID { get; }

      /// <summary>
      /// Gets the sequence number of this segment.
      /// </summary>
      int SequenceNumber { get; }

      /// <summary>
      /// Gets the file type extension of the content (e.g. "CVS", "xml", "ma", "dat", "acaml", "acamldx", "pdf").
      /// If the file type is unknown or unspecified this is an empty string.
      /// </summary>    
      string Type { get; }

      /// <summary>
      /// Gets the content of the data file.
      /// </summary>
      byte[] Content { get; }
   }

   /// <summary>
   /// This interface is supplied for the result type
   /// EMF_RUN_DIAGNOSTIC
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]   
   [Guid("8A5500A5-BE8F-45b9-B385-4AAEE12BD2B5")]
   public interface IRCAnalyticalRunDiagnosticResultData : IRCAnalyticalResultData
   {
      /// <summary>
      /// Gets the key-value pairs which represents the diagnostic information.
      /// </summary>
      IRCKeyValue[] Values { get; }
   }

   /// <summary>
   /// This interface is the configuration interface for analytical results.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]   
   [Guid("FD52E02C-6E00-4342-99B3-C3158807E536")]
   public interface IRCAnalyticalResultDataInfo
   {
      /// <summary>
      /// Gets a bool value that indicates the last result set of a run.
      /// </summary>
      bool EndOfData { get; }
   }

   /// <summary>
   /// This interface provides the basic information of an analytical result type.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]   
   [Guid("47B7F51F-0196-4bbb-B3B1-853455A80DAB")]
   public interface IRCAnalyticalResultInfo
   {
      /// <summary>
      /// Gets the unique object ID of the analytical result.
      /// </summary>
      string ID { get; }

      /// <summary>
      /// Gets the internal name of the analytical result.
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Gets the localized description of the analytical result.
      /// </summary>    
      string Description { get; }
   }

   /// <summary>
   /// This interface provides the runtime configuration of an analytcal result type.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]   
   [Guid("5DE830A9-53ED-4fb7-A82D-8228B9DD7CF0")]
   public interface IRCAnalyticalResultRunInfo
   {
      /// <summary>
      /// Gets the unique object ID of the analytical result.
      /// </summary>
      string ID { get; }

      /// <summary>
      /// Gets a value which indicates whether the analytical result is active.
      /// </summary>
      bool Acquire { get; }

      /// <summary>
      /// Gets the internal name of the analytical result.
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Gets the localized description of the analytical result.
      /// </summary>
      string Description { get; }
   }

   /// <summary>
   /// This interface is the information interface for analytical results.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]   
   [Guid("EBC325E3-75CD-46a9-B8BE-29110205AD53")]
   public interface IRCConfigIFAnalyticalResult
   {
      /// <summary>
      /// Gets the total number of analytical results.
      /// </summary>
      /// <returns>The number of analytical results.</returns>
      int GetTotalNumberOfAnalyticalResults();

      /// <summary>
      /// Gets the basic information of the specified analytical result.
      /// </summary>
      /// <param name="resultNumber">In: The Index of the result for which the information is to be retrieved.</param>
      /// <param name="resultConfig">Out: The result configuration information.</param>
      void GetAnalyticalResultInfo(int resultNumber, out IRCAnalyticalResultInfo resultConfig);
   }

   /// <summary>
   /// This interface provides control interface of an analytcal result type.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]   
   [Guid("1485A52B-CA81-437a-8ABA-D70EA1EA0918")]
   public interface IRCControlAnalyticalResults
   {
      /// <summary>
      /// resultNumber is the index of the result type; resultDataInfo.EndOfData marks the last set
      /// of a run.
      /// </summary>
      void GetAnalyticalResultData(
         int resultNumber,
         out IRCAnalyticalResultData[] resultData,
         out IRCAnalyticalResultDataInfo resultDataInfo);
   }

   /// <summary>
   /// This interface provides information about an analytcal result type.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]   
   [Guid("68727F34-8DDA-4cda-9127-31A262297043")]
   public interface IRCProcessIFAnalyticalResults
   {
      /// <summary>
      /// Provides the runtime configuration of an analytcal result type.
      /// </summary>
      /// <param name="resultNumber">The Index of the result.</param>
      /// <param name="resultRunInfo">Information of the result type.</param>
      void GetAnalyticalResultsRunInfo(int resultNumber, out IRCAnalyticalResultRunInfo resultRunInfo);
   }

   /// <summary>
   /// The IDL for a class to provide control interface of an analytcal result type.
   /// </summary>
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [ComVisible(true)]
   [Guid("011848C0-27D1-4066-841B-0E4A9112F9BA")]
   public interface IRCUnifiedControlAnalyticalResults
   {
      /// <summary>
      /// Same as the single-device call, with deviceNum choosing the device in the unified stack.
      /// </summary>
      void GetAnalyticalResultData(
         int deviceNum,
         int resultNumber,
         out IRCAnalyticalResultData[] resultData,
         out IRCAnalyticalResultDataInfo resultDataInfo);
   }
}
