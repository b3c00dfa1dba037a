/*
 * Defines layout constants, colors and helpers shared by the tray diagrams. GetTrayUIParameters
 * turns a tray model into sub-tray counts, pixel sizes and vial capacities, and TrayUI uses these
 * to build its grid. The two vial-state methods find a named Vial inside a given UserControl and
 * set its color, tooltip and drawing flags. For error and warning fills they turn an icon into a
 * WPF image through ToImageSource, which frees the GDI bitmap handle with the imported
 * DeleteObject.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using Agilent.Analytical.Als.SamplingDiagram.Resources;

namespace Agilent.Analytical.Als.SamplingDiagram
{
    public static class DiagramUtility
    {
        /// <summary>
        /// Rover and G7697A trays have three sub-trays of 10 rows by 5 columns, which is 50 vials
        /// each and 150 in total.
        /// </summary>
        public const int ROVER_SUB_TRAY_ROW_NUM = 10;
        public const int ROVER_SUB_TRAY_COL_NUM = 5;
        public const int ROVER_COUNT_OF_SUB_TRAYS = 3;

        /// <summary>
        /// Bryce has two sub-trays of 12 x 2, which is 24 vials each and 48 per tray.
        /// </summary>
        public const int Bryce_SUB_TRAY_ROW_NUM = 12;
        public const int Bryce_SUB_TRAY_COL_NUM = 2;
        public const int Bryce_COUNT_OF_SUB_TRAYS = 2;

        /// <summary>
        /// Zion uses the Bryce sub-tray shape but has five of them, 120 vials in all.
        /// </summary>
        public const int Zion_SUB_TRAY_ROW_NUM = 12;
        public const int Zion_SUB_TRAY_COL_NUM = 2;
        public const int Zion_COUNT_OF_SUB_TRAYS = 5;

        /// <summary>
        /// EtnaHCV sub-trays hold 12 x 3 = 36 vials. The tray total comes from EtnaHCV_MAX_VIAL_NUM
        /// rather than 4 x 36 = 144, so the fourth sub-tray holds only 111 - 108 = 3 vials.
        /// </summary>
        public const int EtnaHCV_SUB_TRAY_ROW_NUM = 12;
        public const int EtnaHCV_SUB_TRAY_COL_NUM = 3;
        public const int EtnaHCV_COUNT_OF_SUB_TRAYS = 4;
        public const int EtnaHCV_MAX_VIAL_NUM = 111;

        /// <summary>
        /// EtnaLCV rows and columns are zero because its size comes from EtnaLCV_TRAY_LENGTH_WIDTH
        /// and its capacity from EtnaLCV_MAX_VIAL_NUM, not from the grid formula.
        /// </summary>
        public const int EtnaLCV_COUNT_OF_SUB_TRAYS = 1;
        public const int EtnaLCV_SUB_TRAY_ROW_NUM = 0;
        public const int EtnaLCV_SUB_TRAY_COL_NUM = 0;
        public const int EtnaLCV_MAX_VIAL_NUM = 12;

        public const double SHADOW_OPACITY_VALUE = 0.5;
        /// <summary>
        /// VIAL_WIDTH is the pixel size of one vial row or column. Each padding is added once per
        /// sub-tray.
        /// </summary>
        public const int VIAL_WIDTH = 21;
        public const int SUB_TRAY_LENGTH_PADDING = 20;
        public const int SUB_TRAY_HEIGHT_PADDING = 25;
        public const int EtnaLCV_TRAY_LENGTH_WIDTH = 300;

        // for getting the image
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Every out parameter is assigned on all paths. An unknown model gets zero counts, which
        /// gives a 20 x 25 pixel sub-tray with zero capacity, so TrayUI's range check rejects every
        /// vial number.
        /// </summary>
        public static void GetTrayUIParameters(TrayModel trayModel, out int subTrayLength, out int subTrayHeight,
            out int numberOfSubTrays, out int maxSubTrayVialNum, out int subTrayColsNum, out int subTrayRowsNum,
            out int maxTrayVialNum, out bool vialNumFromLeft)
        {
            switch (trayModel )
            {
                case TrayModel.EtnaLCV:
                    numberOfSubTrays = EtnaLCV_COUNT_OF_SUB_TRAYS;
                    subTrayColsNum = EtnaLCV_SUB_TRAY_COL_NUM;
                    subTrayRowsNum = EtnaLCV_SUB_TRAY_ROW_NUM;
                    vialNumFromLeft = false;
                    break;
                case TrayModel.EtnaHCV:
                    numberOfSubTrays = EtnaHCV_COUNT_OF_SUB_TRAYS;
                    subTrayColsNum = EtnaHCV_SUB_TRAY_COL_NUM;
                    subTrayRowsNum = EtnaHCV_SUB_TRAY_ROW_NUM;
                    vialNumFromLeft = true;
                    break;

                case TrayModel.Bryce:
                    numberOfSubTrays = Bryce_COUNT_OF_SUB_TRAYS;
                    subTrayColsNum = Bryce_SUB_TRAY_COL_NUM;
                    subTrayRowsNum = Bryce_SUB_TRAY_ROW_NUM;
                    vialNumFromLeft = true;
                    break;

                case TrayModel.Zion:
                    numberOfSubTrays = Zion_COUNT_OF_SUB_TRAYS;
                    subTrayColsNum = Zion_SUB_TRAY_COL_NUM;
                    subTrayRowsNum = Zion_SUB_TRAY_ROW_NUM;
                    vialNumFromLeft = true;
                    break;
                case TrayModel.G7697A:
                case TrayModel.Rover:
                    numberOfSubTrays = ROVER_COUNT_OF_SUB_TRAYS;
                    subTrayColsNum = ROVER_SUB_TRAY_COL_NUM;
                    subTrayRowsNum = ROVER_SUB_TRAY_ROW_NUM;
                    vialNumFromLeft = false;
                    break;
                default:
                    numberOfSubTrays = 0;
                    subTrayColsNum = 0;
                    subTrayRowsNum = 0;
                    vialNumFromLeft = false;
                    break;
            }
            // For Rover, the length is 5*21+20 = 125, the height is 10*21+25 = 235, and there are
            // 10*5 = 50 vials per sub-tray.
            if (trayModel != TrayModel.EtnaLCV)
            {
                subTrayLength = subTrayColsNum * VIAL_WIDTH + SUB_TRAY_LENGTH_PADDING;
                subTrayHeight = subTrayRowsNum * VIAL_WIDTH + SUB_TRAY_HEIGHT_PADDING;
                maxSubTrayVialNum = subTrayRowsNum * subTrayColsNum;
            }
            else
            {
                // EtnaLCV ignores its zero row and column counts and uses a fixed 300 x 300 square
                // holding 12 vials.
                subTrayLength = EtnaLCV_TRAY_LENGTH_WIDTH;
                subTrayHeight = EtnaLCV_TRAY_LENGTH_WIDTH;
                maxSubTrayVialNum = EtnaLCV_MAX_VIAL_NUM;
            }

            // Only EtnaHCV uses a total below capacity times count. Every other model multiplies,
            // for example Zion 24 * 5 = 120.
            if (trayModel == TrayModel.EtnaHCV)
            {
                maxTrayVialNum = EtnaHCV_MAX_VIAL_NUM;
            }
            else
            {
                maxTrayVialNum = maxSubTrayVialNum * numberOfSubTrays;
            }

        }     
        

     
        public static ImageSource ToImageSource(System.Drawing.Icon icon)
        {
            using (System.Drawing.Bitmap bitmap = icon.ToBitmap())
            {
                IntPtr hBitmap = bitmap.GetHbitmap();

                BitmapSource bitmapsource = Imaging.CreateBitmapSourceFromHBitmap(hBitmap,
                             IntPtr.Zero,
                            System.Windows.Int32Rect.Empty,
                        BitmapSizeOptions.FromEmptyOptions());

                // The handle from GetHbitmap belongs to the caller and is not released when the
                // using block disposes the Bitmap. It is deleted here, after the BitmapSource has
                // been created from it.
                DeleteObject(hBitmap);
                return bitmapsource;
            }
        }

        /// <summary>
        /// Returns true only if a Vial is found and updated. A name starting with a non-digit is
        /// used as it is. A numeric one is parsed and prefixed, so "007" finds "Vial7", while "12A"
        /// fails to parse and returns false.
        /// </summary>
        public static bool SetVialColorTooltip(string vialNum, System.Windows.Media.Brush vialColor, string tooltipText, UserControl thisControl)
        {
            string vialName = string.Empty;
            if (!string.IsNullOrEmpty(vialNum) && vialNum.Length > 0)
            {
                if (!char.IsDigit(vialNum[0]))
                {
                    vialName = vialNum;
                }
                else
                {
                    int vialNumInt;
                    if (int.TryParse(vialNum, out vialNumInt))
                    {
                        vialName = "Vial" + vialNumInt.ToString();
                    }
                }

                if (!string.IsNullOrEmpty(vialName))
                {
                    // The lookup searches the given control's name scope, so a missing name or a
                    // non-Vial element gives false.
                    Vial aVial = thisControl.FindName(vialName) as Vial;
                    if (aVial != null)
                    {
                        aVial.VialColor = vialColor;
                        aVial.TooltipText = tooltipText;
                        return true;
                    }
                }
            }
            return false;
        }

        //sets the drawing states of a sample
        public static bool SetVialStates(string vialNum, Brush vialColor, bool setErrorState, bool setWarningState,
            bool setBlink, bool setDrawLines, bool setShadow, string tooltipText, bool isExhausted, UserControl thisControl)
        {
            // Resolves the element name the same way as SetVialColorTooltip.
            string vialName = string.Empty;
            if (!string.IsNullOrEmpty(vialNum) && vialNum.Length > 0)
            {
                if (!char.IsDigit(vialNum[0])) //if not all numbers e.g "ERROR VIAL"
                {
                    vialName = vialNum;
                }
                else
                {
                    int vialNumInt;
                    if (int.TryParse(vialNum, out vialNumInt))
                    {
                        vialName = "Vial" + vialNumInt.ToString();
                    }
                }

                if (!string.IsNullOrEmpty(vialName))
                {
                    Vial aVial = thisControl.FindName(vialName) as Vial;
                    if (aVial != null)
                    {
                        // VialColor is set here and may be replaced below by an icon brush for an
                        // error or warning.
                        aVial.VialColor = vialColor;
                        aVial.TooltipText = tooltipText;
                        aVial.Blink = setBlink;
                        aVial.InOven = setDrawLines;
                        if (setShadow)
                        {
                            aVial.OpacityValue = SHADOW_OPACITY_VALUE;
                        }
                        else
                        {
                            aVial.OpacityValue = 1.0;
                        }
                        // Error wins over warning when both are set. Each call builds a new
                        // ImageBrush and converts the icon again.
                        if (setErrorState || setWarningState)
                        {
                            ImageBrush aBrush = new ImageBrush();
                            if (setErrorState)
                                aBrush.ImageSource = ToImageSource(Resources.Resources.Error);
                            else
                                aBrush.ImageSource = ToImageSource(Resources.Resources.Warning);

                            aVial.VialColor = aBrush;
                        }
                        else
                        {
                            aVial.VialColor = vialColor;
                        }
                        aVial.Exhausted = isExhausted;

                        return true;
                    }
                }
            }
            return false;
        }

        public static readonly Brush BLANK_VIAL_TYPE_COLOR = new SolidColorBrush(Color.FromArgb(255, 171, 176, 195));          //blue
        public static readonly Brush CALIBRATION_VIAL_TYPE_COLOR = new SolidColorBrush(Color.FromArgb(255, 0, 152, 255));      //cyan
        public static readonly Brush SAMPLE_VIAL_TYPE_COLOR = new SolidColorBrush(Color.FromArgb(255, 129, 203, 6));           //green
        public static readonly Brush SOLVENT_VIAL_TYPE_COLOR = new SolidColorBrush(Color.FromArgb(255, 47, 188, 190));        //aqua
        public static readonly Brush WASTE_VIAL_TYPE_COLOR = new SolidColorBrush(Color.FromArgb(255, 253, 185, 19));           //gold
        public static readonly Brush OTHER_VIAL_TYPE_COLOR = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));          //white
        /// <summary>
        /// TrayUI.ClearAllVials resets every vial to this color.
        /// </summary>
        public static readonly Brush NON_PRESENT_VIAL_COLOR = Brushes.Black;
        public static readonly Brush DEFAULT_SAMPLE_VIAL_COLOR_IN_DIAGRAM = Brushes.Black;
        public static readonly Brush DEFAULT_SOL_W_VIAL_COLOR_IN_DIAGRAM = Brushes.LightGray;
    }
}
