/*
 * Declares a control-side query returning solvent bottle statuses as an enumerable. It is hidden
 * from COM because the return type is generic.
 */
namespace Agilent.RapidControl.SolventConsumption
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using Agilent.RapidControl.ControlInterfaces;
    using Agilent.RapidControl.Types;
    
    [ComVisible(false)]
    public interface IRCControlSolventBottlesStatus : IRCControlIFBase
    {
        IEnumerable<RCSolventBottleStatus> RetrieveBottleStatus();
    }
}
