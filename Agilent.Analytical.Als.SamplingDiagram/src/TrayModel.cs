namespace Agilent.Analytical.Als.SamplingDiagram
{
    /// <summary>
    /// The tray models that DiagramUtility.GetTrayUIParameters lays out.
    /// </summary>
    public enum TrayModel
    {
        EtnaLCV,
        EtnaHCV,
        Bryce,
        Zion,
        Rover,
        /// <summary>
        /// The GC's ALS tray shown by the status dashboard: three racks (Rack1..Rack3 of its
        /// status), laid out like Rover.
        /// </summary>
        G7697A
    }
}
