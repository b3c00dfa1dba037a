using System;
using System.Windows;
using FendaLia.UI.Common.Parameters.CustomParameters;

namespace Agilent.OpenLab.Framework.UI.Common
{
    /// <summary>
    /// Lets a parameter be checked against another parameter, such as a minimum against its
    /// maximum.
    /// </summary>
    public interface IPairParameterValidation
    {
        /// <summary>
        /// Sets the pair parameter validation.
        /// </summary>
        /// <param name="pairParameter">The pair parameter.</param>
        /// <param name="compareOperator">The compare operator.</param>
        /// <param name="pairValidationMethod">The pair validation method.</param>
        void SetPairParameterValidation(IParameter pairParameter, 
                                        string compareOperator, 
                                        PairParameterValidationFunc<object, IParameter, string, string, bool> pairValidationMethod);
    }

    /// <summary>
    /// Pair Parameter validation function
    /// </summary>
    /// <typeparam name="T1">Type of 1. parameter of method</typeparam>
    /// <typeparam name="T2">Type of 2. parameter of method</typeparam>
    /// <typeparam name="T3">Type of 3. parameter of method</typeparam>
    /// <typeparam name="T4">Type of 4. parameter of method</typeparam>
    /// <typeparam name="TResult">Return type of the method</typeparam>
    /// <param name="parameterValue">The parameter value.</param>
    /// <param name="pairParametr">The pair parameter.</param>
    /// <param name="compareOperator">The compare operator.</param>
    /// <param name="pairValidationMessage">The pair validation message.</param>
    /// <returns></returns>
    public delegate TResult PairParameterValidationFunc<T1, T2, T3, T4, out TResult>(T1 parameterValue, T2 pairParametr, T3 compareOperator, out T4 pairValidationMessage);
}
