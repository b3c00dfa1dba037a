namespace Agilent.RapidControl.SolventConsumption
{
    // ReSharper disable once ClassNeverInstantiated.Global
    /// <summary>
    /// Composite description of a solvent bottle's location and content.
    /// </summary>
    /// <remarks>
    /// The information given in this structure can be used to identify the corresponding bottle position and its current content.
    /// Although the bottle level will be considered during consumption estimation, it's not necessarily the actual level.
    /// The bottle level for the consumption estimation needs to represent the solvent level for the expected consumption duration.
    /// This means that it cannot be used to only validate a single analysis if the queue content indicates further consumption.
    /// </remarks>
    public class RCSolventBottlePositionDescription
    {
        /// <summary>
        /// Creates a new <see cref="RCSolventBottlePositionDescription"/>.
        /// </summary>
        /// <param name="bottlePositionId">The ID that can be used to identify a bottle position.</param>
        /// <param name="positionLabel">The label of the bottle position. This is either defined by the selected vendor profile or can be derived from the row- and column number.</param>
        /// <param name="solventName">The name of the solvent that has been configured/mounted to the position or <see cref="string.Empty"/> if no name has been specified for the solvent.</param>
        /// <param name="positionIndex">The index of the bottle position within the compartment.</param>
        /// <param name="compartmentId">The ID of the solvent bottle compartment that the bottle position belongs to.</param>
        public RCSolventBottlePositionDescription(string bottlePositionId, string positionLabel, string solventName, int positionIndex, string compartmentId)
        {
            // Only the solvent name is normalized. The IDs and the label are kept as passed, null
            // included.
            BottlePositionId = bottlePositionId;
            PositionLabel = positionLabel;
            // A null name becomes string.Empty, so SolventName is never null and "no name
            // specified" has a single representation.
            SolventName = solventName ?? string.Empty;
            // PositionIndex is stored as given. Callers keep it within the compartment that
            // CompartmentId names.
            PositionIndex = positionIndex;
            // CompartmentId ties this position to the RCSolventBottleCompartmentUiDescription with
            // the same CompartmentId. RCSolventBottleStatus and
            // RCQueueQuerySolventConsumptionResult copy it together with BottlePositionId.
            CompartmentId = compartmentId;
        }

        /// <summary>
        /// Gets the ID that can be used to identify a bottle position.
        /// </summary>
        public string BottlePositionId { get; }

        /// <summary>
        /// Gets the label of the bottle position. This is either defined by the selected vendor profile or can be derived from the row- and column number.
        /// </summary>
        public string PositionLabel { get; }

        /// <summary>
        /// Gets the index of the bottle position within the compartment.
        /// </summary>
        public int PositionIndex { get; }

        /// <summary>
        /// Gets the ID of the solvent bottle compartment that the bottle position belongs to.
        /// </summary>
        public string CompartmentId { get; }

        /// <summary>
        /// Gets the name of the solvent that has been configured/mounted to the position or <see cref="string.Empty"/> if no name has been specified for the solvent.
        /// </summary>
        public string SolventName { get; }
    }
}
