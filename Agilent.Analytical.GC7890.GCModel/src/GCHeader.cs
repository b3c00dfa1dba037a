using System;
using System.Security.Cryptography;
using System.Xml.Serialization;

using ws = Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using static Agilent.Analytical.GC7890.Utility;

namespace Agilent.Analytical.GC7890.GCModel
{
   #region Enums.

   /// <summary>The synthesizer flags contains the possible string identifiers (including count) for a synthesizer on the GC.</summary>
   public enum ESynthFlags : int
   {
      /// <summary>Flag identifier for valve box.</summary>
      ValveBox,

      /// <summary>flag identifier for the GCxGC.</summary>
      GCxGC,

      /// <summary>flag identifier for the ALS Options.</summary>
      AlsOptions,

      /// <summary>flag identifier for the riptide.</summary>
      Riptide,

      /// <summary>Flag identifier for Column Tags.</summary>
      ColumnTags,

      /// <summary>flag identifier for boardband.</summary>
      BBoard,

      /// <summary>flag identifier for MSS.</summary>
      MSS,

      /// <summary>flag identifier for baxter oven.</summary>
      BaxterOven,

      /// <summary>H2 Sensor Flag.</summary>
      H2Sensor,

      /// <summary>flag identifier for AQM.</summary>
      AQM,

      /// <summary>flag identifier for AQM bus type.</summary>
      AqmBusType,

      /// <summary>flag identifier for the EPX Inlet.</summary>
      EPXInlet,

      /// <summary>flag identifier for the EPX Det.</summary>
      EPXDet,

      /// <summary>flag identifier for the IQ.</summary>
      IQ,

      /// <summary>Flag identifier for NXA.</summary>
      NXA,

      /// <summary>Flag identifier for NXE.</summary>
      NXE,

      /// <summary>Flag identifier for eos.</summary>
      EOS,

      /// <summary>Flag identifier for HeCons.</summary>
      HeCons,

      /// <summary>Flag identifier for Nextuvo.</summary>
      Nextuvo,

      /// <summary>Flag identifier for Gasifier.</summary>
      Gasifier,

      /// <summary>Flag identifier for Selector.</summary>
      Selector,

      /// <summary>Flag identifier for HS (HeadSpace).</summary>
      HS,

      /// <summary>Flag identifier for Titan.</summary>
      TITAN,

      /// <summary>STATE THIS MUST BE LAST, IT IS USED TO DETERMINE THE COUNT.</summary>
      OptionCount

   }

   /// <summary>Gc inlets that have ALS modules that can be updated on the flow.</summary>
   public enum EAlsOptions
   {
      /// <summary>Front Tower Divider (always included in size).</summary>
      FrontTower,

      /// <summary>Back Tower Divider.</summary>
      BackTower,

      /// <summary>Tray added to divider.</summary>
      Tray,

      /// <summary>Spot Rover option added to divider.</summary>
      SpotRover,

      /// <summary>Barcode Reader option added to divider.</summary>
      BarcodeReader
   }

   /// <summary>Als Option types to be returned on the readFunction.</summary>
   public enum EAlsOptionsX
   {
      /// <summary>None.</summary>
      None,

      /// <summary>Older als.</summary>
      Older,

      /// <summary>Spot Rover Found.</summary>
      SpotRover,

      /// <summary>Spot Xf found.</summary>
      SpotXF = EAlsOptionsX.SpotRover,

      /// <summary>Spot SA Found.</summary>
      SpotSA,

      /// <summary>Fractal found.</summary>
      Fractal
   }

   /// <summary>Power types set on the GC.</summary>
   public enum PowerScheduleType
   {
      /// <summary>Custom.</summary>
      Custom,

      /// <summary>With two off.</summary>
      SevenDaysOn,

      /// <summary>Off at weekend.</summary>
      FiveAndTwoOff,

      /// <summary>off for week days.</summary>
      FiveAndTwoOn,

      /// <summary>Always On.</summary>
      AlwaysOn
   }

   /// <summary>
   /// Values start at 1, not 0, so they do not line up with zero-based indexing.
   /// </summary>
   public enum XCDFlowP3 : UInt32
   {
      LOWERH2 = 1,
      OXIDIZER = 2,
      UPPERH2 = 3,
      OZONIZER = 4
   }

   /// <summary>
   /// Pressure channel identifiers also start at 1. OZONIZER is 3 here, which differs from its
   /// value of 4 in XCDFlowP3.
   /// </summary>
   public enum XCDPressureP3 : UInt32
   {
      OXIDIZER = 1,
      BURNER = 2,
      OZONIZER = 3,
      OZONIZER_FRIT = 4,
      REACTOR = 5
   }

   /// <summary>
   /// TD_SYS_NORMAL is 0, so a default value reads as the normal state.
   /// </summary>
   public enum MSS_TD_SYS_FAILURE_MODE
   {
      TD_SYS_NORMAL,
      TD_SYS_LOSE_COMMUNICATION,
      TD_SYS_LEAK,
      TD_SYS_NOCONNECTION_2_GC
   }

   /// <summary>
   /// TD_HTR_NORMAL is 0, so a default value reads as the normal heater state.
   /// </summary>
   public enum MSS_TD_HTR_FAILURE_MODE
   {
      TD_HTR_NORMAL,
      TD_HTR_SHUTDOWN,
      TD_HTR_SENSOR_OPEN
   }

   /// <summary>
   /// TD_EPC_NORMAL is 0, so a default value reads as the normal EPC state.
   /// </summary>
   public enum MSS_TD_EPC_FAILURE_MODE
   {
      TD_EPC_NORMAL,
      TD_EPC_SHUTDOWN,
      TD_EPC_NOT_FUNCTIONAL
   }

   /// <summary>
   /// TD_LEAK_PASS is 0, so an unset value reads as a passed leak test.
   /// </summary>
   public enum MSS_TD_LEAK_FAILURE_MODE
   {
      TD_LEAK_PASS,
      TD_LEAK_TUBE,
      TD_LEAK_TRAP,
      TD_LEAK_UNKNOW
   }
   /// <summary>Bit Flags for type of instrument.</summary>
   [Flags]
   public enum eTypeFlag : UInt32
   {
      /// <summary>HiP flag.</summary>
      HiP = 0x01,

      /// <summary>EPX Flag.</summary>
      EPX = 0x02,

      /// <summary>IQ Flag.</summary>
      IQ = 0x04
   }

   /// <summary>
   /// NONE is 0, so an unset request type reads as no request.
   /// </summary>
   public enum WebRequestType
   {
      NONE,
      GET,
      PUT,
      POST
   }

   /// <summary>
   /// NONE is 0, so an unset request reads as no request.
   /// </summary>
   public enum RefChromRequestType
   {
      NONE,
      COMPAREMETHODS,
      GETDIFFERENCES,
      GETPEAKIDTEST,
      INFO,
      INTEGRATIONSETTINGS,
      PEAKLIST,
      PUTPEAKIDTEST,
      REFCHROMLIST,
      SAVEJSONMETHOD,
      SIGNALDATA
   }

   /// <summary>
   /// The members are listed in the order the steps are numbered, with NONE as 0.
   /// </summary>
   public enum LoadRefChromSteps
   {
      NONE,
      SAVEJSONMETHOD,
      COMPAREMETHODS,
      GETMETHODDIFFERENCES,
      DISPLAYDIFFERENCES,
      GETPEAKLIST,
      EXTRACTPEAKLIST,
      PUTPEAKIDTEST,
      GETPEAKIDTEST,
      MERGEPEAKLISTS,
      GETINTEGRATIONSETTINGS,
      COPYREFCHROMTOMETHOD
   }

   /// <summary>
   /// Each on/off pair shares a magnitude with opposite signs, so the absolute value names the
   /// event and the sign names the direction. INTEGRATION uses a negative value for On, while
   /// NEGATIVE_PEAK uses a negative value for Off.
   /// </summary>
   public enum IntegTimedEvent
   {
      INTEGRATION_ON = -6,
      INTEGRATION_OFF = 6,
      NEGATIVE_PEAK_ON = 9,
      NEGATIVE_PEAK_OFF = -9,
      SLOPE_SENSITIVITY = 12,
      AREA_REJECT = 13,
      HEIGHT_REJECT = 32
   }

   #endregion
}
