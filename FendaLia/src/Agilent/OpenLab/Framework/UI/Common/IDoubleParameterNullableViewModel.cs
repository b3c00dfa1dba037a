/*
 * Variant of the shared double parameter view model whose Value is a nullable double.
 */
using System.Windows;

namespace Agilent.OpenLab.Framework.UI.Common
{
    public interface IDoubleParameterNullableViewModel : IDoubleParameterViewModelBase
    {
        double? Value { get; set; }
    }
}
