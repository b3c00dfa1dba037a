/*
 * Static helpers that turn EMF records into text and identifiers. AppendEMFEvents reduces a
 * status's tripped EMFs to one per device and appends localized status lines to a builder the
 * caller passes in. getEMFIDfromResourceID maps a dotted resource path to numeric device and EMF
 * keys by substring search, and getLogEntryFromRequest builds log lines for threshold and reset
 * requests. Both the status and log paths use getDeviceName and getEMFName to turn numeric keys
 * back into localized names. getEMFPrintValue, TryGetValue and the copy and set helpers move a
 * value between its int, uint and double slots, and the public static fields act as process-wide
 * settings that any caller can change.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public static class EMFUtilityClass {
        public const int Default_Percentage = 20;

    /// <summary>
    /// These are mutable statics, unlike the const members, so any assignment changes the colour or
    /// image index seen by every caller in the process.
    /// </summary>
    public static Color Warning_TabHeaderColor = Color.Red;
    public static Color Error_TabHeaderColor = Color.DarkRed;
    public static int Clean_TabImageIndex = 0;
    public static int Warning_TabImageIndex = 1;
    public static int Error_TabImageIndex = 2;
    
    public const uint Default_TimeSpan_Offset = 3600; // In secs,set to 1hr  | 3600 seconds = 1 hour
    public const uint Default_Age_Offset = 3600;      // In secs,set to 1hr | 3600 seconds = 1 hour

        /// <summary>
        /// This is a fixed day count and does not follow the calendar.
        /// </summary>
        public const uint DAYS_PER_MONTH = 30;
        public const uint DAYS_PER_WEEK = 7;

    public const string UIConfig_SingleTab = "SingleTabDisplay";
    
    public const string CustomAction_Selection = "CustomActionEMFs";
    public const string CurrentWindowLocation_Setting = "LastKnownLocation";
    public const string CurrentWindowSize_Setting = "LastKnownSize";
    /// <summary>
    /// Appends one line for each device whose condensed event is ERROR. Only if no device is ERROR
    /// does it append a single summary line, and only when some device's event is WARNING. It
    /// returns the same builder it was given, unchanged when there are no tripped EMFs. Example:
    /// device 3 has a WARNING then an ERROR and device 5 only a WARNING; device 3 yields one line,
    /// and the WARNING summary is suppressed because an error line was written.
    /// </summary>
    public static StringBuilder AppendEMFEvents(Status status, Identity thisGC, StringBuilder sb)
    {
      object[] trippedEMFs = status.TrippedEMFs;
      // A null or empty list returns at once without appending anything.
      if (Utility.IsNullOrEmpty(trippedEMFs))
      {
        return sb;
      }

      //Condense all warnings to single highest warning for a given device
      var deviceEMFMap = new System.Collections.Generic.Dictionary<string, TrippedEMF>();
      // The map is keyed by the Device_ID string. A later event replaces the stored one unless the
      // stored one is ERROR, so an ERROR sticks once seen, and among non-errors the last one in
      // list order wins. Example: WARNING, ERROR, WARNING for one device keeps the ERROR. Each
      // element is cast to TrippedEMF by the foreach.
      foreach (TrippedEMF ev in status.TrippedEMFs)
      {
        if (deviceEMFMap.ContainsKey(ev.EMF.Device_ID))
        {
          var compareEv = deviceEMFMap[ev.EMF.Device_ID];

          if ((compareEv != null) && (compareEv.ThresholdType != _ThresholdType.ERROR))
          {
            deviceEMFMap[ev.EMF.Device_ID] = ev;
          }
         
        }
        else
        {
          deviceEMFMap[ev.EMF.Device_ID] = ev;
        }
      }

      bool isWarningPresent = false;
      // isWarningPresent records that an ERROR line was written, and isDuePresent that some
      // device's event is WARNING; the names and the threshold types are crossed, so go by the
      // cases below.
      bool isDuePresent = false;
      foreach (string deviceID in deviceEMFMap.Keys)
      {
        TrippedEMF ev = null;
        // Every key comes from the map's own key set, so the lookup is expected to succeed; the
        // catch only leaves ev null, and the null check below then skips it.
        try
        {
          ev = deviceEMFMap[deviceID];
        }
        catch (System.Collections.Generic.KeyNotFoundException)
        {
        }

        if (ev != null)
        {
          string deviceName = getDeviceName(ev.EMF.Device_ID, ev.EMF.Device_ID_Label, thisGC);

          // Only ERROR and WARNING are handled; any other threshold type appends nothing and sets
          // no flag.
          switch (ev.ThresholdType) {
          case (_ThresholdType.ERROR):
            {
              isWarningPresent = true;
              // EMF_StatusWarning is formatted with the device name as its only argument.
              sb.AppendLine(String.Format(u18N.EMF_StatusWarning, deviceName));
            }
            break;
          case(_ThresholdType.WARNING):
            {
              isDuePresent = true;
            }
            break;
          }
        }
      }

      if (!isWarningPresent)
      {
        if (isDuePresent)
        {
          sb.AppendLine(u18N.EMF_StatusMessageforWarningDue);
        }


      }


      return sb;
    }

    /// <summary>
    /// This is a plain settable value with no link to CurrentTimeZoneOffset. It keeps whatever a
    /// caller last stored and is zero by default.
    /// </summary>
    public static int TimeZoneOffset { get; set; }
    /// <summary>
    /// It is recomputed on every read from the local clock and zone, so it follows daylight-saving
    /// changes. Example: on a machine at UTC+2 it returns 02:00:00.
    /// </summary>
    public static TimeSpan CurrentTimeZoneOffset { get { return new DateTimeOffset(DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Local)).Offset; } }
    /// <summary>
    /// Maps a resource path to numeric Device_ID and EMF_ID strings plus a value type. It returns
    /// null when no device matches or when no EMF name within that device's family matches.
    /// Matching is ordinal, case-sensitive substring search in two passes: first the device, then
    /// the EMF within the family. Example: "Back.Detector.Jet.Injections" sets Device_ID to
    /// Back_Detector's number, selects the detector family, then sets EMF_ID to Jet_Injections with
    /// type Integer.
    /// </summary>
    public static _EMF_ID_Type getEMFIDfromResourceID(string resourceIDArg) {
      _EMF_ID_Type EMF_ID = null;

      // device names the family, not the exact unit. Each inlet, detector, injector, column or
      // valve is folded onto the family's first member, so the second pass needs only one branch
      // per family.
      Device_Enum device = Device_Enum.Nothing;
      EMF_ID = new _EMF_ID_Type();
      if (resourceIDArg.Contains("Front.Inlet")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Front_Inlet).ToString();
        device = Device_Enum.Front_Inlet;
      }
      else if (resourceIDArg.Contains("Back.Inlet")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Back_Inlet).ToString();
        // Back_Inlet joins the inlet family through Front_Inlet; the exact unit is kept only in
        // Device_ID.
        device = Device_Enum.Front_Inlet;
      }
      else if (resourceIDArg.Contains("Front.Detector")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Front_Detector).ToString();
        device = Device_Enum.Front_Detector;
      }
      else if (resourceIDArg.Contains("Back.Detector")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Back_Detector).ToString();
        device = Device_Enum.Front_Detector;
      }
      else if (resourceIDArg.Contains("Third.Detector")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Third_Detector).ToString();
        device = Device_Enum.Front_Detector;
      }
      else if (resourceIDArg.Contains("Fourth.Detector")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Fourth_Detector).ToString();
        device = Device_Enum.Front_Detector;
      }
      else if (resourceIDArg.Contains("Front.Injector")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Front_Injector).ToString();
        device = Device_Enum.Front_Injector;
      }
      else if (resourceIDArg.Contains("Back.Injector")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Back_Injector).ToString();
        device = Device_Enum.Front_Injector;
      }
      else if (resourceIDArg.Contains("Column1")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Column1).ToString();
        device = Device_Enum.Column1;
      }
      else if (resourceIDArg.Contains("Column2")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Column2).ToString();
        device = Device_Enum.Column1;
      }
      else if (resourceIDArg.Contains("Column3")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Column3).ToString();
        device = Device_Enum.Column1;
      }
      else if (resourceIDArg.Contains("Column4")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Column4).ToString();
        device = Device_Enum.Column1;
      }
      else if (resourceIDArg.Contains("Column5")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Column5).ToString();
        device = Device_Enum.Column1;
      }
      else if (resourceIDArg.Contains("Column6")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Column6).ToString();
        device = Device_Enum.Column1;
      }
      else if (resourceIDArg.Contains("Valve1") && !resourceIDArg.Contains("Valve10") && !resourceIDArg.Contains("Valve11") && !resourceIDArg.Contains("Valve12")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve1).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("Valve2")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve2).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("Valve3")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve3).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("Valve4")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve4).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("Valve5")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve5).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("Valve6")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve6).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("Valve7")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve7).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("Valve8")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve8).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("Valve9")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve9).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("Valve10")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve10).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("Valve11")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve11).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("Valve12")) {
        EMF_ID.Device_ID = ((int)Device_Enum.Valve12).ToString();
        device = Device_Enum.Valve1;
      }
      else if (resourceIDArg.Contains("UserDefined")) {
        EMF_ID.Device_ID = ((int)Device_Enum.UserDefined).ToString();
        device = Device_Enum.UserDefined;
      }


      // The first matching substring wins, so order matters wherever one searched name could
      // contain another.
      if (device == Device_Enum.Front_Inlet) {
        if (resourceIDArg.Contains("Liner.Injections")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.Liner_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Septum.Injections")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.Septum_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("GoldSeal.Injections")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.GoldSeal_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Liner_O_Ring.Injections")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.Liner_O_Ring_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("SplitVentTrap.Injections")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.SplitVentTrap_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("TopWeldmentO_Ring.Injections")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.TopWeldmentO_Ring_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("ColumnAdapterSilverSeal.Injections")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.ColumnAdapterSilverSeal_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("TeflonFerrule.Injections")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.TeflonFerrule_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Septumless_Head.Injections")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.Septumless_Head_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Inlet_Cryo_Cooling_Cycles")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.Inlet_Cryo_Cooling_Cycles).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("GoldSeal.Age")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.GoldSeal_Age).ToString();
          EMF_ID.Type = _EMF_Type.Time;
        }
        else if (resourceIDArg.Contains("Liner_Age")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.Liner_Age).ToString();
          EMF_ID.Type = _EMF_Type.Time;
        }
        else if (resourceIDArg.Contains("O_ring.Age")) {
          EMF_ID.EMF_ID = ((int)Inlet_EMF.O_ring_Age).ToString();
          EMF_ID.Type = _EMF_Type.Time;
        }
        }
      // Each later pass runs only when no earlier pass set EMF_ID and device is that family. The
      // type set here drives how getEMFPrintValue formats the value, e.g. Ignitor.On is Duration
      // while Ignitor.Injections is Integer.
      if (EMF_ID.EMF_ID == null && device == Device_Enum.Front_Detector) {
        if (resourceIDArg.Contains("CollectorAssembly.Injections")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.CollectorAssembly_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Jet.Injections")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.Jet_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Ignitor.On")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.Ignitor_On).ToString();
          EMF_ID.Type = _EMF_Type.Duration;
        }
        else if (resourceIDArg.Contains("SwitchingSolenoid.On")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.SwitchingSolenoid_On).ToString();
          EMF_ID.Type = _EMF_Type.Duration;
        }
        else if (resourceIDArg.Contains("Filament.On")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.Filament_On).ToString();
          EMF_ID.Type = _EMF_Type.Duration;
        }
        else if (resourceIDArg.Contains("InsertLiner.Injections")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.InsertLiner_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("TimeSinceWipeTest")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.TimeSinceWipeTest).ToString();
          EMF_ID.Type = _EMF_Type.Time;
        }
        else if (resourceIDArg.Contains("Bead.Injections")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.Bead_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Ceramics.Injections")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.Ceramics_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Bead.BaselineOffset")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.Bead_BaselineOffset).ToString();
          EMF_ID.Type = _EMF_Type.Current;
        }
        else if (resourceIDArg.Contains("Bead.BaselineVoltage")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.Bead_BaselineVoltage).ToString();
          EMF_ID.Type = _EMF_Type.Current;
        }
        else if (resourceIDArg.Contains("Bead.IntegralOfCurrent")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.Bead_IntegralOfCurrent).ToString();
          EMF_ID.Type = _EMF_Type.Current;
        }
        else if (resourceIDArg.Contains("Bead.On")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.Bead_On).ToString();
          EMF_ID.Type = _EMF_Type.Duration;
        }

        else if (resourceIDArg.Contains("Ignitor.Injections")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.Ignitor_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("PhotomultiplierTube.On")) {
          EMF_ID.EMF_ID = ((int)Detector_EMF.PhotomultiplierTube_On).ToString();
          EMF_ID.Type = _EMF_Type.Duration;
        }
        }
      // Column names are generic, so any column path containing "Injections" matches this first
      // branch before the others are tried.
      if (EMF_ID.EMF_ID == null && device == Device_Enum.Column1) {
        if (resourceIDArg.Contains("Injections")) {
          EMF_ID.EMF_ID = ((int)Column_EMF.Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("OvenCycles")) {
          EMF_ID.EMF_ID = ((int)Column_EMF.OvenCycles).ToString();
          EMF_ID.Type = _EMF_Type.Integer;

        }
        else if (resourceIDArg.Contains("Length")) {
          EMF_ID.EMF_ID = ((int)Column_EMF.Length).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Run_Count")) {
          EMF_ID.EMF_ID = ((int)Column_EMF.Run_Count).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Time_over_programmed_Max")) {
          EMF_ID.EMF_ID = ((int)Column_EMF.Time_over_programmed_Max).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Time_over_Max_temperature")) {
          EMF_ID.EMF_ID = ((int)Column_EMF.Time_over_Max_temperature).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Max_applied_temperature")) {
          EMF_ID.EMF_ID = ((int)Column_EMF.Max_applied_temperature).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("On_time")) {
          EMF_ID.EMF_ID = ((int)Column_EMF.On_time).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
      }
      if (EMF_ID.EMF_ID == null && device == Device_Enum.Front_Injector) {
        if (resourceIDArg.Contains("Syringe.Injections")) {
          EMF_ID.EMF_ID = ((int)Injector_EMF.Syringe_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Tower.Injections")) {
          EMF_ID.EMF_ID = ((int)Injector_EMF.Tower_Injections).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Syringe.Age")) {
          EMF_ID.EMF_ID = ((int)Injector_EMF.Syringe_Age).ToString();
          EMF_ID.Type = _EMF_Type.Time;
        }
        else if (resourceIDArg.Contains("TotalPlungerMoves")) {
          EMF_ID.EMF_ID = ((int)Injector_EMF.TotalPlungerMoves).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }

      }
      if (EMF_ID.EMF_ID == null && device == Device_Enum.Valve1) {
        if (resourceIDArg.Contains("Rotor.Activations")) {
          EMF_ID.EMF_ID = ((int)Valve_EMF.Rotor_Activations).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Solenoid.Activations")) {
          EMF_ID.EMF_ID = ((int)Valve_EMF.Solenoid_Activations).ToString();
          EMF_ID.Type = _EMF_Type.Integer;
        }
        else if (resourceIDArg.Contains("Max_Temperature")) {
          EMF_ID.EMF_ID = ((int)Valve_EMF.Valve_Max_Temperature).ToString();
          EMF_ID.Type = _EMF_Type.Current;
        }
      }
      // EMF_ID is always constructed above, so a null result comes only from an unmatched device
      // (Device_ID null) or an unmatched EMF name (EMF_ID null).
      if (EMF_ID == null || EMF_ID.Device_ID == null || EMF_ID.EMF_ID == null) {
        return null;
      }
      else {
        return EMF_ID;
      }
    }
    /// <summary>
    /// Builds localized log lines for a control request. Threshold requests deserialize a list of
    /// threshold args from ParamsXml and yield one line per arg, and ResetEMF yields one line. Any
    /// other request type, or a threshold holder that fails to deserialize, returns a one-element
    /// array holding an empty string.
    /// </summary>
    public static string[] getLogEntryFromRequest(ControlRequestItem request, Identity thisGC) {
      // Starting with one empty slot means a one-item list, an empty list or an unhandled type all
      // return an array of length one.
      string[] logMessage = new string[] { string.Empty };
      switch (request.Type) {
      case ControlRequestItemType.SetEMFWarningThreshold:
      case ControlRequestItemType.SetEMFErrorThreshold:
        EMF_ThresholdParameterArgsListHolder holder = Utility.GetFromXml<EMF_ThresholdParameterArgsListHolder>(request.ParamsXml);

        if (holder != null) {
          int messageIndex = 0;
          // Only a list longer than one gets a new array sized to match; a one-item list writes
          // into the initial slot.
          if (holder.List.Length > 1) {
            logMessage = new string[holder.List.Length];
          }
          foreach (EMF_ThresholdParameterArgs arg in holder.List) {
            // Integer values prefer int, then uint, then double, while Current, Flow and Voltage
            // prefer double, then uint, then int. With no flag set the string stays empty, and
            // types not listed, such as Percentage or Pressure, also leave it empty.
            string ValueString = string.Empty;
            switch (arg.ID.Type) {

            case _EMF_Type.Integer:
              if (arg.Value.IntValueSpecified) {
                ValueString = arg.Value.IntValue.ToString();
              }
              else if (arg.Value.UIntValueSpecified) {
                ValueString = arg.Value.UIntValue.ToString();
              }
              else if (arg.Value.DoubleValueSpecified) {
                ValueString = arg.Value.DoubleValue.ToString();
              }
              break;
            case _EMF_Type.Duration:
            case _EMF_Type.Time:
              string UnitType = string.Empty;
              // Duration and Time both read UIntValue without checking its flag and format it as a
              // span, appending the unit returned in UnitType. getEMFPrintValue instead treats a
              // Time value as seconds since 1970 and prints its age.
              ValueString = TimeSpanExtention.ToReadableStringBuiLui(TimeSpanExtention.getTimeSpanFromUInt(new TimeSpan(), arg.Value.UIntValue), out UnitType);
              ValueString = ValueString + " " + UnitType; ;
              break;
            case _EMF_Type.Current:
            case _EMF_Type.Flow:
            case _EMF_Type.Voltage:
              if (arg.Value.DoubleValueSpecified) {
                ValueString = arg.Value.DoubleValue.ToString();
              }
              else if (arg.Value.UIntValueSpecified) {
                ValueString = arg.Value.UIntValue.ToString();
              }
              else if (arg.Value.IntValueSpecified) {
                ValueString = arg.Value.IntValue.ToString();
              }

              break;
            }

            // An enabled threshold logs its value, and a disabled one uses a message without it.
            // The label word is Warning only for SetEMFWarningThreshold and ErrorThreshold
            // otherwise. The target text is the device name, a space, then the EMF name.
            if (arg.Enable) {
              logMessage[messageIndex] = String.Format(EMFUtility.ThresholdSet_LogMessage, request.Type == ControlRequestItemType.SetEMFWarningThreshold ? EMFUtility.Warning : EMFUtility.ErrorThreshold, ValueString, getDeviceName(arg.ID.Device_ID, arg.ID.Device_ID_Label, thisGC) + " " + getEMFName(arg.ID.Device_ID, arg.ID.EMF_ID, arg.ID.EMF_ID_Label));
            }
            else {
              logMessage[messageIndex] = String.Format(EMFUtility.ThresholdDisabled_LogMessage, request.Type == ControlRequestItemType.SetEMFWarningThreshold ? EMFUtility.Warning : EMFUtility.ErrorThreshold, getDeviceName(arg.ID.Device_ID, arg.ID.Device_ID_Label, thisGC) + " " + getEMFName(arg.ID.Device_ID, arg.ID.EMF_ID, arg.ID.EMF_ID_Label));
            }
            // The index advances only while a later slot exists, so it never passes the last
            // element; with n items, slot n-1 receives the last message.
            if (messageIndex < logMessage.Length - 1) {
              messageIndex++;
            }
          }
        }


        break;
      case ControlRequestItemType.ResetEMF:
        // For a reset, ParamsXml holds a single EMF ID, which is deserialized directly rather than
        // as a threshold list.
        _EMF_ID_Type ID = Utility.GetFromXml<_EMF_ID_Type>(request.ParamsXml);
        logMessage[0] = String.Format(EMFUtility.ResetEMF_LogMessage, getDeviceName(ID.Device_ID, ID.Device_ID_Label, thisGC) + " " + getEMFName(ID.Device_ID, ID.EMF_ID, ID.EMF_ID_Label));
        break;
      }
      return logMessage;
    }
    /// <summary>
    /// Classifies only the first configured bus entry. Any missing link in the configuration chain,
    /// or an empty bus list, gives UNKNOWN, and FID and DFID also give UNKNOWN. The listed types
    /// map to chip kinds, and every other bus type falls to Detector_Chip.
    /// </summary>
    internal static EBus1 GetBus1Type(Identity thisGC) {
      BusConfig[] config = thisGC?.Configuration?.GCConfiguration?.Variable?.Bus;
      if (config == null || config.Length == 0) {
        return EBus1.UNKNOWN;
      }
      else {
      switch ( config[0].Type ) {
        case BusType.FID:
        case BusType.DFID:
          return EBus1.UNKNOWN;
        case BusType.TCD_pnf:
        case BusType.TCD_pf:
        case BusType.TCD_fnp:
        case BusType.NPD:
        case BusType.ECD:
        case BusType.u_ECD:
          return EBus1.BF_Chip;
      case BusType.SS:
      case BusType.PP:
        return EBus1.Inlet_Split_Chip;
        default:
          return EBus1.Detector_Chip;
      }
      }
    }
    /// <summary>
    /// UNKNOWN is the first member, so it is also the default value of EBus1.
    /// </summary>
    public enum EBus1 { UNKNOWN, BF_Chip, Detector_Chip, Inlet_Split_Chip };
    /// <summary>
    /// Obsolete with error set to true, so any call site fails to compile; it forwards with a null
    /// identity.
    /// </summary>
    [Obsolete("Uses deprecated form of LocalizedString()",true)]
    public static string getDeviceName(string devID, string device_Id_Label) {
      return getDeviceName(devID, device_Id_Label, null);
    }
    /// <summary>
    /// Parses devID as a Device_Enum name or number; Enum.Parse accepts numeric strings like the
    /// ones getEMFIDfromResourceID produces. ArgumentNullException derives from ArgumentException,
    /// so a null devID is swallowed like an unparseable one, and both give the unknown-device text,
    /// as does "Nothing". A parsed device whose localized name is empty falls back to
    /// device_Id_Label.
    /// </summary>
    public static string getDeviceName(string devID, string device_Id_Label, Identity thisGC) {
      string deviceName = string.Empty;
      Device_Enum device = Device_Enum.Nothing;
      try {
        device = (Device_Enum)Enum.Parse(typeof(Device_Enum), devID);
      }
      catch (ArgumentException) {
      }
      if (device != Device_Enum.Nothing) {
        deviceName = device.LocalizedString(thisGC);
        if (String.IsNullOrEmpty(deviceName)) {
          deviceName = device_Id_Label;
        }
      }
      else {
        deviceName = EMFUtility.UnknownDeviceComponent;
      }
      return deviceName;
    }
    /// <summary>
    /// Parses the device, chooses the EMF enum of that device's family, and parses EMF_ID into it
    /// to get a localized name. Only the device parse is guarded, so an EMF_ID that does not parse
    /// into the family's enum throws out of this method. Unparsed, UserDefined and unlisted devices
    /// use EMF_ID_Label instead.
    /// </summary>
    public static string getEMFName(string device, string EMF_ID, string EMF_ID_Label) {
      Device_Enum deviceID = Device_Enum.Nothing;
      try {
        deviceID = (Device_Enum)Enum.Parse(typeof(Device_Enum), device);
      }
      catch (ArgumentException) {
      }
      string emfName = string.Empty;
      switch (deviceID) {
      case Device_Enum.Nothing:
        emfName = EMF_ID_Label;
        break;
      case Device_Enum.Front_Injector:
      case Device_Enum.Back_Injector:
        emfName = ((Injector_EMF)Enum.Parse(typeof(Injector_EMF), EMF_ID)).LocalizedString();
        break;
      case Device_Enum.Front_Inlet:
      case Device_Enum.Back_Inlet:
        emfName = ((Inlet_EMF)Enum.Parse(typeof(Inlet_EMF), EMF_ID)).LocalizedString();
        break;
      case Device_Enum.Front_Detector:
      case Device_Enum.Back_Detector:
      case Device_Enum.Third_Detector:
      case Device_Enum.Fourth_Detector:
        emfName = ((Detector_EMF)Enum.Parse(typeof(Detector_EMF), EMF_ID)).LocalizedString();
        break;
      case Device_Enum.Column1:
      case Device_Enum.Column2:
      case Device_Enum.Column3:
      case Device_Enum.Column4:
      case Device_Enum.Column5:
      case Device_Enum.Column6:
        emfName = ((Column_EMF)Enum.Parse(typeof(Column_EMF), EMF_ID)).LocalizedString();
        break;
      case Device_Enum.Valve1:
      case Device_Enum.Valve2:
      case Device_Enum.Valve3:
      case Device_Enum.Valve4:
      case Device_Enum.Valve5:
      case Device_Enum.Valve6:
      case Device_Enum.Valve7:
      case Device_Enum.Valve8:
      case Device_Enum.Valve9:
      case Device_Enum.Valve10:
      case Device_Enum.Valve11:
      case Device_Enum.Valve12:

        emfName = ((Valve_EMF)Enum.Parse(typeof(Valve_EMF), EMF_ID)).LocalizedString();
        break;
      case Device_Enum.UserDefined:
        emfName = EMF_ID_Label;
        break;
      case Device_Enum.Instrument:
        emfName = ((Instrument_EMF)Enum.Parse(typeof(Instrument_EMF), EMF_ID)).LocalizedString();
        break;
      case Device_Enum.Mass_Spec:
        emfName = ((MS_EMF)Enum.Parse(typeof(MS_EMF), EMF_ID)).LocalizedString();
        break;
      case Device_Enum.Front_Headspace:
      case Device_Enum.Back_Headspace:
        emfName = ((Headspace_EMF)Enum.Parse(typeof(Headspace_EMF), EMF_ID)).LocalizedString();
        break;
      case Device_Enum.Bus_1:
      case Device_Enum.Inlet_Chip:
        emfName = ((Bus_EMF)Enum.Parse(typeof(Bus_EMF), EMF_ID)).LocalizedString();
        break;
      case Device_Enum.Gasifier:
        emfName = ((Gasifier_EMF)Enum.Parse(typeof(Gasifier_EMF), EMF_ID)).LocalizedString();
        break;
      case Device_Enum.Hydrogen_Sensor:
        emfName = ((Hydrogen_Sensor_EMF)Enum.Parse(typeof(Hydrogen_Sensor_EMF), EMF_ID)).LocalizedString();
        break;
      default:
        emfName = EMF_ID_Label;
        break;
      }
      // An empty result becomes the label in square brackets; e.g. label "Foo" with no localized
      // text gives "[Foo]", and a null label gives "[]".
      if (!String.IsNullOrEmpty(emfName)) {
        return emfName;
      }
      else {
        return ("[" + EMF_ID_Label + "]");
      }
    }
    /// <summary>
    /// Formats a value for display according to its ID's type. A null value, a null ID or any type
    /// not listed gives an empty string.
    /// </summary>
    public static string getEMFPrintValue(_EMF_ValueType EMFValueArg, _EMF_ID_Type IdArg) {
      string returnValue = string.Empty;
      if (EMFValueArg == null)
        return string.Empty;
      if (IdArg == null)
        return string.Empty;

      switch (IdArg.Type) {
      case _EMF_Type.Time: {
          string valueString = null;
          // Time values are seconds since 1970-01-01, and what is printed is their age: the
          // current UTC time minus that instant. Example: a stamp taken 7200 seconds ago prints as
          // a two-hour span.
          uint baseSeconds = EMFValueArg.UIntValue;
          System.DateTime baseDateTime = new DateTime(1970, 1, 1);
          baseDateTime = baseDateTime.AddSeconds(baseSeconds);

          returnValue = TimeSpanExtention.ToReadableStringBuiLui(DateTime.Now.ToUniversalTime() - baseDateTime, out valueString);
          returnValue = returnValue + " " + valueString;
        }
        break;
      case _EMF_Type.Current:
      case _EMF_Type.Voltage:
      case _EMF_Type.Flow:
        // Int is preferred over double and uint here. Injection_Unit is appended even when no flag
        // is set, which gives just a space and the unit.
        if (EMFValueArg != null) {
          if (EMFValueArg.IntValueSpecified) {
            returnValue = EMFValueArg.IntValue.ToString();
          }
          else if (EMFValueArg.DoubleValueSpecified) {
            returnValue = EMFValueArg.DoubleValue.ToString();
          }
          else if (EMFValueArg.UIntValueSpecified) {
            returnValue = EMFValueArg.UIntValue.ToString();
          }

          returnValue = returnValue + " " + EMFUtility.Injection_Unit;
        }
        break;
      case _EMF_Type.Integer:
      case _EMF_Type.Percentage:
      case _EMF_Type.Pressure:
        // IntValue is read without checking IntValueSpecified, so a value held only in the uint or
        // double slot is not shown here.
        returnValue = EMFValueArg.IntValue.ToString();
        break;
      case _EMF_Type.Duration:
        {
          string valueString = null;
          // Duration treats UIntValue as a length of time rather than a timestamp.
          returnValue = TimeSpanExtention.ToReadableStringBuiLui(TimeSpanExtention.getTimeSpanFromUInt(new System.TimeSpan(), EMFValueArg.UIntValue), out valueString);
          returnValue = returnValue + " " + valueString;
        }
        break;
      }

      return returnValue;
    }

    /// <summary>
    /// Returns false when the threshold, its Value, or all of the value's flags are missing; value
    /// is then 0.0.
    /// </summary>
    public static bool TryGetValue(_Threshold t, out double value) {
      value = 0.0;
      return t?.Value != null && TryGetValue(t.Value, out value);
      }

    /// <summary>
    /// Reads the first specified slot in the order int, uint, double, so when several flags are set
    /// the later slots are ignored. Example: IntValue 5 and DoubleValue 5.7 both specified yield
    /// 5.0.
    /// </summary>
    public static bool TryGetValue(_EMF_ValueType source, out double value) {
      value = 0.0;
      if ( source == null ) {
        return false;
        }

      if ( source.IntValueSpecified ) {
        value = (double)source.IntValue;
        }
      else if ( source.UIntValueSpecified ) {
        value = (double)source.UIntValue;
        }
      else if ( source.DoubleValueSpecified ) {
        value = source.DoubleValue;
      }
      else {
      return false;
      }

      return true;
      }

    /// <summary>
    /// Copies every value slot and flag, plus StringValue and InitialValue, into target and returns
    /// target. Both arguments are read and written without null checks.
    /// </summary>
    public static _EMF_ValueType CopyValue(_EMF_ValueType source, _EMF_ValueType target) {
      target.DoubleValue = source.DoubleValue;
      target.DoubleValueSpecified = source.DoubleValueSpecified;
      target.IntValue = source.IntValue;
      target.IntValueSpecified = source.IntValueSpecified;
      target.UIntValue = source.UIntValue;
      target.UIntValueSpecified = source.UIntValueSpecified;
      target.StringValue = source.StringValue;
      target.InitialValue = source.InitialValue;
      return target;
      }

    /// <summary>
    /// An extension that writes one number into all three slots: the double slot always, and the
    /// uint and int slots only where the value fits. Example: 3.7 gives double 3.7, uint 3 and int
    /// 3, since the casts truncate toward zero. -3.7 gives int -3 and leaves uint unspecified, and
    /// 5e9 leaves both integer slots unspecified.
    /// </summary>
    public static void SetAllValues(this _EMF_ValueType target, double value) {
      target.DoubleValue = value;
      target.DoubleValueSpecified = true;
      SetUintValue(target, value);
      SetIntValue(target, value);
      }
    public static void SetUintValue(_EMF_ValueType target, double value) {
      // The range is 0 through UInt32.MaxValue inclusive. Out-of-range or NaN input fails both
      // comparisons, which clears the flag and zeroes the slot.
      if ( (value >= 0) && (value <= UInt32.MaxValue) ) {
        target.UIntValueSpecified = true;
        target.UIntValue = (uint)value;
        }
      else {
      target.UIntValueSpecified = false;
      target.UIntValue = 0;
      }
      }

    public static void SetIntValue(_EMF_ValueType target, double value) {
      // The test is a strict less-than on the absolute value, so Int32.MaxValue, Int32.MinValue
      // and NaN are all rejected; accepted values truncate toward zero.
      if ( Math.Abs(value)<Int32.MaxValue ) {
        target.IntValueSpecified = true;
        target.IntValue = (int)value;
        }
      else {
      target.IntValueSpecified = false;
      target.IntValue = 0;
      }
      }


    /// <summary>
    /// A public mutable static shared by the whole process; it starts false and nothing here
    /// changes it.
    /// </summary>
    public static bool InstrumentOnline = false;
  }
}
