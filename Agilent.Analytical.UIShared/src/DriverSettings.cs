using System;//Needed for Enum class
using System.Xml;//XmlTextReader, XmlTextWriter
using System.IO;
using System.IO.IsolatedStorage;//IsolatedStorageFile, IsolatedStorageFileStream
using System.Text;//StringBuilder
using System.Globalization; //NumberFormatInfo
using System.Threading;
using System.Collections.Specialized;
using System.Diagnostics;//TraceSource



namespace Agilent.Analytical.UIShared
{
	/// <summary>
	/// Driver starting dialog settings.
	/// </summary>
	public class DriverSettings : IDisposable
	{
		/// <summary>
		/// Root element name written on save; the reader ignores it and only matches Setting
		/// elements, so renaming it still loads old files.
		/// </summary>
		private const string m_XMLELEMENTROOT = "GC7890DriverSettings";
		/// <summary>
		/// Element name matched on read and written on save; changing it makes existing stored
		/// files load as empty.
		/// </summary>
		private const string m_XMLELEMENTSETTING = "Setting";
		private const string m_XMLATTRIBUTESETTING = "Name";
		private const string m_FILEPATHROOT = "GC7890";

		private StringDictionary m_dictSettings;
		private bool m_bSettingsModified;
		private bool m_bDisposed;
		private string m_strFullPath;
		private object m_objLock = new object();

		/// <summary>
		/// Tracing is off unless a listener config raises this source's level, so the catch blocks
		/// below fail silently by default.
		/// </summary>
		static private TraceSource tsGC = new TraceSource("DS7890:", SourceLevels.Off);
		
		#region public methods

		/// <summary>
		/// Create an instance of DriverSettings, which is an IsolatedStorage-based implimentation of StringDictionary.
		/// </summary>
		/// <param name="FileName">File name to create/manage</param>
		/// <param name="Path">Path within IsolatedStorage to create/manage (under an assembly-based containment hierarchy)</param>
		public DriverSettings(string FileName, string Path)
		{
			tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId, "DriverSettings Constructor");
			try
			{
				// Machine-scoped store for this assembly, so all users on the machine share one
				// settings file per path.
				using (IsolatedStorageFile isoFile = IsolatedStorageFile.GetMachineStoreForAssembly())
				{
					string strPath = ValidatePath(Path);
					isoFile.CreateDirectory(strPath);
					// Full path is kept so the parameterless save writes back to the same file
					// that was read.
					m_strFullPath = strPath + ValidateFileName(FileName);
					tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId, "...FilePath to Create: {{{0}}}", m_strFullPath);

					// OpenOrCreate lets a first run start with an empty file; an empty stream
					// makes the reader throw, which DeserializeSettings swallows, leaving an empty
					// dictionary.
					using (IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(m_strFullPath, FileMode.OpenOrCreate, isoFile))
					{
						// The dictionary is only created here, so if anything above throws,
						// m_dictSettings stays null and every getter and setter quietly becomes a
						// no-op.
						if ((isoStream != null) && (m_dictSettings == null))
						{
							m_dictSettings = new StringDictionary();
							// init lock for safety
							lock (m_objLock)
							{
								DeserializeSettings(isoStream);
							}
							// Loading fills the dictionary through the indexer but is not a
							// change, so the dirty flag is cleared to avoid a rewrite on save.
							m_bSettingsModified = false;
						}
					}//using (IsolatedStorageFileStream isoStream...
					tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId, "Exiting DriverSettings Constructor for {{{0}}}, having called all Disposes", m_strFullPath);
				}//using (IsolatedStorageFile isof
			}
			catch (Exception ex)
			{
				tsGC.TraceEvent(TraceEventType.Error, Thread.CurrentThread.ManagedThreadId, "DriverSettings Constructor Error: {0}", ex.Message);
			}
		}//public DriverSettings(string FileName, stringPath)
        
		/// <summary>
		/// Get a setting's value
		/// </summary>
		/// <typeparam name="T">A Type struct</typeparam>
		/// <param name="strSetting">The name of the setting within the IsoStorage containment hierarchy</param>
		/// <param name="defaultValue">A default value for Type returned if the named setting does not exist</param>
		/// <returns>The named setting's value</returns>
		public T GetValue<T>(string strSetting, T defaultValue) where T : struct
		{
			// Null means the constructor failed; callers always get their fallback instead of an
			// exception.
			if (m_dictSettings == null)
				return defaultValue;

			string strVal = m_dictSettings[strSetting];
			if (strVal == null)
				return defaultValue;

			try
			{
				// Enums are stored by name via Convert.ToString, so they need Enum.Parse;
				// ChangeType cannot convert a string to an enum.
				if (typeof(T).IsEnum)
				{
					return (T)Enum.Parse(typeof(T), strVal);
				}
				// Invariant culture matches SetValue, so "1.5" round-trips on machines whose
				// decimal separator is a comma.
				return (T)Convert.ChangeType(strVal, typeof(T), NumberFormatInfo.InvariantInfo);
			}
			catch (Exception e)
			{
				tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "DriverSettings.GetValue: " + strSetting + " could not be converted to type (" + typeof(T).ToString() + ").  Using defaults.");
				tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "...GetValue Exception: " + e.Message);
				return defaultValue;
			}
		}

		/// <summary>
		/// Get all the settings in this instance of DriverSettings
		/// </summary>
		/// <returns></returns>
		public string GetSettings()
		{
			if (m_dictSettings != null)
			{
				StringBuilder sb = new StringBuilder();
				foreach (System.Collections.DictionaryEntry de in m_dictSettings)
				{
					sb.AppendLine((string)de.Key + ", " + (string)de.Value);
				}
				return sb.ToString();
			}
			else
				return string.Empty;
		}

		/// <summary>
		/// Set a setting value in this instance of DriverSettings.
		/// </summary>
		/// <param name="setting">Setting whose value is to be set by this method</param>
		/// <param name="value">A type that matches DriverSettings.GetValue's anonymous defaultValue</param>
		public void SetValue(string setting, object value)
		{
			if (m_dictSettings == null)
				return;

			// Stored as invariant text; for example 1.5 becomes "1.5" and a bool becomes "True",
			// which GetValue parses back.
			m_dictSettings[setting] = Convert.ToString(value, NumberFormatInfo.InvariantInfo);
			m_bSettingsModified = true;
		}

		/// <summary>
		/// Remove a setting from DriverSetting's set of settings.
		/// </summary>
		/// <param name="name">The name of the setting within the DriverSettings set of settings</param>
		/// <returns>True if the name is empty or was removed; false if the name was not found</returns>
		public bool RemoveName(string name)
		{
			// Null or empty names count as removed so callers need no guard.
			if (string.IsNullOrEmpty(name))
				return true;

			// Like the other members, a null m_dictSettings means nothing can be found.
			if ((m_dictSettings != null) && m_dictSettings.ContainsKey(name))
			{
				m_dictSettings.Remove(name);
				m_bSettingsModified = true;
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Save all settings to persistent storage, but only if there are dirty settings
		///	(uses name provided in constructor)
		/// </summary>
		public void SaveSettingsToFile()
		{
			tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId, "DriverSettings.SaveSettingsToFile()");
			// Nothing is written unless SetValue or RemoveName changed something since the last
			// load or save.
			if (!m_bSettingsModified) 
				return;

			if (string.IsNullOrEmpty(m_strFullPath))
			{
				System.Windows.Forms.MessageBox.Show("SaveSettingsToFile() has previously-saved m_strFullPath = Null or Empty", "Utility.DriverSettings Error");
			}

			try
			{
				using (IsolatedStorageFile isoFile = IsolatedStorageFile.GetMachineStoreForAssembly())
				{
					// FileMode.Create truncates, so the file holds only the current dictionary
					// contents.
					using (IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(m_strFullPath, FileMode.Create, FileAccess.Write, isoFile))
					{
						tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId, "...Previously created FilePath we are Saving To: {{{0}}}", m_strFullPath);
						if (isoStream != null)
						{
							lock (m_objLock)
							{
								// On success SerializeSettings clears the dirty flag; on failure
								// it stays set so a later save retries.
								SerializeSettings(isoStream);
							}
							isoStream.Close();
							isoStream.Dispose();
						}
						isoFile.Dispose();
						isoFile.Close();
						tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId, "Exiting DriverSettings.SaveSettingsToFile() for {{{0}}}, having called all Disposes", m_strFullPath);
					}//using (IsolatedStorageFileStream
				}//using (IsolatedStorageFile
			}
			catch (Exception e)
			{
				tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "DriverSettings.SaveSettingsToFile Exception: " + e.Message);
			}
		}//public void SaveSettingsToFile()

		/// <summary>
		/// Save all settings to an overridden name; updates m_strFullPath to remember name we were given
		/// </summary>
		/// <param name="FileName">New Filename</param>
		/// <param name="Path">New Path</param>
		public void SaveSettingsToFile(string FileName, string Path)
		{
			tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId, "DriverSettings.SaveSettingsToFile(FileName,Path)");
			if (!m_bSettingsModified)
				return;

			try
			{
				using (IsolatedStorageFile isoFile = IsolatedStorageFile.GetMachineStoreForAssembly())
				{
					string strPath = ValidatePath(Path);
					isoFile.CreateDirectory(strPath);
					// Replaces the remembered path, so later parameterless saves go to this new
					// file.
					m_strFullPath = strPath + ValidateFileName(FileName);
					tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId, "...FilePath to Create/Overwrite: {{{0}}}", m_strFullPath);

					using (IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(m_strFullPath, FileMode.Create, FileAccess.Write, isoFile))
					{
						if (isoStream != null)
						{
							lock (m_objLock)
							{
								SerializeSettings(isoStream);
							}
						}
					}//using (IsolatedStorageFileStream
					tsGC.TraceEvent(TraceEventType.Information, Thread.CurrentThread.ManagedThreadId, "Exiting DriverSettings.SaveSettingsToFile(FileName,Path) for {{{0}}}, having called all Disposes", m_strFullPath);
				}//using (IsolatedStorageFile
			}//try
			catch (Exception e)
			{
				tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "DriverSettings.SaveSettingsToFile Exception: " + e.Message);
			}
		}//public void SaveSettingsToFile(string FileName, string Path)

		/// <summary>
		/// Alias for Dispose()
		/// </summary>
		public void Close()
		{
			Dispose();
		}//public void Close()
		
		#endregion public methods

		#region private methods
		/// <summary>
		/// Deserialize this instance of DriverSettings from an IsolatedStorageFileStream
		/// </summary>
		/// <param name="isoStream">The IsolatedStorageFileStream to deserialize from</param>
		private void DeserializeSettings(IsolatedStorageFileStream isoStream) 
		{
			XmlTextReader xmlRead = null;
			try
			{
				xmlRead = new XmlTextReader(isoStream);
				// DTDs in the stored file are skipped rather than processed.
				xmlRead.DtdProcessing = DtdProcessing.Ignore;
				while (xmlRead.Read())
				{
					if ((xmlRead.NodeType == XmlNodeType.Element) && (xmlRead.Name == m_XMLELEMENTSETTING)) 
					{
						string strName = xmlRead.GetAttribute(m_XMLATTRIBUTESETTING);
						// ReadString returns the element's text, or an empty string for an empty
						// element, so an empty value is stored as "" rather than missing.
						string strValue = xmlRead.ReadString();
						// Indexer assignment lets a later duplicate name overwrite an earlier one;
						// StringDictionary keys are case-insensitive.
						m_dictSettings[strName] = strValue;
					}
				}//while (xmlRead.Read())
				xmlRead.Close();
			}
			catch (Exception e)
			{
				if (xmlRead != null)
					xmlRead.Close();
				
				tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "DriverSettings.DeserializeSettings: Error while deserializing from Isolated Storage - Ignoring.");
				tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "...Exception: " + e.Message);
				tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "...StackTrace: " + e.StackTrace);
			}
		}//private void DeserializeSettings(IsolatedStorageFileStream isoStream)

		/// <summary>
		/// Serialize this instance of DriverSettings to an IsolatedStorageFileStream
		/// </summary>
		/// <param name="isoStream">The IsolatedStorageFileStream to serialize to</param>
		private void SerializeSettings(IsolatedStorageFileStream isoStream) 
		{
			XmlTextWriter xmlWrite = null;
			try
			{
				// A null encoding makes the writer emit UTF-8 with no encoding attribute in the
				// declaration.
				xmlWrite = new XmlTextWriter(isoStream, null);
				xmlWrite.Formatting = Formatting.Indented;
				xmlWrite.Indentation = 2;
				xmlWrite.WriteStartDocument(true);
				xmlWrite.WriteStartElement(m_XMLELEMENTROOT);
				foreach (System.Collections.DictionaryEntry de in m_dictSettings)
				{
					xmlWrite.WriteStartElement(m_XMLELEMENTSETTING);
					xmlWrite.WriteAttributeString(m_XMLATTRIBUTESETTING, (string)de.Key);
					xmlWrite.WriteString((string)de.Value);
					xmlWrite.WriteEndElement();
				}
				xmlWrite.WriteEndElement();
				xmlWrite.WriteEndDocument();
				xmlWrite.Close();

				// Cleared only after Close has flushed the XML to the stream.
				m_bSettingsModified = false;
			}
			catch (Exception e)
			{
				if (xmlWrite != null)
					xmlWrite.Close();
				
				tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "DriverSettings.SerializeSettings: Error while deserializing from Isolated Storage - Ignoring.");
				tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "...Exception: " + e.Message);
				tsGC.TraceEvent(TraceEventType.Warning, Thread.CurrentThread.ManagedThreadId, "...StackTrace: " + e.StackTrace);
			}
		}//private void SerializeSettings(IsolatedStorageFileStream isoStream) 

		/// <summary>
		/// Validate storage path
		/// </summary>
		/// <param name="path">Storage path</param>
		/// <returns>Validated storage path</returns>
		private string ValidatePath(string path)
		{
			string strPath;
			if (string.IsNullOrEmpty(path))
			{
				// Every file lives under the GC7890 root; with no subpath, for example, "x.xml"
				// becomes "GC7890\x.xml".
				strPath = m_FILEPATHROOT + Path.DirectorySeparatorChar;
			}
			else
			{
				// A subpath is nested below the root, for example "a" gives "GC7890\a\".
				strPath = m_FILEPATHROOT + Path.DirectorySeparatorChar + path + Path.DirectorySeparatorChar;
			}

			return strPath;
		}//private string ValidatePath(string path)

		/// <summary>
		/// Validate storage file name
		/// </summary>
		/// <param name="FileName">Storage file name</param>
		/// <returns>Validated storage file name</returns>
		private string ValidateFileName(string FileName)
		{
			// Returns the name unchanged; an empty name leaves the full path equal to the
			// directory.
			return FileName;
		}//private string ValidateFileName(string FileName)

		#endregion private methods
		
		#region IDisposable implementation
		/// <summary>
		/// Dispose Function
		/// </summary>
		public void Dispose()
		{
			tsGC.TraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId, "IDisposable's Dispose() called.");
			Dispose(true);	// true means we've been called from the user (not the finalizer).
			tsGC.TraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId, "IDisposable's Dispose() finished.");
		}

		/// <summary>
		/// The Dispose() function is called in two distinct scenarios.
		/// First scenario is when Dispose() is explicitly called by a consumer.  In this case, 
		/// both managed and unmanaged resources should be cleaned up.  The parameter will be true.
		/// Second scenario is that Dispose is being called within the finalizer.  This means 
		/// that the consumer has forgotten to call Dispose() explicitly or within a using block, 
		/// so managed resources may be tied up.  The parameter will be false to indicate
		/// that only unmanaged resources need to be cleaned up.
		/// </summary>
		/// <param name="disposing">True if consumer calls Dispose explicitly, 
		/// false if it called by the finalizer</param>
		protected virtual void Dispose(bool disposing) 
		{
			tsGC.TraceEvent(TraceEventType.Verbose,Thread.CurrentThread.ManagedThreadId, "Dispose({0}) is called", disposing);
				
			// If this is a second call, just return.
			if (m_bDisposed)
			{
				tsGC.TraceEvent(TraceEventType.Verbose,Thread.CurrentThread.ManagedThreadId, "Dispose({0}) exiting; already disposed", disposing);
				return;
			}
			
			// No resources are held between calls, so disposing only sets the flag that makes
			// repeat calls return early.
			m_bDisposed = true;
		}
		#endregion IDisposable implementation
	}//public class DriverSettings : IDisposable
}//namespace Agilent.Analytical.UIShared
