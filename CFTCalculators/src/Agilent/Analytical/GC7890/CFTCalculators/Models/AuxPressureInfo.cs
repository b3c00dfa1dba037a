/*
 * Wraps one pneumatic connection as a bindable item whose display name is looked up from its type.
 * Equality and hashing rest on that type alone, so two instances with the same type count as one.
 */
using Agilent.Analytical.WS7890.Client;
using FendaLia.UI.Common.CustomClasses.ViewModels;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
  public class AuxPressureInfo : ViewModelBase
  {
    private PneumaticConnectionEnum _type;

    public string Name
    {
      get { return GCLists.ConnectionIds.Display(_type); }
    }

    public PneumaticConnectionEnum Type
    {
      get { return _type; }
      set
      {
        if (_type == value)
          return;
        _type = value;
        OnPropertyChanged("Type");
        // Name is derived from _type, so bindings to it refresh only through this second
        // notification.
        OnPropertyChanged("Name");
      }
    }


    public AuxPressureInfo()
    {
    }

    public AuxPressureInfo(PneumaticConnectionEnum type)
    {
      _type = type;
    }

    public override bool Equals(object obj)
    {
      var o = obj as AuxPressureInfo;
      return o != null && _type == o._type;
    }

    public override int GetHashCode()
    {
      return -331038658 + _type.GetHashCode();
    }
  }
}
