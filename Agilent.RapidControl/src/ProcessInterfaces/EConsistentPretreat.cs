using System;

namespace Agilent.RapidControl.ProcessInterfaces
{
	/// <summary>
	/// Defines whether a pretreatment is consistent and if not, resolvability
	/// Enum is used to set valid return value of IsConsistentPretreat
	/// </summary>
	public enum EConsistentPretreat : int 
	{
		/// <summary>
		/// Values are fixed as Int32 because IsConsistentPretreat returns them across COM;
		/// renumbering breaks existing drivers.
		/// </summary>
		eConsistent = 0,  // pretreatment was consistent, no further action required
		eAutomaticallyResolveable = 1, // pretreatment can be automatically resolved
		eManualResolutionRequired = 2, // pretreatment cannot be automatically resolved
									   // and changes are required
		eManualResolutionRecommended = 3, // pretreatment cannot be automatically resolved
										  // but changes are recommended
		eNotResolvable = 4
		// Pretreatment cannot be resolved.
	}
}
