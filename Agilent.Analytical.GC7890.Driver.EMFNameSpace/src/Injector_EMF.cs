/*
 * Numbers injector EMF items: injection counts, syringe age, plunger moves.
 */
namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum Injector_EMF
    {
        Syringe_Injections = 1,
        Tower_Injections = 2,
        Syringe_Age = 3,
        TotalPlungerMoves = 4
    }
}
