/*
 * A modal dialog for calibrating a column's actual length and diameter against its nominal values.
 * calibratecol creates the form and calls Setup, which snapshots the column and looks up a
 * database record with the same serial number. Each calibration button runs a sub-dialog on a
 * detached ColumnDescription. An accepted result is written into the caller's Column, and its
 * calibration mode and timestamp are updated. OK saves the actual values to the matched record
 * only if a calibration was accepted; Cancel restores the snapshotted fields.
 */
using System;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.UIShared;
using static Agilent.Analytical.JaldeZa.DBAccess;

namespace Agilent.Analytical.JaldeZa
{
   public partial class ColumnCalibration : Form
   {
      /// <summary>
      /// Set when a calibration action or reset is accepted; it gates the database save in
      /// btnOk_Click and turns the status box yellow.
      /// </summary>
      bool m_recalibrated;
      CalibrationConditions m_conditions;
      Column m_colinfo;
      /// <summary>
      /// Snapshot used by btnCancel_Click to put back the mode, date, serial number and actual
      /// values.
      /// </summary>
      Column m_oldColinfo;
      /// <summary>
      /// Stays null when the serial number is empty, no record matches, the match has Oid 0, or the
      /// database cannot be opened.
      /// </summary>
      GCColumn m_calibrant;

      /// <summary>
      /// If Setup fails, the dialog is not shown and Cancel is returned. The conditions are only
      /// used by the two holdup calibrations.
      /// </summary>
      public static DialogResult calibratecol(Column column, string colid, CalibrationConditions conditions)
      {
         using (ColumnCalibration dlg = new ColumnCalibration ()) {
            if (!dlg.Setup (column, colid))
               return DialogResult.Cancel;
            dlg.m_conditions = conditions;
            return dlg.ShowDialog ();
         }
      }

      public static DialogResult calibratecol(Column column, string colid)
      {
         // Supplies a fixed default set of conditions using hydrogen carrier gas.
         return calibratecol (column, colid, new CalibrationConditions (50, 0, 0, false, GasType.H2));
      }

      private ColumnCalibration()
      {
         InitializeComponent ();
         Lucid.StyleForm(this);
         Lucid.SetAppearance (btnCalAdjLength, btnCalCalcDiameter, btnCalCalcLength, btnCalReset,
            btnCalSetLength, btnCancel, btnHelp, btnOk);
         Lucid.SetAppearance (gbCalAdjustLen, gbCalCalc, gbCalSetLen, gbInstalledCol, gbManSpecs);
         Lucid.StyleROTextbox (tbCalStatus, tbColDiameter, tbColFilmThickness, tbColLength, tbMaxTemp);
         HelpRequested += btnHelp_Click;
      }

      private bool Setup(Column column, string colid)
      {
         // A null serial number is normalized to empty, and the database lookup is skipped.
         if (String.IsNullOrEmpty (column.SerialNumber))
            column.SerialNumber = string.Empty;
         else try {
            // Only UnableToOpenDatabaseException is caught here; its text is shown and setup
            // continues with m_calibrant still null.
            m_calibrant = new XPCollection<GCColumn>(session).FirstOrDefault(c=>c.SerialNumber == column.SerialNumber);
            if (m_calibrant == null || m_calibrant.Oid == 0)
               m_calibrant = null;
            else
               column.GetDBData(m_calibrant);
         } catch (UnableToOpenDatabaseException ex) {
            MessageBox.Show (ex.ToString());
         }

         m_recalibrated = false;
         qtyProvider.StartupBinding ();

         m_colinfo = column;

         // The snapshot is taken before the defaults below, so Cancel restores the original actual
         // values, even when they are zero.
         m_oldColinfo = new Column (column);
         // For example, an actual diameter of 0 becomes the nominal diameter, so the sub-dialogs
         // and the summary start from nominal.
         if (column.ActualDiameter <= 0)
            column.ActualDiameter = column.NominalDiameter;
         if (column.ActualLength <= 0)
            column.ActualLength = column.NominalLength;
         // With no database match, the serial number is blanked, so the inventory label is empty.
         if (m_calibrant == null)
            column.SerialNumber = string.Empty;

         Text += " " + colid.ToString();
         lblDescription.Text = column.Description;
         lblInventoryValue.Text = column.SerialNumber;
         lblModel.Visible = false;
         lblModelNumValue.Text = lblModel.Text + " " + column.PartNumber;

         // The boxes are read-only displays, so their ranges are left fully open.
         qtyProvider.SetRange (tbMaxTemp, double.MinValue, double.MaxValue);
         qtyProvider.SetRange (tbColLength, double.MinValue, double.MaxValue);
         qtyProvider.SetRange (tbColDiameter, double.MinValue, double.MaxValue);
         qtyProvider.SetRange (tbColFilmThickness, double.MinValue, double.MaxValue);
         // A max temperature below the description's lower range hides the value and its unit
         // label.
         if (column.MaxTemp < ColumnDescription.MaxTempRange.Lo) {
            tbMaxTemp.Visible = false;
            lblMaxTempUnit.Visible = false;
         } else
            qtyProvider.SetRawValue (tbMaxTemp, column.MaxTemp);
         qtyProvider.SetRawValue (tbColLength, column.NominalLength);
         qtyProvider.SetRawValue (tbColDiameter, column.NominalDiameter);
         qtyProvider.SetRawValue (tbColFilmThickness, column.FilmThickness);

         UpdateCalibStatus ();
         return true;
      }

      private void btnOk_Click (object sender, EventArgs e)
      {
         // A save failure is reported, but the dialog still closes with OK, and the edited values
         // stay in the caller's Column.
         if (m_calibrant != null && m_recalibrated) {
            try {
               m_calibrant.ActualDiameter = m_colinfo.ActualDiameter;
               m_calibrant.ActualLength = m_colinfo.ActualLength;
               m_calibrant.CalibrationDate = DateTime.UtcNow;
               m_calibrant.Save();
            } catch (Exception ex) {
               MessageBox.Show (ex.Message);
            }
         }
         DialogResult = DialogResult.OK;
         Close ();
      }

      private void btnCancel_Click (object sender, EventArgs e)
      {
         // Put back old values.
         m_colinfo.ActualDiameter = m_oldColinfo.ActualDiameter;
         m_colinfo.ActualLength = m_oldColinfo.ActualLength;
         m_colinfo.CalibrationDateTime = m_oldColinfo.CalibrationDateTime;
         m_colinfo.CalibrationMode = m_oldColinfo.CalibrationMode;
         m_colinfo.SerialNumber = m_oldColinfo.SerialNumber;

         DialogResult = DialogResult.Cancel;
         Close ();
      }

      private void btnHelp_Click (object sender, EventArgs e)
      {
         GetHelp (HelpTopics.CalibrateColumn);
      }

      /// <summary>
      /// The sub-dialogs edit this copy, so m_colinfo changes only when they return OK.
      /// </summary>
      private ColumnDescription MakeColumnDescription (Column column)
      {
         return new ColumnDescription () {
            CalculatedLength = column.ActualLength,
            NominalLength = column.NominalLength,
            CalculatedDiameter = column.ActualDiameter,
            NominalDiameter = column.NominalDiameter,
            FilmThickness = column.FilmThickness
         };
      }

      /// <summary>
      /// Only the length is taken from the sub-dialog, and it is recorded as a length-only
      /// calibration.
      /// </summary>
      private void btnCalSetLength_Click(object sender, EventArgs e)
      {
         ColumnDescription tmpCol = MakeColumnDescription (m_colinfo);
         if (ColCalLength.SetNewColumnLength (tmpCol) == DialogResult.OK) {
            m_colinfo.ActualLength = tmpCol.CalculatedLength;
            UpdateCalibStatus (CalibrationModeID.LENGTH_ONLY);
         }
      }

      private void btnCalAdjLength_Click (object sender, EventArgs e)
      {
         ColumnDescription tmpCol = MakeColumnDescription (m_colinfo);
         if (ColCalTrim.SetNewColumnLength (tmpCol) == DialogResult.OK) {
            m_colinfo.ActualLength = tmpCol.CalculatedLength;
            UpdateCalibStatus (CalibrationModeID.LENGTH_ONLY);
         }
      }

      public void btnCalCalcLength_Click (object sender, EventArgs e)
      {
         ColumnDescription tmpCol = MakeColumnDescription (m_colinfo);
         if (ColCalHoldup.CalibrateHoldup (CalibrationModeID.LENGTH_ONLY, tmpCol, m_conditions) == DialogResult.OK) {
            m_colinfo.ActualLength = tmpCol.CalculatedLength;
            UpdateCalibStatus (CalibrationModeID.LENGTH_ONLY);
         }
      }

      private void btnCalCalcDiameter_Click (object sender, EventArgs e)
      {
         ColumnDescription tmpCol = MakeColumnDescription (m_colinfo);
         // Only the diameter is taken back, and it is recorded as a diameter-only calibration.
         if (ColCalHoldup.CalibrateHoldup (CalibrationModeID.DIAMETER_ONLY, tmpCol, m_conditions) == DialogResult.OK) {
            m_colinfo.ActualDiameter = tmpCol.CalculatedDiameter;
            UpdateCalibStatus (CalibrationModeID.DIAMETER_ONLY);
         }
      }

      /// <summary>
      /// An uncalibrated or unknown column takes the new mode. A different existing mode becomes
      /// LENGTH_AND_DIAMETER, so DIAMETER_ONLY followed by a length calibration gives
      /// LENGTH_AND_DIAMETER. Repeating the same mode leaves it as it is. The time stamp and the
      /// recalibrated flag are set in every case.
      /// </summary>
      private void UpdateCalibStatus (CalibrationModeID mode)
      {
         if (mode != m_colinfo.CalibrationMode) {
            if (m_colinfo.CalibrationMode == CalibrationModeID.UNCALIBRATED ||
                m_colinfo.CalibrationMode == CalibrationModeID.UNKNOWN)
               m_colinfo.CalibrationMode = mode;
            else
               m_colinfo.CalibrationMode = CalibrationModeID.LENGTH_AND_DIAMETER;
         }
         m_colinfo.CalibrationDateTime = DateTime.UtcNow;
         m_recalibrated = true;
         UpdateCalibStatus ();
      }

      private void UpdateCalibStatus ()
      {
         tbCalStatus.Text = SummmarizeCalibration (m_colinfo);
         // Yellow marks that this session changed the calibration.
         tbCalStatus.BackColor = m_recalibrated ? Lucid.AgLightYellow : Lucid.AgWindow;
      }

      private void btnCalReset_Click(object sender, EventArgs e)
      {
         m_colinfo.ActualDiameter = m_colinfo.NominalDiameter;
         m_colinfo.ActualLength = m_colinfo.NominalLength;
         // The mode is set before the call below, so that call sees equal modes and keeps
         // UNCALIBRATED. It still stamps the time and sets the flag, so OK saves the nominal
         // values to the matched record.
         m_colinfo.CalibrationMode = CalibrationModeID.UNCALIBRATED;
         UpdateCalibStatus (CalibrationModeID.UNCALIBRATED);
      }

      /// <summary>
      /// Uncalibrated or unknown columns show a fixed text. Otherwise the output is "length x
      /// diameter", then the local date and the mode on separate lines. The side that is not
      /// calibrated shows its nominal value: DIAMETER_ONLY pairs the nominal length with the actual
      /// diameter.
      /// </summary>
      public static string SummmarizeCalibration(Column info)
      {
         if (info.CalibrationMode == CalibrationModeID.UNCALIBRATED ||
             info.CalibrationMode == CalibrationModeID.UNKNOWN) {
            return Lookup18N.NoCalibration;
         } else {
            double length = info.CalibrationMode == CalibrationModeID.DIAMETER_ONLY ? info.NominalLength : info.ActualLength;
            double id = info.CalibrationMode == CalibrationModeID.LENGTH_ONLY ? info.NominalDiameter : info.ActualDiameter;
            return String.Format ("{1} x {2}{0}{3}{0}{4}", Environment.NewLine,
               Units.RawToFormat (length, UnitsTypes.LongLengths, true),
               Units.RawToFormat (id, UnitsTypes.ShortLengths, true),
               info.CalibrationDateTime.ToLocalTime().ToLongDateString(), ColumnDescription.DisplayCalibrationMode (info.CalibrationMode));
         }
      }
   }
}
