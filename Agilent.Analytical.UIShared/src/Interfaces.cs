using System;

namespace Agilent.Analytical.UIShared
{
    /// <summary>
    /// A control that formats its own values: QuantityProvider hands it the provider and the field's
    /// QPInfo instead of binding the control's text itself.
    /// </summary>
    public interface IQuantityProvidee
    {
        void Specialize(QuantityProvider qtyProvider, QPInfo info);
        string NumericFormat { set; }
    }

    /// <summary>Marks a control that shows a setpoint beside its actual value.</summary>
    public interface ISetpointAndActual
    {
    }

    public delegate void ShowHeadersChangedEvent(object sender, EventArgs e);
    public delegate void SetpointOnOffEvent(object sender, EventArgs e);
    public delegate void SetpointLabelLocationChangedEvent(object sender, EventArgs e);
    public delegate void ActualOnOffEvent(object sender, EventArgs e);
    /// <summary>Tells whether two values count as equal.</summary>
    public delegate bool ObjComparer(object o1, object o2);
}
