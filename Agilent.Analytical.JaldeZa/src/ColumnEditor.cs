/*
 * Edits a GC column in a modal dialog and writes the accepted values back into the Column or
 * ColumnEx object it is given. The static EditGCColumn overloads copy the object, call SetInfo to
 * load it into the text boxes and the segment grid, and show the dialog. On OK, UpdatedColumnInfo
 * has already written into the object, and CheckColumnChanges compares it with the copy to decide
 * whether to detach it from its catalog entry or its shared database record. Three radio buttons
 * choose packed, capillary (single-segment text boxes) or composite (a grid with In, Main, Out and
 * Seg2 rows), and OnChangedColumnType moves the main-segment values between the text boxes and
 * grid row 1. SetInfo, or presetting m_colInfoEx, must happen before ShowDialog, because the Load
 * handler reads that state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.ColumnDB;
using DevExpress.Xpo;

namespace Agilent.Analytical.JaldeZa
{
    /// <summary>
    /// Dialog for adding or editing capillary and packed GC columns
    /// Ranges are checked.  On OK, the column info passed in is updated
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class ColumnEditor : Form
    {
        /// <summary>
        /// Assigned once in the constructor. It decides which fields are locked, how many grid rows
        /// exist, which zones each row may pick and which type buttons are enabled.
        /// </summary>
        protected ColumnType columnType;

        /// <summary>
        /// The column being edited. It stays null for a new column until a successful OK, when
        /// UpdatedColumnInfo creates it.
        /// </summary>
        private Column m_colInfo;
        /// <summary>
        /// Set when the edited object is a ColumnEx, or preset by GetNewCompositeColumn. Its
        /// presence makes the composite option visible in the Load handler and marks the column as
        /// extended in CheckColumnChanges. Cancel clears it.
        /// </summary>
        private ColumnEx m_colInfoEx;
        /// <summary>
        /// The values are grid row indices: In is row 0, Main row 1, Out row 2 and Seg2 row 3. Out
        /// and Seg2 map to AuxSegments[1] and AuxSegments[2], so grid row order differs from aux
        /// segment order.
        /// </summary>
        private enum ECCSegment
        {
            In,
            Main,
            Seg2 = 3,
            Out = 2,
        }

        /// <summary>
        /// Length limit for every grid row except Main, which uses ColumnDescription.LengthRange.Hi
        /// instead. It is also written into the length tooltips of those rows.
        /// </summary>
        private const double m_maxSegmentLength = 10.0;
        /// <summary>
        /// Substituted whenever a main-segment length being copied between the text box and the
        /// grid is zero or negative.
        /// </summary>
        private const double m_defaultLength = 25;
        private const double m_defaultDiameter = 0.32 / 1000; // 0.32mm
        
        /// <summary>
        /// Type of Thermal/Aux/Ext zones
        /// </summary>
        static public string[] HeatingZones { get => ColAddCat.HeatingZones; set => ColAddCat.HeatingZones = value; }
        /// <summary>
        /// Last accepted length for each of the four grid rows, with NaN meaning no segment.
        /// dgCCSegments_CellValidated restores from it when a new length is out of range.
        /// </summary>
        double[] m_segmentLengths = new double[] { double.NaN, double.NaN, double.NaN, double.NaN };

        /// <summary>
        /// True while grid row 1 holds the current main-segment values, false while the capillary
        /// text boxes hold them. OnChangedColumnType copies values across only when this flag says
        /// the other side is current.
        /// </summary>
        bool m_mainInGrid;

        /// <summary>
        /// Together with m_maxMinimumTemp this sets the range of the minimum-temperature box.
        /// OnValidatedTemperature also uses m_maxMinimumTemp to cap that box's maximum.
        /// </summary>
        const double m_minMinimumTemp = -200;
        const double m_maxMinimumTemp = 150;

        #region Static wrappers

        /// <summary>
        /// Edit column info as part of a column catalog
        /// </summary>
        /// <param name="info">column to edit</param>
        /// <param name="bInCatalog">true for catalog item</param>
        /// <returns>dialog result</returns>
        static public DialogResult EditGCColumn(Column info, bool bInCatalog = false)
        {
            // The copy is taken before SetInfo because edits are written into info itself. Catalog
            // items skip CheckColumnChanges entirely.
            using (ColumnEditor editor = new ColumnEditor(false))
            {
                Column copyAtStart = new Column(info);
                editor.SetInfo(info, bInCatalog);
                if (bInCatalog)
                {
                    editor.Text = i18N.EDIT_COLUMN + ": " + info.PartNumber;
                }
                // Any result other than OK, such as Cancel or the Ignore result from the inventory
                // button, returns without running the change checks.
                DialogResult dr = editor.ShowDialog();
                if (dr != DialogResult.OK)
                {
                    return dr;
                }

                if (!bInCatalog)
                {
                    // Passes whether the edited object is a ColumnEx. On an OK result, m_colInfoEx
                    // has not been cleared by Cancel.
                    CheckColumnChanges(copyAtStart, info, editor.m_colInfoEx != null);
                }

                return dr;
            }
        }

        /// <summary>
        /// Edit column info as part of a column catalog
        /// </summary>
        /// <param name="info">column to edit</param>
        /// <param name="bUsedInCFTCalculators">true if column has been used in CFT calculator</param>
        /// <param name="bColTypeOptionsEnabled">true if user needs to choose column type option</param>
        /// <returns>dialog result</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
        static public DialogResult EditGCColumn(Column info, bool bUsedInCFTCalculators, bool bColTypeOptionsEnabled)
        {
            using (ColumnEditor editor = new ColumnEditor(false))
            {
                // bColTypeOptionsEnabled is not read anywhere in this overload.
                Column copyAtStart = new Column(info);
                editor.SetInfo(info);

                if(bUsedInCFTCalculators)
                {
                    // Runs after SetInfo, so it overrides the type SetInfo picked. The Load
                    // handler then lays out the form for the capillary choice.
                    editor.rbCapillary.Checked = true;
                    editor.rbCapillary.Enabled = editor.rbPacked.Enabled = editor.rbComposite.Enabled = false;
                }

                DialogResult dr = editor.ShowDialog();
                
                if (dr != DialogResult.OK)
                {
                    return dr;
                }
                CheckColumnChanges(copyAtStart, info, editor.m_colInfoEx != null);
                return dr;
            }
        }

        /// <summary>
        /// Edit column info for Agg GC Columns
        /// </summary>
        /// <param name="infoEx">column to edit</param>
        /// <param name="zoneNames">non-null lookup for column zones</param>
        /// <returns>dialog result</returns>
        static public DialogResult EditGCColumn(ColumnEx infoEx, string[] zoneNames)
        {
            return EditGCColumn(infoEx, zoneNames, false);
        }

        /// <summary>
        /// Edit column info for Agg GC Columns
        /// </summary>
        /// <param name="infoEx">column to edit</param>
        /// <param name="zoneNames">non-null lookup for column zones</param>
        /// <param name="isMsLtm">edit a speciality column?</param>
        /// <returns>dialog result</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
        static public DialogResult EditGCColumn(ColumnEx infoEx, string[] zoneNames, bool isMsLtm)
        {
            // A true isMsLtm selects GCMSLTM; otherwise the type is plain GC.
            return EditGCColumn(infoEx, zoneNames, (isMsLtm ? ColumnType.GCMSLTM : ColumnType.GC));
        }

        /// <summary>
        /// Edit column info for Agg GC Columns
        /// </summary>
        /// <param name="infoEx">column to edit</param>
        /// <param name="zoneNames">non-null lookup for column zones</param>
        /// <param name="columnType">GC/GC-MS/TD/GC-MS-TD</param>
        /// <returns>dialog result</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Microsoft.Analytical.ColumnDB.ColumnType")]
        static public DialogResult EditGCColumn(ColumnEx infoEx, string[] zoneNames, ColumnType columnType)
        {
            // For locked columns, GC becomes LockedOffLCAP and TD becomes LockedTD. The
            // constructor then disables the descriptive fields and shows the lock warning. Other
            // types pass through unchanged.
            if (infoEx.Locked)
            {
                if (columnType == ColumnType.GC) columnType = ColumnType.LockedOffLCAP;
                if (columnType == ColumnType.TD) columnType = ColumnType.LockedTD;
            }

            using (ColumnEditor editor = new ColumnEditor(zoneNames, columnType))
            {
                // Snapshot of the values before editing, because SetInfo and OK both write into
                // infoEx.
                Column copyAtStart = new ColumnEx(infoEx);
                editor.SetInfo(infoEx);
                DialogResult dr = editor.ShowDialog();
                if (dr != DialogResult.OK)
                {
                    return dr;
                }

                CheckColumnChanges(copyAtStart, infoEx, editor.m_colInfoEx != null);

                return dr;
            }
        }

		/// <summary>
		/// Runs only after OK. A breaking change releases the shared record's location and unhooks
		/// the column from its catalog entry. Failing that, a length change either clears the
		/// serial number (plain Column) or records the typed length as a calibrated actual length
		/// (ColumnEx, where is78xx is true).
		/// </summary>
		static private void CheckColumnChanges(Column infoAtStart, Column info, bool is78xx)
        {
            bool breakingChanges = BreakingChanges(infoAtStart, info);

            // The shared record is looked up by serial number through an XPO collection on
            // DBAccess.session, and the first match is taken. An empty serial number skips the
            // lookup.
            GCColumn sharedGcColumn = string.IsNullOrEmpty(info.SerialNumber) ? null :
                (from c in new XPCollection<GCColumn>(DBAccess.session) where c.SerialNumber == info.SerialNumber select c).FirstOrDefault();
            // The shared record counts only if it still sits at the location and GC serial number
            // the column had before editing.
            bool sameColEntry = sharedGcColumn != null &&
                sharedGcColumn.Location == infoAtStart.Location &&
                sharedGcColumn.GCSerialNumber == infoAtStart.GCSerialNumber;

            if (breakingChanges)
            {
                // Allow new part number
                if (sameColEntry)
                {
                    // Moving the shared record to location 0 and saving it detaches it from this
                    // position before the column is unhooked.
                    sharedGcColumn.Location = 0;
                    sharedGcColumn.Save();
                }
                UnhookColumn(infoAtStart, info);
            }
            else if (LengthChanged(infoAtStart, info, is78xx))
            {
                if (!is78xx)
                {
                    // Allow common column edit
                    info.SerialNumber = string.Empty;
                }
                else
                {
                    // For a ColumnEx, SetInfo showed ActualLength, so the typed value is an actual
                    // length. For example, a start of nominal 30 with a typed 29.5 ends as
                    // NominalLength 30, ActualLength 29.5 and mode LENGTH_ONLY. Typing 30 instead
                    // gives UNCALIBRATED.
                    double actualLength = info.NominalLength;
                    info.NominalLength = infoAtStart.NominalLength;
                    info.ActualLength = actualLength;
                    info.ActualDiameter = info.NominalDiameter;
                    // This comparison runs after the nominal length has been restored from the
                    // start copy, so it measures the typed length against the original nominal.
                    info.CalibrationMode = QPInfo.ApproximatelyEqual(actualLength, info.NominalLength) ?
                        CalibrationModeID.UNCALIBRATED :
                        CalibrationModeID.LENGTH_ONLY;
                    info.CalibrationDateTime = DateTime.UtcNow;

                    if (sameColEntry)
                    {
                        // The shared record's diameter is reset to its catalog item's diameter,
                        // and it takes the same actual length and calibration time as the edited
                        // column.
                        sharedGcColumn.ActualDiameter = sharedGcColumn.CatalogItem.Diameter;
                        sharedGcColumn.ActualLength = actualLength;
                        sharedGcColumn.CalibrationDate = info.CalibrationDateTime;
                        sharedGcColumn.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Returns false for locked columns. Otherwise it returns true when description, film,
        /// manufacturer, any of the three temperatures, nominal diameter or part number differ. A
        /// nominal length change also counts, but only when the new part number is empty; with a
        /// part number, a length-only change falls through to LengthChanged.
        /// </summary>
        static private bool BreakingChanges(Column A, Column B)
        {
            if (A.Locked)
            {
                // Locked columns can't be edited
                return false;
            }
            return
                // These changes imply a new catalog entry
                !(CompareStrings(A.Description, B.Description) &&
                  QPInfo.ApproximatelyEqual(A.FilmThickness, B.FilmThickness) &&
                  CompareStrings(A.Manufacturer, B.Manufacturer) &&
                  QPInfo.ApproximatelyEqual(A.MaxTemp, B.MaxTemp) &&
                  QPInfo.ApproximatelyEqual(A.MinTemp, B.MinTemp) &&
                  QPInfo.ApproximatelyEqual(A.NominalDiameter, B.NominalDiameter) &&
                  CompareStrings(A.PartNumber, B.PartNumber)  &&
                  (!string.IsNullOrEmpty(B.PartNumber) || QPInfo.ApproximatelyEqual(A.NominalLength, B.NominalLength)) &&
                  (QPInfo.ApproximatelyEqual(A.ProgMaxTemp, B.ProgMaxTemp))
                );
        }
        /// <summary>
        /// Null and empty strings count as equal; otherwise the strings must match exactly with ==.
        /// </summary>
        static private bool CompareStrings(string a, string b)
        {
            return (string.IsNullOrEmpty(a) && string.IsNullOrEmpty(b)) || a == b;
        }
        /// <summary>
        /// For a ColumnEx it is also true when the new nominal equals the old nominal but differs
        /// from the old actual length. Example: nominal 30, actual 29.5, and OK with 29.5 unchanged
        /// writes NominalLength 29.5. That differs from 30, so the calibration branch runs again.
        /// </summary>
        static private bool LengthChanged(Column atStart, Column atEnd, bool is78xx)
        {
            return
                // Always break the link for custom lengths
                (!QPInfo.ApproximatelyEqual(atStart.NominalLength, atEnd.NominalLength)) ||

                // Break the link if the actual length was changed as well
                (is78xx && (!QPInfo.ApproximatelyEqual(atStart.ActualLength, atEnd.NominalLength)));
        }
        /// <summary>
        /// Acts only when the starting part number is a catalog item. It clears the serial number,
        /// resets the actual values to the nominal ones and marks the column uncalibrated. If the
        /// part number was left unchanged, the part number and manufacturer are blanked so the
        /// column no longer carries the catalog identity.
        /// </summary>
        static private void UnhookColumn(Column infoAtStart, Column info)
        {
            if (DBAccess.IsCatalogItem<GCColumnType>(infoAtStart.PartNumber))
            {
                // Break the link with the catalog for new lengths & diameters
                info.SerialNumber = string.Empty;
                info.ActualDiameter = info.NominalDiameter;
                info.ActualLength = info.NominalLength;
                info.CalibrationMode = CalibrationModeID.UNCALIBRATED;
                if (info.PartNumber == infoAtStart.PartNumber)
                {
                    // Part number must be different
                    info.PartNumber = info.Manufacturer = string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets a new GC column info that is populated with default values
        /// </summary>
        /// <param name="isMsLtm"><c>true</c> if column is specialty thermal sep device.</param>
        /// <returns>Returns a new column info</returns>
        static public Column GetNewColumn(bool isMsLtm = false)
        {
            // Returns null when the dialog ends without a successful OK: UpdatedColumnInfo sets
            // m_colInfo before its checks, so a refused OK followed by Cancel leaves it set.
            using (var editor = new ColumnEditor(isMsLtm))
            {
                editor.ShowDialog();
                return editor.DialogResult == DialogResult.OK ? editor.m_colInfo : null;
            }
        }

		/// <summary>
		/// Gets a new new, composite GC column info that is populated with default values
		/// </summary>
		/// <returns>Returns a new column info</returns>
		static public ColumnEx GetNewCompositeColumn()
        {
            // Uses the shared HeatingZones list as the zone choices.
            return GetNewCompositeColumn(HeatingZones);
        }

        /// <summary>
        /// Gets a new GC column info that is populated with default values
        /// </summary>
        /// <returns>Returns a new column info</returns>
        static public ColumnEx GetNewCompositeColumn(string[] zoneNames)
        {
            // The zone-list constructor uses the plain GC type, so all three type buttons are
            // enabled.
            using (ColumnEditor editor = new ColumnEditor(zoneNames))
            {
                // Set before showing so the composite choice is offered. Only an OK result
                // returns it; any other close returns null.
                editor.m_colInfoEx = new ColumnEx();
                editor.ShowDialog();
                return editor.DialogResult == DialogResult.OK ? editor.m_colInfoEx : null;
            }
        }

        #endregion

        /// <summary>
        /// Main constructor; the other constructors chain to it. It styles the controls, builds the
        /// segment grid, hooks the handlers and fills new-column defaults. For GCMS and locked
        /// types it then locks every descriptive field.
        /// </summary>
        private ColumnEditor(string[] zoneNames, ColumnType columnType)
        {
            InitializeComponent();

            lblModelNumber.Text = Lookup18N.LUPart;

            Lucid.StyleForm(this);
            AutoScaleMode = AutoScaleMode.Font;

            Lucid.SetAppearance(new GroupBox[] { gbCapColDimensions, gbColumnType, grpAdditionalInfo, grpComposite });
            Lucid.SetAppearance(new ButtonBase[] { rbCapillary, rbComposite, rbPacked, btnCancel, btnHelp, btnInventory, btnOk });
            Lucid.SetAppearance(new TextBox[] { tbLength, tbDiameter, tbFilmThickness, tbMaxTemperature, txtProgramMax, txtMinTemperature, tbModelNumber, tbDescription });
            Lucid.SetAppearance(new Control[] { dgCCSegments, cboManufacturer });
            Lucid.SetBackground(Lucid.AgLightYellow, new Control[] { lblLockWarning });

            // Must be assigned before SetupCompositeGrid, which reads it to choose the row count,
            // the zone lists and the enabled type buttons.
            this.columnType = columnType;

            SetupCompositeGrid(zoneNames);

            SetMaximumSizes();

            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnHelp.Click += new EventHandler(btnHelp_Click);
            btnInventory.Click += new EventHandler(btnInventory_Click);
            btnOk.Click += new EventHandler(btnOk_Click);
            tbFilmThickness.Validated += new EventHandler(tbFlowDiam_validated);
            tbDiameter.Validated += new EventHandler(tbFlowDiam_validated);
            Load += new EventHandler(ColumnEditor_Load);
            dgCCSegments.CellValidated += new DataGridViewCellEventHandler(dgCCSegments_CellValidated);
            dgCCSegments.CellToolTipTextChanged += new DataGridViewCellEventHandler(dgCCSegments_CellToolTipTextChanged);
            HelpRequested += new HelpEventHandler(btnHelp_Click);

            qtyProvider.StartupBinding();
            InitTemperatureRanges();

            // These ranges replace the minimum and maximum values the designer gave the three
            // dimension boxes.
            qtyProvider.SetRange(tbLength, ColumnDescription.LengthRange.Lo, ColumnDescription.LengthRange.Hi);
            qtyProvider.SetNumericFormat(tbLength, "F2");
            qtyProvider.SetRange(tbDiameter, ColumnDescription.DiameterRange.Lo, ColumnDescription.DiameterRange.Hi);
            qtyProvider.SetNumericFormat(tbDiameter, "F0");
            qtyProvider.SetRange(tbFilmThickness, ColumnDescription.FilmRange.Lo, ColumnDescription.FilmRange.Hi);
            qtyProvider.SetNumericFormat(tbFilmThickness, "F2");
            // Defaults for a new column: capillary, 25 length, 0.32 mm diameter, zero film, and
            // temperatures 350 max, 400 program max, -60 min. SetInfo overwrites them when an
            // existing column is edited.
            rbCapillary.Checked = true;
            qtyProvider.SetRawValue(tbFilmThickness, 0);
            qtyProvider.SetRawValue(tbLength, m_defaultLength);
            qtyProvider.SetRawValue(tbDiameter, m_defaultDiameter);
            qtyProvider.SetRawValue(tbMaxTemperature, 350);
            qtyProvider.SetRawValue(txtProgramMax, 400);
            qtyProvider.SetRawValue(txtMinTemperature, -60);

            // Stays hidden unless SetInfo runs, so the inventory button appears only when an
            // existing column is edited.
            btnInventory.Visible = false;

            // GCMS and both locked types disable every descriptive field and show the lock
            // warning. The type buttons are governed separately by SetupCompositeGrid and SetInfo.
            switch (this.columnType)
            {
                case ColumnType.GCMS:
                case ColumnType.LockedOffLCAP:
                case ColumnType.LockedTD:
                    tbDescription.Enabled = tbDiameter.Enabled = tbFilmThickness.Enabled = tbLength.Enabled = tbMaxTemperature.Enabled =
                        txtMinTemperature.Enabled = txtProgramMax.Enabled = tbModelNumber.Enabled = btnInventory.Enabled = cboManufacturer.Enabled = false;
                    lblLockWarning.Visible = lblLockWarning.Enabled = true;
                    break;
                case ColumnType.GC:
                default:
                    btnInventory.Enabled = true;
                    break;
            }
        }

		/// <summary>
		/// The radio-button handlers are hooked here, after SetInfo has set Checked, so those
		/// earlier changes did not trigger OnChangedColumnType. The explicit call then lays out the
		/// form once for whichever button is checked. The composite option stays hidden unless
		/// m_colInfoEx was set before the dialog was shown.
		/// </summary>
		private void ColumnEditor_Load(object sender, EventArgs e)
		{	
			if (m_colInfoEx == null)
			{
				rbComposite.Visible = false;
				rbComposite.Enabled = false;
			}
			else
			{
				rbComposite.CheckedChanged += new EventHandler(OnChangedColumnType);
			}
			rbCapillary.CheckedChanged += new EventHandler(OnChangedColumnType);
			rbPacked.CheckedChanged += new EventHandler(OnChangedColumnType);
			// OnChangedColumnType ignores this sender unless it is a checked RadioButton.
			OnChangedColumnType(Utility.SelectedRadioButton(rbCapillary), EventArgs.Empty);

			// Temperature range tooltips should change based on control values
			this.txtMinTemperature.Validated += OnValidatedTemperature;
			this.tbMaxTemperature.Validated += OnValidatedTemperature;
			this.txtProgramMax.Validated += OnValidatedTemperature;
		}

		/// <summary>
		/// All three ranges are reset first, then only the box just validated narrows the others,
		/// so an earlier narrowing is lost. Example: max 300 sets the program max minimum to 300
		/// and the min-temperature maximum to Math.Min(300, 150) = 150. A min of 50 raises the
		/// other two minimums only if 50 exceeds MaxTempRange.Lo.
		/// </summary>
		private void OnValidatedTemperature(object sender, EventArgs e)
		{
			TextBox tb = sender as TextBox;
			if (tb == null) return;
			InitTemperatureRanges();
			// Invalid input keeps the broad default ranges.
			if (!qtyProvider.IsOK(tb)) return;
			double value = qtyProvider.GetRawValue(tb);
			if (tb == txtMinTemperature && value > ColumnDescription.MaxTempRange.Lo)
			{
				qtyProvider.SetMinimumValue(tbMaxTemperature, value);
				qtyProvider.SetMinimumValue(txtProgramMax, value);
			}
			else if (tb == tbMaxTemperature)
			{
				qtyProvider.SetMinimumValue(txtProgramMax, value);
				qtyProvider.SetMaximumValue(txtMinTemperature, Math.Min(value, m_maxMinimumTemp));
			}
			else if (tb == txtProgramMax)
			{
				qtyProvider.SetMaximumValue(tbMaxTemperature, value);
				qtyProvider.SetMaximumValue(txtMinTemperature, Math.Min(value, m_maxMinimumTemp));
			}
		}

		/// <summary>
		/// Both the unchecked and the newly checked button raise CheckedChanged, so returning for
		/// the unchecked one makes the work run once. The dimension box shows only for capillary
		/// and the grid only for composite. The grid takes the dimension box's position, and the
		/// client height follows the flow layout.
		/// </summary>
		private void OnChangedColumnType(object sender, EventArgs e)
		{
			RadioButton rb = sender as RadioButton; 
			if (rb == null || rb.Checked == false) return;

			gbCapColDimensions.Visible = gbCapColDimensions.Enabled = rbCapillary.Checked;
			grpComposite.Top = gbCapColDimensions.Top;
			grpComposite.Visible = grpComposite.Enabled = rbComposite.Checked;
			Size size = ClientSize;
			size.Height = layout.Height;
			ClientSize = size;
			Refresh();

			if (rbCapillary.Checked)
			{
				// Grid row 1 is copied into the text boxes only when the grid held the main
				// values. A length or diameter that is zero or below becomes the default; film is
				// copied as is.
				if (m_mainInGrid)
				{
					double d = qtyProvider.GetDGRawValue(ccLength, 1);
					if (d <= 0) d = m_defaultLength;
					qtyProvider.SetRawValue(tbLength, d);

					d = qtyProvider.GetDGRawValue(ccDiameter, 1);
					if (d <= 0) d = m_defaultDiameter;
					qtyProvider.SetRawValue(tbDiameter, d);

					d = qtyProvider.GetDGRawValue(ccFilmThickness, 1);
					qtyProvider.SetRawValue(tbFilmThickness, d);
				}
				tbLength.Select();
				m_mainInGrid = false;
			}
			else if (rbPacked.Checked)
			{
				tbMaxTemperature.Select();
			}
			else if (rbComposite.Checked)
			{
				// The reverse copy, from the text boxes into grid row 1, under the same default
				// rules.
				if (!m_mainInGrid)
				{
					double d = qtyProvider.GetRawValue(tbLength);
					if (d <= 0) d = m_defaultLength;
					qtyProvider.SetDGRawValue(ccLength, 1, d);

					d = qtyProvider.GetRawValue(tbDiameter);
					if (d <= 0) d = m_defaultDiameter;
					qtyProvider.SetDGRawValue(ccDiameter, 1, d);

					d = qtyProvider.GetRawValue(tbFilmThickness);
					qtyProvider.SetDGRawValue(ccFilmThickness, 1, d);
				}
				// Each row's length becomes the baseline restore value for CellValidated, with NaN
				// for a blank row.
				foreach (DataGridViewRow row in dgCCSegments.Rows)
				{
					m_segmentLengths[row.Index] = (row.Cells[ccLength.Index].Value == null) ? double.NaN : qtyProvider.GetDGRawValue(ccLength, row.Index);
				}
				dgCCSegments.Select();
				m_mainInGrid = true;

				// adjust 
				Utility.RollupDGV(dgCCSegments);
				// The group box is shrunk to the grid's bottom edge after the grid has been rolled
				// up.
				grpComposite.Height = dgCCSegments.Bottom;
			}
		}

		/// <summary>
		/// Also called by SetInfo with null arguments, since the senders are not used. The film
		/// maximum follows the diameter, and the type buttons stay disabled while the film value is
		/// invalid.
		/// </summary>
		private void tbFlowDiam_validated(object sender, System.EventArgs e)
		{
			double id = qtyProvider.GetRawValue(tbDiameter);
			qtyProvider.SetMaximumValue(tbFilmThickness, MaxFilmThickness(id));
			pnlOptions.Enabled = qtyProvider.IsOK(tbFilmThickness);
		}

		/// <summary>
		/// Half of the amount by which the diameter exceeds DiameterRange.Lo, capped at
		/// FilmRange.Hi. A diameter equal to DiameterRange.Lo gives 0, and a diameter of Lo plus 2x
		/// allows a film of x. A diameter below Lo gives a negative limit.
		/// </summary>
		private double MaxFilmThickness(double id)
		{
			return Math.Min(ColumnDescription.FilmRange.Hi, (id - ColumnDescription.DiameterRange.Lo) / 2);
		}

		#region Constructors
		/// <summary>
		/// Restores the broad temperature ranges. It runs at construction and at the start of each
		/// temperature validation.
		/// </summary>
		void InitTemperatureRanges()
		{
			qtyProvider.SetRange(tbMaxTemperature, ColumnDescription.MaxTempRange.Lo, ColumnDescription.MaxTempRange.Hi);
			qtyProvider.SetRange(txtProgramMax, ColumnDescription.MaxTempRange.Lo, ColumnDescription.MaxTempRange.Hi);
			qtyProvider.SetRange(txtMinTemperature, m_minMinimumTemp, m_maxMinimumTemp);
		}

		private ColumnEditor(string[] zoneNames, bool isMsLtm) : this(zoneNames, (isMsLtm ? ColumnType.GCMSLTM : ColumnType.GC))
		{
		}
		private ColumnEditor(string[] zoneNames) : this(zoneNames, false)
		{
		}
		/// <summary>
		/// The parameterless chain ends with HeatingZones as the zones and GC, or GCMSLTM when
		/// isMsLtm is true, as the type.
		/// </summary>
		private ColumnEditor(bool isMsLtm = false) : this(HeatingZones, isMsLtm)
		{
		}

		/// <summary>
		/// Capillary and packed are enabled only for the GC type. Composite is enabled here, but
		/// the Load handler may hide it. GCMSLTM gets two rows (In, Main) and is the only type
		/// whose length column rejects over-range values; every other type gets four rows.
		/// </summary>
		void SetupCompositeGrid(string[] zoneNames)
        {
            pnlOptions.Visible = true;

            rbCapillary.Enabled = (columnType == ColumnType.GC);
            rbPacked.Enabled = (columnType == ColumnType.GC);
            rbComposite.Enabled = true;

            qtyProvider.SetRange(ccLength, ColumnDescription.LengthRange.Lo, ColumnDescription.LengthRange.Hi);
            qtyProvider.SetDGNumericFormat(ccLength, "0.##");
            if (columnType != ColumnType.GCMSLTM)
            {
                qtyProvider.SetDGAllowOverRange(ccLength, true);
            }
            qtyProvider.SetRange(ccDiameter, ColumnDescription.DiameterRange.Lo, ColumnDescription.DiameterRange.Hi);
            qtyProvider.SetDGNumericFormat(ccDiameter, "0");
            qtyProvider.SetDGAllowOverRange(ccDiameter, true);
            qtyProvider.SetRange(ccFilmThickness, ColumnDescription.FilmRange.Lo, ColumnDescription.FilmRange.Hi);
            qtyProvider.SetDGNumericFormat(ccFilmThickness, "0.##");
            qtyProvider.SetDGAllowOverRange(ccFilmThickness, true);

            dgCCSegments.TopLeftHeaderCell.Value = i18N.Segment;

			// determine the number of rows needed
            if (columnType == ColumnType.GCMSLTM)
            {
                dgCCSegments.RowCount = 2;
            }
            else
            {
                dgCCSegments.RowCount = 4;
            }

			if (columnType == ColumnType.GCMS)
			{
				// For GCMS the main segment cannot be edited in the grid.
				dgCCSegments.Rows[1].ReadOnly = true;
			}

			if (columnType == ColumnType.GCMSLTM)
			{
				// The setup calls pass segment names, which make SetGridRow fill the row headers
				// and zone lists. The zero length then goes through IsValidLength, and the row is
				// cleared when zero falls outside LengthRange.
				SetGridRow(ECCSegment.In, 0, 0, 0, 0, i18N.InSegment, zoneNames);
				SetGridRow(ECCSegment.Main, 0, 0, 0, 0, i18N.MainSegment, zoneNames);
			}
			else
			{
				SetGridRow(ECCSegment.In, 0, 0, 0, 0, i18N.InSegment, zoneNames);
				SetGridRow(ECCSegment.Main, 0, 0, 0, 0, i18N.MainSegment, zoneNames);
				SetGridRow(ECCSegment.Seg2, 0, 0, 0, 0, i18N.Segment2, zoneNames);
				SetGridRow(ECCSegment.Out, 0, 0, 0, 0, i18N.OutSegment, zoneNames);
			}
        }

        /// <summary>
        /// Text limits come from the database field sizes of GCColumnType, so typed text fits the
        /// stored columns.
        /// </summary>
        void SetMaximumSizes()
        {
            cboManufacturer.MaxLength = DBAccess.GetSizeAttribute<GCColumnType>("MfgrName");
            tbModelNumber.MaxLength = DBAccess.GetSizeAttribute<GCColumnType>("PartNumber");
            tbDescription.MaxLength = DBAccess.GetSizeAttribute<GCColumnType>("Description");
        }

        /// <summary>
        /// A non-empty segmentName marks the first call for a row: it sets the header and the zone
        /// list. Later calls from SetInfo pass null names and zones, and only select a zone and
        /// fill values. For GCMSLTM each row gets a single zone, zoneNames[1] for Main and
        /// zoneNames[0] for In. For thermal desorbers the In row keeps all zones and preselects the
        /// last one, while the other rows lose the last zone.
        /// </summary>
        void SetGridRow(ECCSegment segmentRow, double length, double diameter, double film, int zone, string segmentName, string[] zoneNames)
        {
            int row = (int)segmentRow;
            DataGridViewComboBoxCell cbc = dgCCSegments[ccZone.Index, row] as DataGridViewComboBoxCell;
            if (!string.IsNullOrEmpty(segmentName))
            {
                dgCCSegments.Rows[row].HeaderCell.Value = segmentName;
                if (columnType == ColumnType.GCMSLTM)
                {
                    cbc.Items.Add(zoneNames[(segmentRow == ECCSegment.Main) ? 1 : 0]);
                }
                else
                {
                    cbc.Items.AddRange(zoneNames);

                    if (IsThermalDesorber(columnType))
                    {
                        if (row == 0)
                        {
                            zone = zoneNames.Length - 1;
                        }
                        else
                        {
                            cbc.Items.Remove(zoneNames[zoneNames.Length - 1]);
                        }
                    }
					else if (segmentRow != ECCSegment.Main && zoneNames[zoneNames.Length - 1].Contains("(LTM"))
					{
						// Disallow selecting LTM in In-segment when not resolving the main segment.
						cbc.Items.Remove(zoneNames[zoneNames.Length - 1]);
					}
                }
            }
            // An empty zone list leaves the row without a zone selection or values.
            if (cbc.Items.Count <= 0)
            {
                return;
            }
            // An out-of-list zone falls back to the first item. Example: a thermal desorber In
            // heater stored as -2 arrives as 2 through Math.Abs and selects item 2.
            if (zone >= cbc.Items.Count)
            {
                // probably dealing with locked zone that's not supported by the ColumnEditor.  Pick the first zone that is
                zone = 0;
            }
            cbc.Value = cbc.Items[zone];

            // Only a length within LengthRange fills the row; anything else blanks it. A locked
            // column's Main row becomes fully read-only.
            if (IsValidLength(length))
            {
                qtyProvider.SetDGRawValue(ccLength, row, length);
                qtyProvider.SetDGRawValue(ccDiameter, row, diameter);
                qtyProvider.SetDGRawValue(ccFilmThickness, row, film);
                if (segmentRow == ECCSegment.Main && m_colInfo.Locked)
                {
                    dgCCSegments[ccLength.Index, row].ReadOnly = true;
                    dgCCSegments[ccDiameter.Index, row].ReadOnly = true;
                    dgCCSegments[ccFilmThickness.Index, row].ReadOnly = true;
                    dgCCSegments[ccZone.Index, row].ReadOnly = true;                    
                }
            }
            else
            {
                ClearGridRow(row);
            }
        }

        /// <summary>
        /// A null stored segment leaves the row as SetupCompositeGrid left it. Math.Abs undoes the
        /// negative heater id that UpdatedColumnInfo stores for a thermal desorber In segment.
        /// </summary>
        private void SetGridRow(ECCSegment segmentRow, Agilent.Analytical.ColumnDB.ColumnSegmentDescription segment)
        {
            if (segment != null)
            {
				SetGridRow(segmentRow, segment.NominalLength, segment.NominalDiameter, segment.FilmThickness, Math.Abs(segment.HeaterId), null, null);                
            }
        }

        /// <summary>
        /// A blank length cell is what UpdatedColumnInfo reads as an absent segment. The zone cell
        /// is not cleared.
        /// </summary>
        void ClearGridRow(int row)
        {
            dgCCSegments[ccLength.Index, row].Value = null;
            dgCCSegments[ccDiameter.Index, row].Value = null;
            dgCCSegments[ccFilmThickness.Index, row].Value = null;
            QuantityProvider.FlagBackground(dgCCSegments[ccLength.Index, row], true);
            QuantityProvider.FlagBackground(dgCCSegments[ccDiameter.Index, row], true);
            QuantityProvider.FlagBackground(dgCCSegments[ccFilmThickness.Index, row], true);
        }

        bool IsValidLength(double length)
        {
            return QPInfo.IsBetween(length, 
                ColumnDescription.LengthRange.Lo, 
                ColumnDescription.LengthRange.Hi
            );
        }

        /// <summary>
        /// Expects m_colInfoEx to be set; SetInfo calls it for every type except GC. Columns
        /// already composite are left as they are. Others become composite, and those without a
        /// positive length get length 20, the default diameter, the last heating zone, and a new In
        /// segment built from 1, the default diameter and two zeros.
        /// </summary>
        void RepairLtmColumn()
        {
            if (m_colInfoEx.IsComposite) return;

            // Silently convert isothermal column type to composite
            m_colInfoEx.IsComposite = true;
            if (m_colInfoEx.NominalLength <= 0)
            {
                // GC file does not have significant data pertaining to this segment
                m_colInfoEx.NominalLength = 20;
                m_colInfoEx.NominalDiameter = m_defaultDiameter;
                m_colInfoEx.HeaterID = HeatingZones.Length - 1;
                m_colInfoEx.AuxSegments[0] = new ColumnSegmentDescription(1, m_defaultDiameter, 0, 0);
            }
        }

		#endregion

		#region Support Methods

		/// <summary>
		/// Must run before ShowDialog. A null info keeps the new-column state. Packed is chosen
		/// only when NominalLength is exactly 0. Composite is chosen for a ColumnEx that is
		/// composite, locked or of non-GC type, and then rows In, Out and Seg2 load from
		/// AuxSegments[0], [1] and [2].
		/// </summary>
		void SetInfo(Column info, bool bInCatalog = false)
        {
            if (info == null)
            {
                return;
            }
            m_colInfo = info;
            m_colInfoEx = info as ColumnEx;

            if (this.columnType != ColumnType.GC)
            {
                RepairLtmColumn();
            }
            
            btnInventory.Visible = true;
            Text = Lookup18N.EDIT_GCCOLUMN;

            // Clear dialog
            qtyProvider.SetRawValue(tbMaxTemperature, info.MaxTemp);
            qtyProvider.SetRawValue(txtProgramMax, info.ProgMaxTemp);
            qtyProvider.SetRawValue(txtMinTemperature, info.MinTemp);
            rbPacked.Checked = info.NominalLength == 0;
            if (rbPacked.Checked)
            {
                // A locked packed column cannot be switched to capillary or composite, and a
                // locked capillary column cannot be switched to packed.
                if (info.Locked)
                    rbCapillary.Enabled = rbComposite.Enabled = false;
                
                qtyProvider.SetRawValue(tbLength, m_defaultLength);
                qtyProvider.SetRawValue(tbDiameter, m_defaultDiameter);
                qtyProvider.SetRawValue(tbFilmThickness, 0);

                SetGridRow(ECCSegment.Main, m_defaultLength, m_defaultDiameter, 0, 0, null, null);
            }
            else
            {
                if (info.Locked)
                    rbPacked.Enabled = false;

                // A ColumnEx shows its actual length in both the text box and the main grid row; a
                // plain Column shows its nominal length.
                double tbLengthValue = m_colInfoEx==null ? info.NominalLength : info.ActualLength;
                qtyProvider.SetRawValue(tbLength, tbLengthValue);
                qtyProvider.SetRawValue(tbDiameter, info.NominalDiameter);
                qtyProvider.SetRawValue(tbFilmThickness, info.FilmThickness);
                // Applies the film limit for the loaded diameter and enables or disables the type
                // buttons to match.
                tbFlowDiam_validated(null, null);
                SetGridRow(ECCSegment.Main, tbLengthValue, info.NominalDiameter, info.FilmThickness, info.HeaterID, null, null);
                m_mainInGrid = (m_colInfoEx != null && (m_colInfoEx.IsComposite || this.columnType != ColumnType.GC || m_colInfoEx.Locked));   // LCAP info may have In and Out segs defined
                if (m_mainInGrid)
                {
                    // If the columns is composite
                    rbComposite.Checked = true;
                    SetGridRow(ECCSegment.In, m_colInfoEx.AuxSegments[0]);

                    if (this.columnType != ColumnType.GCMSLTM)
                    {
                        SetGridRow(ECCSegment.Out, m_colInfoEx.AuxSegments[1]);
                        SetGridRow(ECCSegment.Seg2, m_colInfoEx.AuxSegments[2]);
                    }
                }
            }

            tbModelNumber.Text = info.PartNumber;
            cboManufacturer.Text = info.Manufacturer;
            tbDescription.Text = info.Description;

            // The suffix is appended on each call, so SetInfo is meant to run once per dialog.
            grpAdditionalInfo.Text += string.Format(" ({0})", Lookup18N.Optional);

            // Catalog items keep their descriptive fields read-only and cannot change type.
            if (bInCatalog)
            {
                grpAdditionalInfo.Enabled = false;
                btnInventory.Visible = btnInventory.Enabled = false;
                rbCapillary.Enabled = rbPacked.Enabled = rbComposite.Enabled = false;
            }
        }

        /// <summary>
        /// The designer gives btnOk no DialogResult, so the dialog stays open whenever
        /// UpdatedColumnInfo refuses. Enter triggers this same handler because btnOk is the
        /// AcceptButton.
        /// </summary>
        void btnOk_Click(object sender, EventArgs e)
        {
            if (UpdatedColumnInfo())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// A new column needs a non-blank manufacturer, part number and description. The text
        /// fields are written before the quantity check. sControl holds the label of the field
        /// being read, so the catch message names it. Lengths are rounded to 2 decimals, diameters
        /// to 6 and films to 8.
        /// </summary>
        private bool UpdatedColumnInfo()
        {
            string sControl = " " + Lookup18N.CAL_ERR_CantBeBlank;

            try
            {
                if (m_colInfo == null)
                {
                    if (cboManufacturer.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show(lblManufacturer.Text + sControl);
                        return false;
                    }
                    if (tbModelNumber.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show(lblModelNumber.Text + sControl);
                        return false;
                    }
                    if (tbDescription.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show(lblDescription.Text + sControl);
                        return false;
                    }
                    // When GetNewCompositeColumn preset m_colInfoEx, that object becomes
                    // m_colInfo, so both refer to the same column.
                    m_colInfo = (m_colInfoEx == null) ? new ColumnEx() : m_colInfoEx;

                }
                m_colInfo.PartNumber = tbModelNumber.Text.Trim();
                m_colInfo.Manufacturer = cboManufacturer.Text.Trim();
                m_colInfo.Description = tbDescription.Text;

                if (!qtyProvider.AreOK())
                {
                    MessageBox.Show(this, Lookup18N.INVALID_PARAMETERS, Text);
                    return false;
                }
                sControl = lblMaxTemperature.Text;
                m_colInfo.MaxTemp = qtyProvider.GetRawValue(tbMaxTemperature);
                m_colInfo.ProgMaxTemp = qtyProvider.GetRawValue(txtProgramMax);
                m_colInfo.MinTemp = qtyProvider.GetRawValue(txtMinTemperature);
                // IsComposite is cleared here and set again only on the composite path, so
                // switching to packed or capillary turns composite off.
                if (m_colInfoEx != null)
                {
                    m_colInfoEx.IsComposite = false;
                }
                // Packed columns have every dimension zeroed, and their calibration is reset to
                // DBAccess.BaseDate with mode UNKNOWN.
                if (rbPacked.Checked)
                {
                    m_colInfo.NominalLength = 0;
                    m_colInfo.NominalDiameter = 0;
                    m_colInfo.FilmThickness = 0;
                    m_colInfo.ActualDiameter = 0;
                    m_colInfo.ActualLength = 0;
                    m_colInfo.CalibrationDateTime = DBAccess.BaseDate;
                    m_colInfo.CalibrationMode = CalibrationModeID.UNKNOWN;
                }
                else if (rbCapillary.Checked)
                {
                    sControl = lblLength.Text;
                    m_colInfo.NominalLength = Math.Round(qtyProvider.GetRawValue(tbLength), 2);
                    sControl = lblDiamete.Text;
                    m_colInfo.NominalDiameter = Math.Round(qtyProvider.GetRawValue(tbDiameter), 6);
                    sControl = lblFilmThickness.Text;
                    m_colInfo.FilmThickness = Math.Round(qtyProvider.GetRawValue(tbFilmThickness), 8);
                }
                else if (rbComposite.Checked)
                {
                    // Reached only when the composite button was checked, which the Load handler
                    // shows only when m_colInfoEx is set.
                    m_colInfoEx.IsComposite = true;

                    foreach (DataGridViewRow row in dgCCSegments.Rows)
                    {
                        // A row with error text blocks OK without a message box; the grid itself
                        // shows the error.
                        if (!string.IsNullOrEmpty(row.ErrorText))
                        {
                            return false;
                        }
                    }
                    DataGridViewComboBoxCell cbc = dgCCSegments[ccZone.Index, (int)ECCSegment.Main] as DataGridViewComboBoxCell;
                    m_colInfo.NominalLength = Math.Round(qtyProvider.GetDGRawValue(ccLength, (int)ECCSegment.Main), 2);
                    m_colInfo.NominalDiameter = Math.Round(qtyProvider.GetDGRawValue(ccDiameter, (int)ECCSegment.Main), 6);
                    m_colInfo.FilmThickness = Math.Round(qtyProvider.GetDGRawValue(ccFilmThickness, (int)ECCSegment.Main), 8);
                    // The index is taken within this cell's own zone list, which can be shorter
                    // than zoneNames when entries were removed.
                    m_colInfo.HeaterID = cbc.Items.IndexOf(cbc.Value);

                    // determine valid In Segment
                    if (dgCCSegments[ccLength.Index, (int)ECCSegment.In].Value != null)
                    {
                        cbc = dgCCSegments[ccZone.Index, (int)ECCSegment.In] as DataGridViewComboBoxCell;
                        int zone = cbc.Items.IndexOf(cbc.Value);
                        // Example with four zones: choosing the last one (index 3) stores -3, and
                        // SetGridRow's Math.Abs turns it back into 3.
                        if (IsThermalDesorber(columnType) && zone == cbc.Items.Count - 1)
                            zone = -zone;   // appears this is needed for support

                        m_colInfoEx.AuxSegments[0].NominalLength = Math.Round(qtyProvider.GetDGRawValue(ccLength, (int)ECCSegment.In), 2);
                        m_colInfoEx.AuxSegments[0].NominalDiameter = Math.Round(qtyProvider.GetDGRawValue(ccDiameter, (int)ECCSegment.In), 6);
                        m_colInfoEx.AuxSegments[0].FilmThickness = Math.Round(qtyProvider.GetDGRawValue(ccFilmThickness, (int)ECCSegment.In), 8);
                        m_colInfoEx.AuxSegments[0].HeaterId = zone;
                    }

                    if (columnType == ColumnType.GCMSLTM)
                    {
                        // Matches SetGridRow, which puts only zoneNames[1] into the GCMSLTM Main
                        // row, so the in-cell index there would be 0.
                        m_colInfo.HeaterID = 1;
                    }
                    else
                    {
                        // determine valid Out Segment
                        if (dgCCSegments[ccLength.Index, (int)ECCSegment.Out].Value != null)
                        {
                            cbc = dgCCSegments[ccZone.Index, (int)ECCSegment.Out] as DataGridViewComboBoxCell;
                            m_colInfoEx.AuxSegments[1].NominalLength = Math.Round(qtyProvider.GetDGRawValue(ccLength, (int)ECCSegment.Out), 2);
                            m_colInfoEx.AuxSegments[1].NominalDiameter = Math.Round(qtyProvider.GetDGRawValue(ccDiameter, (int)ECCSegment.Out), 6);
                            m_colInfoEx.AuxSegments[1].FilmThickness = Math.Round(qtyProvider.GetDGRawValue(ccFilmThickness, (int)ECCSegment.Out), 8);
                            m_colInfoEx.AuxSegments[1].HeaterId = cbc.Items.IndexOf(cbc.Value);
                        }

                        // determine 2nd valid Aux segment
                        if (dgCCSegments[ccLength.Index, (int)ECCSegment.Seg2].Value != null)
                        {
                            cbc = dgCCSegments[ccZone.Index, (int)ECCSegment.Seg2] as DataGridViewComboBoxCell;
                            m_colInfoEx.AuxSegments[2].NominalLength = Math.Round(qtyProvider.GetDGRawValue(ccLength, (int)ECCSegment.Seg2), 2);
                            m_colInfoEx.AuxSegments[2].NominalDiameter = Math.Round(qtyProvider.GetDGRawValue(ccDiameter, (int)ECCSegment.Seg2), 6);
                            m_colInfoEx.AuxSegments[2].FilmThickness = Math.Round(qtyProvider.GetDGRawValue(ccFilmThickness, (int)ECCSegment.Seg2), 8);
                            m_colInfoEx.AuxSegments[2].HeaterId = cbc.Items.IndexOf(cbc.Value);
                        }
                    }                   

                    m_colInfoEx.CheckForComposite();
                }
            }
            catch (Exception ex)
            {
                // Any exception during the update shows the "enter value" message naming the field
                // being read. Holding Ctrl also shows the exception text.
                MessageBox.Show(Lookup18N.CAL_ERR_enter_value + " " + sControl, Text);
                if (ModifierKeys == Keys.Control)
                {
                    MessageBox.Show(ex.Message, "Error Details", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return false;
            }
            return true;
        }

		/// <summary>
		/// Determines if thermal desorption
		/// </summary>
		/// <returns>true if thermal desorption</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Microsoft.Analytical.ColumnDB.ColumnType")]
		public static bool IsThermalDesorber(ColumnType type)
        {
            return type == ColumnType.LockedTD || type == ColumnType.TD;
        }

		/// <summary>
		/// Determines if locked type
		/// </summary>
		/// <returns>true if locked</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Microsoft.Analytical.ColumnDB.ColumnType")]
		public static bool IsLocked(ColumnType type)
        {
            return type == ColumnType.LockedTD || type == ColumnType.LockedOffLCAP;
        }
        #endregion

        #region Events
        /// <summary>
        /// Discard the column info and close
        /// </summary>
        void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Escape reaches this handler too, because btnCancel is the CancelButton.
            m_colInfoEx = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }

		/// <summary>
		/// Display help
		/// </summary>
		/// <param name="sender">who called help</param>
		/// <param name="e">parameters for the help could have been n=in here</param>
		void btnHelp_Click(object sender, System.EventArgs e)
        {
            // The catalog topic is used whenever the inventory button is visible, which is only
            // after SetInfo ran outside catalog mode.
            DBAccess.GetHelp(btnInventory.Visible ? HelpTopics.CatalogColumnEditor : HelpTopics.LocalColumnEditor);
        }

		/// <summary>
		/// Close the dialog with the Ignore result
		/// </summary>
		void btnInventory_Click(object sender, EventArgs e)
        {
            // The static wrappers return Ignore to their callers without running the change
            // checks.
            DialogResult = DialogResult.Ignore;
            Close();
        }

		/// <summary>
		/// Validation for min and max.
		/// </summary>
		private void dgCCSegments_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == ccLength.Index)
            {
                // Basically clearing out the row if length is removed; use segment length as a "switch" which says they want to remove the segment
                double length = qtyProvider.GetDGRawValue(ccLength, e.RowIndex);

                // If the Length cell is blank in edit mode, assume the user deleted the text.
                DataGridViewCell cell = dgCCSegments[e.ColumnIndex, e.RowIndex];
                // Text deleted in the editor may not have reached the cell value yet, so a blank
                // edit is read as zero.
                if (cell.IsInEditMode && string.IsNullOrEmpty(cell.EditedFormattedValue as string))
                    length = 0;

                if (length == 0)
                {
                    if (e.RowIndex != 1)
                    {
                        ClearGridRow(e.RowIndex);
                        dgCCSegments.Rows[e.RowIndex].ErrorText = string.Empty;
                        return;
                    }
    
                    // else row 1, restore last length value
                    length = m_segmentLengths[1];
                }

                // Error checking
                double maxSegmentLength = (e.RowIndex == 1) ? ColumnDescription.LengthRange.Hi : m_maxSegmentLength;
                if (!(QPInfo.GTE(length, ColumnDescription.LengthRange.Lo)
                    && QPInfo.LTE(length, maxSegmentLength)))
                {
                    // Reset to last length value if invalid
                    length = m_segmentLengths[e.RowIndex];
                }
                else
                {
                    m_segmentLengths[e.RowIndex] = length;
                }

                // NaN means no length was ever accepted for this row, so the row is blanked
                // instead of refilled.
                if (double.IsNaN(length))
                {
                    ClearGridRow(e.RowIndex);
                }
                else
                {
                    // fill in 0 dia and 0 film values if they are blank
                    qtyProvider.SetDGRawValue(ccLength, e.RowIndex, length);
                    // Blank diameter and film cells become 0 once a length is accepted, so the row
                    // can be read as a segment.
                    if (dgCCSegments[ccDiameter.Index, e.RowIndex].Value == null)
                    {
                        qtyProvider.SetDGRawValue(ccDiameter, e.RowIndex, 0);
                    }

                    if (dgCCSegments[ccFilmThickness.Index, e.RowIndex].Value == null)
                    {
                        qtyProvider.SetDGRawValue(ccFilmThickness, e.RowIndex, 0);
                    }
                }
            }
            else if (qtyProvider.GetDGRawValue(ccLength, e.RowIndex) == 0)
            {
                dgCCSegments.Rows[e.RowIndex].ErrorText = string.Empty;
            }
		    else if (e.ColumnIndex == ccDiameter.Index || e.ColumnIndex == ccFilmThickness.Index)
		    {
			    double id = qtyProvider.GetDGRawValue(ccDiameter, e.RowIndex);
			    double df = qtyProvider.GetDGRawValue(ccFilmThickness, e.RowIndex);
			    double maxDf = MaxFilmThickness(id);
			    // Flags the row when its film exceeds MaxFilmThickness of its diameter. The
			    // message quotes DiameterRange.Lo in short-length units.
			    dgCCSegments.Rows[e.RowIndex].ErrorText =
                    QPInfo.LTE(df, maxDf) ? string.Empty :
                    string.Format(i18N.FMT_DeffTooSmall, (Units.ShortLengthUnits.FormatDisplay(ColumnDescription.DiameterRange.Lo, true)));
            }
        }

		/// <summary>
		/// Show the maximum segment length in the tooltip
		/// </summary>
		/// <param name="sender">who changed the tootip</param>
		/// <param name="e">parameters for the tootip</param>
        void dgCCSegments_CellToolTipTextChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the non-main length cells are rewritten. Everything up to and including the
            // last space is kept, and the rest is replaced by m_maxSegmentLength formatted in
            // long-length units.
            if (e.ColumnIndex != this.ccLength.Index || e.RowIndex == 1) return;
            DataGridViewCell cell = dgCCSegments[e.ColumnIndex, e.RowIndex];
            string s = cell.ToolTipText;
            if(!string.IsNullOrEmpty(s))
            {
                s = s.Remove(s.LastIndexOf(' ') + 1) + Units.LongLengthUnits.FormatDisplay(m_maxSegmentLength, false);
                cell.ToolTipText = s;
            }
        }
		#endregion
	}
}
