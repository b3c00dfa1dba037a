/*
 * Holds the oven settings shown in the calculator and derives the allowed range for the oven
 * maximum temperature. Assigning a RampControl copies its initial temperature and its highest ramp
 * target into plain properties. The metadata upper limit, the column-programmed temperature and
 * the override flag each call UpdateOvenMaxTempLimit when they change, and that call resets the
 * limits of the OvenMaxTemperature parameter. The lower metadata limit is also read there, but
 * changing it does not start a recompute.
 */
using Agilent.Analytical.GC7890.CFTCalculators.CustomParameters;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using CFTCalculators.Resources;
using FendaLia.UI.Common.CustomClasses.ViewModels;
using System;
using System.Linq;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    public class OvenDataModel : ViewModelBase
    {
        private RampControl _ovenRampControl;
        private bool _overrideColumnMaxTemp;
        /// <summary>
        /// Column-programmed maximum temperature; 0 means none is known, and the metadata upper
        /// limit is then used on its own.
        /// </summary>
        private double _minColumnsProgMaxTemp;
        private double _upperLimitOfOvenMaxTempFromMetadata;

        public RampControl OvenRampControl
        {
            get
            {
                return _ovenRampControl;
            }
            set
            {
                _ovenRampControl = value;

                // The value must not be null. The ramp maximum starts at the initial temperature
                // and rises to the largest Next among the ramps: initial 50 with Next values 150,
                // 300 and 250 gives 300, while a null or empty ramp leaves it at 50.
                var temp = _ovenRampControl.InitialValue;
                double maxRampTemp = temp;

                if (_ovenRampControl.Ramp != null
                    && _ovenRampControl.Ramp.Length > 0)
                {
                    foreach (RampSpec rampSpec in _ovenRampControl.Ramp)
                    {
                        if (rampSpec.Next > maxRampTemp)
                        {
                            maxRampTemp = rampSpec.Next;
                        }
                    }
                }

                OvenInitialTemperature = temp;
                OvenRampMaxTemperature = maxRampTemp;

                // The two derived values are auto-properties that raise nothing themselves, so
                // their change notifications are sent here.
                OnPropertyChanged(nameof(OvenInitialTemperature));
                OnPropertyChanged(nameof(OvenRampMaxTemperature));
                OnPropertyChanged(nameof(OvenRampControl));
            }
        }

        public double OvenInitialTemperature { get; set; }

        public double OvenRampMaxTemperature { get; set; }

        public double OvenMinTemperature { get; set; }

        public CustomDoubleParameter OvenMaxTemperature { get; set; }

        public double UpperLimitOfOvenMaxTempFromMetadata
        {
            get
            {
                return _upperLimitOfOvenMaxTempFromMetadata;
            }
            set
            {
                // An equal value returns early, so the limits are not recomputed and no
                // notification is raised.
                if (_upperLimitOfOvenMaxTempFromMetadata == value)
                {
                    return;
                }

                _upperLimitOfOvenMaxTempFromMetadata = value;
                UpdateOvenMaxTempLimit();
                OnPropertyChanged(nameof(UpperLimitOfOvenMaxTempFromMetadata));
            }
        }

        /// <summary>
        /// Setting this alone does not refresh the limits; one of the three recomputing setters, or
        /// a direct call to UpdateOvenMaxTempLimit, has to follow.
        /// </summary>
        public double LowerLimitOfOvenMaxTempFromMetadata { get; set; }

        public int MaxOvenRamps { get; set; }

        public double MinColumnsProgMaxTemp
        {
            get
            {
                return _minColumnsProgMaxTemp;
            }
            set
            {
                if (_minColumnsProgMaxTemp == value)
                {
                    return;
                }
                _minColumnsProgMaxTemp = value;
                UpdateOvenMaxTempLimit();
                OnPropertyChanged(nameof(MinColumnsProgMaxTemp));
            }
        }

        public bool OverrideColumnMaxTemp
        {
            get
            {
                return _overrideColumnMaxTemp;
            }
            set
            {
                if (_overrideColumnMaxTemp == value)
                {
                    return;
                }
                _overrideColumnMaxTemp = value;
                UpdateOvenMaxTempLimit();
                OnPropertyChanged(nameof(OverrideColumnMaxTemp));
            }
        }

        public OvenDataModel()
        {
            _ovenRampControl = new RampControl();
            _overrideColumnMaxTemp = false;

            // Starts at 0 with limits spanning the whole double range, so no bound applies until
            // UpdateOvenMaxTempLimit runs with nonzero metadata limits.
            OvenMaxTemperature = new CustomDoubleParameter(CFTResources.MaxOvenTemp, 0, UnitsTypes.Temperature, double.MinValue, double.MaxValue);
            // Re-raises any change of the parameter as a change of this property, so bindings on
            // the model refresh.
            OvenMaxTemperature.PropertyChanged += delegate
            {
                OnPropertyChanged(nameof(OvenMaxTemperature));
            };
             
        }

        /// <summary>
        /// Called if either the metadata limit has changed or we realize we need to adjust the upper bound based on
        /// the column's programmed temp (done in CalcCommands.GetEquilibrationTimesForEachColumn()
        /// This changes the allowed limits of this entry and thus may alter this value.
        /// This method gets called whenever we need to update this.
        /// </summary>
        public void UpdateOvenMaxTempLimit()
        {
            // When both metadata limits are 0 they are treated as not yet loaded, and the current
            // limits stay as they are.
            if (UpperLimitOfOvenMaxTempFromMetadata == 0 && LowerLimitOfOvenMaxTempFromMetadata == 0)
            {
                return;
            }

            // With a metadata upper limit of 450 and a column temperature of 325 the result is
            // 325; with the override set, or a column temperature of 0, it is 450.
            var maxTemp = OverrideColumnMaxTemp || MinColumnsProgMaxTemp == 0 ? UpperLimitOfOvenMaxTempFromMetadata : Math.Min(MinColumnsProgMaxTemp, UpperLimitOfOvenMaxTempFromMetadata);
            OvenMaxTemperature.SetLimits(LowerLimitOfOvenMaxTempFromMetadata, maxTemp);
        }

        /// <summary>
        /// Fills the override checkbox text with MinColumnsProgMaxTemp, converted for display as a
        /// temperature.
        /// </summary>
        public string GetOverrideOvenMaxTempCheckboxString() => string.Format(CFTResources.OverrideOvenMax, Units.RawToFormat(MinColumnsProgMaxTemp, UnitsTypes.Temperature));
    }
}
