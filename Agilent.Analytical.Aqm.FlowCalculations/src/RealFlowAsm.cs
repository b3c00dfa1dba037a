/*
 * Loads the calculation assembly that matches the process pointer size and caches it for both
 * calculator wrappers.
 */
using System;
using System.Reflection;

namespace Agilent.Analytical.Aqm.FlowCalculations
{
    class RealFlowAsm
    {
        private static Assembly _real = null;
        internal static Assembly RealFlow
        {
            get
            {
                // If Assembly.Load throws, _real stays null, so the next access tries the load
                // again.
                if (_real == null)
                {
                    // Only 4-byte and 8-byte pointers are handled. Any other size leaves the
                    // property returning null.
                    if (IntPtr.Size == 4)
                    {
                        _real = Assembly.Load("FlowCalculations32");
                    }

                    if (IntPtr.Size == 8)
                    {
                        _real = Assembly.Load("FlowCalculations64");
                    }
                }
                return _real;
            }
        }
    }
}
