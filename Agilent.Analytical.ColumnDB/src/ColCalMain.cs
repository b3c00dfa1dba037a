/*
 * Runs the modal column calibration dialog, in which the user applies length or diameter
 * calibrations through child dialogs that all edit one shared ColumnDescription. Setup looks up a
 * matching inventory record by serial number and snapshots the calibration fields for Cancel. It
 * then fills in defaults and displays the nominal specifications. Each successful child dialog
 * passes through UpdateCalibStatus, which merges the calibration mode, stamps the time, marks the
 * form recalibrated and refreshes the status text built by SummmarizeCalibration. OK saves to the
 * inventory record only when one was found and something changed; Cancel copies the snapshot back.
 */
using Agilent.Analytical.UIShared;
using DevExpress.Xpo;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.ColumnDB {
    /// <summary>
    /// Passed unchanged to the holdup calibration dialogs. The two-argument calibratecol supplies
    /// 50 for Temperature, zero for both pressures, no vacuum and H2.
    /// </summary>
    public struct CalibrationConditions {
        public double Temperature;
        public double InletP;
        public double OutletP;
        public bool OutletIsVacuum;
        public GasType Gas;
        public CalibrationConditions( double T, double Pi, double Po, bool isVacuum, GasType gas ) {
            Temperature = T;
            InletP = Pi;
            OutletP = Po;
            OutletIsVacuum = isVacuum;
            Gas = gas;
        }
    }
    /// <summary>
    /// Summary description for ColCalMain.
    /// </summary>
    public class ColCalMain : System.Windows.Forms.Form {
        /// <summary>
        /// The largest allowed change between the nominal length and an entered length.
        /// ColCalLength uses it for its range and inserts it into its instruction text, and every
        /// dialog reads the same static value.
        /// </summary>
        public static double s_maxLengthAdjust = 5.0;
        public static double s_maxDiamChange = 0.4;
        /// <summary>
        /// Returns nominal minus s_maxLengthAdjust, raised to ColumnDescription.LengthRange.Lo if
        /// it would fall below it; for a nominal 30 this gives 25 unless Lo is higher, in which
        /// case Lo is returned.
        /// </summary>
        public static double MinimumColumnLength ( double nominalLength ) {
            return Math.Max( ColumnDescription.LengthRange.Lo, nominalLength - s_maxLengthAdjust );
        }
        /// <summary>
        /// Gates the inventory save in btnOk_Click and picks the highlight colour of the status
        /// box.
        /// </summary>
        private bool m_recalibrated; // this is set to true if the column was recalibrated!

        /// <summary>
        /// Set by calibratecol after Setup and before ShowDialog, so it is filled by the time any
        /// holdup button can be pressed.
        /// </summary>
        CalibrationConditions m_conditions;

        /// <summary>
        /// The caller's own object. Every calibration dialog edits it in place, so results reach
        /// the caller without a return value.
        /// </summary>
        ColumnDescription m_colinfo;
        /// <summary>
        /// Only SerialNumber, the calculated diameter and length, the calibration time and the mode
        /// are copied into it; other fields are not restored.
        /// </summary>
        ColumnDescription m_oldColinfo; // this is used to recover old values in case the user hits cancel

        /// <summary>
        /// The inventory record whose key equals the column serial number. It is null when the
        /// serial is empty, when no record matches, or when the database could not be opened.
        /// </summary>
        Inventory m_calibrant;

        /// <summary>
        /// Session that loaded m_calibrant. It stays open until the form is disposed.
        /// </summary>
        Session m_session;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblInventory;
        private System.Windows.Forms.Label lblInventoryValue;
        private System.Windows.Forms.GroupBox gbInstalledCol;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblModelNumValue;
        private System.Windows.Forms.Label lblMaxTempUnit;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblColType;
        private System.Windows.Forms.Label lblColLenUnit;
        private System.Windows.Forms.Label lblColDiameterUnit;
        private System.Windows.Forms.GroupBox gbManSpecs;
        private System.Windows.Forms.Button btnCalSetLength;
        private System.Windows.Forms.Button btnCalAdjLength;
        private System.Windows.Forms.Button btnCalCalcLength;
        private System.Windows.Forms.Button btnCalCalcDiameter;
        private System.Windows.Forms.Button btnCalReset;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.GroupBox gbCalSetLen;
        private System.Windows.Forms.GroupBox gbCalAdjustLen;
        private System.Windows.Forms.GroupBox gbCalCalc;
        private System.Windows.Forms.GroupBox gb;
        private QuantityProvider qtyProvider;
        private System.Windows.Forms.TextBox tbColFilmThickness;
        private System.Windows.Forms.TextBox tbColDiameter;
        private System.Windows.Forms.TextBox tbColLength;
        private System.Windows.Forms.TextBox tbMaxTemp;
        private System.Windows.Forms.TextBox tbCalStatus;

        /// <summary>
        /// Setup runs before m_conditions is set and before the form is shown; the using block
        /// disposes the form, and with it the inventory session, once the dialog closes.
        /// </summary>
        public static DialogResult calibratecol ( ColumnDescription colinfo, string colid, CalibrationConditions conditions ) {
            using ( ColCalMain form = new ColCalMain() ) {
                if ( !form.Setup( colinfo, colid ) ) {
                    return DialogResult.Cancel;
                }
                form.m_conditions = conditions;
                return form.ShowDialog();

            }
        }
        public static DialogResult calibratecol ( ColumnDescription colinfo, string colid ) {
            return calibratecol( colinfo, colid, new CalibrationConditions( 50, 0, 0, false, GasType.H2 ) );
        }
        private ColCalMain () {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Routes F1 help requests to the same handler as the Help button.
            HelpRequested += new HelpEventHandler( btnHelp_Click );


        }

        /// <summary>
        /// Runs once before ShowDialog. The snapshot is taken after the inventory lookup, so
        /// whatever GetColumnInfo leaves in colinfo is what Cancel restores.
        /// </summary>
        private bool Setup ( ColumnDescription colinfo, string colid ) {

            // A null serial becomes an empty string, and no database is opened for it.
            if ( string.IsNullOrEmpty( colinfo.SerialNumber ) ) {
                colinfo.SerialNumber = string.Empty;
            }
            else {
                // The session is kept in m_session rather than disposed here, because m_calibrant
                // belongs to it and btnOk_Click saves through it later; Dispose closes it.
                Session objectSpace = m_session = DBAccess.session( DBAccess.InventoryDB );
                {

                    // Only the collection is disposed at the end of this block; the session
                    // outlives it.
                    using ( XPCollection<Inventory> inventories = new XPCollection<Inventory>( objectSpace ) ) {
                        try {
                            // Cleared first, so a database failure caught below leaves no record
                            // behind.
                            m_calibrant = null;
                            // Lookup finds the record by key. An unknown serial leaves m_calibrant
                            // null, which later blanks the shown serial number and turns off
                            // saving.
                            m_calibrant = inventories.Lookup( colinfo.SerialNumber );
                            if ( m_calibrant != null ) {
                                m_calibrant.GetColumnInfo( colinfo );
                            }
                        }
                        catch ( DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException ) {
                            // A database failure is only reported. Setup continues with
                            // m_calibrant null, so the dialog still opens but cannot save to the
                            // inventory.
                            MessageBox.Show(
                                   string.Format( Lookup18N.InventoryDBFailure, Environment.NewLine, DBAccess.AbsoluteDBPath( DBAccess.InventoryDB ) ),
                                   this.Text );
                        }
                    }
                }
            }
            // Each setup starts unhighlighted and with nothing to save.
            m_recalibrated = false;
            this.qtyProvider.StartupBinding();
            m_colinfo = colinfo;
            // Snapshot of the five fields that Cancel restores. It is taken before the defaults
            // below replace nonpositive calculated values, so a cancelled dialog hands back the
            // original zeros.
            m_oldColinfo = new ColumnDescription();
            m_oldColinfo.SerialNumber = colinfo.SerialNumber;
            m_oldColinfo.CalculatedDiameter = colinfo.CalculatedDiameter;
            m_oldColinfo.CalculatedLength = colinfo.CalculatedLength;
            m_oldColinfo.CalibrationDateTime = colinfo.CalibrationDateTime;
            m_oldColinfo.CalibrationMode = colinfo.CalibrationMode;

            // A zero or negative calculated value falls back to the nominal one; for example, a
            // CalculatedLength of 0 with a NominalLength of 30 becomes 30, so the summary and
            // later dialogs see a usable number.
            if ( colinfo.CalculatedDiameter <= 0 ) {
                colinfo.CalculatedDiameter = colinfo.NominalDiameter;
            }
            if ( colinfo.CalculatedLength <= 0 ) {
                colinfo.CalculatedLength = colinfo.NominalLength;
            }

            // Without an inventory record, the serial number is blanked on the shared object and
            // in the label below; the snapshot still holds it, so Cancel puts it back.
            if ( m_calibrant == null ) {
                colinfo.SerialNumber = string.Empty;
            }

            // The column id is appended to the caption set by the designer.
            this.Text = this.Text + " " + colid.ToString();
            lblDescription.Text = colinfo.Type;
            lblInventoryValue.Text = colinfo.SerialNumber;
            // lblModel is hidden, and its text is used as a prefix to the model name in
            // lblModelNumValue instead.
            lblModel.Visible = false;
            lblModelNumValue.Text = lblModel.Text + " " + colinfo.Name;
            //
            // First set the range to allow the full range so we can always display the
            // nominal value.
            //
            qtyProvider.SetRange( tbMaxTemp, double.MinValue, double.MaxValue );
            qtyProvider.SetRange( tbColLength, double.MinValue, double.MaxValue );
            qtyProvider.SetRange( tbColDiameter, double.MinValue, double.MaxValue );
            qtyProvider.SetRange( tbColFilmThickness, double.MinValue, double.MaxValue );
            // A maximum temperature below the allowed range is treated as not given: the box and
            // its unit label are hidden and no value is loaded.
            if ( colinfo.ColumnMaxTemp < ColumnDescription.MaxTempRange.Lo ) {
                tbMaxTemp.Visible = false;
                lblMaxTempUnit.Visible = false;
            }
            else {
                this.qtyProvider.SetRawValue( tbMaxTemp, colinfo.ColumnMaxTemp );
            }
            // The specification boxes show nominal values only; calibrated values appear in the
            // status box.
            qtyProvider.SetRawValue( tbColLength, colinfo.NominalLength );
            qtyProvider.SetRawValue( tbColDiameter, colinfo.NominalDiameter );
            qtyProvider.SetRawValue( tbColFilmThickness, colinfo.FilmThickness );
            // The parameterless overload only redraws; it does not mark the column as
            // recalibrated.
            UpdateCalibStatus();
            return true;
        }

        #region Event Handling
        /// <summary>
        /// Writes to the inventory only when a record was found and a calibration or reset happened
        /// in this dialog. A failed save is shown in a message box, but the dialog still closes
        /// with OK and m_colinfo keeps the new values.
        /// </summary>
        private void btnOk_Click ( object sender, System.EventArgs e ) {
            if ( m_calibrant != null && m_recalibrated ) {
                try {
                    m_calibrant.SetData( m_colinfo );
                    m_calibrant.Save();
                }
                catch ( Exception ex ) {
                    MessageBox.Show( ex.Message );
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Copies the snapshot back onto the caller's object, undoing child dialog edits, a reset
        /// and the serial blanking done in Setup.
        /// </summary>
        private void btnCancel_Click ( object sender, System.EventArgs e ) {
            //
            // We must ALWAYS restore the old state!
            //
            m_colinfo.CalculatedDiameter = m_oldColinfo.CalculatedDiameter;
            m_colinfo.CalculatedLength = m_oldColinfo.CalculatedLength;
            m_colinfo.CalibrationDateTime = m_oldColinfo.CalibrationDateTime;
            m_colinfo.CalibrationMode = m_oldColinfo.CalibrationMode;
            m_colinfo.SerialNumber = m_oldColinfo.SerialNumber;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Handles both the Help button click and F1 help requests.
        /// </summary>
        private void btnHelp_Click ( object sender, System.EventArgs e ) {
            DBAccess.GetHelp( DBAccess.HelpCalibrate );
        }

        /// <summary>
        /// ColCalLength writes CalculatedLength into m_colinfo itself, so this handler only records
        /// the mode on OK; a cancelled child dialog changes nothing here.
        /// </summary>
        private void btnCalSetLength_Click ( object sender, System.EventArgs e ) {
            if ( DialogResult.OK == ColCalLength.SetNewColumnLength( m_colinfo ) ) {
                UpdateCalibStatus( CalibrationModeID.LENGTH_ONLY );
            }
        }


        /// <summary>
        /// Same pattern with ColCalTrim; both length buttons record LENGTH_ONLY.
        /// </summary>
        private void btnCalAdjLength_Click ( object sender, System.EventArgs e ) {
            if ( DialogResult.OK == ColCalTrim.SetNewColumnLength( m_colinfo ) ) {
                UpdateCalibStatus( CalibrationModeID.LENGTH_ONLY );
            }
        }

        /// <summary>
        /// The holdup dialog receives the requested mode, the shared description and the conditions
        /// supplied to calibratecol.
        /// </summary>
        private void btnCalCalcLength_Click ( object sender, System.EventArgs e ) {
            if ( DialogResult.OK == ColCalHoldup.CalibrateHoldup( CalibrationModeID.LENGTH_ONLY, m_colinfo, m_conditions ) ) {
                UpdateCalibStatus( CalibrationModeID.LENGTH_ONLY );
            }
        }

        /// <summary>
        /// The same holdup dialog, asked for a diameter result and recorded as DIAMETER_ONLY.
        /// </summary>
        private void btnCalCalcDiameter_Click ( object sender, System.EventArgs e ) {
            if ( DialogResult.OK == ColCalHoldup.CalibrateHoldup( CalibrationModeID.DIAMETER_ONLY, m_colinfo, m_conditions ) ) {
                UpdateCalibStatus( CalibrationModeID.DIAMETER_ONLY );
            }
        }
        #endregion //EventHandling

        /// <summary>
        /// Merges a new calibration into the stored mode. An equal mode is kept; an uncalibrated
        /// column (or mode 0) takes the new mode; anything else becomes LENGTH_AND_DIAMETER. For
        /// example, LENGTH_ONLY followed by DIAMETER_ONLY gives LENGTH_AND_DIAMETER, and a further
        /// LENGTH_ONLY keeps it. Every call also stamps the time and marks the form recalibrated.
        /// </summary>
        void UpdateCalibStatus ( CalibrationModeID mode ) {
            if ( mode != m_colinfo.CalibrationMode ) {
                if ( m_colinfo.CalibrationMode == CalibrationModeID.UNCALIBRATED || m_colinfo.CalibrationMode == 0 ) {
                    m_colinfo.CalibrationMode = mode;
                }
                else {
                    m_colinfo.CalibrationMode = CalibrationModeID.LENGTH_AND_DIAMETER;
                }
            }
            // Stored in UTC; SummmarizeCalibration converts it to local time for display.
            m_colinfo.CalibrationDateTime = System.DateTime.UtcNow;
            m_recalibrated = true;
            UpdateCalibStatus();
        }
        /// <summary>
        /// Highlights the status box once anything has been calibrated or reset during this dialog.
        /// </summary>
        void UpdateCalibStatus () {
            tbCalStatus.Text = SummmarizeCalibration( m_colinfo );
            tbCalStatus.BackColor = m_recalibrated ? Color.LemonChiffon : SystemColors.Control;
        }

        /// <summary>
        /// A reset counts as a change: the calculated values return to nominal, and OK will save
        /// them.
        /// </summary>
        private void btnCalReset_Click ( object sender, System.EventArgs e ) {
            m_colinfo.CalculatedDiameter = m_colinfo.NominalDiameter;
            m_colinfo.CalculatedLength = m_colinfo.NominalLength;
            // Setting UNCALIBRATED before the call makes the merge see an equal mode and keep it.
            // Passing UNCALIBRATED against a calibrated mode would otherwise produce
            // LENGTH_AND_DIAMETER.
            m_colinfo.CalibrationMode = CalibrationModeID.UNCALIBRATED;
            UpdateCalibStatus( CalibrationModeID.UNCALIBRATED );
        }

        /// <summary>
        /// Create a summary string of the calibration information
        /// </summary>
        public static String SummmarizeCalibration ( ColumnDescription info ) {
            // Mode 0 is treated like UNCALIBRATED, as in UpdateCalibStatus.
            if ( info.CalibrationMode == CalibrationModeID.UNCALIBRATED || info.CalibrationMode == 0 ) {
                return Lookup18N.NoCalibration;
            }
            // A value the mode did not calibrate is shown at its nominal value. For example,
            // LENGTH_ONLY with a calculated length of 29.5 and a nominal diameter of 0.25 shows
            // 29.5 and 0.25, whatever CalculatedDiameter holds.
            double length = ( info.CalibrationMode == CalibrationModeID.DIAMETER_ONLY ) ? info.NominalLength : info.CalculatedLength;
            double diam = ( info.CalibrationMode == CalibrationModeID.LENGTH_ONLY ) ? info.NominalDiameter : info.CalculatedDiameter;
            // The result has three lines: length x diameter with units, the local long date of
            // calibration, and the mode's display name.
            return string.Format( "{0} x {1}\r\n{2}\r\n{3}",
                Units.RawToFormat( length, UnitsTypes.LongLengths, true, null ),
                Units.RawToFormat( diam, UnitsTypes.ShortLengths, true, null ),
                info.CalibrationDateTime.ToLocalTime().ToLongDateString(),
                ColumnDescription.DisplayCalibrationMode( info.CalibrationMode ) );
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Besides the designer components, the inventory session opened in Setup is closed
            // here. It is then set to null so a second Dispose skips it.
            if ( disposing ) {
                if ( components != null ) {
                    components.Dispose();
                }
                if ( m_session != null ) {
                    m_session.Dispose();
                    m_session = null;
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent () {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColCalMain));
            this.lblInventory = new System.Windows.Forms.Label();
            this.lblInventoryValue = new System.Windows.Forms.Label();
            this.gbInstalledCol = new System.Windows.Forms.GroupBox();
            this.tbCalStatus = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.lblModelNumValue = new System.Windows.Forms.Label();
            this.lblMaxTempUnit = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblColType = new System.Windows.Forms.Label();
            this.lblColLenUnit = new System.Windows.Forms.Label();
            this.lblColDiameterUnit = new System.Windows.Forms.Label();
            this.gbManSpecs = new System.Windows.Forms.GroupBox();
            this.tbColFilmThickness = new System.Windows.Forms.TextBox();
            this.tbColDiameter = new System.Windows.Forms.TextBox();
            this.tbColLength = new System.Windows.Forms.TextBox();
            this.tbMaxTemp = new System.Windows.Forms.TextBox();
            this.btnCalSetLength = new System.Windows.Forms.Button();
            this.btnCalAdjLength = new System.Windows.Forms.Button();
            this.btnCalCalcLength = new System.Windows.Forms.Button();
            this.btnCalCalcDiameter = new System.Windows.Forms.Button();
            this.btnCalReset = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.gbCalSetLen = new System.Windows.Forms.GroupBox();
            this.gbCalAdjustLen = new System.Windows.Forms.GroupBox();
            this.gbCalCalc = new System.Windows.Forms.GroupBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.qtyProvider = new global::Agilent.Analytical.UIShared.QuantityProvider(this.components);
            this.gbInstalledCol.SuspendLayout();
            this.gbManSpecs.SuspendLayout();
            this.gbCalSetLen.SuspendLayout();
            this.gbCalAdjustLen.SuspendLayout();
            this.gbCalCalc.SuspendLayout();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInventory
            // 
            resources.ApplyResources(this.lblInventory, "lblInventory");
            this.lblInventory.Name = "lblInventory";
            // 
            // lblInventoryValue
            // 
            resources.ApplyResources(this.lblInventoryValue, "lblInventoryValue");
            this.lblInventoryValue.Name = "lblInventoryValue";
            // 
            // gbInstalledCol
            // 
            this.gbInstalledCol.Controls.Add(this.lblInventoryValue);
            this.gbInstalledCol.Controls.Add(this.tbCalStatus);
            this.gbInstalledCol.Controls.Add(this.lblInventory);
            resources.ApplyResources(this.gbInstalledCol, "gbInstalledCol");
            this.gbInstalledCol.Name = "gbInstalledCol";
            this.gbInstalledCol.TabStop = false;
            // 
            // tbCalStatus
            // 
            this.tbCalStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbCalStatus, "tbCalStatus");
            this.tbCalStatus.Name = "tbCalStatus";
            this.tbCalStatus.ReadOnly = true;
            // 
            // lblModel
            // 
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.Name = "lblModel";
            // 
            // lblModelNumValue
            // 
            resources.ApplyResources(this.lblModelNumValue, "lblModelNumValue");
            this.lblModelNumValue.Name = "lblModelNumValue";
            // 
            // lblMaxTempUnit
            // 
            resources.ApplyResources(this.lblMaxTempUnit, "lblMaxTempUnit");
            this.lblMaxTempUnit.Name = "lblMaxTempUnit";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblColType
            // 
            resources.ApplyResources(this.lblColType, "lblColType");
            this.lblColType.Name = "lblColType";
            // 
            // lblColLenUnit
            // 
            resources.ApplyResources(this.lblColLenUnit, "lblColLenUnit");
            this.lblColLenUnit.Name = "lblColLenUnit";
            // 
            // lblColDiameterUnit
            // 
            resources.ApplyResources(this.lblColDiameterUnit, "lblColDiameterUnit");
            this.lblColDiameterUnit.Name = "lblColDiameterUnit";
            // 
            // gbManSpecs
            // 
            this.gbManSpecs.Controls.Add(this.lblModelNumValue);
            this.gbManSpecs.Controls.Add(this.tbColFilmThickness);
            this.gbManSpecs.Controls.Add(this.tbColDiameter);
            this.gbManSpecs.Controls.Add(this.tbColLength);
            this.gbManSpecs.Controls.Add(this.tbMaxTemp);
            this.gbManSpecs.Controls.Add(this.lblColDiameterUnit);
            this.gbManSpecs.Controls.Add(this.lblColLenUnit);
            this.gbManSpecs.Controls.Add(this.lblColType);
            this.gbManSpecs.Controls.Add(this.lblDescription);
            this.gbManSpecs.Controls.Add(this.lblMaxTempUnit);
            this.gbManSpecs.Controls.Add(this.lblModel);
            resources.ApplyResources(this.gbManSpecs, "gbManSpecs");
            this.gbManSpecs.Name = "gbManSpecs";
            this.gbManSpecs.TabStop = false;
            // 
            // tbColFilmThickness
            // 
            this.qtyProvider.SetA0_UnitsType(this.tbColFilmThickness, global::Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
            this.tbColFilmThickness.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbColFilmThickness, "tbColFilmThickness");
            this.tbColFilmThickness.Name = "tbColFilmThickness";
            // All four specification boxes are read-only and skipped by Tab, since they only
            // display nominal values.
            this.tbColFilmThickness.ReadOnly = true;
            this.tbColFilmThickness.TabStop = false;
            // 
            // tbColDiameter
            // 
            this.qtyProvider.SetA0_UnitsType(this.tbColDiameter, global::Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
            this.tbColDiameter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbColDiameter, "tbColDiameter");
            this.tbColDiameter.Name = "tbColDiameter";
            this.tbColDiameter.ReadOnly = true;
            this.tbColDiameter.TabStop = false;
            // 
            // tbColLength
            // 
            this.qtyProvider.SetA0_UnitsType(this.tbColLength, global::Agilent.Analytical.UIShared.UnitsTypes.LongLengths);
            this.tbColLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbColLength, "tbColLength");
            this.tbColLength.Name = "tbColLength";
            this.tbColLength.ReadOnly = true;
            this.tbColLength.TabStop = false;
            // 
            // tbMaxTemp
            // 
            this.qtyProvider.SetA0_UnitsType(this.tbMaxTemp, global::Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.tbMaxTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbMaxTemp, "tbMaxTemp");
            this.tbMaxTemp.Name = "tbMaxTemp";
            this.tbMaxTemp.ReadOnly = true;
            this.tbMaxTemp.TabStop = false;
            // 
            // btnCalSetLength
            // 
            resources.ApplyResources(this.btnCalSetLength, "btnCalSetLength");
            this.btnCalSetLength.Name = "btnCalSetLength";
            this.btnCalSetLength.UseVisualStyleBackColor = true;
            this.btnCalSetLength.Click += new System.EventHandler(this.btnCalSetLength_Click);
            // 
            // btnCalAdjLength
            // 
            resources.ApplyResources(this.btnCalAdjLength, "btnCalAdjLength");
            this.btnCalAdjLength.Name = "btnCalAdjLength";
            this.btnCalAdjLength.UseVisualStyleBackColor = true;
            this.btnCalAdjLength.Click += new System.EventHandler(this.btnCalAdjLength_Click);
            // 
            // btnCalCalcLength
            // 
            resources.ApplyResources(this.btnCalCalcLength, "btnCalCalcLength");
            this.btnCalCalcLength.Name = "btnCalCalcLength";
            this.btnCalCalcLength.UseVisualStyleBackColor = true;
            this.btnCalCalcLength.Click += new System.EventHandler(this.btnCalCalcLength_Click);
            // 
            // btnCalCalcDiameter
            // 
            resources.ApplyResources(this.btnCalCalcDiameter, "btnCalCalcDiameter");
            this.btnCalCalcDiameter.Name = "btnCalCalcDiameter";
            this.btnCalCalcDiameter.UseVisualStyleBackColor = true;
            this.btnCalCalcDiameter.Click += new System.EventHandler(this.btnCalCalcDiameter_Click);
            // 
            // btnCalReset
            // 
            resources.ApplyResources(this.btnCalReset, "btnCalReset");
            this.btnCalReset.Name = "btnCalReset";
            this.btnCalReset.UseVisualStyleBackColor = true;
            this.btnCalReset.Click += new System.EventHandler(this.btnCalReset_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // gbCalSetLen
            // 
            this.gbCalSetLen.Controls.Add(this.btnCalSetLength);
            resources.ApplyResources(this.gbCalSetLen, "gbCalSetLen");
            this.gbCalSetLen.Name = "gbCalSetLen";
            this.gbCalSetLen.TabStop = false;
            // 
            // gbCalAdjustLen
            // 
            this.gbCalAdjustLen.Controls.Add(this.btnCalAdjLength);
            resources.ApplyResources(this.gbCalAdjustLen, "gbCalAdjustLen");
            this.gbCalAdjustLen.Name = "gbCalAdjustLen";
            this.gbCalAdjustLen.TabStop = false;
            // 
            // gbCalCalc
            // 
            this.gbCalCalc.Controls.Add(this.btnCalCalcDiameter);
            this.gbCalCalc.Controls.Add(this.btnCalCalcLength);
            resources.ApplyResources(this.gbCalCalc, "gbCalCalc");
            this.gbCalCalc.Name = "gbCalCalc";
            this.gbCalCalc.TabStop = false;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.gbCalCalc);
            this.gb.Controls.Add(this.gbCalAdjustLen);
            this.gb.Controls.Add(this.gbCalSetLen);
            this.gb.Controls.Add(this.btnCalReset);
            resources.ApplyResources(this.gb, "gb");
            this.gb.Name = "gb";
            this.gb.TabStop = false;
            // 
            // qtyProvider
            // 
            this.qtyProvider.Errors = null;
            this.qtyProvider.Tools = null;
            // 
            // ColCalMain
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Escape triggers btnCancel_Click, so the snapshot restore also runs from the
            // keyboard.
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.gb);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbManSpecs);
            this.Controls.Add(this.gbInstalledCol);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColCalMain";
            this.ShowInTaskbar = false;
            // The group boxes resume layout before the form itself, matching the SuspendLayout
            // calls at the top.
            this.gbInstalledCol.ResumeLayout(false);
            this.gbInstalledCol.PerformLayout();
            this.gbManSpecs.ResumeLayout(false);
            this.gbManSpecs.PerformLayout();
            this.gbCalSetLen.ResumeLayout(false);
            this.gbCalAdjustLen.ResumeLayout(false);
            this.gbCalCalc.ResumeLayout(false);
            this.gb.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
