using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.Driver;

namespace Agilent.Analytical.GC7890.RCDashboard
{
    /// <summary>
    /// use for talking from CSD and  from plugin_ to CSD
    /// </summary>
    public class PluginRequestEventArgs:System.EventArgs
    {
        /// <summary>
        /// Holds the XML passed in one request or response between the dashboard plugin and the CDS
        /// host. It is set once, in the constructor.
        /// </summary>
        private readonly string xmlRequest;

        public PluginRequestEventArgs(string xmlRequest)
        {
            // The value is stored as given, with no null or format check, so receivers must handle
            // a null or empty request.
            this.xmlRequest = xmlRequest;
        }

        public string XmlRequest
        {
            get { return xmlRequest; }   
        }
    }


    /// <summary>
    /// each 7890 plugIn should implemented this i/f
    /// </summary>
    public interface I78xxPlugIn
    {
        /// <summary>
        /// To Set correct model object. 
        /// </summary>
        /// <param name="gc">Model ojbect according to the GC we are connected </param>
        void SetConfig(GasChromatograph gc);

		/// <summary>
		/// To update status
		/// </summary>
		/// <param name="statusEx">Status object</param>
		/// <param name="gc">Model object</param>
		/// <param name="xmlStatus">Ohe and only purpose of this param is for the case when the DSA version is less than 4.3,so we could create a vialtray object rahter than the old gctray one.</param>
		void SetStatus(StatusEx statusEx, GasChromatograph gc, string xmlStatus);
		
		/// <summary>
        /// To Get basic infomation of Ovens and Detectors,which may change dynamically .
        /// </summary>
        /// <param name="data">basic information of Ovens and Detectors</param>
        void SetBasicStateInfos(RCBasicStatesData data);

        /// <summary>
		/// To indicate plugin that some infomation displayed in StatusBar has be updated.PlugIn has to repolling statusEx or gc again.
        /// </summary>
        void OnStatusBarInfoChanged();

        /// <summary>
        /// This event is fired in order to request for going back/forth CSD modal mode,or some others.
        /// </summary>
        event System.EventHandler<PluginRequestEventArgs> DirectControlRequest;

        /// <summary>
        /// This event is fired to CSD after DirectControlRequest fired from plugin, and when Direct Control mode changed
        /// </summary>
        event System.EventHandler<PluginRequestEventArgs> RequestResponse;
        
        /// <summary>
        /// Receive xml which CSD firedback to I/F  
        /// </summary>
        /// <param name="xmlReturnedResponse"></param>
        void ReturnedRequestResponse(string xmlReturnedResponse);
    }

}
