using System;
using System.Runtime.Serialization;
using System.Resources;
using System.Globalization;

namespace Agilent.Analytical.GC7890.Driver
{
    /// <summary>
    /// ActivityLogEntryException exception.
    /// </summary>
    [Serializable]
	public class ActivityLogEntryException : System.Exception
    {
        /// <summary>
        /// Gets the log entry action.
        /// </summary>
        /// <value>The log entry action.</value>
        public Agilent.RapidControl.Types.ExtendedLogEventArg.Action EntryAction => m_reaction;
        /// <summary>
        /// Stays at the enum default until one of the category/reaction constructors sets it.
        /// </summary>
        private Agilent.RapidControl.Types.ExtendedLogEventArg.Action m_reaction;
        /// <summary>
        /// Gets the log entry category.
        /// </summary>
        /// <value>The log entry category.</value>
        public Agilent.RapidControl.Types.ExtendedLogEventArg.LogCategory Category => m_category;
        /// <summary>
        /// Defaults to Error, so the message-only constructors still report an error category.
        /// </summary>
        private Agilent.RapidControl.Types.ExtendedLogEventArg.LogCategory m_category = Agilent.RapidControl.Types.ExtendedLogEventArg.LogCategory.Error;
        /// <summary>
        /// Gets the log entry English message.
        /// </summary>
        /// <value>The log entry English message.</value>
        public string EnglishMessage
        {
            // A resource ID takes precedence over any stored English text; the lookup is repeated
            // on every read.
            get
            {
                // resource ID
                if (!string.IsNullOrEmpty(m_strResourceID))
                {
                    // The lookup uses the invariant culture, so the neutral resource text is
                    // returned whatever culture is active.
                    return u18N.ResourceManager.GetString(m_strResourceID, CultureInfo.InvariantCulture);
                }
                // english version
                return m_strEnglishMessage;
            }
        }
        /// <summary>
        /// Gets the log entry localized message.
        /// </summary>
        /// <value>The log entry localized message.</value>
        public string LocalizedMessage
        {
            // Follows the same precedence as EnglishMessage, using the culture set on u18N.
            get
            {
                // localized resource
                if (!string.IsNullOrEmpty(m_strResourceID))
                {
                    // The result follows u18N.Culture as it is at read time, not as it was when
                    // the exception was thrown.
                    return u18N.ResourceManager.GetString(m_strResourceID, u18N.Culture);
                }
                // localized message
                return m_strLocalizedMessage;
            }
        }
        /// <summary>
        /// Gets the log entry resource ID or <see cref="String.Empty"/>, 
        /// if the localized message was used instead of the resource lookup via resource ID.
        /// </summary>
        /// <value>The log entry message resource lookup ID.</value>
        public string EntryResourceID => m_strResourceID;
        /// <summary>
        /// These default to empty so EnglishMessage and LocalizedMessage never return null for the
        /// message-only constructors.
        /// </summary>
        string m_strEnglishMessage = string.Empty;
        string m_strLocalizedMessage = string.Empty;
        /// <summary>
        /// An empty ID makes both message getters fall back to the stored strings.
        /// </summary>
        string m_strResourceID = string.Empty;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ActivityLogEntryException()
           : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ActivityLogEntryException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ActivityLogEntryException(string message, System.Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ActivityLogEntryException(
            Agilent.RapidControl.Types.ExtendedLogEventArg.LogCategory category,
            Agilent.RapidControl.Types.ExtendedLogEventArg.Action reaction,
            string resourceID)
            : base("ActivityLogEntryException thrown carrying message \"" +
                   u18N.ResourceManager.GetString(resourceID, CultureInfo.InvariantCulture) +
                   "\".")
        {
            m_category = category;
            m_reaction = reaction;
            // Only the ID is kept; the text is looked up again on each read rather than stored.
            m_strResourceID = resourceID;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ActivityLogEntryException(
            Agilent.RapidControl.Types.ExtendedLogEventArg.LogCategory category,
            Agilent.RapidControl.Types.ExtendedLogEventArg.Action reaction,
            string strLocalizedMessage,
            string strEnglishMessage)
            : base("ActivityLogEntryException thrown carrying message \"" +
                   strEnglishMessage +
                   "\".")
        {
            m_category = category;
            m_reaction = reaction;
            m_strLocalizedMessage = strLocalizedMessage;
            // No resource ID is set here, so both message getters return these strings unchanged.
            m_strEnglishMessage = strEnglishMessage;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ActivityLogEntryException(
            Agilent.RapidControl.Types.ExtendedLogEventArg.LogCategory category,
            Agilent.RapidControl.Types.ExtendedLogEventArg.Action reaction,
            string resourceID,
            System.Exception inner)
            : base("ActivityLogEntryException thrown carrying message \"" +
                   u18N.ResourceManager.GetString(resourceID, CultureInfo.InvariantCulture) +
                   "\".",
                   inner)
        {
            m_category = category;
            m_reaction = reaction;
            // The base message is built from the invariant lookup, so it matches EnglishMessage at
            // construction.
            m_strResourceID = resourceID;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ActivityLogEntryException(
            Agilent.RapidControl.Types.ExtendedLogEventArg.LogCategory category,
            Agilent.RapidControl.Types.ExtendedLogEventArg.Action reaction,
            string strLocalizedMessage,
            string strEnglishMessage,
            System.Exception inner)
            : base("ActivityLogEntryException thrown carrying message \"" +
                   strEnglishMessage +
                   "\".",
                   inner)
        {
            m_category = category;
            m_reaction = reaction;
            m_strLocalizedMessage = strLocalizedMessage;
            // The localized and English texts are kept apart so the log can show both.
            m_strEnglishMessage = strEnglishMessage;
        }

        /// <summary>
        /// SerializationInfo used to serialize this exception.
        /// </summary>
        protected ActivityLogEntryException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

    }
}
