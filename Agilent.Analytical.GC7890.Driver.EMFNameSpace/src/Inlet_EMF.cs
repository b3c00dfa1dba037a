/*
 * Numbers inlet EMF items, with injection counters for consumable parts first and age items from
 * 11.
 */
namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum Inlet_EMF
    {
        Septum_Injections = 1,
        Liner_Injections = 2,
        GoldSeal_Injections = 3,
        Liner_O_Ring_Injections = 4,
        SplitVentTrap_Injections = 5,
        TopWeldmentO_Ring_Injections = 6,
        ColumnAdapterSilverSeal_Injections = 7,
        TeflonFerrule_Injections = 8,
        Septumless_Head_Injections = 9,
        Inlet_Cryo_Cooling_Cycles = 10,
        GoldSeal_Age = 11,
        Liner_Age = 12,
        O_ring_Age = 13,
        Split_Vent_Trap_Age = 14,
        Top_Weldment_O_Ring_Age = 15,
        Teflon_Ferrule_Age = 16,
        /// <summary>
        /// Codes 17 to 19 follow the age items and mix injection counts with one age item.
        /// </summary>
        Clean_Bottom_Seal_Injections = 17,
        Guard_Chip_Injections = 18,
        Guard_Chip_Age = 19
    }
}
