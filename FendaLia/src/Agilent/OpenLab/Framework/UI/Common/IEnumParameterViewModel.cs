/*
 * View model contract over an IEnumParameter<T> that exposes the current value both as T and as a
 * string, together with the list of possible string values, a description and
 * SendPropertyChangedEvents.
 */
using FendaLia.UI.Common.Parameters.CustomParameters;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Agilent.OpenLab.Framework.UI.Common
{
    /// <summary>
    /// Interface IEnumParameterViewModel
    /// </summary>
    /// <typeparam name="T">Type of the enum data</typeparam>
    public interface IEnumParameterViewModel<T>
    {
        T CurrentEnumValue { get; set; }

        string CurrentValue { get; set; }

        string Description { get; }

        IEnumParameter<T> Parameter { get; }

        Collection<string> PossibleValues { get; }

        void SendPropertyChangedEvents();
    }
}
