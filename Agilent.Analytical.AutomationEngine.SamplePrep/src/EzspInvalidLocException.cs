/*
 * Exception that carries a possibly localized text as Message, plus a separate English text. The
 * English text is never null, because a missing one becomes an empty string.
 */
using System;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
    internal class EzspInvalidLocException : InvalidOperationException
    {
        string m_strEnglishMessage = string.Empty;

        public EzspInvalidLocException()
        {

        }

        public EzspInvalidLocException(string strErrorMessage, string strEnglishMessage = null)
            : base(strErrorMessage)
        {
            // Normalizing null to empty lets callers read EnglishMessage without a null check.
            m_strEnglishMessage = strEnglishMessage ?? string.Empty;
        }

        public EzspInvalidLocException(string strErrorMessage, Exception ex, string EnglishMesage = null)
            : base(strErrorMessage, ex)
        {
            m_strEnglishMessage = EnglishMesage ?? string.Empty;
        }

        public string EnglishMessage
        {
            get { return m_strEnglishMessage; }
        }
    }
}
