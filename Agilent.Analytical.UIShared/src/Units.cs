/*
 * Holds the pressure-unit display state for each thread, a set of shared QPInfo presets, and
 * helpers that turn values typed in various units into the raw units QPInfo range-checks. The
 * static constructor builds one preset per units type through SetupField. Notifier hands each
 * managed thread its own Units instance, and QPInfo reads that instance's DisplayPressureUnits and
 * DisplayMultiplier for pressure fields. Setting CurrentUnits recomputes both values and raises
 * PropertyChanged. RawToDisplay, RawToFormat and DisplayUnits build a throwaway QPInfo on every
 * call. ConvertUnits rescales a number in place and reports whether its units label was
 * recognised.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;

namespace Agilent.Analytical.UIShared
{
    public sealed class Units : INotifyPropertyChanged
    {
        public enum EPressureUnits { BAR, KPA, PSI }

        /// <summary>
        /// Shared, mutable presets, each created once by the static constructor; any change made
        /// through one of them is seen by every caller, including ConvertUnits, which reads
        /// ShortLengthUnits.
        /// </summary>
        public static QPInfo FlowUnits;
        public static QPInfo LongLengthUnits;
        public static QPInfo ShortLengthUnits;
        public static QPInfo PressureUnits;
        public static QPInfo TemperatureUnits;
        public static QPInfo TimeUnits;
        public static QPInfo VelocityUnits;
        public static QPInfo VolumeUnits;
        public static QPInfo FlowChangeUnits;
        public static QPInfo PressureChangeUnits;
        public static QPInfo TemperatureChangeUnits;

        /// <summary>
        /// Factor from microbar to psi. It is the PSI display multiplier, and SetupField divides
        /// psi limits by it, so 100 psi becomes roughly 6,894,757 uBar.
        /// </summary>
        public static readonly double MicroBarToPsi = 0.000014503773773020923;

        /// <summary>
        /// Static field initializers run before this body, so s_notifier and s_notifiers already
        /// exist when SetupField(Pressure) asks for Units.Notifier. That first lookup registers the
        /// calling thread against the shared PSI instance.
        /// </summary>
        static Units( )
        {
            // Set up all the QPInfo for objects in this file.
            FlowUnits = new QPInfo( );
            FlowUnits.SetupField( UnitsTypes.Flow );

            FlowChangeUnits = new QPInfo( );
            FlowChangeUnits.SetupField( UnitsTypes.RateOfFlow );

            LongLengthUnits = new QPInfo( );
            LongLengthUnits.SetupField( UnitsTypes.LongLengths );

            ShortLengthUnits = new QPInfo( );
            ShortLengthUnits.SetupField( UnitsTypes.ShortLengths );

            PressureUnits = new QPInfo( );
            PressureUnits.SetupField( UnitsTypes.Pressure );

            PressureChangeUnits = new QPInfo( );
            PressureChangeUnits.SetupField( UnitsTypes.RateOfPressure );

            TemperatureUnits = new QPInfo( );
            TemperatureUnits.SetupField( UnitsTypes.Temperature );

            TemperatureChangeUnits = new QPInfo( );
            TemperatureChangeUnits.SetupField( UnitsTypes.RateOfTemperature );

            TimeUnits = new QPInfo( );
            TimeUnits.SetupField( UnitsTypes.Time );

            VelocityUnits = new QPInfo( );
            VelocityUnits.SetupField( UnitsTypes.Velocity );

            VolumeUnits = new QPInfo( );
            VolumeUnits.SetupField( UnitsTypes.Volume );
        }

        /// <summary>
        /// Case-insensitive match against the localized labels. Null or any other text yields the
        /// out-of-range value -1, which ConvertUnits treats as unknown units and which CurrentUnits
        /// would reject with an exception.
        /// </summary>
        public static EPressureUnits PU( string localString )
        {
            if( string.Compare( localString, i18N.BAR, true ) == 0 )
                return EPressureUnits.BAR;
            else if( string.Compare( localString, i18N.KPA, true ) == 0 )
                return EPressureUnits.KPA;
            else if( string.Compare( localString, i18N.PSI, true ) == 0 )
                return EPressureUnits.PSI;
            else
                return((EPressureUnits)( -1 ));
        }

        /// <summary>
        /// Reverse of the string overload; any value outside the three members, including -1, gives
        /// "???".
        /// </summary>
        public static string PU( EPressureUnits pu )
        {
            switch( pu )
            {
                case EPressureUnits.BAR:
                    return i18N.BAR;
                case EPressureUnits.KPA:
                    return i18N.KPA;
                case EPressureUnits.PSI:
                    return i18N.PSI;
                default:
                    return "???";
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        // The current units start out as an invalid value, so that the first assignment
        // always takes effect and sets up the multiplier and display units.
        private EPressureUnits m_currentUnits = ( EPressureUnits ) ( -1 );

        private Units( )
        {
        }

        /// <summary>
        /// Goes through the CurrentUnits setter so that the multiplier and label are filled in.
        /// Because m_currentUnits starts at -1, the setter's equality check cannot skip the first
        /// assignment.
        /// </summary>
        private Units( EPressureUnits currentUnits )
        {
            CurrentUnits = currentUnits;
        }

        /// <summary>
        /// Starts in PSI, and its setter reads MicroBarToPsi. That field is declared earlier, so
        /// its initializer has already run when this one does.
        /// </summary>
        private static Units s_notifier = new Units( EPressureUnits.PSI );
        /// <summary>
        /// Maps a managed thread id to that thread's Units instance; it also serves as the lock
        /// object for Notifier.
        /// </summary>
        private static Dictionary< int, Units > s_notifiers = new Dictionary< int, Units >();
        public static Units Notifier
        {
            get
            {
                int tid = Thread.CurrentThread.ManagedThreadId;
                lock( s_notifiers )
                {
                    // The first thread ever to ask, normally the one that triggered the static
                    // constructor, is given the shared s_notifier itself.
                    if( s_notifiers.Count <= 0 )
                        s_notifiers.Add( tid, s_notifier );

                    if( s_notifiers.ContainsKey( tid ) )
                        return s_notifiers[ tid ];
                    // Every later thread gets a new instance seeded from the shared instance's
                    // units at that moment. If the first thread had switched to BAR, a new thread
                    // starts at BAR with multiplier 1.0E-6. Changes made afterwards on either side
                    // do not reach the other, and entries are never removed.
                    Units notifier1 = new Units( s_notifier.CurrentUnits );
                    s_notifiers.Add( tid, notifier1 );
                    return notifier1;
                }
            }
        }
        /// <summary>
        /// Reads and sets the field: m_currentUnits - The units connected with the Notifier object.
        /// </summary>
        public EPressureUnits CurrentUnits
        {
            get { return m_currentUnits; }
            set
            {
                // Assigning the units already in effect does nothing and raises no event.
                if( value != m_currentUnits )
                {
                    switch( value )
                    {
                        case EPressureUnits.BAR:
                            // Raw values are microbar, so 1,000,000 uBar displays as 1 bar, as 100
                            // kPa with 0.0001, or as about 14.5 psi with MicroBarToPsi.
                            m_displayMultiplier = 1.0E-6;
                            break;
                        case EPressureUnits.KPA:
                            m_displayMultiplier = 0.0001;
                            break;
                        case EPressureUnits.PSI:
                            m_displayMultiplier = MicroBarToPsi;
                            break;
                        default:
                            // Thrown before any field changes, so an invalid value leaves the
                            // multiplier, label and units as they were.
                            throw new InvalidEnumArgumentException( "Attempt to set invalid pressure units.", (int) value, typeof( EPressureUnits ) );
                    }
                    m_currentUnits = value;
                    m_displayPressureUnits = Units.PU( value );
                    // Listeners must watch for the name "PressureUnits", not "CurrentUnits".
                    NotifyPropertyChanged( "PressureUnits" );
                }
            }
        }
        /// <summary>
        /// Retrieve the units to use for display of the given units type.
        /// </summary>
        public static string DisplayUnits( UnitsTypes unit )
        {
            // get the display units, the returned value is just a copy
            QPInfo parameters = new QPInfo( );
            // For Pressure and RateOfPressure, the QPInfo getter reads the calling thread's
            // Notifier, so the label follows that thread's current units.
            parameters.SetupField( unit );
            return parameters.DisplayUnits;
        }
        private string m_displayPressureUnits;
        /// <summary>
        /// Retrieve the pressure units to use for display.
        /// </summary>
        public string DisplayPressureUnits
        {
            get { return m_displayPressureUnits; }
        }
        private double m_displayMultiplier;
        /// <summary>
        /// Pressure multiplier; for example PSI to BAR.
        /// Note that RagePump manages is own raw to display values
        /// for temperature and velocity.
        /// </summary>
        public double DisplayMultiplier
        {
            get { return m_displayMultiplier; }
        }
        private void NotifyPropertyChanged( string propertyName )
        {
            if( PropertyChanged != null )
                PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
        }
        /// <summary>
        /// Convert raw method values to display values.
        /// </summary>
        public static double RawToDisplay( double value, UnitsTypes unit )
        {
            // get the display units, the returned value is just a copy
            QPInfo parameters = new QPInfo( );
            parameters.SetupField( unit );
            // Computes value times DisplayMultiplier plus DisplayOffset. For example, a
            // ShortLengths value of 0.00005 m times 1,000,000 gives 50 microns, and a Percentage
            // value of 0.25 times 100 gives 25.
            return parameters.DisplayValue( value );
        }
        /// <summary>Converts a number to a string with appropriate formatting and appends units.</summary>
        public static string RawToFormat( double value, UnitsTypes unit, bool showUnits = true, string format = null )
        {
            QPInfo parameters = new QPInfo( );
            parameters.SetupField( unit );
            // A null or empty format keeps the QPInfo default, "G5".
            if( !string.IsNullOrEmpty( format ) )
                parameters.NumericFormat = format;
            // A fresh QPInfo has AllowEmpty false, so NaN is formatted as a number instead of
            // being replaced by the empty prompt.
            return parameters.FormatDisplay( value, showUnits );
        }
        /// <summary>
        /// Conversions 
        ///
        /// Convert pressure (bar, psi, kPa) to raw microbar.
        /// Convert time (h,s) to raw minutes.
        /// Convert volume (%,mL) to raw microliters.
        /// Convert temperature (F,K,R) to raw degrees C.
        /// Convert lengths (um,mm,cm,in,ft,m) to raw values.
        /// Return Success.
        /// </summary>
        public static bool ConvertUnits( ref double d, string actualUnits, QPInfo info )
        {
            // d is changed in place. Units types without a case here, such as Flow or Percentage,
            // return false with d untouched. Every branch except Pressure calls Equals on
            // actualUnits, so it must not be null there.
            switch( info.UnitsType )
            {
                case UnitsTypes.Pressure:
                    {
                        switch( PU( actualUnits ) )
                        {
                            case EPressureUnits.BAR:
                                // For example, 2 bar becomes 2,000,000 uBar, 100 kPa times 10,000
                                // becomes 1,000,000 uBar, and 14.5 psi divided by MicroBarToPsi
                                // comes to about 1,000,000 uBar.
                                d = d * 1000000.0;
                                break;
                            case EPressureUnits.PSI:
                                d = d / MicroBarToPsi;
                                break;
                            case EPressureUnits.KPA:
                                d = d * 10000.0;
                                break;
                            default:
                                // Default to display units
                                d = d / Notifier.DisplayMultiplier;
                                // The number has already been converted from this thread's display
                                // units, yet false is returned so the caller can tell that no
                                // label matched.
                                return false;
                        }
                        break;
                    }
                case UnitsTypes.Time:
                    {
                        // Raw time is minutes: 2 hours becomes 120 and 90 seconds becomes 1.5. A
                        // minute label keeps d as it is, and any other label returns false.
                        if( actualUnits.Equals( i18N.hour, System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 60.0;
                        else if( actualUnits.Equals( i18N.second, System.StringComparison.OrdinalIgnoreCase ) )
                            d = d / 60.0;
                        else
                        {
                            if( actualUnits.Equals( i18N.minute, System.StringComparison.OrdinalIgnoreCase ) == false )
                                return false;
                        }
                        break;
                    }
                case UnitsTypes.Volume:
                    {
                        // Raw volume is microliters, so 0.5 mL becomes 500. "%" is matched
                        // case-sensitively and scales by info.MaxValue; with the Volume preset's
                        // 100, 25 % becomes 25.
                        if( actualUnits.Equals( i18N.milliLiters, System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 1000.0;
                        else if( actualUnits.Equals( "%" ) )
                            d = d * ( info.MaxValue / 100.0 );
                        else
                        {
                            if( actualUnits.Equals( "ul", System.StringComparison.OrdinalIgnoreCase ) == false && actualUnits.Equals( i18N.microLiters, System.StringComparison.OrdinalIgnoreCase ) == false )
                                return false;
                        }
                        break;
                    }
                case UnitsTypes.Temperature:
                    {
                        // Raw temperature is degrees C, so 212 F becomes (212 − 32) / 1.8 = 100. K
                        // and R are shifted by FlowEngine.TK after R is divided by 1.8.
                        if( actualUnits.Equals( "F", System.StringComparison.OrdinalIgnoreCase ) )
                            d = ( d - 32.0 ) / 1.8;
                        else if( actualUnits.Equals( "K", System.StringComparison.OrdinalIgnoreCase ) )
                            d = d - FlowEngine.TK;
                        else if( actualUnits.Equals( "R", System.StringComparison.OrdinalIgnoreCase ) )
                            d = d / 1.8 - FlowEngine.TK;
                        else
                        {
                            if( actualUnits.Equals( i18N.degC, System.StringComparison.OrdinalIgnoreCase ) == false && actualUnits.Equals( "C", System.StringComparison.OrdinalIgnoreCase ) == false )
                                return false;
                        }
                        break;
                    }
                case UnitsTypes.LongLengths:
                    {
                        // Raw long lengths are meters: 5 cm becomes 0.05 and 2 ft becomes 0.6096.
                        if( actualUnits.Equals( i18N.microns, System.StringComparison.OrdinalIgnoreCase ) || actualUnits.Equals( "um", System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 0.000001;
                        else if( actualUnits.Equals( i18N.millimeter, System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 0.001;
                        else if( actualUnits.Equals( "cm", System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 0.01;
                        else if( actualUnits.Equals( "in", System.StringComparison.OrdinalIgnoreCase ) || actualUnits.Equals( "\"", System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 0.0254;
                        else if( actualUnits.Equals( "ft", System.StringComparison.OrdinalIgnoreCase ) || actualUnits.Equals( "'", System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 0.3048;
                        else
                        {
                            if( actualUnits.Equals( i18N.meter, System.StringComparison.OrdinalIgnoreCase ) == false )
                                return false;
                        }
                        break;
                    }
                case UnitsTypes.ShortLengths:
                    {
                        // Each unit is first scaled to microns: 2 mm becomes 2000, and a microns
                        // or um label leaves d as typed.
                        if( actualUnits.Equals( i18N.meter, System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 1000000.0;
                        else if( actualUnits.Equals( i18N.millimeter, System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 1000.0;
                        else if( actualUnits.Equals( "cm", System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 10000.0;
                        else if( actualUnits.Equals( "in", System.StringComparison.OrdinalIgnoreCase ) || actualUnits.Equals( "\"", System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 25400.0;
                        else if( actualUnits.Equals( "ft", System.StringComparison.OrdinalIgnoreCase ) || actualUnits.Equals( "'", System.StringComparison.OrdinalIgnoreCase ) )
                            d *= 304800.0;
                        else
                        {
                            if( actualUnits.Equals( i18N.microns, System.StringComparison.OrdinalIgnoreCase ) == false && actualUnits.Equals( "um", System.StringComparison.OrdinalIgnoreCase ) == false )
                                return false;
                        }
                        // Dividing by the shared preset's multiplier, 1,000,000 as SetupField sets
                        // it, turns microns into raw meters, so 2000 becomes 0.002.
                        d /= ShortLengthUnits.DisplayMultiplier;
                        break;
                    }
                default:
                    {
                        return false;
                    }
            }
            // Reached only when a recognised label was matched and d now holds the raw value.
            return true;
        }
    }
}
