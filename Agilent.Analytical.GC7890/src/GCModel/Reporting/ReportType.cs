using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace Agilent.Analytical.GC7890.GCModel.Reporting
{
    [Serializable]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class ReportType : SectionType
    {
        private string moduleDisplayNameField;
        private string moduleTypeField;
        private string schemaVersionField;

        public ReportType()
        {
            schemaVersionField = "1.0.0.0";
        }

        public string ModuleDisplayName
        {
            get { return moduleDisplayNameField; }
            set { moduleDisplayNameField = value; }
        }

        public string ModuleType
        {
            get { return moduleTypeField; }
            set { moduleTypeField = value; }
        }

        [XmlAttribute]
        public string schemaVersion
        {
            get { return schemaVersionField; }
            set { schemaVersionField = value; }
        }

        public List<ParameterType> Flatten()
        {
            var restult = new List<ParameterType>();
            AddSections(ID, Name, restult);
            return restult;
        }

        public string ToFormattedString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(SectionType.AppendName(u18N.ModuleType, ModuleType));
            sb.AppendLine(SectionType.AppendName(u18N.ModuleName, ModuleDisplayName));
            sb.AppendLine(base.ToFormattedString());

            return sb.ToString();
        }

        public string ToTabbedFormattedString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(SectionType.AppendName(u18N.ModuleType, ModuleType));
            sb.AppendLine(SectionType.AppendName(u18N.ModuleName, ModuleDisplayName));
            sb.AppendLine(base.ToTabbedFormattedString());

            return sb.ToString();
        }

        public static ReportType MTReport(string name = "", string moduleName = null, string description = null)
        {
            ReportType tReport = new ReportType
            {
                ID = "ID",
                Name = name,
                ModuleType = u18N.GC,
                ModuleDisplayName = moduleName ?? u18N.DEFAULT_MODEL_NAME,
                Parameter = new ParameterType[]
                {
                    new ParameterType() { ID = "Description", Name = u18N.DESCRIPTION, Value = description ?? u18N.NOT_AVAILABLE }
                }
            };

            return tReport;
        }

        public static ReportType EmptyReport(string name = "", string moduleName = null)
        {
            return new ReportType
            {
                ID = "ID",
                Name = name,
                ModuleType = u18N.GC,
                ModuleDisplayName = moduleName ?? u18N.DEFAULT_MODEL_NAME
            };
        }

        public static string xmlMTReport(string name = "", string moduleName = null, string description = null)
        {
            return Utility.PutToNonWSDLXml(MTReport(name, moduleName, description));
        }

        public static string xmlEmptyReport(string name = "", string moduleName = null)
        {
            return Utility.PutToNonWSDLXml(EmptyReport(name, moduleName));
        }

        public static string XmlReport(string xmlReport, string name, string moduleName)
        {
            ReportType tReport = Utility.GetFromNonWsdlXml<ReportType>(xmlReport);
            if (name != null)
            {
                tReport.Name = name;
            }
            if (moduleName != null)
            {
                tReport.ModuleDisplayName = moduleName;
            }
            return Utility.PutToNonWSDLXml(tReport);
        }
    }
}
