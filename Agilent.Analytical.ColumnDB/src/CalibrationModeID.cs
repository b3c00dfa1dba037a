namespace Agilent.Analytical.ColumnDB
{
    /// <summary>
    /// How a column's length and diameter are known. UNKNOWN (0) is a mode never set; the others
    /// are stored in the old inventory as 1 to 4 (DBAccess.GetModeId). LENGTH_ONLY means the length
    /// was calibrated and the diameter is nominal, DIAMETER_ONLY the reverse.
    /// </summary>
    public enum CalibrationModeID
    {
        UNKNOWN = 0,
        UNCALIBRATED = 1,
        LENGTH_ONLY = 2,
        DIAMETER_ONLY = 3,
        LENGTH_AND_DIAMETER = 4,
    }
}
