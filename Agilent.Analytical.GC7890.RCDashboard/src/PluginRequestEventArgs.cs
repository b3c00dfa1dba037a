namespace Agilent.Analytical.GC7890.RCDashboard
{ 
    using System;
    
    /// <summary>
    /// Event Arguments for a Request Response
    /// </summary>
    public class PluginRequestEventArgs : EventArgs
    {
        /// <summary>
        /// The request from the plugin.
        /// See other documentation for format and permitted requests.
        /// </summary>
        public String Request { get; set; }
    }
}
