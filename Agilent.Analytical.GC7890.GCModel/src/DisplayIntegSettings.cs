/*
 * Holds integration settings for display. IntegData wraps an IntegParameters. DisplayIntegSettings
 * flattens an IntegrationParameters and its timed events into one object whose properties a view
 * can bind to. The copying constructor takes the values present at the moment of the call, so
 * later changes to the source parameters do not show here. The timed-event collection, however, is
 * the same object by reference.
 */
using System;
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.GCModel
{
    [Serializable]
    public class IntegData
    {
        public IntegParameters data;
    }

    public class DisplayIntegSettings
    {
        public DisplayIntegSettings()
        {
            TimedEvents = null;
        }
        /// <summary>
        /// Params must not be null, or the first read of it throws NullReferenceException.
        /// TangentSkimModeItem is not copied, only the string TangentSkimMode, so the display copy
        /// carries the skim mode as text alone.
        /// </summary>
        public DisplayIntegSettings(ICollection<IntegrationEvent> TimedEvents1, IntegrationParameters Params)
        {
            TimedEvents = TimedEvents1;
            TangentSkimMode = Params.TangentSkimMode;
            SkimValleyRatio = Params.SkimValleyRatio;
            FrontSkimRatio = Params.FrontSkimRatio;
            TailSkimRatio = Params.TailSkimRatio;
            BaselineCorrection = Params.BaselineCorrection;
            BaselineCorrectionItem = Params.BaselineCorrectionItem;
            PeakValleyRatio = Params.PeakValleyRatio;
            SlopSensitivity = Params.SlopSensitivity;
            PeakWidth = Params.PeakWidth;
            AreaReject = Params.AreaReject;
            HeightReject = Params.HeightReject;
            Shoulders = Params.Shoulders;
            ShouldersItem = Params.ShouldersItem;
        }

        public ICollection<IntegrationEvent> TimedEvents { get; set; }
        public string TangentSkimMode { get; set; }
        public double SkimValleyRatio { get; set; }
        public double FrontSkimRatio { get; set; }
        public double TailSkimRatio { get; set; }
        public string BaselineCorrection { get; set; }
        public IntegComboBoxItem BaselineCorrectionItem { get; set; }        
        public double PeakValleyRatio { get; set; }
        public double SlopSensitivity { get; set; }
        public double PeakWidth { get; set; }
        public double AreaReject { get; set; }
        public double HeightReject { get; set; }
        public string Shoulders { get; set; }
        public IntegComboBoxItem ShouldersItem { get; set; }
    }
}
