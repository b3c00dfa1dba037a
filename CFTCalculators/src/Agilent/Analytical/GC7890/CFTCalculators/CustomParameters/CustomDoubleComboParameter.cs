/*
 * Extends a double parameter with a list of suggested values for a combo box. The values are
 * stored as text formatted by QuantityProvider with the parameter's QPInfo. Add and remove compare
 * that formatted text, so two doubles that format alike count as one entry. Each mutator raises
 * the ComboValues change notification only when the list actually changed, because a plain List
 * gives bindings no notice of its own changes.
 */
using Agilent.Analytical.UIShared;
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.CFTCalculators.CustomParameters
{
    public class CustomDoubleComboParameter : CustomDoubleParameter
    {
        public List<string> ComboValues { get; private set; }

        public CustomDoubleComboParameter()
        {
            ComboValues = new List<string>();
        }

        public CustomDoubleComboParameter(string displayName, double defaultValue, UnitsTypes type, double min = double.MinValue, double max = double.MaxValue, bool allowZero = false)
            : base(displayName, defaultValue, type, min, max, allowZero)
        {
            ComboValues = new List<string>();
        }

        public void AddComboValues(params double[] values)
        {
            var changed = false;
            foreach (double val in values)
            {
                // Skips a formatted string that is already present, so this method adds each
                // string only once.
                if (!ComboValues.Contains(QuantityProvider.QFormat(val, QPInfo, false)))
                {
                    ComboValues.Add(QuantityProvider.QFormat(val, QPInfo, false));
                    changed = true;
                }
            }

            if (changed)
                OnPropertyChanged("ComboValues");
        }

        public void RemoveComboValues(params double[] values)
        {
            var changed = false;
            foreach (double val in values)
            {
                if (ComboValues.Contains(QuantityProvider.QFormat(val, QPInfo, false)))
                {
                    ComboValues.Remove(QuantityProvider.QFormat(val, QPInfo, false));
                    changed = true;
                }
            }

            if (changed)
                OnPropertyChanged("ComboValues");
        }

        public void ClearComboValues()
        {
            // Checked before clearing, so clearing an already empty list raises nothing.
            var countgtzero = ComboValues.Count > 0;
            ComboValues.Clear();
            if (countgtzero)
                OnPropertyChanged("ComboValues");
        }
    }
}
