/*
 * XPO persistent record for the column catalog table, plus the IColumnDB contract for converting
 * records to and from ColumnDescription. Catalog stores scaled numbers: length times 100, diameter
 * times 1E6 and film times 1E8 of the in-memory values. NonPersistent display properties rescale
 * these for display. GetColumnInfo and SetData use the matching DBAccess conversions, so numeric
 * fields round-trip. A model number too long for the Model_Number key column is split across
 * Model_Number and Model_NumberEx and rejoined by ModelNumberDisplayed.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using System.ComponentModel;

namespace Agilent.Analytical.ColumnDB {
  /// <summary>
  /// Record contract: GetKeyValue yields the key value, and GetColumnInfo and SetData convert to
  /// and from ColumnDescription.
  /// </summary>
  interface IColumnDB {
    string GetKeyValue();
    ColumnDescription GetColumnInfo();
    void SetData(ColumnDescription source);
  }

  /// <summary>
  /// Maps the class to the database table named "Catlog".
  /// </summary>
  [Persistent("Catlog")]
  public class Catalog : XPLiteObject, IColumnDB {
    #region Constructors
    public Catalog(Session session) : base(session) {}
    public Catalog() : base(Session.DefaultSession) {}
    /// <summary>
    /// Placeholder values for a newly created record. The time-based Model_Number gives it a key,
    /// and SetData overwrites all of these except User_Entered_Specs.
    /// </summary>
    public override void AfterConstruction() {
      base.AfterConstruction();
      Manufacturer            = "XPO";
      Model_Number            = System.DateTime.Now.ToLongTimeString();
      Description             = "Born on " + System.DateTime.Now.ToShortDateString();
      Maximum_Temperature     = 450.0;
      LengthDisplayed         = 25.0;
      Nominal_Diameter        = 320;
      FilmThicknessDisplayed  = 0.0;
      User_Entered_Specs      = 0;
    }

    public override string ToString() {
      const string sPacked = "Packed Column";
      const string fmtCapillary = "{0}m x {1}um x {2}um";
      // A nominal length or diameter at or below zero is treated as a packed column. Example:
      // stored length 3000, diameter 320 and film 25 give "30m x 320um x 0.25um".
      string sDimension = (this.fNominal_Length <= 0.0 || this.fNominal_Diameter <= 0.0) ? sPacked :
          String.Format( fmtCapillary, this.LengthDisplayed, this.Nominal_Diameter, this.FilmThicknessDisplayed);
      return String.Format("{0} {1} : {2}\r\n{3}C: {4}", this.fManufacturer, this.ModelNumberDisplayed, this.fDescription, this.Maximum_Temperature, sDimension);
    }
    #endregion

    #region Data
    string fManufacturer;
    string fModel_Number;
    string fModel_NumberEx;
    string fDescription;
    double fMaximum_Temperature;
    double fNominal_Length;
    double fNominal_Diameter;
    double fFilm_Thickness;
    double fUser_Entered_Specs;
    #endregion

    #region Properties are accessed through Xpo to database on disk
    [DevExpress.Xpo.DisplayName("LUMan"), Size(8)]
    public string Manufacturer {
      get { return fManufacturer; }
      set { base.SetPropertyValue<string>("Manufacturer", ref fManufacturer, value); }
    }

    /// <summary>
    /// Primary key holding at most 14 characters, the width that DBAccess.ModelNumberWidth reads
    /// from this Size.
    /// </summary>
    [Browsable(false), DevExpress.Xpo.Key, Size(14)]
    public string Model_Number {
      get { return fModel_Number;}
      set {   base.SetPropertyValue<string>("Model_Number", ref fModel_Number, value); }
    }

    [Browsable(false), Size(6)]
    public string Model_NumberEx {
      get { return fModel_NumberEx;}
      set {   base.SetPropertyValue<string>("Model_NumberEx", ref fModel_NumberEx, value); }
    }

    /// <summary>
    /// The getter joins the two stored parts. The setter splits at ModelNumberWidth: a 17-character
    /// value puts 14 characters in Model_Number and the last 3 in Model_NumberEx, while a short
    /// value clears Model_NumberEx. A null value throws on Length.
    /// </summary>
    [NonPersistent, DevExpress.Xpo.DisplayName("LUModel")]
    public string ModelNumberDisplayed {
      get { return Model_Number + Model_NumberEx;}
      set { if(value.Length <= DBAccess.ModelNumberWidth) {
              Model_Number = value;
              Model_NumberEx = string.Empty;
            }
            else {
              Model_Number   = value.Substring(0, DBAccess.ModelNumberWidth);
              Model_NumberEx = value.Substring(DBAccess.ModelNumberWidth);
            }
          }
    }

    [DevExpress.Xpo.DisplayName("LUDescription"), Size(37)]
    public string Description {
      get { return fDescription; }
      set { base.SetPropertyValue<string>("Description", ref fDescription, value); }
    }

    [DevExpress.Xpo.DisplayName("LUTemperature")]
    public double Maximum_Temperature {
      get { return fMaximum_Temperature; }
      set { base.SetPropertyValue<double>("Maximum_Temperature", ref fMaximum_Temperature, value); }
    }

    /// <summary>
    /// Shows the stored length divided by 100, e.g. 3000 shows as 30; setting 30 stores 3000.
    /// </summary>
    [DevExpress.Xpo.DisplayName("LULength"), NonPersistent]
    public double LengthDisplayed {
      get { return fNominal_Length / 100.0;}
      set { Nominal_Length = 100.0 * value; }
    }

    [Browsable(false)]
    public double Nominal_Length {
      get { return fNominal_Length;}
      set { base.SetPropertyValue<double>("Nominal_Length", ref fNominal_Length, value); }
    }

    [DevExpress.Xpo.DisplayName("LUDiam")]
    public double Nominal_Diameter {
      get { return fNominal_Diameter; }
      set { base.SetPropertyValue<double>("Nominal_Diameter", ref fNominal_Diameter, value); }
    }

    /// <summary>
    /// Shows the stored film divided by 100, e.g. 25 shows as 0.25; setting 0.25 stores 25.
    /// </summary>
    [DevExpress.Xpo.DisplayName("LUFilm"), NonPersistent]
    public double FilmThicknessDisplayed {
      get { return fFilm_Thickness / 100.0;}
      set { Film_Thickness = 100.0 * value; }
    }

    [Browsable(false)]
    public double Film_Thickness {
      get { return fFilm_Thickness;}
      set { base.SetPropertyValue<double>("Film_Thickness", ref fFilm_Thickness, value); }
    }

    [Browsable(false)]
    public double User_Entered_Specs {
      get { return fUser_Entered_Specs; }
      set { base.SetPropertyValue<double>("User_Entered_Specs", ref fUser_Entered_Specs, value); }
    }
    #endregion

    #region IColumnDB implementation
    /// <summary>
    /// Returns only Model_Number, without the Model_NumberEx part.
    /// </summary>
    public string GetKeyValue() { return fModel_Number; }
    public ColumnDescription GetColumnInfo() { return GetColumnInfo(new ColumnDescription()); }
    /// <summary>
    /// Fills the given object in place and returns it, so a caller can populate a description it
    /// already holds.
    /// </summary>
    public ColumnDescription GetColumnInfo(ColumnDescription info) {
      info.ColumnMaxTemp = Maximum_Temperature;
      info.FilmThickness = DBAccess.FromDBFilm(Film_Thickness);
      info.Name = ColumnDescription.FormCombinedName(Manufacturer, ModelNumberDisplayed);
      info.NominalDiameter = DBAccess.FromDBDiam(Nominal_Diameter);
      info.NominalLength = DBAccess.FromDBLength(Nominal_Length);
      info.Type = Description;
      return info;
    }

    /// <summary>
    /// The name is split into manufacturer and model, and the model goes through
    /// ModelNumberDisplayed so a long model is split across both columns.
    /// </summary>
    public void SetData(ColumnDescription info) {
      Maximum_Temperature = info.ColumnMaxTemp;
      Film_Thickness = DBAccess.ToDBFilm(info.FilmThickness);
      string m, n;
      ColumnDescription.SplitName(info.Name, out m, out n);
      Manufacturer = m;
      ModelNumberDisplayed = n;
      Nominal_Diameter = DBAccess.ToDBDiam(info.NominalDiameter);
      Nominal_Length = DBAccess.ToDBLength(info.NominalLength);
      Description = info.Type;
    }
    #endregion
  }
}
