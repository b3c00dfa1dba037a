/*
 * Holds a switching valve's position and name as bindable properties that raise change notices
 * only when the value actually changes. Two instances are equal when both position and name match.
 */
using System;
using System.Collections.Generic;
using FendaLia.UI.Common.CustomClasses.ViewModels;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
  public class SwitchingValveInfo : ViewModelBase
  {
    private Int32     _position;
    private String    _name;

    public String Name
    {
      get { return _name; }
      set
      {
        if (_name == value)
          return;
        _name = value;
        OnPropertyChanged("Name");
      }
    }

    public Int32 Position
    {
      get { return _position; }
      set
      {
        if (_position == value)
          return;
        _position = value;
        OnPropertyChanged("Position");
      }
    }

    public SwitchingValveInfo()
    {
    }

    public SwitchingValveInfo(Int32 position, String name)
    {
      _position = position;
      _name     = name;
    }

    public override bool Equals(object obj)
    {
      var other = obj as SwitchingValveInfo;
      return other != null && _position == other._position && _name == other._name;
    }

    /// <summary>
    /// The hash combines Name and Position, the same fields Equals uses, so changing either after
    /// adding the item to a hash-based collection changes its hash.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        var hashCode = 44080672;
        // The default string comparer returns a hash for a null Name rather than throwing.
        hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Name);
        hashCode = hashCode * -1521134295 + Position.GetHashCode();
        return hashCode;
      }
    }
  }
}
