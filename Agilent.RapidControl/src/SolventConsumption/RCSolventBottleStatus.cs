using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.SolventConsumption
{
    /// <summary>
    /// Describes the content and consumption information of a solvent bottle position.
    /// </summary>
    public class RCSolventBottleStatus
    {
        /// <summary>
        /// Creates a new <see cref="RCSolventBottleStatus"/> for a bottle position.
        /// </summary>
        /// <param name="bottlePositionDescription">The description identifying the solvent bottle position.</param>
        /// <param name="levelInMilliliters">The current bottle level in milliliters.</param>
        /// <param name="rateInMillilitersPerSecond">
        /// The current solvent consumption rate in milliliters per second.
        /// A positive value indicates consumption, a negative value indicates reuse (e.g. when using a shared or return bottle), while a value of zero indicates no change.
        /// </param>
        /// <param name="maximumLevelInMilliliters">
        /// The maximum level of the solvent bottle in milliliters or <c>null</c> if it's unknown.
        /// If given, this value must be greater than zero.
        /// </param>
        /// <param name="notReadyLevelInMilliliters">
        /// The level of the solvent bottle that indicates when the system is not ready to run in milliliters or <c>null</c> if it's unknown.
        /// If given, this value must be greater than zero.
        /// If given, this value must be greater than <paramref name="errorLevelInMilliliters"/> and lesser or equal than <paramref name="maximumLevelInMilliliters"/>.
        /// </param>
        /// <param name="errorLevelInMilliliters">
        /// The level of the solvent bottle that indicates when a system error should occur in milliliters or <c>null</c> if it's unknown.
        /// If given, this value must be greater than or equal to zero.
        /// If given, this value must be lesser than <paramref name="notReadyLevelInMilliliters"/>.
        /// </param>
        /// <param name="isPresent">Indicates if the solvent bottle is present at the specified position anymore. Defaults to true.</param>
        public RCSolventBottleStatus(RCSolventBottlePositionDescription bottlePositionDescription, double levelInMilliliters, double rateInMillilitersPerSecond, double? maximumLevelInMilliliters, double? notReadyLevelInMilliliters, double? errorLevelInMilliliters, bool isPresent = true)
        {
            // bottlePositionDescription must not be null. Only its two IDs are copied; the label,
            // index and solvent name are not kept.
            BottlePositionId = bottlePositionDescription.BottlePositionId;
            SolventBottleCompartmentId = bottlePositionDescription.CompartmentId;
            // Level and rate are stored as passed, with no conversion. The ValueUnit attributes on
            // the properties state the unit readers assume. For the rate, a positive value means
            // consumption, a negative one means reuse, and zero means no change.
            Level = levelInMilliliters;
            ConsumptionRate = rateInMillilitersPerSecond;
            MaximumLevel = maximumLevelInMilliliters;
            // Null means unknown. When given, callers must keep MaximumLevel > 0 and 0 <=
            // ErrorLevel < NotReadyLevel <= MaximumLevel, e.g. MaximumLevel 1000, NotReadyLevel
            // 100 and ErrorLevel 20. The values are stored exactly as passed.
            NotReadyLevel = notReadyLevelInMilliliters;
            ErrorLevel = errorLevelInMilliliters;
            // isPresent defaults to true. False reports that no bottle is at this position, while
            // all the other fields are still set from the arguments.
            IsPresent = isPresent;
        }

        /// <summary>
        /// Gets the ID that identifies the solvent bottle position.
        /// </summary>
        public string BottlePositionId { get; }

        /// <summary>
        /// Gets the ID of the solvent bottle compartment that the bottle position belongs to.
        /// </summary>
        public string SolventBottleCompartmentId { get; }

        /// <summary>
        /// Gets the current bottle level in liters.
        /// </summary>
        [ValueUnit("L", "SI", "m")]
        public double Level { get; }

        /// <summary>
        /// Gets the current solvent consumption rate in liters per second.
        /// A positive value indicates consumption and a negative value indicates solvent reuse when using a shared or return bottle.
        /// A value of zero indicates that no solvent is being consumed nor reused.
        /// If known, this value includes consumption caused by e.g. gradient formation despite being configured but an inactive position as well as equilibriation, but not idle consumption.
        /// </summary>
        [ValueUnit("L/s", "SI", "m")]
        public double ConsumptionRate { get; }

        /// <summary>
        /// Gets the maximal level of the solvent bottle in liters or <c>null</c> if it's unknown.
        /// <remarks>If not <c>null</c>, this value is always greater than zero.</remarks>
        /// </summary>
        [ValueUnit("L", "SI", "m")]
        public double? MaximumLevel { get; }

        /// <summary>
        /// Gets the level of the solvent bottle that indicates when the system is not ready to run a sequence or queue in liters or <c>null</c> if it's unknown.
        /// <para>
        /// If not <c>null</c>, this value is always greater than zero.
        /// If not <c>null</c>, this value is always greater than <see cref="ErrorLevel"/> and lesser or equal than <see cref="MaximumLevel"/>.
        /// </para>
        /// </summary>
        [ValueUnit("L", "SI", "m")]
        public double? NotReadyLevel { get; }

        /// <summary>
        /// Gets the level of the solvent bottle that indicates when a system error should occur in liters or <c>null</c> if it's unknown.
        /// <para>
        /// If not <c>null</c>, this value is always greater than or equal to zero.
        /// If not <c>null</c>, this value is always lesser than <see cref="NotReadyLevel"/>.
        /// </para>
        /// </summary>
        [ValueUnit("L", "SI", "m")]
        public double? ErrorLevel { get; }

        /// <summary>
        /// Indicates whether the solvent bottle is present at the specified position or not.
        /// </summary>
        public bool IsPresent { get; }
    }
}
