/*
 * Drives the vapor volume calculator through its private controls. One test sets a water injection
 * and checks the vapor volume, liner percentage and capacity message it shows. The other adds and
 * removes solvents and liners and checks what VaporVolumeData.xml beside the program keeps. Both
 * begin by deleting that file so an earlier run's entries are not read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using GC_Calculator_Tools;
using Xunit;

namespace GC.Tests.Calculators
{
    /// <summary>
    /// The WinForms collection runs these tests one at a time with the other UI tests, since
    /// dialogs are found through Application.OpenForms.
    /// </summary>
    [Collection("WinForms")]
    public class VaporCalcTests
    {
        private static string DataFile
        {
            get { return Path.Combine(Application.StartupPath, "VaporVolumeData.xml"); }
        }

        [Fact]
        public void VaporVolumeFollowsTheIdealGasLawAndFillsTheLiner()
        {
            File.Delete(DataFile);
            using (var calc = new VaporCalc { IsStandAlone = true })
            {
                Ui.Get<ComboBox>(calc, "cb_solvent").SelectedItem = "Water";
                Ui.Get<ComboBox>(calc, "cb_liner").SelectedItem = "4 mm ID x 78.5 mm";
                calc.PressureUnits = Units.EPressureUnits.PSI;
                calc.InjectionVolume = 1;
                calc.InletTemperature = 250;
                calc.InletPressure = 10;

                // n R T / p for 1 uL of water (0.998 g/mL, 18.015 g/mol) at 250 C and 10 psig.
                double expected = 0.998e-3 / 18.015 * 82.057 * 523.15 / (1 + 10 / 14.696) * 1000;
                string shown = Ui.Get<TextBox>(calc, "tbox_VaporVolume").Text;
                // With these inputs expected is about 1415 (5.54e-5 mol at 523.15 K and 1.68 atm
                // absolute), so the shown number must lie between about 1401 and 1429.
                Assert.InRange(double.Parse(shown.Split(' ')[0]), expected * 0.99, expected * 1.01);
                // The percentage is the shown number divided by 986.0, times 100, truncated and
                // suffixed with %, so a shown 1415 gives 143%.
                Assert.Equal((int)(int.Parse(shown.Split(' ')[0]) / 986.0 * 100) + "%", Ui.Get<TextBox>(calc, "tbox_VolumePercentage").Text);
                Assert.Equal("The vapor volume exceeds the liner volume.", Ui.Get<Label>(calc, "lbl_Capacity").Text);
            }
        }

        [Fact]
        public void AddedSolventAndLinerAreKeptBesideTheProgramUntilRemoved()
        {
            File.Delete(DataFile);
            using (var form = new Form())
            {
                var calc = new VaporCalc { IsStandAlone = true };
                form.Controls.Add(calc);
                // The calculator sits on a shown form so its buttons and editing panels are
                // visible when clicked.
                form.Show();
                Ui.Get<Button>(calc, "btn_AddSolvent").PerformClick();
                Ui.Get<TextBox>(calc, "tbox_SolventName").Text = "Testol";
                Ui.Get<NumericUpDown>(calc, "ud_SolventBP").Value = 80;
                Ui.Get<NumericUpDown>(calc, "ud_SolventDensity").Value = 0.8m;
                Ui.Get<NumericUpDown>(calc, "ud_SolventMolWt").Value = 60;
                Ui.Get<Button>(calc, "btn_okSolvent").PerformClick();
                Ui.Get<Button>(calc, "btn_AddLiner").PerformClick();
                Ui.Get<TextBox>(calc, "tbox_LinerName").Text = "Test liner";
                Ui.Get<Button>(calc, "btn_okLiner").PerformClick();
                // Confirming a liner with no volume is refused with this message; the volume is
                // then set and OK pressed again.
                Assert.Equal("Enter the liner volume.", Ui.Get<Label>(calc, "lbl_ErrLabel").Text);
                Ui.Get<NumericUpDown>(calc, "ud_LinerVolume").Value = 500;
                Ui.Get<Button>(calc, "btn_okLiner").PerformClick();

                // A new calculator reads the lists from the data file.
                var again = new VaporCalc();
                form.Controls.Add(again);
                var solvents = Ui.Get<ComboBox>(again, "cb_solvent");
                Assert.Contains("Testol", solvents.Items.Cast<string>());
                Assert.Contains("Test liner", Ui.Get<ComboBox>(again, "cb_liner").Items.Cast<string>());

                solvents.SelectedItem = "Testol";
                // Removal asks for confirmation, answered Yes, and a custom solvent is deleted
                // from the file outright.
                Ui.Answering("Yes", () => Ui.Get<Button>(again, "btn_rmvSolv").PerformClick());
                solvents.SelectedItem = "Water";
                // Removing the default Water instead leaves a removed_ marker entry in the file,
                // and a calculator created afterwards no longer lists it.
                Ui.Answering("Yes", () => Ui.Get<Button>(again, "btn_rmvSolv").PerformClick());
                string file = File.ReadAllText(DataFile);
                Assert.DoesNotContain("Testol", file);
                Assert.Contains("<name>removed_Water</name>", file);
                using (var third = new VaporCalc())
                    Assert.DoesNotContain("Water", Ui.Get<ComboBox>(third, "cb_solvent").Items.Cast<string>());

                // Restore brings the removed default back, not the deleted custom entry.
                Ui.Answering("Yes", () => Ui.Get<Button>(again, "btn_defSolv").PerformClick());
                // The restore is asked of the second calculator, and its own combo box is
                // refilled.
                Assert.Contains("Water", solvents.Items.Cast<string>());
                Assert.DoesNotContain("Testol", solvents.Items.Cast<string>());
            }
            // The file is deleted again so later runs start without this test's entries.
            File.Delete(DataFile);
        }
    }
}
