/*
 * Static access point for the column catalog and inventory Access databases through DevExpress
 * XPO. A database path is resolved from ColumnDBPath, then the ColumnDBPath config setting, then a
 * probe beside the executing assembly and its parent folder. ConnectionString and session build on
 * that path, and each Retrieve or Add method opens its own session for one query or one nested
 * unit of work. The file-name fields are shared mutable state rewritten by ColumnsAre6850Sized and
 * the file-dialog helpers, so set them before opening sessions. The class also holds the scaling
 * between in-memory and stored dimensions and the calibration mode codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Agilent.Analytical.UIShared;
using System.IO;
using DevExpress.Xpo;
using System.Reflection;

namespace Agilent.Analytical.ColumnDB {
  public static class DBAccess
  {
    /// <summary>
    /// Read once at type initialization from the Size attribute on Catalog.Model_Number (14).
    /// Catalog.ModelNumberDisplayed splits longer model numbers at this width.
    /// </summary>
    internal static readonly int ModelNumberWidth = GetFieldSizeLimit<Catalog>( "Model_Number");

    static bool s_columnsAre6850Sized = false;
    /// <summary>
    /// The setter replaces both CatalogDB and InventoryDB with fixed names, discarding any file
    /// chosen through SetOldCatalogFile or SetOldInventoryFile.
    /// </summary>
    public static bool ColumnsAre6850Sized { // external users expect false default
      get { return s_columnsAre6850Sized;}
      set {
        s_columnsAre6850Sized = value;
        if( s_columnsAre6850Sized) { CatalogDB = "6850cat.mdb"; InventoryDB = "6850col.mdb"; }
        else                       { CatalogDB = "catalog.mdb"; InventoryDB = "6890col.mdb"; }
      }
    }
    public static string ColumnDBPath = String.Empty;
    public static string CatalogDB    = "catalog.mdb";
    public static string InventoryDB  = "6890col.mdb";
    public static IHelpProvider DBHelp = null;
    public static string HelpCatalog     = "CatalogDB";
    public static string HelpCalibrate   = "CalibrateColumn";
    public static string HelpInventory   = "InventoryDB";
    public static string HelpNewColumn   = "NewColumn";
    public static string HelpEditColumn  = "EditColumn";

    /// <summary>
    /// Without a registered provider, the topic name itself is shown in a message box instead of
    /// help.
    /// </summary>
    internal static void GetHelp( string topic) {
      if( null == DBHelp) {
        MessageBox.Show( topic, "No DB Help Provider Specified");
      }
      else DBHelp.ShowHelpTopic( topic);
    }

    // assume ONLY the caller has a reason to know about this - need to look for older column system in new location.
    static string FileProbe( string name) {
      string dbDir = Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location);
      string dbPath = Path.Combine( dbDir, name);
      // Looks one folder up only when the file is absent beside the assembly; if neither exists,
      // the original path is still returned.
      if( !File.Exists( dbPath)) {
        string dbAlt = Path.Combine( dbDir, @"..\" + name);
        if( File.Exists( dbAlt)) return dbAlt;
      }
      return dbPath;
    }

    /// <summary>
    /// An explicit ColumnDBPath wins, then the config setting; only when both are empty is the file
    /// probed for. A relative result is anchored to the assembly folder, e.g. a setting of "data"
    /// gives assemblyDir\data\catalog.mdb.
    /// </summary>
    internal static string AbsoluteDBPath(string dbName) {
      string path = DBAccess.ColumnDBPath;
      if(string.IsNullOrEmpty(path)) {
        path = Utility.GetMyConfigSetting("ColumnDBPath", string.Empty);
      }

      if(string.IsNullOrEmpty(path)) path = FileProbe(dbName);
      else                           path = Path.Combine( path, dbName);
      if( !Path.IsPathRooted( path)) path = Path.Combine( Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location), path);
      return path;
    }

    /// <summary>
    /// Returns false and leaves CatalogDB unchanged if the dialog is cancelled; on success both
    /// CatalogDB (file name only) and ColumnDBPath (its folder) change.
    /// </summary>
    public static bool SetOldCatalogFile() {
      string fn = SetOldDBFilePath( CatalogDB, Lookup18N.SelectPreviousCatalogFile);
      if( String.IsNullOrEmpty( fn)) return false;

      CatalogDB = fn;
      return true;
    }

    /// <summary>
    /// Same contract as SetOldCatalogFile, applied to InventoryDB.
    /// </summary>
    public static bool SetOldInventoryFile() {
      string fn = SetOldDBFilePath(InventoryDB, Lookup18N.SelectPreviousInventoryFile);
      if(string.IsNullOrEmpty(fn)) return false;

      InventoryDB = fn;
      return true;
    }

    internal static string SetOldDBFilePath(string fileName, string prompt) {
      // Open the browser dialog
      using(OpenFileDialog openDBFileDialog = new OpenFileDialog()) {
        openDBFileDialog.InitialDirectory = DBAccess.AbsoluteDBPath(ColumnDBPath);
        openDBFileDialog.Filter = "*.mdb|*.mdb|*.*|*.*";
        openDBFileDialog.FilterIndex = 1 ;
        openDBFileDialog.Title = prompt;
        openDBFileDialog.RestoreDirectory = true ;
        openDBFileDialog.FileName = fileName;
        if(openDBFileDialog.ShowDialog() != DialogResult.OK) return string.Empty; // DBs are MDB format files

        // Retrieve filename string
        string filePathSelected = openDBFileDialog.FileName;
        // Side effect: every later AbsoluteDBPath call resolves all databases against this folder,
        // not only the file just chosen.
        ColumnDBPath = System.IO.Path.GetDirectoryName(filePathSelected);
        return System.IO.Path.GetFileName(filePathSelected);
      }
    }
    /// <summary>
    /// The path is resolved on each call, so changes to ColumnDBPath or the file-name fields take
    /// effect on the next session.
    /// </summary>
    internal static string ConnectionString(string dbName) {
      return @"data source=" + DBAccess.AbsoluteDBPath(dbName) + @";Jet OLEDB:database password=<DB_PASSWORD>;provider=Microsoft.Jet.OLEDB.4.0";
    }

    /// <summary>
    /// Returns null instead of throwing when XPO reports it cannot open the database; the wait
    /// cursor shows only while the session object is built.
    /// </summary>
    internal static Session session(string dbName) {
      using(new WaitCursor()) {
        try {
          return new Session {ConnectionString = ConnectionString(dbName)};
        }
        catch(DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException) {
          return null;
        }
      }
    }

    /// <summary>
    /// Stored length is 100 times the in-memory value, e.g. 30 becomes 3000;
    /// Catalog.LengthDisplayed divides by 100 again.
    /// </summary>
    internal static double ToDBLength(      double len ) { return 100 * len; }
    internal static double FromDBLength(    double len ) { return len / 100; }

    /// <summary>
    /// Diameter is scaled by 1E6: 0.00032 in memory is stored as 320, the default
    /// Catalog.Nominal_Diameter.
    /// </summary>
    internal static double ToDBDiam(        double diam) { return 1E06 * diam; }
    internal static double FromDBDiam(      double diam) { return 1E-06 * diam; }

    /// <summary>
    /// Film is scaled by 1E8: 2.5E-7 in memory is stored as 25, which
    /// Catalog.FilmThicknessDisplayed shows as 0.25.
    /// </summary>
    internal static double ToDBFilm(        double film) { return 1E08 * film; }
    internal static double FromDBFilm(      double film) { return 1E-08 * film; }

    /// <summary>
    /// Database codes run from 1 to 4; any other code, including 0, falls back to UNCALIBRATED.
    /// </summary>
    internal static CalibrationModeID GetModeId(short modeInDb) {
      switch(modeInDb) {
        default:
        case 1: return CalibrationModeID.UNCALIBRATED;
        case 2: return CalibrationModeID.LENGTH_ONLY;
        case 3: return CalibrationModeID.DIAMETER_ONLY;
        case 4: return CalibrationModeID.LENGTH_AND_DIAMETER;
      }
    }

    /// <summary>
    /// Inverse of the short overload; unknown modes are written as 1, so they read back as
    /// UNCALIBRATED.
    /// </summary>
    internal static short GetModeId(CalibrationModeID modeInGc) {
      switch(modeInGc) {
        case CalibrationModeID.UNCALIBRATED:         return 1;
        case CalibrationModeID.LENGTH_ONLY:          return 2;
        case CalibrationModeID.DIAMETER_ONLY:        return 3;
        case CalibrationModeID.LENGTH_AND_DIAMETER:  return 4;
        default:                                     return 1;
      }
    }

    /// <summary>
    /// Throws ArgumentException if the property is missing or does not carry exactly one Size
    /// attribute.
    /// </summary>
    internal static int GetFieldSizeLimit<T>(string prop) {
      var     propInfo = typeof(T).GetProperty(prop);
      if(propInfo == null) throw new ArgumentException("Bad Field Name in DBAccess: " + prop);
      object[] atts = propInfo.GetCustomAttributes(typeof(SizeAttribute), false);
      if(atts.Length != 1) throw new ArgumentException("Field Name in DBAccess has no size limit: " + prop);
      return (atts[0] as SizeAttribute).Size;
    }

    /// <summary>
    /// Converts every catalog row to a ColumnDescription; the session and collection are disposed
    /// before the list is returned.
    /// </summary>
    public static List<ColumnDescription> RetrieveCatalog() {
      List<ColumnDescription> cats = new List<ColumnDescription>();
      using(var session1 = DBAccess.session(DBAccess.CatalogDB)) {
        using(var catalogs = new XPCollection<Catalog>(session1)) {
          foreach(var c in catalogs) cats.Add(c.GetColumnInfo());
        }
      }
      return cats;
    }

    public static List<ColumnDescription> RetrieveInventory() {
      List<ColumnDescription> cols = new List<ColumnDescription>();
      using(var session1 = DBAccess.session(DBAccess.InventoryDB)) {
        using(var inventory = new XPCollection<Inventory>(session1)) {
          foreach(var c in inventory) cols.Add(c.GetColumnInfo());
        }
      }
      return cols;
    }

    /// <summary>
    /// Returns null for a null or empty model or when no row matches. Matching uses
    /// ModelNumberDisplayed, so a model split across Model_Number and Model_NumberEx is compared as
    /// the joined string.
    /// </summary>
    public static ColumnDescription RetrieveColumn(string modelNumber) {
      if(string.IsNullOrEmpty(modelNumber)) return null;
      using(var session1 = DBAccess.session(DBAccess.CatalogDB)) {
        using(var catalogs = new XPCollection<Catalog>(session1)) {
          Catalog c = catalogs.FirstOrDefault(x => x.ModelNumberDisplayed == modelNumber);
          if(c == null) return null;
          return c.GetColumnInfo();
        }
      }
    }

    /// <summary>
    /// The inventory lookup by Column_Id runs first, and only when a serial number is given.
    /// Otherwise, or on a miss, the catalog entry is used. With a serial number, that number is
    /// stamped on the result and a new inventory record is written, so the next call finds the
    /// column in inventory.
    /// </summary>
    public static ColumnDescription RetrieveColumn(string modelNumber, string serialNumber, string gcSerialNumber = null) {
      if(!string.IsNullOrEmpty(serialNumber)) {
        using(var session1 = DBAccess.session(dbName: DBAccess.InventoryDB)) {
          using(var inventory = new XPCollection<Inventory>(session1)) {
            Inventory i = inventory.FirstOrDefault(x => x.Column_Id == serialNumber);
            if(i != null) return i.GetColumnInfo();
          }
        }
      }

      ColumnDescription desc = RetrieveColumn(modelNumber);
      if(null == desc) return null;
      if(!string.IsNullOrEmpty(serialNumber)) {
        desc.SerialNumber = serialNumber;
        AddInventory(desc, gcSerialNumber);
      }
      return desc;
    }

    /// <summary>
    /// Writes one new Inventory row built from the column inside a nested unit of work and commits
    /// it.
    /// </summary>
    public static void AddInventory(ColumnDescription column, string gcSerialNumber) {
      using(var session1 = DBAccess.session(DBAccess.InventoryDB)) {
        using(NestedUnitOfWork tr = session1.BeginNestedUnitOfWork()) {
          var i = new Inventory(tr);
          i.SetData(column);
          tr.CommitChanges();
        }
      }
    }

    // Returns the number of columns actually added
    public static int AddColumns(List<ColumnDescription> columns) {
      int count = 0;
      if(columns == null || columns.Count <= 0) return count;

      // Distinct collapses repeated names, and only the first column with each name supplies the
      // row data.
      var columnNames = columns.Select(c => c.Name).Distinct(); // add model only once if multiple families use it.
      using(var session1 = DBAccess.session(DBAccess.CatalogDB)) {
        using(var catalogs = new XPCollection<Catalog>(session1)) {
          using(NestedUnitOfWork tr = session1.BeginNestedUnitOfWork()) {
            string n, m;
            foreach(string name in columnNames) {
              ColumnDescription.SplitName(name, out n, out m);
              // Names whose model part already exists in the catalog are skipped and not counted,
              // so repeating a call adds nothing new.
              if(catalogs.Any(c => c.ModelNumberDisplayed == m)) continue;
              var cat = new Catalog(tr);
              var col = columns.First(c => c.Name == name);
              cat.SetData(col);
              ++count;
            }
            // Nothing is committed when every name was skipped.
            if(count > 0) tr.CommitChanges();
          }
        }
      }
      return count;
    }
  }
}
