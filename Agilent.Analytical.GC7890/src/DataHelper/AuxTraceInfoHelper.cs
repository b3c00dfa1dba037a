/*
 * Auxiliary trace description: inherits trace name, detector, axis and signal ID fields and adds
 * one settable IRCChemStationTraceInfo reference.
 */
using Agilent.RapidControl;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Summary description for AuxiliaryTraceInfoHelper.
	/// </summary>
	public class AuxTraceInfoHelper : TraceInfoBaseHelper, IRCAuxTraceInfo 
	{
        /// <summary>
        /// Starts null, since no constructor here fills it, so callers must assign it.
        /// </summary>
        private IRCChemStationTraceInfo m_ChemStationTraceInfo;
        public IRCChemStationTraceInfo ChemStationTraceInfo
        {
            get{return m_ChemStationTraceInfo;}
            set{m_ChemStationTraceInfo = value;}
        }
    }
}
