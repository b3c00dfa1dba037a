/*
 * Brackets a block of code with two trace events on a TraceSource: one written when the object is
 * built and one when it is disposed, so a using statement logs "called" on entry and "exiting" on
 * exit. Both events share the same event type, the current managed thread id as event id, and the
 * same function text. The params overloads build that text with String.Format, and the type
 * defaults to Verbose unless one is passed in.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// A simple IDisposable class that can be used to trace function scope using a "using" statement.
    /// </summary>
    public class ScopeTracer : IDisposable
    {
        /// <summary>
        /// Caller-supplied TraceSource that receives both the entry and the exit event.
        /// </summary>
        private TraceSource m_tracer;
        private bool m_bDisposed = false;
        /// <summary>
        /// Text shared by both messages; for example the pattern "Read({0})" with argument 5 gives
        /// "Read(5) called" and later "Read(5) exiting".
        /// </summary>
        private string m_strFunctionInfo;
        /// <summary>
        /// Every constructor sets this, so both messages always carry the same event type.
        /// </summary>
        private TraceEventType m_evtt = TraceEventType.Critical;

        public ScopeTracer(TraceSource tracer, string strFunctionName)
        {
            m_tracer = tracer;
            m_strFunctionInfo = strFunctionName;
            m_evtt = TraceEventType.Verbose;
            // The managed thread id is passed as the event id, so entry and exit lines from one
            // thread carry the same id.
            m_tracer.TraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId, m_strFunctionInfo + " called");
        }

        public ScopeTracer(TraceSource tracer, string strFunctionName, params object[] objParams)
        {
            m_tracer = tracer;
            // String.Format throws FormatException if the pattern refers to more arguments than
            // were given, so no tracer is built and no exit line follows.
            m_strFunctionInfo = String.Format(strFunctionName, objParams);
            m_evtt = TraceEventType.Verbose;
            m_tracer.TraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId, m_strFunctionInfo + " called");
        }

        public ScopeTracer(TraceSource tracer, TraceEventType typeTrace, string strFunctionName)
        {
            m_tracer = tracer;
            m_strFunctionInfo = strFunctionName;
            m_evtt = typeTrace;
            m_tracer.TraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId, strFunctionName + " called");
        }

        public ScopeTracer(TraceSource tracer, TraceEventType typeTrace, string strFunctionName, params object[] objParams)
        {
            m_tracer = tracer;
            m_strFunctionInfo = String.Format(strFunctionName, objParams);
            m_evtt = typeTrace;
            m_tracer.TraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId, m_strFunctionInfo + " called");
        }

        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (m_bDisposed!=false)
            {
                return;
            }

            // If disposing equals true, dispose all managed 
            // and unmanaged resources.
            if (disposing)
            {
                // Dispose managed resources.
                m_tracer.TraceEvent(m_evtt, Thread.CurrentThread.ManagedThreadId, m_strFunctionInfo + " exiting");
            }

            m_bDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
