namespace Agilent.RapidControl.SolventConsumption
{
    /// <summary>
    /// Provides the layout type identifiers of a solvent bottle compartment.
    /// </summary>
    public static class SolventBottleCompartmentLayoutTypeIdentifiers
    {
        /// <summary>
        /// String identifiers compared by value; Undefined is the choice when no layout is known.
        /// </summary>
        public const string Cartesian = "Cartesian";
        public const string Undefined = "Undefined";
    }
}
