/*
 * Event data for a close request that carries no values; the constructor is private, so instances
 * come only from Empty, which builds a new object on every read.
 */
using System;

namespace Agilent.OpenLab.Framework.UI.Windows.StorageBrowser
{
    public sealed class CloseRequestEventArgs : EventArgs
    {
        #region Private Constructors

        private CloseRequestEventArgs()
        {
        }

        #endregion

        #region Public Properties

        public static CloseRequestEventArgs Empty
        {
            get { return new CloseRequestEventArgs(); }
        }

        #endregion
    }
}
