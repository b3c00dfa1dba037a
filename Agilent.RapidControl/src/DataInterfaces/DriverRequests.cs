using System;

namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// What the driver expects back from a request it sends to the host.
    /// </summary>
    public enum EDriverRequestReturnValue
    {
        NotUsed,
    }

    /// <summary>
    /// A request a driver sends to the host (see Types.DriverRequestEventHandler).
    /// </summary>
    public interface IRCDriverRequest
    {
        string Identifier { get; set; }
        EDriverRequestReturnValue ReturnValue { get; set; }
    }

    public interface IRCDriverRequestBoolean : IRCDriverRequest
    {
        bool RequestValue { get; set; }
    }

    /// <summary>
    /// Access mode of a driver data request.
    /// </summary>
    public enum EDriverDataMode
    {
        ReadOnly,
        ReadWrite,
    }

    /// <summary>
    /// Lifetime of stored driver data.
    /// </summary>
    public enum EDriverDataScope
    {
        Sequence,
    }

    /// <summary>
    /// Data a driver keeps in the host's storage, as text.
    /// </summary>
    public interface IRCDriverData
    {
        string DriverData { get; set; }
    }

    public interface IRCDriverDataOptions
    {
        EDriverDataMode Mode { get; }
        EDriverDataScope Scope { get; }
    }

    /// <summary>
    /// Raised by the host's interfaces for an error whose kind does not matter to the caller.
    /// </summary>
    [Serializable]
    public class RCIFException : Exception
    {
        public RCIFException(string message)
            : base(message)
        {
        }
    }
}
