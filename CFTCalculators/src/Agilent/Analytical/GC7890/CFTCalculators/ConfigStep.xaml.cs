namespace Agilent.Analytical.GC7890.CFTCalculators
{
    using System.Windows.Controls;

    using Agilent.Analytical.GC7890.CFTCalculators.Models;
    using Agilent.Analytical.GC7890.GCModel;
   
    /// <summary>
    ///     The page for displaying the configuration of the Gas Chromatograph and drawing out the flow paths
    /// </summary>
    public partial class ConfigStep : UserControl, System.IDisposable
    {
        private GasChromatograph _gc;

        /// <summary>
        /// Initializes a new instance of the ConfigStep class.
        /// </summary>
        public ConfigStep(ConfigurationDataModel workingConfigModel)
        {
            this.InitializeComponent();
            this.DataContext = new ConfigStepViewModel(workingConfigModel);

            // This page owns the GasChromatograph and must release it in Dispose.
            this._gc = new GasChromatograph(workingConfigModel.GCMethod);
            this.flowpathPlugin.DisableHeaterWarning = true;
            this.flowpathPlugin.SetConfig(this._gc);
            this.flowpathPlugin.DisconnectMouseEnter();
        }

        public void Dispose()
        {
            // Shut down the plugin first, since SetConfig handed it the model disposed next.
            this.flowpathPlugin.Shutdown();
            this._gc.Dispose();
            this._gc = null;
        }
    }
}
