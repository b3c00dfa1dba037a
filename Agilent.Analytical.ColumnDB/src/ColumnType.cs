namespace Agilent.Analytical.ColumnDB
{
    /// <summary>
    /// The kind of column the column editors handle: a plain GC column (capillary, packed or
    /// composite), a GC-MS column whose main segment is fixed, an MS LTM module (in and main segments
    /// only), a thermal desorber column, and locked LCAP / TD columns that open read-only.
    /// </summary>
    public enum ColumnType
    {
        GC,
        GCMS,
        GCMSLTM,
        TD,
        LockedOffLCAP,
        LockedTD,
    }
}
