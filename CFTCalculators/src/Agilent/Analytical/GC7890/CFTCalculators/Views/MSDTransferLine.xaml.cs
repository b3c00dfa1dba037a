/*
 * Binds the transfer-line view to an MSDTransferLineViewModel built from the model. Two radio
 * handlers switch between the constant and legacy layouts by showing or collapsing the setting
 * panels and toggling the temperature input.
 */
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.GC7890.CFTCalculators.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace Agilent.Analytical.GC7890.CFTCalculators.Views
{
    /// <summary>
	/// MSDTransferLine.xaml 的交互逻辑
	/// </summary>
    public partial class MSDTransferLine : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the MSDTransferLine class.
        /// </summary>
        /// <param name="model">configuration model</param>
        public MSDTransferLine(SplitterFlowDataModel model)
        {
            this.InitializeComponent();
            // Insert code required on object creation below this point.
            this.DataContext = new MSDTransferLineViewModel(model);
        }
        /// <summary>
        /// Constant mode shows the advanced, length-flow and instruction panels and locks the
        /// temperature input.
        /// </summary>
        private void rbnConstant_Checked(object sender, RoutedEventArgs e)
        {
            spAdvancedSetting.Visibility = Visibility.Visible;
            spLengthFlow.Visibility = Visibility.Visible;
            spFlowInstruction.Visibility = Visibility.Visible;
            inputTemperature.IsEnabled = false;
        }

        /// <summary>
        /// Legacy mode collapses those panels, so they take no layout space, and re-enables the
        /// temperature input.
        /// </summary>
        private void rbnLegacy_Checked(object sender, RoutedEventArgs e)
        {
            spAdvancedSetting.Visibility = Visibility.Collapsed;
            spLengthFlow.Visibility = Visibility.Collapsed;
            spFlowInstruction.Visibility = Visibility.Collapsed;
            inputTemperature.IsEnabled = true;
        }
    }
}
