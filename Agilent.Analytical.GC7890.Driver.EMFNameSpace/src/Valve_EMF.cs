/*
 * Numbers valve EMF items: rotor and solenoid activations, maximum temperature.
 */
namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum Valve_EMF
    {
        Rotor_Activations = 1,
        Solenoid_Activations = 2,
        Valve_Max_Temperature = 3
    }
}
