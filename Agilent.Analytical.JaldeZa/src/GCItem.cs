/*
 * Persisted inventory records and their catalog types, built on XPO objects. GCItem tracks edits
 * in m_changed, which is set by DoSetPropertyValue outside loading and by the Changed event;
 * OnSaving stamps Timestamp with the current UTC time when that flag is set. Subclasses declare
 * non-public static DisplayItems and HelpTopic fields, which GetDisplayItems and GetHelpTopic read
 * by reflection. GCColumn refers to a GCColumnType through the "Inventory" association and derives
 * its length and calibration text from both. GCColumnType converts to and from ColumnDef and
 * compares, copies and reports its fields, and FormFactorConverter stores FormFactor as an index
 * into DBAccess.ColumnFormats.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Drawing;

using DevExpress.Xpo.Metadata;
using DevExpress.Xpo;

using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.JaldeZa {
    /// <summary>
    /// Base for the inventory records; carries the shared fields and the dirty flag that decides
    /// whether saving restamps Timestamp.
    /// </summary>
    [NonPersistent]
    public class GCItem : XPObject {
        /// <summary>
        /// Dirty flag read and cleared by OnSaving; set by DoSetPropertyValue and by the Changed
        /// handler.
        /// </summary>
        protected bool m_changed = false;

        public GCItem()
            : base() {
        }

        public GCItem(Session session)
            : base(session) {
        }

        public override void AfterConstruction() {
            base.AfterConstruction();
            // Any change notification marks the object dirty, including ones raised by subclasses
            // or by base SetPropertyValue calls.
            Changed += delegate(object s, ObjectChangeEventArgs e) { m_changed = true; };
            // Cleared after hooking so that construction alone does not count as an edit and
            // trigger a timestamp on the first save.
            m_changed = false;
        }

        /// <summary>
        /// Every property setter in these classes goes through here. While IsLoading, values coming
        /// from the database leave the flag alone; otherwise the object is marked dirty even when
        /// the new value equals the old one.
        /// </summary>
        public void DoSetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue) {
            if (!IsLoading) {
                m_changed = true;
            }
            base.SetPropertyValue<T>(propertyName, ref propertyValueHolder, newValue);
        }

        /// <summary>
        /// Semicolon-separated property paths; each subclass places its own fields between this
        /// prefix and PostDisplayItems.
        /// </summary>
        internal static readonly string PreDisplayItems = "CatalogItem.PartNumber;Oid";
        internal static readonly string PostDisplayItems = "GCSerialNumber;Location;Comment;Timestamp";

        /// <summary>
        /// Looks up a non-public static field named DisplayItems on T itself and returns null when
        /// T has none. With appendCatalog the result gets ";CatalogItem" appended, unless the list
        /// is null or empty. For GCColumn with true, the result ends
        /// "...;Comment;Timestamp;CatalogItem".
        /// </summary>
        public static string GetDisplayItems<T>(bool appendCatalog) where T : GCItem {
            Type type = typeof(T);
            FieldInfo fi = type.GetField("DisplayItems", BindingFlags.NonPublic | BindingFlags.Static);
            if (fi == null)
                return null;
            else {
                string baseItems = fi.GetValue(null) as string;
                if (!appendCatalog || string.IsNullOrEmpty(baseItems))
                    return baseItems;
                return baseItems + ";CatalogItem";
            }
        }
        /// <summary>
        /// Reads T's non-public static HelpTopic field; a missing field or a value that fails the
        /// cast to HelpTopics yields HelpTopics.Undefined.
        /// </summary>
        public static HelpTopics GetHelpTopic<T>() where T : GCItem {
            Type type = typeof(T);
            try {
                FieldInfo fi = type.GetField("HelpTopic", BindingFlags.NonPublic | BindingFlags.Static);
                if (fi != null) {
                    object obj = fi.GetValue(null);
                    HelpTopics topic = (HelpTopics)obj;
                    return topic;
                }
            }
            catch (Exception) {
            }
            return HelpTopics.Undefined;
        }

        #region Properties

        [Browsable(false)]
        public DateTime ActionDate
        {
            get { return m_actionDate; }
            set { DoSetPropertyValue<DateTime>("ActionDate", ref m_actionDate, value); }
        }

        [LocalizedDisplayName("LUGC_SN")]
        [Size(20)]
        public string GCSerialNumber
        {
            get { return m_gcSerialNumber; }
            set { DoSetPropertyValue<string>("GCSerialNumber", ref m_gcSerialNumber, value); }
        }

        [LocalizedDisplayName("LUGC_LOCATION")]
        public int Location
        {
            get { return m_location; }
            set { DoSetPropertyValue<int>("Location", ref m_location, value); }
        }

        [Size(100)]
        [LocalizedDisplayName("LUComment")]
        public string Comment
        {
            get { return m_comment; }
            set { DoSetPropertyValue<string>("Comment", ref m_comment, value); }
        }

        [DbType("text")]
        [Browsable(false)]
        public string EMFData
        {
            get { return m_EMFData; }
            set { DoSetPropertyValue<string>("EMFData", ref m_EMFData, value); }
        }
        [LocalizedDisplayName("LUEntered")]
        public DateTime Timestamp
        {
            get { return m_timestamp; }
            set
            {
                // An Unspecified time is taken as UTC; a local time is converted to UTC before storing.
                if (value.Kind == DateTimeKind.Unspecified)
                    value = DateTime.SpecifyKind(value, DateTimeKind.Utc);
                else if (value.Kind == DateTimeKind.Local)
                    value = value.ToUniversalTime();
                DoSetPropertyValue<DateTime>("Timestamp", ref m_timestamp, value);
            }
        }

        /// <summary>
        /// Display-only number taken from Oid by a cast to int; not stored.
        /// </summary>
        [NonPersistent]
        [System.ComponentModel.DisplayName("#")]
        public int Identifier { get { return (int)Oid; } }

        #endregion

        #region Types

        /// <summary>
        /// The base returns null; GCColumn returns an empty string when it has no catalog item, so
        /// callers test with IsNullOrEmpty.
        /// </summary>
        public virtual string GetCatalogPartNumber() {
            return null;
        }
        public virtual void SetCatalogPart(GCItemType itemType) { }

        /// <summary>
        /// Copies the shared fields through their setters, so the target is marked dirty; Timestamp
        /// and ActionDate are not copied.
        /// </summary>
        public virtual GCItem CopyData(GCItem source) {
            Comment = source.Comment;
            GCSerialNumber = source.GCSerialNumber;
            Location = source.Location;
            EMFData = source.EMFData;
            return this;
        }

        /// <summary>
        /// The base throws; subclasses override this to build a new object of their own type in the
        /// given UnitOfWork.
        /// </summary>
        public virtual GCItem CopyData(GCItem source, UnitOfWork uow) {
            throw new NotImplementedException("GCItem.CopyData() shouldn't be called!");
        }
        #endregion

        #region Events
        /// <summary>
        /// Restamps only when something changed since construction, loading or the last save, then
        /// clears the flag for the next round. The field is written directly, so the stamp raises
        /// no change notification of its own.
        /// </summary>
        protected override void OnSaving() {
            if (m_changed) {
                m_timestamp = DateTime.UtcNow;
                m_changed = false;
            }
            base.OnSaving();
        }

        #endregion

        #region Data
        DateTime m_actionDate;
        string m_gcSerialNumber;
        int m_location;
        string m_comment;
        string m_EMFData;
        DateTime m_timestamp;
        #endregion
    }

    /// <summary>
    /// DeferredDeletion(false) makes deleting a column remove its row instead of marking it
    /// deleted.
    /// </summary>
    [DeferredDeletion(false)]
    public class GCColumn : GCItem {
        /// <summary>
        /// Expands to
        /// "CatalogItem.PartNumber;Oid;SerialNumber;Calibration;ActualLength;GCSerialNumber;Location;Comment;Timestamp".
        /// </summary>
        internal static readonly string DisplayItems = GCItem.PreDisplayItems + ";SerialNumber;Calibration;ActualLength;" + GCItem.PostDisplayItems;
        internal static readonly HelpTopics HelpTopic = HelpTopics.ColumnInventory;

        public GCColumn()
            : base() {
        }

        public GCColumn(Session session)
            : base(session) {
        }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        #region Properties

        /// <summary>
        /// The other side of GCColumnType.Inventory; assigning it moves this column into that
        /// type's collection.
        /// </summary>
        [Association("Inventory")]
        [LocalizedDisplayName("LU_CatalogItem")]
        public GCColumnType CatalogItem
        {
            get { return m_catalogItem; }
            set { DoSetPropertyValue<GCColumnType>("CatalogItem", ref m_catalogItem, value); }
        }

        public override string GetCatalogPartNumber() {
            return CatalogItem != null ? CatalogItem.PartNumber : string.Empty;
        }

        /// <summary>
        /// itemType must be a GCColumnType or null, or the cast throws.
        /// </summary>
        public override void SetCatalogPart(GCItemType itemType) {
            CatalogItem = (GCColumnType)itemType;
        }

        /// <summary>
        /// Unique index: saving two columns with the same SerialNumber fails in the database.
        /// </summary>
        [Size(20)]
        [Indexed(Unique = true)]
        [LocalizedDisplayName("LUInventoryNumber")]
        public string SerialNumber
        {
            get { return m_serialNumber; }
            set { DoSetPropertyValue<string>("SerialNumber", ref m_serialNumber, value); }
        }

        public override string ToString() {
            // For example, SerialNumber "A1" with no catalog item gives "SN A1 --> ".
            return string.Format("SN {0} --> {1}", SerialNumber, GetCatalogPartNumber());
        }

        #region Calibration Values

        [Browsable(false)]
        public double ActualDiameter
        {
            get { return m_actualDiameter; }
            set { DoSetPropertyValue<double>("ActualDiameter", ref m_actualDiameter, value); }
        }

        [Browsable(true)]
        [LocalizedDisplayName("LUActualLength")]
        public double ActualLength
        {
            // A stored 0 means the value was never set, so the catalog length is shown instead.
            // With m_actualLength 0 and a catalog Length of 30, this returns 30.
            get {
                if (m_actualLength != 0d)
                    return m_actualLength;
                else
                    return m_catalogItem != null ? m_catalogItem.Length : 0d;
            }
            set {
                // Assigning 0 stores the catalog length when there is one. If the value is still
                // 0, the assignment is dropped and the old value stays.
                if (value == 0 && m_catalogItem != null)
                    value = m_catalogItem.Length;
                if (value == 0)
                    return;

                // An out-of-range length is refused with an error box, and neither the length nor
                // the calibration date changes.
                if (value < ColumnDescription.LengthRange.Lo || value > ColumnDescription.LengthRange.Hi) {
                    System.Windows.Forms.MessageBox.Show(
                        string.Format(Lookup18N.fmtInvalidLength, value, ColumnDescription.LengthRange.Lo, ColumnDescription.LengthRange.Hi),
                        Lookup18N.fmtInvalidEntry, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                DoSetPropertyValue<double>("ActualLength", ref m_actualLength, value);
                // Each accepted length counts as a new calibration and stamps CalibrationDate with
                // the current UTC time.
                CalibrationDate = DateTime.UtcNow;
            }
        }

        [Browsable(false)]
        public DateTime CalibrationDate
        {
            get { return m_calibrationDate; }
            set {
                DoSetPropertyValue<DateTime>("CalibrationDate", ref m_calibrationDate, value);
            }
        }

        [NonPersistent]
        [LocalizedDisplayName("LUCalibration")]
        public string Calibration {
            // Reads the raw fields rather than ActualLength, so the catalog-length fallback does
            // not apply here. No catalog item gives an empty string, and a catalog Length of 0
            // gives the packed-column text. Otherwise Column.CalibrationMode decides between the
            // no-calibration text and "length x diameter: local calibration time".
            get {
                if (CatalogItem == null)
                    return string.Empty;
                if (CatalogItem.Length == 0d)
                    return Lookup18N.PackedColumn;
                Column col = new Column {
                    NominalDiameter = CatalogItem.Diameter,
                    NominalLength = CatalogItem.Length,
                    ActualDiameter = m_actualDiameter,
                    ActualLength = m_actualLength,
                    CalibrationDateTime = m_calibrationDate
                };
                switch (col.CalibrationMode) {
                    case CalibrationModeID.UNKNOWN:
                    case CalibrationModeID.UNCALIBRATED:
                        return Lookup18N.NoCalibration;
                    default:
                        return string.Format("{0} x {1}: {2}",
                        Agilent.Analytical.UIShared.Units.RawToFormat(col.ActualLength, UIShared.UnitsTypes.LongLengths),
                        Agilent.Analytical.UIShared.Units.RawToFormat(col.ActualDiameter, UIShared.UnitsTypes.ShortLengths),
                        m_calibrationDate.ToLocalTime());
                }
            }
        }
        #endregion
        #endregion

        #region Types

        /// <summary>
        /// The catalog type is found by part number among the GCColumnType objects of this object's
        /// own Session, so the reference never points into the source's session. With no match, or
        /// an empty part number in the source, the catalog item becomes null or stays unchanged. If
        /// the source is not a GCColumn, only the base fields are copied.
        /// </summary>
        public override GCItem CopyData(GCItem source) {
            GCColumn src = source as GCColumn;
            if (src != null) {
                string pn = source.GetCatalogPartNumber();
                if (!string.IsNullOrEmpty(pn)) {
                    var invs = new XPCollection<GCColumnType>(Session);
                    // Loads every GCColumnType in the session and filters in memory; if part
                    // numbers repeat, the first loaded wins.
                    this.CatalogItem = invs.FirstOrDefault(x => x.PartNumber == pn);
                }
                GCSerialNumber = src.GCSerialNumber;
                Location = src.Location;

                SerialNumber = src.SerialNumber;
                ActualDiameter = src.ActualDiameter;
                // Reads through the getter, so a source with no own length gives the clone its
                // catalog length as an explicit value.
                ActualLength = src.ActualLength;
                // Must follow ActualLength, whose setter stamps the current time; this line
                // restores the source's calibration date.
                CalibrationDate = src.CalibrationDate;
            }
            // The base copies GCSerialNumber and Location again, along with Comment and EMFData.
            return base.CopyData(source);
        }

        /// <summary>
        /// Builds a new column in uow and fills it from source; the source is only read.
        /// </summary>
        public override GCItem CopyData(GCItem source, UnitOfWork uow) {
            GCColumn clone = new GCColumn(uow);
            clone.CopyData(source);
            return clone;
        }

        #endregion

        GCColumnType m_catalogItem;
        string m_serialNumber;
        double m_actualDiameter;
        double m_actualLength;
        DateTime m_calibrationDate;
    }

    /// <summary>
    /// ParentTable mapping stores these rows in the parent class's table; the Inventory collection
    /// aggregates the columns of this type.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    [DeferredDeletion(false)]
    public class GCColumnType : GCItemType, IProductDB<ColumnDef> {
        public GCColumnType()
            : base() {
        }

        public GCColumnType(Session session)
            : base(session) {
        }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        #region Properties

        [System.Xml.Serialization.XmlIgnore]
        [Association("Inventory", typeof(GCColumn))]
        [Aggregated, MemberDesignTimeVisibility(true)]
        [LocalizedDisplayName("LU_Inventory")]
        public XPCollection<GCColumn> Inventory {
            get {
                // Each access sets the grid's visible fields to GCColumn.DisplayItems on the
                // returned association collection.
                var col = GetCollection<GCColumn>("Inventory");
                col.DisplayableProperties = GCColumn.DisplayItems;
                return col;
            }
        }

        /// <summary>
        /// Total length including Guard; GetData and SetData subtract and add Guard when converting
        /// to ColumnDef.
        /// </summary>
        [MemberDesignTimeVisibility(true)]
        [LocalizedDisplayName("LULength")]
        public double Length
        {
            get { return m_length; }
            set { DoSetPropertyValue<double>("Length", ref m_length, value); }
        }

        [MemberDesignTimeVisibility(false)]
        public double Guard
        {
            get { return m_guard; }
            set { DoSetPropertyValue<double>("Guard", ref m_guard, value); }
        }

        [LocalizedDisplayName("LUDiam")]
        public double Diameter
        {
            get { return m_diameter; }
            set { DoSetPropertyValue<double>("Diameter", ref m_diameter, value); }
        }

        [LocalizedDisplayName("LUFilm")]
        public double FilmThickness
        {
            get { return m_filmThickness; }
            set { DoSetPropertyValue<double>("FilmThickness", ref m_filmThickness, value); }
        }

        [MemberDesignTimeVisibility(true)]
        [LocalizedDisplayName("LUMinTemp")]
        public double TemperatureMin
        {
            get { return m_temperatureMin; }
            set { DoSetPropertyValue<double>("TemperatureMin", ref m_temperatureMin, value); }
        }

        [MemberDesignTimeVisibility(true)]
        [LocalizedDisplayName("Maximum_Temperature")]
        public double TemperatureMax
        {
            get { return m_temperatureMax; }
            set { DoSetPropertyValue<double>("TemperatureMax", ref m_temperatureMax, value); }
        }

        [MemberDesignTimeVisibility(true)]
        [LocalizedDisplayName("LUProgMaxTemp")]
        public double TemperatureProgramMax
        {
            get { return m_temperatureProgramMax; }
            set { DoSetPropertyValue<double>("TemperatureProgramMax", ref m_temperatureProgramMax, value); }
        }

        /// <summary>
        /// Kept as text in memory and stored as an integer index through FormFactorConverter.
        /// </summary>
        [ValueConverter(typeof(FormFactorConverter))]
        [LocalizedDisplayName("LUFormFactor")]
        public string FormFactor
        {
            get { return m_formFactor; }
            set { DoSetPropertyValue<string>("FormFactor", ref m_formFactor, value); }
        }

        [System.Xml.Serialization.XmlIgnore]
        [NonPersistent]
        [LocalizedDisplayName("LUPhaseRatio")]
        public double PhaseRatio {
            get {
                // Derived from Diameter and FilmThickness each time it is read, and never stored.
                return Agilent.Analytical.UIShared.FlowEngine.ApproximatePhase_Ratio(m_diameter, m_filmThickness);
            }
        }

        #endregion

        /// <summary>
        /// view must contain columns named "Diameter" and "FilmThickness"; both are shown with the
        /// DBAccess.M2umFmt format.
        /// </summary>
        public override void SetTypeColumnFormats(DevExpress.XtraGrid.Views.Base.ColumnView view) {
            base.SetTypeColumnFormats(view);

            view.Columns["Diameter"].DisplayFormat.Format = DBAccess.M2umFmt;
            view.Columns["FilmThickness"].DisplayFormat.Format = DBAccess.M2umFmt;
        }

        #region ICopyable

        /// <summary>
        /// Copies the type-specific fields, then hands the remaining fields to the base CopyData.
        /// </summary>
        public override GCItemType CopyData(GCItemType source) {
            GCColumnType src = source as GCColumnType;
            if (src != null) {
                Diameter = src.Diameter;
                FilmThickness = src.FilmThickness;
                FormFactor = src.FormFactor;
                Guard = src.Guard;
                Length = src.Length;
                TemperatureMax = src.TemperatureMax;
                TemperatureMin = src.TemperatureMin;
                TemperatureProgramMax = src.TemperatureProgramMax;
            }
            return base.CopyData(src);
        }

        /// <summary>
        /// Same clone pattern as GCColumn: a new object in uow, filled from source.
        /// </summary>
        public override GCItemType CopyData(GCItemType source, UnitOfWork uow) {
            GCColumnType clone = new GCColumnType(uow);
            clone.CopyData(source);
            return clone;
        }

        #endregion

        #region IDIffer

        public override bool IsDifferent(GCItemType source) {
            GCColumnType col = source as GCColumnType;
            // A source of any other type counts as different. Numbers are compared with
            // QPInfo.ApproximatelyEqual, so tiny float noise is not a change, and FormFactor is
            // compared as an exact string.
            return col == null || base.IsDifferent(source)
                || FormFactor != col.FormFactor
                || !QPInfo.ApproximatelyEqual(Diameter, col.Diameter)
                || !QPInfo.ApproximatelyEqual(FilmThickness, col.FilmThickness)
                || !QPInfo.ApproximatelyEqual(Guard, col.Guard)
                || !QPInfo.ApproximatelyEqual(Length, col.Length)
                || !QPInfo.ApproximatelyEqual(TemperatureMax, col.TemperatureMax)
                || !QPInfo.ApproximatelyEqual(TemperatureMin, col.TemperatureMin)
                || !QPInfo.ApproximatelyEqual(TemperatureProgramMax, col.TemperatureProgramMax);
        }

        /// <summary>
        /// Takes every field from source, whether or not it differs; a source of another type
        /// leaves these fields untouched.
        /// </summary>
        public override void UseDifferences(GCItemType source) {
            GCColumnType col = source as GCColumnType;
            if (col != null) {
                Diameter = col.Diameter;
                FilmThickness = col.FilmThickness;
                FormFactor = col.FormFactor;
                Guard = col.Guard;
                Length = col.Length;
                TemperatureMax = col.TemperatureMax;
                TemperatureMin = col.TemperatureMin;
                TemperatureProgramMax = col.TemperatureProgramMax;
            }
            base.UseDifferences(col);
        }

        /// <summary>
        /// Returns null for a source that is not a GCColumnType. Otherwise each differing field
        /// adds one fmtChange line with this value and then the source value. Diameter and film use
        /// short-length display units, and the other values are printed raw.
        /// </summary>
        public override System.Text.StringBuilder ShowDifferences(GCItemType source, bool exclDesc = false) {
            GCColumnType col = source as GCColumnType;
            if (col == null)
                return null;
            System.Text.StringBuilder sb = base.ShowDifferences(source, exclDesc);

            if (!QPInfo.ApproximatelyEqual(Length, col.Length)) {
                sb.AppendFormat(fmtChange, Lookup18N.LULength, Length, col.Length).AppendLine();
            }
            if (!QPInfo.ApproximatelyEqual(Guard, col.Guard)) {
                sb.AppendFormat(fmtChange, "Guard Length, m", Guard, col.Guard).AppendLine();
            }
            if (!QPInfo.ApproximatelyEqual(Diameter, col.Diameter)) {
                sb.AppendFormat(fmtChange, Lookup18N.LUDiam,
                    Agilent.Analytical.UIShared.Units.ShortLengthUnits.FormatDisplay(Diameter, true),
                    Agilent.Analytical.UIShared.Units.ShortLengthUnits.FormatDisplay(col.Diameter, true)).AppendLine();
            }
            if (!QPInfo.ApproximatelyEqual(FilmThickness, col.FilmThickness)) {
                sb.AppendFormat(fmtChange, Lookup18N.LUFilm,
                    Agilent.Analytical.UIShared.Units.ShortLengthUnits.FormatDisplay(FilmThickness, true),
                    Agilent.Analytical.UIShared.Units.ShortLengthUnits.FormatDisplay(col.FilmThickness, true)).AppendLine();
            }
            if (FormFactor != col.FormFactor) {
                sb.AppendFormat(fmtChange, Lookup18N.LUFormFactor, FormFactor, col.FormFactor).AppendLine();
            }
            if (!QPInfo.ApproximatelyEqual(TemperatureMax, col.TemperatureMax)) {
                sb.AppendFormat(fmtChange, Lookup18N.LUTemperature, TemperatureMax, col.TemperatureMax).AppendLine();
            }
            if (!QPInfo.ApproximatelyEqual(TemperatureProgramMax, col.TemperatureProgramMax)) {
                sb.AppendFormat(fmtChange, Lookup18N.LUProgMaxTemp, TemperatureProgramMax, col.TemperatureProgramMax).AppendLine();
            }
            if (!QPInfo.ApproximatelyEqual(TemperatureMin, col.TemperatureMin)) {
                sb.AppendFormat(fmtChange, Lookup18N.LUMinTemp, TemperatureMin, col.TemperatureMin).AppendLine();
            }
            return sb;
        }
        #endregion

        #region IProductDB

        /// <summary>
        /// Fills a new ColumnDef.
        /// </summary>
        public ColumnDef GetData() {
            return GetData(new ColumnDef());
        }

        public ColumnDef GetData(ColumnDef def) {
            base.GetData(def);

            def.Diameter = Diameter;
            // ColumnDef keeps the length without the guard: Length 30 with Guard 5 gives
            // def.Length 25.
            def.Length = Length - Guard;
            def.Guard = Guard;
            def.Film = FilmThickness;
            def.MinTemp = TemperatureMin;
            def.MaxTemp = TemperatureMax;
            def.ProgTemp = TemperatureProgramMax;
            def.Phase = Description;
            def.CageSize = FormFactor;
            return def;
        }

        /// <summary>
        /// The inverse of GetData(ColumnDef): def.Length 25 with def.Guard 5 stores Length 30, and
        /// Description comes from def.Phase.
        /// </summary>
        public void SetData(ColumnDef def) {
            base.SetData(def);

            Diameter = def.Diameter;
            Length = def.Length + def.Guard;
            Guard = def.Guard;
            FilmThickness = def.Film;
            TemperatureMin = def.MinTemp;
            TemperatureMax = def.MaxTemp;
            TemperatureProgramMax = def.ProgTemp;
            Description = def.Phase;
            FormFactor = def.CageSize;
        }

        #endregion

        #region Data

        double m_length;
        double m_guard;
        double m_diameter;
        double m_filmThickness;
        double m_temperatureMin;
        double m_temperatureMax;
        double m_temperatureProgramMax;
        string m_formFactor;
        #endregion
    }

    /// <summary>
    /// Maps FormFactor strings to their index in DBAccess.ColumnFormats for storage and back again.
    /// </summary>
    public class FormFactorConverter : ValueConverter {
        public override Type StorageType { get { return typeof(Int32); } }

        public override object ConvertFromStorageType(object value) { return Conversion((int)value); }
        public override object ConvertToStorageType(object value) { return Conversion(value as string); }

        public static string Conversion(int data) {
            // An index outside the table reads as entry 0.
            if (data < 0 || data >= DBAccess.ColumnFormats.Length)
                data = 0;
            return DBAccess.ColumnFormats[data];
        }
        /// <summary>
        /// A string not found in the table stores 0, so an unknown form factor reads back as
        /// ColumnFormats[0].
        /// </summary>
        public static int Conversion(string data) {
            for (int x = 0; x < DBAccess.ColumnFormats.Length; ++x)
                if (data == DBAccess.ColumnFormats[x])
                    return x;
            return 0;
        }
    }
}
