/*
 * View model holding display strings for a title and three detectors' flow and ratio, plus a total
 * flow parameter whose formatted text is exposed as TotalFlowString. The string setters notify
 * bound views only on a real change. A handler forwards the parameter's Value changes as a
 * TotalFlowString change.
 */
using Agilent.Analytical.GC7890.CFTCalculators.CustomParameters;
using Agilent.Analytical.UIShared;
using FendaLia.UI.Common.CustomClasses.ViewModels;

namespace Agilent.Analytical.GC7890.CFTCalculators.ViewModels
{
    public class DetectorsFlowRatio : ViewModelBase
    {
        private string _displayTitle;
        private string _detector1FlowAndRatio;
        private string _detector2FlowAndRatio;
        private string _detector3FlowAndRatio;

        public string DisplayTitle
        {
            get
            {
                return _displayTitle;
            }
            set
            {
                // Returning early on equal values keeps an unchanged assignment from firing
                // PropertyChanged.
                if (_displayTitle == value)
                    return;
                _displayTitle = value;
                OnPropertyChanged("DisplayTitle");
            }
        }

        public string Detector1FlowAndRatio
        {
            get
            {
                return _detector1FlowAndRatio;
            }
            set
            {
                if (_detector1FlowAndRatio == value)
                    return;
                _detector1FlowAndRatio = value;
                OnPropertyChanged("Detector1FlowAndRatio");
            }
        }
        public string Detector2FlowAndRatio
        {
            get
            {
                return _detector2FlowAndRatio;
            }
            set
            {
                if (_detector2FlowAndRatio == value)
                    return;
                _detector2FlowAndRatio = value;
                OnPropertyChanged("Detector2FlowAndRatio");
            }
        }

        public string Detector3FlowAndRatio
        {
            get
            {
                return _detector3FlowAndRatio;
            }
            set
            {
                if (_detector3FlowAndRatio == value)
                    return;
                _detector3FlowAndRatio = value;
                OnPropertyChanged("Detector3FlowAndRatio");
            }
        }
        /// <summary>
        /// Computed on each read from TotalFlow, so it has no setter and is refreshed only through
        /// the change forwarded by TotalFlow_PropertyChanged.
        /// </summary>
        public string TotalFlowString
        {
            get
            {
                return TotalFlow.QPInfo.FormatDisplay(true);
            }
        }

        public CustomDoubleParameter TotalFlow { get; set; }
        public DetectorsFlowRatio()
        {
            TotalFlow = new CustomDoubleParameter("", 0, UnitsTypes.Flow, double.MinValue, double.MaxValue, false);
            // Shows at most two decimals and drops trailing zeros: 1.5 displays as 1.5, and 2.256
            // as 2.26.
            TotalFlow.QPInfo.NumericFormat = "0.##";
            // The handler is attached only to the parameter created here.
            TotalFlow.PropertyChanged += TotalFlow_PropertyChanged;
        }

        private void TotalFlow_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a Value change is forwarded; other property changes on the parameter are
            // ignored.
            if (e.PropertyName != "Value")
                return;
            OnPropertyChanged("TotalFlowString");
        }
    }
}
