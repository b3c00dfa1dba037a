using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Xpo;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;

using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.ColumnDB
{
  /// <summary>
  /// Inventory class represents a single installed column
  /// implements IColumnDB for database compatibility.
  /// All bi-directional conversions are provided in this class ONLY!
  /// This class works directly with revised column database.
  /// </summary>
  /// <remarks>The implementation of IColumnDB on this class exists for all
  /// code being compatible with other more commonly used Column class in
  /// Method Editor programs. Differences between Inventory and Column classes
  /// are resolved mostly in the implementation (here). This is rather
  /// a quick fix but will do...</remarks>
  [Persistent("InstalledColumn")]  //Associates the type with custom (original) table name in the DB
  public class Inventory : XPLiteObject, IColumnDB
  {
    #region Members
    private string fColumn_Id;
    private string fManufacturer;
    private string fModel_Number;
    private string fModel_NumberEx;
    private string fDescription;
    private double fMaximum_Temperature;
    private double fNominal_Length;
    private double fNominal_Diameter;
    private double fFilm_Thickness;
    private short fCalibration_Mode;
    private double fCalibration_Date;
    private double fCalibrated_Length;
    private double fCalibrated_Diameter;
    private double fFlow_Measurement;
    private double fHoldup_Measurement;
    private double fInstrumentNumber;
    private double fColumnNumber;
    #endregion Members
    #region Geters/Setters
    [Key]  //Associates the following property with the primary key column in the DB
    [DisplayName("LUInventoryNumber")]
    [Size(11)]
    public string Column_Id
    {
        get { return fColumn_Id; }
        set { SetPropertyValue("Column_Id", ref fColumn_Id, value); }
    }

    [DisplayName("LUMan")]
    [Size(8)]
    public string Manufacturer
    {
        get { return fManufacturer; }
        set { SetPropertyValue("Manufacturer", ref fManufacturer, value); }
    }

      [Browsable(false)]
    [Size(14)]
    public string Model_Number
    {
      get { return fModel_Number; }
      set {SetPropertyValue("Model_Number", ref fModel_Number, value); }
    }

    [Browsable(false)]
    [Size(6)]
    public string Model_NumberEx
    {
      get { return fModel_NumberEx; }
      set { SetPropertyValue("Model_NumberEx", ref fModel_NumberEx, value); }
    }

      [NonPersistent]
      [DisplayName("LUModel")]
      public string ModelNumberDisplayed
      {
          get { return Model_Number + Model_NumberEx; }
          set
          {
              // Splits the displayed model across two DB fields: the first ModelNumberWidth
              // characters go to Model_Number, the rest to Model_NumberEx. A null value throws
              // here.
              if (value.Length <= DBAccess.ModelNumberWidth)
              {
                  Model_Number = value;
                  // Clears the extension so a previously long model does not leave a stale suffix
                  // appended by the getter.
                  Model_NumberEx = string.Empty;
              }
              else
              {
                  Model_Number = value.Substring(0, DBAccess.ModelNumberWidth);
                  Model_NumberEx = value.Substring(DBAccess.ModelNumberWidth);
              }
          }
      }

    [DisplayName("LUDescription")]
    [Size(37)]
    public string Description
    {
        get { return fDescription; }
        set { SetPropertyValue("Description", ref fDescription, value); }
    }

    [DisplayName("LUTemperature")]
    public double Maximum_Temperature
    {
        get { return fMaximum_Temperature; }
        set { SetPropertyValue("Maximum_Temperature", ref fMaximum_Temperature, value); }
    }

      [DisplayName("LULength")]
      [NonPersistent]
      public double LengthDisplayed
      {
          // Length is stored in hundredths of the displayed unit: stored 2500 shows as 25.
          get { return fNominal_Length / 100; }
          set { Nominal_Length = 100 * value; }
      }

      [Browsable(false)]
      public double Nominal_Length
      {
          get { return fNominal_Length; }
          set { SetPropertyValue("Nominal_Length", ref fNominal_Length, value); }
      }

    [DisplayName("LUDiam")]
    public double Nominal_Diameter
    {
        get { return fNominal_Diameter; }
        set { SetPropertyValue("Nominal_Diameter", ref fNominal_Diameter, value); }
    }
      [DisplayName("LUFilm")]
      [NonPersistent]
      public double FilmThicknessDisplayed
      {
          get { return fFilm_Thickness / 100; }
          // Film thickness is stored scaled by 100, same as length: displayed 0.25 stores 25.
          set { Film_Thickness = 100 * value; }
      }

      [Browsable(false)]
      public double Film_Thickness
      {
          get { return fFilm_Thickness; }
          set { SetPropertyValue("Film_Thickness", ref fFilm_Thickness, value); }
      }

      [DisplayName("LUCalibration")]
      [NonPersistent]
      public string CalibrationData
      {
          get
          {
              // Only modes above 1 count as calibrated; 0 and 1 show the no-calibration text.
              if (Calibration_Mode > 1)
              {
                  return string.Format("{0} x {1}: {2}",
                      Units.RawToFormat(DBAccess.FromDBLength(Calibrated_Length), //convert to Method Editor format
                          UnitsTypes.LongLengths, true, null), //include header
                      Units.RawToFormat(DBAccess.FromDBDiam(Calibrated_Diameter), //convert to Method Editor format
                          UnitsTypes.ShortLengths, true, null), //include header
                      CalibratedWhen.ToLocalTime());  //date follows user's culture info
              }
              else return Lookup18N.NoCalibration;
          }
      }

      [Browsable(false)]
      public short Calibration_Mode
    {
        get { return fCalibration_Mode; }
        set { SetPropertyValue("Calibration_Mode", ref fCalibration_Mode, value); }
    }

    [Browsable(false)]
    public double Calibration_Date
    {
      get { return fCalibration_Date; }
      set {SetPropertyValue("Calibration_Date", ref fCalibration_Date, value); }
    }
      [Browsable(false)]
      [NonPersistent]
      public DateTime CalibratedWhen
      {
          get
          {
              try
              {
                  // FromOADate throws for values outside the OLE date range; a stored zero
                  // converts without error to the OLE base date.
                  return DateTime.FromOADate(fCalibration_Date);
              }
              catch (Exception) //most-likely not calibrated, yet. Default is OLE zero date so it would throw... however use current datetime
              {
                  // Fallback returns UTC while a converted stored value is unspecified kind;
                  // CalibrationData calls ToLocalTime on either, so the two paths can differ by
                  // the local offset.
                  return DateTime.UtcNow;
              }
          }
          set
          {
              Calibration_Date = value.ToOADate();  //Convert to OLE double
          }
      }

      [Browsable(false)]
      [Persistent("Calibrated_Lenght")]  //In DB defined as "Calibrated_Lenght" with typo! -_-
      public double Calibrated_Length
      {
          get { return fCalibrated_Length; }
          // Must use the property name, not the misspelled DB column from the Persistent mapping
          // above, or change notification reports a member that does not exist.
          set { SetPropertyValue("Calibrated_Length", ref fCalibrated_Length, value); }
      }

      [Browsable(false)]
    public double Calibrated_Diameter
    {
        get { return fCalibrated_Diameter; }
        set { SetPropertyValue("Calibrated_Diameter", ref fCalibrated_Diameter, value); }
    }

      [Browsable(false)]
    public double Flow_Measurement
    {
      get { return fFlow_Measurement; }
      set {SetPropertyValue("Flow_Measurement", ref fFlow_Measurement, value); }
    }

    [Browsable(false)]
    public double Holdup_Measurement
    {
      get { return fHoldup_Measurement; }
      set {SetPropertyValue("Holdup_Measurement", ref fHoldup_Measurement, value); }
    }

    [Browsable(false)]
    [Persistent("Instrument#")]
    public double InstrumentNumber
    {
      get { return fInstrumentNumber; }
      // Property name passed here is the property itself, not the mapped DB column "Instrument#".
      set {SetPropertyValue("InstrumentNumber", ref  fInstrumentNumber, value); }
    }

      [Browsable(false)]
      [Persistent("Column#")]
      public double ColumnNumber
      {
          get { return fColumnNumber; }
          // Same rule as InstrumentNumber: the change name is the property, not the DB column "Column#".
          set { SetPropertyValue("ColumnNumber", ref fColumnNumber, value); }
      }
      #endregion Getters/Setters
      #region Constructors
      public Inventory(Session session) : base(session) { }

      public Inventory() : base(Session.DefaultSession) { }

      public override void AfterConstruction()
    {
      base.AfterConstruction();
	  // Key defaults to the current time text, so two objects created within the same second get
	  // the same key; callers are expected to overwrite it.
	  Column_Id = DateTime.Now.ToLongTimeString();
      Manufacturer = "XPO";
      Model_Number = "X" + Column_Id;
      Maximum_Temperature = 450;
      Calibration_Mode = 0;
      // Goes through LengthDisplayed so the stored Nominal_Length becomes 2500.
      LengthDisplayed=25;
      Nominal_Diameter=320;
      // Sets the stored film thickness to 0 through the scaled setter.
      FilmThicknessDisplayed =0;
      InstrumentNumber = 0; //not set intially
    }
    #endregion Constructors
    #region Methods
    public override string ToString()
    {
        string col_params;
        // A zero or negative nominal length or diameter is treated as a packed column and the size
        // triple is not shown.
        if ((fNominal_Length <= 0) || (fNominal_Diameter <= 0))
            col_params = "Packed Column";
        else
            col_params = string.Format("{0}m x {1}um x {2}um", LengthDisplayed, Nominal_Diameter, FilmThicknessDisplayed);

        // Placeholder order differs from argument order: {5} is Column_Id, so output starts with
        // "#" and the id, then manufacturer, model, description, a newline and the temperature.
        return string.Format("#{5}, {0} {1} : {2}\r\n{3}C: {4}",
            fManufacturer, fModel_Number, fDescription,
            Maximum_Temperature, col_params, fColumn_Id);
    }
    #endregion Methods

      #region IColumnDB Interface
      public string GetKeyValue()
      {
          return fColumn_Id;
      }

      public ColumnDescription GetColumnInfo()
      {
          return GetColumnInfo(new ColumnDescription()); //new instance
      }
      /// <summary>
      /// Converts between units, types and populates ColumnDescription
      /// </summary>
      /// <param name="info"></param>
      /// <returns></returns>
      public ColumnDescription GetColumnInfo(ColumnDescription info)
      {
          info.CalculatedDiameter = DBAccess.FromDBDiam(Calibrated_Diameter);
          info.CalculatedLength = DBAccess.FromDBLength(Calibrated_Length);
          info.CalibrationDateTime = this.CalibratedWhen;
          // Mode goes through DBAccess.GetModeId both here and in SetData, so the same helper
          // handles each direction.
          info.CalibrationMode = DBAccess.GetModeId(Calibration_Mode);
          info.ColumnMaxTemp = Maximum_Temperature;
          info.FilmThickness = DBAccess.FromDBFilm(Film_Thickness);
          // Uses the combined model text, so a model split across Model_Number and Model_NumberEx
          // comes back whole.
          info.Name = ColumnDescription.FormCombinedName(Manufacturer, this.ModelNumberDisplayed);
          info.NominalDiameter = DBAccess.FromDBDiam(Nominal_Diameter);
          info.NominalLength = DBAccess.FromDBLength(Nominal_Length);
          info.SerialNumber = this.Column_Id;
          info.Type = Description;
          return info;
      }
      /// <summary>
      /// Converts between units, types and sets data (ColumnDescription to Column)
      /// </summary>
      /// <param name="info"></param>
      public void SetData(ColumnDescription info)
      {
          Calibrated_Diameter = DBAccess.ToDBDiam(info.CalculatedDiameter);
          Calibrated_Length = DBAccess.ToDBLength(info.CalculatedLength);
          // Stored through the OLE date conversion, so only what ToOADate can represent survives.
          this.CalibratedWhen = info.CalibrationDateTime;
          Calibration_Mode = DBAccess.GetModeId(info.CalibrationMode);
          Maximum_Temperature = info.ColumnMaxTemp;
          Film_Thickness = DBAccess.ToDBFilm(info.FilmThickness);
          string man, model;
          ColumnDescription.SplitName(info.Name, out man, out model);
          Manufacturer = man;
          // Set through ModelNumberDisplayed so an over-width model is split into the two DB
          // fields.
          this.ModelNumberDisplayed = model;
          Nominal_Diameter = DBAccess.ToDBDiam(info.NominalDiameter);
          Nominal_Length = DBAccess.ToDBLength(info.NominalLength);
          // Overwrites the primary key with the serial number; on a persisted object this changes
          // its identity.
          Column_Id = info.SerialNumber;
          Description = info.Type;
      }

      #endregion IColumnDB Interface
  }
}
