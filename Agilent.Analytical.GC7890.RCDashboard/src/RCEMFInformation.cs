/*
 * Holds an EMF status for the dashboard, starting as Unknown with a matching description until a
 * caller sets both properties.
 */
namespace Agilent.Analytical.GC7890.RCDashboard
{
    using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

    public class RCEMFInformation
        : IRCEMFInformation
    {
        public RCEMFInformation()
        {
            this.EMFState = EMFStateEnum.Unknown;
            this.Description = "EMF State Unknown";
        }

        public string Description { get; set; }

        public EMFStateEnum EMFState { get; set; }
    }
}
