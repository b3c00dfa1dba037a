namespace Agilent.RapidControl.Types
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This interface describes the address of a module in a Row/Column Sample Container (Sample Plate).
    /// </summary>
    [Guid("F5044A61-C87D-4674-9FB1-C6427691E5E8")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCRowColumnSampleContainerAddress2 : IRCSampleContainerAddress2
    {
        /// <summary>
        /// Defines the column sample return address. The column address consists of a single  unsigned integer starting at 0  
        /// and continuously incrementing each row for  numerically increasing columns of wells (e.g. 1, 2, 3…). Ex. 0, 1, 2, 3, 4, 5,…
        /// </summary>
        uint Column { get; }

        /// <summary>
        /// Indicates whether <see cref="Column"/> is specified.
        /// </summary>
        bool ColumnSpecified { get; }

        /// <summary>
        /// Defines the row sample return address. The row address consists of a single  unsigned integer starting at 0
        /// and continuously incrementing each row for  alphabetically increasing rows of wells  (e.g. A, B, C…). Ex. 0, 1, 2, 3, 4, 5,…
        /// </summary>
        uint Row { get; }

        /// <summary>
        /// Indicates whether <see cref="Row"/> is specified.
        /// </summary>
        bool RowSpecified { get; }
    }
}
