using System;
using System.Windows.Forms;

namespace Agilent.Analytical.UIShared
{
    /// <summary>
    /// Shows the wait cursor from construction until Dispose, then puts the previous cursor back:
    /// <c>using (new WaitCursor()) { ... }</c>.
    /// </summary>
    public sealed class WaitCursor : IDisposable
    {
        private readonly Cursor m_previous;

        public WaitCursor()
        {
            m_previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = m_previous;
        }
    }
}
