namespace Agilent.Analytical.JaldeZa
{
    /// <summary>
    /// A liner product definition as read from a product list (STEP XML): sizes are kept as the
    /// text the list gives; GCLinerType.SetData turns them into numbers.
    /// </summary>
    public class LinerDef : ProductDef
    {
        /// <summary>Inner diameter, mm.</summary>
        public string IDiam { get; set; }

        /// <summary>Volume, uL.</summary>
        public string Volume { get; set; }

        public string Unit_Quantity { get; set; }

        public override string ToString()
        {
            return string.Format("Liner: {0}; {1}mm; {2}uL; x{3}", base.ToString(), IDiam, Volume, Unit_Quantity);
        }
    }
}
