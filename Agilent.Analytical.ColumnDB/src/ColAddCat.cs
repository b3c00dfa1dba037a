/*
 * Dialog for creating or editing a GC column description as packed, as a single capillary with
 * length, diameter and film thickness, or as a composite of up to four segments, each in a heating
 * zone. Static entry points build the form, optionally load an existing description through
 * SetInfo, and show it modally; OK runs UpdatedColumnInfo, which checks the controls and writes
 * them into m_colInfo, and into m_colInfoEx for composites. The main segment's dimensions live
 * either in the capillary text boxes or in grid row 1, and m_mainInGrid records which;
 * OnChangedColumnType copies them across when the user switches type. The ColumnType fixes the
 * grid's shape: two rows for GCMSLTM and four otherwise, with GCMS locking most inputs.
 */
using System;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using System.Drawing;

namespace Agilent.Analytical.ColumnDB
{
	public class ColAddCat : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set at construction; decides the grid's row count, which type radios are enabled, the
		/// zone choices per row and whether SetInfo repairs the column.
		/// </summary>
		protected ColumnType columnType;
		/// <summary>
		/// Column being edited; SetInfo stores the caller's object here, so an accepted edit
		/// changes that object directly. Null for a new column until UpdatedColumnInfo creates one.
		/// </summary>
		private ColumnDescription m_colInfo;
		/// <summary>
		/// Same object as m_colInfo when that is a ColumnDescriptionEx, or the fresh object from
		/// GetNewCompositeColumn; when null, Load hides the composite option.
		/// </summary>
		private ColumnDescriptionEx m_colInfoEx;
		/// <summary>
		/// Fallback capillary length and diameter, used when a packed column is loaded or when a
		/// copied value is zero or negative.
		/// </summary>
		private const double m_defaultLength = 25.0;
	    private const double m_defaultDiameter = .00032;
		/// <summary>
		/// True while the main segment's values are held in grid row 1 rather than the capillary
		/// text boxes; OnChangedColumnType reads it to decide which way to copy.
		/// </summary>
		private bool m_mainInGrid;
		
		/// <summary>
		/// Default zone names; with this list SetGridRow offers the last entry, "LTM", only on the
		/// main row, and RepairLtmColumn takes index 6 as the heater.
		/// </summary>
		public static string[] HeatingZones = {"Oven", "External", "Valve Box", "Aux 1", "Aux 2", "Aux 3", "LTM"};

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RadioButton rbCapillary;
		private System.Windows.Forms.RadioButton rbPacked;
		private System.Windows.Forms.GroupBox gbColumnType;
		private System.Windows.Forms.Label lblMaxTemperature;
		private System.Windows.Forms.TextBox tbMaxTemperature;
		private System.Windows.Forms.Label lblLength;
		private System.Windows.Forms.TextBox tbLength;
		private System.Windows.Forms.Label lblDiamete;
		private System.Windows.Forms.TextBox tbDiameter;
		private System.Windows.Forms.Label lblFilmThickness;
		private System.Windows.Forms.TextBox tbFilmThickness;
		private System.Windows.Forms.GroupBox gbCapColDimensions;
		private QuantityProvider qtyProvider;
		private System.Windows.Forms.FlowLayoutPanel layout;
		private System.Windows.Forms.GroupBox grpAdditionalInfo;
		private System.Windows.Forms.Label lblManufacturer;
		private System.Windows.Forms.ComboBox cboManufacturer;
		private System.Windows.Forms.Label lblModelNumber;
		private System.Windows.Forms.TextBox tbModelNumber;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.TextBox tbDescription;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Button btnInventory;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.RadioButton rbComposite;
		private System.Windows.Forms.GroupBox grpComposite;
		private DataGridView dgCCSegments;
		private DataGridViewTextBoxColumn ccLength;
		private DataGridViewTextBoxColumn ccDiameter;
		private DataGridViewTextBoxColumn ccFilmThickness;
		private DataGridViewComboBoxColumn ccZone;
		private Panel pnlOptions;

        /// <summary>
        /// Edits a plain description as ColumnType.GC; on OK the changes are already in info,
        /// because SetInfo keeps that reference.
        /// </summary>
        public static DialogResult EditGCColumn(ColumnDescription info)
        {
            using (ColAddCat frm = new ColAddCat(isMsLtm: false))
            {
                frm.SetInfo(info);
                return frm.ShowDialog();
            }
        }

        /// <summary>
        /// Last accepted length per grid row, NaN where there is none; four slots cover the largest
        /// grid. Filled when the composite view opens and used by dgCCSegments_CellValidated to
        /// restore a rejected entry.
        /// </summary>
        private double[] m_segmentLengths = {double.NaN, double.NaN, double.NaN, double.NaN};

	    public static DialogResult EditGCColumn(ColumnDescriptionEx infoEx, string[] zoneNames)
	    {
		    return EditGCColumn(infoEx, zoneNames, false);
	    }

	    public static DialogResult EditGCColumn(ColumnDescriptionEx infoEx, string[] zoneNames, bool isMsLtm)
	    {
		    return EditGCColumn(infoEx, zoneNames, isMsLtm ? ColumnType.GCMSLTM : ColumnType.GC);
	    }

	    /// <summary>
	    /// SetInfo runs before ShowDialog, so Load already sees m_colInfoEx when it decides whether
	    /// to offer the composite option.
	    /// </summary>
	    public static DialogResult EditGCColumn(ColumnDescriptionEx infoEx, string[] zoneNames, ColumnType columnType)
	    {
		    using (ColAddCat frm = new ColAddCat(zoneNames, columnType))
		    {
			    frm.SetInfo(infoEx);
			    return frm.ShowDialog();
		    }
	    }

	    public static ColumnDescription GetNewColumn(bool isMsLtm = false)
	    {
		    using (ColAddCat frm = new ColAddCat(isMsLtm))
		    {
			    var result = frm.ShowDialog();
			    // UpdatedColumnInfo builds m_colInfo before its checks, so a refused OK leaves it
			    // set; only an OK result returns it.
			    return result == DialogResult.OK ? frm.m_colInfo : null;
		    }
	    }

	    public static ColumnDescriptionEx GetNewCompositeColumn()
	    {
		    return GetNewCompositeColumn(HeatingZones);
	    }

	    /// <summary>
	    /// An empty ColumnDescriptionEx is supplied before showing, so the composite option is
	    /// available; UpdatedColumnInfo fills that object in place, and it is returned only on OK.
	    /// </summary>
	    public static ColumnDescriptionEx GetNewCompositeColumn(string[] zoneNames)
        {
            using (var frm = new ColAddCat(zoneNames))
            {
                frm.m_colInfoEx = new ColumnDescriptionEx();
                var result = frm.ShowDialog();
                return result == DialogResult.OK ? frm.m_colInfoEx : null;
            }
        }

		/// <summary>
		/// Order matters: columnType must be set before SetupCompositeGrid reads it, and the text
		/// box defaults set here are replaced by SetInfo when editing.
		/// </summary>
		private ColAddCat(string[] zoneNames, ColumnType columnType)
		{
			InitializeComponent();
		    this.columnType = columnType;
		    SetupCompositeGrid(zoneNames);
		    SetMaximumSizes();

            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            btnHelp.Click += new System.EventHandler(btnHelp_Click);
            btnInventory.Click += new System.EventHandler(btnInventory_Click);
            btnOk.Click += new System.EventHandler(btnOk_Click);
            Load += new System.EventHandler(ColAddCat_Load);

            dgCCSegments.CellValidated += dgCCSegments_CellValidated;

            HelpRequested += btnHelp_Click;

            qtyProvider.StartupBinding();
            qtyProvider.SetRange(tbMaxTemperature, ColumnDescription.MaxTempRange.Lo, ColumnDescription.MaxTempRange.Hi);

            qtyProvider.SetRange(tbLength, ColumnDescription.LengthRange.Lo, ColumnDescription.LengthRange.Hi);
            qtyProvider.SetNumericFormat(tbLength, "F2");

            qtyProvider.SetRange(tbDiameter, ColumnDescription.DiameterRange.Lo, ColumnDescription.DiameterRange.Hi);
            qtyProvider.SetNumericFormat(tbDiameter, "F0");

            qtyProvider.SetRange(tbFilmThickness, ColumnDescription.FilmRange.Lo, ColumnDescription.FilmRange.Hi);
            qtyProvider.SetNumericFormat(tbFilmThickness, "F2");

            // A new column starts as capillary with length 25.0, the default diameter, zero film
            // and the top of the max-temperature range.
            rbCapillary.Checked = true;

            qtyProvider.SetRawValue(tbFilmThickness, 0.0);
            qtyProvider.SetRawValue(tbLength, m_defaultLength);
            qtyProvider.SetRawValue(tbDiameter, m_defaultDiameter);
            qtyProvider.SetRawValue(tbMaxTemperature, ColumnDescription.MaxTempRange.Hi);

            // Hidden until SetInfo shows it for an edit; btnHelp_Click also uses its visibility to
            // tell an edit from a new column.
            btnInventory.Visible = false;

            // For GCMS only the composite grid stays editable, and SetupCompositeGrid makes its
            // main row read-only.
            if (this.columnType == ColumnType.GCMS)
            {
                grpAdditionalInfo.Enabled = false;
                gbCapColDimensions.Enabled = false;
                gbColumnType.Enabled = false;
                btnInventory.Enabled = false;
                
            }
       }

        private ColAddCat(string[] zoneNames, bool isMsLtm) : this(zoneNames, isMsLtm ? ColumnType.GCMSLTM : ColumnType.GC)
        {
        }

        private ColAddCat(string[] zoneNames) : this(zoneNames, false)
        {
        }

        private ColAddCat(bool isMsLtm = false) : this(HeatingZones, isMsLtm)
        {
        }

        /// <summary>
        /// Sets ranges and formats for the segment columns and builds the rows: In and Main only
        /// for GCMSLTM, otherwise In, Main, Seg2 and Out. Each call passes a segment name, which
        /// makes SetGridRow fill the row's zone list; that happens only here.
        /// </summary>
        private void SetupCompositeGrid(string[] zoneNames)
        {
            pnlOptions.Visible = true;
            // Packed and capillary choices are offered only for ColumnType.GC.
            rbCapillary.Enabled = (columnType == ColumnType.GC);
            rbPacked.Enabled = (columnType == ColumnType.GC);
            rbComposite.Enabled = true;

	        qtyProvider.SetRange(ccLength, ColumnDescription.LengthRange.Lo, ColumnDescription.LengthRange.Hi);
	        qtyProvider.SetDGNumericFormat(ccLength, "0.##");
	        // Only grids that are not GCMSLTM get the over-range setting on the length column.
	        if (columnType != ColumnType.GCMSLTM)
	        {
			    qtyProvider.SetDGAllowOverRange(ccLength, true);
	        }

	        qtyProvider.SetRange(ccDiameter, ColumnDescription.DiameterRange.Lo, ColumnDescription.DiameterRange.Hi);
	        qtyProvider.SetDGNumericFormat(ccDiameter, "0");

	        qtyProvider.SetRange(ccFilmThickness, ColumnDescription.FilmRange.Lo, ColumnDescription.FilmRange.Hi);
	        qtyProvider.SetDGNumericFormat(ccFilmThickness, "0.##");

	        dgCCSegments.TopLeftHeaderCell.Value = i18N.Segment;

            if (columnType == ColumnType.GCMSLTM)
	        {
                dgCCSegments.RowCount = 2;
                SetGridRow(ECCSegment.In, 0, 0, 0, 0, i18N.InSegment, zoneNames);
                SetGridRow(ECCSegment.Main, 0, 0, 0, 0, i18N.MainSegment, zoneNames);
	        }
	        else
	        {
                dgCCSegments.RowCount = 4;
                SetGridRow(ECCSegment.In, 0, 0, 0, 0, i18N.InSegment, zoneNames);
                SetGridRow(ECCSegment.Main, 0, 0, 0, 0, i18N.MainSegment, zoneNames);
                if (columnType == ColumnType.GCMS)
                {
                    dgCCSegments.Rows[1].ReadOnly = true;
                }
                SetGridRow(ECCSegment.Seg2, 0, 0, 0, 0, i18N.Segment2, zoneNames);
                SetGridRow(ECCSegment.Out, 0, 0, 0, 0, i18N.OutSegment, zoneNames);
	        }
        }

        private void SetMaximumSizes()
        {
            // Set maximum character size based on database field size.
            cboManufacturer.MaxLength = DBAccess.GetFieldSizeLimit<Catalog>("Manufacturer");
            // The model number limit is the sum of two field sizes, Model_Number and
            // Model_NumberEx.
            tbModelNumber.MaxLength = DBAccess.GetFieldSizeLimit<Catalog>("Model_Number") + DBAccess.GetFieldSizeLimit<Catalog>("Model_NumberEx");
            tbDescription.MaxLength = DBAccess.GetFieldSizeLimit<Catalog>("Description");
        }

        /// <summary>
        /// Each value is a grid row index, so Out is row 2 and Seg2 is row 3; UpdatedColumnInfo
        /// stores row 2 in AuxSegments[1] and row 3 in AuxSegments[2].
        /// </summary>
        private enum ECCSegment
        {
            In = 0,
            Main = 1,
            Seg2 = 3,
            Out = 2
        }

	    /// <summary>
	    /// Writes one segment into its row. A non-empty segmentName marks first-time setup: it
	    /// labels the row and fills the zone list, for GCMSLTM with only zoneNames[0] on In and
	    /// zoneNames[1] on Main, otherwise with all names, minus the last one on every row except
	    /// Main. A zone index past the list falls back to item 0; for example, HeaterID 6 on a
	    /// GCMSLTM row holding one item selects item 0. A length that fails IsValidLength clears
	    /// the row instead of writing the dimensions.
	    /// </summary>
	    private void SetGridRow(ECCSegment segmentRow, double length, double diameter, double film, int zone, 
            string segmentName, string[] zoneNames)
	    {
	        int r = (int) segmentRow;
		    var zoneCell = dgCCSegments[ccZone.Index, r] as DataGridViewComboBoxCell;

		    if (!String.IsNullOrEmpty(segmentName))
		    {
                dgCCSegments.Rows[r].HeaderCell.Value = segmentName;
			    if (columnType == ColumnType.GCMSLTM)
			    {
				    zoneCell.Items.Add(zoneNames[segmentRow == ECCSegment.Main ? 1 : 0]);
			    }
			    else
			    {
				    zoneCell.Items.AddRange(zoneNames);
				    if (segmentRow != ECCSegment.Main)
				    {
					    zoneCell.Items.Remove(zoneNames[zoneNames.Length - 1]);
				    }
			    }
		    }

		    // A row whose zone list is empty is left untouched.
		    if (zoneCell.Items.Count <= 0) return;

		    if (zone >= zoneCell.Items.Count) zone = 0;
		    zoneCell.Value = zoneCell.Items[zone];

		    if (IsValidLength(length))
		    {
			    qtyProvider.SetDGRawValue(ccLength, r, length);
			    qtyProvider.SetDGRawValue(ccDiameter, r, diameter);
			    qtyProvider.SetDGRawValue(ccFilmThickness, r, film);
		    }
		    else
		    {
			    ClearGridRow(r);
		    }
	    }

	    /// <summary>
	    /// Loads a stored auxiliary segment into a row that is already built; a null segment leaves
	    /// the row as it is.
	    /// </summary>
	    private void SetGridRow(ECCSegment segmentRow, ColumnSegmentDescription segment)
	    {
		    if (segment == null) return;
		    SetGridRow(segmentRow, segment.NominalLength, segment.NominalDiameter, segment.FilmThickness, segment.HeaterId, null, null);
	    }

	    /// <summary>
	    /// Empties a row's three dimension cells and flags their backgrounds; UpdatedColumnInfo
	    /// treats a null length cell as an unused segment.
	    /// </summary>
	    private void ClearGridRow(int row)
        {
            dgCCSegments[ccLength.Index, row].Value = null;
            dgCCSegments[ccDiameter.Index, row].Value = null;
            dgCCSegments[ccFilmThickness.Index, row].Value = null;
            QuantityProvider.FlagBackground(dgCCSegments[ccLength.Index, row], true);
            QuantityProvider.FlagBackground(dgCCSegments[ccDiameter.Index, row], true);
            QuantityProvider.FlagBackground(dgCCSegments[ccFilmThickness.Index, row], true);
        }

	    private bool IsValidLength(double length)
        {
            return QPInfo.IsBetween(length, ColumnDescription.LengthRange.Lo, ColumnDescription.LengthRange.Hi);
        }

	    /// <summary>
	    /// Used when the dialog's type is not GC and returns early if the column is already
	    /// composite. It forces the description to composite, and when the column has no positive
	    /// length it gives it a main segment of length 20 on the last default zone plus a first
	    /// auxiliary segment.
	    /// </summary>
	    private void RepairLtmColumn()
	    {
		    if (m_colInfoEx.IsComposite) return;

		    m_colInfoEx.IsComposite = true;
		    if (m_colInfoEx.NominalLength <= 0)
		    {
			    m_colInfoEx.NominalLength = 20;
			    m_colInfoEx.NominalDiameter = .00032;
			    m_colInfoEx.HeaterID = HeatingZones.Length - 1;
			    m_colInfoEx.AuxSegments[0] = new ColumnSegmentDescription(1, .00032, 0, 0);
		    }
	    }

	    /// <summary>
	    /// Loads an existing description into the controls and grid. A zero NominalLength is read
	    /// as packed, so the capillary boxes and the main row get defaults; otherwise the main
	    /// dimensions go into both the boxes and grid row 1. When m_colInfoEx exists and is
	    /// composite, or the type is not GC, the composite radio is checked and the auxiliary
	    /// segments fill rows In, Out and Seg2, the last two only outside GCMSLTM.
	    /// </summary>
	    private void SetInfo(ColumnDescription info)
	    {
		    if (info == null) return;
		    m_colInfo = info;
		    m_colInfoEx = info as ColumnDescriptionEx;
		    if (columnType != ColumnType.GC)
		    {
			    RepairLtmColumn();
		    }

		    btnInventory.Visible = true;
		    Text = Lookup18N.EDIT_GCCOLUMN;

		    qtyProvider.SetRawValue(tbMaxTemperature, info.ColumnMaxTemp);
		    rbPacked.Checked = (info.NominalLength == 0);
		    if (rbPacked.Checked)
		    {
			    qtyProvider.SetRawValue(tbLength, m_defaultLength);
			    qtyProvider.SetRawValue(tbDiameter, m_defaultDiameter);
			    qtyProvider.SetRawValue(tbFilmThickness, 0);
			    SetGridRow(ECCSegment.Main, m_defaultLength, m_defaultDiameter, 0, 0, null, null);
		    }
		    else
		    {
			    qtyProvider.SetRawValue(tbLength, info.NominalLength);
			    qtyProvider.SetRawValue(tbDiameter, info.NominalDiameter);
			    qtyProvider.SetRawValue(tbFilmThickness, info.FilmThickness);
			    qtyProvider.SetRawValue(tbMaxTemperature, info.ColumnMaxTemp);

			    SetGridRow(ECCSegment.Main, info.NominalLength, info.NominalDiameter, info.FilmThickness,
				    info.HeaterID, null, null);
			    m_mainInGrid = m_colInfoEx != null && (m_colInfoEx.IsComposite || columnType != ColumnType.GC);
			    if (m_mainInGrid)
			    {
				    rbComposite.Checked = true;
				    SetGridRow(ECCSegment.In, m_colInfoEx.AuxSegments[0]);
				    if (columnType != ColumnType.GCMSLTM)
				    {
					    SetGridRow(ECCSegment.Out, m_colInfoEx.AuxSegments[1]);
					    SetGridRow(ECCSegment.Seg2, m_colInfoEx.AuxSegments[2]);
				    }
			    }
		    }

		    // Name holds manufacturer and model number together; SplitName gives them back to the
		    // two fields that UpdatedColumnInfo joins with FormCombinedName.
		    if (info.Name != string.Empty)
		    {
			    string name;
			    string modelNumber;
			    ColumnDescription.SplitName(info.Name, out name, out modelNumber);
			    tbModelNumber.Text = modelNumber;
			    cboManufacturer.Text = name;
		    }

		    tbDescription.Text = info.Type;
		    // The caption is marked optional only when editing, because a new column requires all
		    // three fields.
		    grpAdditionalInfo.Text += String.Format(" ({0})", Lookup18N.Optional);
	    }

	    /// <summary>
	    /// The dialog closes only when UpdatedColumnInfo accepts the input; otherwise it stays open
	    /// after showing its message.
	    /// </summary>
	    private void btnOk_Click(object sender, System.EventArgs e)
	    {
		    if (UpdatedColumnInfo())
		    {
			    DialogResult = DialogResult.OK;
			    Close();
		    }
	    }

        /// <summary>
        /// Checks the controls and writes them into m_colInfo, returning false after showing a
        /// message on any failure. The three text fields are required only for a new column, which
        /// then takes m_colInfoEx if present or a new ColumnDescriptionEx. Name, Type and
        /// SerialNumber are written before qtyProvider.AreOK, so a later refusal can leave them
        /// changed.
        /// </summary>
        private bool UpdatedColumnInfo()
        {
	        // work first holds the blank-field suffix, then is reassigned to the label of each
	        // value about to be read, so the catch can name the field that threw.
	        var work = " " + Lookup18N.CAL_ERR_CantBeBlank;
	        try
	        {
		        if (m_colInfo == null)
		        {
                    if (cboManufacturer.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show(lblManufacturer.Text + work);
                        return false;
                    }

                    if (tbModelNumber.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show(lblModelNumber.Text + work);
                        return false;
                    }

                    if (tbDescription.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show(lblDescription.Text + work);
                        return false;
                    }
			        m_colInfo = m_colInfoEx ?? new ColumnDescriptionEx();
		        }

                m_colInfo.Name = ColumnDescription.FormCombinedName(cboManufacturer.Text.Trim(), tbModelNumber.Text.Trim());
		        m_colInfo.Type = tbDescription.Text;
		        m_colInfo.SerialNumber = string.Empty;

		        if (!qtyProvider.AreOK())
		        {
			        MessageBox.Show(this, Lookup18N.INVALID_PARAMETERS, Text);
			        return false;
		        }

		        work = lblMaxTemperature.Text;
		        m_colInfo.ColumnMaxTemp = qtyProvider.GetRawValue(tbMaxTemperature);

		        // Cleared here and set again only in the composite branch, so choosing packed or
		        // capillary turns a composite off.
		        if (m_colInfoEx != null)
		        {
			        m_colInfoEx.IsComposite = false;
		        }

		        DataGridViewComboBoxCell zoneCell;
		        if (rbPacked.Checked)
		        {
			        // Packed columns drop all dimensions and calibration results.
			        m_colInfo.NominalLength = 0;
			        m_colInfo.NominalDiameter = 0;
			        m_colInfo.FilmThickness = 0;
			        m_colInfo.CalculatedDiameter = 0;
			        m_colInfo.CalculatedLength = 0;
			        m_colInfo.CalibrationDateTime = new DateTime(2000, 1, 2);
			        m_colInfo.CalibrationMode = CalibrationModeID.UNKNOWN;
		        }
		        else if (rbCapillary.Checked)
		        {
			        work = lblLength.Text;
			        // Length is rounded to 2 decimals, diameter to 6 and film to 8; the grid rows
			        // below use the same precision.
			        m_colInfo.NominalLength = Math.Round(qtyProvider.GetRawValue(tbLength), 2);
			        work = lblDiamete.Text;
			        m_colInfo.NominalDiameter = Math.Round(qtyProvider.GetRawValue(tbDiameter), 6);
			        work = lblFilmThickness.Text;
			        m_colInfo.FilmThickness = Math.Round(qtyProvider.GetRawValue(tbFilmThickness), 8);
		        }
		        else if (rbComposite.Checked)
		        {
			        m_colInfoEx.IsComposite = true;
			        // Row 1 is the main segment; HeaterID becomes the index of the selected name
			        // in that row's zone list.
			        zoneCell = dgCCSegments[ccZone.Index, 1] as DataGridViewComboBoxCell;
			        m_colInfo.NominalLength = Math.Round(qtyProvider.GetDGRawValue(ccLength, 1), 2);
			        m_colInfo.NominalDiameter = Math.Round(qtyProvider.GetDGRawValue(ccDiameter, 1), 6);
			        m_colInfo.FilmThickness = Math.Round(qtyProvider.GetDGRawValue(ccFilmThickness, 1), 8);
			        m_colInfo.HeaterID = zoneCell.Items.IndexOf(zoneCell.Value);

			        // A null length cell means the segment was cleared, and its AuxSegments entry
			        // is not written.
			        if (dgCCSegments[ccLength.Index, 0].Value != null)
			        {
				        zoneCell = dgCCSegments[ccZone.Index, 0] as DataGridViewComboBoxCell;
				        m_colInfoEx.AuxSegments[0].NominalLength = Math.Round(qtyProvider.GetDGRawValue(ccLength, 0), 2);
				        m_colInfoEx.AuxSegments[0].NominalDiameter = Math.Round(qtyProvider.GetDGRawValue(ccDiameter, 0), 6);
				        m_colInfoEx.AuxSegments[0].FilmThickness = Math.Round(qtyProvider.GetDGRawValue(ccFilmThickness, 0), 8);
				        m_colInfoEx.AuxSegments[0].HeaterId = zoneCell.Items.IndexOf(zoneCell.Value);
			        }

			        // For GCMSLTM the main row's list holds only zoneNames[1], so its index would
			        // be 0; HeaterID is set to 1 to point at that name's place in the full zone
			        // list.
			        if (columnType == ColumnType.GCMSLTM)
			        {
				        m_colInfo.HeaterID = 1;
			        }
			        else
			        {
				        // Out is grid row 2 and maps to AuxSegments[1]; the enum's hash code
				        // equals its underlying value, the same row number as the literal 2 below.
				        if (dgCCSegments[ccLength.Index, ECCSegment.Out.GetHashCode()].Value != null)
				        {
					        zoneCell = dgCCSegments[ccZone.Index, 2] as DataGridViewComboBoxCell;
					        m_colInfoEx.AuxSegments[1].NominalLength = Math.Round(qtyProvider.GetDGRawValue(ccLength, 2), 2);
					        m_colInfoEx.AuxSegments[1].NominalDiameter = Math.Round(qtyProvider.GetDGRawValue(ccDiameter, 2), 6);
					        m_colInfoEx.AuxSegments[1].FilmThickness = Math.Round(qtyProvider.GetDGRawValue(ccFilmThickness, 2), 8);
					        m_colInfoEx.AuxSegments[1].HeaterId = zoneCell.Items.IndexOf(zoneCell.Value);
				        }

				        if (dgCCSegments[ccLength.Index, ECCSegment.Seg2.GetHashCode()].Value != null)
				        {
					        zoneCell = dgCCSegments[ccZone.Index, 3] as DataGridViewComboBoxCell;
					        m_colInfoEx.AuxSegments[2].NominalLength = Math.Round(qtyProvider.GetDGRawValue(ccLength, 3), 2);
					        m_colInfoEx.AuxSegments[2].NominalDiameter = Math.Round(qtyProvider.GetDGRawValue(ccDiameter, 3), 6);
					        m_colInfoEx.AuxSegments[2].FilmThickness = Math.Round(qtyProvider.GetDGRawValue(ccFilmThickness, 3), 8);
					        m_colInfoEx.AuxSegments[2].HeaterId = zoneCell.Items.IndexOf(zoneCell.Value);
				        }
			        }

			        // CheckForComposite runs only after all segments are written.
			        m_colInfoEx.CheckForComposite();
		        }
	        }
	        catch (Exception ex)
	        {
		        MessageBox.Show(Lookup18N.CAL_ERR_enter_value + " " + work, Text);
		        // If Ctrl is held when the first message is dismissed, a second box shows the
		        // exception text.
		        if (Control.ModifierKeys == Keys.Control)
		        {
			        MessageBox.Show(ex.Message, "Error Details", MessageBoxButtons.OK, MessageBoxIcon.Information);
		        }
		        return false;
	        }

	        return true;
        }

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			m_colInfoEx = null;
			DialogResult = DialogResult.Cancel;
			Close();
		}   

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			// btnInventory is visible only after SetInfo, so this picks the edit topic for
			// existing columns and the new-column topic otherwise.
			DBAccess.GetHelp(btnInventory.Visible ? DBAccess.HelpEditColumn : DBAccess.HelpNewColumn);
		}

		private void btnInventory_Click(object sender, System.EventArgs e)
		{
			// Closes with DialogResult.Ignore, which EditGCColumn callers receive as a result
			// separate from OK and Cancel.
			DialogResult = DialogResult.Ignore;
			Close();
		}

		/// <summary>
		/// Handlers are attached here, after SetInfo has set the radio states, so those settings
		/// raise no OnChangedColumnType; one explicit call with the group's selected button then
		/// lays out the form. The composite radio is offered only when m_colInfoEx exists.
		/// </summary>
		private void ColAddCat_Load(object sender, EventArgs e)
		{
			if (m_colInfoEx == null)
			{
				rbComposite.Visible = false;
				rbComposite.Enabled = false;
			}
			else
			{
                rbComposite.CheckedChanged += OnChangedColumnType;
			}
            rbCapillary.CheckedChanged += OnChangedColumnType;
            rbPacked.CheckedChanged += OnChangedColumnType;
            OnChangedColumnType(Utility.SelectedRadioButton(rbCapillary), EventArgs.Empty);
        }

        /// <summary>
        /// Each switch raises CheckedChanged on both the old and new buttons, and only the newly
        /// checked one passes the guard. It shows the matching group, fits the form height to the
        /// layout, and moves the main segment's values between the text boxes and grid row 1
        /// according to m_mainInGrid.
        /// </summary>
        private void OnChangedColumnType(object sender, EventArgs e)
        {
	        var radioButton = sender as RadioButton;
	        if (radioButton == null || !radioButton.Checked) return;

	        gbCapColDimensions.Visible = gbCapColDimensions.Enabled = rbCapillary.Checked;
	        // The composite group takes the capillary group's position, so the two swap in place.
	        grpComposite.Top = gbCapColDimensions.Top;
	        grpComposite.Visible = grpComposite.Enabled = rbComposite.Checked;
	        ClientSize = new Size(ClientSize.Width, layout.Height);
	        Refresh();
        
            if (rbCapillary.Checked)
	        {
                if (m_mainInGrid)
                {
	                // Returning from the grid: row 1's values go to the text boxes, with a zero or
	                // negative length or diameter replaced by its default; film is copied
	                // unchanged.
	                var length = qtyProvider.GetDGRawValue(ccLength, 1);
	                if (length <= 0)
	                {
		                length = m_defaultLength;
	                }

	                qtyProvider.SetRawValue(tbLength, length);
	                var diameter = qtyProvider.GetDGRawValue(ccDiameter, 1);
	                if (diameter <= 0)
	                {
		                diameter = m_defaultDiameter;
	                }

	                qtyProvider.SetRawValue(tbDiameter, diameter);
	                var film = qtyProvider.GetDGRawValue(ccFilmThickness, 1);
	                qtyProvider.SetRawValue(tbFilmThickness, film);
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
	            // Entering the grid from the text boxes copies the main values into row 1 under
	            // the same default rules.
	            if (!m_mainInGrid)
	            {
		            var length = qtyProvider.GetRawValue(tbLength);
		            if(length <= 0)
		            {
			            length = m_defaultLength;
		            }
		            qtyProvider.SetDGRawValue(ccLength, 1, length);
		            var diameter = qtyProvider.GetRawValue(tbDiameter);
		            if (diameter <= 0)
		            {
			            diameter = m_defaultDiameter;
		            }

		            qtyProvider.SetDGRawValue(ccDiameter, 1, diameter);
		            var film = qtyProvider.GetRawValue(tbFilmThickness);
		            qtyProvider.SetDGRawValue(ccFilmThickness, 1, film);
	            }

	            // Snapshots every row's length, NaN for an empty cell, so an out-of-range edit can
	            // be reverted; a row showing 2 stores 2, and an empty row stores NaN.
	            foreach (DataGridViewRow row in dgCCSegments.Rows)
	            {
		            m_segmentLengths[row.Index] = row.Cells[ccLength.Index].Value == null
			            ? double.NaN : qtyProvider.GetDGRawValue(ccLength, row.Index);
	            }

	            dgCCSegments.Select();
	            m_mainInGrid = true;

	            Utility.RollupDGV(dgCCSegments);
	            // After Utility.RollupDGV the group is resized to end at the grid's bottom edge.
	            grpComposite.Height = dgCCSegments.Bottom;

            }
        }

        /// <summary>
        /// Checks a finished length edit. Zero clears an auxiliary row but restores the last
        /// accepted value on the main row; an out-of-range value reverts to the row's stored
        /// length, and an in-range one becomes the new stored length. A row left with no stored
        /// length (NaN) is cleared. Example: row 2 stored 5 and the user enters a value above
        /// LengthRange.Hi, so the cell shows 5 again. Once a length stands, blank diameter and film
        /// cells get 0.
        /// </summary>
        private void dgCCSegments_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
	        if (e.ColumnIndex != ccLength.Index) return;

	        var length = qtyProvider.GetDGRawValue(ccLength, e.RowIndex);
	        if (length == 0)
	        {
		        if (e.RowIndex == 1)
		        {
			        length = m_segmentLengths[1];
		        }
		        else
		        {
			        ClearGridRow(e.RowIndex);
			        return;
		        }
	        }

	        if (!(QPInfo.GTE(length, ColumnDescription.LengthRange.Lo) &&
	              QPInfo.LTE(length, ColumnDescription.LengthRange.Hi)))
	        {
		        length = m_segmentLengths[e.RowIndex];
	        }
	        else
	        {
		        m_segmentLengths[e.RowIndex] = length;
	        }

	        if (double.IsNaN(length))
	        {
		        ClearGridRow(e.RowIndex);
		        return;
	        }

	        qtyProvider.SetDGRawValue(ccLength, e.RowIndex, length);
	        if (dgCCSegments[ccDiameter.Index, e.RowIndex].Value == null)
	        {
		        qtyProvider.SetDGRawValue(ccDiameter, e.RowIndex, 0);
	        }

	        if (dgCCSegments[ccFilmThickness.Index, e.RowIndex].Value == null)
	        {
		        qtyProvider.SetDGRawValue(ccFilmThickness, e.RowIndex, 0);
	        }
        }

        #region InitializeComponent

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components in the container, including qtyProvider, are disposed only when disposing
			// is true.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the controls and layout from resources and gives each quantity field its units
		/// type and designer minimum and maximum; the constructor then applies ColumnDescription
		/// ranges and formats through qtyProvider.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColAddCat));
			this.rbCapillary = new System.Windows.Forms.RadioButton();
			this.rbPacked = new System.Windows.Forms.RadioButton();
			this.gbColumnType = new System.Windows.Forms.GroupBox();
			this.rbComposite = new System.Windows.Forms.RadioButton();
			this.tbMaxTemperature = new System.Windows.Forms.TextBox();
			this.lblMaxTemperature = new System.Windows.Forms.Label();
			this.lblLength = new System.Windows.Forms.Label();
			this.lblDiamete = new System.Windows.Forms.Label();
			this.lblFilmThickness = new System.Windows.Forms.Label();
			this.gbCapColDimensions = new System.Windows.Forms.GroupBox();
			this.tbFilmThickness = new System.Windows.Forms.TextBox();
			this.tbDiameter = new System.Windows.Forms.TextBox();
			this.tbLength = new System.Windows.Forms.TextBox();
			this.layout = new System.Windows.Forms.FlowLayoutPanel();
			this.grpComposite = new System.Windows.Forms.GroupBox();
			this.dgCCSegments = new System.Windows.Forms.DataGridView();
			this.ccLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ccDiameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ccFilmThickness = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ccZone = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.grpAdditionalInfo = new System.Windows.Forms.GroupBox();
			this.lblManufacturer = new System.Windows.Forms.Label();
			this.cboManufacturer = new System.Windows.Forms.ComboBox();
			this.lblModelNumber = new System.Windows.Forms.Label();
			this.tbModelNumber = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.tbDescription = new System.Windows.Forms.TextBox();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnInventory = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.qtyProvider = new Agilent.Analytical.UIShared.QuantityProvider(this.components);
			this.pnlOptions = new System.Windows.Forms.Panel();
			this.gbColumnType.SuspendLayout();
			this.gbCapColDimensions.SuspendLayout();
			this.layout.SuspendLayout();
			this.grpComposite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgCCSegments)).BeginInit();
			this.grpAdditionalInfo.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// rbCapillary
			// 
			resources.ApplyResources(this.rbCapillary, "rbCapillary");
			this.rbCapillary.Name = "rbCapillary";
			this.rbCapillary.TabStop = true;
			this.rbCapillary.UseVisualStyleBackColor = true;
			// 
			// rbPacked
			// 
			resources.ApplyResources(this.rbPacked, "rbPacked");
			this.rbPacked.Name = "rbPacked";
			this.rbPacked.TabStop = true;
			this.rbPacked.UseVisualStyleBackColor = true;
			// 
			// gbColumnType
			// 
			this.gbColumnType.Controls.Add(this.pnlOptions);
			this.gbColumnType.Controls.Add(this.tbMaxTemperature);
			this.gbColumnType.Controls.Add(this.lblMaxTemperature);
			resources.ApplyResources(this.gbColumnType, "gbColumnType");
			this.gbColumnType.Name = "gbColumnType";
			this.gbColumnType.TabStop = false;
			// 
			// rbComposite
			// 
			resources.ApplyResources(this.rbComposite, "rbComposite");
			this.rbComposite.Name = "rbComposite";
			this.rbComposite.TabStop = true;
			this.rbComposite.UseVisualStyleBackColor = true;
			// 
			// tbMaxTemperature
			// 
			this.qtyProvider.SetA0_UnitsType(this.tbMaxTemperature, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
			resources.ApplyResources(this.tbMaxTemperature, "tbMaxTemperature");
			this.qtyProvider.SetMaximumValue(this.tbMaxTemperature, 400D);
			this.qtyProvider.SetMinimumValue(this.tbMaxTemperature, 0D);
			this.tbMaxTemperature.Name = "tbMaxTemperature";
			// 
			// lblMaxTemperature
			// 
			resources.ApplyResources(this.lblMaxTemperature, "lblMaxTemperature");
			this.lblMaxTemperature.Name = "lblMaxTemperature";
			// 
			// lblLength
			// 
			resources.ApplyResources(this.lblLength, "lblLength");
			this.lblLength.Name = "lblLength";
			// 
			// lblDiamete
			// 
			resources.ApplyResources(this.lblDiamete, "lblDiamete");
			this.lblDiamete.Name = "lblDiamete";
			// 
			// lblFilmThickness
			// 
			resources.ApplyResources(this.lblFilmThickness, "lblFilmThickness");
			this.lblFilmThickness.Name = "lblFilmThickness";
			// 
			// gbCapColDimensions
			// 
			this.gbCapColDimensions.Controls.Add(this.tbFilmThickness);
			this.gbCapColDimensions.Controls.Add(this.lblFilmThickness);
			this.gbCapColDimensions.Controls.Add(this.tbDiameter);
			this.gbCapColDimensions.Controls.Add(this.lblDiamete);
			this.gbCapColDimensions.Controls.Add(this.tbLength);
			this.gbCapColDimensions.Controls.Add(this.lblLength);
			resources.ApplyResources(this.gbCapColDimensions, "gbCapColDimensions");
			this.gbCapColDimensions.Name = "gbCapColDimensions";
			this.gbCapColDimensions.TabStop = false;
			// 
			// tbFilmThickness
			// 
			this.qtyProvider.SetA0_UnitsType(this.tbFilmThickness, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
			resources.ApplyResources(this.tbFilmThickness, "tbFilmThickness");
			this.qtyProvider.SetMaximumValue(this.tbFilmThickness, 0.01D);
			this.qtyProvider.SetMinimumValue(this.tbFilmThickness, 0D);
			this.tbFilmThickness.Name = "tbFilmThickness";
			// 
			// tbDiameter
			// 
			this.qtyProvider.SetA0_UnitsType(this.tbDiameter, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
			resources.ApplyResources(this.tbDiameter, "tbDiameter");
			this.qtyProvider.SetMaximumValue(this.tbDiameter, 0.01D);
			this.qtyProvider.SetMinimumValue(this.tbDiameter, 0D);
			this.tbDiameter.Name = "tbDiameter";
			// 
			// tbLength
			// 
			this.qtyProvider.SetA0_UnitsType(this.tbLength, Agilent.Analytical.UIShared.UnitsTypes.LongLengths);
			resources.ApplyResources(this.tbLength, "tbLength");
			this.qtyProvider.SetMaximumValue(this.tbLength, 1000D);
			this.qtyProvider.SetMinimumValue(this.tbLength, 0D);
			this.tbLength.Name = "tbLength";
			// 
			// layout
			// 
			resources.ApplyResources(this.layout, "layout");
			this.layout.Controls.Add(this.gbCapColDimensions);
			this.layout.Controls.Add(this.grpComposite);
			this.layout.Controls.Add(this.gbColumnType);
			this.layout.Controls.Add(this.grpAdditionalInfo);
			this.layout.Controls.Add(this.pnlButtons);
			this.layout.Name = "layout";
			// 
			// grpComposite
			// 
			this.grpComposite.Controls.Add(this.dgCCSegments);
			resources.ApplyResources(this.grpComposite, "grpComposite");
			this.grpComposite.Name = "grpComposite";
			this.grpComposite.TabStop = false;
			// 
			// dgCCSegments
			// 
			this.dgCCSegments.AllowUserToAddRows = false;
			this.dgCCSegments.AllowUserToDeleteRows = false;
			this.dgCCSegments.AllowUserToResizeRows = false;
			this.dgCCSegments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgCCSegments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ccLength,
            this.ccDiameter,
            this.ccFilmThickness,
            this.ccZone});
			this.dgCCSegments.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			resources.ApplyResources(this.dgCCSegments, "dgCCSegments");
			this.dgCCSegments.MultiSelect = false;
			this.dgCCSegments.Name = "dgCCSegments";
			this.dgCCSegments.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			this.dgCCSegments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			// 
			// ccLength
			// 
			this.qtyProvider.SetA0_DGUnitsType(this.ccLength, Agilent.Analytical.UIShared.UnitsTypes.LongLengths);
			this.ccLength.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.qtyProvider.SetDGMaximumValue(this.ccLength, 1000D);
			this.qtyProvider.SetDGMinimumValue(this.ccLength, 0D);
			this.ccLength.Frozen = true;
			resources.ApplyResources(this.ccLength, "ccLength");
			this.ccLength.Name = "ccLength";
			this.ccLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ccDiameter
			// 
			this.qtyProvider.SetA0_DGUnitsType(this.ccDiameter, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
			this.ccDiameter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.qtyProvider.SetDGMaximumValue(this.ccDiameter, 0.01D);
			this.qtyProvider.SetDGMinimumValue(this.ccDiameter, 0D);
			resources.ApplyResources(this.ccDiameter, "ccDiameter");
			this.ccDiameter.Name = "ccDiameter";
			this.ccDiameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ccFilmThickness
			// 
			this.qtyProvider.SetA0_DGUnitsType(this.ccFilmThickness, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
			this.ccFilmThickness.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.qtyProvider.SetDGMaximumValue(this.ccFilmThickness, 0.01D);
			this.qtyProvider.SetDGMinimumValue(this.ccFilmThickness, 0D);
			resources.ApplyResources(this.ccFilmThickness, "ccFilmThickness");
			this.ccFilmThickness.Name = "ccFilmThickness";
			this.ccFilmThickness.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ccZone
			// 
			this.ccZone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.ccZone, "ccZone");
			this.ccZone.Name = "ccZone";
			this.ccZone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// grpAdditionalInfo
			// 
			this.grpAdditionalInfo.Controls.Add(this.lblManufacturer);
			this.grpAdditionalInfo.Controls.Add(this.cboManufacturer);
			this.grpAdditionalInfo.Controls.Add(this.lblModelNumber);
			this.grpAdditionalInfo.Controls.Add(this.tbModelNumber);
			this.grpAdditionalInfo.Controls.Add(this.lblDescription);
			this.grpAdditionalInfo.Controls.Add(this.tbDescription);
			resources.ApplyResources(this.grpAdditionalInfo, "grpAdditionalInfo");
			this.grpAdditionalInfo.Name = "grpAdditionalInfo";
			this.grpAdditionalInfo.TabStop = false;
		   // 
			// lblManufacturer
			// 
			resources.ApplyResources(this.lblManufacturer, "lblManufacturer");
			this.lblManufacturer.Name = "lblManufacturer";
			// 
			// cboManufacturer
			// 
			this.cboManufacturer.FormattingEnabled = true;
			this.cboManufacturer.Items.AddRange(new Object[] {
            resources.GetString("cboManufacturer.Items"),
            resources.GetString("cboManufacturer.Items1")});
			resources.ApplyResources(this.cboManufacturer, "cboManufacturer");
			this.cboManufacturer.Name = "cboManufacturer";
			// 
			// lblModelNumber
			// 
			resources.ApplyResources(this.lblModelNumber, "lblModelNumber");
			this.lblModelNumber.Name = "lblModelNumber";
			// 
			// tbModelNumber
			// 
			resources.ApplyResources(this.tbModelNumber, "tbModelNumber");
			this.tbModelNumber.Name = "tbModelNumber";
			// 
			// lblDescription
			// 
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// tbDescription
			// 
			resources.ApplyResources(this.tbDescription, "tbDescription");
			this.tbDescription.Name = "tbDescription";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnInventory);
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnHelp);
			this.pnlButtons.Controls.Add(this.btnOk);
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			this.pnlButtons.Name = "pnlButtons";
			// 
			// btnInventory
			// 
			resources.ApplyResources(this.btnInventory, "btnInventory");
			this.btnInventory.Name = "btnInventory";
			this.btnInventory.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnHelp
			// 
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.UseVisualStyleBackColor = true;
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// qtyProvider
			// 
			this.qtyProvider.Errors = null;
			this.qtyProvider.Tools = null;
			// 
			// pnlOptions
			// 
			this.pnlOptions.Controls.Add(this.rbCapillary);
			this.pnlOptions.Controls.Add(this.rbComposite);
			this.pnlOptions.Controls.Add(this.rbPacked);
			resources.ApplyResources(this.pnlOptions, "pnlOptions");
			this.pnlOptions.Name = "pnlOptions";
			// 
			// ColAddCat
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.layout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ColAddCat";
			this.ShowInTaskbar = false;
			this.gbColumnType.ResumeLayout(false);
			this.gbColumnType.PerformLayout();
			this.gbCapColDimensions.ResumeLayout(false);
			this.gbCapColDimensions.PerformLayout();
			this.layout.ResumeLayout(false);
			this.grpComposite.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgCCSegments)).EndInit();
			this.grpAdditionalInfo.ResumeLayout(false);
			this.grpAdditionalInfo.PerformLayout();
			this.pnlButtons.ResumeLayout(false);
			this.pnlOptions.ResumeLayout(false);
			this.pnlOptions.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
