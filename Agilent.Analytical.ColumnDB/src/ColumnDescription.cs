/*
 * Holds one column's nominal geometry, calibrated geometry, temperature limit and identity, and
 * renders them as multi-line display text. The Name property stores manufacturer and model joined
 * by a single space. FormCombinedName builds that form and SplitName reverses it, and ToString
 * uses SplitName for its first line. Shared static ranges give lo/hi limits, and MakeDefaultColumn
 * reads its maximum temperature from one of them.
 */
namespace Agilent.Analytical.ColumnDB
{
    public class ColumnDescription
    {
        public ColumnDescription()
        {
        }

        public ColumnDescription(ColumnDescription description)
        {
            // Delegates to CopyFrom, so a null argument yields an object with default property
            // values instead of throwing.
            CopyFrom(description);
        }

        public void CopyFrom(ColumnDescription description)
        {
            // A null source leaves this instance unchanged.
            if (description == null)
            {
                return;
            }
            // Copies every property member by member, so a property added to the class must also
            // be added here or copies will silently lose it.
            CalculatedDiameter = description.CalculatedDiameter;
            CalculatedLength = description.CalculatedLength;
            CalibrationDateTime = description.CalibrationDateTime;
            CalibrationMode = description.CalibrationMode;
            ColumnMaxTemp = description.ColumnMaxTemp;
            FilmThickness = description.FilmThickness;
            HeaterID = description.HeaterID;
            InletConnection = description.InletConnection;
            Name = description.Name;
            NominalDiameter = description.NominalDiameter;
            NominalLength = description.NominalLength;
            OutletConnection = description.OutletConnection;
            Present = description.Present;
            SerialNumber = description.SerialNumber;
            Type = description.Type;
        }

        /// <summary>
        /// Builds a starting column that is uncalibrated, so its ToString output ends with the
        /// no-calibration line rather than calculated dimensions.
        /// </summary>
        public static ColumnDescription MakeDefaultColumn()
        {
            ColumnDescription columnDescription = new ColumnDescription();

            columnDescription.CalibrationMode = CalibrationModeID.UNCALIBRATED;
            // Read from the mutable static range each time this runs, so changing MaxTempRange.Hi
            // changes the default for columns made afterwards.
            columnDescription.ColumnMaxTemp = ColumnDescription.MaxTempRange.Hi;
            columnDescription.NominalLength = 25.0;
            columnDescription.NominalDiameter = 0.00032;
            columnDescription.FilmThickness = 0.0;
            columnDescription.Name = "Agilent 19091-6xxxx";
            columnDescription.SerialNumber = "";
            columnDescription.Type = "HP-x Methyl Siloxane";

            return columnDescription;
        }

        /// <summary>
        /// Spaces inside the manufacturer become underscores so that SplitName can split at the
        /// first space, e.g. ("Lab Supply", "DB 5") gives "Lab_Supply DB 5". Null parts become
        /// empty strings, so two nulls give " ".
        /// </summary>
        public static string FormCombinedName(string manufacturer, string modelNumber)
        {
            if (manufacturer == null)
            {
                manufacturer = string.Empty;
            }

            if (modelNumber == null)
            {
                modelNumber = string.Empty;
            }

            return manufacturer.Replace(' ', '_') + " " + modelNumber;
        }

        /// <summary>
        /// Splits into at most two parts at the first space and turns underscores back into spaces,
        /// e.g. "Lab_Supply DB 5" gives "Lab Supply" and "DB 5". A null name gives two empty
        /// strings. Only the manufacturer is trimmed.
        /// </summary>
        public static void SplitName(string name, out string manufacturer, out string modelNumber)
        {
            string[] parts = name != null ? name.Split(new char[] { ' ' }, 2) : new string[] { string.Empty };
            manufacturer = parts[0].Trim().Replace('_', ' ');
            modelNumber = parts.Length > 1 ? parts[1] : string.Empty;
        }

        public override string ToString()
        {
            SplitName(Name, out string manufacturer, out string modelID);

            // The serial line is emitted only when a serial number is set.
            string serialString = string.IsNullOrEmpty(SerialNumber) ? string.Empty : "#: " + SerialNumber;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(string.Format("{0} {1} {2}", manufacturer, modelID, Type));
            if (!string.IsNullOrEmpty(serialString))
            {
                sb.AppendLine(serialString);
            }
            sb.AppendLine(string.Format("{0}: {1}", Lookup18N.LUTemperature, ColumnMaxTemp));
            // Length uses the long-length unit type, while diameter and film use the short-length
            // one.
            sb.AppendLine(string.Format("{0} x {1} x {2}", 
                Agilent.Analytical.UIShared.Units.RawToFormat(NominalLength, Agilent.Analytical.UIShared.UnitsTypes.LongLengths, true, null),
                Agilent.Analytical.UIShared.Units.RawToFormat(NominalDiameter, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths, true, null), 
                Agilent.Analytical.UIShared.Units.RawToFormat(FilmThickness, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths, true, null)));

            // The three calibrated modes print the mode label, the calibration time converted to
            // local time, and calculated length x diameter. UNCALIBRATED and any other value print
            // only the no-calibration note.
            switch (CalibrationMode)
            {
                case CalibrationModeID.LENGTH_ONLY:
                case CalibrationModeID.DIAMETER_ONLY:
                case CalibrationModeID.LENGTH_AND_DIAMETER:
                    sb.AppendLine(string.Format("{0} : {1}", DisplayCalibrationMode(CalibrationMode), CalibrationDateTime.ToLocalTime()));
                    sb.AppendLine(string.Format("  {0} x {1}",
                        Agilent.Analytical.UIShared.Units.RawToFormat(CalculatedLength, Agilent.Analytical.UIShared.UnitsTypes.LongLengths, true, null),
                        Agilent.Analytical.UIShared.Units.RawToFormat(CalculatedDiameter, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths, true, null)));
                    break;
                case CalibrationModeID.UNCALIBRATED:
                default:
                    sb.AppendLine(string.Format("({0})", Lookup18N.NoCalibration));
                    break;
            }

            return sb.ToString();
        }

        public double CalculatedDiameter { get; set; }
        public double CalculatedLength { get; set; }
        
        public System.DateTime CalibrationDateTime { get; set; }

        public CalibrationModeID CalibrationMode { get; set; }

        /// <summary>
        /// Maps a mode to its display label, and any unlisted value falls back to the
        /// no-calibration text.
        /// </summary>
        public static string DisplayCalibrationMode(CalibrationModeID mode)
        {
            switch (mode)
            {
                case CalibrationModeID.LENGTH_ONLY:
                    return Lookup18N.LENGTH_ONLY;
                case CalibrationModeID.DIAMETER_ONLY:
                    return Lookup18N.DIAMETER_ONLY;
                case CalibrationModeID.LENGTH_AND_DIAMETER:
                    return Lookup18N.LENGTH_AND_DIAMETER;
                default:
                    return Lookup18N.NoCalibration;
            }
        }

        /// <summary>
        /// These are public mutable statics shared by every caller, and nothing in this class
        /// checks property setters against them.
        /// </summary>
        public static ColumnParameterRange MaxTempRange      = new ColumnParameterRange(70.0, 450.0);
        public static ColumnParameterRange LengthRange       = new ColumnParameterRange(0.01, 200.0);
        public static ColumnParameterRange DiameterRange     = new ColumnParameterRange(0.000025, 0.00075);
        public static ColumnParameterRange FilmRange         = new ColumnParameterRange(0.00000001, 0.00005);
        public static ColumnParameterRange LtmLengthRange    = new ColumnParameterRange(3.0, 60.0);
        public static ColumnParameterRange SegmentLengthRange = new ColumnParameterRange(0.01, 10.0);

        /// <summary>
        /// As a value type, a range copied into a local variable is independent, so editing that
        /// copy does not change the shared static field.
        /// </summary>
        public struct ColumnParameterRange
        {
            public double Lo { get; set; }
            public double Hi { get; set; }
            public ColumnParameterRange(double lo, double hi)
            {
                Lo = lo;
                Hi = hi;
            }
        }

        public double ColumnMaxTemp { get; set; }
        
        /// <summary>
        /// Virtual properties can be overridden by derived classes, and CopyFrom and
        /// MakeDefaultColumn assign through these setters, so any override runs during copying and
        /// defaulting.
        /// </summary>
        public virtual double FilmThickness { get; set; }
        public virtual int HeaterID { get; set; }
        public int InletConnection { get; set; }
        public string Name { get; set; }
        public virtual double NominalDiameter { get; set; }
        public virtual double NominalLength { get; set; }
        public int OutletConnection { get; set; }
        public bool Present { get; set; }
        public string SerialNumber { get; set; }
        public string Type { get; set; }
    }
}
