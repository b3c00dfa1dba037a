/*
 * Wraps a device type so that a UI list shows its display name through ToString.
 */
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
  #region Internal Use
  public class InletInfo // for display in the UI
  {
    #region CTOR
    public InletInfo(DeviceTypeID inletType)
    {
      InletType = inletType;
    }
    #endregion

    #region Properties
    public DeviceTypeID InletType { get; set; }
    #endregion

    public override string ToString()
    {
      // Unknown returns the u18N.NONE_1 text and skips the GCLists display lookup.
      if (InletType == DeviceTypeID.Unknown)
        return u18N.NONE_1;
      return GCLists.DeviceTypeIds.Display(InletType);
    }
  }
  #endregion InletInfo
}
