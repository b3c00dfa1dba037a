/*
 * Extends the shared double parameter view model with a non-nullable double Value plus edit-mode
 * text selection and automation id settings.
 */
using System.Windows;

namespace Agilent.OpenLab.Framework.UI.Common
{
    public interface IDoubleParameterViewModel : IDoubleParameterViewModelBase
    {
        double Value { get; set; }
        bool SelectTextBeforeEnterEditMode { get; }
        string AutomationId { get; set; }
    }
}
