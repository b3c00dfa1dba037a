namespace SolventVentCalculator
{
    /// <summary>
    /// Members take the integer values 0 to 17 in declaration order, so inserting or reordering
    /// them changes any stored or cast values.
    /// </summary>
    public enum SolventEnum
    {
        acetone,
        acetonitrile,
        dichloromethane,
        pentane,
        hexane,
        heptane,
        ethanol,
        methanol,
        carbon_disulfide,
        diethyl_ether,
        ethyl_acetate,
        chloroform,
        isooctane,
        cyclohexane,
        isopropanol,
        water,
        dioxane,
        toluene
    }

    /// <summary>
    /// Declaration order likewise fixes KPA at 0, PSI at 1 and BAR at 2.
    /// </summary>
    public enum Units
    {
        KPA,
        PSI,
        BAR
    }
}
