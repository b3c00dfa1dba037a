/*
 * Connects the oven ramp table to the oven data of a SplitterFlowDataModel. The constructor
 * subscribes to OvenData change notifications and sets up the table for temperature units. Model
 * changes push value ranges and ramps into the table, and losing focus writes the table's ramps
 * back to the model. Dispose unsubscribes and disposes the table and the forms host.
 */
using System;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.GC7890.CFTCalculators.ViewModels;
using Agilent.Analytical.UIShared;
using CFTResources = CFTCalculators.Resources.CFTResources;
using System.Windows.Controls;
using System.ComponentModel;

namespace Agilent.Analytical.GC7890.CFTCalculators.Views
{
	/// <summary>
	/// Interaction logic for ColumnOvenSetup.xaml
	/// </summary>
	public partial class ColumnOvenSetup : UserControl, IDisposable
	{
		#region Property
		/// <summary>
		/// Kept so the handler can read oven data and Dispose can remove the subscription.
		/// </summary>
		private SplitterFlowDataModel _model { get; set; }
		#endregion

		#region Constructor
		public ColumnOvenSetup(SplitterFlowDataModel model)
		{
			InitializeComponent();
			_model = model;
			this.DataContext = new ColumnOvenSetupViewModel(model);
			_model.OvenData.PropertyChanged += _model_PropertyChanged;

            QuantityProvider provider = new QuantityProvider();
            ovenRampTable.Specialize(provider, Units.TemperatureUnits);
            // Called after Specialize, once the provider has been given to the table.
            provider.StartupBinding();
        }
        #endregion

        #region Method
        private void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ramps load only when the ramp control is non-null. The range is set first, so the
            // ramps are applied against the current minimum and maximum.
            if (e.PropertyName == "OvenRampControl" && _model != null && _model.OvenData.OvenRampControl != null)
            {
                this.ovenRampTable.SetValueRange(_model.OvenData.OvenMinTemperature, _model.OvenData.OvenMaxTemperature.Value);
                ovenRampTable.SetRamps(Ramp.UIWSProgram(_model.OvenData.OvenRampControl), _model.OvenData.MaxOvenRamps);
            }

            // A maximum-temperature change only resets the allowed range and leaves the loaded
            // ramps in place.
            if(e.PropertyName== "OvenMaxTemperature")
            {
                this.ovenRampTable.SetValueRange(_model.OvenData.OvenMinTemperature, _model.OvenData.OvenMaxTemperature.Value);
            }
        }
        #endregion

        #region Events
        private void OvenRampTable_LostFocus(object sender, EventArgs e)
        {
            // Copies the table's ramps back into the model when focus leaves the table.
            _model.OvenData.OvenRampControl = ovenRampTable.GetWSDLRamps();
        }
        #endregion
        
        public void Dispose()
        {
            // Removing the subscription stops the model's event from holding a reference to this
            // view.
            _model.OvenData.PropertyChanged -= _model_PropertyChanged;
            ovenRampTable.Dispose();
            formsHost.Dispose();
        }
    }
}
