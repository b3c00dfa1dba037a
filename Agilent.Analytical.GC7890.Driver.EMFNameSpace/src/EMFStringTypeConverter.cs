/*
 * Turns maintenance-counter enum values into display strings drawn from EMFNames. A TypeConverter
 * handles Device_Enum values when asked for string output and sends any other enum to the base
 * converter. Two extension classes give a LocalizedName for primary counter types and a
 * LocalizedString for hydrogen sensor counters. None of the pieces call one another or share
 * state; each is a stand-alone switch. A value with no mapping comes back as null from the
 * converter but as String.Empty from the extension methods, so callers of each must test for a
 * different empty result.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Used through the TypeDescriptor machinery: CanConvertTo advertises string output, and
    /// ConvertTo does the real lookup; the from-direction does no work of its own.
    /// </summary>
    public class EMFStringLookup : TypeConverter
    {   
        /// <summary>
        /// Answers true only when sourceType is exactly System.Enum. Because Equals compares type
        /// identity, a concrete enum type such as Device_Enum does not match and gets false.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context,
                                        Type sourceType)
        {
            return sourceType.Equals(typeof(Enum));
        }

        /// <summary>
        /// Reports string as the one target type, in step with the first check in ConvertTo; any
        /// other destinationType gives false.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context,
                                          Type destinationType)
        {
            return (destinationType.Equals(typeof(String)));
        }

        /// <summary>
        /// Does no conversion of its own and passes everything to the base TypeConverter, so text
        /// is never parsed back into an enum here.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context,
                            System.Globalization.CultureInfo culture, object value)
        {
            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Checks run in order: destination first, then the value's type, then the Device_Enum
        /// lookup. A null value throws NullReferenceException at GetType, since nothing tests for
        /// null before it. The enum test looks at the direct base type, which is System.Enum for
        /// every enum, so any enum passes, not only Device_Enum.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context,
                    System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Check to see if the type being requested may be converable from the
            // available data.  In this case, check for string.
            if (destinationType.Equals(typeof(String)) == false)
                throw new ArgumentException("Can only convert to string.", "destinationType");
            // Check to ensure the value is the proper type, and that it can be converted.
            if (value.GetType().BaseType.Equals(typeof(Enum)) == false)
                throw new ArgumentException("Can only convert an instance of enum.", "value");
            // Device_Enum values are mapped by hand. Any other enum skips the switch and reaches
            // the base converter at the end, which for a string destination yields the value's own
            // text; for example Column_EMF.Length comes out as "Length".
            if (value is Device_Enum)
            {

                // Each case returns a fixed EMFNames entry, not the GC-specific names that the
                // Device_Enum LocalizedString extension reads from an Identity. For example,
                // Front_Detector always becomes EMFNames.Front_detector here, whichever Identity
                // is in use.
                switch ((Device_Enum)value)
                {
                    case Device_Enum.Front_Inlet:
                        return EMFNames.Front_inlet;
                    case Device_Enum.Back_Inlet:
                        return EMFNames.Back_inlet;
                    case Device_Enum.Front_Detector:
                        return EMFNames.Front_detector;
                    case Device_Enum.Back_Detector:
                        return EMFNames.Back_detector;
                    case Device_Enum.Third_Detector:
                        return EMFNames.Third_detector;
                    case Device_Enum.Fourth_Detector:
                        return EMFNames.Fourth_detector;
                    case Device_Enum.Column1:
                        return EMFNames.Column_1;
                    case Device_Enum.Column2:
                        return EMFNames.Column_2;
                    case Device_Enum.Column3:
                        return EMFNames.Column_3;
                    case Device_Enum.Column4:
                        return EMFNames.Column_4;
                    case Device_Enum.Column5:
                        return EMFNames.Column_5;
                    case Device_Enum.Column6:
                        return EMFNames.Column_6;
                    case Device_Enum.Valve1:
                        return EMFNames.Valve1;
                    case Device_Enum.Valve2:
                        return EMFNames.Valve2;
                    case Device_Enum.Valve3:
                        return EMFNames.Valve3;
                    case Device_Enum.Valve4:
                        return EMFNames.Valve4;
                    case Device_Enum.Valve5:
                        return EMFNames.Valve5;
                    case Device_Enum.Valve6:
                        return EMFNames.Valve6;
                    case Device_Enum.Valve7:
                        return EMFNames.Valve7;
                    case Device_Enum.Valve8:
                        return EMFNames.Valve8;
                    case Device_Enum.Valve9:
                        return EMFNames.Valve9;
                    case Device_Enum.Valve10:
                        return EMFNames.Valve10;
                    case Device_Enum.Valve11:
                        return EMFNames.Valve11;
                    case Device_Enum.Valve12:
                        return EMFNames.Valve12;
                    case Device_Enum.Front_Injector:
                        return EMFNames.Front_injector;
                    case Device_Enum.Back_Injector:
                        return EMFNames.Back_injector;
                    case Device_Enum.Back_Headspace:
                        return EMFNames.BackHeadspace;
                    case Device_Enum.Front_Headspace:
                        return EMFNames.FrontHeadspace;
                    case Device_Enum.Inlet_Chip:
                        return EMFNames.Inlet_Chip;
                    case Device_Enum.Gasifier:
                        return EMFNames.Gasifier;
                    // Device_Enum members with no case here, such as UserDefined, Instrument,
                    // Mass_Spec, Bus_1, Selector and Hydrogen_Sensor, return null rather than the
                    // base converter's text, because this return ends the method before the base
                    // call is reached.
                    default:
                        return null;

                }
            }
            // Reached only for enums other than Device_Enum, since every Device_Enum path returns
            // inside the switch.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    
    
    /// <summary>
    /// Gives each primary counter type a display name through an extension, so callers write
    /// counterType.LocalizedName().
    /// </summary>
    static class Primary_Cntr_ExtensionMethod
    {
        public static String LocalizedName(this EMF_PRIMARY_COUNTER_TYPE PrimaryCntrArg)
        {
            // Several members share one string: EMF_Actual, EMF_Up_Actual and EMF_Down_Actual all
            // give Primary_EMF_Actual, so the result alone cannot tell them apart.
            switch (PrimaryCntrArg)
            {
                case EMF_PRIMARY_COUNTER_TYPE.EMF_Actual:
                    return EMFNames.Primary_EMF_Actual;
                case EMF_PRIMARY_COUNTER_TYPE.EMF_Up_Actual:
                    return EMFNames.Primary_EMF_Actual;
                case EMF_PRIMARY_COUNTER_TYPE.EMF_Down_Actual:
                    return EMFNames.Primary_EMF_Actual;
                case EMF_PRIMARY_COUNTER_TYPE.EMF_Age:
                    return EMFNames.Primary_EMF_Age;
                case EMF_PRIMARY_COUNTER_TYPE.EMF_Timespan:
                    return EMFNames.Primary_EMF_TimeSpan;
                case EMF_PRIMARY_COUNTER_TYPE.EMF_Undefined:
                    return EMFNames.Primary_EMF_UnDef;
                case EMF_PRIMARY_COUNTER_TYPE.External_Counter   :
                    return EMFNames.Primary_EMF_External_counter;
                case EMF_PRIMARY_COUNTER_TYPE.Run_Counter         :
                    return EMFNames.Primary_EMF_RunCounter;
                case EMF_PRIMARY_COUNTER_TYPE.Front_Inlet_Counter :
                    return EMFNames.Primary_EMF_Frnt_Inlt_Cntr;
                case EMF_PRIMARY_COUNTER_TYPE.Back_Inlet_Counter  :
                    return EMFNames.Primary_EMF_Bck_Inlt_Cntr;
                case EMF_PRIMARY_COUNTER_TYPE.GSV_1_Counter       :
                    return EMFNames.Primary_EMF_GSV1;
                case EMF_PRIMARY_COUNTER_TYPE.GSV_2_Counter       :
                    return EMFNames.Primary_EMF_GSV2;
                case EMF_PRIMARY_COUNTER_TYPE.Front_Detector_Counter :
                    return EMFNames.Primary_EMF_Frnt_Det_Cntr;
                case EMF_PRIMARY_COUNTER_TYPE.Back_Detector_Counter:
                    return EMFNames.Primary_EMF_Bck_Det_Cntr;
                case EMF_PRIMARY_COUNTER_TYPE.Third_Detector_Counter:
                    return EMFNames.Primary_EMF_Thrd_Det_Cntr;
                case EMF_PRIMARY_COUNTER_TYPE.Fourth_Detector_Counter:
                    return EMFNames.Primary_EMF_Frth_Det_Cntr;
                case EMF_PRIMARY_COUNTER_TYPE.Column1_Counter     :
                    return EMFNames.Primary_EMF_Clm1;
                case EMF_PRIMARY_COUNTER_TYPE.Column2_Counter     :
                    return EMFNames.Primary_EMF_Clm2;
                case EMF_PRIMARY_COUNTER_TYPE.Column3_Counter     :
                    return EMFNames.Primary_EMF_Clm3;
                case EMF_PRIMARY_COUNTER_TYPE.Column4_Counter     :
                    return EMFNames.Primary_EMF_Clm4;
                case EMF_PRIMARY_COUNTER_TYPE.Column5_Counter     :
                    return EMFNames.Primary_EMF_Clm5;
                case EMF_PRIMARY_COUNTER_TYPE.Column6_Counter     :
                    return EMFNames.Primary_EMF_Clm6;
                case EMF_PRIMARY_COUNTER_TYPE.Front_Inlet_Cryo_Cycles :
                    return EMFNames.Primary_EMF_Frnt_Inlt_Cry_Cyles;
                case EMF_PRIMARY_COUNTER_TYPE.Back_Inlet_Cryo_Cycles :
                    return EMFNames.Primary_EMF_Bck_Inlt_Cry_Cyles;
                case EMF_PRIMARY_COUNTER_TYPE.Valve1_Counter      :
                    return EMFNames.Primary_EMF_Vlv1;
                case EMF_PRIMARY_COUNTER_TYPE.Valve2_Counter      :
                    return EMFNames.Primary_EMF_Vlv2;
                case EMF_PRIMARY_COUNTER_TYPE.Valve3_Counter      :
                    return EMFNames.Primary_EMF_Vlv3;
                case EMF_PRIMARY_COUNTER_TYPE.Valve4_Counter      :
                    return EMFNames.Primary_EMF_Vlv4;
                case EMF_PRIMARY_COUNTER_TYPE.Valve5_Counter      :
                    return EMFNames.Primary_EMF_Vlv5;
                case EMF_PRIMARY_COUNTER_TYPE.Valve6_Counter      :
                    return EMFNames.Primary_EMF_Vlv6;
                case EMF_PRIMARY_COUNTER_TYPE.Valve7_Counter:
                    return EMFNames.Primary_EMF_Vlv7;
                case EMF_PRIMARY_COUNTER_TYPE.Valve8_Counter:
                    return EMFNames.Primary_EMF_Vlv8;
                case EMF_PRIMARY_COUNTER_TYPE.Valve9_Counter:
                    return EMFNames.Primary_EMF_Vlv9;
                case EMF_PRIMARY_COUNTER_TYPE.Valve10_Counter:
                    return EMFNames.Primary_EMF_Vlv10;
                case EMF_PRIMARY_COUNTER_TYPE.Valve11_Counter:
                    return EMFNames.Primary_EMF_Vlv11;
                case EMF_PRIMARY_COUNTER_TYPE.Valve12_Counter:
                    return EMFNames.Primary_EMF_Vlv12;
                case EMF_PRIMARY_COUNTER_TYPE.Oven_Cryo_Cycles    :
                    return EMFNames.Primary_EMF_Oven_Cryo_Cycles;
                case EMF_PRIMARY_COUNTER_TYPE.Front_Injector_Counter:
                    return EMFNames.Primary_EMF_Frnt_Inj_Cntr;
                case EMF_PRIMARY_COUNTER_TYPE.Back_Injector_Counter :
                    return EMFNames.Primary_EMF_Bck_Inj_Cntr;
                case EMF_PRIMARY_COUNTER_TYPE.Front_Headspace_Run_Counter:
                    return EMFNames.Primary_EMF_Frnt_HS_Run_Cntr;
                case EMF_PRIMARY_COUNTER_TYPE.Back_Headspace_Run_Counter:
                    return EMFNames.Primary_EMF_Bck_HS_Run_Cntr;
                case EMF_PRIMARY_COUNTER_TYPE.Front_Headspace_Total_On_Time:
                    return EMFNames.Primary_EMF_Frnt_HS_On_Time;
                case EMF_PRIMARY_COUNTER_TYPE.Back_Headspace_Total_On_Time :
                    return EMFNames.Primary_EMF_Bck_HS_On_Time;
                // Any value without a case, including one cast from an integer outside the enum,
                // returns String.Empty rather than throwing.
                default:
                    return String.Empty;
            }

        }

    }

    /// <summary>
    /// Display names for hydrogen sensor counters; the method here is called LocalizedString, while
    /// the primary counter one is called LocalizedName.
    /// </summary>
    static class H2Sensor_EMF_ExtensionMethod
    {
        public static string LocalizedString(this Hydrogen_Sensor_EMF emf)
        {
            switch (emf)
            {
                case Hydrogen_Sensor_EMF.OnTimeSinceCalibration:
                    return EMFNames.Hydrogen_Sensor_OnTime;
                // MotorRotations shares the default body, so it gets String.Empty just like an
                // unknown value; only OnTimeSinceCalibration has a name.
                case Hydrogen_Sensor_EMF.MotorRotations:
                default:
                    return String.Empty;
            }
        }
    }
}
