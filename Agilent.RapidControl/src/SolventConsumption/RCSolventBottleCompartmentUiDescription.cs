using System;
using System.Linq;
using Agilent.RapidControl.Configurability;

namespace Agilent.RapidControl.SolventConsumption
{
    /// <summary>
    /// Describes a <see cref="SolventBottleCompartment"/>.
    /// </summary>
    public class RCSolventBottleCompartmentUiDescription
    {
        /// <summary>
        /// Creates a new <see cref="RCSolventBottleCompartmentUiDescription"/> of a compartment of unknown geometry.
        /// </summary>
        /// <param name="compartmentId">The unique compartment ID.</param>
        /// <param name="label">The compartment label.</param>
        /// <param name="moduleId">The ID of the solvent bottle module.</param>
        /// <param name="serialNumber">The serial number of the solvent bottle module.</param>
        /// <param name="numPositions">The number of positions within this compartment.</param>
        public RCSolventBottleCompartmentUiDescription(string compartmentId, string label, string moduleId, string serialNumber, int? numPositions = null) :
            this(compartmentId, label, "Undefined", moduleId, serialNumber, numPositions.HasValue ? new []{numPositions.Value} : null)
        { }

        /// <summary>
        /// Creates a new <see cref="RCSolventBottleCompartmentUiDescription"/> of a compartment using Cartesian coordinates.
        /// </summary>
        /// <param name="compartmentId">The unique compartment ID.</param>
        /// <param name="label">The compartment label.</param>
        /// <param name="layoutType">The layout type of the compartment. For supported values, see <see cref="LayoutTypes"/>.</param>
        /// <param name="moduleId">The ID of the solvent bottle module.</param>
        /// <param name="serialNumber">The serial number of the solvent bottle module.</param>
        /// <param name="elementsPerDimension">The number of elements per dimension as described by the compartment layout type, e.g. for '<see cref="LayoutTypes.Cartesian"/>' the number of rows and columns.</param>
        public RCSolventBottleCompartmentUiDescription(string compartmentId, string label, string layoutType, string moduleId, string serialNumber, int[] elementsPerDimension = null)
        {
            // These values are assigned before the layout check. If the switch throws, the whole
            // object is still discarded.
            CompartmentId = compartmentId;
            Label = label;
            LayoutType = layoutType;
            ModuleID = moduleId;
            SerialNumber = serialNumber;
            // Layout names are matched case-sensitively. Any other string, null included, falls to
            // default and throws ArgumentOutOfRangeException.
            switch (layoutType)
            {
                // Undefined accepts null dimensions, which give Dimensions 0 and NumberOfPositions
                // -1. The short constructor lands here and turns numPositions 12 into [12], which
                // gives Dimensions 1 and NumberOfPositions 12.
                case "Undefined":
                    ElementsPerDimension = elementsPerDimension;
                    break;

                // Cartesian needs the array, e.g. [2, 4] for 2 rows and 4 columns. That gives
                // Dimensions 2 and NumberOfPositions 2 × 4 = 8.
                case "Cartesian":
                    if (elementsPerDimension == null)
                    {
                        throw new ArgumentNullException(
                            nameof(elementsPerDimension),
                            $"Compartment layout type '{layoutType}' always needs to define the elements per dimension.");
                    }
                    // The caller's array is kept, not copied, so later changes to it also change
                    // ElementsPerDimension and NumberOfPositions.
                    ElementsPerDimension = elementsPerDimension;
                    break;

                default:
                    throw new ArgumentOutOfRangeException(
                        nameof(layoutType),
                        $"Compartment layout type '{layoutType}' is not supported.");
            }
        }

        /// <summary>
        /// Gets the unique compartment ID.
        /// </summary>
        public string CompartmentId { get; }

        /// <summary>
        /// Gets the ID of the solvent bottle module.
        /// </summary>
        public string ModuleID { get; }

        /// <summary>
        /// Gets the serial number of the solvent bottle module.
        /// </summary>
        public string SerialNumber { get; }

        /// <summary>
        /// Gets the compartment label as descibed by the selected vendor profile.
        /// </summary>
        public string Label { get; }

        /// <summary>
        /// Gets the layout type of the compartment.
        /// <para>
        /// For supported values, see <see cref="LayoutTypes"/>.
        /// </para>
        /// </summary>
        public string LayoutType { get; }

        /// <summary>
        /// Gets the number of elements per dimension as described by the compartment layout type, e.g. for '<see cref="LayoutTypes.Cartesian"/>' the number of rows and columns.
        /// </summary>
        public int[] ElementsPerDimension { get; }

        /// <summary>
        /// Gets the number of dimensions of the compartment layout.
        /// </summary>
        /// <remarks>0 = no layout or undefined</remarks>
        public int Dimensions => ElementsPerDimension?.Length ?? 0;

        /// <summary>
        /// Gets the number of positions within the compartment.
        /// </summary>
        /// <remarks>A value of -1 indicates that the number of positions is unknown.</remarks>
        public int NumberOfPositions => ElementsPerDimension?.Aggregate(
                                            (product, factor) => product * factor) ?? -1;
    }
}
