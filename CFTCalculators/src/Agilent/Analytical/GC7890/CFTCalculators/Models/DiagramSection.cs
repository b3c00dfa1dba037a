/*
 * Holds the display state of one position on a plumbing diagram: two text labels, whether the
 * position is shown, and which way its arrow points. PlumbingDiagramDataModel builds these with
 * the five-argument constructor and swaps in whole new instances rather than editing properties.
 */
using FendaLia.UI.Common.CustomClasses.ViewModels;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// Class that house the data being used for a Diagram
    /// </summary>
    public class DiagramSection: ViewModelBase
    {
        public string MiddleTextboxText { get; set; }

        public string TextboxText { get; set; }

        public bool IsVisible { get; set; }

        public bool ArrowToNode { get; set; }

        public bool ArrowToDetector { get; set; }

        /// <summary>
        /// True when the middle label has text; a null or an empty MiddleTextboxText both give
        /// false.
        /// </summary>
        public bool IsNotEmptyTextBox
        {
            get { return !string.IsNullOrEmpty(MiddleTextboxText); }
        }

        /// <summary>
        /// Gives a hidden section with empty labels and no arrows, the blank state that
        /// PlumbingDiagramDataModel uses for unused positions.
        /// </summary>
        public DiagramSection()
        {
            IsVisible = false;
            TextboxText = string.Empty;
            MiddleTextboxText = string.Empty;
            ArrowToNode = false;
            ArrowToDetector = false;
        }
        public DiagramSection(string middleTextboxText, string textboxText, bool isVisible, bool arrowToNode, bool arrowToDetector)
        {
            MiddleTextboxText = middleTextboxText;
            TextboxText = textboxText;
            IsVisible = isVisible;
            ArrowToNode = arrowToNode;
            ArrowToDetector = arrowToDetector;
        }
    }
}
