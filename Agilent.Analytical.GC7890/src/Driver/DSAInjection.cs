/*
 * Provides concrete, serializable forms of the RapidControl injection interfaces, nested three
 * deep: DSAInjectionInfo holds a list of DSAInjectorType, and each injector holds a current
 * DSAInjectionType and an optional next one. Each interface-typed property is marked XmlIgnore, so
 * XML serialization sees only the DSA-typed properties. Values arriving through the interface
 * setters and constructors are copied into new concrete objects, so the stored graph never holds a
 * caller's interface implementation. The interface copy constructor of DSAInjectionType copies the
 * sample-type fields only when the source also implements IRCInjectionTypeSampleTypeInfo.
 */
using System;
using System.Xml.Serialization;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.Driver
{
	/// <summary>
	/// Summary description for DSAInjection.
	/// </summary>
	[Serializable]
	public class DSAInjectionType : IRCInjectionType,  IRCInjectionTypeSampleTypeInfo
	{
		private string					m_injectionVial;
		private double					m_injectionVolume;
		private bool					m_volumeSpecified;
		private	string					m_sampleID;
		private string					m_onSampleIDMismatch;
		private	string					m_sampleType;

		private	bool					m_sampleTypeSpecified;


        public DSAInjectionType () : base()
		{
			m_volumeSpecified = false;
			m_sampleTypeSpecified = false;
		}

		/// <summary>
		/// A null value leaves the defaults from the parameterless constructor: null strings,
		/// volume 0, and both Specified flags false.
		/// </summary>
		public DSAInjectionType (IRCInjectionType value) : this()
		{
			if (value != null) 
			{
				InjectionVial = value.InjectionVial;
				InjectionVolume = value.InjectionVolume;
				VolumeSpecified = value.VolumeSpecified;
				SampleID = value.SampleID;
				OnSampleIDMismatch = value.OnSampleIDMismatch;
                // A source without sample-type information leaves SampleType null and
                // SampleTypeSpecified false, which WSDL_SampleType then reports as SAMPLE.
                if (value is IRCInjectionTypeSampleTypeInfo)
                {
				    SampleType = ((IRCInjectionTypeSampleTypeInfo)value).SampleType;
				    SampleTypeSpecified = ((IRCInjectionTypeSampleTypeInfo)value).SampleTypeSpecified;
                }
			}
		}

		/// <summary>
		/// Unlike the interface overload, this one has no null check, so a null value throws
		/// NullReferenceException on the first property read.
		/// </summary>
		public DSAInjectionType (DSAInjectionType value) : this()
		{
			InjectionVial = value.InjectionVial;
			InjectionVolume = value.InjectionVolume;
			VolumeSpecified = value.VolumeSpecified;
			SampleID = value.SampleID;
			OnSampleIDMismatch = value.OnSampleIDMismatch;
			SampleType = value.SampleType;
			SampleTypeSpecified = value.SampleTypeSpecified;
		}

		/// <remarks/>
		public string SampleType 
		{
			get 
			{
				return m_sampleType;
			}
			set 
			{
				m_sampleType = value;
			}
		}

		/// <remarks/>
		public bool SampleTypeSpecified 
		{
			get 
			{
				return m_sampleTypeSpecified;
			}
			set 
			{
				m_sampleTypeSpecified = value;
			}
		}

		public string InjectionVial
		{
			get	
			{
				return m_injectionVial;
			}
			set	
			{
				m_injectionVial = value;
			}
		}

        // This converts from GMES sampleType to 7890 srt.type
        public Agilent.Analytical.WS7890.Client.SampleType WSDL_SampleType
        {
            get
            {
                // When the flag is false, the SampleType string is ignored and the result is
                // SAMPLE, even if the string reads "BLANK".
                if (SampleTypeSpecified)
                {
                    // The match is exact and case-sensitive, so "blank", "CAL" or null fall to the
                    // default branch and map to SAMPLE.
                    switch (SampleType)
                    {
                        case "BLANK":
                            return Agilent.Analytical.WS7890.Client.SampleType.BLANK;
                        case "CALIBRATION":
                            return Agilent.Analytical.WS7890.Client.SampleType.CALIBRATION;
                        default: // SAMPLE
                            return Agilent.Analytical.WS7890.Client.SampleType.SAMPLE;
                    }
                }
                else
                {
                    return Agilent.Analytical.WS7890.Client.SampleType.SAMPLE;
                }
            }
        }

		public double InjectionVolume
		{
			get	
			{
				return m_injectionVolume;
			}
			set	
			{
				m_injectionVolume = value;
			}
		}

		/// <remarks/>
		public bool VolumeSpecified {
			get {
				return this.m_volumeSpecified;
			}
			set {
				this.m_volumeSpecified = value;
			}
		}

		public string SampleID
		{
			get	
			{
				return m_sampleID;
			}
			set	
			{
				m_sampleID = value;
			}
		}

		public string OnSampleIDMismatch
		{
			get	
			{
				return m_onSampleIDMismatch;
			}
			set	
			{
				m_onSampleIDMismatch = value;
			}
		}
	}

	/// <summary>
	/// The injection is created empty by the default constructor so XML deserialization can fill
	/// it in; the next injection starts as null.
	/// </summary>
	[Serializable]
	public class DSAInjectorType : IRCInjectorType
	{
		/// <summary>
		/// Both constructors leave this non-null; only the DSAInjection setter can store null into
		/// it.
		/// </summary>
		private DSAInjectionType	m_injection;
		/// <summary>
		/// Null means there is no next injection; every setter keeps null as null rather than
		/// building an empty object.
		/// </summary>
		private DSAInjectionType	m_nextInjection;
		private string				m_injectorTypeID;

		public DSAInjectorType() :base()
		{
			m_injection = new DSAInjectionType();
			m_nextInjection = null;
		}

		/// <summary>
		/// Value must be non-null. A null value.Injection still yields an empty injection, because
		/// the interface copy constructor tolerates null.
		/// </summary>
		public DSAInjectorType (IRCInjectorType value)
		{
			m_injection = new DSAInjectionType(value.Injection);
			if (value.NextInjection != null)
			{
				m_nextInjection = new DSAInjectionType(value.NextInjection);
			}
			else
			{
				m_nextInjection = null;
			}
			m_injectorTypeID = value.InjectorTypeID;
		}

		public string InjectorTypeID
		{
			get 
			{
				return m_injectorTypeID;
			}
			set 
			{
				m_injectorTypeID = value;
			}
		}

		public DSAInjectionType DSAInjection
		{
			get 
			{
				return m_injection;
			}
			// Stores the given object itself, not a copy, so later changes by the caller show
			// through; the Injection setter copies instead.
			set 
			{
				m_injection = value;
			}
		}

		[XmlIgnore]
		public IRCInjectionType Injection
		{
			get 
			{
				return m_injection;
			}
			set 
			{
				// Copies through the interface constructor, so assigning null gives an empty
				// injection rather than null.
				m_injection = new DSAInjectionType(value);
			}
		}

		
		public DSAInjectionType DSANextInjection
		{
			get 
			{
				return m_nextInjection;
			}
			set 
			{
				if (value == null)
				{
					m_nextInjection = null;
				}
				else
				{
					m_nextInjection = new DSAInjectionType(value);
				}
			}
		}

		[XmlIgnore]
		public IRCInjectionType NextInjection
		{
			get 
			{
				return m_nextInjection;
			}
			set 
			{
				if (value == null) 
				{
					m_nextInjection = null;
				}
				else 
				{
					m_nextInjection = new DSAInjectionType(value);
				}
			}
		}
	}


	[Serializable]
	public class DSAInjectionInfo :IRCInjectionInfo
    {
		/// <summary>
		/// The list is owned by this object: every setter and constructor builds a fresh list of
		/// copied injectors.
		/// </summary>
		protected System.Collections.Generic.List<DSAInjectorType>	m_injectors;

        public DSAInjectionInfo():base()
		{
            m_injectors = new System.Collections.Generic.List<DSAInjectorType>();
        }

		/// <summary>
		/// Both value and value.Injectors must be non-null. Each injector is copied, so the new
		/// object shares no injector or injection objects with the source.
		/// </summary>
		public DSAInjectionInfo(IRCInjectionInfo value)
		{
            m_injectors = new System.Collections.Generic.List<DSAInjectorType>();
			for (int i = 0; i < value.Injectors.Length; i++)
			{
				m_injectors.Add(new DSAInjectorType(value.Injectors[i]));
			}
        }
		
		[XmlIgnore]
		public IRCInjectorType[] Injectors
		{
			get 
			{
				// A new array is built on each call, so replacing an element of the returned array
				// does not change this object, though the injector objects themselves are shared.
				IRCInjectorType[] rci = m_injectors.ToArray();
                return rci;
            }
			set 
			{
				m_injectors = new System.Collections.Generic.List<DSAInjectorType>();
				for (int i = 0; i < value.Length; i++)
				{
					m_injectors.Add(new DSAInjectorType(value[i]));
				}
			}
		}

        public DSAInjectorType[] DSAInjectors
        {
            get
            {
                return m_injectors.ToArray();
            }
            set
            {
                // Incoming injectors are copied through the interface constructor, so the stored
                // objects are never the ones handed in, including during XML deserialization.
                m_injectors = new System.Collections.Generic.List<DSAInjectorType>();
				for (int i = 0; i < value.Length; i++)
				{
					m_injectors.Add(new DSAInjectorType(value[i]));
				}
			}
        }
	}
}
