/*
 * Manages the consumables database through static state: it picks the engine and the folder,
 * creates a missing SQLite file from embedded bytes, and builds one XPO ThreadSafeDataLayer. The
 * session property hands each thread its own cached Session on that layer, and WorkUnit hands out
 * a new UnitOfWork on each read; both call SetDB when no data layer exists yet, and Disconnect
 * clears it so the next access builds it again. Lookups, bulk adds and installs run on that layer.
 * So do interactive merges, comparisons and updates against a second database opened through a
 * separate Session, and XML export and import. Import runs catalogs before their inventories,
 * because inventory rows are kept only when their catalog part exists. Grid helpers, a multibyte
 * truncation helper and a free-form SQL dialog complete the class.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using System.Data.SQLite;
using DevExpress.Xpo.DB;
using System.Data;
using Agilent.Analytical.ColumnDB;
using System.IO;
using System.Text;
using System.Diagnostics;
using static Agilent.Analytical.UIShared.Units;

namespace Agilent.Analytical.JaldeZa
{
	/// <summary>
	/// Holds all state in static fields, so every caller in the process shares one engine choice,
	/// one database location and one XPO data layer.
	/// </summary>
	public static class DBAccess
    {
        /// <summary>
        /// True selects the XPO engines named by DbUsed; false selects the Jet/Access provider. It
        /// also decides which extension AbsoluteDBPath puts on the file name, and whether MakeDB
        /// and CheckImport do anything.
        /// </summary>
        public static bool IsSQLite = true;
        /// <summary>
        /// Consulted only while IsSQLite is true: SQLite builds a file connection string, Postgres
        /// a server connection addressed by name, and any other value leaves GetConnectionString
        /// returning null.
        /// </summary>
        public static eDBUsed DbUsed = eDBUsed.SQLite;
        /// <summary>
        /// Directory of the database; when empty, GetDBPath falls back to the DBPath config
        /// setting. SetDB overwrites it with the directory of the path it opens.
        /// </summary>
        public static string DBPath = string.Empty;

        public static readonly DateTime BaseDate = new DateTime(2000, 1, 2);

        /// <summary>
        /// When null, GetHelp shows the requested topic name in a message box instead of opening
        /// help.
        /// </summary>
        public static IHelpProvider DBHelp = null;

        /// <summary>
        /// Writes to the Application log under the source name Application; WriteEventLog is its
        /// only user here.
        /// </summary>
        private static System.Diagnostics.EventLog EventLogger = new System.Diagnostics.EventLog("Application", ".", "Application");

        /// <summary>
        /// Writes caption and message as one entry with event id 42 and category 1; every exception
        /// from the write is swallowed, so logging cannot interrupt the caller.
        /// </summary>
        public static void WriteEventLog(System.Diagnostics.EventLogEntryType entryType, string caption, string msg)
        {
            try
            {
                EventLogger.WriteEntry(caption + Environment.NewLine + msg, entryType, 42, (short)1);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Suffix appended to Jet/Access connection strings, both for the main database and for
        /// .mdb files opened by GetSecondSession.
        /// </summary>
        private static string JetConnect = "Jet OLEDB:database password=";
        /// <summary>
        /// Grid filter criterion for items in use; SetInUseState moves it out of the column filter
        /// into the non-column filter.
        /// </summary>
        internal static readonly string InUseFilter = "[HowMany] > 0";

        static ASCIIEncoding asen = new ASCIIEncoding();

        /// <summary>
        /// Filled by the static constructor and passed to the SQLite connection provider by
        /// GetSQLiteConnectionString.
        /// </summary>
        private static string cnn = "";

        /// <summary>
        /// Default file name; AbsoluteDBPath turns it into JaldeZa.mdb while IsSQLite is false.
        /// </summary>
        public static readonly string DBNAME = "JaldeZa.db";

        /// <summary>
        /// Runs once before any member is used: fills cnn and sets DBFileName to DBNAME, so
        /// AbsoluteDBPath has a default name until SetDB replaces it.
        /// </summary>
        static DBAccess()
        {
            byte[] keyBytes = asen.GetBytes("<database-password>");
            cnn = asen.GetString(keyBytes, 0, keyBytes.Length);
            DBFileName = DBNAME;
        }

        /// <summary>
        /// A missing help provider still shows which topic was requested, instead of doing nothing.
        /// </summary>
        internal static void GetHelp(string topic)
        {
            if (DBHelp == null)
            {
                MessageBox.Show(topic, "No DB Help Provider Specified");
                return;
            }

            DBHelp.ShowHelpTopic(topic);
        }

        /// <summary>
        /// The enum member's name is used as the topic string.
        /// </summary>
        internal static void GetHelp(HelpTopics topic)
        {
            GetHelp(topic.ToString());
        }

        /// <summary>
        /// Bare file name of the database, without a folder; SetDB stores Path.GetFileName of the
        /// path it opens here.
        /// </summary>
        public static string DBFileName { get; set; }

        /// <summary>
        /// Joins GetDBPath with the file name, or with DBFileName when dbName is empty, and creates
        /// a missing file through MakeDB. MakeDB writes only in SQLite mode, so in Jet mode a path
        /// to a missing .mdb is still returned.
        /// </summary>
        internal static string AbsoluteDBPath(string dbName = "")
        {
            if (string.IsNullOrEmpty(dbName))
                dbName = DBFileName;
            // The extension is swapped to match the engine, e.g. JaldeZa.mdb becomes JaldeZa.db
            // when using SQLite. Replace acts on every occurrence in the name.
            if (IsSQLite)
                dbName = dbName.Replace(".mdb", ".db");
            else
                dbName = dbName.Replace(".db", ".mdb");

            string testPath = Path.Combine(GetDBPath(), dbName);
            // Side effect on every call: a missing file is created from the embedded initial
            // database before the path is returned.
            if (!File.Exists(testPath)) MakeDB(testPath);
            return testPath;
        }

        /// <summary>
        /// Resolves the directory in order: the DBPath field, then the DBPath config setting, then
        /// the executable's folder. A relative result is taken relative to the executable folder. A
        /// missing directory is created with an inheritable full-control rule for authenticated
        /// users.
        /// </summary>
        internal static string GetDBPath()
        {
            // Folder of the executing assembly: the base for relative paths, and the fallback when
            // directory creation fails.
            string dirPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string testPath = DBPath;
            if (string.IsNullOrEmpty(testPath))
                testPath = Utility.GetMyConfigSetting("DBPath", string.Empty);

            if (!string.IsNullOrEmpty(testPath))
            {
                // Splits into at most two parts, so only the first segment may name a
                // SpecialFolder. For example, CommonApplicationData\JaldeZa expands to that folder
                // followed by \JaldeZa. The match is case-sensitive.
                string[] subPath = testPath.Split(new char[] { '\\' }, 2);
                if (Enum.IsDefined(typeof(Environment.SpecialFolder), subPath[0]))
                {
                    subPath[0] = Environment.GetFolderPath((Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), subPath[0]));
                    testPath = string.Join("\\", subPath);
                }
            }

            // Example: with DBPath and the config setting both empty, testPath is empty, which is
            // not rooted, so Path.Combine(dirPath, "") yields dirPath itself.
            if (!Path.IsPathRooted(testPath))
                testPath = Path.Combine(dirPath, testPath);

            if (!Directory.Exists(testPath))
            {
				DirectoryInfo di = null;
                try
                {
					di = Directory.CreateDirectory(testPath);
					System.Security.AccessControl.DirectorySecurity directorySecurity = di.GetAccessControl();
					// InheritOnly propagation means the rule applies to files and subfolders
					// created inside the directory, not to the directory's own entry.
					directorySecurity.AddAccessRule(
						new System.Security.AccessControl.FileSystemAccessRule(
							new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.AuthenticatedUserSid, null), 
							System.Security.AccessControl.FileSystemRights.FullControl, 
						System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, 
						System.Security.AccessControl.PropagationFlags.InheritOnly, 
						System.Security.AccessControl.AccessControlType.Allow));
					di.SetAccessControl(directorySecurity);
					WriteEventLog(EventLogEntryType.Information, "Successful JaldeZa Folder Creation", testPath);
                }
                catch (Exception ex)
                {
					// di tells the two failures apart: null means CreateDirectory itself threw;
					// otherwise the folder exists and only the ACL step failed.
					string caption = di == null ? "JaldeZa-Failed to create directory" : "JaldeZa-Failed to set ACL: " + testPath;
                    WriteEventLog(EventLogEntryType.Error, caption, ex.ToString());
                    // Message boxes appear only in interactive sessions. Holding Ctrl+Shift while
                    // the first box is dismissed also shows the full exception text; the same
                    // pattern recurs in the error handlers below.
                    if (SystemInformation.UserInteractive)
                    {
                        try
                        {
                            MessageBox.Show(ex.Message, caption,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (Control.ModifierKeys == (Keys.Control | Keys.Shift))
                            {
                                MessageBox.Show(ex.ToString());
                            }
                        }
                        catch (Exception) { }
                    }
					// The path is replaced by the executable folder only when creation failed;
					// after an ACL failure the new directory is still returned.
					if (di == null) testPath = dirPath;
                }
            }

            return testPath;
        }

        /// <summary>
        /// In SQLite mode, looks for a legacy JaldeZa.mdb in the database folder and offers to
        /// import it, then renames it so the offer is not repeated; in Jet mode it returns at once.
        /// </summary>
        internal static void CheckImport()
        {
            if (!IsSQLite)
                return;

            SetDB();                 // We are forced to set up a new default db session if we want XPO to look at a different one

            string sourceDB = Path.Combine(GetDBPath(), "JaldeZa.mdb");
            // Default suffix. It is kept when the user answers Never, and when the process is
            // 64-bit (IntPtr.Size 8): such a process gets only the Jet warning and then falls
            // through to the rename.
            string importSuffix = ".noimport.mdb";
            // see if an old database is still waiting to be imported
            if (!File.Exists(sourceDB))
                return;

            // If so, ask if user wants to import it.
            if (IntPtr.Size > 4)
                MessageBox.Show(Lookup18N.CantOpenJetDB, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else switch (DialogBox.Show(Lookup18N.DoImport, string.Empty, new[] { Lookup18N.Yes, Lookup18N.NotNow, Lookup18N.Never }, 0))
                {
                    case 0:// Yes
                        // Yes imports through UpdateAllCatalogs, which opens the file read-only
                        // with the Jet provider because its path contains .mdb.
                        UpdateAllCatalogs(sourceDB);
                        importSuffix = ".imported.mdb";
                        break;
                    // Not Now and any other dialog result return before the rename, so the file is
                    // offered again next time.
                    case 1:// Not Now
                        return;
                    case 2:    // Never
                        break;
                    default:
                        return;
                }

            // Regardless of import or not, change it so it doesn't come back - rename it.
            try
            {
                string suffix;
                for (int newnum = 0; newnum <= 2; newnum++)
                {
                    suffix = string.Format("{0}{1}", importSuffix, newnum == 0 ? string.Empty : "." + newnum.ToString());
                    string newName = sourceDB.Replace(".mdb", suffix);
                    // Up to three names are tried, e.g. JaldeZa.imported.mdb, then
                    // JaldeZa.imported.mdb.1, then JaldeZa.imported.mdb.2. On the last try the
                    // move is attempted even if that name exists, and the resulting exception is
                    // shown below.
                    if (newnum == 2 || !File.Exists(newName))
                    {
                        File.Move(sourceDB, newName);
                        break;
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes the embedded initial database bytes to dbFile, replacing any existing content; it
        /// acts only when IsSQLite is true and DbUsed is SQLite. Failures are logged and, in
        /// interactive sessions, shown, but not rethrown.
        /// </summary>
        private static void MakeDB(string dbFile)
        {
            if (!IsSQLite)
                return;
            switch (DbUsed)
            {
                case eDBUsed.SQLite:
                    break;
                default:
                    return;
            }
            try
            {
                File.WriteAllBytes(dbFile, DBInit.JaldeZa);
				WriteEventLog(EventLogEntryType.Information, "Successful " + dbFile + " creation", dbFile);
			}
            catch (Exception exc)
            {
                WriteEventLog(EventLogEntryType.Error, Lookup18N.CouldntCreate + " " + dbFile, exc.ToString());
                if (SystemInformation.UserInteractive)
                {
                    try
                    {
                        MessageBox.Show(exc.Message, string.Format("{0} {1}", Lookup18N.CouldntCreate, dbFile));
                        if (Control.ModifierKeys == (Keys.Control | Keys.Shift))
                        {
                            MessageBox.Show(exc.ToString());
                        }
                    }
                    catch (Exception) { }
                }
            }
        }

        public static void SetDB()
        {
            // Postgres is addressed by the database name JaldeZa instead of a file path.
            SetDB(DbUsed == eDBUsed.Postgres ? "JaldeZa" : AbsoluteDBPath(""));
        }

		private static void SetLongtextDBName(DevExpress.Xpo.Metadata.ReflectionClassInfo rci, string fieldName)
		{
			// Makes a database element hold long text: the DbTypeAttribute's column type is changed to "LONGTEXT"
			foreach (object info in rci.PersistentProperties)
			{
				if (info is DevExpress.Xpo.Metadata.ReflectionPropertyInfo)
				{
					DevExpress.Xpo.Metadata.ReflectionPropertyInfo rpi = info as DevExpress.Xpo.Metadata.ReflectionPropertyInfo;
					// Only the first persistent property with a matching name is examined; if it
					// has no DbTypeAttribute, the loop breaks and nothing changes.
					if (rpi.Name == fieldName)
					{
						foreach (Attribute attribute in rpi.Attributes)
						{
							DevExpress.Xpo.DbTypeAttribute dbType = attribute as DevExpress.Xpo.DbTypeAttribute;
							if (dbType != null)
							{
								dbType.DbColumnTypeName = "LONGTEXT";
								return;
							}
						}
						break;
					}
				}
			}
		}
        /// <summary>
        /// Builds the XPO connection string from IsSQLite and DbUsed. MergeCatalog and
        /// CompareCatalog also use it for the other database, so that file is opened with the same
        /// engine as the current one.
        /// </summary>
        private static string GetConnectionString(string dbPath)
        {
            string conn = null;
            if (IsSQLite)
            {
                switch (DbUsed)
                {
                    case eDBUsed.SQLite:
                        conn = GetSQLiteConnectionString(dbPath);
                        break;
                    case eDBUsed.Postgres:
                        // dbPath is passed as the last argument, which from SetDB() is the name
                        // JaldeZa.
                        conn = PostgreSqlConnectionProvider.GetConnectionString("localhost", "Consumables", "dbuser", dbPath);
                        break;
                }
            }
            else
            {
                // Jet path: the XPO Access provider string followed by JetConnect.
                conn = AccessConnectionProviderMultiUserThreadSafe.GetConnectionString(dbPath) + JetConnect;
            }

            return conn;
        }
        /// <summary>
        /// Opens a database only while no data layer exists: if XpoDefault.DataLayer is set, the
        /// call returns at once, so a different dbPath takes effect only after Disconnect.
        /// </summary>
        public static void SetDB(string dbPath)
        {
            if (DevExpress.Xpo.XpoDefault.DataLayer != null)
                return;

            DBGridLocalizer.ReplaceGridLocalizer();

            try
            {
                // Class metadata is collected from the assemblies that declare GCColumnType and
                // Catalog, before the provider is created.
                DevExpress.Xpo.Metadata.XPDictionary dictionary = new DevExpress.Xpo.Metadata.ReflectionDictionary();
				dictionary.CollectClassInfos(new[] { typeof(GCColumnType).Assembly, typeof(Catalog).Assembly });
                string conn = GetConnectionString(dbPath);

                // For Postgres, dbPath is the name JaldeZa, so DBFileName becomes JaldeZa and
                // DBPath becomes empty, which sends GetDBPath back to the config setting.
                DBFileName = Path.GetFileName(dbPath);
                DBPath = Path.GetDirectoryName(dbPath);

                DevExpress.Xpo.DB.IDataStore provider;
                if (IsSQLite)
				{
					string dirPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
					// System.Data.SQLite reads this variable to locate its native library, so it
					// is set before GetConnectionProvider loads the provider; the folder is SQLgc
					// beside the executable.
					Environment.SetEnvironmentVariable("PreLoadSQLite_BaseDirectory", Path.Combine(dirPath, "SQLgc"));
				}
                // DatabaseAndSchema lets XPO create the database and any missing tables or
                // columns.
                provider = DevExpress.Xpo.XpoDefault.GetConnectionProvider(conn, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);

                // Every Session and UnitOfWork handed out by session and WorkUnit is built on this
                // one layer.
                DevExpress.Xpo.XpoDefault.DataLayer = new DevExpress.Xpo.ThreadSafeDataLayer(dictionary, provider);
                DevExpress.Xpo.XpoDefault.IdentityMapBehavior = DevExpress.Xpo.IdentityMapBehavior.Strong;
            }
            catch (DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException err)
            {
                WriteEventLog(EventLogEntryType.Error, "Error setting up connection to Consumables Database: " + dbPath, err.ToString());
                if (SystemInformation.UserInteractive)
                {
                    try
                    {
                        MessageBox.Show("Error setting up connection to Consumables Database: " + dbPath);
                        if (Control.ModifierKeys == (Keys.Control | Keys.Shift))
                        {
                            MessageBox.Show(err.ToString());
                        }
                    }
                    catch (Exception) { }
                }
            }
            catch (SQLiteException)
            {
                // SQLite failures are shown without the interactive check and without logging.
                // Only these two exception types are caught; others reach the caller. When the
                // failure comes before the assignment, XpoDefault.DataLayer stays null, so the
                // next session or WorkUnit access tries SetDB again.
                MessageBox.Show("Error accessing database, ensure you have permission to access the database: " + dbPath);
            }
        }

        private static string GetSQLiteConnectionString(string dbPath)
        {
            // Each pair of adjacent backslashes becomes four and single backslashes are left
            // alone. For example, \\srv\data\JaldeZa.db is passed on as \\\\srv\data\JaldeZa.db.
            dbPath = dbPath.Replace("\\\\", "\\\\\\\\");
            return DevExpress.Xpo.DB.PrivateSQLiteConnectionProvider.GetConnectionString(dbPath, cnn);
        }

        /// <summary>
        /// One Session per managed thread id; session creates it on first use, and Disconnect
        /// removes only the calling thread's entry.
        /// </summary>
        private static readonly Dictionary<int, DevExpress.Xpo.Session> s_Sessions = new Dictionary<int, DevExpress.Xpo.Session>();

        /// <summary>
        /// Returns the calling thread's Session, building the data layer first if needed. With the
        /// UseDefaultSession config setting it returns XPO's single default session instead, which
        /// all threads then share.
        /// </summary>
        public static DevExpress.Xpo.Session session
        {
            get
            {
                if (DevExpress.Xpo.XpoDefault.DataLayer == null)
                    SetDB();
                if (Utility.GetMyConfigSetting("UseDefaultSession", false))
                {
                    if (!DevExpress.Xpo.XpoDefault.Session.IsConnected)
                        DevExpress.Xpo.XpoDefault.Session.Connect(DevExpress.Xpo.XpoDefault.DataLayer);
                    DevExpress.Xpo.XpoDefault.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.ReloadObject;
                    DevExpress.Xpo.XpoDefault.IdentityMapBehavior = DevExpress.Xpo.IdentityMapBehavior.Strong;
                    return DevExpress.Xpo.XpoDefault.Session;
                }

                int id = System.Threading.Thread.CurrentThread.ManagedThreadId;
                DevExpress.Xpo.Session uniqueSession;
                if (!s_Sessions.TryGetValue(id, out uniqueSession))
                {
                    DevExpress.Xpo.ThreadSafeDataLayer workingLayer = DevExpress.Xpo.XpoDefault.DataLayer as DevExpress.Xpo.ThreadSafeDataLayer;
                    // The new Session copies the connection string of the current provider; with a
                    // thread-safe layer, the string is read from the ConnectionProviderSql behind
                    // it.
                    string cs = (workingLayer == null) ?
                        DevExpress.Xpo.XpoDefault.DataLayer.Connection.ConnectionString :
                        (workingLayer.ConnectionProvider as DevExpress.Xpo.DB.ConnectionProviderSql).ConnectionString;

                    uniqueSession = new DevExpress.Xpo.Session();

                    uniqueSession.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.ReloadObject;
                    uniqueSession.IdentityMapBehavior = DevExpress.Xpo.IdentityMapBehavior.Strong;
                    uniqueSession.ConnectionString = cs;

                    s_Sessions.Add(id, uniqueSession);
                }
                // Checked on every access, so a cached Session that was disconnected is
                // reconnected to the current data layer.
                if (!uniqueSession.IsConnected)
                    uniqueSession.Connect(DevExpress.Xpo.XpoDefault.DataLayer);
                return uniqueSession;
            }
        }

        /// <summary>
        /// Each read creates a new UnitOfWork on the shared data layer; the caller owns it and
        /// disposes it, which the methods here do with using blocks.
        /// </summary>
        public static DevExpress.Xpo.UnitOfWork WorkUnit
        {
            get
            {
                if (DevExpress.Xpo.XpoDefault.DataLayer == null)
                    SetDB();
                return new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer);
            }
        }

        /// <summary>
        /// Disposes the calling thread's cached Session and the shared data layer, then clears
        /// XpoDefault.DataLayer, so the next session or WorkUnit access runs SetDB again. Sessions
        /// cached for other threads stay in s_Sessions.
        /// </summary>
        public static void Disconnect()
        {
            if (DevExpress.Xpo.XpoDefault.DataLayer == null)
                return;
            int id = System.Threading.Thread.CurrentThread.ManagedThreadId;
            DevExpress.Xpo.Session uniqueSession;
            if (s_Sessions.TryGetValue(id, out uniqueSession))
            {
                s_Sessions.Remove(id);
                uniqueSession.Disconnect();
                uniqueSession.Dispose();
            }
            DevExpress.Xpo.XpoDefault.DataLayer.Dispose();
            DevExpress.Xpo.XpoDefault.DataLayer = null;
        }

        /// <summary>
        /// Reads the XPO SizeAttribute on a public property of T and returns 0 when the property or
        /// the attribute is missing.
        /// </summary>
        public static int GetSizeAttribute<T>(string propertyName)
        {
            System.Reflection.PropertyInfo propertyInfo = typeof(T).GetProperty(propertyName);
            if (propertyInfo == null) 
                return 0;
            DevExpress.Xpo.SizeAttribute sizeAttr = Attribute.GetCustomAttribute(propertyInfo, typeof(DevExpress.Xpo.SizeAttribute)) as DevExpress.Xpo.SizeAttribute;
            if (sizeAttr != null) 
                return sizeAttr.Size;
            return 0;
        }
        /// <summary>
        /// A null liner or an empty part number gives the no-selection text. An empty lot number
        /// leaves the lot text out, and the volume is formatted through VolumeUnits.
        /// </summary>
        public static string Describe(this Liner liner)
        {
            if (liner == null || string.IsNullOrEmpty(liner.PartNumber))
                return Lookup18N.NoLinerSelection;

            string ln = string.IsNullOrEmpty(liner.LotNumber) ? string.Empty : string.Format(Lookup18N.FMTLotNumber, liner.LotNumber);
            return string.Format(Lookup18N.FMTDescribeLiner, liner.Manufacturer, liner.PartNumber, ln, Units.VolumeUnits.FormatDisplay(liner.Volume, true), liner.Description);
        }

        /// <summary>
        /// Environment.NewLine is passed as the first format argument, so the format string can
        /// place a line break.
        /// </summary>
        public static string Describe(this Syringe syringe)
        {
            if (syringe == null || string.IsNullOrEmpty(syringe.PartNumber))
                return Lookup18N.NoSyringeSelection;

            return string.Format(Lookup18N.FMTBriefDescribeSyringe, Environment.NewLine,
                Units.VolumeUnits.FormatDisplay(syringe.Volume, true), syringe.Manufacturer, syringe.PartNumber);
        }

        /// <summary>
        /// Cuts value to the SizeAttribute length of propertyName on T. Example: with Size 20, a
        /// 25-character value returns its first 20 characters. A size of 0 or less, a missing
        /// attribute, or a value no longer than the size returns value unchanged.
        /// </summary>
        public static string TruncatePropertyValue<T>(string propertyName, string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            int size = GetSizeAttribute<T>(propertyName);
            if (size <= 0 || size >= value.Length)
                return value;
            return value.Substring(0, size);
        }

        /// <summary>
        /// Looks up a catalog entry by exact part number through XPO's default session, not the
        /// per-thread session; a null or empty part number gives null.
        /// </summary>
        public static GCColumnType RetrieveDBColumn(string partNumber)
        {
            if (string.IsNullOrEmpty(partNumber)) 
                return null;

            return new DevExpress.Xpo.XPQuery<GCColumnType>(DevExpress.Xpo.XpoDefault.Session).FirstOrDefault(c => c.PartNumber == partNumber);
        }

        /// <summary>
        /// Finds an inventory column by serial number alone. When it is found, partNumber is not
        /// used and only the GC serial number is synchronized. When it is not found, a new column
        /// is created only if partNumber names a catalog entry; otherwise the result is null.
        /// </summary>
        public static GCColumn RetrieveDBColumn(string partNumber, string serialNumber, string gcSerialNumber = null)
        {
            if (string.IsNullOrEmpty(serialNumber))
                return null;

            GCColumn column;
            column = new DevExpress.Xpo.XPQuery<GCColumn>(DevExpress.Xpo.XpoDefault.Session).FirstOrDefault(c => c.SerialNumber == serialNumber);
            if (column != null)
            {
                // Empty and null GC serial numbers are treated alike, so passing "" for a column
                // stored with null does not trigger a save.
                if (gcSerialNumber == string.Empty) gcSerialNumber = null;
                if (column.GCSerialNumber != gcSerialNumber)
                {
                    column.GCSerialNumber = gcSerialNumber;
                    column.ActionDate = DateTime.UtcNow;
                    column.Save();
                }
                return column;
            }

            // A parameterless UnitOfWork works on XPO's default data layer; the new column is
            // committed before the block ends.
            using (DevExpress.Xpo.UnitOfWork uow = new DevExpress.Xpo.UnitOfWork())
            {
                GCColumnType catalog = new DevExpress.Xpo.XPQuery<GCColumnType>(uow).FirstOrDefault(c => c.PartNumber == partNumber);
                if (catalog == null)
                    return null;

                column = new GCColumn(uow) { SerialNumber = serialNumber, CatalogItem = catalog, GCSerialNumber = gcSerialNumber, ActionDate = DateTime.UtcNow };
                uow.CommitChanges();
            }
            return column;
        }

        /// <summary>
        /// Returns the definition data of the catalog column with this part number, or null when
        /// none matches.
        /// </summary>
        public static ColumnDef RetrieveColumnDef(string partNumber)
        {
            GCColumnType column;
            column = new DevExpress.Xpo.XPQuery<GCColumnType>(DevExpress.Xpo.XpoDefault.Session).FirstOrDefault(c => c.PartNumber == partNumber);
            if (column != null)
                return column.GetData();
            return null;
        }

        public static LinerDef RetrieveLinerDef(string partNumber)
        {
            GCLinerType liner;
            liner = new DevExpress.Xpo.XPQuery<GCLinerType>(DevExpress.Xpo.XpoDefault.Session).FirstOrDefault(c => c.PartNumber == partNumber);
            if (liner != null)
                return liner.GetData();
            return null;
        }

        public static SyringeDef RetrieveSyringeDef(string partNumber)
        {
            GCSyringeType syringe;
            syringe = new DevExpress.Xpo.XPQuery<GCSyringeType>(DevExpress.Xpo.XpoDefault.Session).FirstOrDefault(c => c.PartNumber == partNumber);
            if (syringe != null)
                return syringe.GetData();
            return null;
        }

        /// <summary>
        /// AsEnumerable moves the comparison into memory, so every row of D is loaded and tested
        /// with GetKeyValue.
        /// </summary>
        public static T RetrieveDef<T, D>(string partNumber) where T : ProductDef where D : DevExpress.Xpo.XPCustomObject, IProductDB<T>
        {
            D part = new DevExpress.Xpo.XPQuery<D>(DevExpress.Xpo.XpoDefault.Session).AsEnumerable().FirstOrDefault(c => c.GetKeyValue() == partNumber);
            if (part != null) return part.GetData();
            return null;
        }

        /// <summary>
        /// Same lookup as RetrieveDef, with the result typed as ProductDef.
        /// </summary>
        public static ProductDef RetrieveDefX<D>(string partNumber) where D : DevExpress.Xpo.XPCustomObject, IProductDB<ProductDef>
        {
            D part = new DevExpress.Xpo.XPQuery<D>(DevExpress.Xpo.XpoDefault.Session).AsEnumerable().FirstOrDefault(c => c.GetKeyValue() == partNumber);
            if (part != null) return part.GetData();
            return null;
        }

        /// <summary>
        /// Tries liners, then syringes, then columns, and returns the first match, so a part number
        /// present in several catalogs resolves to the liner or syringe entry.
        /// </summary>
        public static ProductDef RetrieveIt(string partNumber)
        {
            ProductDef prod = RetrieveDef<LinerDef, GCLinerType>(partNumber);
            if (prod == null)
            {
                prod = RetrieveDef<SyringeDef, GCSyringeType>(partNumber);
                if (prod == null)
                    prod = RetrieveDef<ColumnDef, GCColumnType>(partNumber);
            }
            return prod;
        }

        /// <summary>
        /// Adds one catalog column for each part number not yet stored and returns how many were
        /// added. Example: items A, A, B with A already stored add one column, built from B; a part
        /// number listed twice uses its first entry.
        /// </summary>
        public static int AddColumns(List<Column> items)
        {
            int added = 0;
            if (items == null || items.Count <= 0)
                return added;

            IEnumerable<string> partNumbers = items.Select(c => c.PartNumber).Distinct();

            using (DevExpress.Xpo.UnitOfWork session = WorkUnit)
            {
                try
                {
                    // Existing catalog columns are loaded once into this collection and searched
                    // in memory for each part number.
                    DevExpress.Xpo.XPCollection<GCColumnType> columns = new DevExpress.Xpo.XPCollection<GCColumnType>(session);
                    foreach (string pn in partNumbers)
                    {
						if (!columns.Any(c => c.PartNumber == pn))
						{
							GCColumnType obj = new GCColumnType(session);
							items.First(c => c.PartNumber == pn).CopyToDBColumn(obj);
							added++;
						}
					}
                    if (added > 0)
                        session.CommitChanges();
                }
                catch (Exception)
                {
                    // Any failure reports 0. CommitChanges runs only after the loop finishes, and
                    // a UnitOfWork disposed by the using block without a commit discards its new
                    // objects.
                    added = 0;
                }
            }

            return added;
        }

        /// <summary>
        /// Same flow as the Column overload, but each new row is filled from a ColumnDef, and a
        /// blank form factor can be filled through AssumeFormFactor.
        /// </summary>
        public static int AddColumns(List<ColumnDef> items, bool guessFormFactor = false)
        {
            int added = 0;
            if (items == null || items.Count <= 0)
                return added;

            IEnumerable<string> partNumbers = items.Select(c => c.PartNumber).Distinct();

            using (DevExpress.Xpo.UnitOfWork session = WorkUnit)
            {
                try
                {
                    DevExpress.Xpo.XPCollection<GCColumnType> columns = new DevExpress.Xpo.XPCollection<GCColumnType>(session);
                    foreach (string pn in partNumbers)
                    {
						if (!columns.Any(c => c.PartNumber == pn))
						{
							GCColumnType obj = new GCColumnType(session);
							ColumnDef def = items.First(c => c.PartNumber == pn);
							obj.SetData(def);
                            if (guessFormFactor) obj.FormFactor = AssumeFormFactor(obj);
                            added++;
						}
					}
                    if (added > 0)
                        session.CommitChanges();
                }
                catch (Exception)
                {
                    added = 0;
                }
            }

            return added;
        }

        /// <summary>
        /// Keeps a form factor already set. Otherwise a part number ending in LTM or INT gives LTM
        /// or Intuvo, and any other part gets 5-inch when the column database reports 6850-sized
        /// columns, else 7-inch. The suffix tests are case-sensitive.
        /// </summary>
        private static string AssumeFormFactor(GCColumnType column)
        {
            string ff = column.FormFactor;
            if (!string.IsNullOrEmpty(ff))
                return ff;
            if (column.PartNumber.EndsWith("LTM"))
                return colFormLTM;
            if (column.PartNumber.EndsWith("INT"))
                return colIntuvo;
            return Agilent.Analytical.ColumnDB.DBAccess.ColumnsAre6850Sized ? colForm5inch : colForm7inch;
        }
        public static readonly string colForm8inch = "8-inch";
		public static readonly string colForm7inch = "7-inch";
		public static readonly string colForm5inch = "5-inch";
        public static readonly string colForm4inch = "4-inch";
        public static readonly string colFormLTM = "LTM";
        public static readonly string colIntuvo = "Intuvo";
        /// <summary>
        /// Starts with string.Empty, ahead of the six named form factors.
        /// </summary>
        public static readonly string[] ColumnFormats = new string[] { string.Empty, colForm4inch, colForm5inch, colForm7inch, colForm8inch, colFormLTM, colIntuvo };

        /// <summary>
        /// Shared formatter instances; SetupTimestampColumn applies LocalTimeFmt.
        /// </summary>
        public static MeterToMicronFormatter M2umFmt = new MeterToMicronFormatter();
        public static LocalTimeFormatter LocalTimeFmt = new LocalTimeFormatter();

        /// <summary>
        /// Button order matters: the constants below are indexes into this array, 0 Yes, 2 Yes to
        /// all and 3 No to all, while 1 (No) is handled by leaving the item out.
        /// </summary>
        private static readonly string[] UpdateOptions = new string[] { i18N.YES, i18N.NO, i18N.YES4ALL, i18N.NO4ALL };
        private const int UpdateThisResponse = 0;
        private const int UpdateAllResponse = 2;
        private const int IgnoreAllResponse = 3;

        /// <summary>
        /// Same add-missing-part-numbers flow as AddColumns, for liner definitions; any failure
        /// returns 0.
        /// </summary>
        public static int AddLiners(List<LinerDef> items)
        {
            int added = 0;
            if (items == null || items.Count <= 0)
                return added;

            IEnumerable<string> partNumbers = items.Select(c => c.PartNumber).Distinct();
            using (DevExpress.Xpo.UnitOfWork session = WorkUnit)
            {
                try
                {
                    DevExpress.Xpo.XPCollection<GCLinerType> liners = new DevExpress.Xpo.XPCollection<GCLinerType>(session);
                    foreach (string pn in partNumbers)
                    {
						if (!liners.Any(c => c.PartNumber == pn))
						{
							GCLinerType obj = new GCLinerType(session);
							obj.SetData(items.First(c => c.PartNumber == pn));
							added++;
						}
					}
                    if (added > 0)
                        session.CommitChanges();
                }
                catch (Exception)
                {
                    added = 0;
                }
            }

            return added;
        }

		/// <summary>
		/// Same add-missing-part-numbers flow as AddColumns, for syringe definitions; any failure
		/// returns 0.
		/// </summary>
		public static int AddSyringes(List<SyringeDef> items)
		{
			int added = 0;
			if (items == null || items.Count <= 0)
				return added;

			IEnumerable<string> partNumbers = items.Select(c => c.PartNumber).Distinct();
			using (DevExpress.Xpo.UnitOfWork session = WorkUnit)
			{
				try
				{
					DevExpress.Xpo.XPCollection<GCSyringeType> syringes = new DevExpress.Xpo.XPCollection<GCSyringeType>(session);
					foreach (string pn in partNumbers)
					{
						if (!syringes.Any(c => c.PartNumber == pn))
						{
							GCSyringeType obj = new GCSyringeType(session);
							obj.SetData(items.First(c => c.PartNumber == pn));
							added++;
						}
					}
					if (added > 0)
						session.CommitChanges();
				}
				catch (Exception)
				{
					added = 0;
				}
			}

			return added;
		}

		/// <summary>
		/// Shows the named column in local time, read-only and without filtering; a null view or a
		/// missing column is ignored.
		/// </summary>
		public static void SetupTimestampColumn(GridView view, string fieldName = "Timestamp")
        {
            if (view == null) return;
            GridColumn col = view.Columns.ColumnByFieldName(fieldName);
            if (col == null) return;
            col.DisplayFormat.Format = LocalTimeFmt;
            col.OptionsColumn.AllowEdit = false;
            col.OptionsFilter.AllowFilter = false;
        }

        /// <summary>
        /// Looks up a catalog item of type T by part number, in the given session or else in the
        /// calling thread's session; CompareCatalog passes the other database's Session here.
        /// </summary>
        public static T GetCatalogItem<T>(string partNumber, DevExpress.Xpo.Session session=null) where T : GCItemType
        {
            if (string.IsNullOrEmpty(partNumber))
                return null;

            return new DevExpress.Xpo.XPQuery<T>(session ?? DBAccess.session).FirstOrDefault(t => t.PartNumber == partNumber);
        }

        /// <summary>
        /// Always queries through the calling thread's session, so objects still pending in another
        /// UnitOfWork are not found.
        /// </summary>
        public static bool IsCatalogItem<T>(string partNumber) where T : GCItemType
        {
            if (string.IsNullOrEmpty(partNumber))
                return false;

            return new DevExpress.Xpo.XPQuery<T>(session).Any(t => t.PartNumber == partNumber);
        }

        /// <summary>
        /// Opens a Session on a second database file; an empty sourceDB asks for a file, and a
        /// cancelled dialog gives null. A path containing .mdb, in any case, opens with Jet in read
        /// mode, anything else as SQLite with cnn. AutoCreateOption.None keeps XPO from changing
        /// that file's schema.
        /// </summary>
        private static DevExpress.Xpo.Session GetSecondSession(string sourceDB)
        {
			if (string.IsNullOrEmpty(sourceDB))
				sourceDB = GetUpdateFilePath();
			if (string.IsNullOrEmpty(sourceDB))
				return null;

			string cs = string.Empty;
			if (sourceDB.ToLower().Contains(".mdb"))
			{
				cs = string.Format("XpoProvider=MSAccess;Provider=Microsoft.Jet.OLEDB.4.0;Mode=Read;data source={0};{1}", sourceDB, JetConnect);
			}
			else
			{
				cs = GetSQLiteConnectionString(sourceDB);
			}
			return new DevExpress.Xpo.Session()
			{
				AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None,
				ConnectionString = cs
			};
		}

        /// <summary>
        /// Copies catalog items of T from sourceDB whose part numbers are not yet stored, then
        /// reports them. Returns true unless an exception occurred or no source was chosen.
        /// </summary>
        public static bool UpdateCatalog<T>(string sourceDB, string title) where T : GCItemType, new()
        {
            int addCount = 0;
            StringBuilder addItems = new StringBuilder();
            DevExpress.Xpo.Session xpo = null;
            bool b = false;
            try
            {
                // When no source is chosen, the return inside try skips the summary message below;
                // the finally block still runs.
                xpo = GetSecondSession(sourceDB);
                if (xpo == null)
                    return b;

                DevExpress.Xpo.XPCollection<T> rd = new DevExpress.Xpo.XPCollection<T>(xpo);
                using (DevExpress.Xpo.UnitOfWork session = DBAccess.WorkUnit)
                {
                    foreach (var p in rd)
                    {
						// The existence check queries the database through the calling thread's
						// session. Each copy is then created by reflection with the UnitOfWork as
						// constructor argument, so T must be declared in this assembly with such a
						// constructor; otherwise the null result or missing constructor throws,
						// and the catch reports a failed update.
						if (!DBAccess.IsCatalogItem<T>(p.PartNumber)) 
                        {
							(System.Reflection.Assembly.GetExecutingAssembly().CreateInstance(typeof(T).FullName, true, BindingFlags.CreateInstance, null, new object[] { session }, null, null) as T).CopyData(p);
                            // The summary lists the first ten part numbers, then a single ...
                            // line. Example: 13 additions give ten numbers followed by ..., with
                            // 13 as the count.
                            addCount++;
                            if (addCount <= 10)
                                addItems.AppendLine().Append(p.PartNumber);
                            else if (addCount == 11)
                                addItems.AppendLine().Append("...");
                        }
                    }
                    if (addCount > 0)
                        session.CommitChanges();
                }
                b = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(Lookup18N.UpdateFailed, title);
                if (Control.ModifierKeys == (Keys.Control | Keys.Shift))
                {
                    MessageBox.Show(exc.Message, title);
                }
            }
            finally
            {
                if (xpo != null)
                {
                    xpo.Disconnect();
                    xpo.Dispose();
                }

            }
            // Shown after a failure too, so the count can include items that were never committed.
            MessageBox.Show(string.Format(Lookup18N.ItemsAdded, addCount) + addItems, title);
            return b;
        }

        /// <summary>
        /// Copies inventory items of T from sourceDB whose catalog part, of type U, exists locally.
        /// Items are only inserted, never updated, and an empty source returns before any summary
        /// is shown.
        /// </summary>
        public static void UpdateInventory<T, U>(string sourceDB, string title)
            where T : GCItem, new()
            where U : GCItemType
        {
            int addCount = 0;
            StringBuilder addedItems = new StringBuilder();

            DevExpress.Xpo.Session xpo = null;
            try
            {
                xpo = GetSecondSession(sourceDB);
                if (xpo == null)
                    return;
                DevExpress.Xpo.XPCollection<T> newitems = new DevExpress.Xpo.XPCollection<T>(xpo);
                if (newitems.Count <= 0)
                    return;

                // The catalog is read through XPO's default session and searched in memory for
                // each item.
                DevExpress.Xpo.XPCollection<U> catalog = new DevExpress.Xpo.XPCollection<U>(DevExpress.Xpo.XpoDefault.Session);
                using (DevExpress.Xpo.UnitOfWork session = DBAccess.WorkUnit)
                {
                    foreach (var newitem in newitems)
                    {
                        GCColumn newcolumn = newitem as GCColumn;
                        bool isNotColumn = newcolumn == null;
                        // Items without a catalog part number are skipped without notice.
                        string pn = newitem.GetCatalogPartNumber();
						if (!string.IsNullOrEmpty(pn))
						{
							if (!isNotColumn)
							{
								// Search for existing Column with same SN as newColumn; if found, skip updating this column w/ stale data
								GCColumn column = new DevExpress.Xpo.XPQuery<GCColumn>(DevExpress.Xpo.XpoDefault.Session).FirstOrDefault(c => c.SerialNumber == newcolumn.SerialNumber);
								if (column != null)
									continue;
							}
							// Same reflection creation and ten-item summary as UpdateCatalog.
							if (catalog.FirstOrDefault(x => x.PartNumber == pn) != null)
							{
								(System.Reflection.Assembly.GetExecutingAssembly().CreateInstance(typeof(T).FullName, true, BindingFlags.CreateInstance, null, new object[] { session }, null, null) as T).CopyData(newitem);
								addCount++;
								if (addCount <= 10)
									addedItems.AppendLine().Append(newitem.ToString());
								else if (addCount == 11)
									addedItems.AppendLine().Append("...");
							}
						}
                    }
                    if (addCount > 0)
                        session.CommitChanges();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(Lookup18N.UpdateFailed, title);
                if (Control.ModifierKeys == (Keys.Control | Keys.Shift))
                {
                    MessageBox.Show(exc.Message, title);
                }
            }
            finally
            {
                if (xpo != null)
                {
                    xpo.Disconnect();
                    xpo.Dispose();
                }
            }
            MessageBox.Show(string.Format(Lookup18N.InventoryAdded, addCount) + addedItems, title);
        }

        /// <summary>
        /// Merges the three catalogs from mergingDb after copying the current database to a .bk
        /// file beside it, overwriting any older backup. With no argument, the source is a
        /// temporary file that MakeDB fills from the embedded initial database; it is deleted
        /// afterwards.
        /// </summary>
        public static void MergeDataBase(string mergingDb = null)
        {
            bool tempMade = mergingDb == null;
            if (mergingDb == null)
            {
                mergingDb = Path.GetTempFileName();
                MakeDB(mergingDb);
            }
			string targetDb = AbsoluteDBPath("");
			File.Copy(targetDb, targetDb + ".bk", true);

            // Syringes and liners are merged only when the column merge returns true, that is,
            // when it ran to completion.
            if (MergeCatalog<GCColumnType>(mergingDb, i18N.ColumnCatalog))
            {
                MergeCatalog<GCSyringeType>(mergingDb, i18N.SyringeCatalog);
                MergeCatalog<GCLinerType>(mergingDb, i18N.LinerCatalog);
            }
            if (tempMade)
                File.Delete(mergingDb);
        }

        /// <summary>
        /// Compares the three catalogs of the current database with otherDB, writing the reports to
        /// logFile when given and showing them otherwise. Without otherDB, the user picks a fresh
        /// copy of the embedded database or an existing file, or cancels.
        /// </summary>
        public static void CompareDataBase(string otherDB = null, string logFile = null)
        {
            bool tempMade = false;
            // A missing log folder is created; otherwise an old log is deleted so the appended
            // reports start fresh. A file name with no folder gives an empty logDir, which skips
            // creation and takes the delete branch.
            if (logFile != null)
            {
                string logDir = Path.GetDirectoryName(logFile);
                if (!Directory.Exists(logDir) && logDir != string.Empty)
                    Directory.CreateDirectory(logDir);
                else if (File.Exists(logFile))
                    File.Delete(logFile);
            }

			SetDB();

			if (string.IsNullOrEmpty(otherDB))
			{
				string promptText = i18N.DBCMP_PROMPT + AbsoluteDBPath("");
				string title = i18N.DBCMP_CAPTION;
				string[] options = new string[] { i18N.DBCMP_NEWOPTION, i18N.DBCMP_OTHEROPTION, i18N.CANCEL };
				switch (DialogBox.Show(promptText, title, options, 0))
				{
					// A new temporary copy of the embedded database, deleted after the comparison.
					case 0:
						otherDB = Path.GetTempFileName();
						MakeDB(otherDB);
						tempMade = true;
						break;
					case 1:
						otherDB = GetUpdateFilePath();
						if (string.IsNullOrEmpty(otherDB))
							return;
						break;
					default:
						return;
				}
			}

			if (CompareCatalog<GCColumnType>(otherDB, i18N.ColumnCatalog, logFile))
            {
                CompareCatalog<GCSyringeType>(otherDB, i18N.SyringeCatalog, logFile);
                CompareCatalog<GCLinerType>(otherDB, i18N.LinerCatalog, logFile);
            }
            if (tempMade)
                File.Delete(otherDB);
        }

        /// <summary>
        /// Interactively merges catalog T from sourceDB: new part numbers are queued for adding
        /// without asking, and for each stored item that differs the user decides whether to update
        /// it. A pending-change report and a Yes/No summary come before anything is written;
        /// returns true when the run finishes without an exception.
        /// </summary>
        public static bool MergeCatalog<T>(string sourceDB, string title) where T : GCItemType, new()
        {
			if (string.IsNullOrEmpty(sourceDB))
				sourceDB = GetUpdateFilePath();
			if (string.IsNullOrEmpty(sourceDB))
				return false;

			int addCount = 0, modCount = 0;
            StringBuilder addItems = new StringBuilder(i18N.ADDS).AppendLine();
            StringBuilder modItems = new StringBuilder(i18N.MODS).AppendLine();

            try
            {
                DevExpress.Xpo.Session xpo = new DevExpress.Xpo.Session();    // throws if fails
                xpo.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None;
                xpo.ConnectionString = GetConnectionString(sourceDB);
                DevExpress.Xpo.XPCollection<T> rd = new DevExpress.Xpo.XPCollection<T>(xpo);
                int n = rd.Count;
                string s = string.Empty;
                List<T> itemsToUpdate = new List<T>();
                List<T> itemsToAdd = new List<T>();
                // Carries the last answer from item to item and serves as the default button of
                // the next dialog.
                int reply = 0;
                foreach (var t in rd)
                {
					T ty = DBAccess.GetCatalogItem<T>(t.PartNumber);
                    if (ty != null)
                    {
                        if (t.IsDifferent(ty))
                        {
                            s = ty.GetDifferences(t);
                            // After Yes to all (2) or No to all (3), no more dialogs appear: 2
                            // then queues every remaining differing item, and 3 queues none.
                            // Example: answering No (1) leaves this item out, and the next dialog
                            // opens with No preselected.
                            if (reply != 3 && reply != 2)
                                reply = DialogBox.Show(s, title + " " + ty.PartNumber + ": " + i18N.DOTHIS, UpdateOptions, reply);
                            if (reply == UpdateThisResponse || reply == UpdateAllResponse)
                            {
                                modCount++;
                                modItems.Append(i18N.CHANGE + ": " + title + " #" + modCount + ": " + t.PartNumber).AppendLine().Append(s);
                                itemsToUpdate.Add(t);
                            }
                        }
                    }
                    else
                    {
                        addCount++;
                        addItems.AppendLine(i18N.ADD + ": " + title + " #" + addCount + ": " + t.PartNumber);
                        itemsToAdd.Add(t);
                    }
                }
                if (itemsToAdd.Count > 0 || itemsToUpdate.Count > 0)
                {
                    // An empty section gets a none line, so the report shows content under both
                    // headings.
                    if (itemsToAdd.Count <= 0)
                        addItems.AppendLine(i18N.PNONE);
                    if (itemsToUpdate.Count <= 0)
                        modItems.AppendLine(i18N.PNONE);
					Display.Start(modItems.ToString() + addItems.ToString(), title + ": " + i18N.PENDINGMODS);
					string txt = string.Format(i18N.FMT_UPDATESUMMARY, Environment.NewLine, modCount, addCount, title);
                    if (DialogResult.Yes == MessageBox.Show(txt, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
					{
                        using (DevExpress.Xpo.UnitOfWork session = DBAccess.WorkUnit)
                        {
                            // Each source object is copied into the UnitOfWork. Updates find the
                            // local row by part number inside the same UnitOfWork and apply
                            // UseDifferences from the source object.
                            foreach (T t in itemsToAdd)
                                t.CopyData(t, session);
                            var ts = new DevExpress.Xpo.XPQuery<T>(session);
                            foreach (T t in itemsToUpdate)
                                ts.FirstOrDefault(c => c.PartNumber == t.PartNumber).UseDifferences(t);
                            session.CommitChanges();
                        }
                    }
                }
                else
                {
                    MessageBox.Show(i18N.NOCHANGES, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                xpo.Disconnect();
                xpo.Dispose();
                return true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(Lookup18N.UpdateFailed, title);
                if (Control.ModifierKeys == (Keys.Control | Keys.Shift))
                {
                    MessageBox.Show(exc.Message, title);
                }
            }
            return false;
        }

        /// <summary>
        /// Lists items present only in the current database as added, items present only in otherDB
        /// as removed, and differing items in both as changed, plus a separate list from
        /// GetDifferences(o, true). Returns false for an empty otherDB or on any exception.
        /// </summary>
        public static bool CompareCatalog<T>(string otherDB, string title, string logFile=null) where T : GCItemType, new()
        {
			if (string.IsNullOrEmpty(otherDB))
				return false;

            int addCount = 0, rmCount = 0, chCount=0, big = 0;
            StringBuilder addItems = new StringBuilder(i18N.DBCMP_ADDED).AppendLine();
            StringBuilder rmItems = new StringBuilder(i18N.DBCMP_REMOVED).AppendLine();
            StringBuilder chItems = new StringBuilder(i18N.DBCMP_CHANGED).AppendLine();
            StringBuilder biItems = new StringBuilder(i18N.DBCMP_BIGCHANGE).AppendLine();

            try
            {
                // Created without a session, so the current items are read through XPO's default
                // session.
                DevExpress.Xpo.XPCollection<T> currentItems = new DevExpress.Xpo.XPCollection<T>();
                // The using block disposes the Session on the other database even when an
                // exception leaves the block.
                using (DevExpress.Xpo.Session xpo = new DevExpress.Xpo.Session() { AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None, ConnectionString = GetConnectionString(otherDB) })
                {
				
					// Look for current items that don't exist in otherDb
					List<T> itemsToAdd = new List<T>(); 
					foreach (var t in currentItems)
					{
						if (DBAccess.GetCatalogItem<T>(t.PartNumber, xpo) == null)
						{
							addCount++;
							addItems.AppendLine(i18N.ADD + ": " + title + " #" + addCount + ": " + t.PartNumber);
							itemsToAdd.Add(t);
						}
					}
                
					// Look for updates in the other DB
					DevExpress.Xpo.XPCollection<T> otherItems = new DevExpress.Xpo.XPCollection<T>(xpo);
					List<T> itemsMissing = new List<T>();
					List<T> itemsChanged = new List<T>();
					foreach (var o in otherItems)
					{
						T t = DBAccess.GetCatalogItem<T>(o.PartNumber);
						if (t == null)
						{
							rmCount++;
							rmItems.AppendLine(i18N.REMOVE + ": " + title + " #" + rmCount + ": " + o.PartNumber);
							itemsMissing.Add(o);
						}
						else
						{
							string diff = t.GetDifferences(o);
							if (!string.IsNullOrEmpty(diff))
							{
								chCount++;
								chItems.Append(i18N.CHANGE + ": " + title + " #" + chCount + ": " + o.PartNumber).AppendLine().Append(diff);
								itemsChanged.Add(o);
							}
							// The call with true builds a separate list, so an item can appear in
							// both the changed and the big-change sections.
							string bigdiff = t.GetDifferences(o, true);
							if (!string.IsNullOrEmpty(bigdiff))
							{
								big++;
								biItems.Append(i18N.CHANGE + ": " + title + " #" + big + ": " + o.PartNumber).AppendLine().Append(bigdiff);
							}
						}
					}

					if (itemsMissing.Count > 0 || itemsToAdd.Count > 0 || itemsChanged.Count > 0)
					{
						if (itemsMissing.Count <= 0) rmItems.AppendLine(i18N.PNONE);
						if (itemsToAdd.Count <= 0) addItems.AppendLine(i18N.PNONE);
						if (itemsChanged.Count <= 0) chItems.AppendLine(i18N.PNONE);
						// The caption shows the direction otherDB --> current database, matching
						// the added and removed wording above.
						string txt = i18N.DBCMP_CAPTION + " " + title + ": " + otherDB + " --> " + DBAccess.AbsoluteDBPath("") + System.Environment.NewLine;
						string hdr = string.Format("{0}: {1}; {2}: {3}; {4}: {5}; {6}: {7}{8}", i18N.DBCMP_REMOVED, rmCount, i18N.DBCMP_ADDED, addCount, i18N.DBCMP_CHANGED, chCount, i18N.DBCMP_BIGCHANGE, big, Environment.NewLine);
						ReportCompare(hdr + rmItems.ToString() + addItems.ToString() + chItems.ToString() + biItems.ToString(), txt, logFile, MessageBoxIcon.Question);
					}
					else if (logFile != null)
					{
						// With a log file, the no-change note goes to the file; without one, it
						// appears in an information box.
						ReportCompare(Environment.NewLine + "  " + i18N.NOCHANGES + Environment.NewLine, title, logFile);
					}
					else
					{
						ReportCompare(Environment.NewLine + "  " + i18N.NOCHANGES + Environment.NewLine, title, logFile, MessageBoxIcon.Asterisk);
					}
                    xpo.Disconnect();
                }
                return true;
            }
            catch (Exception exc)
            {
                ReportCompare("Compare Failed", title, logFile, MessageBoxIcon.Exclamation);
                if (Control.ModifierKeys == (Keys.Control | Keys.Shift))
                {
                    MessageBox.Show(exc.Message, title);
                }
            }
            return false;
        }
        /// <summary>
        /// Routes one report. A log file forces plain appending of title and text to that file;
        /// otherwise Question opens the Display window and any other icon a message box.
        /// </summary>
        private static void ReportCompare(string txt, string title, string logFile = null, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            if (logFile != null)
                icon = MessageBoxIcon.None;
            switch(icon)
            {
                case MessageBoxIcon.None:
                    File.AppendAllText(logFile, title);
                    File.AppendAllText(logFile, txt);
                    break;
                case MessageBoxIcon.Question:
                    Display.Start(txt, title);
                    break;
                default:
                    MessageBox.Show(txt, title, MessageBoxButtons.OK, icon);
                    break;
            }
        }

		/// <summary>
		/// Puts item id at location gcLoc of the GC with serial number gcSN, first moving any other
		/// item at that spot to location 0. Example: installing item 7 at location 2 while item 3
		/// sits there sets item 3 to location 0, then gives item 7 that GC and location 2. With an
		/// empty gcSN or a gcLoc of 0, no other item is cleared.
		/// </summary>
		public static void Install<T>(int id, string gcSN, int gcLoc) where T : GCItem
		{
			using (DevExpress.Xpo.XPCollection<T> rd = new DevExpress.Xpo.XPCollection<T>(DBAccess.session))
			{
				if (!string.IsNullOrEmpty(gcSN) && gcLoc > 0)
				{
					// Ensure that if installing in a GC, nothing else is already in that location
					foreach (var x in rd.Where(x => x.GCSerialNumber == gcSN && x.Location == gcLoc))
					{
						if (x.Oid != id)
						{
							x.Location = 0;
							x.Save();
						}
					}
				}
				T o = rd.FirstOrDefault(item => item.Oid == id);
				if (o == null)
					return;
				// Saves only when something changed; each Save here and in the loop above goes
				// through the calling thread's session.
				if (o.GCSerialNumber != gcSN || o.Location != gcLoc)
				{
					o.GCSerialNumber = gcSN;
					o.Location = gcLoc;
					o.Save();
				}
			}
		}
		/// <summary>
		/// Same steps as Install, keyed by column serial number instead of Oid.
		/// </summary>
		public static void InstallColumn(string serialNumber, string gcSN, int gcLoc)
		{
			using (DevExpress.Xpo.XPCollection<GCColumn> rd = new DevExpress.Xpo.XPCollection<GCColumn>(DBAccess.session))
			{
				if (!string.IsNullOrEmpty(gcSN) && gcLoc > 0)
				{
					// Ensure that if installing in a GC, nothing else is already in that location
					foreach (var x in rd.Where(x => x.GCSerialNumber == gcSN && x.Location == gcLoc))
					{
						if (x.SerialNumber != serialNumber)
						{
							x.Location = 0;
							x.Save();
						}
					}
				}
				GCColumn o = rd.FirstOrDefault(item => item.SerialNumber == serialNumber);
				if (o == null)
					return;
				if (o.GCSerialNumber != gcSN || o.Location != gcLoc)
				{
					o.GCSerialNumber = gcSN;
					o.Location = gcLoc;
					o.Save();
				}
			}
		}

		/// <summary>
		/// Catalog first, then inventory, so inventory items can find the catalog parts just
		/// committed.
		/// </summary>
		public static void UpdateLinerCatalog(string sourceDB)
        {
            UpdateCatalog<GCLinerType>(sourceDB, Lookup18N.UpdateLinerCatalog);
            UpdateInventory<GCLiner, GCLinerType>(sourceDB, "Liner Inventory");
        }

        public static void UpdateSyringeCatalog(string sourceDB)
        {
            UpdateCatalog<GCSyringeType>(sourceDB, Lookup18N.UpdateSyringeCatalog);
            UpdateInventory<GCSyringe, GCSyringeType>(sourceDB, "Syringe Inventory");
        }

        /// <summary>
        /// Unlike the liner and syringe variants, the inventory step is skipped when the catalog
        /// update fails, and the result tells UpdateAllCatalogs whether to continue.
        /// </summary>
        public static bool UpdateColumnCatalog(string sourceDB)
        {
            if (!UpdateCatalog<GCColumnType>(sourceDB, Lookup18N.UpdateColumnCatalog))
                return false;
            UpdateInventory<GCColumn, GCColumnType>(sourceDB, "Column Inventory");
            return true;
        }

        /// <summary>
        /// Without a source, it asks the user and runs the interactive MergeDataBase, from a fresh
        /// embedded copy (option 0, sourceDB stays null) or from a chosen file. The value &lt;&gt;
        /// asks for a file and runs the non-interactive column, liner and syringe updates; any
        /// other path goes straight to those updates, stopping if the column step fails.
        /// </summary>
        public static void UpdateAllCatalogs(string sourceDB = null)
        {
            if (string.IsNullOrEmpty(sourceDB))
            {
                string promptText = i18N.UPDATEQUERY + System.Environment.NewLine + System.Environment.NewLine + AbsoluteDBPath("");
                string title = i18N.UPDATEALL;
                string[] options = new string[] { i18N.DBCMP_NEWOPTION, i18N.DBCMP_OTHEROPTION, i18N.CANCEL };
                switch (DialogBox.Show(promptText, title, options, 0))
                {
                    case 0:
                        break;
                    case 1:
                        sourceDB = GetUpdateFilePath();
                        if (string.IsNullOrEmpty(sourceDB))
                            return;
                        break;
                    default:
                        return;
                }
                MergeDataBase(sourceDB);
                return;
            }
            if (sourceDB == "<>")
                sourceDB = GetUpdateFilePath();
            if (string.IsNullOrEmpty(sourceDB))
                return;
            if (!UpdateColumnCatalog(sourceDB))
                return;
            UpdateLinerCatalog(sourceDB);
            UpdateSyringeCatalog(sourceDB);
        }

        /// <summary>
        /// Imports XML files named after each type from one folder. Catalogs come before their
        /// inventories, because inventory rows are kept only when their catalog part exists. A
        /// missing folder or a cancelled dialog does nothing.
        /// </summary>
        public static void ImportDataBase(string sourceDir = null)
        {
            if (string.IsNullOrEmpty(sourceDir))
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog() { Description = "Select a Folder containing the xml files." })
                {
                    if (dlg.ShowDialog() != DialogResult.OK)
                        return;
                    sourceDir = dlg.SelectedPath;
                }
            }
            if (!Directory.Exists(sourceDir))
                return;

            ImportCatalog<GCColumnType>(sourceDir, "Column Catalog");
            ImportInventory<GCColumn, GCColumnType>(sourceDir, "Column Inventory");
            ImportCatalog<GCLinerType>(sourceDir, "Liner Catalog");
            ImportInventory<GCLiner, GCLinerType>(sourceDir, "Liner Inventory");
            ImportCatalog<GCSyringeType>(sourceDir, "Syringe Catalog");
            ImportInventory<GCSyringe, GCSyringeType>(sourceDir, "Syringe Inventory");
            ImportLayouts(sourceDir, "UI Layouts");
        }

        /// <summary>
        /// Reads the file named after the type, for example GCColumnType.xml, and deserializes it
        /// as a list; a missing file gives null, which the callers treat like an empty list.
        /// </summary>
        private static List<T> GetItemsFromFile<T>(string sourceDir, string title) where T : DevExpress.Xpo.XPBaseObject
        {
            string testPath = Path.Combine(sourceDir, typeof(T).Name + ".xml");
            if (!File.Exists(testPath))
                return null;

            string content = File.ReadAllText(testPath);
            return Utility.GetFromXml<List<T>>(content);
        }

        /// <summary>
        /// Adds the file's items whose part numbers are not stored yet and shows the count, zero
        /// included, in a message box.
        /// </summary>
        private static void ImportCatalog<T>(string sourceDir, string title) where T : GCItemType, new()
        {
            List<T> items = GetItemsFromFile<T>(sourceDir, title);
            if (items == null || items.Count <= 0)
                return;
            using (DevExpress.Xpo.UnitOfWork session = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                DevExpress.Xpo.XPCollection<T> originalItems = new DevExpress.Xpo.XPCollection<T>(session);
                int added = 0;
                foreach (T item in items)
                {
					if (originalItems.FirstOrDefault(c => c.PartNumber == item.PartNumber) == null)
					{
						item.CopyData(item, session);
						added++;
					}
				}
                if (added > 0)
                    session.CommitChanges();
                MessageBox.Show(string.Format("{0}.xml yielded {1} items!", typeof(T).Name, added));
            }
        }

        /// <summary>
        /// Imports inventory items of type I, keeping only those whose catalog part number exists
        /// in catalog C, and links each copy to that catalog object. For columns, serial numbers
        /// already in the database are dropped first.
        /// </summary>
        private static void ImportInventory<I, C>(string sourceDir, string title)
            where I : GCItem
            where C : GCItemType
        {
            List<I> items = GetItemsFromFile<I>(sourceDir, title);
            if (items == null || items.Count <= 0)
                return;
            using (DevExpress.Xpo.UnitOfWork session = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                if (typeof(I) == typeof(GCColumn))
                {
                    DevExpress.Xpo.XPCollection<GCColumn> inventory = new DevExpress.Xpo.XPCollection<GCColumn>(session);
                    items = items.Where(n => { var newitem = n as GCColumn; return (inventory.FirstOrDefault(i => i.SerialNumber == newitem.SerialNumber)) == null; }).ToList();
                }
                DevExpress.Xpo.XPCollection<C> catalog = new DevExpress.Xpo.XPCollection<C>(session);
                int added = 0;
                foreach (var item in items)
                {
					string pn = item.GetCatalogPartNumber();
					C o = catalog.FirstOrDefault(c => c.PartNumber == pn);
					if (o != null)
					{
                        // SetCatalogPart receives the catalog object from this UnitOfWork, so the
                        // link is saved in the same commit.
                        item.CopyData(item, session).SetCatalogPart(o);
						added++;
					}
				}
                if (added > 0)
                    session.CommitChanges();
                MessageBox.Show(string.Format("{0}.xml yielded {1} items!", typeof(I).Name, added));
            }
        }

        /// <summary>
        /// Imports layouts only into a database that has none, checked through the calling thread's
        /// session; otherwise the file is not read. Every layout in the file is added.
        /// </summary>
        private static void ImportLayouts(string sourceDir, string title)
        {
            if (new DevExpress.Xpo.XPCollection<UILayout>(session).Count > 0)
                return;
            List<UILayout> items = GetItemsFromFile<UILayout>(sourceDir, title);
            if (items == null || items.Count <= 0)
                return;
            using (DevExpress.Xpo.UnitOfWork session = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                int added = 0;
                foreach (UILayout item in items)
                {
                    UILayout newitem = new UILayout(session);
                    newitem.CopyData(item);
                    added++;
                }
                if (added > 0)
                    session.CommitChanges();
                MessageBox.Show(string.Format("{0}.xml yielded {1} items!", typeof(UILayout).Name, added));
            }
        }

        /// <summary>
        /// Writes seven XML files, one per type, into the chosen folder, overwriting files of the
        /// same name. The names match what ImportDataBase reads, so an export folder can be
        /// imported again. The first failure stops the remaining files and is shown.
        /// </summary>
        public static void ExportDataBase(string targetDir = null)
        {
            if (string.IsNullOrEmpty(targetDir))
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog() { Description = "Select a Folder where the xml files will be placed.", ShowNewFolderButton = true })
                {
                    if (dlg.ShowDialog() != DialogResult.OK)
                        return;
                    targetDir = dlg.SelectedPath;
                }
            }
            try
            {
                WriteItems<GCColumnType>(targetDir, "Column Catalog");
                WriteItems<GCColumn>(targetDir, "Column Inventory");
                WriteItems<GCLinerType>(targetDir, "Liner Catalog");
                WriteItems<GCLiner>(targetDir, "Liner Inventory");
                WriteItems<GCSyringeType>(targetDir, "Syringe Catalog");
                WriteItems<GCSyringe>(targetDir, "Syringe Inventory");
                WriteItems<UILayout>(targetDir, "UI Layouts");
            }
			catch (Exception exc)
            {
                MessageBox.Show("Can't write to chosen directory: " + Environment.NewLine + exc.ToString(), "Error"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Serializes every stored object of T, read through XPO's default session, into a file
        /// named after the type.
        /// </summary>
        private static void WriteItems<T>(string targetDir, string title) where T : DevExpress.Xpo.XPBaseObject, new()
        {
            string serialized = Utility.PutToXml(new DevExpress.Xpo.XPCollection<T>(DevExpress.Xpo.XpoDefault.Session));
            File.WriteAllText(Path.Combine(targetDir, typeof(T).Name + ".xml"), serialized);
        }

        /// <summary>
        /// Returns an empty string when the dialog is cancelled, which callers test with
        /// IsNullOrEmpty; the first filter shows .db files.
        /// </summary>
        public static string GetUpdateFilePath()
        {
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
                dlg.InitialDirectory = string.Empty;
                dlg.Filter = "*.db|*.db|*.*|*.*";
                dlg.FilterIndex = 1;
                dlg.Title = Lookup18N.SelectUpdateFile;
                dlg.RestoreDirectory = true;
                dlg.FileName = string.Empty;
                return (dlg.ShowDialog() == DialogResult.OK) ? dlg.FileName : string.Empty;
            }
        }

        //Associating custom editor with a BaseContainerValidateEditorEventHandler delegate
        internal static void MasterRowExpandedHandler(object sender, CustomMasterRowEventArgs e)
        {
            // Attaches the size validator to the detail view of the expanded row; a detail view
            // that is not a GridView is ignored.
            GridView childView = (sender as GridView).GetVisibleDetailView(e.RowHandle) as GridView;
            if (childView != null)
                childView.ValidatingEditor += ValidatingEditorHandler; //BaseContainerValidateEditorEventHandler
        }

        //Validating user input with the help of GridView's ValidatingEditor event
        internal static void ValidatingEditorHandler(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Checks text typed into detail grid cells against the XPO size of the field. Some
            // fields are never checked, Comment and Keywords use GCItemType's sizes, LotNumber
            // reads the size from the row type of the grid's generic data source, and any other
            // field shows a message and returns.
            GridView view = sender as GridView;
            if (sender == null)
                return;

            string field = view.FocusedColumn.FieldName;
            string s = e.Value as string;
            // Empty text and non-string values are not checked.
            if (string.IsNullOrEmpty(s))
                return;
            int maxLen=0;
            switch (field)
            {
                case "Favorite":
                case "FormFactor":
                case "ActualLength":
                    return; 
                case "Comment":
                case "Keywords":
                    maxLen = GetSizeAttribute<GCItemType>(field);
                    break;
                case "LotNumber":
                    try
                    {
                        // Takes the first generic type argument of the data source as the row type
                        // that carries the SizeAttribute; a non-generic source throws here and is
                        // reported by the catch.
                        PropertyInfo pi = view.DataSource.GetType().GetGenericArguments()[0].GetProperty(field);
                        if (pi == null) break;
                        DevExpress.Xpo.SizeAttribute sizeAttr = Attribute.GetCustomAttribute(pi, typeof(DevExpress.Xpo.SizeAttribute)) as DevExpress.Xpo.SizeAttribute;
                        maxLen = sizeAttr == null ? 0 : sizeAttr.Size;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Unexpected validation error on size of field " + field);
                    }
                    break;
                default:
                    MessageBox.Show("Unexpected validation for field " + field);
                    return;
            }

            if (s.Length <= maxLen)
                return;

            // Example: a size of 50 and a 60-character entry mark the edit invalid, and the error
            // text shows the limit of 50.
            e.Valid = s.Length <= maxLen;

            if (e.Valid)
                return;

            e.ErrorText = string.Format(Lookup18N.FMT_SizeLimit, Environment.NewLine, maxLen);
        }

        /// <summary>
        /// Returns null when s already fits in maxBytes of UTF-8, otherwise the longest prefix that
        /// fits. Example: héllo takes 6 bytes, so with maxBytes 5 the result is héll.
        /// </summary>
        public static string TruncateMultiByteString(string s, int maxBytes)
        {
            string s1 = GetMaxMultiByteString(s, maxBytes);
            return s1 == s ? null : s1;
        }
        /// <summary>
        /// Removes one trailing character per recursion until the UTF-8 byte count fits, so the
        /// depth grows with the number of characters removed.
        /// </summary>
        private static string GetMaxMultiByteString(string s, int maxBytes)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            if (System.Text.Encoding.UTF8.GetByteCount(s) <= maxBytes)
                return s;

            return GetMaxMultiByteString(s.Remove(s.Length - 1), maxBytes);
        }

        /// <summary>
        /// Replaces the in-use criterion inside the column filter with 1==1, which keeps the rest
        /// of the expression valid, and moves the criterion into the non-column filter. Example:
        /// [HowMany] &gt; 0 And [X] = 1 becomes 1==1 And [X] = 1. Returns whether any non-column
        /// filter is active.
        /// </summary>
        internal static bool SetInUseState(GridView grid)
        {
            string filter = grid.ActiveFilterString;
            if (filter.Contains(InUseFilter))
            {
                grid.ActiveFilterString = filter.Replace(InUseFilter, "1==1");
                grid.ActiveFilter.NonColumnFilter = InUseFilter;
            }
            return !string.IsNullOrEmpty(grid.ActiveFilter.NonColumnFilter);
        }

        /// <summary>
        /// Loads a product XML file, adds its new columns, liners and syringes, and returns the
        /// total added; each group commits in its own UnitOfWork, so a failure in one group does
        /// not undo the others.
        /// </summary>
        public static int ImportXML(string xmlFile)
        {
			int newItems = 0;
			Agilent.Analytical.JaldeZa.STEP.Products products = STEP.Products.LoadProducts(xmlFile);

			List<Agilent.Analytical.JaldeZa.ColumnDef> columns = products.GetColumns();
			newItems += AddColumns(columns);
			List<Agilent.Analytical.JaldeZa.LinerDef> liners = products.GetLiners();
			newItems += AddLiners(liners);
			List<Agilent.Analytical.JaldeZa.SyringeDef> syringes = products.GetSyringes();
			newItems += AddSyringes(syringes);
			return newItems;
        }

        /// <summary>
        /// Sends Ctrl+F to the focused control; failures are ignored.
        /// </summary>
        public static void MoveToFindPanel()
        {
            try
            {
                SendKeys.Send("^F");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shared input definitions: item 0 holds query text of up to 200 characters, and item 1
        /// the result mode, 0 to 2, that DoSQL switches on.
        /// </summary>
        static InputDialogBox.Item[] m_sqlItems = new InputDialogBox.Item[]
        {
            new InputDialogBox.Item{Caption="Query String", MaxStringLength=200, WidthIncrease=3},
            new InputDialogBox.Item{Caption="Result Dimension (0, 1, 2)", MinValue=0, MaxValue=2, Unit=UnitsTypes.Dimensionless, WidthIncrease=-.8},
        };

        /// <summary>
        /// Runs queries typed by the user against the calling thread's session until the dialog is
        /// cancelled or the query is empty; each result or error is shown before the dialog opens
        /// again.
        /// </summary>
        public static void DoSQL()
        {
            StringBuilder sb = new StringBuilder();
            for(;;)
            {
                if (DialogResult.OK != InputDialogBox.GetValues("Execute any SQL Query", "More Info...", m_sqlItems))
                    return;
                int mode = Convert.ToInt32(m_sqlItems[1].NumericValue);
                string query = m_sqlItems[0].TextValue;
                if (string.IsNullOrEmpty(query))
                    return;
                sb.Length = 0;
                sb.AppendLine(query);
                try
                {
                    // Mode 0 shows the count from ExecuteNonQuery, 1 the scalar value, and 2 each
                    // row of the first result set, numbered from 1.
                    switch (mode)
                    {
                        case 0: // NonQuery
                            int nonQueryResult = session.ExecuteNonQuery(query);
                            sb.AppendFormat("Query Result: {0}", nonQueryResult);
                            break;

                        case 1: // Scalar
                            object scalarResult = session.ExecuteScalar(query);
                            sb.AppendFormat("Query Result: {0}", scalarResult.ToString());
                            break;

                        case 2: // Query                                
                            SelectedData data = session.ExecuteQuery(query);
                            int row = 0;
                            foreach (SelectStatementResultRow xpObject in data.ResultSet[0].Rows)
                            {
                                row++;
                                sb.AppendFormat("#{0}: ", row);
								foreach (object anObject in xpObject.XmlValues)
								{
                                    sb.AppendFormat("{0} ", anObject.ToString());
                                }
                                sb.AppendLine();
                            }
                            break;
                    }

                    MessageBox.Show(sb.ToString(), "Result");
                }
                catch (Exception exc)
                {
                    MessageBox.Show(sb.Append(exc.ToString()).ToString(), "Error");
                }
            }
        }
        /// <summary>
        /// Parses the leading number of s, accepting a sign separated from the digits by
        /// whitespace, and uses the current culture. Examples: - 3.5 gives -3.5, and 12.5 mm gives
        /// 12.5. def is returned for null or empty s.
        /// </summary>
        public static double StringToDouble(string s, double def = 0)
        {
            double n = def;
            if (!string.IsNullOrEmpty(s))
            {
                string[] fields = s.Split();
                if (fields.Length > 1)
                {
                    if (fields[0] == "-" || fields[0] == "+")
                    {
                        fields[0] += fields[1];
                    }
                }
                double.TryParse(fields[0], out n);
            }
            return n;
        }
    }
}
