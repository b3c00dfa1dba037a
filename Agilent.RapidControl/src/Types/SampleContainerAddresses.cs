namespace Agilent.RapidControl.Types
{
    /// <summary>
    /// Base of a sample position inside a container (linear or row/column).
    /// </summary>
    public interface IRCSampleContainerAddress
    {
    }

    /// <summary>
    /// Second version of <see cref="IRCSampleContainerAddress"/>.
    /// </summary>
    public interface IRCSampleContainerAddress2
    {
    }

    /// <summary>
    /// Base of the address of a module holding sample containers.
    /// </summary>
    public interface IRCSampleContainerDeviceAddress
    {
    }

    /// <summary>
    /// Second version of <see cref="IRCSampleContainerDeviceAddress"/>.
    /// </summary>
    public interface IRCSampleContainerDeviceAddress2
    {
    }

    /// <summary>
    /// Base of the formatting information a device gives for its sample container locations.
    /// </summary>
    public interface IRCSampleContainerDeviceFormattingInfo
    {
    }

    /// <summary>
    /// Second version of <see cref="IRCSampleContainerDeviceFormattingInfo"/>.
    /// </summary>
    public interface IRCSampleContainerDeviceFormattingInfo2
    {
    }
}
