using System;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Holds named driver settings as strings and persists them as XML in machine-wide isolated storage.
    /// </summary>
    public class DriverSettings : IDisposable
    {
        #region TraceSettings
        private static TraceSource tsGC =
            new TraceSource("DS7890:", SourceLevels.Off);

        #endregion

        #region Fields

        private StringDictionary m_dictSettings;

        private object m_objLock = new Object();

        private bool m_bSettingsModified;

        private bool m_bDisposed;

        private string m_strFullPath;

        private const string m_XMLELEMENTROOT = "GC7890DriverSettings";

        private const string m_XMLELEMENTSETTING = "Setting";

        private const string m_XMLATTRIBUTESETTING = "Name";

        private const string m_FILEPATHROOT = "GC7890";

        #endregion

        /// <summary>
        /// Opens (or creates) the settings file in isolated storage and loads the settings it contains.
        /// </summary>
        /// <param name="FileName">Name of the settings file</param>
        /// <param name="Path">Subfolder below the root folder that holds the settings file</param>
        public DriverSettings(string FileName, string Path)
        {
            tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId,
                "DriverSettings Constructor");

            // If anything here throws before the dictionary is created, it stays null; every
            // getter then returns its default, SetValue does nothing, and RemoveName finds
            // nothing.
            try
            {
                IsolatedStorageFile iso = IsolatedStorageFile.GetMachineStoreForAssembly();

                // try the full path and create it if necessary
                string fullPath = ValidatePath(Path);
                iso.CreateDirectory(fullPath);

                // now make a full path file name
                m_strFullPath = fullPath + ValidateFileName(FileName);
                tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId,
                    "...FilePath to Create: {{{0}}}", m_strFullPath);

                // OpenOrCreate means a missing file is created empty; the reader then fails on the
                // empty stream, the error is traced and swallowed, and the settings simply start
                // out empty.
                IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(m_strFullPath, FileMode.OpenOrCreate, iso);
                if (isoStream != null)
                {
                    // try to de-serialize
                    if (m_dictSettings == null)
                    {
                        m_dictSettings = new StringDictionary();
                        // Loading runs only when the dictionary is still null, which is always the
                        // case in a fresh instance, and the dirty flag is then cleared so an
                        // unchanged file is never rewritten on save.
                        lock (m_objLock)
                        {
                            DeserializeSettings(isoStream);
                        }
                        m_bSettingsModified = false;
                    }

                    isoStream.Close();
                    isoStream.Dispose();
                }

                iso.Dispose();
                iso.Close();

                tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId,
                    "Exiting DriverSettings Constructor for {{{0}}}, having called all Disposes", m_strFullPath);
            }
            catch (Exception e) // don't propigate exception into user code
            {
                // but, do make noise about it;
                tsGC.TraceEvent(TraceEventType.Error, Thread.CurrentThread.ManagedThreadId,
                   "DriverSettings Constructor Error: {0}", e.Message);
            }
        }

        /// <summary>
        /// Returns a setting.
        /// </summary>
        /// <param name="strSetting">string name of setting to retrieve</param>
        /// <param name="defaultValue">Default value to return if setting is not found</param>
        /// <param name="returnType">Type to which the stored string is converted</param>
        /// <returns>Value.</returns>
        public object GetValue(string strSetting, object defaultValue, Type returnType)
        {
            if (null == m_dictSettings)
                return defaultValue;

            // StringDictionary lookups ignore case (keys are stored lower-cased), and a missing
            // name yields null rather than throwing.
            string strValue = m_dictSettings[strSetting];
            if (null == strValue)
                return defaultValue;

            try
            {
                // Conversion uses invariant number formatting so values written by SetValue
                // round-trip regardless of the machine's culture, e.g. "1.5" is never read as
                // fifteen.
                object oReturnValue = Convert.ChangeType(strValue, returnType, NumberFormatInfo.InvariantInfo);
                return oReturnValue;
            }
            catch (Exception e)
            {
                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId,
                    "DriverSettings.GetValue: " + strSetting + " could not be converted to type (" + returnType + ").  Using defaults.");
                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId,
                    "...GetValue Exception: " + e.Message);
                return defaultValue;
            }
        }

        /// <summary>
        /// Returns a setting converted to the type of the default value.
        /// </summary>
        /// <param name="strSetting">string name of setting to retrieve</param>
        /// <param name="defaultValue">Default value to return if setting is not found</param>
        /// <returns>Value.</returns>
        public object GetValue(string strSetting, object defaultValue)
        {
            // The conversion type comes from the default value, so a null default throws here
            // instead of returning the default.
            return GetValue(strSetting, defaultValue, defaultValue.GetType());
        }

        /// <summary>
        /// Returns a setting.
        /// </summary>
        /// <param name="strSetting">string name of setting to retrieve</param>
        /// <param name="defaultValue">Default value to return if setting is not found</param>
        /// <returns>Value.</returns>
        public T GetValue<T>(string strSetting, T defaultValue) where T : struct
        {
            if (null == m_dictSettings)
                return defaultValue;

            string strValue = m_dictSettings[strSetting];
            if (null == strValue)
                return defaultValue;

            try
            {
                // Enums are not IConvertible targets for Convert.ChangeType, so they are parsed by
                // name or numeric text instead; parsing is case-sensitive.
                if (typeof(T).IsEnum)
                    return (T)Enum.Parse(typeof(T), strValue);

                return (T)Convert.ChangeType(strValue, typeof(T), NumberFormatInfo.InvariantInfo);
            }
            catch (Exception e)
            {
                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId,
                    "DriverSettings.GetValue: " + strSetting + " could not be converted to type (" + typeof(T).ToString() + ").  Using defaults.");
                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId,
                    "...GetValue Exception: " + e.Message);
                return defaultValue;
            }
        }

        /// <summary>
        /// Returns a setting as a string.
        /// </summary>
        /// <param name="name">string name of setting to retrieve</param>
        /// <param name="defaultValue">Default string to return if setting is not found</param>
        /// <returns>Value (as a string).</returns>
        public string GetString(string name, string defaultValue)
        {
            // A string setting always converts, so this returns the stored text whenever the name
            // exists, even if it is empty.
            return (string)GetValue(name, defaultValue, typeof(string));
        }

        /// <summary>
        /// Returns a setting as a boolean.
        /// </summary>
        /// <param name="name">string name of setting to retrieve</param>
        /// <param name="defaultValue">Default value to return if setting is not found</param>
        /// <returns>Value (as a boolean).</returns>
        public bool GetBoolean(string name, bool defaultValue)
        {
            return (bool)GetValue(name, defaultValue, typeof(bool));
        }

        /// <summary>
        /// Returns a setting as an int.
        /// </summary>
        /// <param name="name">string name of setting to retrieve</param>
        /// <param name="defaultValue">Default value to return if setting is not found</param>
        /// <returns>Value (as an int).</returns>
        public int GetInt32(string name, int defaultValue)
        {
            return (int)GetValue(name, defaultValue, typeof(int));
        }

        /// <summary>
        /// Returns a setting as a long.
        /// </summary>
        /// <param name="name">string name of setting to retrieve</param>
        /// <param name="defaultValue">Default value to return if setting is not found</param>
        /// <returns>Value (as a long).</returns>
        public long GetInt64(string name, long defaultValue)
        {
            return (long)GetValue(name, defaultValue, typeof(long));
        }

        /// <summary>
        /// Returns a setting as a float.
        /// </summary>
        /// <param name="name">string name of setting to retrieve</param>
        /// <param name="defaultValue">Default value to return if setting is not found</param>
        /// <returns>Value (as a float).</returns>
        public float GetSingle(string name, float defaultValue)
        {
            return (float)GetValue(name, defaultValue, typeof(float));
        }

        /// <summary>
        /// Returns a setting as a double.
        /// </summary>
        /// <param name="name">string name of setting to retrieve</param>
        /// <param name="defaultValue">Default value to return if setting is not found</param>
        /// <returns>Value (as a double).</returns>
        public double GetDouble(string name, double defaultValue)
        {
            return (double)GetValue(name, defaultValue, typeof(double));
        }

        /// <summary>
        /// Returns every setting as a multi-line string, one "name, value" pair per line.
        /// </summary>
        /// <returns>All settings - multi-line.</returns>
        public string GetSettings()
        {
            if (null == m_dictSettings)
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            foreach (DictionaryEntry kvp in m_dictSettings)
            {
                sb.AppendLine((string)kvp.Key + ", " + (string)kvp.Value);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Sets a setting.
        /// </summary>
        /// <param name="setting">Setting to set.</param>
        /// <param name="value">Value to store in setting.</param>
        public void SetValue(string setting, object value)
        {
            if (null == m_dictSettings)
                return;
            // Values are stored as invariant-culture strings; a null value is stored as an empty
            // string, which later fails to convert to numeric types and yields the default.
            m_dictSettings[setting] = Convert.ToString(value, NumberFormatInfo.InvariantInfo);

            // flag dirty bit
            m_bSettingsModified = true;
        }

        /// <summary>
        /// Removes a name from the settings.  Useful in cases where a setting is outdated and no longer needed.
        /// </summary>
        /// <param name="name">Setting to remove.</param>
        /// <returns>True if successful.</returns>
        public bool RemoveName(string name)
        {
            // A null or empty name is reported as removed without touching the dictionary.
            if (String.IsNullOrEmpty(name))
                return true;

            if (null != m_dictSettings && m_dictSettings.ContainsKey(name))
            {
                m_dictSettings.Remove(name);
                m_bSettingsModified = true;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Saves the settings to the Full Path in which CTor was given.
        /// </summary>
        public void SaveSettingsToFile()
        {
            tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId,
                "DriverSettings.SaveSettingsToFile()");

            // Nothing is written unless a setting was set or removed since the last load or
            // successful save.
            if (!m_bSettingsModified)
                return;

            // The message box only warns; execution continues and the stream constructor then
            // fails and is caught below.
            if (String.IsNullOrEmpty(m_strFullPath))
                MessageBox.Show("SaveSettingsToFile() has previously-saved m_strFullPath = Null or Empty", "Utility.DriverSettings Error");

            try
            {
                IsolatedStorageFile iso = IsolatedStorageFile.GetMachineStoreForAssembly();

                tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId,
                    "...Previously created FilePath we are Saving To: {{{0}}}", m_strFullPath);
                // FileMode.Create truncates any existing file so removed settings do not linger in
                // the output.
                IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(
                    m_strFullPath, FileMode.Create, FileAccess.Write, iso);
                if (isoStream != null)
                {
                    lock (m_objLock)
                    {
                        SerializeSettings(isoStream);
                    }

                    isoStream.Close();
                    isoStream.Dispose();
                }

                iso.Dispose();
                iso.Close();

                tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId,
                    "Exiting DriverSettings.SaveSettingsToFile() for {{{0}}}, having called all Disposes", m_strFullPath);
            }
            catch (Exception e)
            {
                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId,
                    "DriverSettings.SaveSettingsToFile Exception: " + e.Message);
            }
        }

        /// <summary>
        /// Saves the settings to a new location.
        /// </summary>
        /// <param name="FileName">FileName.</param>
        /// <param name="Path">Path.</param>
        public void SaveSettingsToFile(string FileName, string Path)
        {
            tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId,
                "DriverSettings.SaveSettingsToFile(FileName,Path)");

            // Nothing is written when nothing is modified and the location is the current one.
            if (!m_bSettingsModified && m_strFullPath == ValidatePath(Path) + ValidateFileName(FileName))
                return;

            try
            {
                IsolatedStorageFile iso = IsolatedStorageFile.GetMachineStoreForAssembly();

                // try the full path and create it if necessary
                string fullPath = ValidatePath(Path);
                iso.CreateDirectory(fullPath);

                // now make a full path file name
                m_strFullPath = fullPath + ValidateFileName(FileName);
                tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId,
                    "...FilePath to Create/Overwrite: {{{0}}}", m_strFullPath);

                IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(
                    m_strFullPath, FileMode.Create, FileAccess.Write, iso);
                if (isoStream != null)
                {
                    lock (m_objLock)
                    {
                        SerializeSettings(isoStream);
                    }

                    isoStream.Close();
                    isoStream.Dispose();
                }

                iso.Dispose();
                iso.Close();

                tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId,
                    "Exiting DriverSettings.SaveSettingsToFile(FileName,Path) for {{{0}}}, having called all Disposes", m_strFullPath);
            }
            catch (Exception e)
            {
                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, 
                    "DriverSettings.SaveSettingsToFile Exception: " + e.Message);
            }
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public void Close()
        {
            Dispose();
        }
        #region Private Methods

        private void DeserializeSettings(IsolatedStorageFileStream isoStream)
        {
            XmlTextReader xmlTextReader = null;

            try
            {
                using (xmlTextReader = new XmlTextReader(isoStream))
                {
                    // No resolver is set so the reader never fetches external DTDs or entities
                    // while loading.
                    xmlTextReader.XmlResolver = null;
                    while (xmlTextReader.Read())
                    {
                        // Only "Setting" elements are read, regardless of their parent, so other
                        // elements are skipped; a later duplicate name overwrites an earlier one.
                        if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == m_XMLELEMENTSETTING)
                        {
                            string strSetting = xmlTextReader.GetAttribute(m_XMLATTRIBUTESETTING);
                            // ReadString returns the element's text content, an empty string for
                            // an empty element.
                            string strValue = xmlTextReader.ReadString();

                            // A Setting element without a Name attribute gives a null key, which
                            // throws and ends loading; settings read before it are kept.
                            m_dictSettings[strSetting] = strValue;
                        }
                    }

                    xmlTextReader.Close();
                }
            }
            catch (Exception e)
            {
                if (xmlTextReader != null)
                    xmlTextReader.Close();

                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "DriverSettings.DeserializeSettings: Error while deserializing from Isolated Storage - Ignoring.");
                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "...Exception: " + e.Message);
                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "...StackTrace: " + e.StackTrace);
            }
        }

        private void SerializeSettings(IsolatedStorageFileStream isoStream)
        {
            XmlTextWriter xmlTextWriter = null;

            try
            {
                // A null encoding makes the writer emit UTF-8 without an encoding attribute in the
                // declaration.
                xmlTextWriter = new XmlTextWriter(isoStream, null);
                xmlTextWriter.Formatting = Formatting.Indented;
                xmlTextWriter.Indentation = 2;
                // The document is declared standalone, matching the reader, which never resolves
                // external content.
                xmlTextWriter.WriteStartDocument(true);
                xmlTextWriter.WriteStartElement(m_XMLELEMENTROOT);

                foreach (DictionaryEntry kvp in m_dictSettings)
                {
                    xmlTextWriter.WriteStartElement(m_XMLELEMENTSETTING);
                    xmlTextWriter.WriteAttributeString(m_XMLATTRIBUTESETTING, (string)kvp.Key);
                    xmlTextWriter.WriteString((string)kvp.Value);
                    xmlTextWriter.WriteEndElement();
                }

                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndDocument();
                // Closing the writer also closes the underlying stream, so the later Close and
                // Dispose on the stream are repeats.
                xmlTextWriter.Close();

                // reset our dirty bit
                m_bSettingsModified = false;
            }
            catch (Exception e)
            {
                if (xmlTextWriter != null)
                    xmlTextWriter.Close();

                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "DriverSettings.SerializeSettings: Error while deserializing from Isolated Storage - Ignoring.");
                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "...Exception: " + e.Message);
                tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "...StackTrace: " + e.StackTrace);
            }
        }

        private string ValidatePath(string path)
        {
            // An empty or null path puts the file straight under the root folder, e.g. "GC7890\";
            // otherwise the subfolder is wrapped with separators, e.g. "GC7890\Inlet\".
            return String.IsNullOrEmpty(path) ? m_FILEPATHROOT + Path.DirectorySeparatorChar : m_FILEPATHROOT + Path.DirectorySeparatorChar + path + Path.DirectorySeparatorChar;
        }

        private string ValidateFileName(string FileName)
        {
            return FileName;
        }

        #endregion Private Methods

        #region Members of IDisposable

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            tsGC.TraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId,
                "IDisposable's Dispose() called.");

            Dispose(true);

            tsGC.TraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId,
                "IDisposable's Dispose() finished.");
        }

        /// <summary>
        /// Protected Dispose.
        /// </summary>
        /// <param name="disposing">Are we disposing.</param>
        protected virtual void Dispose(bool disposing)
        {
            tsGC.TraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId,
                "Dispose({0}) is called", disposing);

            if (m_bDisposed)
            {
                tsGC.TraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId,
                    "Dispose({0}) exiting; already disposed", disposing);

                return;
            }

            // Disposing only sets this flag; no stream or storage handle is held between calls, so
            // there is nothing else to release, and methods keep working afterwards.
            m_bDisposed = true;
        }

        #endregion Members of IDisposable
    }
}
