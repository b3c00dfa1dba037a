using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Used to update the EMF status as displayed on the user interface
    /// after the firmware for an EMF item has changed.
    /// </summary>
    /// <param name="xmlEMFStatus"> String of the current EMF status</param>
    public delegate void setXMLStatusonUIThread(string xmlEMFStatus); 

    /// <summary>
    ///  Defines the functions to be implemted by the EMF UI  .Net Types
    /// </summary>
    public interface EMFUIInterface : Agilent.RapidControl.IRCIFBase
    {
        /// <summary>
        /// Identity of the instrument this screen serves, kept apart from the settable serial
        /// number, model and address below.
        /// </summary>
        Analytical.GC7890.Identity ThisGC { get; }

        /// <summary>
        /// Serial Number of GC
        /// </summary>
        string SerialNumber { get; set; }

        /// <summary>
        /// GCConfiguration object
        /// </summary>
        Agilent.Analytical.WS7890.Client.GC_Configuration GCConfiguration { get; set; }

        /// <summary>
        /// Model of the GC
        /// </summary>
        string Model { get; set; }

        /// <summary>
        /// Connection Address of the GC
        /// </summary>
        string ConnectionAddress { get; set; }

        /// <summary>
        /// Associates meta data to each EMFId
        /// </summary>
        Agilent.Analytical.WS7890.Client._EMF_MetaData[] MetaData { get;set; }

        /// <summary>
        /// Connection Configuration.
        /// </summary>
        Agilent.Analytical.WS7890.Client.GCConnectionConfiguration ConnectionConfiguration { get; set; }

        /// <summary>
        /// Called for setting the current status of EMFs on the UI
        /// </summary>
        /// <param name="EMFStatusXml">EMF status xml string</param>
        void setEMFxml(string EMFStatusXml, double pcTimeOffsetSeconds);

        /// <summary>
        /// Defines an interface used by the client to pass Earlymaintence Feedback (EMF)
        /// xml and send (and receive, if needed) EMF events via proxy objects and Remoting.
        /// </summary>
        void setupUIComponents(string EMFStatusXml);


        // User Interface Management
        void close();
        /// <summary>
        /// Shows the maintenance screen; close() is its counterpart for tearing it down.
        /// </summary>
        void ShowUI();
        
        /// <summary>
        /// PC time offset in seconds
        /// </summary>
        double PcTimeOffsetSeconds {get; set; }

        /// <summary>
        /// Warning and error limits share one delegate type, so a handler tells them apart only by
        /// which event fired or by the argument's contents.
        /// </summary>
        event SetThresholdDelg setWarningThreshold;
        /// <summary>
        /// Asks the host to restore default limits for a single counter identifier.
        /// </summary>
        event SetDefaultThreshold SetDefaultThresholds;

        event SetThresholdDelg setErrorThreshold;

        /// <summary>
        /// Request the underlying environment to reset the indicated field
        /// </summary>
        event ResetEMFRequest ResetEMFRequest;

        /// <summary>
        /// Ownership here means only whether this client has the instrument open, not who may
        /// change limits.
        /// </summary>
        void HasGCOwnership(bool bHasOwnership); // This only refers to whether this Client has opened the instrument or not.


        /// <summary>
        /// Carries a name and the primary counter it is based on; the host creates the item.
        /// </summary>
        event AddUserDefinedEMFDelg AddUserDefinedEMF;

        event RemoveUserDefinedEMFDelg RemoveUserDefinedEMF;

        /// <summary>
        /// Raised when the screen needs the host to resend the whole counter list rather than a
        /// single value.
        /// </summary>
        event EMFRefreshRequest RefreshEMFListRequest;
        /// <summary>
        /// Raised as the screen closes, so subscribers can release their references before it goes
        /// away.
        /// </summary>
        event ExitingHandler Exiting;

        /// <summary>
        /// Raised when user initiated reset for any EMF happen by UI action.
        /// Can be raised only when EMF emulation is running.
        /// </summary>
        event RequestReset RequestReset;
    }

    /// <summary>
    /// Reset request naming one counter and the value type to clear for it.
    /// </summary>
    public delegate void ResetEMFRequest(Agilent.Analytical.WS7890.Client._EMF_ID_Type emfID, Agilent.Analytical.WS7890.Client._EMF_ValueType emfValue);
    /// <summary>
    /// Delegate for remove user defined EMF item
    /// </summary>
    /// <param name="userDefinedEMFIdArg">userDefinedEMFIdArg</param>
    public delegate void RemoveUserDefinedEMFDelg(EMFWrapper userDefinedEMFIdArg);

    /// <summary>
    /// Takes no arguments, so a handler must rebuild everything it shows.
    /// </summary>
    public delegate void EMFRefreshRequest();
}
