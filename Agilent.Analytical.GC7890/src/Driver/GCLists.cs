/*
 * Declares two enums about runs: RunState, with 42 states numbered explicitly from 0 to 41, and
 * RunCategory, with seven kinds numbered implicitly from 0 to 6.
 */
namespace Agilent.Analytical.GC7890.Driver
{

    /// <summary>
    /// Every member has an explicit, gap-free number, so lines can be reordered without changing
    /// values, and the next free number is 42. InjUnknown at 0 is what default(RunState) yields.
    /// </summary>
    public enum RunState
    {
        //
        // These correspond to the command definitions in the Injector code.
        //
        InjUnknown                              = 0,
        InjIdleWait                             = 1,
        InjIdle                                 = 2,
        Preparing                               = 3,
        Armed                                   = 4,
        PrepWaitBlank                           = 5,
        PrepWaitValve                           = 6,
        Moving                                  = 7,
        RtnBadBcr                               = 8,
        PrepSamp                                = 9,
        WaitCont                                = 10,
        PreInject                               = 11,
        Running                                 = 12,
        NextInjWaiting                          = 13,
        /// <summary>
        /// The OL-prefixed states occupy 14-17, with further OL states at 37-39.
        /// </summary>
        OLInjWait                               = 14,
        OLInitInjPos                            = 15,
        OLRtnBadBcr                             = 16,
        OLPrepSamp                              = 17,
        /// <summary>
        /// Pretreat states fill 18-28, with two more at 33 and 34.
        /// </summary>
        PretreatWait                            = 18,
        PretreatInit                            = 19,
        PretreatInitOpCounterWait               = 20,
        PretreatInitBusyWait                    = 21,
        PretreatInitFail                        = 22,
        PretreatDone                            = 23,
        PretreatDoneOpCounterWait               = 24,
        PretreatDoneBusyWait                    = 25,
        PretreatDoneFail                        = 26,
        PretreatOverlapWait                     = 27,
        PretreatOverlapInjWait                  = 28,
        PreSequence                             = 29,
        PreSequenceOpCounterWait                = 30,
        PreSequenceBusyWait                     = 31,
        PreSequenceFail                         = 32,
        PretreatInitWBPause                     = 33,
        PretreatDoneWBPause                     = 34,
        MSSPrepSamp                             = 35,
        MSSPrepWait                             = 36,
        OLMSSDesorbWait                         = 37,
        OLMSSPrepSamp                           = 38,
        OLMSSWaitCont                           = 39,
        IntuvoOLWait                            = 40,
        AlsIdleWait                             = 41
    }

    /// <summary>
    /// No member sets a value, so Unknown is 0, Blank 1, External 2, Als 3, Valve 4, Selector 5 and
    /// MiniSampleStation 6. Inserting a member before the end renumbers those after it, and Unknown
    /// is default(RunCategory).
    /// </summary>
    public enum RunCategory {
        Unknown,
        Blank,
        External,
        Als,
        Valve,
        Selector,
        MiniSampleStation
    }
}
