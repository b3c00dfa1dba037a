using System;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Event Args Called when logging from various utility classes
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        #region Constructors/Destructors

        /// <summary>
        /// Constructs a Log Event Args Object
        /// </summary>
        /// <param name="logtofinale">True is wants a log print in the log file</param>
        /// <param name="message">Message to be logged</param>
        /// <param name="notify">If true then a rapidcontrol broadcast message is sent</param>
        /// <param name="log">If true assume this is to print to the system log</param>
        public LogEventArgs(bool logtofinale, string message, bool notify, bool log)
        {
            // Fields are public and writable, so handlers can alter the flags or message after the
            // event is raised.
            LogMessage = message;
            LogToFile = logtofinale;
            Notify = notify;
            SystemLog = log;
        }

        #endregion
        #region Members

        /// <summary>
        /// Value of LogToFile member
        /// </summary>
        public bool LogToFile;

        /// <summary>
        /// Message to be logged
        /// </summary>
        public string LogMessage = String.Empty;

        /// <summary>
        /// True if a RapidControl message should also be generated
        /// </summary>
        public bool Notify;

        /// <summary>
        /// True if we are logging to the System logs
        /// </summary>
        public bool SystemLog;

        #endregion
    }

    #region Support Class for the 7890 Capillary Column Select

    /// <summary>
    /// Used to list available columns in the 7890 ComboBox
    /// </summary>
    public class AvailableColumns
    {

        #region Constructors/Destructors
        /// <summary>
        /// Constructs a binding class where the two parts can be used for the DisplayMemberPath and SelectedValuePath bindings
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        public AvailableColumns(string id , string text)
        {
            // Value is meant for SelectedValuePath and Text for DisplayMemberPath, so a ComboBox
            // shows Text and stores Value.
            listValue = id ?? String.Empty;
            listText = text ?? String.Empty;
        }
        #endregion
        #region Properties

        /// <summary>
        /// returns the text part of the name
        /// </summary>
        public string Text
        {
            get { return listText; }
        }

        /// <summary>
        /// returns the value part of the name
        /// </summary>
        public string Value
        {
            get { return listValue; }
        }
        #endregion
        #region Implementation

        /// <summary>
        /// Both fields are set only in the constructor and never null, because null arguments
        /// become empty strings, so the bindings never receive null.
        /// </summary>
        private string listText;
        private string listValue;
        #endregion
    }

    #endregion

    /// <summary>
    /// Add additional information to the GCType classes
    /// </summary>
    public static class GCTypeInfo
    {
        /// <summary>
        /// Returns how many inlets this GC supports
        /// </summary>
        /// <param name="gcType"></param>
        /// <param name="inletCount"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static bool GetInletsSupported(GCType gcType, out int inletCount, out string errorMessage)
        {
            errorMessage = String.Empty;
            // Both out values are reset first, so an unsupported type always yields zero inlets
            // and a message, never stale values.
            inletCount = 0;

            switch (gcType)
            {
                case GCType.MODEL_7890:
                    // The 7890 reports four inlets; callers must check the return value before
                    // trusting this count.
                    inletCount = 4;
                    break;

                // Any type other than the 7890, including new enum members, lands here and returns
                // false until a case is added.
                default:
                    errorMessage = "GC type is not supported.";
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Returns if the GC is based on FIA type control
        /// </summary>
        /// <param name="gcType"></param>
        /// <returns></returns>
        public static bool GetIsSupported(GCType gcType)
        {
            // This must stay in step with the cases in GetInletsSupported, or a type could count
            // as supported yet report no inlets.
            return gcType == GCType.MODEL_7890;
        }
    }

}
