/*
 * User control whose view model wraps the configuration model passed in; the host calls
 * CFTResultLoaded to enable and select the rbLoadedMethod option.
 */
using System.Windows;
using System.Windows.Controls;
using Agilent.Analytical.GC7890.CFTCalculators.Models;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
  public partial class ChooseTemplateStep : UserControl
  {
    public ChooseTemplateStep(ConfigurationDataModel model)
    {
      InitializeComponent();
      DataContext = new ChooseTemplateStepViewModel(model);
    }
    public void CFTResultLoaded()
    {
      rbLoadedMethod.IsEnabled = true;
      rbLoadedMethod.IsChecked = true;
    }
  }
}
