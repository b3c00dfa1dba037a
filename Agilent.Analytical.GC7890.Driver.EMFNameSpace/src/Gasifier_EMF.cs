/*
 * Numbers the gasifier EMF items: on time and maximum applied temperature for each heated part.
 */
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum Gasifier_EMF
    {
        Vaporizer_OnTime = 1,
        TransferLine_OnTime = 2,
        Vaporizer_MaxAppliedTemp = 3,
        TransferLine_MaxAppliedTemp = 4 
    }
}
