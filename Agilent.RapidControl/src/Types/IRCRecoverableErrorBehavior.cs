using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Types
{
    /// <summary>
    /// Describes the possible errror reactions which might be configured by the user. 
    /// </summary>
    public enum ConfigurableErrorReaction
    {
        /// <summary>
        /// Explicit values are part of the contract; Pause and Stop are 3 and 4 here but Stop is 3
        /// in InteractiveErrorReaction.
        /// </summary>
        Abort = 0,
        Skip = 1,
        Continue = 2,
        Pause = 3,
        Stop = 4,
    }

    /// <summary>
    /// Defines the recovery_action to be taken in case of expected errors.
    /// </summary>
    [Guid("8BC97349-C14E-49B6-A078-76A61423FBAA")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCRecoverableErrorBehavior
    {
        /// <summary>
        /// ID holds one of the RecoverableErrorId strings, such as MISSING_VIAL.
        /// </summary>
        string ID { get; }
        ConfigurableErrorReaction Reaction { get; }
    };
}
