using System;

namespace Agilent.OpenLab.Framework.UI.Common
{
    /// <summary>
    /// Interface IEnumDisplayStingProvider
    /// </summary>
    public interface IEnumDisplayStingProvider
    {
        /// <summary>
        /// Gets a string to be displayed for an enum item.
        /// </summary>
        /// <typeparam name="TEnum">The type of the enum.</typeparam>
        /// <param name="enumItem">The enum item.</param>
        /// <returns>System.String to be displayable.</returns>
        string GetDisplayString<TEnum>(TEnum enumItem);
    }
}
