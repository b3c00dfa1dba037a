using System.IO;
using System.Xml;

namespace GC_Calculator_Tools
{
    // The solvent and liner lists: the embedded data until the user changes them, then the data
    // file VaporVolumeData.xml beside the program, which keeps added (custom_), removed (removed_)
    // and restored entries.
    partial class VaporCalc
    {
        private string DataFileName
        {
            get { return folderPath + @"VaporVolumeData.xml"; }
        }

        private string VaporVolumeXml
        {
            get { return File.Exists(DataFileName) ? File.ReadAllText(DataFileName) : Properties.Resources.VaporVolumeData; }
        }

        private void CreateDataFile()
        {
            if (!File.Exists(DataFileName))
                File.WriteAllText(DataFileName, Properties.Resources.VaporVolumeData);
        }

        /// <summary>Appends a custom_ entry with the given child elements (name, value, ...).</summary>
        private void AddToDataFile(string elementType, params string[] namesAndValues)
        {
            CreateDataFile();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(DataFileName);
            XmlElement entry = xmlDoc.CreateElement("custom_" + elementType);
            for (int i = 0; i < namesAndValues.Length; i += 2)
                entry.AppendChild(xmlDoc.CreateElement(namesAndValues[i])).InnerText = namesAndValues[i + 1];
            xmlDoc.DocumentElement.AppendChild(entry);
            xmlDoc.Save(DataFileName);
        }

        /// <summary>Moves to the next element or custom_element entry, in document order.</summary>
        private static bool ReadToEntry(XmlReader reader, string element)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && (reader.Name == element || reader.Name == "custom_" + element))
                    return true;
            }
            return false;
        }
    }
}
