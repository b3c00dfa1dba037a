/*
 * Describes one detector slot for display and selection. ToString builds a label from the detector
 * type name plus a position suffix, and PneumaticConnection maps the slot to a connection value.
 * Equality and hashing use only Position and DetectorType, so IsDual, Name and IsEnabled do not
 * affect whether two instances match.
 */
using System;
using Agilent.Analytical.WS7890.Client;
using CFTCalculators.Resources;
using FendaLia.UI.Common.CustomClasses.ViewModels;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
  public class DetectorInfo : ViewModelBase
  {
    private Boolean _isEnabled;

    public Int32                    Position     { get; set; }
    public Boolean                  IsDual       { get; set; }
    public DetectorSelectionType    DetectorType { get; set; }
    public String                   Name         { get; set; }

    public Boolean IsEnabled
    {
      get { return _isEnabled; }
      set
      {
        // Notification is raised on every assignment, even when the value is unchanged.
        _isEnabled = value;
        OnPropertyChanged("IsEnabled");
      }
    }

    public override String ToString()
    {
      return ToName(Position, DetectorType);
    }

    public String ToName(Int32 pos, DetectorSelectionType detType)
    {
      var       baseName = GetDetectorTypeName();
      var       name     = String.Empty;
      switch (pos)
      {
        case 0:
          name = String.Format("{0} ({1})", baseName, CFTResources.Front);
          break;
        case 1:
          name = String.Format("{0} ({1})", baseName, CFTResources.BackPos);
          break;
        case 2:
          name = String.Format("{0} ({1})", baseName, CFTResources.Aux1);
          break;
        case 3:
          name = String.Format("{0} ({1})", baseName, CFTResources.Aux2);
          break;
        // Positions outside 0 to 3 get the bare type name with no suffix.
        default:
          name = baseName + String.Empty;
          break;
      }
      return name;
    }

    private String GetDetectorTypeName()
    {
      // MSD and NONE are named directly from resources; only other types go through the
      // device-type conversion and lookup.
      if (DetectorType == DetectorSelectionType.MSD)
        return CFTResources.MSD;
      if (DetectorType == DetectorSelectionType.NONE)
        return u18N.NONE_1;

      var devType = ConfigurationDataModel.ConvertDetectorTypeToDeviceType(DetectorType);
      var baseName = GCLists.DeviceTypeIds.Display(devType);
      // For example, a dual detector yields the u18N.DUAL text, a space, then the device name.
      return IsDual ? u18N.DUAL + " " + baseName : baseName;
    }

    public override Boolean Equals(Object obj)
    {
      var o = obj as DetectorInfo;
      return o != null &&
             Position     == o.Position &&
             DetectorType == o.DetectorType;
    }

    public PneumaticConnectionEnum PneumaticConnection
    {
      get
      {
        // MSD and OTHER are checked before Position, so an MSD maps to VACUUM at any position.
        if (DetectorType == DetectorSelectionType.MSD)
          return PneumaticConnectionEnum.VACUUM;
        if (DetectorType == DetectorSelectionType.OTHER)
          return PneumaticConnectionEnum.NONE;

        // Positions 0 to 3 follow the same order as the name suffixes in ToName.
        switch (Position)
        {
          case 0:
            return PneumaticConnectionEnum.FRONT_DETECTOR;
          case 1:
            return PneumaticConnectionEnum.BACK_DETECTOR;
          case 2:
            return PneumaticConnectionEnum.THIRD_DETECTOR;
          case 3:
            return PneumaticConnectionEnum.FOURTH_DETECTOR;
          default:
            return PneumaticConnectionEnum.NONE;
        }
      }
    }

    public override  Int32 GetHashCode()
    {
      // unchecked lets the multiplications wrap on overflow instead of throwing.
      unchecked
      {
        var hashCode = -957826991;
        hashCode = hashCode * -1521134295 + Position.GetHashCode();
        hashCode = hashCode * -1521134295 + DetectorType.GetHashCode();
        return hashCode;
      }
    }
  }
}
