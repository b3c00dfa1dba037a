/*
 * Turns the values in the method-calculator controls into fixed-width text reports.
 * FormattedComparison sets an original and a calculated model side by side, covering mode, carrier
 * gas, column dimensions, pneumatics and every temperature-program ramp. Next to the text it
 * builds a bool array with one flag per line, false only where the two values differ. Local
 * lambdas share the StringBuilder and the flag list, and each call appends one line and one flag,
 * keeping the two aligned. ToFormattedText gives a shorter listing for one model, without flags.
 */
using Agilent.Analytical.UIShared;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GC_Calculator_Tools
{
    public partial class MethodTranslator : UserControl
    {
        //*************************************************************************//
        // INTERNAL CLASS - HELPS TO COMBINE SEVERAL RELATED UI ELEMENTS
        //*************************************************************************//
        internal partial class ModelUI
        {
            #region Accessors
            /// <summary>
            /// Carrier-gas selector; FormattedComparison prints its SelectedItem text, so both
            /// models need a selected item before a comparison is built.
            /// </summary>
            public ComboBox ctrlGas { get; set; }
            #endregion

            #region Printing

            /*************************************************************************/
            //
            // Returns a formatted string comparing two sets of model data
            //
            /*************************************************************************/
            public string FormattedComparison(ModelUI compareToThis, Mode mode, out bool[] lineComparisons)
            {
                List<bool> comparisons = new List<bool>();

                // Pads the label to 30 characters, left-aligned, then adds the value; a
                // 12-character label is followed by 18 spaces.
                const string strThreeColFmtStr = "{0,-30}{1}\n";
                const string strFourColFmtStr = "{0,-30}{1,-30}{2}\n";

                System.Text.StringBuilder builder = new System.Text.StringBuilder();

                // lambda expressions for one line for four and three column layout

                Action<string /*Format*/, string /*name*/, string /*s1*/, string /*s2*/> fourCol = (format, name, s1, s2) =>
                {
                    /*
                     * format in a 3 Col layout because Japanese requires double-
                     * byte character and takes up more room
                     */
                    string sLine = Utility.CompensateForUnicodeHalfWidth(name, 31);
                    // The label and both values each pass through CompensateForUnicodeHalfWidth
                    // with width 31.
                    sLine += Utility.CompensateForUnicodeHalfWidth(s1, 31);
                    sLine += Utility.CompensateForUnicodeHalfWidth(s2, 31);
                    builder.AppendLine(sLine);
                    // String.Compare returns 0 for equal text, so this flag is false exactly when
                    // the two displayed values differ; those false flags are the lines
                    // MXPrintDocument highlights.
                    comparisons.Add((String.Compare(s1, s2) == 0));
                };

                // Used for blank lines, section titles and underlines; the flag is always true
                // because nothing is compared.
                Action<string> blankLine = (s) =>
                {
                    builder.AppendLine(s);
                    comparisons.Add(true);
                };

                // Label with a single value and nothing to compare, so the flag is always true;
                // the \n in the format string ends the line.
                Action<string /*Format*/, string /*name*/, string /*s1*/> threeCol = (format, name, s1) =>
                {
                    builder.AppendFormat(format, name, s1);
                    comparisons.Add(true);
                };

                Action<string /*name*/, string /*s1*/, string /*s2*/> colHeader = (name, s1, s2) =>
                {  // special case for header line
                    // The header's first cell uses width 28 instead of 31; the two column titles
                    // use 31 like the data rows.
                    string sLine = Utility.CompensateForUnicodeHalfWidth(name, 28);
                    sLine += Utility.CompensateForUnicodeHalfWidth(s1, 31);
                    sLine += Utility.CompensateForUnicodeHalfWidth(s2, 31);
                    builder.AppendLine(sLine);
                    comparisons.Add(true);
                };

                // Mode and speed gain come from this model only, so their lines carry true flags.
                threeCol(strThreeColFmtStr, Properties.Resources.rpt_CalculationMode, GetModeString(mode));
                threeCol(strThreeColFmtStr, Properties.Resources.rpt_SpeedGain, String.Format("{0}x", ctrlSpeedGain.Text));
                blankLine("");
                blankLine("");

                // This model's values print under the original-method title and compareToThis's
                // under the calculated-method title, so the original model is the one to call this
                // on.
                colHeader("", Properties.Resources.rpt_OriginalMethod, Properties.Resources.rpt_CalculatedMethod);
                blankLine("");

                // Carrier Gas
                fourCol(strFourColFmtStr, Properties.Resources.rpt_CarrierGas, ctrlGas.SelectedItem.ToString(), compareToThis.ctrlGas.SelectedItem.ToString());
                blankLine("");

                // Columns dimensions
                blankLine(Properties.Resources.rpt_ColumnDimensions);
                blankLine("----------------------");
                fourCol(strFourColFmtStr, Properties.Resources.rpt_Length, ctrlLength.box.Text, compareToThis.ctrlLength.box.Text);
                fourCol(strFourColFmtStr, Properties.Resources.rpt_InnerDiameter, ctrlDiam.box.Text, compareToThis.ctrlDiam.box.Text);
                fourCol(strFourColFmtStr, Properties.Resources.rpt_FilmThickness, ctrlFT.box.Text, compareToThis.ctrlFT.box.Text);
                fourCol(strFourColFmtStr, Properties.Resources.rpt_PhaseRatio, ctrlPhase.box.Text, compareToThis.ctrlPhase.box.Text);
                // Column capacity is a stored double formatted with two decimals in the current
                // culture, so 1.234 and 1.2349 both print as 1.23 and compare equal.
                fourCol(strFourColFmtStr, Properties.Resources.rpt_ColumnCapacity, String.Format("{0:F2}", dColumnCapacity), String.Format("{0:F2}", compareToThis.dColumnCapacity));
                blankLine("");

                // Pneumatic Conditions
                blankLine(Properties.Resources.rpt_PneumaticConditions);
                blankLine("----------------------");
                fourCol(strFourColFmtStr, Properties.Resources.rpt_InletPressure, ctrlPin.box.Text, compareToThis.ctrlPin.box.Text);
                fourCol(strFourColFmtStr, Properties.Resources.rpt_OutletFlow, ctrlFlow.box.Text, compareToThis.ctrlFlow.box.Text);
                fourCol(strFourColFmtStr, Properties.Resources.rpt_AverageVelocity, ctrlVelocityAvg.box.Text, compareToThis.ctrlVelocityAvg.box.Text);
                fourCol(strFourColFmtStr, Properties.Resources.rpt_OutletPressure, ctrlPout.box.Text, compareToThis.ctrlPout.box.Text);
                fourCol(strFourColFmtStr, Properties.Resources.rpt_OutletVelocity, ctrlVelocityOut.box.Text, compareToThis.ctrlVelocityOut.box.Text);
                fourCol(strFourColFmtStr, Properties.Resources.rpt_HoldupTime, ctrlHoldup.box.Text, compareToThis.ctrlHoldup.box.Text);
                blankLine("");

                // Temperature Program
                blankLine(Properties.Resources.rpt_TemperatureProgram);
                blankLine("----------------------");

                // Row 0 of the grid holds the initial temperature in column 2 and the initial hold
                // in column 3. An empty cell counts as 0, and any other value must be a boxed
                // double or the cast throws.
                fourCol(strFourColFmtStr, Properties.Resources.rpt_InitialTemperature,
                    Units.RawToFormat((double)(dgvTemperatureProgram[2, 0].Value ?? (Double)0), UnitsTypes.Temperature),
                    Units.RawToFormat((double)(compareToThis.dgvTemperatureProgram[2, 0].Value ?? (Double)0), UnitsTypes.Temperature));

                fourCol(strFourColFmtStr, Properties.Resources.rpt_InitialHoldTime,
                    Units.RawToFormat((double)(dgvTemperatureProgram[3, 0].Value ?? (Double)0), UnitsTypes.Time),
                    Units.RawToFormat((double)(compareToThis.dgvTemperatureProgram[3, 0].Value ?? (Double)0), UnitsTypes.Time));
                blankLine("");

                // Rows 1 onward are ramps, read from columns 1 to 3; the row count comes from this
                // model's grid, so compareToThis's grid needs at least as many rows or indexing it
                // fails.
                for (int i = 1; i < dgvTemperatureProgram.RowCount; i++)
                {
                    // Ramp heading made of the resource text and the row number in square
                    // brackets, with a true flag.
                    blankLine(String.Format("[{0} {1}]", Properties.Resources.Ramp, i));

                    fourCol(strFourColFmtStr, "   " + Properties.Resources.rpt_Rate,
                        Units.RawToFormat((double)(dgvTemperatureProgram[1, i].Value ?? (Double)0), UnitsTypes.RateOfTemperature),
                        Units.RawToFormat((double)(compareToThis.dgvTemperatureProgram[1, i].Value ?? (Double)0), UnitsTypes.RateOfTemperature));

                    fourCol(strFourColFmtStr, "   " + Properties.Resources.rpt_NextTemperature,
                        Units.RawToFormat((double)(dgvTemperatureProgram[2, i].Value ?? (Double)0), UnitsTypes.Temperature),
                        Units.RawToFormat((double)(compareToThis.dgvTemperatureProgram[2, i].Value ?? (Double)0), UnitsTypes.Temperature));

                    fourCol(strFourColFmtStr, "   " + Properties.Resources.rpt_HoldTime,
                        Units.RawToFormat((double)(dgvTemperatureProgram[3, i].Value ?? (Double)0), UnitsTypes.Time),
                        Units.RawToFormat((double)(compareToThis.dgvTemperatureProgram[3, i].Value ?? (Double)0), UnitsTypes.Time));
                }
                fourCol(strFourColFmtStr, Properties.Resources.rpt_TotalRunTime, ctrlTotalRunTime.Text, compareToThis.ctrlTotalRunTime.Text);

                // Built after every line is appended, so the array length equals the report's line
                // count.
                lineComparisons = comparisons.ToArray();
                return (builder.ToString());
            }

            //*************************************************************************//
            private string GetModeString(Mode mode)
            {
                // None maps to the speed-gain resource text and the other modes to fixed English
                // strings; any other value throws ArgumentOutOfRangeException.
                switch (mode)
                {
                    case (Mode.None):
                        return (Properties.Resources.rpt_SpeedGain);
                    case (Mode.Translate):
                        return ("Translate");
                    case (Mode.Efficiency):
                        return ("Best Efficiency");
                    case (Mode.FastAnalysis):
                        return ("Fast Analysis");
                    default:
                        throw new ArgumentOutOfRangeException("mode");
                }
            }
            /*************************************************************************/
            //
            // Convert a ModelUI to formatted text 
            //
            /*************************************************************************/
            public static string ToFormattedText(ModelUI ui)
            {
                // Label column 20 characters wide, with no half-width compensation and a single
                // value column.
                const string twoColFmtStr = "{0,-20}{1}\n";

                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                // Lists only column dimensions, pneumatic conditions and the row-0 oven
                // temperature; there is no mode, ramp detail or flag array.
                builder.AppendLine(Properties.Resources.rpt_ColumnDimensions);
                builder.AppendFormat(twoColFmtStr, Properties.Resources.rpt_Length, ui.ctrlLength.box.Text);
                builder.AppendFormat(twoColFmtStr, Properties.Resources.rpt_InnerDiameter, ui.ctrlDiam.box.Text);
                builder.AppendFormat(twoColFmtStr, Properties.Resources.rpt_FilmThickness, ui.ctrlFT.box.Text);
                builder.AppendFormat(twoColFmtStr, Properties.Resources.rpt_PhaseRatio, ui.ctrlPhase.box.Text);
                builder.AppendLine();
                builder.AppendLine(Properties.Resources.rpt_PneumaticConditions);
                builder.AppendFormat(twoColFmtStr, Properties.Resources.rpt_InletPressure, ui.ctrlPin.box.Text);
                builder.AppendFormat(twoColFmtStr, Properties.Resources.rpt_OutletFlow, ui.ctrlFlow.box.Text);
                builder.AppendFormat(twoColFmtStr, Properties.Resources.rpt_AverageVelocity, ui.ctrlVelocityAvg.box.Text);
                builder.AppendFormat(twoColFmtStr, Properties.Resources.rpt_OutletPressure, ui.ctrlPout.box.Text);
                builder.AppendFormat(twoColFmtStr, Properties.Resources.rpt_OutletVelocity, ui.ctrlVelocityOut.box.Text);
                builder.AppendFormat(twoColFmtStr, Properties.Resources.rpt_HoldupTime, ui.ctrlHoldup.box.Text);
                // The oven temperature here is column 2 of row 0, printed raw with no unit
                // formatting.
                builder.AppendFormat(twoColFmtStr, "Oven Temperature", ui.dgvTemperatureProgram[2, 0].Value);
                return builder.ToString();
            }
            #endregion
        }  // ModelUI class

        /// <summary>
        /// Calculation modes for the comparison report; GetModeString gives each one its printed
        /// label.
        /// </summary>
        internal enum Mode
        {
            None,
            Translate,
            Efficiency,
            FastAnalysis,
        }

        //*************************************************************************//
        // INTERNAL CLASSES FOR COMBO BOX DATA
        //*************************************************************************//

        private enum PoutFixedType
        {
            Vacuum,
            One,
            Other,
        }

        /// <summary>
        /// Combo-box item pairing an outlet-pressure choice with its display text. ToString returns
        /// that text, which a ComboBox shows when no display member is set, and Item returns the
        /// choice.
        /// </summary>
        private class PoutFixedComboBoxItem
        {
            private PoutFixedType _poutType;
            private string _displayString;

            internal PoutFixedComboBoxItem(PoutFixedType poutType, string displayString)
            {
                _poutType = poutType;
                _displayString = displayString;
            }

            public override string ToString()
            {
                return _displayString;
            }

            public PoutFixedType Item
            {
                get { return _poutType; }
            }
        }
    }
}
