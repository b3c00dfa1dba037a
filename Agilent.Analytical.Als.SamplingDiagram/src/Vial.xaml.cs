using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Agilent.Analytical.Als.SamplingDiagram
{
    /// <summary>
    /// Interaction logic for Vial.xaml
    /// </summary>
    public partial class Vial : UserControl
    {
        #region DependencePropertys

        // Tooltip for this vial
        public static readonly DependencyProperty TooltipTextProperty =
            DependencyProperty.Register("TooltipText", typeof(string), typeof(Vial), new PropertyMetadata(string.Empty));
        // Vial color property
        public static readonly DependencyProperty VialColorProperty =
            DependencyProperty.Register("VialColor", typeof(Brush), typeof(Vial), new UIPropertyMetadata(Brushes.Gainsboro));
        // Vial color blinking property
        public static readonly DependencyProperty BlinkProperty =
            DependencyProperty.Register("Blink", typeof(bool), typeof(Vial), new PropertyMetadata(false));
        // Vial in Oven property
        public static readonly DependencyProperty InOvenProperty =
            DependencyProperty.Register("InOven", typeof(bool), typeof(Vial), new PropertyMetadata(false));
        // Vial Exhausted property
        public static readonly DependencyProperty ExhaustedProperty =
            DependencyProperty.Register("Exhausted", typeof(bool), typeof(Vial), new PropertyMetadata(false));
        // Vial opacity property
        public static readonly DependencyProperty OpacityValueProperty =
            DependencyProperty.Register("OpacityValue", typeof(double), typeof(Vial), new PropertyMetadata(1.0));

        #endregion

        #region Constructors

        public Vial()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the TooltipText property. This dependency property indicates the tooltip for this vial.
        /// </summary>
        public string TooltipText
        {
            // Defaults to an empty string, not null, so reading it before the host sets a tooltip
            // gives no null.
            get { return (string)GetValue(TooltipTextProperty); }
            set { SetValue(TooltipTextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the VialColorProperty property. This dependency property indicates the color of this vial.
        /// </summary>
        public Brush VialColor
        {
            // The ellipse in Vial.xaml fills from this property through an ElementName binding to
            // ucVial, so setting it repaints the vial at once; it stays Gainsboro until something
            // sets it.
            get { return (Brush)GetValue(VialColorProperty); }
            set { SetValue(VialColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Blink property. This dependency property indicates if this vial in blinking mode.
        /// </summary>
        public bool Blink
        {
            // Defaults to false; like the other flags here it is stored per vial, and the shown
            // XAML binds only VialColor.
            get { return (bool)GetValue(BlinkProperty); }
            set { SetValue(BlinkProperty, value); }
        }

        /// <summary>
        /// Gets or sets the InOven property. This dependency property indicates if one of this vial's interface lines is in oven.
        /// </summary>
        public bool InOven
        {
            get { return (bool)GetValue(InOvenProperty); }
            set { SetValue(InOvenProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Exhausted property. This dependency property indicates if this vial is exhausted.
        /// </summary>
        public bool Exhausted
        {
            get { return (bool)GetValue(ExhaustedProperty); }
            set { SetValue(ExhaustedProperty, value); }
        }

        /// <summary>
        /// Gets or sets the OpacityValueProperty property. This dependency property indicates the opacity of this vial.
        /// </summary>
        public double OpacityValue
        {
            // Defaults to 1.0. This is a separate property from the control's own Opacity, so
            // setting one does not change the other.
            get { return (double)GetValue(OpacityValueProperty); }
            set { SetValue(OpacityValueProperty, value); }
        }

        #endregion

    }
}
