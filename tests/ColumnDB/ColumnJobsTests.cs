/*
 * Drives the column database dialogs end to end through the Db helper. A handler given to
 * Db.OnDialog is registered before the action that opens that dialog, and it fills fields and
 * clicks buttons by control name. Db.Press answers the prompts a dialog raises, in the order they
 * appear. Static entry points such as ShowDB, InstallColumnFromInventory, EditGCColumn and
 * calibratecol run the dialogs and return their DialogResult. Tests that call Db.UseNewFolder work
 * on a fresh database folder, and Db.Reopen closes and reopens it so stored values are read back
 * from the database rather than from objects still held in memory.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.UIShared;
using DBAccess = Agilent.Analytical.JaldeZa.DBAccess;
using DevExpress.Xpo;
using Xunit;

namespace GC.Tests.ColumnDB
{
    /// <summary>
    /// Being in the "WinForms" collection keeps xUnit from running these tests in parallel with the
    /// other dialog tests. That matters because the dialogs and the Db database are shared state.
    /// </summary>
    [Collection("WinForms")]
    public class ColumnJobsTests
    {
        /// <summary>
        /// Catalog column -> inventory with a serial number (ColumnSelection) -> selected back ->
        /// edited (ColumnEditor) -> length calibrated by hand and from holdup time (ColumnCalibration)
        /// -> the values are read back after the database is closed and opened again.
        /// </summary>
        [Fact]
        public void CatalogColumnToInventoryEditAndCalibrate_PersistsAcrossRuns()
        {
            // The returned folder path is kept so that both Db.Reopen calls below reopen this same
            // database.
            string dir = Db.UseNewFolder();

            // New catalog part through the selection dialog's Create menu and the column editor.
            Db.OnDialog<ColumnSelection>(sel =>
            {
                // The editor handler is registered inside the selection handler. This puts it in
                // place before the Create menu click that opens the editor.
                Db.OnDialog<ColumnEditor>(ed =>
                {
                    Db.Field<ComboBox>(ed, "cboManufacturer").Text = "Acme";
                    Db.Field<TextBox>(ed, "tbModelNumber").Text = "AC-30-25";
                    Db.Field<TextBox>(ed, "tbDescription").Text = "Test phase";
                    // The length goes through the form's QuantityProvider as the raw number 30,
                    // not as text typed into tbLength.
                    var qp = Db.Field<QuantityProvider>(ed, "qtyProvider");
                    qp.SetRawValue(Db.Field<TextBox>(ed, "tbLength"), 30);
                    Db.Click(ed, "btnOk");
                });
                Db.Field<ToolStripMenuItem>(sel, "mnuCreateCatalog").PerformClick();
                // Cancel only closes the selection dialog. The part saved by the editor's OK stays
                // in the catalog, and RetrieveColumn checks for it after ShowDB returns.
                Db.Click(sel, "btnCancel");
            });
            ColumnSelection.ShowDB();
            Assert.NotNull(Column.RetrieveColumn("AC-30-25"));

            // Install it with a serial number: OK on the catalog row asks Use/Create, Create asks the serial.
            var column = new Column { PartNumber = "AC-30-25", GCSerialNumber = "GC1", Location = 1 };
            Db.OnDialog<ColumnSelection>(sel =>
            {
                Db.Press(Lookup18N.btnCreate);
                // The serial prompt's second TextBox (index 1) receives SN-001 before the prompt's
                // OK is pressed. Its first box is left as it is.
                Db.Press(i18N.OK, f => Db.All(f).OfType<TextBox>().ElementAt(1).Text = "SN-001");
                Db.Click(sel, "btnOK");
            });
            // The column is passed by ref, so the installed inventory record comes back in the
            // same variable. It keeps Location 1, which was set before the call.
            Assert.Equal(DialogResult.OK, ColumnSelection.InstallColumnFromInventory(ref column));
            Assert.Equal("SN-001", column.SerialNumber);
            Assert.Equal(1, column.Location);

            // Selected back: the dialog opens on that inventory row.
            Column again = new Column(column);
            // again is copied from the installed column with serial SN-001, so a bare OK on the
            // selection dialog selects that same inventory row.
            Db.OnDialog<ColumnSelection>(sel => Db.Click(sel, "btnOK"));
            Assert.Equal(DialogResult.OK, ColumnSelection.InstallColumnFromInventory(ref again));
            Assert.Equal("SN-001", again.SerialNumber);

            // Edited as an instrument's column: a typed length is the column's actual length.
            var columnEx = new ColumnEx(again);
            // The new length 29.5 is checked on the stored inventory record through
            // GetInventoryColumn, not on columnEx, so the edit must have been written to the
            // database.
            Db.OnDialog<ColumnEditor>(ed =>
            {
                Db.Field<QuantityProvider>(ed, "qtyProvider").SetRawValue(Db.Field<TextBox>(ed, "tbLength"), 29.5);
                Db.Click(ed, "btnOk");
            });
            Assert.Equal(DialogResult.OK, ColumnEditor.EditGCColumn(columnEx, ColumnEditor.HeatingZones));
            Assert.Equal(29.5, Column.GetInventoryColumn("SN-001").ActualLength, 6);

            // Calibrated by hand (ColCalLength), then from a holdup time (ColCalHoldup).
            var cal = Column.GetInventoryColumn("SN-001");
            // A fresh read of the inventory record is calibrated. The nested ColCalLength handler
            // is registered before btnCalSetLength opens that dialog.
            Db.OnDialog<ColumnCalibration>(dlg =>
            {
                Db.OnDialog<ColCalLength>(len =>
                {
                    Db.Field<QuantityProvider>(len, "qtyProvider").SetRawValue(Db.Field<TextBox>(len, "tbEstLength"), 28.0);
                    Db.Click(len, "btnOk");
                });
                Db.Click(dlg, "btnCalSetLength");
                Db.Click(dlg, "btnOk");
            });
            Assert.Equal(DialogResult.OK, ColumnCalibration.calibratecol(cal, "Front"));

            // After reopening, the hand calibration must be found in the database: 28.0 has
            // replaced the edited 29.5, and the mode records a length-only calibration.
            Db.Reopen(dir);
            var read = Column.GetInventoryColumn("SN-001");
            Assert.Equal(28.0, read.ActualLength, 6);
            Assert.Equal(CalibrationModeID.LENGTH_ONLY, read.CalibrationMode);

            var conditions = new CalibrationConditions(100, 150000, 0, false, GasType.He);
            // The predicted holdup uses the stored length 28.0 and the same numbers the
            // calibration conditions carry (100, 150000, 0, helium). A measured time 2% above that
            // prediction should therefore imply a longer column.
            double predicted = FlowEngine.ColumnHoldup(150000, 0, 100, 28.0, read.NominalDiameter, read.FilmThickness, GasType.He);
            Db.OnDialog<ColumnCalibration>(dlg =>
            {
                Db.OnDialog<ColCalHoldup>(h =>
                {
                    Db.Field<QuantityProvider>(h, "qtyProvider").SetRawValue(Db.Field<TextBox>(h, "tbHoldUpTime"), predicted * 1.02);
                    // ReCalculate is invoked by name so the dialog recomputes from the holdup set
                    // through the provider before OK accepts the result.
                    Db.Call(h, "ReCalculate");
                    Db.Click(h, "btnOk");
                });
                Db.Click(dlg, "btnCalCalcLength");
                Db.Click(dlg, "btnOk");
            });
            Assert.Equal(DialogResult.OK, ColumnCalibration.calibratecol(read, "Front", conditions));

            Db.Reopen(dir);
            var fromHoldup = Column.GetInventoryColumn("SN-001");
            // The length found from the longer holdup must lie above 28.0. The range only bounds
            // it between 28.1 and the earlier 29.5, and the mode is still length-only.
            Assert.InRange(fromHoldup.ActualLength, 28.1, 29.5);
            Assert.Equal(CalibrationModeID.LENGTH_ONLY, fromHoldup.CalibrationMode);
        }

        /// <summary>A new catalog part whose OK was refused (length out of range) and then cancelled is not stored.</summary>
        [Fact]
        public void NewCatalogColumn_RefusedOkThenCancel_StoresNothing()
        {
            Db.UseNewFolder();
            Db.OnDialog<ColumnSelection>(sel =>
            {
                Db.OnDialog<ColumnEditor>(ed =>
                {
                    Db.Field<ComboBox>(ed, "cboManufacturer").Text = "Acme";
                    Db.Field<TextBox>(ed, "tbModelNumber").Text = "AC-530";
                    Db.Field<TextBox>(ed, "tbDescription").Text = "Too long";
                    Db.Field<QuantityProvider>(ed, "qtyProvider").SetRawValue(Db.Field<TextBox>(ed, "tbLength"), 530);
                    // A 530 length is refused on OK. DismissMessageBoxes closes the message box
                    // the refusal shows, the editor stays open, and Cancel then ends it.
                    using (Db.DismissMessageBoxes()) Db.Click(ed, "btnOk");
                    Db.Click(ed, "btnCancel");
                });
                Db.Field<ToolStripMenuItem>(sel, "mnuCreateCatalog").PerformClick();
                Db.Click(sel, "btnCancel");
            });
            ColumnSelection.ShowDB();
            // IsCatalogItem looks in the catalog directly. A false result shows that neither the
            // refused OK nor the cancel left a row for AC-530.
            Assert.False(DBAccess.IsCatalogItem<GCColumnType>("AC-530"));
        }

        /// <summary>New column dialogs that end without a successful OK hand back no column.</summary>
        [Fact]
        public void NewColumnDialogs_EndedWithoutOk_ReturnNoColumn()
        {
            Db.OnDialog<ColAddCat>(dlg =>
            {
                Db.Field<ComboBox>(dlg, "cboManufacturer").Text = "Acme";
                Db.Field<TextBox>(dlg, "tbModelNumber").Text = "AC-530";
                Db.Field<TextBox>(dlg, "tbDescription").Text = "Too long";
                Db.Field<QuantityProvider>(dlg, "qtyProvider").SetRawValue(Db.Field<TextBox>(dlg, "tbLength"), 530);
                // ColAddCat is put through the same refusal as the editor: the message for the 530
                // length is dismissed, then Cancel.
                using (Db.DismissMessageBoxes()) Db.Click(dlg, "btnOk");
                Db.Click(dlg, "btnCancel");
            });
            Assert.Null(ColAddCat.GetNewColumn());

            // Closed by the window's close box: Cancel without the Cancel button.
            Db.OnDialog<ColAddCat>(dlg => dlg.DialogResult = DialogResult.Cancel);
            // Setting DialogResult on a modal form closes it the way the close box does, without
            // any button click. Both GetNewCompositeColumn calls must then return null.
            Assert.Null(ColAddCat.GetNewCompositeColumn());
            Db.OnDialog<ColumnEditor>(ed => ed.DialogResult = DialogResult.Cancel);
            Assert.Null(ColumnEditor.GetNewCompositeColumn());
        }

        [Fact]
        public void RetrieveColumn_BySerial_MovesItIntoTheSlotAndEmptiesTheSlotsPreviousColumn()
        {
            Db.UseNewFolder();
            // Both columns are retrieved into slot 2 of instrument GC9. The second one takes the
            // slot, so A1 is moved to location 0 while B1 holds location 2.
            var a = Column.RetrieveColumn("19091S-433", "A1", "GC9", 2);
            var b = Column.RetrieveColumn("19091J-413", "B1", "GC9", 2);
            Assert.Equal(30, a.NominalLength);
            Assert.Equal(0, Column.GetInventoryColumn("A1").Location);
            Assert.Equal(2, Column.GetInventoryColumn("B1").Location);
            // An unknown part number with a new serial returns null. No column is created for it.
            Assert.Null(Column.RetrieveColumn("NO-SUCH-PART", "C1"));
            // With a known serial, the part number argument is not used: B1 comes back with its
            // existing Id.
            Assert.Equal(b.Id, Column.RetrieveColumn("ignored", "B1", "GC9", 2).Id);
        }

        /// <summary>A thermal desorber's In segment on the last zone is stored with a negative heater id; the editor opens it on that zone.</summary>
        [Fact]
        public void ThermalDesorberColumn_InSegmentOnTheLastZone_OpensAndKeepsItsZone()
        {
            Db.UseNewFolder();
            // last is the index of the final heating zone. The first segment is given heater id
            // -last, and the other two segments are left at their defaults.
            int last = ColumnEditor.HeatingZones.Length - 1;
            var column = new ColumnEx(new Column { NominalLength = 30, NominalDiameter = 0.25e-3, MinTemp = -60, MaxTemp = 325, ProgMaxTemp = 350 },
                new[] { new ColumnSegmentDescription(1, 0.25e-3, 0, -last), new ColumnSegmentDescription(), new ColumnSegmentDescription() });
            Db.OnDialog<ColumnEditor>(ed => Db.Click(ed, "btnOk"));
            Assert.Equal(DialogResult.OK, ColumnEditor.EditGCColumn(column, ColumnEditor.HeatingZones, ColumnType.TD));
            // After OK the segment still holds -last. The editor neither moved it to another zone
            // nor turned the id positive.
            Assert.Equal(-last, column.AuxSegments[0].HeaterId);
        }

        [Fact]
        public void ColumnActualValues_SetTheCalibrationModeTheyImply()
        {
            // The column wraps a bare catalog type with nominal length 30 and diameter 0.25e-3. It
            // has no actual values yet, so it starts uncalibrated.
            var c = new Column(new GCColumnType(new Session()) { Length = 30, Diameter = 0.25e-3 });
            Assert.Equal(CalibrationModeID.UNCALIBRATED, c.CalibrationMode);
            c.ActualLength = 29;
            Assert.Equal(CalibrationModeID.LENGTH_ONLY, c.CalibrationMode);
            c.ActualDiameter = 0.26e-3;
            Assert.Equal(CalibrationModeID.LENGTH_AND_DIAMETER, c.CalibrationMode);
            // Setting ActualLength to 0 clears only the length calibration. The mode falls to
            // DIAMETER_ONLY and ActualLength reads back the nominal 30, while the diameter 0.26e-3
            // is kept.
            c.ActualLength = 0;
            Assert.Equal(CalibrationModeID.DIAMETER_ONLY, c.CalibrationMode);
            Assert.Equal(30, c.ActualLength);
            Assert.Equal(0.26e-3, c.ActualDiameter);
        }
    }
}
