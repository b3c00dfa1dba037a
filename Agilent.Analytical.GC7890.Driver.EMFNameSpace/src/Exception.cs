using System;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{   /// <summary>
    /// This object is used to handle situations when an unsolicited response is received.
    /// </summary>
    public class UnSolicitedResponseException : Exception
    {
        /// <summary>
        /// Constructor 1 of this exception class
        /// </summary>
        public UnSolicitedResponseException()
        {
        }

        /// <summary>
        /// Constructor 2 of this exception class
        /// </summary>
        /// <param name="message"></param>
        public UnSolicitedResponseException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor 3 of this exception class
        /// </summary>
        /// <param name="message"></param>
        /// <param name="inner"></param>
        public UnSolicitedResponseException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    /// <summary>
    /// This object is used to handle situations when it is not possible to generate a hash code. 
    /// </summary>
    public class CannotGenerateHashCodeException : Exception
    {
        /// <summary>
        /// Constructor 1 of this exception class
        /// </summary>
        public CannotGenerateHashCodeException()
        {
        }

        /// <summary>
        /// Constructor 2 of this exception class
        /// </summary>
        /// <param name="message"></param>
        public CannotGenerateHashCodeException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor 3 of this exception class
        /// </summary>
        /// <param name="message"></param>
        /// <param name="inner"></param>
        public CannotGenerateHashCodeException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    
}
