namespace Agilent.RapidControl.Types
{
    /// <summary>
    /// Describes the possible error reactions which might be chosen interactively by the user.
    /// </summary>
    public enum InteractiveErrorReaction
    {
        /// <summary>
        /// Abort and Skip match ConfigurableErrorReaction numerically; Retry and Stop do not, so do
        /// not cast between the two enums.
        /// </summary>
        Abort = 0,
        Skip = 1,
        Retry = 2,
        Stop = 3,
    }
}
