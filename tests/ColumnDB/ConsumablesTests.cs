/*
 * Tests the inventory flows for liners, syringes and catalog data. Liners and syringes are
 * installed from a catalog row through their selection dialogs, and a scanned liner is added with
 * the barcode wizard. A database is exported to XML files and imported into a fresh one, and
 * product definitions are imported from a STEP product XML file. Dialogs are driven through the Db
 * helper as in the column tests, and each test opens a new database folder. Stored rows are read
 * back through XPCollection on DBAccess.session to check what actually reached the database.
 */
using System.IO;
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
    [Collection("WinForms")]
    public class ConsumablesTests
    {
        [Fact]
        public void LinerAndSyringe_CreatedInInventoryFromTheCatalogRow_AreInstalled()
        {
            Db.UseNewFolder();
            var liner = new Liner { PartNumber = "5190-2295", GCSerialNumber = "GC1", Location = 1 };
            Db.OnDialog<LinerSelection>(sel =>
            {
                // SetSelection is invoked by name to point the open dialog at the liner's catalog
                // part before the prompts are answered.
                Db.Call(sel, "SetSelection", liner);
                Db.Press(Lookup18N.btnCreate);
                // Create leads to a prompt whose second text box takes the lot number LOT7.
                Db.Press(i18N.OK, f => Db.All(f).OfType<TextBox>().ElementAt(1).Text = "LOT7");
                Db.Click(sel, "btnOK");
            });
            Assert.Equal(DialogResult.OK, LinerSelection.InstallLinerFromInventory(ref liner));
            // A positive Id shows that Create stored a new inventory record. The volume 900 comes
            // from the catalog part.
            Assert.True(liner.Id > 0);
            Assert.Equal("LOT7", liner.LotNumber);
            Assert.Equal(900, liner.Volume);
            // Single fails unless exactly one liner row exists. That row keeps the instrument
            // serial GC1 and location 1 set on the liner before the call.
            var stored = new XPCollection<GCLiner>(DBAccess.session).Single();
            Assert.Equal(("GC1", 1), (stored.GCSerialNumber, stored.Location));
            Assert.Contains("5190-2295", liner.Describe());

            var syringe = new Syringe { GCSerialNumber = "GC1", Location = 2 };
            Db.OnDialog<SyringeSelection>(sel =>
            {
                Db.Call(sel, "SetSelection", new Syringe { PartNumber = "G4513-80213" });
                // Use, unlike Create, installs the catalog part without storing an inventory
                // record. The syringe keeps Id 0 but gets the part number and the catalog volume
                // 10.
                Db.Press(Lookup18N.btnUse);
                Db.Click(sel, "btnOK");
            });
            Assert.Equal(DialogResult.OK, SyringeSelection.InstallSyringeFromInventory(ref syringe));
            Assert.Equal(("G4513-80213", 10.0, 0), (syringe.PartNumber, syringe.Volume, syringe.Id));
        }

        [Fact]
        public void BarcodeWizard_AddsTheScannedLinerToTheInventory()
        {
            Db.UseNewFolder();
            using (Db.DismissMessageBoxes())
            {
                Db.OnDialog<BarcodeWizard>(w =>
                {
                    Db.Field<TextBox>(w, "txtPartNumber").Text = "5190-2294";
                    // Setting Text from code does not raise Validated, so OnValidated is called by
                    // name to run the box's handlers as leaving the field would.
                    Db.Call(Db.Field<TextBox>(w, "txtPartNumber"), "OnValidated", System.EventArgs.Empty);
                    Db.Field<TextBox>(w, "txtLotNumber").Text = "L-42";
                    Db.Call(Db.Field<TextBox>(w, "txtLotNumber"), "OnValidated", System.EventArgs.Empty);
                    // The back radio button chooses the location. The stored liner is later
                    // checked for location 2.
                    Db.Field<RadioButton>(w, "rbBack").Checked = true;
                    Db.Click(w, "btnInventory");
                    Db.Click(w, "btnDone");
                });
                // Run shows the wizard for instrument GC7, which is filled in by the handler
                // registered above. Message boxes raised on the way are closed by the enclosing
                // DismissMessageBoxes.
                BarcodeWizard.Run("GC7");
            }
            var item = new XPCollection<GCLiner>(DBAccess.session).Single();
            Assert.Equal(("5190-2294", "L-42", "GC7", 2), (item.CatalogItem.PartNumber, item.LotNumber, item.GCSerialNumber, item.Location));
        }

        [Fact]
        public void XmlExportThenImport_CopiesCatalogAndInventoryIntoAnotherDatabase()
        {
            Db.UseNewFolder();
            // The catalog type and its inventory column are committed in one unit of work, so both
            // exist before the export.
            using (var uow = DBAccess.WorkUnit)
            {
                var t = new GCColumnType(uow) { PartNumber = "X-1", MfgrName = "Acme", Description = "exported", Length = 15, Diameter = 0.1e-3, FormFactor = DBAccess.colForm5inch };
                new GCColumn(uow) { CatalogItem = t, SerialNumber = "XS-1", ActualLength = 14.5 };
                uow.CommitChanges();
            }
            // A unique temporary folder keeps the files of each run apart.
            string xml = Path.Combine(Path.GetTempPath(), "coldb-xml-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(xml);
            DBAccess.ExportDataBase(xml);
            // The export writes one file per stored type, and the column type's file is checked by
            // name.
            Assert.True(File.Exists(Path.Combine(xml, "GCColumnType.xml")));

            // A second new folder gives a target database that holds only its seed catalog, so the
            // X-1 entries found afterwards came from the import.
            Db.UseNewFolder();
            using (Db.DismissMessageBoxes())
                DBAccess.ImportDataBase(xml);
            var imported = DBAccess.RetrieveDBColumn("X-1");
            // The import keeps the catalog fields. It also links inventory column XS-1 to its part
            // X-1 with actual length 14.5.
            Assert.Equal(("exported", 15.0, DBAccess.colForm5inch), (imported.Description, imported.Length, imported.FormFactor));
            var inv = Column.GetInventoryColumn("XS-1");
            Assert.Equal(("X-1", 14.5), (inv.PartNumber, inv.ActualLength));
            Assert.Equal(6 + 1, new XPCollection<GCColumnType>(DBAccess.session).Count); // six seed columns and the import
        }

        [Fact]
        public void StepProductXml_MapsProductsToColumnLinerAndSyringeDefinitions()
        {
            Db.UseNewFolder();
            string file = Path.Combine(Path.GetTempPath(), "step-" + System.Guid.NewGuid().ToString("N") + ".xml");
            // The file holds one column under a category node, and one liner and one syringe under
            // group nodes. The column's sizes are given in m, mm and micrometres.
            File.WriteAllText(file, @"<?xml version='1.0'?>
<STEP-ProductInformation><Products>
 <Product ID='CTGY_740972' UserTypeID='Category'><Name>GC Columns</Name>
  <Product ID='S-COL' UserTypeID='PartNumber'><Name>c</Name><Values>
   <Value AttributeID='PartNumberDescription'>DB-1 GC Column, 60 m, 0.53 mm, 1.50 &#181;m</Value>
   <Value AttributeID='Lengthm'>60</Value><Value AttributeID='GC-ID(mm)'>0.53</Value><Value AttributeID='Filmm'>1.5</Value>
   <Value AttributeID='TemperatureRange'>-60 to 300/320 &#176;C</Value><Value AttributeID='Polarity'>Non-polar</Value></Values></Product></Product>
 <Product ID='PRODGRP_787535' UserTypeID='Group'><Name>Liners</Name>
  <Product ID='S-LIN' UserTypeID='PartNumber'><Name>l</Name><Values>
   <Value AttributeID='PartNumberDescription'>Liner, splitless</Value><Value AttributeID='Volume'>900</Value>
   <Value AttributeID='InnerDiameterID'>4</Value><Value AttributeID='Unit Quantity'>5</Value></Values></Product></Product>
 <Product ID='PRODGRP_741450' UserTypeID='Group'><Name>Syringes</Name>
  <Product ID='S-SYR' UserTypeID='PartNumber'><Name>s</Name><Values>
   <Value AttributeID='PartNumberDescription'>Syringe 10 uL</Value><Value AttributeID='Volume'>10</Value>
   <Value AttributeID='NeedlePointStyle'>Cone</Value></Values></Product></Product>
</Products></STEP-ProductInformation>");
            // ImportXML returns the number of products added: three here, one from each node.
            Assert.Equal(3, DBAccess.ImportXML(file));
            var col = DBAccess.RetrieveColumnDef("S-COL");
            // The range text "-60 to 300/320" is split into minimum -60, maximum 300 and
            // programmed maximum 320.
            Assert.Equal((60.0, -60.0, 300.0, 320.0), (col.Length, col.MinTemp, col.MaxTemp, col.ProgTemp));
            // Diameter and film are converted to metres: 0.53 mm becomes 0.53e-3 and 1.5
            // micrometres becomes 1.5e-6.
            Assert.Equal(0.53e-3, col.Diameter, 12);
            Assert.Equal(1.5e-6, col.Film, 12);
            var liner = DBAccess.RetrieveIt("S-LIN") as LinerDef;
            // Liner definition values are kept as the strings found in the file, not as numbers.
            Assert.Equal(("900", "4", "5"), (liner.Volume, liner.IDiam, liner.Unit_Quantity));
            Assert.Equal("10", DBAccess.RetrieveSyringeDef("S-SYR").Volume);
            // Importing the same file a second time adds nothing and returns 0.
            Assert.Equal(0, DBAccess.ImportXML(file));
        }

        [Fact]
        public void StepProductXml_WithOnlyTheLinerGroup_ImportsItsLiners()
        {
            Db.UseNewFolder();
            string file = Path.Combine(Path.GetTempPath(), "step-" + System.Guid.NewGuid().ToString("N") + ".xml");
            // Only the liner group is present; the file has no column category and no syringe
            // group.
            File.WriteAllText(file, @"<?xml version='1.0'?>
<STEP-ProductInformation><Products>
 <Product ID='PRODGRP_787535' UserTypeID='Group'><Name>Liners</Name>
  <Product ID='S-LIN1' UserTypeID='PartNumber'><Name>l</Name><Values>
   <Value AttributeID='PartNumberDescription'>Liner, split</Value><Value AttributeID='Volume'>870</Value></Values></Product></Product>
</Products></STEP-ProductInformation>");
            // The single liner is still imported and counted. Any message box the import shows is
            // closed so the test cannot block.
            using (Db.DismissMessageBoxes())
                Assert.Equal(1, DBAccess.ImportXML(file));
            Assert.Equal("870", (DBAccess.RetrieveIt("S-LIN1") as LinerDef).Volume);
        }
    }
}
