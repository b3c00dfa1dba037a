using System.Linq;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// This class encapsulates the reply we receive after getting the response for the command we send to web services.
    /// m_ErrorString info available only when error occurs, else it will be empty
    /// m_ResponseString only filled when there's valid response from the WS response instance
    /// </summary>
    public class EMFCommandResponse
    {
        /// <summary>
        /// Starts as an empty string so callers can test it without a null check; the response
        /// string has no default and stays null until it is set.
        /// </summary>
        private string m_ErrorString;
        private bool m_bInstOnline;
        private string m_ResponseString;

        public EMFCommandResponse()
        {
            m_bInstOnline = false;
            m_ErrorString = string.Empty;
        }

        /// <summary>
        /// The error string starts empty here as well, so only the online flag differs between the
        /// two constructors.
        /// </summary>
        public EMFCommandResponse(bool InstrOnlineArg)
        {
            m_bInstOnline = InstrOnlineArg;
            m_ErrorString = string.Empty;
        }

        public string ErrorString
        {
            set { m_ErrorString = value; }
            get { return m_ErrorString; }
        }

        public bool InstrumentOnline
        {
            set { m_bInstOnline = value; }
            get { return m_bInstOnline; }
        }

        public string Response
        {
            set { m_ResponseString = value; }
            get { return m_ResponseString; }
        }
    }
}
