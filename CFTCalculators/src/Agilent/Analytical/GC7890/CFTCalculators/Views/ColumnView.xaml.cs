/*
 * Lets the user replace the column of a RestrictorViewModel's model through the column editor,
 * optionally picking from inventory. The accepted column's description, part number, length, inner
 * diameter and film thickness are copied into the view model.
 */
using Agilent.Analytical.JaldeZa;
using CFTResources = CFTCalculators.Resources.CFTResources;
using System.Windows.Controls;
using System.Windows;
using DialogResult = System.Windows.Forms.DialogResult;
using RestrictorViewModel = CFTCalculators.ViewModels.RestrictorViewModel;

namespace Agilent.Analytical.GC7890.CFTCalculators.Views
{
    /// <summary>
	/// ColumnView.xaml 的交互逻辑
	/// </summary>
    public partial class ColumnView : UserControl
    {
        public ColumnView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns without action when DataContext is not a RestrictorViewModel or it has no Model.
        /// </summary>
        private void btnChange_Click(object sender, RoutedEventArgs e)
        {
            RestrictorViewModel viewModel = this.DataContext as RestrictorViewModel;
            if (viewModel?.Model == null)
            {
                return;
            }
            // Gives the copy below a source when no column has been assigned yet.
            if (viewModel.Model.JaldeZa_Column == null)
            {
                viewModel.Model.JaldeZa_Column = new ColumnEx();
            }

            // The editor works on a copy, so cancelling leaves the model's column untouched.
            ColumnEx columnEx = new ColumnEx(viewModel.Model.JaldeZa_Column);
            DialogResult result = ColumnEditor.EditGCColumn(columnEx, true, false);
            // An Ignore result switches to the inventory path. The chosen Column comes back by
            // ref, and only an OK result continues, rewrapped as ColumnEx.
            if (result == DialogResult.Ignore)
            {
                Column column = new Column(columnEx);
                result = ColumnSelection.InstallColumnFromInventory(ref column, false);
                if (result != DialogResult.OK)
                {
                    return;
                }
                columnEx = new ColumnEx(column);
            }
            else if (result != DialogResult.OK)
            {
                return;
            }

            // A Cancel from ValidateStrings stops before any view model value changes.
            if (columnEx.ValidateStrings() == DialogResult.Cancel)
            {
                return;
            }
            viewModel.Description = columnEx.Description;
            viewModel.PartNumber = columnEx.PartNumber;

            viewModel.LengthParameter.Parameter.Value = columnEx.ActualLength;
            viewModel.InnerDiameterParameter.Parameter.Value = columnEx.ActualDiameter;
            viewModel.FilmThicknessParameter.Parameter.Value = columnEx.FilmThickness;

            // The model's column is replaced only after every parameter has been updated.
            viewModel.Model.JaldeZa_Column = columnEx;
        }
    }
}
