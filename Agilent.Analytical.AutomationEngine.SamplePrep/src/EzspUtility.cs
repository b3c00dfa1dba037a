using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Reflection;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.Resolvers;
using System.Diagnostics;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
    public static class EzspUtility
    {
        /// <summary>
        /// At Warning level, the TraceInformation calls in this class emit nothing unless the trace
        /// switch is configured otherwise.
        /// </summary>
        static TraceSource traceSource = new TraceSource("EzspUtility:", SourceLevels.Warning);

        /// <summary>
        /// Positions in a two-entry fail reason: the localized text at 0 and the English text at 1.
        /// </summary>
        public const int FailReasonLocalizedIndex = 0;
        public const int FailReasonEnglishIndex = 1;

        static EzspUtility()
        {
        }

        public static string SamplePrepEditControlAQN
        {
            get
            {
                // An assembly-qualified name in "type,assembly" form. Both parts must match the
                // deployed assembly for the type to resolve.
                return "Agilent.Analytical.AutomationEngine.SamplePrep.SamplePrepEditControl,Agilent.Automation.SamplePrep.SamplePrepProgramming3";
            }
        }

        /// <summary>
        /// Serialize an object to a matching Xml string.
        /// </summary>
        /// <param name="obj"> Object to be serialized</param>
        /// <returns> A string containing a properly formatted Xml Object</returns>
        public static string PutToXml(object obj)
        {
            // A null object gives an empty string, not an empty XML element.
            if (obj == null)
            {
                return string.Empty;
            }
            else
            {
                MemoryStream xmlStream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                serializer.Serialize(xmlStream, obj);

                // GetBuffer returns the whole internal buffer, which can be longer than what was
                // written. Only the first Length bytes are decoded, for example 180 bytes out of a
                // 256-byte buffer.
                string encodedString = Encoding.UTF8.GetString(xmlStream.GetBuffer(), 0, (int)xmlStream.Length);
                return encodedString;
            }
        }

        /// <summary>
        /// Deserialize an xml string to an object of the specified type
        /// </summary>
        /// <param name="xmlObject">Xml object string</param>
        /// <returns>An object of the passed xml object type</returns>
        public static T GetFromXml<T>(string xmlObject) where T : new()
        {
            // Null or empty input gives a new default T, never null.
            if (string.IsNullOrEmpty(xmlObject))
            {
                return new T();
            }
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // Malformed XML or XML that does not match T throws out of this method.
            T _object = (T)serializer.Deserialize(XmlReader.Create(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlObject))));
            return _object;
        }

        /// <summary>
        /// Schema-validated variant. Empty input, malformed XML, a schema warning or error, or a
        /// failed deserialization all give a new default T instead of an exception.
        /// </summary>
        public static T GetFromXml<T>(string xmlObject, XmlSchemaSet schemaSet) where T : new()
        {
            // Every path replaces or overwrites this initial value.
            T _object = new T();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.Schemas.Add(schemaSet);
            settings.ValidationType = ValidationType.Schema;
            // The handler throws on warnings as well as errors, so a schema warning also fails the
            // read.
            settings.ValidationEventHandler += new ValidationEventHandler(ReaderSettingsValidationEventHandler);
            if (string.IsNullOrEmpty(xmlObject))
            {
                return new T();
            }
            else
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    // XmlSerializer.Deserialize wraps reader and validation errors in
                    // InvalidOperationException, which is why that catch is needed.
                    _object = (T)serializer.Deserialize(XmlReader.Create(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlObject)), settings));
                }
                catch (XmlException)
                {
                    return new T();
                }
                catch (XmlSchemaException)
                {
                    return new T();
                }
                catch (InvalidOperationException)
                {
                    return new T();
                }
            }
            return _object;
        }

        /// <summary>
        /// Throwing from the handler stops the read at the first issue, whatever its severity.
        /// </summary>
        static void ReaderSettingsValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            if (e.Severity == XmlSeverityType.Warning)
            {
                throw (e.Exception);
            }
            else if (e.Severity == XmlSeverityType.Error)
            {
                throw (e.Exception);
            }
        }

        /// <summary>
        /// Serialize an object to a matching Xml string.
        /// </summary>
        /// <param name="obj"> Object to be serialized</param>
        /// <param name="defaultNamespace">A namespace to apply to the XML document</param>
        /// <returns> A string containing a properly formatted Xml Object</returns>
        public static string PutToXml(object obj, string defaultNamespace)
        {
            // Same as the single-argument overload, with defaultNamespace applied to elements that
            // have no explicit namespace.
            if (obj == null)
            {
                return string.Empty;
            }
            else
            {

                MemoryStream xmlStream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(obj.GetType(), defaultNamespace);
                serializer.Serialize(xmlStream, obj);

                string encodedString = Encoding.UTF8.GetString(xmlStream.GetBuffer(), 0, (int)xmlStream.Length);
                return encodedString;
            }
        }

        /// <summary>
        /// Deserialize an xml string to an object of the specified type
        /// </summary>
        /// <param name="xmlObject">Xml object string</param>
        /// <param name="defaultNamespace">A namespace to apply to the IEzsp object</param>
        /// <returns>An object of the passed xml object type</returns>
        public static T GetFromXml<T>(string xmlObject, string defaultNamespace) where T : new()
        {
            // Null or empty input gives a new default T. Any other failure throws.
            if (string.IsNullOrEmpty(xmlObject))
            {
                return new T();
            }
            else
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T), defaultNamespace);
                XmlReader reader = XmlReader.Create(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlObject)));
                T _object = (T)serializer.Deserialize(reader);
                return _object;
            }
        }
        /// <summary>
        /// True for a null array or an array with no elements.
        /// </summary>
        public static bool IsNullOrEmpty(object[] a)
        {
            return a == null || a.Length == 0;
        }

        /// <summary>
        /// Needs a public static Deserialize(string) on ResourceManager in ProgramSchema3. A result
        /// that is not an IEzspResourceManager comes back as null.
        /// </summary>
        public static IEzspResourceManager CreateResourceManager(string xmlResourceManager)
        {
            System.Reflection.Assembly asm = System.Reflection.Assembly.Load("Agilent.Automation.SamplePrep.ProgramSchema3");
            Type type = asm.GetType("Agilent.Analytical.AutomationEngine.SamplePrep.ResourceManager");
            MethodInfo mi = type.GetMethod("Deserialize");
            return mi.Invoke(null, new object[] { xmlResourceManager }) as IEzspResourceManager;
        }

        /// <summary>
        /// Create an empty IEzspSequence object that does not have a coupled RC Generic Sequence object
        /// </summary>
        /// <returns>An empty Ezsp Sequence</returns>
        public static IEzspSequence CreateEzspSequence()
        {
            System.Reflection.Assembly asm = System.Reflection.Assembly.Load("Agilent.Automation.SamplePrep.ProgramSchema3");
            // Assembly.CreateInstance returns null for an unknown type name, and the cast gives
            // null for a type without IEzspSequence.
            return asm.CreateInstance("Agilent.Analytical.AutomationEngine.SamplePrep.EzspSequence") as IEzspSequence;
        }

        /// <summary>
        /// Returns the names of the valid resource definitions
        /// </summary>
        /// <param name="resourceLayoutXml">Xml layout specification of the valid resource types</param>
        /// <returns>An array of the valid resource type names</returns>
        public static IList<string> GetResourceNames(string resourceLayoutXml)
        {
            // Unlike GetResourceTypes, malformed XML or a layout node without a Name attribute
            // throws here. Names keep document order, and duplicates are kept.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(resourceLayoutXml);
            XmlNodeList nodes = doc.GetElementsByTagName("VialAllocationLayout");
            IList<string> names = new List<string>();

            foreach (XmlNode node in nodes)
            {
                names.Add(node.Attributes["Name"].Value);
            }
            return names;
        }

        /// <summary>
        /// Returns a collection of key value pairs that are the names and types of the valid resource definitions
        /// </summary>
        /// <param name="resourceLayoutXml">Xml layout specification of the valid resource types</param>
        /// <returns>A collection of key value pairs that define the valid resource definitions</returns>
        public static IList<KeyValuePair<string, string>> GetResourceTypes(string resourceLayoutXml)
        {
            // Null, empty or malformed input gives an empty list. Nodes lacking Name or
            // ResourceType are skipped, and the rest are still returned.
            IList<KeyValuePair<string, string>> typeCollection = new List<KeyValuePair<string, string>>();

            // Verify that the input string is not null or empty
            if (!String.IsNullOrEmpty(resourceLayoutXml))
            {
                // Create a new XML document object
                XmlDocument doc = new XmlDocument();

                // Try to load the input string as an XML document
                try
                {
                    doc.LoadXml(resourceLayoutXml);
                }
                catch (System.Xml.XmlException)
                {
                    // Return an empty typeCollection if load is not successful
                    return typeCollection;
                }

                // Iterate through all the "VialAllocationLayout" nodes in the XML doc
                foreach (XmlNode node in doc.GetElementsByTagName("VialAllocationLayout"))
                {
                    try
                    {
                        // Extract the Name attribute value in the node and 
                        // store it as the first value in a key value pair
                        KeyValuePair<string, string> nameTypeKVP = new KeyValuePair<string, string>(node.Attributes["Name"].Value, node.Attributes["ResourceType"].Value);
                            

                        // Add the new pair to the typeCollection
                        typeCollection.Add(nameTypeKVP);
                    }
                    catch
                    {
                        // Ignore the data element error and continue with the next node
                    }
                }    	   
            }
            
            // By default, return an empty typeCollection
            return typeCollection;
        }

        /// <summary>
        /// Loading the assembly and finding the method happen outside the try, so those failures
        /// propagate unchanged. Failures inside the invoked formatter come back as
        /// ArgumentException, with the original as the inner exception.
        /// </summary>
        private static object InvokeEzspProgramFormatter(string xmlEzspPretreatSettings)
        {
            Assembly asm = Assembly.Load("Agilent.Automation.SamplePrep.ProgramSchema3");
            MethodInfo mi = asm.GetType("Agilent.Analytical.AutomationEngine.SamplePrep.EzspProgramFormatter").GetMethod("FormatEzspProgram");
            try
            {
                return mi.Invoke(null, new object[] { xmlEzspPretreatSettings });
            }
            catch (System.Exception ex)
            {
                throw new ArgumentException("Format error: invalid Easy SamplePrep program Xml", ex);
            }
        }

        public static string FormatEzspProgram(string xmlEzspPretreatSettings)
        {
            // A result that is not a string comes back as null.
            return InvokeEzspProgramFormatter(xmlEzspPretreatSettings) as string;
        }

        /// <summary>
        /// Creates an RC IRCGenericItemAction object that represents an "Aux Vial and Solvent Replenished" menu item
        /// </summary>
        /// <returns>The new RC user interface item</returns>
        public static Agilent.RapidControl.GenericInterfaces.IRCGenericItemAction CreateResourcesReplenishedMenuItem()
        {
            // A missing assembly throws here. A failure to create the item returns null instead.
            System.Reflection.Assembly asm = System.Reflection.Assembly.Load("Agilent.Automation.SamplePrep.ResourceManagement3");
            object ccitem = null;
            try
            {
                ccitem = asm.CreateInstance("Agilent.Analytical.AutomationEngine.SamplePrep.ResourcesReplenishedMenuItem");
            }
            catch (System.Exception)
            {
                ccitem = null;
            }
            return ccitem as Agilent.RapidControl.GenericInterfaces.IRCGenericItemAction;
        }

        /// <summary>
        /// Creates an RC IRCGenericItemAction object that represents an 
        /// ResourceLibrary item
        /// </summary>
        /// <returns>The new RC user interface item</returns>
        public static Agilent.RapidControl.GenericInterfaces.IRCGenericItemAction CreateResourceLibraryMenuItem()
        {
            System.Reflection.Assembly asm = System.Reflection.Assembly.Load("Agilent.Automation.SamplePrep.ResourceManagement3");
            object ccitem = null;
            try
            {
                ccitem = asm.CreateInstance("Agilent.Analytical.AutomationEngine.SamplePrep.ResourceLibraryMenuItem");
            }
            catch (System.Exception)
            {
                ccitem = null;
            }
            return ccitem as Agilent.RapidControl.GenericInterfaces.IRCGenericItemAction;
        }
     
        /// <summary>
        /// Test to determine whether the Xml of a SamplePrep program is valid against the SamplePrep schemas.
        /// </summary>
        /// <param name="xmlEzspProgram">Xml of the SamplePrep program</param>
        /// <returns>TrUE if valid, false otherwise</returns>
        public static bool IsValidEzspProgramXml(string xmlEzspProgram)
        {
            traceSource.TraceInformation("Enter IsValidEzspProgramXml()");

            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // The first use of SchemaSet builds the shared set from the .xsd files.
                settings.Schemas.Add(EzspXmlSchemaSet.SchemaSet);
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationEventHandler += new ValidationEventHandler(ReaderSettingsValidationEventHandler);

                // Null input throws here inside the try, so it returns false.
                Byte[] byteArray = Encoding.UTF8.GetBytes( xmlEzspProgram);
                MemoryStream memoryStream = new MemoryStream(byteArray);

                using (XmlReader configFileReader = XmlReader.Create(memoryStream, settings))
                {
                    XmlDocument document = new XmlDocument();
                    // Loading drives the validating reader through the whole document. The
                    // document itself is discarded; only the success or failure matters.
                    document.Load(configFileReader);
                }
            }
            catch (Exception e)
            {
                // Validation failed, so return false.
                traceSource.TraceInformation("Caught: {0}", e.Message);
                if (e.InnerException != null)
                {
                    traceSource.TraceInformation("Caught (inner): {0}", e.InnerException.Message);
                }
                return false;
            }

            // If we've reached the end of the method without returning, then
            // the program Xml is valid.
            traceSource.TraceInformation("IsValidEzspProgramXml() returned true.");
            return true;
        }
    }

    /// <summary>
    /// This class is a simple collection class to manage vial allocations keyed by layout name
    /// </summary>
    public class KeyedAllocations : System.Collections.ObjectModel.KeyedCollection<string, IEzspVialAllocation>
    {
        /// <summary>
        /// Create a new object to manage vial allocations
        /// </summary>
        public KeyedAllocations()
            : base(StringComparer.CurrentCultureIgnoreCase)
        {
        }
        /// <summary>
        /// Keys are layout names compared case-insensitively in the current culture. Two
        /// allocations whose layout names differ only in case cannot both be added.
        /// </summary>
        protected override string GetKeyForItem(IEzspVialAllocation item)
        {
            return item.EzspLayout.Name;
        }
    }

    public class KeyedHoleAllocations : System.Collections.ObjectModel.KeyedCollection<string, IEzspHoleAllocation>
    {
        /// <summary>
        /// Create a new object to manage hole allocations
        /// </summary>
        public KeyedHoleAllocations()
            : base(StringComparer.CurrentCultureIgnoreCase)
        {
        }
        /// <summary>
        /// Same keying rule as KeyedAllocations, applied to hole allocations.
        /// </summary>
        protected override string GetKeyForItem(IEzspHoleAllocation item)
        {
            return item.EzspLayout.Name;
        }
    }

    /// <summary>
    /// A plain location and name pair with no validation.
    /// </summary>
    public class BatchSampleDescription
    {

        private string locationField;

        private string nameField;

        public BatchSampleDescription() { }

        public BatchSampleDescription(string location, string name)
        {
            locationField = location;
            nameField = name;
        }

        public string Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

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
    }

    /// <summary>
    /// A Singleton Factory class that provides SamplePrep Schema validation
    /// </summary>
    public sealed class EzspXmlSchemaSet : XmlSchemaSet
    {
        // Private constructor for the SchemaSetFactory instance.
        private EzspXmlSchemaSet()
        {
            // The schema files are looked up next to the assembly that calls this constructor,
            // which is this class through its static field.
            string modulePath = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
            // A null target namespace makes each schema register under its own targetNamespace.
            this.Add(null, Path.Combine(modulePath, "EzspLocator.xsd"));
            this.Add(null, Path.Combine(modulePath, "SamplePrepProgramSchema3.xsd"));
            this.Add(null, Path.Combine(modulePath, "DirectControlItem.xsd"));
        }

        // Static property to access the instance
        static readonly EzspXmlSchemaSet schemaSetField = new EzspXmlSchemaSet();
        /// <summary>
        /// The single instance is built once during type initialization. A missing or invalid .xsd
        /// makes every access throw TypeInitializationException.
        /// </summary>
        public static EzspXmlSchemaSet SchemaSet
        {
            get
            {
                return EzspXmlSchemaSet.schemaSetField;
            }
        }
    }
}
