/*
 * Two small holders for sequence validation results: one wraps an array of errors, the other a
 * single reason string.
 */
using System;
using System.Collections.Generic;

namespace Agilent.Analytical.AutomationEngine.SamplePrep 
{
    public class RCSequenceValidationFailures : Agilent.RapidControl.SequenceInterfaces.IRCSequenceErrors 
    {
        private Agilent.RapidControl.SequenceInterfaces.IRCSequenceError[] errorsField;

        /// <summary>
        /// The parameterless form leaves Errors null.
        /// </summary>
        public RCSequenceValidationFailures() { }

        /// <remarks/>
        public RCSequenceValidationFailures(IList<Agilent.RapidControl.SequenceInterfaces.IRCSequenceError> reasons)
        {
            // The list is copied into a new array of equal size, so later additions to the list do
            // not change Errors. A null list throws here.
            errorsField = new Agilent.RapidControl.SequenceInterfaces.IRCSequenceError[reasons.Count];

            // Use the CopyTo method from List object
            reasons.CopyTo(errorsField, 0);
        }

        public Agilent.RapidControl.SequenceInterfaces.IRCSequenceError[] Errors 
        {
			get 
			{
				return this.errorsField;
			}
		}
    }

    public class RCSequenceValidationFalureReason : Agilent.RapidControl.SequenceInterfaces.IRCSequenceError 
    {
        
        private string reasonField;

        /// <summary>
        /// The parameterless form leaves Reason null.
        /// </summary>
        public RCSequenceValidationFalureReason() { }

        public RCSequenceValidationFalureReason(string reason) 
        {
            reasonField = reason;
        }

        public string Reason 
        {
			get 
			{
				return this.reasonField;
			}
		}
    }
}
