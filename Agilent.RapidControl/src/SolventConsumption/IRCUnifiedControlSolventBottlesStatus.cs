/*
 * Unified-control counterpart of the bottle status query; unlike the unified full-sequence
 * members, it takes no device number argument.
 */
namespace Agilent.RapidControl.SolventConsumption
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using Agilent.RapidControl.UnifiedControlInterfaces;
    using Agilent.RapidControl.Types;

    [ComVisible(false)]
    public interface IRCUnifiedControlSolventBottlesStatus : IRCUnifiedControlIFBase
    {
        IEnumerable<RCSolventBottleStatus> RetrieveBottleStatus();
    }
}
