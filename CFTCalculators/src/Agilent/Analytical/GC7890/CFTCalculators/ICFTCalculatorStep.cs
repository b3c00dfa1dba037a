/*
 * Contract for one calculator workflow step. It has events that request navigation, closing,
 * loading or saving calculations, printing a summary and sending to the driver, plus its caption,
 * help document, stepper visibility and workflow phase.
 */
using Agilent.OpenLab.Framework.UI.Common.Controls.Workflow;
using System;
using System.Windows;
using System.Windows.Documents;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
    interface ICFTCalculatorStep
    {
        event EventHandler NavigateForward;

        event EventHandler NavigateBackward;

        event EventHandler CloseCFTCalculator;

        event EventHandler LoadCalculations;

        event EventHandler SaveCalculations;

        event EventHandler PrintSummary;

        event EventHandler SendToDriver;

        Visibility WorkflowStepperVisibility { get; }

        string StepCaption { get; }

        FlowDocument StepHelpDocument { get; }

        WorkflowPhaseViewModel Phase { get; set; }
    }
}
