using System;
using System.Collections.Generic;

namespace Agilent.RapidControl.Types
{
    /// <summary>
    /// Defines a RapidControl Requirement exception if a requirement set is not supported.
    /// </summary>
    public class RCRequirementNotMetException : Exception
    {
        /// <summary>
        /// Gets the currently unsupported requirements.
        /// </summary>
        public string[] UnsupportedRequirements { get; } = new string[0];

        /// <summary>
        /// Creates a new <see cref="RCRequirementNotMetException"/> instance.
        /// </summary>
        /// <param name="message">A message describing the exception that arose.</param>
        /// <param name="unsupportedRequirements">The unsupported requirements which have been causing the exception.</param>
        /// <param name="innerException">An inner exception if required.</param>
        public RCRequirementNotMetException(string message, IEnumerable<string> unsupportedRequirements = null, Exception innerException = null) :
            base(message, innerException)
        {
            // When the list is null, the initializer's empty array stays. UnsupportedRequirements
            // is therefore never null, and Message can read Length directly.
            if (unsupportedRequirements != null)
            {
                // The items are copied into a new array. A lazy sequence is enumerated once here,
                // and later changes to the caller's collection do not show up.
                UnsupportedRequirements = (new List<string>(unsupportedRequirements)).ToArray();
            }
        }

        /// <summary>
        /// Creates a new <see cref="RCRequirementNotMetException"/> instance.
        /// </summary>
        /// <param name="message">A message describing the exception that arose.</param>
        /// <param name="innerException">An inner exception if required.</param>
        public RCRequirementNotMetException(string message, Exception innerException) :
            this(message, null, innerException)
        { }

        /// <summary>
        /// Creates a new <see cref="RCRequirementNotMetException"/> instance.
        /// </summary>
        public RCRequirementNotMetException() :
            this("Requirements are not met.")
        { }

        /// <summary>
        /// Gets a message which describes the current exception.
        /// </summary>
        /// <returns>Gives back the error message text.</returns>
        public override string Message
        {
            get
            {
                // Example: the base message "Requirements are not met." with requirements A and B
                // gives "Requirements are not met. [ A ; B ]". With no requirements, the base
                // message is returned unchanged.
                return base.Message +
                        (UnsupportedRequirements.Length != 0 ? " [ " + string.Join(" ; ", UnsupportedRequirements) + " ]" : string.Empty);
            }
        }
    }
}
