/*
 * Drives the method translator control the way a user would and checks the numbers it computes.
 * Each test hosts a new translator in a plain form, then types into its named value boxes, selects
 * calculation modes and reads the computed holdups, pressures, flows and oven-program grid back
 * out. Holdup values are checked against HeliumHoldup, a separate compressible-flow formula, so
 * the control is measured against an outside reference rather than against itself. The print test
 * runs the print document's begin, page and end hooks onto bitmaps and looks for yellow
 * highlighting on the lines whose original and translated values differ.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using GC.Tests.Calculators;
using GC_Calculator_Tools;
using GCCalculatorsContainer;
using Xunit;
using ValueBox = GC_Calculator_Tools.MethodTranslator.ValueBox;

namespace GC.Tests.MethodTranslatorTests
{
    [Collection("WinForms")]
    public class MethodTranslatorTests
    {
        /// <summary>
        /// Standard atmospheric pressure in dyn/cm2. It is added to gauge pressures to turn them
        /// into the absolute pressures that the holdup formula needs.
        /// </summary>
        private const double Pntp = 1.01325E6;   // dyn/cm2

        /// <summary>Holdup (min) of a film-coated tube, compressible Poiseuille flow, helium at 50 C.</summary>
        private static double HeliumHoldup(double lengthM, double diameterM, double filmM, double pinGauge, double poutGauge)
        {
            // Helium viscosity from a power law in absolute temperature, evaluated at 323.15 K,
            // which is 50 C.
            double eta = 4.0426316 * Math.Pow(323.15, 0.680) * 1E-6;   // poise
            // Metres are converted to centimetres, and the film is taken off both walls to get the
            // open bore. For example, 250E-6 m with a 0.25E-6 m film gives 249.5E-6 m, or 0.02495
            // cm.
            double L = lengthM * 100, d = (diameterM - 2 * filmM) * 100, pIn = pinGauge + Pntp, pOut = poutGauge + Pntp;
            // The result is 128/3 * eta * L^2 * (pIn^3 - pOut^3) / (d^2 * (pIn^2 - pOut^2)^2),
            // which is in seconds; dividing by 60 gives minutes.
            return 128.0 / 3 * eta * L * L * (Math.Pow(pIn, 3) - Math.Pow(pOut, 3)) / (d * d * Math.Pow(pIn * pIn - pOut * pOut, 2)) / 60;
        }

        private static ValueBox Box(MethodTranslator mt, string name)
        {
            return Ui.Get<ValueBox>(mt, name);
        }

        /// <summary>Types text into a value box as a user does (then Enter).</summary>
        private static void Type(MethodTranslator mt, string name, string text)
        {
            Box(mt, name).box.Text = text;
            Ui.Call(Box(mt, name), "TakeText");
        }

        private static double Cell(MethodTranslator mt, string grid, int column, int row)
        {
            // The DataGridView indexer takes the column first and the row second. The unboxing
            // cast throws if the cell is empty or holds anything other than a double.
            return (double)Ui.Get<DataGridView>(mt, grid)[column, row].Value;
        }

        private static MethodTranslator Open(Form form)
        {
            // Tests read computed values right after this returns, without typing anything, so the
            // translator must have filled its boxes with default results once the form is shown.
            var mt = new MethodTranslator();
            form.Controls.Add(mt);
            form.Show();
            return mt;
        }

        [Fact]
        public void ProgramArgument2AndTheChooserShowTheTranslator()
        {
            // The raw value 2 stands for the calculator picked by program argument 2. Setting
            // Calculator alone is enough to set Content and Text; the form is never shown.
            using (var main = new Container { Calculator = (CalculatorEnum)2 })
            {
                Assert.IsType<MethodTranslator>(main.Content);
                Assert.Equal("Method translator", main.Text);
            }
            using (var main = new Container { Calculator = CalculatorEnum.None })
            {
                main.Show();
                // The first child of the chooser must hold only buttons, or Cast throws. Single
                // also throws unless exactly one button has this caption.
                main.Content.Controls[0].Controls.Cast<Button>().Single(b => b.Text == "Method translator").PerformClick();
                Assert.IsType<MethodTranslator>(((Container)main.OwnedForms.Single()).Content);
                // The translator opens in a form owned by main, and that form is disposed here
                // explicitly.
                main.OwnedForms.Single().Dispose();
            }
        }

        [Fact]
        public void SpeedGainTwoOnAHalfLengthColumnHalvesHoldupAndOvenTimes()
        {
            using (var form = new Form())
            {
                var mt = Open(form);
                // Speed-gain mode is selected before typing, because in translate mode the
                // speed-gain box is read-only (see the next test).
                Ui.Get<RadioButton>(mt, "rb_speedGain").Checked = true;
                Type(mt, "vb_speedGain", "2");
                Type(mt, "vb_newLength", "15");
                Type(mt, "vb_newDiam", "250");
                Type(mt, "vb_newFilm", "0.25");

                // Original 30 m x 250 um x 0.25 um at 100 kPa: its holdup is the Poiseuille one.
                double holdup = Box(mt, "vb_origHoldup").Value;
                // 1E6 dyn/cm2 is the original 100 kPa inlet gauge pressure, and an outlet gauge
                // pressure of 0 means the outlet is at atmospheric pressure. A 1% tolerance is
                // allowed against the formula.
                Assert.InRange(holdup, HeliumHoldup(30, 250E-6, 0.25E-6, 1E6, 0) * 0.99, HeliumHoldup(30, 250E-6, 0.25E-6, 1E6, 0) * 1.01);
                // The translated inlet pressure gives half that holdup on the 15 m column.
                double pin = Box(mt, "vb_newPin").Value;
                // The answer must fall between 40 and 60 kPa gauge, that is 0.4E6 to 0.6E6
                // dyn/cm2.
                Assert.InRange(pin, 0.4E6, 0.6E6);
                Assert.InRange(HeliumHoldup(15, 250E-6, 0.25E-6, pin, 0), holdup / 2 * 0.99, holdup / 2 * 1.01);
                // The translator's own new holdup must match half the original within 0.1%, which
                // is tighter than the 1% allowed against the outside formula.
                Assert.InRange(Box(mt, "vb_newHoldup").Value, holdup / 2 * 0.999, holdup / 2 * 1.001);

                // 50 C for 1 min, 10 C/min to 300 C for 5 min -> 0.5 min, 20 C/min, 2.5 min.
                Assert.Equal(50, Cell(mt, "dgv_new", 2, 0));
                // Grid columns are 1 for rate, 2 for temperature and 3 for hold time. Row 0 is the
                // initial step and row 1 is the first ramp. A gain of 2 halves times and doubles
                // rates: a 1 min hold becomes 0.5, 10 C/min becomes 20 and a 5 min hold becomes
                // 2.5.
                Assert.Equal(0.5, Cell(mt, "dgv_new", 3, 0), 9);
                Assert.Equal(20, Cell(mt, "dgv_new", 1, 1), 9);
                Assert.Equal(300, Cell(mt, "dgv_new", 2, 1));
                Assert.Equal(2.5, Cell(mt, "dgv_new", 3, 1), 9);
                // Original run time is 1 + (300 - 50) / 10 + 5 = 31 min. Translated run time is
                // 0.5 + 250 / 20 + 2.5 = 15.5 min.
                Assert.Equal(31, Box(mt, "vb_origRunTime").Value, 9);
                Assert.Equal(15.5, Box(mt, "vb_newRunTime").Value, 9);
                Assert.Equal(0.5, Box(mt, "vb_newCapacity").Value, 9);
            }
        }

        [Fact]
        public void TranslateKeepsFlowPerDiameterAndBestEfficiencyFlowGoesWithTheBoreNotTheLength()
        {
            using (var form = new Form())
            {
                var mt = Open(form);
                // Translate (the default): 30 m x 250 um -> 20 m x 180 um, same phase ratio.
                double flow = Box(mt, "vb_origFlow").Value;
                // Translate mode scales flow with the bore, so the new flow should be 180 / 250 =
                // 0.72 times the original.
                Assert.InRange(Box(mt, "vb_newFlow").Value, flow * 180 / 250 * 0.999, flow * 180 / 250 * 1.001);
                // In this mode the speed gain is derived from the two holdups rather than typed,
                // so it must equal their ratio to 3 decimals.
                Assert.Equal(Box(mt, "vb_origHoldup").Value / Box(mt, "vb_newHoldup").Value, Box(mt, "vb_speedGain").Value, 3);
                Assert.True(Box(mt, "vb_speedGain").ReadOnly);

                // Efficiency mode's best flow is read once and used as the reference. Changing
                // only the length to 40 m must leave it unchanged.
                Ui.Get<RadioButton>(mt, "rb_efficiency").Checked = true;
                double best = Box(mt, "vb_newFlow").Value;
                Type(mt, "vb_newLength", "40");
                Assert.InRange(Box(mt, "vb_newFlow").Value, best * 0.999, best * 1.001);
                // Going from 180 to 360 um with film 0.36 keeps the diameter-to-film ratio at
                // 1000, as 250/0.25 did, so the phase ratio holds. The best-efficiency flow should
                // then double with the bore.
                Type(mt, "vb_newDiam", "360");
                Type(mt, "vb_newFilm", "0.36");
                Assert.InRange(Box(mt, "vb_newFlow").Value, 2 * best * 0.999, 2 * best * 1.001);
                double efficientGain = Box(mt, "vb_speedGain").Value;

                // Least time per plate is at a higher flow than the most plates.
                Ui.Get<RadioButton>(mt, "rb_fastAnalysis").Checked = true;
                // Fast-analysis mode must give more than 1.2 times the efficiency flow on the 360
                // um column, and a larger speed gain.
                Assert.True(Box(mt, "vb_newFlow").Value > 1.2 * 2 * best);
                Assert.True(Box(mt, "vb_speedGain").Value > efficientGain);
            }
        }

        [Fact]
        public void TypedFlowOrHoldupSetsTheOriginalPressureAndABadColumnIsReported()
        {
            using (var form = new Form())
            {
                var mt = Open(form);
                // A typed flow of 2 must survive recalculation, and it drives the original inlet
                // pressure above the default 100 kPa (1E6 dyn/cm2).
                Type(mt, "vb_origFlow", "2");
                Assert.InRange(Box(mt, "vb_origFlow").Value, 1.999, 2.001);
                Assert.True(Box(mt, "vb_origPin").Value > 1E6);
                Type(mt, "vb_origHoldup", "1");
                Assert.InRange(Box(mt, "vb_origHoldup").Value, 0.999, 1.001);
                // Typing a holdup of 1 min sets the inlet pressure; the outside formula on the 30
                // m column must then give about 1 min back.
                Assert.InRange(HeliumHoldup(30, 250E-6, 0.25E-6, Box(mt, "vb_origPin").Value, 0), 0.99, 1.01);
                // The phase ratio is d / (4 * film), so a ratio of 125 on 250 um gives 250 / 500 =
                // 0.5 um. The box reports it in metres, as 0.5E-6.
                Type(mt, "vb_origPhase", "125");
                Assert.InRange(Box(mt, "vb_origFilm").Value, 0.49E-6, 0.51E-6);

                // A zero film must put a "not valid" message in the error label. A valid film must
                // clear the label to an empty string.
                Type(mt, "vb_newFilm", "0");
                Assert.Contains("not valid", Ui.Get<Label>(mt, "lbl_error").Text);
                Type(mt, "vb_newFilm", "0.18");
                Assert.Equal("", Ui.Get<Label>(mt, "lbl_error").Text);
            }
        }

        /// <summary>Runs the document's print loop onto page bitmaps (no printer here).</summary>
        private static List<Bitmap> PrintPages(PrintDocument doc)
        {
            // Each page is drawn on an 850 x 1100 bitmap. Its margin box starts at 100,100 and
            // measures 650 x 900, and page units map one to one onto pixels.
            var pages = new List<Bitmap>();
            // Begin and end hooks bracket the page loop, as they would in a real print job.
            Ui.Call(doc, "OnBeginPrint", new PrintEventArgs());
            PrintPageEventArgs page;
            do
            {
                var bitmap = new Bitmap(850, 1100);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    page = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    Ui.Call(doc, "OnPrintPage", page);
                }
                pages.Add(bitmap);
            } while (page.HasMorePages);
            Ui.Call(doc, "OnEndPrint", new PrintEventArgs());
            return pages;
        }

        private static bool YellowRow(Bitmap page, int y)
        {
            // Only the 650 pixels inside the horizontal margins are scanned, and a pixel counts
            // only if its ARGB value matches yellow exactly.
            return Enumerable.Range(100, 650).Any(x => page.GetPixel(x, y).ToArgb() == Color.Yellow.ToArgb());
        }

        [Fact]
        public void PrintedComparisonMarksTheLinesThatDiffer()
        {
            using (var form = new Form())
            {
                var mt = Open(form);
                // Six ramps make the listing long enough to need two pages. Fast-analysis mode
                // makes lengths, pressures and rates differ between the original and new methods.
                Ui.Get<NumericUpDown>(mt, "nud_ramps").Value = 6;
                Ui.Get<RadioButton>(mt, "rb_fastAnalysis").Checked = true;
                using (var doc = mt.CreatePrintDocument())
                {
                    // LinesToPrint and LineEquality are non-public, so reflection reads them.
                    // LineEquality[i] is true where line i has the same value on both sides.
                    var lines = (string[])doc.GetType().GetProperty("LinesToPrint", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(doc);
                    var same = (bool[])doc.GetType().GetProperty("LineEquality", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(doc);
                    Assert.StartsWith("Calculation mode", lines[0]);
                    Assert.EndsWith("Fast Analysis", lines[0]);
                    // Finds the first line that starts with the given name. It returns -1 if there
                    // is none, and indexing with -1 then throws.
                    Func<string, int> line = name => Array.FindIndex(lines, l => l.StartsWith(name));
                    Assert.False(same[line("Length")]);
                    Assert.False(same[line("Inlet pressure")]);
                    // The three leading spaces match the indented ramp lines; the first such line
                    // is the first ramp.
                    Assert.False(same[line("   Rate")]);
                    Assert.False(same[line("Total run time")]);
                    Assert.True(same[line("Carrier gas")]);
                    Assert.True(same[line("Phase ratio")]);
                    Assert.True(same[line("Initial temperature")]);
                    // The first ramp of 10 C/min, multiplied by the speed gain, must appear
                    // formatted as a temperature rate.
                    Assert.Contains(Units.RawToFormat(10 * Box(mt, "vb_speedGain").Value, UnitsTypes.RateOfTemperature), lines[line("   Rate")]);

                    List<Bitmap> pages = PrintPages(doc);
                    Assert.Equal(2, pages.Count);
                    using (Graphics g = Graphics.FromImage(pages[0]))
                    using (var font = new Font("Courier New", 10))
                    {
                        float height = font.GetHeight(g);
                        Func<int, int> middle = i => (int)(100 + (6 + i + 0.5) * height);
                        Assert.True(YellowRow(pages[0], middle(line("Length"))));
                        Assert.False(YellowRow(pages[0], middle(line("Carrier gas"))));
                        Assert.False(YellowRow(pages[0], middle(line("Phase ratio"))));
                    }
                    // Page bitmaps are disposed by hand because the list does not own them.
                    pages.ForEach(p => p.Dispose());
                }
            }
        }
    }
}
