/*
 * Code-behind for the restrictor step page. The constructor creates the step view model on the
 * given splitter model and redraws the flow diagram whenever the model's restrictors change. It
 * also builds the suggested minimum restrictor flows table once, in code: a header row and then
 * one row per entry, with columns for diameter and for the helium, hydrogen, nitrogen and argon
 * flows.
 */
namespace CFTCalculators.Views
{
    /// <summary>
    /// Interaction logic for RestrictorsStep.xaml
    /// </summary>
    public partial class RestrictorsStep : System.Windows.Controls.UserControl
    {
        private Agilent.Analytical.GC7890.CFTCalculators.Models.SplitterFlowDataModel _model;
        private System.Collections.Generic.List<RestrictorView> _restrictors;

        public RestrictorsStep(Agilent.Analytical.GC7890.CFTCalculators.Models.SplitterFlowDataModel model)
        {
            InitializeComponent();
                        
            _model = model;
            // The view and its view model share the same model instance, so one Restrictors change
            // both rebuilds the restrictor view models and redraws the diagram.
            this.DataContext = new CFTCalculators.ViewModels.RestrictorStepViewModel(_model);
            _restrictors = new System.Collections.Generic.List<RestrictorView>();
            _model.PropertyChanged += _model_PropertyChanged;
            CreateSuggestedMinRestrictorsFlowsTable();
        }

        private void _model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Restrictors")
            {
                // FlowDiagram is redrawn from the whole model, not only from the changed
                // restrictor.
                FlowDiagram.Update(_model);
            }
        }

        private void CreateSuggestedMinRestrictorsFlowsTable()
        {
            var minRestrictorFlows = Agilent.Analytical.GC7890.CFTCalculators.Utilities.CFTUtility.GetSuggestedMinRestrictorFlows();
            // One more row than there are entries, because row 0 holds the headers; four entries
            // give five rows.
            for (int i = 0; i <= minRestrictorFlows.Length; i++)
            {
                var rowDef = new System.Windows.Controls.RowDefinition();
                grdSuggestedMinRestrictorFlowsTable.RowDefinitions.Add(rowDef);
            }

            // The labels below are placed only in columns 0 to 4.
            for (int i = 0; i <= 5; i++)
            {
                var columDef = new System.Windows.Controls.ColumnDefinition();
                grdSuggestedMinRestrictorFlowsTable.ColumnDefinitions.Add(columDef);
            }

            for (int i = 0; i <= minRestrictorFlows.Length; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    var newLabel = new System.Windows.Controls.Label();
                    // Headers and cells use different styles looked up by key. FindResource throws
                    // if a key cannot be found.
                    if (i == 0)
                    {
                        newLabel.Style = (System.Windows.Style)FindResource("GridColumnTitleLabelsSytel");
                    }
                    else
                    {
                        newLabel.Style = (System.Windows.Style)FindResource("GridCellStyle");
                    }

                    switch (j)
                    {
                        case 0:
                            if (i == 0)
                            {
                                newLabel.Content = CFTCalculators.Resources.CFTResources.Diameter;
                            }
                            else
                            {
                                // Data row i shows entry i-1 because row 0 is the header.
                                // Diameters use two decimals and flows use three, so 0.1 shows as
                                // 0.10 and a flow of 0.5 as 0.500, in the current culture's number
                                // format.
                                newLabel.Content = minRestrictorFlows[i-1].Diameter.ToString("N2");
                            }
                            break;
                        case 1:
                            if (i == 0)
                            {
                                newLabel.Content = CFTCalculators.Resources.CFTResources.Helium;
                            }
                            else
                            {
                                newLabel.Content = minRestrictorFlows[i-1].He_Flow.ToString("N3");
                            }
                            break;
                        case 2:
                            if (i == 0)
                            {
                                newLabel.Content = CFTCalculators.Resources.CFTResources.Hydrogen;
                            }
                            else
                            {
                                newLabel.Content = minRestrictorFlows[i-1].H2_Flow.ToString("N3");
                            }
                            break;
                        case 3:
                            if (i == 0)
                            {
                                newLabel.Content = CFTCalculators.Resources.CFTResources.Nitrogen;
                            }
                            else
                            {
                                newLabel.Content = minRestrictorFlows[i-1].N2_Flow.ToString("N3");
                            }
                            break;
                        case 4:
                            if (i == 0)
                            {
                                newLabel.Content = CFTCalculators.Resources.CFTResources.Argon;
                            }
                            else
                            {
                                newLabel.Content = minRestrictorFlows[i-1].Ar_Flow.ToString("N3");
                            }
                            break;
                    }
                 
                    // The label is added to the grid first and then placed with the attached Row
                    // and Column properties; without them every label would sit in cell 0,0.
                    grdSuggestedMinRestrictorFlowsTable.Children.Add(newLabel);
                    System.Windows.Controls.Grid.SetColumn(newLabel, j);
                    System.Windows.Controls.Grid.SetRow(newLabel, i);
                }
            }
        }
    }
}
