namespace Agilent.Analytical.GC7890.GCModel
{
    public class IntegrationParameters
    {
        private IntegComboBoxItem m_TangentSkimModeItem;
        private string m_TangentSkimMode;

        /// <summary>
        /// Setting the item also overwrites TangentSkimMode with the item's Value, keeping the two
        /// in step; a null item throws here. Setting TangentSkimMode directly does not update the
        /// item.
        /// </summary>
        public IntegComboBoxItem TangentSkimModeItem
        {
            get
            {
                return m_TangentSkimModeItem;
            }
            set
            {
                m_TangentSkimModeItem = value;
                m_TangentSkimMode = m_TangentSkimModeItem.Value;
            }
        }

        public string TangentSkimMode
        {
            get
            {
                return m_TangentSkimMode;
            }
            set
            {
                m_TangentSkimMode = value;
            }
        }

        /// <summary>
        /// Valley-to-peak ratio above which perpendicular skim-drop technique (subject to slope
        /// sensitivity) surrounds poorly resolved peaks
        /// just left or just right of the definition mark.
        /// </summary>
        public double SkimValleyRatio { get; set; }

        /// <summary>
        /// Before perpendicular drops, removes peaks left of detection mark shorter than
        /// the front skim ratio times adjacent peak.
        /// </summary>
        public double FrontSkimRatio { get; set; }

        /// <summary>
        /// Before perpendicular drops, removes peaks right of detection mark shorter than
        /// the tail skim ratio times adjacent peak.
        /// </summary>
        public double TailSkimRatio { get; set; }

        /// <summary>
        /// Valley technique connects from one peak low-valley point to the next. Drop-line technique connects from
        /// one peak low-valley point perpendicular to the baseline and along the baseline to the start (or end) of the next peaks.
        /// Of these two methods, the valley follows the peak more closely in cases of unresolved peaks. The default
        /// technique is perpendicular to the baseline for single peaks and valley technique for
        /// multiple unresolved peaks.
        /// </summary>
        public string BaselineCorrection { get; set; }

        /// <summary>
        /// Unlike TangentSkimModeItem, this item is independent of BaselineCorrection; callers must
        /// keep both in step themselves.
        /// </summary>
        public IntegComboBoxItem BaselineCorrectionItem { get; set; }
        
        public double PeakValleyRatio { get; set; }

        /// <summary>
        /// Maximum allowed width between the upper side of area slope signal and area slope
        /// peak during threshold crossing.  Also, the minimum allowed separation
        /// between the end of a down-slope signal and the start of an up-slope signal during
        /// threshold crossing. (A tangent technique.)
        /// </summary>
        public double SlopSensitivity { get; set; }

        /// <summary>
        /// Minimum allowed peak width
        /// </summary>
        public double PeakWidth { get; set; }

        /// <summary>
        /// After peak removal for the skimming techniques and for front and tail shoulders, removes peaks whose
        /// area are less than this value. Placed prior to peak height removal in sequence.
        /// </summary>
        public double AreaReject { get; set; }

        /// <summary>
        /// After peak removal for the skimming techniques and for front and tail shoulders, removes peaks whose height
        /// are less than this value. Placed last in the sequence.
        /// </summary>
        public double HeightReject { get; set; }

        /// <summary>
        /// Upon finding a peak during slope sensitivity threshold detection, shoulder technique or off:0 back:1 front:2 both:3
        /// </summary>
        public string Shoulders { get; set; }

        /// <summary>
        /// Independent of Shoulders; setting one does not change the other.
        /// </summary>
        public IntegComboBoxItem ShouldersItem { get; set; }
    }

    /// <summary>
    /// Pair of stored code and shown text for a combo box entry, for example Value "1" with a
    /// localized label.
    /// </summary>
    public class IntegComboBoxItem
    {
        public string Value;
        public string DisplayValue;
        public IntegComboBoxItem(string value, string displayValue)
        {
            Value = value;
            DisplayValue = displayValue;
        }
    }
}
