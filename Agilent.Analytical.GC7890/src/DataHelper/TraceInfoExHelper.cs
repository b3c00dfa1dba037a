using System;
using Agilent.RapidControl;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Summary description for TraceInfoExHelper
	/// </summary>
	public class TraceInfoExHelper : IRCTraceInfoEx
	{
        /// <summary>
        /// Holds the ID as given, and is used only while descriptive IDs are on.
        /// </summary>
        private string m_strSignalID = string.Empty;    // "{ShortDeviceName}{SignalIndex}{DetectorDescriptivePosition}"
        private string m_deviceShortName;
        private int    m_SignalIndex;
        private string m_detectorPositionID;
        /// <summary>
        /// When false, SignalID is built from and split into the three parts below instead of being
        /// stored whole.
        /// </summary>
        protected bool m_bUseDescriptiveSignalID = false;   // flag to mark if the driver use descriptive signal Id (new model driver)
        public string DeviceShortName
		{
			get{return m_deviceShortName;}
			set{m_deviceShortName = value;}
		}
		public int SignalIndex
		{
			get{return m_SignalIndex;}
			set{m_SignalIndex = value;}
		}
		public string DetectorPositionID
		{
			get{return m_detectorPositionID;}
			set{m_detectorPositionID = value;}
		}

        public string SignalID
        {
            get
            {
                // "{ShortDeviceName}{SignalIndex}{DetectorDescriptivePosition}"
                if (m_bUseDescriptiveSignalID == true) // if new model driver (this flag will be set when calling from other driver derived classes)
                {
                    return m_strSignalID;
                }
                else
                {
                    // Concatenation, e.g. "ABC", 1 and "F" give "ABC1F". A multi-digit index or a
                    // longer position gives an ID that the setter cannot split back the same way.
                    return m_deviceShortName + m_SignalIndex.ToString() + m_detectorPositionID;
                }
            }
            set
            {
                if (m_bUseDescriptiveSignalID == true) // if new model driver (this flag will be set when calling from other driver derived classes)
                {
                    m_strSignalID = value;
                }
                else
                {
                    // Switching the flag later does not convert between the stored string and the
                    // three parts.
                    InternalSetPropertiesFromSignalID(value);
                }
            }
        }

        public bool UseDescriptiveSignalID
        {
            get { return m_bUseDescriptiveSignalID; }
            set { m_bUseDescriptiveSignalID = value; }
        }

        /// <summary>
        /// Expects a one-digit index in the second-to-last character and a one-character position
        /// last. A null ID throws on Length.
        /// </summary>
        protected void InternalSetPropertiesFromSignalID(string strSignalID)    // strSignalID.length must be > 2
        {
            int index = strSignalID.Length - 2;

            // IDs shorter than three characters leave every part unchanged.
            if (index < 1) { return; }  // error

            int iSignalIndex;
            // A non-digit in the index slot also leaves every part unchanged, so no partial update
            // happens.
            if (!Int32.TryParse(strSignalID.Substring(index, 1), out iSignalIndex)) { return; }  // error

            m_SignalIndex = iSignalIndex;
            // For "ABC1F", index is 3, so the device is "ABC", the signal index is 1 and the
            // position is "F".
            m_deviceShortName = strSignalID.Substring(0, index);

            m_detectorPositionID = strSignalID.Substring(index + 1);
        }

        /// <summary>
        /// Always splits the ID, whatever UseDescriptiveSignalID is.
        /// </summary>
        public void SetPropertiesFromSignalID(string strSignalID)
        {
            InternalSetPropertiesFromSignalID(strSignalID);
        }
    }
}
