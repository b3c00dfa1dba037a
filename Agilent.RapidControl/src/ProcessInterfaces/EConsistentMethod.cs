using System;

namespace Agilent.RapidControl.ProcessInterfaces
{
	/// <summary>
	/// Defines whether a method is consistent and if not, resolvability
	/// Enum is used to set valid return value of IsConsistentMethod
	/// </summary>
	public enum EConsistentMethod : int 
	{
		/// <summary>
		/// Values are fixed as Int32 because IsConsistentMethod returns them across COM;
		/// renumbering breaks existing drivers.
		/// </summary>
		eConsistent = 0,  // method was consistent, no further action required
		eAutomaticallyResolveable = 1, // method can be automatically resolved
		eManualResolutionRequired = 2, // method cannot be automatically resolved
									   // and changes are required
		eManualResolutionRecommended = 3, // method cannot be automatically resolved
										  // but changes are recommended
		eNotResolvable = 4
		// Method cannot be resolved.
	}
}
