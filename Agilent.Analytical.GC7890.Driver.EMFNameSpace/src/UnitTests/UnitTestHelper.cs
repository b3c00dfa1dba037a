/*
 * Static events that test code can subscribe to, each raised by a matching method marked
 * Conditional("DEBUG"), so calls to these raisers are left out of builds where DEBUG is not
 * defined. Each raiser first checks for subscribers, so raising with none attached does nothing.
 */
namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace.UnitTests
{
    using System.Diagnostics;

    public class UnitTestHelper
    {
        public static event ProgressBarUpdate EMFThrshldCrossEvent;

        public static event EMFError EMFErrorReportedEvent;

        public static event EMFControlCreated EMFControlCreatedEvent;

        public static event EMFControlRemoved EMFControlRemovedEvent;

        [Conditional("DEBUG")]
        public static void raiseEMFErrorReportedEvent(string EMFNameArg, EMFErrorTypes reasonArg, object objInfoArg)
        {
            // The error and threshold raisers share m_objLock, so their handlers never run at the
            // same time; handlers also run while the lock is held.
            lock (m_objLock)
            {
                if (EMFErrorReportedEvent != null)
                {
                    EMFErrorReportedEvent.Invoke(EMFNameArg, reasonArg, objInfoArg);
                }
            }
        }

        [Conditional("DEBUG")]
        public static void raiseEMFThrshldCrossEvent(string EMFNameArg, string ThresholdTypeArg)
        {
            lock (m_objLock)
            {
                if (EMFThrshldCrossEvent != null)
                {
                    // The third handler argument is always null here.
                    EMFThrshldCrossEvent(EMFNameArg, ThresholdTypeArg, null);
                }
            }
        }

        [Conditional("DEBUG")]
        public static void raiseEMFControlCreatedEvent(string e)
        {
            // Unlike the two raisers above, this one and the next take no lock.
            if (EMFControlCreatedEvent != null)
            {
                EMFControlCreatedEvent(e);
            }
        }

        [Conditional("DEBUG")]
        public static void raiseEMFControlRemovedEvent(string e)
        {
            if (EMFControlRemovedEvent != null)
            {
                EMFControlRemovedEvent(e);
            }
        }

        private static object m_objLock = new object();
    }
}
