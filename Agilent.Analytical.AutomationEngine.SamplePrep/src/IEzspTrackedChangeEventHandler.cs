/*
 * Exposes one event whose handlers receive EzspTrackedObjectChangeEventArgs.
 */
using System;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	public interface IEzspTrackedChangeEventHandler
	{
		event EventHandler<EzspTrackedObjectChangeEventArgs> TrackedObjectChangeEvent;
	}
}
