using Agilent.Analytical.Als.InjectorProgramming;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	/// <summary>
	/// Runtime view of a preparation method that the driver steps through one command at a time.
	/// </summary>
	public interface IEzspMethod
	{
		/// <summary>
		/// Gets the current step
		/// </summary>
		string CurrentStep
		{ get;}
		/// <summary>
		/// Gets the current low level command that is being processed
		/// </summary>
		string CurrentLowLevelCommand
		{ get;}
		/// <summary>
		/// Gets the next command to be processed by the diver
		/// </summary>
		/// <returns>The next command to be processed.</returns>
		ISamplerCommand GetNextCommand();
		/// <summary>
		/// Cal this method whenever a new program is loaded (injection?)
		/// </summary>
		void		Initialize();
		/// <summary>
		/// Returns whether the program is valid
		/// </summary>
		bool ProgramIsValid
		{
			get;
		}
		/// <summary>
		/// Reserves resources for an Injection if no resources are reserved already
		/// </summary>
		/// <returns>
		/// Returns if resources were reserved
		/// </returns>
		/// <remarks>
		/// if resources are already reserved leaves them reserved and does not
		/// return an error condition.
		/// </remarks>
		bool ReserveResourcesForRunIfNotReserved(out string[,] reasons);
		/// <summary>
		/// Returns if the program is a batch mode program or from the validator this is the length of the highest batch count.
		///	Used by the validator to evaluate adequate resources for the number of injections
		/// </summary>
		bool IsBatchModeProgram
		{ get;}

	}
}
