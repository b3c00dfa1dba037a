/*
 * Builds a tray diagram as one grid row of sub-tray controls and routes vial updates to them by
 * tray-wide vial number. The layout from DiagramUtility.GetTrayUIParameters decides how many
 * SubTrayUI or EtnaLCVTrayUI controls are created, and each is registered as SubTrayUI1,
 * SubTrayUI2 and so on. SetVialStates splits a vial number into a sub-tray index and a local
 * number and finds the control by that name, so the naming in CreateGrid and the arithmetic there
 * must stay in step.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace Agilent.Analytical.Als.SamplingDiagram
{
    public partial class TrayUI : UserControl, IVialHolderUI
    {
        /// <summary>
        /// Both capacity fields are set once in SetupGrid. m_maxSubTrayVialNum is the divisor in
        /// SetVialStates, and m_maxTrayVialNum is the highest valid vial number.
        /// </summary>
        TrayModel m_Tray_Model;
        int m_maxSubTrayVialNum;
        int m_maxTrayVialNum;
  
        public TrayUI(TrayModel model)
        {
            // This must run first, because CreateGrid fills grdTray, which comes from the XAML.
            this.InitializeComponent();

            m_Tray_Model = model;
            SetupGrid();
        }

        void SetupGrid()
        {           
            int subTrayLength;
            int subTrayHeight;
            int numberOfSubTrays;
            int maxSubTrayVialNum;
            int subTrayColsNum;
            int subTrayRowsNum;
            int maxTrayVialNum;
            bool vialNumFromLeft;

            DiagramUtility.GetTrayUIParameters(m_Tray_Model, out subTrayLength, out subTrayHeight,
                out numberOfSubTrays, out maxSubTrayVialNum, out subTrayColsNum, out subTrayRowsNum,
                out maxTrayVialNum, out vialNumFromLeft);

            m_maxSubTrayVialNum = maxSubTrayVialNum;
            m_maxTrayVialNum = maxTrayVialNum;
            CreateGrid(maxSubTrayVialNum, subTrayColsNum, subTrayRowsNum, subTrayHeight, subTrayLength,
                numberOfSubTrays, vialNumFromLeft);
        }

        /// <summary>
        /// All sub-trays share one row and each gets its own column. Sub-tray i starts at vial i *
        /// maxSubTrayVialNum + 1, so the second Rover sub-tray starts at 51.
        /// </summary>
        void CreateGrid(int maxSubTrayVialNum, int colNum, int RowNum, int SubTrayHeight, int SubTrayLength,
            int NumberOfSubTrays, bool VialNumberFromLeft)
        {
            RowDefinition row = new RowDefinition();
            row.Height = new GridLength(SubTrayHeight);
            this.grdTray.RowDefinitions.Add(row);  
            for (int i = 0; i < NumberOfSubTrays; i++)
            {
                ColumnDefinition newColumn = new ColumnDefinition();
                newColumn.Width = new GridLength(SubTrayLength);
                this.grdTray.ColumnDefinitions.Add(newColumn);

                UserControl subTray = null;
                if (this.m_Tray_Model == TrayModel.EtnaLCV)
                {
                    subTray = new EtnaLCVTrayUI();
                }
                else if (this.m_Tray_Model == TrayModel.EtnaHCV && i == DiagramUtility.EtnaHCV_COUNT_OF_SUB_TRAYS - 1)
                {
                    // The last EtnaHCV sub-tray starts at 3 * 36 + 1 = 109, holds 111 - 108 = 3
                    // vials, and takes false and true where the others take the model's direction
                    // and false.
                    subTray = new SubTrayUI(i * maxSubTrayVialNum + 1, colNum, RowNum, false, DiagramUtility.EtnaHCV_MAX_VIAL_NUM - (DiagramUtility.EtnaHCV_COUNT_OF_SUB_TRAYS - 1) * maxSubTrayVialNum, true);
                }
                else
                {
                    subTray = new SubTrayUI(i * maxSubTrayVialNum + 1, colNum, RowNum, VialNumberFromLeft, maxSubTrayVialNum, false);
                }

                subTray.Margin = new Thickness(5, 0, 5, 5);
                string trayUIName = "SubTrayUI" + (i + 1).ToString();
                // RegisterName throws on a name that already exists in this scope, so any earlier
                // registration is removed first.
                if (this.FindName(trayUIName) != null)
                    this.UnregisterName(trayUIName);

                this.RegisterName(trayUIName, subTray);
                this.grdTray.Children.Add(subTray);
                Grid.SetRow(subTray, 0);

                // The short EtnaHCV sub-tray goes to column 0 and the others shift right to
                // columns 1, 2 and 3.
                if (this.m_Tray_Model == TrayModel.EtnaHCV)
                {
                    if (i == DiagramUtility.EtnaHCV_COUNT_OF_SUB_TRAYS - 1)
                    {
                        Grid.SetColumn(subTray, NumberOfSubTrays - DiagramUtility.EtnaHCV_COUNT_OF_SUB_TRAYS);
                    }
                    else
                    {
                        Grid.SetColumn(subTray, i + 1);
                    }
                }
                else
                {
                    // Right-to-left numbering mirrors the columns, so Rover sub-tray i = 0 lands
                    // in column 2.
                    int column = VialNumberFromLeft ? i : NumberOfSubTrays - i - 1;
                    Grid.SetColumn(subTray, column);
                }
            }
        }

        /// <summary>
        /// IDs are 1-based like the registered names. An unknown ID is ignored.
        /// </summary>
        public void SetSubTrayNotInstalled(int subTrayID, bool SubTrayNotInstalled)
        {
            {
                SubTrayUI aSubTray = this.FindName("SubTrayUI" + subTrayID.ToString()) as SubTrayUI;
                if (aSubTray != null)
                {
                    aSubTray.NotInstalled = SubTrayNotInstalled;
                }
            }

        }

        public bool SetVialStates(string vialNum, Brush vialColor, bool setErrorState, bool setWarningState,
            bool setBlink, bool setDrawLines, bool setShadow, string tooltipText, bool isExhausted)
        {
            bool retVal = false;
            int vialNumInt;
            // A failed parse leaves 0, which ValidTrayVialNum rejects, so the method returns
            // false.
            int.TryParse(vialNum, out vialNumInt);

            // The range check also guards the division below. For an unknown model the total is 0,
            // so no number passes and the divide by zero is never reached.
            if (ValidTrayVialNum(vialNumInt))
            {
                // For Rover, vial 75 gives 75 / 50 + 1 = 2 with remainder 25, so the update goes
                // to SubTrayUI2 vial 25.
                int subTrayNum = (vialNumInt / m_maxSubTrayVialNum) + 1;
                if ((vialNumInt % m_maxSubTrayVialNum) != 0)
                {
                    int vialNumberSubTray = vialNumInt % m_maxSubTrayVialNum;
                    if (this.m_Tray_Model == TrayModel.EtnaLCV )
                    {
                        EtnaLCVTrayUI aSubTrayUI = this.FindName("SubTrayUI" + subTrayNum.ToString()) as EtnaLCVTrayUI;
                        retVal = aSubTrayUI.SetVialStates(vialNumberSubTray.ToString(), vialColor, setErrorState, setWarningState, setBlink, setDrawLines, setShadow, tooltipText, isExhausted);
                    }
                    else
                    {
                        SubTrayUI aSubTrayUI = this.FindName("SubTrayUI" + subTrayNum.ToString()) as SubTrayUI;
                        retVal = aSubTrayUI.SetVialStates(vialNumberSubTray.ToString(), vialColor, setErrorState, setWarningState, setBlink, setDrawLines, setShadow, tooltipText, isExhausted);
                    }
                }
                else
                {
                    // An exact multiple is the last vial of the previous sub-tray, so vial 100
                    // becomes SubTrayUI2 vial 50.
                    int vialNumberSubTray = m_maxSubTrayVialNum;
                    subTrayNum--;
                    if (this.m_Tray_Model == TrayModel.EtnaLCV)
                    {
                        EtnaLCVTrayUI aSubTrayUI = this.FindName("SubTrayUI" + subTrayNum.ToString()) as EtnaLCVTrayUI;
                        retVal = aSubTrayUI.SetVialStates(vialNumberSubTray.ToString(), vialColor, setErrorState, setWarningState, setBlink, setDrawLines, setShadow, tooltipText, isExhausted);
                    }
                    else
                    {
                        SubTrayUI aSubTrayUI = this.FindName("SubTrayUI" + subTrayNum.ToString()) as SubTrayUI;
                        retVal = aSubTrayUI.SetVialStates(vialNumberSubTray.ToString(), vialColor, setErrorState, setWarningState, setBlink, setDrawLines, setShadow, tooltipText, isExhausted);
                    }
                }
            }

            return retVal;
        }

        private bool ValidTrayVialNum(int vialNum)
        {
            if ((vialNum > 0) && (vialNum < (m_maxTrayVialNum + 1)))
                return true;
            return false;
        }

        /// <summary>
        /// The pattern is a composite format string that receives the vial number as argument 0 for
        /// each tooltip.
        /// </summary>
        public void ClearAllVials(string vialNumberPattern)
        {
            for (int i = 1; i <= m_maxTrayVialNum; i++)
            {
                SetVialStates(i.ToString(), DiagramUtility.NON_PRESENT_VIAL_COLOR, false, false, false, false, false, 
                    string.Format(System.Globalization.CultureInfo.CurrentUICulture, vialNumberPattern, i), false);
            }
        }

        public bool SetVialColorTooltip(string vialNum, Brush vialColor, string tooltipText)
        {
            return true;
        }

    }
}
