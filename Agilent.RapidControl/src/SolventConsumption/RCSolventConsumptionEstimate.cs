using System.Runtime.InteropServices;
using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.SolventConsumption
{
    /// <summary>
    /// Represents the expected consumption estimation of a bottle position.
    /// </summary>
    /// <remarks>
    /// The estimate is derived from the currently defined instrument configuration, but the validity must be evaluated
    /// by the user or instrument according to external knowledge. This includes that solvents might be mixed during
    /// e.g. equilibration, mobile phase preparation or even sample preparation or that the bottle is used although some
    /// or all of its content is used either by multiple systems or manually (i.e. rinsing procedures).
    /// </remarks>
    [ComVisible(false)]
    public class RCSolventConsumptionEstimate
    {
        /// <summary>
        /// Creates a new <see cref="RCSolventConsumptionEstimate"/>.
        /// </summary>
        /// <param name="consumption">The consumption in liters or <c>null</c> if the bottle position is not expected to be used at all.</param>
        /// <param name="duration">The duration in seconds or <c>null</c> if the bottle position is not expected to be used at all.</param>
        /// <param name="idleConsumptionRate">The absolute consumption rate in liters per second at any stage or <c>null</c> if the rate is unknown.</param>
        public RCSolventConsumptionEstimate(double? consumption, double? duration, double? idleConsumptionRate)
        {
            // Values are stored as given, with no validation or conversion. Null and zero mean
            // different things. Null consumption and duration mean the position is not expected to
            // be used. A null idle rate means the rate is unknown, while an idle rate of 0 means
            // the connected tubing adds no idle consumption.
            Consumption = consumption;
            // Duration is marked in seconds with no prefix. Consumption and IdleConsumptionRate
            // carry the "m" prefix in their ValueUnit attributes.
            Duration = duration;
            IdleConsumptionRate = idleConsumptionRate;
        }

        /// <summary>
        /// Gets the <see cref="RCSolventConsumptionEstimate"/> in liters or <c>null</c> if the bottle position is not expected to be used at all.
        /// </summary>
        [ValueUnit("L", "SI", "m")]
        public double? Consumption { get; }

        /// <summary>
        /// Gets the <see cref="RCSolventConsumptionEstimate"/> in seconds or <c>null</c> if the bottle position is not expected to be used at all.
        /// </summary>
        [ValueUnit("s", "SI")]
        public double? Duration { get; }

        /// <summary>
        /// Gets the estimated absolute consumption rate in liters per second at any stage or <c>null</c> if the rate is unknown.
        /// </summary>
        /// <remarks>A value of <c>0</c> indicates that the tubing connected to the bottle position is estimated to not
        ///     contain nor contribute to any idle solvent consumption.
        /// </remarks> 
        [ValueUnit("L/s", "SI", "m")]
        public double? IdleConsumptionRate { get; }
    }
}
