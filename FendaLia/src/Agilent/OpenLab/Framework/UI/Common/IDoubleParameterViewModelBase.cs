/*
 * Members shared by the nullable and non-nullable double parameter view models: the underlying
 * IDoubleParameter, an edit mask, editor brushes and border thickness, a validity flag, the
 * original value, a description, a tooltip and SendPropertyChangedEvents.
 */
using FendaLia.UI.Common.Parameters.CustomParameters;
using System.Windows;
using System.Windows.Media;

namespace Agilent.OpenLab.Framework.UI.Common
{
    public interface IDoubleParameterViewModelBase
    {
        string Description { get; }

        string EditMask { get; set; }

        Brush EditorBackground { get; }

        Brush EditorForeground { get; }

        Brush EditorBorderBrush { get; }

        Thickness EditorBorderThickness { get; }

        bool IsValidValue { get; }

        IDoubleParameter Parameter { get; }

        double? OriginalValue { get; set; }

        string ToolTip { get; }

        void SendPropertyChangedEvents();
    }
}
