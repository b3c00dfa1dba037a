/*
 * Converts a column calibration mode between the web-service client's enum and the column
 * database's enum, in both directions, as extension methods. The client enum has two names for
 * each mode, and both map to one database value. The reverse direction always returns the
 * Off/Calculate name of each pair. A round trip therefore need not give back the same value:
 * ComputeLength becomes LENGTH_ONLY and comes back as CalculateL.
 */
using Db = Agilent.Analytical.ColumnDB;
using Ws = Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// The column database (ColumnDescription, ColumnEx) and the GC's column block (GC_ColumnInfo)
    /// each name the calibration modes; the model copies a column between them by meaning.
    /// </summary>
    public static class CalibrationModes
    {
        public static Db.CalibrationModeID ToColumnDB(this Ws.CalibrationModeID mode)
        {
            switch (mode)
            {
                case Ws.CalibrationModeID.Off:
                case Ws.CalibrationModeID.No_Calibration:
                    return Db.CalibrationModeID.UNCALIBRATED;
                case Ws.CalibrationModeID.CalculateL:
                case Ws.CalibrationModeID.ComputeLength:
                    return Db.CalibrationModeID.LENGTH_ONLY;
                case Ws.CalibrationModeID.CalculateD:
                case Ws.CalibrationModeID.ComputeDiameter:
                    return Db.CalibrationModeID.DIAMETER_ONLY;
                case Ws.CalibrationModeID.CalculateDandL:
                case Ws.CalibrationModeID.ComputeLengthAndDiameter:
                    return Db.CalibrationModeID.LENGTH_AND_DIAMETER;
                // Any client value not listed above, including Unknown, becomes the database's
                // UNKNOWN rather than throwing.
                default:
                    return Db.CalibrationModeID.UNKNOWN;
            }
        }

        public static Ws.CalibrationModeID ToClient(this Db.CalibrationModeID mode)
        {
            switch (mode)
            {
                case Db.CalibrationModeID.UNCALIBRATED:
                    return Ws.CalibrationModeID.Off;
                case Db.CalibrationModeID.LENGTH_ONLY:
                    return Ws.CalibrationModeID.CalculateL;
                case Db.CalibrationModeID.DIAMETER_ONLY:
                    return Ws.CalibrationModeID.CalculateD;
                case Db.CalibrationModeID.LENGTH_AND_DIAMETER:
                    return Ws.CalibrationModeID.CalculateDandL;
                // UNKNOWN and any database value not listed above become the client's Unknown.
                default:
                    return Ws.CalibrationModeID.Unknown;
            }
        }
    }
}
