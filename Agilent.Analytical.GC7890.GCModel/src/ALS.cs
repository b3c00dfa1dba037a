/*
 * Represents an ALS tray as a GCComponent with three settable tray objects, which the constructor
 * leaves null until assigned.
 */
using System.Windows.Forms;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
    #region ALS Classes

    public class AlsSubcomponent : GCComponent
    {
        public AlsSubcomponent(int id) : base(id, string.Empty)
        {
        }
    }

    public class AlsTray : AlsSubcomponent
    {
        /// <summary>
        /// Every tray is created with id 0, so all AlsTray instances share that id.
        /// </summary>
        public AlsTray() : base(0) { }

        public ALSTrayInfo Config { get; set; }
        public ALSVariableInfoTray Soft { get; set; }
        public ALSTrayControl Method { get; set; }
    }
    #endregion
}
