using System;

namespace Agilent.RapidControl.Verification
{
    /// <summary>
    /// Use as an enum in the [Verify()] attribute. Bit packed.
    ///
    /// Use: [Verify(VerificationContext.Always)] which is the default for any methods/properties that do not have a [Verify] attribute.
    /// Or, for multi-contexts: [Verify(VerificationContext.Column | VerificationContext.GC)] to verify when used in COLC or IGC hardware definitions.
    /// .
    /// </summary>
    [Flags]
    public enum VerificationContext
    {
        /// <summary>
        /// Used as the default value. Not usable in the [Verify] attribute.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Use to verify a method or property in all hardware contexts. Only meaningful if in an App with multiple contexts.
        /// </summary>
        Always = 1, 
        /// <summary>
        /// Use to never verify (not really useful, but needed for the enum)
        /// </summary>
        Never = 2,
        /// <summary>
        /// Use to verify a method or property such as a MethodModule in a Consumable context.
        /// </summary>
        Consumable = 4,
        /// <summary>
        /// Use to verify a method or property in Column context.
        /// </summary>
        Column = 12,
        /// <summary>
        /// Use to verify a method or property in a GC context.
        /// </summary>
        GC = 16, 
        /// <summary>
        /// Use to verify a method or property in an LC context.
        /// </summary>
        LC = 32, 
    }
}
