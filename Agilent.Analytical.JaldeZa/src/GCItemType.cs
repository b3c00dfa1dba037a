/*
 * Defines the common catalog record for GC consumables, holding part number, manufacturer,
 * description, comment, keywords, favorite flag and a UTC timestamp that is refreshed when the
 * object is saved after a change. Setters route through DoSetPropertyValue so user edits raise
 * m_changed, and OnSaving consumes that flag to stamp the save time. CopyData, IsDifferent,
 * UseDifferences and ShowDifferences compare or transfer the identifying fields between two
 * records, and GetData/SetData map them to and from ProductDef. Static grid helpers configure
 * DevExpress grid views: timestamp formatting, hidden Oid columns, an allow-list of editable
 * columns, and reading the part number or identifier of the focused row.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Linq;
using System.Web;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;


using Agilent.Analytical.ColumnDB;
using System.Xml.Serialization;
using System.Data.SQLite;


namespace Agilent.Analytical.JaldeZa
{
    //*************************************************************************************
    #region GCItemType
    /// <summary>
    /// Base Type for GC residing in inventory across the lab.  SyringeType and  LinerType, among others
    /// are derived from this.
    /// </summary>
    [NonPersistent]
    public class GCItemType : XPCustomObject, IProductDB<ProductDef>
    {
        /// <summary>
        /// Used by SetupGrid as BestFitMaxRowCount, so best-fit column widths are computed from at
        /// most 10 rows.
        /// </summary>
        public static readonly int BestFitColumnsRowCount = 10;
        /// <summary>
        /// Argument {0} is the localized field label, {2} the source value and {1} this object's
        /// value, so ShowDifferences reads "label: source ==&gt; current"; for PartNumber "A" here
        /// and "B" in the source it yields "  &lt;label&gt;: B ==&gt; A".
        /// </summary>
        protected static readonly string fmtChange = "  {0}: {2} ==> {1}";

        /// <summary>
        /// Dirty flag set by property changes and cleared by AfterConstruction and OnSaving; it
        /// decides whether OnSaving refreshes Timestamp.
        /// </summary>
        protected bool m_changed;
        string m_partNumber;
        string m_mfgrName;
        string m_description;
        string m_comment;
        string m_keywords;
        bool m_favorite;
        /// <summary>
        /// Non-persistent and excluded from XML, so this count lives only in memory.
        /// </summary>
        int m_howMany;
        DateTime m_timestamp;

        #region Constructors
        //-----------------------------------------------------------
        public GCItemType()
            : base()
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }
        //-----------------------------------------------------------
        public GCItemType(Session session) : base(session)
        {
            // This constructor is used when an object is created from code.
        }
        //-----------------------------------------------------------
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // XPO calls AfterConstruction only for objects created in code, so this handler is
            // attached only to new objects; it marks the object dirty on any property change
            // raised through XPO.
            Changed += delegate(Object s, ObjectChangeEventArgs e)
            {
                m_changed = true;
            };
            // Cleared after subscribing so that values set during construction do not count as a
            // user edit.
            m_changed = false;
        }
        //-----------------------------------------------------------
        public void DoSetPropertyValue<T>
                        (string propertyName, ref T propertyValueHolder, T newValue)
        {
           // Values assigned while XPO is loading the object from storage must not mark it dirty,
           // or every loaded record would get a new timestamp on its next save.
           if(!this.IsLoading)
                m_changed = true;

            SetPropertyValue<T>(propertyName, ref propertyValueHolder, newValue);
        }
        #endregion

        #region For localization
        //-----------------------------------------------------------
        [Size(20)]
        [Key]
        [MemberDesignTimeVisibility(true)]
        [LocalizedDisplayName("LUPart")]
        public string PartNumber
        {
            get { return m_partNumber; }
            // Key of the persistent type and the value returned by GetKeyValue and ToString.
            set { DoSetPropertyValue("PartNumber", ref m_partNumber, value); }
        }

        //-----------------------------------------------------------
        [Size(8)]
        [MemberDesignTimeVisibility(true)]
        [LocalizedDisplayName("LUMan")]
        public string MfgrName
        {
            get { return m_mfgrName; }
            set { DoSetPropertyValue("MfgrName", ref m_mfgrName, value); }
        }

        //-----------------------------------------------------------
        [Size(37)]
        [MemberDesignTimeVisibility(true)]
        [LocalizedDisplayName("LUDescription")]
        public string Description
        {
            get { return m_description; }
            set
            {
                // Cut to the 37-character column size before storing, so a 40-character
                // description keeps only its first 37 characters; SetData and CopyData go through
                // this setter and are cut the same way.
                if (value != null && value.Length > 37)     // limit to 37 characters - need for report and string concatenation
                    value = value.Substring(0, 37);
                DoSetPropertyValue("Description", ref m_description, value);
            }
        }

        //-----------------------------------------------------------
        [Size(100)]
        [LocalizedDisplayName("LUComment")]
        public string Comment
        {
            get { return m_comment; }
            set { DoSetPropertyValue("Comment", ref m_comment, value); }
        }

        //-----------------------------------------------------------
        [Size(200)]
        [LocalizedDisplayName("LUKeywords")]
        public string Keywords
        {
            get { return m_keywords; }
            set { DoSetPropertyValue("Keywords", ref m_keywords, value); }
        }

        //-----------------------------------------------------------
        [LocalizedDisplayName("LUFavorite")]
        public bool Favorite
        {
            get { return m_favorite; }
            set { DoSetPropertyValue("Favorite", ref m_favorite, value); }
        }

        //-----------------------------------------------------------
        [XmlIgnore]
        [NonPersistent]
        [LocalizedDisplayName("LUHowMany")]
        public int HowMany
        {
            get { return m_howMany; }
            // Uses SetPropertyValue directly, so changing the count does not go through
            // DoSetPropertyValue's dirty marking.
            set { SetPropertyValue("HowMany", ref m_howMany, value); }
        }

        //-----------------------------------------------------------
        [LocalizedDisplayName("LUEntered")]
        public DateTime Timestamp
        {
            get { return m_timestamp; }
            // Unspecified kinds are relabelled as UTC without shifting the clock value, while
            // Local values are converted, so a stored timestamp is always in UTC form.
            set
            {
                // convert to UTC time as necessary
                if (value.Kind == DateTimeKind.Unspecified)
                    value = DateTime.SpecifyKind(value, DateTimeKind.Utc);
                else if (value.Kind == DateTimeKind.Local)
                    value = value.ToUniversalTime();

                DoSetPropertyValue("Timestamp", ref m_timestamp, value);
            }
        }
        #endregion

        //-----------------------------------------------------------
        protected override void OnSaving()
        {
            // Only a changed object gets a new timestamp; saving an unchanged object keeps the
            // stored one.
            if (m_changed)
            {
                // Written to the field directly rather than through the setter, so the stamp
                // itself does not re-mark the object as changed before the flag is cleared.
                m_timestamp = DateTime.UtcNow;
                m_changed = false;
            }
            base.OnSaving();
        }

        //-----------------------------------------------------------
        public override string ToString()
        {
            return string.Format("{0}", PartNumber);
        }

        //-----------------------------------------------------------
        public virtual GCItemType CopyData(GCItemType source)
        {
            // A null source leaves this object untouched; Favorite, Timestamp and HowMany are not
            // copied.
            if( source != null)
            {
                Comment    = source.Comment; 
                Description = source.Description; 
                Keywords = source.Keywords; 
                MfgrName = source.MfgrName; 
                PartNumber = source.PartNumber; 
            }
            // Returns this object so calls can be chained.
            return this;
        }

        //-----------------------------------------------------------
        public virtual GCItemType CopyData(GCItemType source, UnitOfWork uow)
        {
            // The session-based copy has no base implementation; types that support it override
            // this overload.
            throw new NotImplementedException("GCItemType.CopyData() shouldn't be called!");
        }

        //-----------------------------------------------------------
        public virtual bool IsDifferent(GCItemType source)
        {
            // Only description, manufacturer and part number are compared; a null source counts as
            // different.
            return (
                source == null
                || Description != source.Description
                || MfgrName != source.MfgrName
                || PartNumber != source.PartNumber
                );
        }

        //-----------------------------------------------------------
        public virtual void UseDifferences(GCItemType source)
        {
            // A null source is ignored, and the Timestamp setter normalizes the copied timestamp
            // to UTC.
            if (source == null)
                return;

            Description = source.Description;
            MfgrName = source.MfgrName;
            PartNumber = source.PartNumber;
            Timestamp = source.Timestamp;
        }

        //-----------------------------------------------------------
        public virtual StringBuilder ShowDifferences(GCItemType source, bool exclDesc = false)
        {
            // Source must not be null, unlike IsDifferent and UseDifferences; each differing field
            // adds one line formatted with fmtChange.
            var ls = new StringBuilder();
            if (PartNumber != source.PartNumber)
                ls.AppendFormat(fmtChange, Lookup18N.LUPart, PartNumber, source.PartNumber).AppendLine();
            if (MfgrName != source.MfgrName)
                ls.AppendFormat(fmtChange, Lookup18N.LUMan, MfgrName, source.MfgrName).AppendLine();
            // exclDesc lets callers leave the description out of the report while still checking
            // part number and manufacturer.
            if (!exclDesc && Description != source.Description)
                ls.AppendFormat(fmtChange, Lookup18N.LUDescription, Description, source.Description).AppendLine();

            return ls;
        }

        //-----------------------------------------------------------
        public string GetDifferences(GCItemType source, bool exclDesc = false)
        {
            StringBuilder ls = ShowDifferences(source, exclDesc);
            if (ls != null)
            {
                // Removes every "-|" sequence and turns each remaining "|" into a space in the
                // formatted difference text.
                return ls.ToString().Replace("-|", string.Empty).Replace("|", " ");
            }
            return string.Empty;
        }
        #region IProductDB members

        public string GetKeyValue()
        {
            return PartNumber;
        }

        public ProductDef GetData()
        {
            // Fills a fresh ProductDef with part number, description and manufacturer.
            return GetData(new ProductDef());
        }

        public ProductDef GetData(ProductDef def)
        {
            def.PartNumber = PartNumber;
            def.Description = Description;
            def.Manufacturer = MfgrName;
            return def;
        }

        /// <summary>
        /// Unlike GetData, this also takes Keywords; the values go through the setters, so a long
        /// description is cut to 37 characters and the object is marked changed.
        /// </summary>
        public void SetData(ProductDef def)
        {
            PartNumber = def.PartNumber;
            Description = def.Description;
            MfgrName = def.Manufacturer;
            Keywords = def.Keywords;
        }
        #endregion


        #region  DisplayView Helpers

        //-----------------------------------------------------------
        public virtual void SetTypeColumnFormats(ColumnView view)
        {
            // Expects the view to have a "Timestamp" column; the indexer is used without a null
            // check.
            view.Columns["Timestamp"].DisplayFormat.Format = DBAccess.LocalTimeFmt;
        }

        //-----------------------------------------------------------
        public static void SetupGrid(GridView view)
        {
            view.BestFitMaxRowCount = BestFitColumnsRowCount;
            DBAccess.SetupTimestampColumn(view, "Timestamp");

            // Detail views are created on demand, so this handler applies the same timestamp, Oid
            // and read-only setup to each detail view as it registers; each call to SetupGrid
            // attaches one more handler.
            view.GridControl.ViewRegistered += new ViewOperationEventHandler((s, e) =>
            {
                GridView detail = e.View as GridView;
                DBAccess.SetupTimestampColumn(detail, "Timestamp");
                var c = detail.Columns.ColumnByFieldName("Oid");
                if (c != null)
                {
                    c.Visible = false;   // Hide Oid fields 
                    c.OptionsColumn.ShowInCustomizationForm = false;
                }
                SetReadOnlyColumns(detail);
            });

            // The main view gets the read-only setup here, after the handler is attached.
            SetReadOnlyColumns(view);
        }

        //-----------------------------------------------------------
        public static void SetReadOnlyColumns(ColumnView view)
        {
            // Allow-list: only Comment, ActualLength, Favorite, FormFactor, LotNumber and Keywords
            // stay editable, and every other column in the view becomes read-only.
            foreach (GridColumn c in view.Columns)
                c.OptionsColumn.AllowEdit = (c.FieldName == "Comment" || c.FieldName == "ActualLength" || c.FieldName == "Favorite" || c.FieldName == "FormFactor"
                    || c.FieldName == "LotNumber" || c.FieldName == "Keywords");

            // Switches column filter popups to the Excel-style mode for the whole view.
            view.OptionsFilter.ColumnFilterPopupMode = DevExpress.XtraGrid.Columns.ColumnFilterPopupMode.Excel;
        }

        //******************************
        /// <summary>
        /// Returns true when a view other than the grid's main view has focus.
        /// </summary>
        /// <returns></returns>
        public static bool IsDetailSelection(GridControl grid)
        {
            return (grid.FocusedView != grid.MainView);
        }

        //******************************
        public static string GetSelectedPartNumber(GridView view)
        {
            int handle = view.FocusedRowHandle;
            // int.MinValue is the grid's invalid row handle, meaning no row has focus.
            if (handle == int.MinValue)
                return null;    //*** nothing was selected  **

            // Row handles follow the view's sorted and grouped order, so the handle is mapped to
            // the data source index before indexing the underlying XPO collection.
            int dataRow = view.ViewRowHandleToDataSourceIndex(handle);
            // The view's DataSource is treated as an XPBaseCollection; a row that is not a
            // GCItemType yields null.
            var col = (view.DataSource as XPBaseCollection).BaseIndexer(dataRow) as GCItemType;

            if (col != null)
                return col.PartNumber;

            return null;
        }

        //-----------------------------------------------------------
        public static string GetSelectedItemName(GridControl grid)
        {
            if (IsDetailSelection(grid))
            {
                // When a detail view has a focused row, the row is identified by its SerialNumber
                // column, or by Oid if that column is absent, and formatted with DBMSG_FmtID.
                if (grid.FocusedView is GridView view && view.FocusedRowHandle != int.MinValue)
                {
                    var c = view.Columns.ColumnByFieldName("SerialNumber");
                    if(c == null)
                        c = view.Columns.ColumnByFieldName("Oid");
                    if(c != null)
                    {
                        return string.Format(Lookup18N.DBMSG_FmtID, view.GetFocusedRowCellValue(c));
                    }
                }
            }
            // Used when the main view has focus, or when the detail view has no focused row or
            // neither column, so the result can be the main row's part number or null.
            return GetSelectedPartNumber(grid.MainView as GridView);
        }
        #endregion

    }
    #endregion
}
