/*
 * Builds one rectangular block of vials in a WPF grid, numbering them column by column from the
 * bottom up, starting from either the left or the right. The parameterized constructor stores the
 * layout values in dependency properties and then calls SetupGrid, which reads them back. The
 * properties have no change callbacks, so setting them later does not rebuild the grid, and the
 * parameterless constructor builds no vials. Each vial is registered by name in this control's
 * name scope, and vial state requests go to DiagramUtility.SetVialStates with this control as the
 * holder.
 */
using Agilent.Analytical.Als.SamplingDiagram.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Agilent.Analytical.Als.SamplingDiagram
{
    /// <summary>
    /// Interaction logic for SubTrayUI.xaml
    /// </summary>
    public partial class SubTrayUI : UserControl, IVialHolderUI
    {
        public SubTrayUI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// startVial only offsets the numbers printed in the label row; vial names use the local
        /// number, from 1 up to rows times columns.
        /// </summary>
        public SubTrayUI(int startVial, int colsNum, int rowsNum, bool vialNumFromLeft, int maxVialNumber, bool isPrioritySampleTray = false)
        {
            InitializeComponent();
            this.StartVialNum = startVial;
            this.SubTrayUIColsNum = colsNum;
            this.SubTrayUIRowsNum = rowsNum;
            this.VialNumFromLeft = vialNumFromLeft;
            this.MaxVialNumber = maxVialNumber;
            this.IsPrioritySampleTray = isPrioritySampleTray;

            // Scales the not-found message with the column count; for example, 6 columns give 20 +
            // 12 = 32.
            this.tbRackNotFound.FontSize = 20 + (colsNum * 2);
            // Must run after the assignments above, because SetupGrid reads every layout value
            // from the properties.
            SetupGrid();
        }


        #region Dependency Properties

        public static readonly DependencyProperty StartVialNumProperty =
            DependencyProperty.Register("StartVialNum", typeof(int), typeof(SubTrayUI),
            new PropertyMetadata(1));
        public static readonly DependencyProperty SubTrayUIRowsNumProperty =
            DependencyProperty.Register("SubTrayUIRowsNum", typeof(int), typeof(SubTrayUI),
            new PropertyMetadata(0));
        public static readonly DependencyProperty SubTrayUIColsNumProperty =
            DependencyProperty.Register("SubTrayUIColsNum", typeof(int), typeof(SubTrayUI),
            new PropertyMetadata(0));
        public static readonly DependencyProperty NotInstalledProperty =
            DependencyProperty.Register("NotInstalled", typeof(bool), typeof(SubTrayUI),
            new PropertyMetadata(false));
        public static readonly DependencyProperty VialNumFromLeftProperty =
            DependencyProperty.Register("VialNumFromLeft", typeof(bool), typeof(SubTrayUI),
            new PropertyMetadata(true));
        public static readonly DependencyProperty MaxVialNumberProperty =
           DependencyProperty.Register("MaxVialNumber", typeof(int), typeof(SubTrayUI),
           new PropertyMetadata(0));

        public static readonly DependencyProperty IsPrioritySampleTrayProperty =
           DependencyProperty.Register("IsPrioritySampleTray", typeof(bool), typeof(SubTrayUI),
           new PropertyMetadata(false));

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the StartVialNumProperty property. Represents the value of the start vial.
        /// </summary>
        public int StartVialNum
        {
            get { return (int)GetValue(StartVialNumProperty); }
            set { SetValue(StartVialNumProperty, value); }
        }
        /// <summary>
        /// Gets or sets the SubTrayUIRowsNumProperty property. Represents the value of the vial sub row number.
        /// </summary>
        public int SubTrayUIRowsNum
        {
            get { return (int)GetValue(SubTrayUIRowsNumProperty); }
            set { SetValue(SubTrayUIRowsNumProperty, value); }
        }
        /// <summary>
        /// Gets or sets the SubTrayUIColsNumProperty property. Represents the value of the vial column number.
        /// </summary>
        public int SubTrayUIColsNum
        {
            get { return (int)GetValue(SubTrayUIColsNumProperty); }
            set { SetValue(SubTrayUIColsNumProperty, value); }
        }
        /// <summary>
        /// Represents the is the tray installed and detected.
        /// </summary>
        public bool NotInstalled
        {
            get { return (bool)GetValue(NotInstalledProperty); }
            set { SetValue(NotInstalledProperty, value); }
        }
        /// <summary>
        /// Gets or sets the VialNumFromLeftProperty property. Represents the arrangement of vial numbering left to right or right to left.
        /// </summary>
        public bool VialNumFromLeft
        {
            get { return (bool)GetValue(VialNumFromLeftProperty); }
            set { SetValue(VialNumFromLeftProperty, value); }
        }
        /// <summary>
        /// Gets or sets the MaxVialNumberProperty property. Represents the maximum number of vials.
        /// </summary>
        public int MaxVialNumber
        {
            get { return (int)GetValue(MaxVialNumberProperty); }
            set { SetValue(MaxVialNumberProperty, value); }
        }

        /// <summary>
        /// Gets or sets the IsPrioritySampleTrayProperty property. Represents whether this is a priority sample tray.
        /// </summary>
        public bool IsPrioritySampleTray
        {
            get { return (bool)GetValue(IsPrioritySampleTrayProperty); }
            set { SetValue(IsPrioritySampleTrayProperty, value); }
        }


        #endregion


        #region Private Functions

        /// <summary>
        /// Populates the grid row and column definitions, arranges vials in grid 
        /// </summary>
        private void SetupGrid()
        {

            // With zero rows or zero columns, no grid definitions or vials are created.
            if (this.SubTrayUIRowsNum > 0 && this.SubTrayUIColsNum > 0)
            {
                // Vials are arranged from bottom to top (the first rows is total rows-1)
                for (int rowNum = 0; rowNum <= this.SubTrayUIRowsNum; rowNum++)
                {

                    // The loop runs rows + 1 times, so the grid gets one extra bottom row, which
                    // normal trays use for number labels.
                    RowDefinition rowDef = new RowDefinition();
                    grdSubTray.RowDefinitions.Add(rowDef);
                    for (int colNum = 0; colNum < this.SubTrayUIColsNum; colNum++)
                    {

                        ColumnDefinition colDef = new ColumnDefinition();
                        // Column definitions are added only during the first row, so each column
                        // is defined once; the objects made on later rows are discarded.
                        if (rowNum == 0)
                        {
                            grdSubTray.ColumnDefinitions.Add(colDef);
                        }
                        int vialNum;
                        if (this.VialNumFromLeft)
                        {
                            // Left-first numbering, for example with 3 rows and 2 columns: column
                            // 0 holds 3, 2, 1 from top to bottom and column 1 holds 6, 5, 4, so
                            // numbers rise up each column and then move right. On the label row
                            // this gives 0 under column 0 and 3 under column 1.
                            vialNum = colNum * this.SubTrayUIRowsNum + (this.SubTrayUIRowsNum - rowNum);
                        }
                        else
                        {
                            // Right-first numbering with 3 rows and 2 columns: column 0 holds 6,
                            // 5, 4 from top to bottom and column 1 holds 3, 2, 1, so vial 1 is at
                            // the bottom right. The label row gives 3 under column 0 and 0 under
                            // column 1.
                            vialNum = (this.SubTrayUIRowsNum * this.SubTrayUIColsNum) - (rowNum + (colNum * this.SubTrayUIRowsNum));
                        }

                        if (IsPrioritySampleTray)
                        {
                            var colWithNotation = 0;
                            // Counts rows from the bottom, so the lowest vial row gets 1; the
                            // extra row gets 0 and is rejected by the range check below.
                            int notationNumber = this.SubTrayUIRowsNum - rowNum;

                            if (colNum == colWithNotation)
                            {
                                // In priority trays, column 0 carries a text label instead of a
                                // vial for rows whose number lies within 1 to MaxVialNumber; other
                                // rows fall through to normal vial placement.
                                if (notationNumber <= this.MaxVialNumber && notationNumber >= 1)
                                {
                                    var priorityTbk = new TextBlock
                                    {
                                        Text = Agilent.Analytical.Als.SamplingDiagram.Resources.Resources.Priority + " " + notationNumber.ToString(),
                                        FontWeight = FontWeights.Bold,
                                        VerticalAlignment = VerticalAlignment.Center,
                                        FontSize = 11
                                    };

                                    grdSubTray.Children.Add(priorityTbk);
                                    Grid.SetRow(priorityTbk, rowNum);
                                    Grid.SetColumn(priorityTbk, colNum);
                                    Grid.SetColumnSpan(priorityTbk, 2); //span the first 2 columns
                                    // Skips creating a vial for column 0 of this row, so the label
                                    // takes that cell.
                                    continue;
                                }
                            }
                        }
                        
                        // Priority trays have no end labels; their extra row gets no vials.
                        int columnNumCached = colNum;
                        // special case for last rows, we don't have vial under each column
                        if (rowNum == this.SubTrayUIRowsNum && !IsPrioritySampleTray)
                        {
                            // Only the first and last columns get a label, showing StartVialNum
                            // plus the local number computed for the label row; for example, with
                            // start 1, 3 rows and 2 columns numbered from the left, the labels are
                            // 1 and 4.
                            if (columnNumCached == 0 || columnNumCached == this.SubTrayUIColsNum - 1)
                            {
                                TextBlock tb = new TextBlock { Text = (StartVialNum + vialNum).ToString() };
                                grdSubTray.Children.Add(tb);
                                Grid.SetRow(tb, rowNum);
                                Grid.SetColumn(tb, columnNumCached);
                            }
                        }
                        else if (rowNum < this.SubTrayUIRowsNum && vialNum > 0 && vialNum <= this.MaxVialNumber)
                        {
                            // Only cells in vial rows whose number lies within 1 to MaxVialNumber
                            // get a vial; for example, with 3 rows, 2 columns and a maximum of 5,
                            // the cell numbered 6 stays empty.
                            Viewbox vialViewBox = new Viewbox();
                            Vial vial = new Vial();
                            // Remove vial name if already aded
                            string vialName = "Vial" + vialNum.ToString();
                            if (this.FindName(vialName) != null)
                            {
                                // RegisterName throws if the name is already registered in this
                                // name scope, so any existing registration is removed first and
                                // the name then points at the new vial.
                                this.UnregisterName(vialName);
                            }
                            // register vial name
                            this.RegisterName(vialName, vial);
                            // New vials start black rather than with the Vial control's Gainsboro
                            // default.
                            vial.VialColor = Brushes.Black;
                            vialViewBox.Child = vial;
                            grdSubTray.Children.Add(vialViewBox);
                            Grid.SetRow(vialViewBox, rowNum);
                            Grid.SetColumn(vialViewBox, colNum);
                        }
                    }
                }
            }
        }

        #endregion

        #region IVialHolderUI Implementations

        public bool SetVialStates(string vialNum, Brush vialColor, bool setErrorState, bool setWarningState, bool setBlink, bool setDrawLines, bool setShadow, string tooltipText, bool isExhausted)
        {
            return DiagramUtility.SetVialStates(vialNum, vialColor, setErrorState, setWarningState, setBlink, setDrawLines, setShadow, tooltipText, isExhausted, this);
        }

        public bool SetVialColorTooltip(string vialNum, Brush vialColor, string tooltipText)
        {
            return true;
        }

        #endregion

    }
}
