using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Agilent.Analytical.UIShared
{
    /// <summary>
    /// This object provides a means for exchanging information about control display preferences with QuantityProvider
    /// and provides a number of items for validation and range checking.
    /// </summary>
    public class QPInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// When false, the user must always enter a value for this field before exiting to any tab.
        /// When true, the user may exit to any tab without entering a value.
        /// </summary>
        private bool m_allowEmpty;
        /// <summary>
        /// When false, the user may not enter a value of zero in this field.
        /// When true, the user may enter a value of zero in this field.
        /// </summary>
        private bool m_allowZero;
        /// <summary>
        /// When true, it means that the lower-limit leg of a range-test for a particular value is to evaluate its
        /// magnitude, rejecting any values of +/-MinValue that are inside DefaultMinValue.
        /// When false, the lower-limit leg of a range-test for a particular value is to not evaluate its magnitude,
        /// allowing any values of +/-MinValue that are inside DefaultMinValue.
        /// </summary>
        private bool m_aboveLowerLimit;
        /// <summary>
        /// When true, it means that the user is not to be permitted to enter a decimal point in this field.
        /// </summary>
        private bool m_prohibitDecimal;
        /// <summary>
        /// When true, it means that values outside the numerical limits specified for the method are acceptable.
        /// </summary>
        private bool m_allowOverRange;
        /// <summary>
        /// The standard numeric formatting to be used when displaying the value for which this object is being
        /// initialized.
        /// </summary>
        public const string DefaultFormat = "G5";
        /// <summary>
        /// This value is at times stored in various columns of LineTabs and LineTabAdv tables to represent the fact
        /// that the field is being left empty. This value will most likely result in a value of zero being sent to
        /// LineTabs and LineTabsAdv files.
        /// </summary>
        private string m_emptyPrompt = i18N.EMPTY_PROMPT;
        /// <summary>
        /// Displayed indication of actual value for data that support actuals.
        /// </summary>
        private double? m_actual = null;
        /// <summary>
        /// The units type associated with the value for which this object is being initialized.
        /// </summary>
        private UnitsTypes m_unitsType;
        /// <summary>
        /// The default is for the value to be in range of its test, so "InRange" starts off true.
        /// </summary>
        private bool m_isInRange = true;
        /// <summary>
        /// Except for Method Number, Rinse Time, Time Offsets, and Programmed Time Events, all values
        /// are considered valid in their initial states.
        /// </summary>
        private bool m_isValid = true;
        /// <summary>
        /// NaN marks an empty field. RawValue, FormatDisplay and the range test all check for it
        /// with double.IsNaN.
        /// </summary>
        private double m_rawValue = double.NaN;
        private string m_rawUnits = string.Empty;
        private string m_displayUnits = string.Empty;
        private double m_displayMultiplier = 1.0d;
        private double m_displayOffset = 0.0d;
        /// <summary>
        /// double.MinValue and double.MaxValue mean "no limit" because GTE and LTE return true
        /// against them. A new object therefore accepts any number until SetupField or the MinValue
        /// and MaxValue setters narrow the range.
        /// </summary>
        private double m_minValue = double.MinValue;
        private double m_maxValue = double.MaxValue;
        private Color m_normalColor = SystemColors.Window;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public QPInfo( )
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public QPInfo( QPInfo info )
        {
            // Only settings are copied. RawValue, Actual, IsValid, IsInRange and NormalColor start
            // fresh, so the copy is empty (NaN) and counts as in range. UnitsType is set through
            // its property rather than SetupField, so the units and limits copied above are kept
            // as they are.
            AboveLowerLimit = info.AboveLowerLimit;
            AllowEmpty = info.AllowEmpty;
            AllowOverRange = info.AllowOverRange;
            AllowZero = info.AllowZero;
            DisplayMultiplier = info.DisplayMultiplier;
            DisplayOffset = info.DisplayOffset;
            DisplayUnits = info.DisplayUnits;
            EmptyPrompt = info.EmptyPrompt;
            MaxValue = info.MaxValue;
            MinValue = info.MinValue;
            NoTooltip = info.NoTooltip;
            NumericFormat = info.NumericFormat;
            ProhibitDecimal = info.ProhibitDecimal;
            RawUnits = info.RawUnits;
            RowsUnique = info.RowsUnique;
            UnitsType = info.UnitsType;
        }

        /// <summary>
        /// This value is at times stored in various columns of LineTabs and LineTabsAdv tables to represent the fact
        /// that the field is being left empty. This value will most likely result in a value of zero being sent to
        /// LineTabs and LineTabsAdv files.
        /// </summary>
        public string EmptyPrompt
        {
            get { return m_emptyPrompt; }
            set { m_emptyPrompt = value; }
        }
        /// <summary>
        /// When true, a tool-tip (if there is one) on the control is suppressed.
        /// </summary>
        public bool NoTooltip { get; set; }
        /// <summary>
        /// When true, all values within a particular column of LineTabs and LineTabsAdv must be unique, assuming that a
        /// particular method contains rows. Rows will be initialized with values of zero, so setting this property to
        /// true means that the user must provide methods with unique values for all rows.
        /// </summary>
        public bool RowsUnique { get; set; }
        /// <summary>
        /// The actual value returned by a call to the instrument for the subject
        /// data. If this value is not set, the raw value is returned.
        /// </summary>
        public double Actual
        {
            set { m_actual = value; }
            get
            {
                // This reads the field rather than RawValue. It therefore skips the zero
                // substitution that RawValue's getter applies to an empty field when AllowEmpty is
                // false.
                if( m_actual != null )
                    return(double)m_actual;
                else
                    return m_rawValue;
            }
        }
        /// <summary>
        /// True if displayed actual value has been set for data that support actuals.
        /// </summary>
        public bool HasActual
        {
            get { return m_actual != null; }
        }
        /// <summary>
        /// This value is initialized to "true" by the default constructor. It is updated by the set of RawValue to
        /// indicate that the RawValue falls within ripping distance of any range tests that are in effect. We start
        /// out inRange to keep error conditions from being presented before we've obtained a reasonable proximity to
        /// the limits.
        /// </summary>
        public bool IsInRange
        {
            get { return m_isInRange; }
            set { m_isInRange = value; }
        }
        /// <summary>
        /// Except for Method Number, Rinse Time, Time Offsets, and Programmed Time Events, all values
        /// are considered valid in their initial states.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public bool IsValid
        {
            get { return m_isValid; }
            set { m_isValid = value; }
        }

        /// <summary>
        /// Tell the world that the double (and its html-ized version) have changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged( string propertyName )
        {
            // Whatever propertyName holds, listeners always receive "RawValue". A control bound
            // through BindToControl therefore re-reads the value after any of the setters below
            // runs.
            if( PropertyChanged != null )
                PropertyChanged( this, new PropertyChangedEventArgs( "RawValue" ) );
        }

        /// <summary>
        /// This is the value we're ultimately going to hand off to the instrument, and that is what is to be
        /// range-checked.
        /// </summary>
        public double RawValue
        {
            get
            {
                // Reading has a side effect. When empty is not allowed, an empty field is turned
                // into 0 and stored, so later reads and Actual also see 0. IsInRange, which was
                // computed when NaN was set, is not recomputed here.
                if( ( m_allowEmpty == false ) && ( double.IsNaN( m_rawValue ) ) )
                    m_rawValue = 0.0;
                return m_rawValue;
            }
            set
            {
                m_rawValue = value;
                // Go ahead and denote the range-evaluation in IsInRange
                IsInRange = ( m_allowEmpty == true && double.IsNaN( value ) ) || ( m_allowZero == true && value == 0.0 );
                if( false == IsInRange )
                    IsInRange = IsBetween( value );
                // Raised on every set, even when the value has not changed.
                NotifyPropertyChanged( "RawValue" );
            }
        }
        /// <summary>
        /// The units type associated with the value for which this object is being initialized.
        /// </summary>
        public UnitsTypes UnitsType
        {
            get { return m_unitsType; }
            set { m_unitsType = value; }
        }
        /// <summary>
        /// The units in which the raw value is expressed.
        /// </summary>
        public string RawUnits
        {
            get { return m_rawUnits; }
            set { m_rawUnits = value; }
        }
        private string m_numericFormat = DefaultFormat;
        /// <summary>
        /// The standard numeric formatting to be used when displaying the value for which this object is being
        /// initialized.
        /// </summary>
        public string NumericFormat
        {
            get { return m_numericFormat; }
            set
            {
                m_numericFormat = value;
                NotifyPropertyChanged( "NumericFormat" );
            }
        }
        /// <summary>
        /// When false, the user must always enter a value for this field before exiting to any tab.
        /// When true, the user may exit to any tab without entering a value.
        /// </summary>
        public bool AllowEmpty
        {
            get { return m_allowEmpty; }
            set
            {
                m_allowEmpty = value;
                NotifyPropertyChanged( "AllowEmpty" );
            }
        }
        /// <summary>
        /// When false, the user may not enter a value of zero in this field.
        /// When true, the user may enter a value of zero in this field.
        /// </summary>
        public bool AllowZero
        {
            get { return m_allowZero; }
            set
            {
                m_allowZero = value;
                NotifyPropertyChanged( "AllowZero" );
            }
        }
        /// <summary>
        /// When true, it means that the lower-limit leg of a range-test for a particular value is to evaluate its
        /// magnitude, rejecting any values of +/-MinValue that are inside DefaultMinValue.
        /// When false, the lower-limit leg of a range-test for a particular value is to not evaluate its magnitude,
        /// allowing any values of +/-MinValue that are inside DefaultMinValue.
        /// </summary>
        public bool AboveLowerLimit
        {
            get { return m_aboveLowerLimit; }
            set
            {
                m_aboveLowerLimit = value;
                NotifyPropertyChanged( "AboveLowerLimit" );
            }
        }
        /// <summary>
        /// When true, it means that the user is not to be permitted to enter a decimal point in this field.
        /// </summary>
        public bool ProhibitDecimal
        {
            get { return m_prohibitDecimal; }
            set
            {
                m_prohibitDecimal = value;
                NotifyPropertyChanged( "ProhibitDecimal" );
            }
        }
        /// <summary>
        /// When true, it means that values outside the numerical limits specified for the method are acceptable.
        /// </summary>
        public bool AllowOverRange
        {
            get { return m_allowOverRange; }
            set
            {
                m_allowOverRange = value;
                NotifyPropertyChanged( "AllowOverRange" );
            }
        }
        /// <summary>
        /// The units in which the value is displayed. Pressures follow the current global pressure units.
        /// </summary>
        public string DisplayUnits
        {
            get
            {
                // For pressure types, the stored units are overwritten from the current thread's
                // Units.Notifier on every read. A value set through this property is therefore
                // discarded for those types.
                if( m_unitsType == UnitsTypes.Pressure )
                    m_displayUnits = Units.Notifier.DisplayPressureUnits;
                else if( m_unitsType == UnitsTypes.RateOfPressure )
                    m_displayUnits = Units.Notifier.DisplayPressureUnits + i18N.permin;
                // Callers get a non-null string, and FormatDisplay relies on that when it reads
                // Length.
                if( m_displayUnits == null )
                    m_displayUnits = string.Empty;
                return m_displayUnits;
            }
            set
            {
                m_displayUnits = value ?? string.Empty;
                NotifyPropertyChanged( "DisplayUnits" );
            }
        }
        /// <summary>
        /// Multiple the raw value by this value to receive the display value.
        /// </summary>
        public double DisplayMultiplier
        {
            // For pressure types, a multiplier set through this property only lasts until the next
            // read, which takes the notifier's value again.
            get
            {
                // Constant values for DisplayMultiplier occur during testing. Otherwise,
                // default this multiplier for pressures to the current global multiplier.
                if( m_unitsType == UnitsTypes.Pressure || m_unitsType == UnitsTypes.RateOfPressure )
                    m_displayMultiplier = Units.Notifier.DisplayMultiplier;
                return m_displayMultiplier;
            }
            set
            {
                m_displayMultiplier = value;
                NotifyPropertyChanged( "DisplayMultiplier" );
            }
        }
        /// <summary>
        /// Add this value to the raw value (or the the raw value after multiplication by DisplayMultiplier if there is
        /// one) to receive the display value.
        /// </summary>
        public double DisplayOffset
        {
            get { return m_displayOffset; }
            set
            {
                m_displayOffset = value;
                NotifyPropertyChanged( "DisplayOffset" );
            }
        }
        /// <summary>
        /// The lowest value in which the user is to be allowed to enter values in this range, barring
        /// "AboveLowerLimit" and being equal to zero.
        /// </summary>
        public double MinValue
        {
            // Changing MinValue or MaxValue neither re-runs the range test nor raises
            // PropertyChanged. IsInRange only changes when RawValue is set.
            get { return m_minValue; }
            set { m_minValue = value; }
        }
        /// <summary>
        /// The highest value in which the user is to be allowed to enter values in this range.
        /// </summary>
        public double MaxValue
        {
            get { return m_maxValue; }
            set { m_maxValue = value; }
        }
        /// <summary>
        /// Set this to the control's current BackColor before changing to AlarmColor, revert it to its normal color
        /// when the problem goes away.
        /// </summary>
        public Color NormalColor
        {
            get { return m_normalColor; }
            set
            {
                // The alarm color is never stored. A control that already shows AlarmColor when it
                // is bound keeps the previous normal color to return to.
                if( value != QuantityProvider.AlarmColor )
                    m_normalColor = value;
            }
        }

        /// <summary>
        /// This is a helper function for setting up bindings when you want to bind a control's text property to the
        /// RawValue property.
        /// </summary>
        /// <param name="ctrl">
        /// Must be a Control whose Text property may be bound to other fields.
        /// </param>
        public void BindToControl( Control ctrl )
        {
            NormalColor = ctrl.BackColor;
            // Text is bound to the raw value itself, not to DisplayValue or FormatDisplay, so no
            // multiplier, offset or units are applied to what the control shows.
            ctrl.DataBindings.Add( "Text", this, "RawValue" );
        }
        /// <summary>
        /// This function returns the converted value of the object's RawValue based on the DisplayMultipler and the
        /// DisplayOffset for the object.
        /// </summary>
        /// <remarks>
        /// This method is used for temperatures, primarily. Other types of data use the overload that accepts a
        /// RawValue and returns the display value.
        /// </remarks>
        public double DisplayValue( ) => DisplayValue( RawValue );
        /// <summary>
        /// Multiple the raw value by this value to receive the display value, the DisplayMultipler property is used to
        /// determine the display value. The function also adds on the DisplayOffset afterwards.
        /// </summary>
        public double DisplayValue( double value ) => value * DisplayMultiplier + DisplayOffset;
        /// <summary>
        /// Converts the RawValue into a string, adding the units if so desired.
        /// </summary>
        public string FormatDisplay( bool showUnits ) => FormatDisplay( RawValue, showUnits, NumericFormat );
        /// <summary>
        /// Converts the rawValue into a string, adding the units if so desired.
        /// </summary>
        public string FormatDisplay( double rawValue, bool showUnits = true ) => FormatDisplay( rawValue, showUnits, NumericFormat );
        /// <summary>
        /// Allow user to override format
        /// </summary>
        /// <param name="rawValue"></param>
        /// <param name="showUnits"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public string FormatDisplay( double rawValue, bool showUnits, string format )
        {
            // Only a field that may be empty shows EmptyPrompt. A NaN passed in directly is not
            // replaced by 0 as RawValue's getter would do, so it is formatted as a number.
            if( AllowEmpty && double.IsNaN( rawValue ) )
                return EmptyPrompt;
            // For example, a Percentage field with raw 0.123456 gives 12.3456, which G5 turns into
            // "12.346". ToString follows the current culture.
            string result = DisplayValue( rawValue ).ToString( format );
            // A single space separates the value and the units. Types without units, such as
            // Dimensionless, get no trailing space.
            if( showUnits && DisplayUnits.Length > 0 )
                result += " " + DisplayUnits;
            return result;
        }
        /// <summary>
        /// Initialize a particular field.
        /// </summary>
        /// <remarks>
        /// This function corrects errors in the designer's handling of PocQP fields. If you expand the designer's
        /// PocQPInfo-tagged TextBoxes, you will discover values that the designer does not carry to us, or does
        /// not carry to the UiNames enum, or does not carry the same values for to the two objects. So we don't provide
        /// many numbers in our general formatting card from the DFA, instead, expecting to initialize all fields in
        /// code using this function.
        /// </remarks>
        /// <param name="unitType">
        /// This is the general type of units for the field we're to initialize.
        /// </param>
        public void SetupField( UnitsTypes unitType )
        {
            // This prevents us from incrementally finishing the initialization of
            // a field if someone recycles a call of SetupField. Don't expect that we'll
            // see it, but the DFA isn't set up to boost performance much, so let's stick
            // with this precaution.
            if( m_unitsType == unitType )
                return;
            // Snag the current ToString formatting
            Units notifier = Units.Notifier;
            // The early return above means a repeated call with the same type keeps every change
            // made since. Here the actual value, multiplier and offset are reset so nothing
            // carries over from an earlier type. Limits change only in the cases that set them.
            // Fields are written directly, so no PropertyChanged is raised and IsInRange is not
            // recomputed.
            m_actual = null;
            m_unitsType = unitType;
            m_displayMultiplier = 1.0;
            m_displayOffset = 0.0;
            switch( unitType )
            {
                case UnitsTypes.Flow:
                    {
                        m_displayUnits = i18N.ML_PER_MIN;
                        m_rawUnits = m_displayUnits;
                        m_minValue = 0.0;
                        m_maxValue = 1000.0;
                    }
                    break;
                case UnitsTypes.LongLengths:
                    {
                        m_displayUnits = i18N.meter;
                        m_rawUnits = m_displayUnits;
                        m_minValue = 0.0;
                        m_maxValue = 1000.0;
                    }
                    break;
                case UnitsTypes.Pressure:
                    {
                        m_displayUnits = notifier.DisplayPressureUnits;
                        m_displayMultiplier = notifier.DisplayMultiplier;
                        m_rawUnits = "uBar";
                        m_minValue = 0.0;
                        // 100 psi in raw microbar: 100 / 0.0000145037… ≈ 6,894,757. The units and
                        // multiplier taken above are refreshed from the notifier on every read
                        // anyway.
                        m_maxValue = 100.0 / Units.MicroBarToPsi;
                    }
                    break;
                case UnitsTypes.RateOfFlow:
                    {
                        m_displayUnits = i18N.mLperminRate;
                        m_rawUnits = m_displayUnits;
                        m_minValue = 0.0;
                        m_maxValue = 1000.0;
                    }
                    break;
                case UnitsTypes.RateOfPressure:
                    {
                        m_displayUnits = notifier.DisplayPressureUnits + i18N.permin;
                        m_displayMultiplier = notifier.DisplayMultiplier;
                        m_rawUnits = "uBar/min";
                        m_minValue = 0.0;
                        // 150 psi per minute in microbar per minute, about 10,342,136.
                        m_maxValue = 150.0 / Units.MicroBarToPsi;
                    }
                    break;
                case UnitsTypes.RateOfTemperature:
                    {
                        m_displayUnits = i18N.degCpermin;
                        m_rawUnits = m_displayUnits;
                        m_minValue = 0.0;
                        m_maxValue = 350;
                    }
                    break;
                case UnitsTypes.ShortLengths:
                    {
                        m_displayUnits = i18N.microns;
                        // The raw value is in meters but is shown in microns, so 0.000005 displays
                        // as 5 and MaxValue 0.01 shows as 10,000.
                        m_displayMultiplier = 1000000.0;
                        m_rawUnits = i18N.meter;
                        m_minValue = 0.0;
                        m_maxValue = 0.01;
                    }
                    break;
                case UnitsTypes.Temperature:
                    {
                        m_displayUnits = i18N.degC;
                        m_rawUnits = m_displayUnits;
                        m_minValue = 0.0;
                        m_maxValue = 400.0;
                    }
                    break;
                case UnitsTypes.Time:
                    {
                        m_displayUnits = i18N.minute;
                        m_rawUnits = m_displayUnits;
                        m_minValue = 0.0;
                        m_maxValue = 999.99;
                    }
                    break;
                case UnitsTypes.Velocity:
                    {
                        m_displayUnits = i18N.cmPerSec;
                        m_rawUnits = m_displayUnits;
                        // No MaxValue is set here, so it keeps its previous value. On a new object
                        // that is double.MaxValue, which LTE treats as no upper limit.
                        m_minValue = 0.0;
                    }
                    break;
                case UnitsTypes.Volume:
                    {
                        m_displayUnits = i18N.microLiters;
                        m_rawUnits = m_displayUnits;
                        m_minValue = 0.0;
                        m_maxValue = 100.0;
                    }
                    break;
                case UnitsTypes.Percentage:
                    {
                        m_displayUnits = "%";
                        m_rawUnits = m_displayUnits;
                        // The raw value is a fraction, so 0.25 displays as "25 %".
                        m_displayMultiplier = 100.0;
                        m_minValue = 0.0;
                        m_maxValue = 1.0;
                    }
                    break;
                // No limits are set here, so MinValue and MaxValue keep whatever the object
                // already held.
                case UnitsTypes.Dimensionless:
                default:
                    {
                        m_displayUnits = string.Empty;
                        m_rawUnits = m_displayUnits;
                    }
                    break;
            }
        }
        /// <summary>
        /// This function determines if parameter "test" is within the
        /// options for this class's range, eg: inclusively between MinValue and Maxvalue.
        /// </summary>
        /// <remarks>
        /// If "test" is equal to zero and AllowZero is true then true
        /// will be returned. 
        /// If "test" is not within range representing Minvalue/Maxvalue
        /// when AboveLowerLimit is true then false will be returned.
        /// </remarks>
        public bool IsBetween( double test )
        {
            // Zero is accepted before any limit is looked at. With AllowZero it passes even when
            // MinValue is above zero or AboveLowerLimit is set.
            if( AllowZero && test == 0.0d )
                return true;
            // AboveLowerLimit makes the lower bound exclusive, so a value equal to MinValue or
            // within CompareTolerance of it fails. With MinValue 0 and AllowZero false, 0 is
            // rejected and 0.001 is accepted.
            if( AboveLowerLimit && LTE( test, MinValue ) )
                return false;
            // Both ends are inclusive within CompareTolerance.
            return LTE( test, MaxValue ) && GTE( test, MinValue );

        }

        /// <summary>
        /// Tests if lo &lt; test &lt; hi
        /// </summary>
        public static bool IsBetween( Double test, Double lo, Double hi ) => LTE( test, hi ) && GTE( test, lo );
        /// <summary>
        /// This object manages comparisons within STUF to determine if two numbers are equal to each other,
        /// less than each other, or greater than each other.
        /// </summary>
        /// <remarks>
        /// The objects can become quite small, which affects them, due to their double precision
        /// number representation. Since none of the objects are well in excess of one being compared,
        /// CompareTolerance provide a mechanism for increasing the precision of the comparison.
        /// </remarks>
        public static double CompareTolerance = .00000000000001;
        /// <summary>
        /// This method will determine if two values are within the CompareTolerance of each other.
        /// </summary>
        /// <param
        ///     name="test">
        /// A value that we are testing.
        /// </param>
        /// <param
        ///     name="limit">
        /// The value against which we are comparing the value that we are testing.
        /// </param>
        public static bool ApproximatelyEqual( double test, double limit ) => Math.Abs( test - limit ) <= CompareTolerance * ( Math.Abs( test ) + Math.Abs( limit ) );
        /// <summary>
        /// Returns true if test is approximately less than or equal to limit using CompareTolerance.
        /// </summary>
        public static bool LTE( double test, double limit )
        {
            // A limit of double.MaxValue means no upper limit, so even NaN and positive infinity
            // pass.
            if( limit == double.MaxValue )
                return true;
            if( test <= limit )
                return true;
            // The tolerance is relative to both numbers. Against 100, the value 100.000000000001
            // still counts as equal (difference 1e-12, allowance 2e-12). Against 0 only an exact 0
            // passes, because the allowance shrinks with the values. NaN is never equal to
            // anything.
            return ApproximatelyEqual( test, limit );
        }
        /// <summary>
        /// Returns true if test is approximately greater than or equal to limit using CompareTolerance.
        /// </summary>
        public static bool GTE( double test, double limit )
        {
            // A limit of double.MinValue means no lower limit, so even NaN and negative infinity
            // pass.
            if( limit == double.MinValue )
                return true;
            if( test >= limit )
                return true;
            return ApproximatelyEqual( test, limit );
        }
    }
}
