/*
 * Defines sequence entries and their container so a sequence can be XML-serialized through
 * concrete DSA types while callers work through the RapidControl sequence interfaces. Each
 * DSASequenceEntry carries a job ID, job status, method and pretreat IDs, a line number, a
 * repetition count and a DSAInjectionInfo. DSASequence keeps an ordered list of entries, which is
 * read-only through the interface and writable only through DSASequenceEntries. It also derives
 * the distinct method and pretreat IDs, and turns a 1-based position in the list into an RCJob.
 */
using System;
using System.Xml.Serialization;

using Agilent.RapidControl.SequenceInterfaces;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.Driver
{
    [Serializable]
	public class DSASequenceEntry : IRCSequenceEntry
    {
		private EJobStatus			m_status;
		private string				m_jobID;
		private DSAInjectionInfo	m_injectionInfo;
		private int					m_repetitions;
		private	int					m_lineNumber;
		private int					m_methodId;
		private	int					m_pretreatId;
        
        
        /// <summary>
        /// A new entry is Idle with an empty job ID and empty injection info; line number, IDs and
        /// repetitions start at 0.
        /// </summary>
        public DSASequenceEntry()
        {
            m_status = EJobStatus.Idle;
            m_jobID = "";
            m_injectionInfo = new DSAInjectionInfo();
        }

		/// <summary>
		/// Entry must be non-null. Status and job ID are copied as they are, while the injection
		/// info is copied deeply through the InjectionInfo setter.
		/// </summary>
		public DSASequenceEntry(DSASequenceEntry entry)
		{
			m_status = entry.m_status;
			m_jobID = entry.m_jobID;
			InjectionInfo = new DSAInjectionInfo(entry.InjectionInfo);
			LineNumber = entry.LineNumber;
			MethodId = entry.MethodId;
			PretreatId = entry.PretreatId;
			Repetitions = entry.Repetitions;
		}

		/// <summary>
		/// An entry taken from the interface always starts as Idle, under the job ID supplied
		/// by the caller.
		/// </summary>
		public DSASequenceEntry(IRCSequenceEntry entry, string jobID)
		{
			m_jobID = jobID;
			m_status = EJobStatus.Idle;
			InjectionInfo = new DSAInjectionInfo(entry.InjectionInfo);
			LineNumber = entry.LineNumber;
			MethodId = entry.MethodId;
			PretreatId = entry.PretreatId;
			Repetitions = entry.Repetitions;
		}

        public override string ToString()
        {
            return string.Format("LineNumber: {1}, MethodId: {2}, PretreatId: {3}, Repetitions: {4}, Status: {5}", JobID, LineNumber, this.MethodId, PretreatId, Repetitions, Status);
        }

        public string JobID
        {
            get 
            {
                return m_jobID;
            }
            set 
            {
                m_jobID = value;
            }
        }
		

		[XmlIgnore]
		public Agilent.RapidControl.DataInterfaces.IRCInjectionInfo InjectionInfo
        {
			get 
			{
				return m_injectionInfo;
			}
			set 
			{
				// Always stores a copy; a null value throws, because the DSAInjectionInfo
				// constructor reads value.Injectors.
				m_injectionInfo = new DSAInjectionInfo(value);
			}
		}

		public DSAInjectionInfo DSAInjectioInfo
		{
			get 
			{
				return m_injectionInfo;
			}
			set 
			{
				// Stores the given object without copying; this is the property the XML serializer
				// uses.
				m_injectionInfo = value;
			}
		}

		public int LineNumber
		{
			get 
			{
				return m_lineNumber;
			}
			set 
			{
				m_lineNumber = value;
			}
		}
		public int MethodId
		{
			get 
			{
				return m_methodId;
			}
			set 
			{
				m_methodId = value;
			}
		}
		public int PretreatId
		{
			get 
			{
				return m_pretreatId;
			}
			set 
			{
				m_pretreatId = value;
			}
		}
		public int Repetitions 
		{
			get 
			{
				return m_repetitions;
			}
			set
			{
				m_repetitions = value;
			}
		}

		public EJobStatus Status
		{
			get 
			{
				return m_status;
			}
			set 
			{
				m_status = value;
			}
		}
	}
    
	/// <summary>
	/// Summary description for DSASequence.
	/// </summary>
	public class DSASequence : IRCSequence
	{	
		private string m_sequenceID;
        private System.Collections.Generic.List<DSASequenceEntry> m_sequenceEntries;

        public DSASequence() : base()
        {
            m_sequenceEntries = new System.Collections.Generic.List<DSASequenceEntry>();
        }

        public string SequenceID
        {
            get
            {
                return m_sequenceID;
            }
            set
            {
                m_sequenceID = value;
            }
        }

        [XmlIgnore]
        public IRCSequenceEntry[] SequenceEntries
        {
            get
            {
                IRCSequenceEntry[] rce = m_sequenceEntries.ToArray();
                return rce;
            }
            set
            {
                // Entries can only be replaced through DSASequenceEntries; this setter always
                // throws.
                throw (new System.NotSupportedException());
            }
        }

        public System.Collections.Generic.List<DSASequenceEntry> DSASequenceEntries
        {
            get
            {
                return m_sequenceEntries;
            }
            set
            {
                // Keeps the caller's list itself, so later additions to that list change this
                // sequence.
                m_sequenceEntries = value;
            }
        }

		// this is not serialized
        [XmlIgnore]
		public System.Collections.Generic.List<int> MethodIds
		{
			get
			{
                System.Collections.Generic.List<int> ids = new System.Collections.Generic.List<int>();
				// Gathers distinct IDs in first-seen order: entries with method IDs 3, 1, 3 give
				// [3, 1], and an empty sequence gives an empty list.
				foreach(DSASequenceEntry entry in m_sequenceEntries)
				{
					if(!(ids.Contains(entry.MethodId)))
					{
						ids.Add(entry.MethodId);
					}
				}
				return ids;
			}
        }
        // this is not serialized
        [XmlIgnore]
        public System.Collections.Generic.List<int> PretreatIds
		{
			get
			{
                System.Collections.Generic.List<int> ids = new System.Collections.Generic.List<int>();
				foreach(DSASequenceEntry entry in m_sequenceEntries)
				{
					if(!(ids.Contains(entry.PretreatId)))
					{
						ids.Add(entry.PretreatId);
					}
				}
				return ids;
			}
		}

		public RCJob AsRCJob(int lineNumber)
		{
			// The argument is a 1-based position in the list, not the entries' LineNumber values.
			// With 4 entries, 1 through 4 map to indexes 0 through 3, while 0 or 5 throw
			// ArgumentOutOfRangeException.
			if( (lineNumber > 0) && (lineNumber <= m_sequenceEntries.Count) )
			{
				// Both index expressions reach the same entry: one reads its job ID, and the other
				// passes it as an interface through a freshly built array.
				return new RCJob(this.DSASequenceEntries[lineNumber - 1].JobID, m_sequenceID, this.SequenceEntries[lineNumber - 1]);
			}
			else
			{
				throw new System.ArgumentOutOfRangeException("lineNumber", string.Format("Line number {0} is out of range, number of lines = {1}", lineNumber, m_sequenceEntries.Count));
			}
		}
    }
}
