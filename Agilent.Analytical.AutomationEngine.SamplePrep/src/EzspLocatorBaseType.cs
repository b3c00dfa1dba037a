using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using Linq = System.Linq;

using System.Xml.Schema;

namespace Agilent.Analytical.AutomationEngine.SamplePrep {
	/// <summary>
	/// A base class for the XSD type of the locator definition.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://www.agilent.com/schemas/Analytical/AutomationEngine/EzspLocator/2009/09/08")]
	[XmlRoot("EzspLocator", Namespace = "http://www.agilent.com/schemas/Analytical/AutomationEngine/EzspLocator/2009/09/08", IsNullable = false)]
	public abstract class EzspLocatorBaseType : IEzspLocatorType
	{
		private string nameField;
		private string linkField;
		private EzspResourceTypeEnum typeField;
		private bool typeFieldSpecified;
		private string displayNameField;

        /// <remarks/>
        [XmlAttributeAttribute(Form = XmlSchemaForm.Qualified)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(Form = XmlSchemaForm.Qualified)]
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(Form = XmlSchemaForm.Qualified)]
        public EzspResourceTypeEnum Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(Form = XmlSchemaForm.Qualified)]
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }

		#region Constructors for Restricted Derivation

		/// <remarks>Constructor for derived types to initialize the required members</remarks>
		protected EzspLocatorBaseType () {}

		/// <remarks>Constructor for derived types to initialize the required members</remarks>
		protected EzspLocatorBaseType (string name, EzspResourceTypeEnum type)
		{
			nameField = name;
			typeField = type;
            typeFieldSpecified = true;
		}

		/// <remarks>Constructor for derived types to initialize the required members</remarks>
		protected EzspLocatorBaseType (string name, EzspResourceTypeEnum type, string link) : this (name, type)
		{
			linkField = link;
		}

		protected EzspLocatorBaseType(string name, EzspResourceTypeEnum type, string link, string displayName) : this(name, type, link)
		{
			displayNameField = displayName;
		}
		#endregion

		/// <summary>
		/// Converts to object to a string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return nameField;
		}

		#region IEzspLocatorType Members

		/// <summary>
		/// Returns a string consisting of the fields: EZSP Name, resource type and XML target.
		/// </summary>
		public virtual string LongName
		{
			get
			{
				return (this.nameField + " " + this.typeField.ToString() + " " + this.linkField);
			}
		}
		#endregion
	}
}
