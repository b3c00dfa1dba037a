/*
 * Exposes the combo parameter with its own type so views can bind to ComboValues; the base
 * Parameter refers to the same object.
 */
namespace Agilent.Analytical.GC7890.CFTCalculators.CustomParameters
{
    public class CustomDoubleComboParameterViewModel:CustomDoubleParameterViewModel
    {
        public new CustomDoubleComboParameter Parameter { get; private set; }

        public CustomDoubleComboParameterViewModel(CustomDoubleComboParameter parameter):base(parameter)
        {
            Parameter = parameter;
        }
    }
}
