namespace Wintellect.PowerCollections
{
    /// <summary>
    /// Internal - identifies what to do when searching for a key whose duplicate keys are in the dictionary.
    /// </summary>
    internal enum DuplicatePolicy
    {
        /// <summary>
        /// Insert policy
        /// </summary>
        InsertFirst,

        /// <summary>
        /// Insert policy
        /// </summary>
        InsertLast,

        /// <summary>
        /// Replace policy
        /// </summary>
        ReplaceFirst,

        /// <summary>
        /// Replace policy
        /// </summary>
        ReplaceLast,

        /// <summary>
        /// Do nothing on insert with a duplicate
        /// </summary>
        DoNothing
    }
}
