/*
 * Declares enums with fixed numbers: GCType, a bit-flag set of model codes with aliases and group
 * masks, and three plain enums for a PLOT warning level, a signal source and a run-time event.
 * Readable names sit in DescriptionAttribute on individual fields, so they are reached through
 * reflection on the member rather than from the number.
 */
namespace Agilent.Analytical.GC7890 {
    using System;
    using System.ComponentModel;  // System.Description

    /// <summary>
    /// With Flags, single models are separate powers of two that can be combined with OR. A test
    /// such as (model &amp; MODEL_78xx) != 0 holds for 7890B because 32 &amp; 38 is 32.
    /// </summary>
    [Flags]
    public enum GCType {
        /// <summary>
        /// Not Set is bit 1, not 0, so a value of 0 has no named member.
        /// </summary>
        [Description("Not Set")]
        MODEL_NONE      = 1,
        [Description("7890A")]
        MODEL_7890      = 2,        //  0x00000002L
        [Description("7820A")]
        MODEL_7820      = 4,        //  0x00000004L
        [Description("Parker")]
        MODEL_RIPTIDE   = 8,
        [Description("WorkBench")]
        MODEL_WORKBENCH = 16,
        [Description("7890B")]
        MODEL_7890B     = 32,
        [Description("RiptideII")]
        MODEL_RIPTIDEII = 64,
        [Description("7890 / 7820")]
        MODEL_9000      = 128,      //  0x00000080L
        /// <summary>
        /// MODEL_8890 and MODEL_NEXUS_A share 256, MODEL_8860 and MODEL_NEXUS_E share 512, and
        /// MODEL_8850 and MODEL_TITAN share 4096. Enum.ToString on a shared value may return either
        /// name, and at 512 the two Description texts differ.
        /// </summary>
        [Description("8890")]
        MODEL_NEXUS_A   = 256,
        [Description("8890")]
        MODEL_8890      = 256,
        [Description("Nexus")]
        MODEL_NEXUS_E   = 512,
        [Description("8860")]
        MODEL_8860      = 512,
        [Description("6890")]
        MODEL_6890      = 1024,
        [Description("6850")]
        MODEL_6850      = 2048,
        [Description("8850")]
        MODEL_TITAN     = 4096,
        [Description("8850")]
        MODEL_8850 = 4096,
        /// <summary>
        /// 3072 is 1024 | 2048, the 6890 and 6850 bits together.
        /// </summary>
        [Description("68xx")]
        MODEL_68xx      = 3072,
        /// <summary>
        /// 4 | 32 | 2 gives 38.
        /// </summary>
        [Description("7820/7890 Series")]
        MODEL_78xx = MODEL_7820 | MODEL_7890B | MODEL_7890,
        /// <summary>
        /// 32 | 2 gives 34, the 78xx mask without the 7820 bit.
        /// </summary>
        [Description("789x Series")]
        MODEL_789x = MODEL_7890B | MODEL_7890,

        /// <summary>
        /// 4096 | 512 | 256 gives 4864; this mask and MODEL_ALL carry no Description.
        /// </summary>
        MODEL_NEXUS = MODEL_TITAN | MODEL_NEXUS_E | MODEL_NEXUS_A,

        /// <summary>
        /// -1 has every bit set, so ANDing it with any model value returns that value.
        /// </summary>
        MODEL_ALL       = -1
    }

    /// <summary>
    /// Plain numbered levels 0-2, not flags; the Description texts state what each level does.
    /// </summary>
    public enum PE_WarningLevel {
        [Description("No PLOT warning checking")]
        PE_WarningNone                  = 0,
        [Description("\"PLOT2 not installed\" warning if the temperature set point is above 290C and a PLOT column is in use")]
        PE_WarningLenient               = 1,
        [Description("\"PLOT2 not installed\" error if the temperature set point is above 290C and a PLOT column is in use")]
        PE_WarningStrict = 2
    } ;

    /// <summary>
    /// Explicit values 0-11 with no gaps.
    /// </summary>
    public enum IqSigSource {
        FrontDet            = 0,
        BackDet             = 1,
        FrontBackDet        = 2,
        BackFrontDet        = 3,
        CC1                 = 4,
        CC2                 = 5,
        FrontCC1            = 6,
        BackCC1             = 7,
        FrontCC2            = 8,
        BackCC2             = 9,
        TestPlot            = 10,
        TestSig             = 11
    };
    /// <summary>
    /// Explicit values 0-66 with no gaps. Paired members for signal 1 and signal 2 sit on
    /// consecutive numbers, for example SIGNAL_1_ZERO at 12 and SIGNAL_2_ZERO at 13.
    /// </summary>
    public enum IqRteEvent {
        NULL_EVENT                          = 0,
        VALVE_1                               = 1,
        VALVE_2                               = 2,
        VALVE_3                               = 3,
        VALVE_4                               = 4,
        VALVE_5                               = 5,
        VALVE_6                               = 6,
        VALVE_7                               = 7,
        VALVE_8                               = 8,
        /// <summary>
        /// Follows the eight single valves, 1-8, at 9.
        /// </summary>
        MULTI_VALVE                           = 9,
        SIGNAL_1_DEF                          = 10,
        SIGNAL_2_DEF                          = 11,
        SIGNAL_1_ZERO                         = 12,
        SIGNAL_2_ZERO                         = 13,
        SIGNAL_1_ATTN                         = 14,
        SIGNAL_2_ATTN                         = 15,
        SIGNAL_1_RANGE                        = 16,
        SIGNAL_2_RANGE                        = 17,
        AUX_3_PRESSURE                        = 18,
        AUX_4_PRESSURE                        = 19,
        AUX_5_PRESSURE                        = 20,
        FRNT_DET_POLARITY                     = 21,
        BACK_DET_POLARITY                     = 22,
        FRNT_DET_FUEL_GAS                     = 23,
        BACK_DET_FUEL_GAS                     = 24,
        AUX_1_TEMP                            = 25,
        AUX_2_TEMP                            = 26,
        FRONT_OIM1                            = 27,
        FRONT_OIM2                            = 28,
        FRONT_OIM3                            = 29,
        FRONT_OIM4                            = 30,
        BACK_OIM1                             = 31,
        BACK_OIM2                             = 32,
        BACK_OIM3                             = 33,
        BACK_OIM4                             = 34,
        STORE_SIGNAL_1_VALUE                  = 35,
        STORE_SIGNAL_2_VALUE                  = 36,
        SIGNAL_1_ZERO_LESS_VAL                = 37,
        SIGNAL_2_ZERO_LESS_VAL                = 38,
        FREEZE_SIGNAL_1_VALUE                 = 39,
        FREEZE_SIGNAL_2_VALUE                 = 40,
        RESUME_SIGNAL_1_VALUE                 = 41,
        RESUME_SIGNAL_2_VALUE                 = 42,
        EVNT_SIGNAL_1_ZERO_ON_OFF             = 43,
        EVNT_SIGNAL_2_ZERO_ON_OFF             = 44,
        EVNT_AUX_1_TEMP_OFF                   = 45,
        EVNT_AUX_2_TEMP_OFF                   = 46,
        CH1_CARRIER_ON_OFF                    = 47,
        CH2_CARRIER_ON_OFF                    = 48,
        CH3_CARRIER_ON_OFF                    = 49,
        CH4_CARRIER_ON_OFF                    = 50,
        ADC1_ON_OFF                           = 51,
        ADC2_ON_OFF                           = 52,
        ADC3_ON_OFF                           = 53,
        ADC4_ON_OFF                           = 54,
        ADC3_RANGE                            = 55,
        ADC4_RANGE                            = 56,
        AUX3_ON_OFF                           = 57,
        AUX4_ON_OFF                           = 58,
        AUX5_ON_OFF                           = 59,
        AUX6_ON_OFF                           = 60,
        /// <summary>
        /// Ramp-rate events come in threes per aux temperature: 61-63 for the first and 64-66 for
        /// the second.
        /// </summary>
        AUX_TEMP1_RAMP_RATE_ATSETPOINT        = 61,
        AUX_TEMP1_RAMP_RATE_BEFORE_RUN        = 62,
        AUX_TEMP1_RAMP_RATE_DURING_RUN        = 63,
        AUX_TEMP2_RAMP_RATE_ATSETPOINT        = 64,
        AUX_TEMP2_RAMP_RATE_BEFORE_RUN        = 65,
        AUX_TEMP2_RAMP_RATE_DURING_RUN        = 66,
    }

}
