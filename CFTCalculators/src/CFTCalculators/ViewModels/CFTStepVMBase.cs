using Agilent.Analytical.GC7890.CFTCalculators;
using FendaLia.UI.Common.CustomClasses.ViewModels;
using System.Windows;
using System.Windows.Documents;

namespace CFTCalculators.ViewModels
{
    /// <summary>
    /// Base ViewModel for all CFT Calculator steps
    /// </summary>
    public class CFTStepVMBase : ViewModelBase, ICFTCalculatorStep
    {
        #region ICFTCalculatorStep Members
        /// <summary>
        /// Visibility of the Dashboard master/detail stepper
        /// </summary>
        public Visibility WorkflowStepperVisibility
        {
            // Derived steps assign this. Until they do it holds the enum default, which is
            // Visible.
            get; protected set;
        }

        /// <summary>
        /// Caption of each page
        /// </summary>
        public string StepCaption
        {
            // Null until a derived step assigns it.
            get; protected set;
        }

        /// <summary>
        /// FlowDocument used for the Help Flyout. Can be overridden.
        /// </summary>
        public virtual FlowDocument StepHelpDocument
        {
            get
            {
                // Returns a new empty document on every read, so a step that does not override
                // this shows a blank help flyout.
                return new FlowDocument();
            }
        }

        /// <summary>
        /// The OpenLab Workflow Phase ViewModel for this step.
        /// </summary>
        public Agilent.OpenLab.Framework.UI.Common.Controls.Workflow.WorkflowPhaseViewModel Phase
        {
            // Assigned from outside. This class never reads it.
            get;
            set;
        }

        #region Events
        /// <summary>
        /// Event: Next button is pressed
        /// </summary>
        public event System.EventHandler NavigateForward;

        /// <summary>
        /// Event: Back button is pressed
        /// </summary>
        public event System.EventHandler NavigateBackward;

        /// <summary>
        /// Event: Close window
        /// </summary>
        public event System.EventHandler CloseCFTCalculator;

        /// <summary>
        /// Event: Load calculations to this instance of the calculator
        /// </summary>
        public event System.EventHandler LoadCalculations;

        /// <summary>
        /// Event: Save calculations from this instance of the calculator.
        /// </summary>
        public event System.EventHandler SaveCalculations;

        /// <summary>
        /// Event: Print the calculator summary page
        /// </summary>
        public event System.EventHandler PrintSummary;

        /// <summary>
        /// Event: Send the readouts to the GC7890 Driver
        /// </summary>
        public event System.EventHandler SendToDriver;

        /// <summary>
        /// Event: If a user action triggers opening of a ModalDialog, the action is delegated to the Page, where the ModalDialog is supposed to show.
        /// </summary>
        public event Dialogs.DialogEventHandler OpenDialog;

        #endregion Events

        #endregion ICFTCalculatorStep Members

        #region Button DataContext Objects

        /// <summary>
        /// DataContext object for the NextStep button.
        /// </summary>
        public FendaLia.CustomClasses.ButtonDataContext BtnNextDC { get; protected set; }

        /// <summary>
        /// DataContext object for the Back button. 
        /// </summary>
        public FendaLia.CustomClasses.ButtonDataContext BtnBackDC { get; protected set; }

        /// <summary>
        /// DataContext object for the Close button. 
        /// </summary>
        public FendaLia.CustomClasses.ButtonDataContext BtnCloseDC { get; protected set; }

        /// <summary>
        /// DataContext object for the SaveCalculations button.
        /// </summary>
        public FendaLia.CustomClasses.ButtonDataContext BtnSaveCalculationsDC { get; protected set; }

        /// <summary>
        /// DataContext object for the LoadCalculations button.
        /// </summary>
        public FendaLia.CustomClasses.ButtonDataContext BtnLoadCalculationsDC { get; protected set; }

        /// <summary>
        /// DataContext object for the PrintSummary button.
        /// </summary>
        public FendaLia.CustomClasses.ButtonDataContext BtnPrintSummaryDC { get; protected set; }

        /// <summary>
        /// DataContext object for the SendToDriver button.
        /// </summary>
	    public FendaLia.CustomClasses.ButtonDataContext BtnSendToDriverDC { get; protected set; }


	    #endregion
	
        #region Event Forwarders

        /// <summary>
        /// Forwarder to raise the NavigateBackward event from the page
        /// </summary>
        protected void OnNavigateBackward(object obj)
        {
            // Each forwarder takes an unused object so it can be passed to ButtonDataContext as
            // the button action. The sender is always this view model and the args are always
            // Empty. With no subscriber nothing happens. The same applies to the forwarders below.
            NavigateBackward?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Forwarder to raise NavigateForward event from the page
        /// </summary>
        protected void OnNavigateForward(object obj)
        {
            NavigateForward?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Forwarder to raise LoadCalculations event from the page
        /// </summary>
        protected void OnLoadCalculations(object obj)
        {
            LoadCalculations?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Forwarder to raise OnCloseCalculator event from the page
        /// </summary>
        protected void OnCloseCalculator(object obj)
        {
            CloseCFTCalculator?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Forwarder to raise SaveCalculations event from the page
        /// </summary>
        protected void OnSaveCalculations(object obj)
        {
            SaveCalculations?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Forwarder to raise PrintSummary event from the page
        /// </summary>
        protected void OnPrintSummary(object obj)
        {
            PrintSummary?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Forwarder to raise SendToDriver event from the page
        /// </summary>
        protected void OnSendToDriver(object obj)
        {
            SendToDriver?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Forwarder to raise OpenDialog event from the page
        /// </summary>
        protected bool? OnOpenDialog(Dialogs.DialogEventArgs e)
        {
            // Unlike the other forwarders, this one returns the dialog result to the caller. With
            // no subscriber the result is null. With several subscribers, only the last handler's
            // return value comes back.
            if (OpenDialog != null)
            {
                return OpenDialog(this, e);
            }
            return null;
        }

        #endregion Event Forwarders
    }
}
