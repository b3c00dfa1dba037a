/*
 * Declares callbacks, hidden from COM, that look up methods, pretreatments, their descriptions and
 * sample extension values by numeric ID, each optionally narrowed to a device number; an instance
 * is handed in through IRCQueueContexts.OpenQueueContext.
 */
namespace Agilent.RapidControl.QueueContexts
{
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	using KeyValueInterfaces;

	[ComVisible(false)]
	public interface IRCJobDetailCallbackMethods {
        /// <summary>
        /// The null default for deviceNum is compiled into each caller, so changing it has no
        /// effect until callers are recompiled.
        /// </summary>
        string GetMethod(int methodId, int? deviceNum = null);
        RCJobDetailDescription GetMethodDescription(int methodId, int? deviceNum = null);
        string GetPretreatment(int pretreatId, int? deviceNum = null);
        RCJobDetailDescription GetPretreatmentDescription(int pretreatId, int? deviceNum = null);
        IEnumerable<IRCKeyValue> GetSampleExtensionValues(int sampleExtensionValuesId, int? deviceNum = null);
    }
}
