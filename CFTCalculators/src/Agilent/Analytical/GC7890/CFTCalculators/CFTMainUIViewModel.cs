/*
 * Drives the multi-step CFT calculator. It builds seven step controls in a fixed order, wires
 * their navigation, load, save, print and send events to its own handlers, and tracks the current
 * step index that the workflow navigator and content area follow. The three configuration steps
 * share one ConfigurationDataModel, and the later steps share one SplitterFlowDataModel. Leaving
 * the template step forward copies the configuration into the flow model and turns on change
 * verification. Saving and sending both clone the initial method and run SaveCalculationsToMethod
 * on the clone, which rewrites the column and CFT device tables and then pushes setpoints through
 * a GasChromatograph. Results leave through events: dialogs through OpenDialog, and the finished
 * or cancelled method through CloseCalculator.
 */
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using Agilent.Analytical.GC7890.CFTCalculators.Views;
using Agilent.Analytical.GC7890.GCModel;
using static Agilent.Analytical.GC7890.Utility;
using Agilent.Analytical.WS7890.Client;
using CFTCalculators;
using CFTCalculators.Dialogs;
using CFTCalculators.Resources;
using CFTCalculators.Views;
using Agilent.OpenLab.Framework.UI.Windows;
using Agilent.OpenLab.Framework.UI.Common.Controls.Workflow;
using FendaLia.CustomClasses;
using FendaLia.UI.Common.CustomClasses.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
  /// <summary>
  /// Represents the view model for the CFT main user control
  /// </summary>
  public class CFTMainUIViewModel : ViewModelBase
  {
    ///<summary>
    /// Command to perform close function, and return loaded method in result
    ///</summary>
    public event CFTCalcResultHandler CloseCalculator;

    /// <summary>
    /// Raised when the onboarding should be shown.
    /// </summary>
    public event EventHandler ShowOnboarding;

    /// <summary>
    /// Command to open help
    /// </summary>
    public event EventHandler OpenHelp;

    /// <summary>
    /// Command to open a dialog and return the MessageBoxResult
    /// </summary>
    public event DialogEventHandler OpenDialog;

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the CFTMainUIViewModel class
    /// </summary>
    /// <param name="xmlMethod">The method as XML</param>
    /// <param name="standalone">Previously saved calculations to apply, if any</param>
    /// <param name="isStandalone">Whether the calculator runs standalone</param>
  public CFTMainUIViewModel(string xmlMethod, StandaloneData standalone, bool isStandalone)
  {
    // The XML is parsed twice so that the initial and working methods are separate objects. The
    // initial one is only cloned later for save and send, while the working one feeds the data
    // models built below.
    _initialContextualMethod = Utility.GetFromXml<GCContextualMethod>(xmlMethod);
    _workingContextualMethod = Utility.GetFromXml<GCContextualMethod>(xmlMethod);

    // Stays false until the user first leaves the template step forward. MoveToStep and
    // ApplyLoadedCalculations only ask for confirmation of configuration changes once it is true.
    _verifyConfigChanges = false;

    // Instantiate the splitter/flow data model
    _splitterFlowDataModel = new SplitterFlowDataModel(_workingContextualMethod, isStandalone);
    // Dialog requests raised by the flow model are routed out through this view model's own
    // OpenDialog event. CleanUp removes this subscription.
    _splitterFlowDataModel.OpenDialog += _splitterFlowDataModel_OpenDialog;

    // One command instance is shared by every workflow phase, and the phase passed as its
    // parameter decides which step is shown.
    _phaseActivatedCommand = new RelayCommand<object>(OnPhaseActivated);

    // Instantiate the configuration data model for the configuration steps
    _workingConfig = new ConfigurationDataModel(_workingContextualMethod);

    // The three configuration steps are built on the same configuration model, so an edit in any
    // of them is visible to the others before it is saved into the flow model.
    _configStep = new ConfigStep(_workingConfig);
    _overviewStep = new OverviewStep(_workingConfig);
    _chooseTemplateStep = new ChooseTemplateStep(_workingConfig);

    // The remaining steps all share the one flow model, which holds the calculations they display
    // and edit.
    _msdTransferLine = new CFTCalculators.Views.MSDTransferLine(_splitterFlowDataModel);
    _columnOvenSetup = new CFTCalculators.Views.ColumnOvenSetup(_splitterFlowDataModel);
    _restrictorStep = new RestrictorsStep(_splitterFlowDataModel);
    _summary = new Summary(_splitterFlowDataModel);

    // Holds the view models of the configuration steps only. MoveToStep compares each of them
    // against the flow model's configuration, and later calls SaveConfig on each in this order.
    _configurationStepsList = new List<ICFTCalculatorConfigStep>()
    {
      _configStep.DataContext as ICFTCalculatorConfigStep,
      _overviewStep.DataContext as ICFTCalculatorConfigStep,
      _chooseTemplateStep.DataContext as ICFTCalculatorConfigStep
    };

    // List order is the navigation order and gives the index stored in _currentStep: 0
    // configuration, 1 overview, 2 template, 3 column oven, 4 MSD transfer line, 5 restrictors, 6
    // summary. MoveToStep skips index 4 when no MSD is selected, so any reordering has to keep
    // that step between its neighbours.
    _CFTCalculatorSteps = new List<UserControl>
    {
      _configStep,
      _overviewStep,
      _chooseTemplateStep,
      _columnOvenSetup,
      _msdTransferLine,
      _restrictorStep,
      _summary
    };


    // Disable loading a method in standalone, and allow loading when embedded
    ((ChooseTemplateStepViewModel)_chooseTemplateStep.DataContext).CanImportMethod = !isStandalone;

    // Must exist before the loop below, because SetupCalculatorStep adds phases to it.
    WorkflowNavigatorViewModel = new WorkflowNavigatorViewModel();
    WorkflowNavigatorViewModel.AgGCSingleLine = true;

    // Phases are added in list order, so the stepper shows the steps in the same sequence as the
    // list.
    foreach (var step in _CFTCalculatorSteps)
    {
      SetupCalculatorStep(step);
    }

    _currentStep = 0;
    UpdateStep(_currentStep);   //needs to be after all config steps are added to update visibility

    // The help button is created hidden; only the onboarding button is visible at start.
    BtnHelp = new ButtonDataContext(OnHelp)
    {
      Content = CFTResources.Instruction,
      Visibility = Visibility.Collapsed,
      CanExecuteProperty = true
    };
    OnPropertyChanged("BtnHelp");

    BtnOnboard = new ButtonDataContext(OnOnboard)
    {
      Content = CFTResources.OpenOnboarding,
      Visibility = Visibility.Visible,
      CanExecuteProperty = true
    };
    OnPropertyChanged("BtnOnboard");


    // Collects temporary files reported by printing. They are deleted after the next save attempt
    // or in CleanUp.
    _tempFilePaths = new List<string>();

    // Saved calculations are applied only after the steps exist, because ApplyLoadedCalculations
    // uses the template step's view model. _verifyConfigChanges is still false here, so no
    // confirmation prompt appears, and any exception is caught so that construction completes.
    if (standalone != null)
    {
      try
      {
        ApplyLoadedCalculations(standalone.Metadata, standalone.Method, standalone.Intent);
      }
      catch (Exception)
      {
      }
    }
  }
  #endregion

  #region Properties

  /// <summary>
  /// Set only by UpdateStep, to the control of the step being shown.
  /// </summary>
  private UserControl _contentControl;
    ///<summary>
    /// Primarily exists so this user control can be embedded in a Window
    ///</summary>
    public UserControl ContentControl
    {
      get
      {
        return _contentControl;
      }
      private set
      {
        if (_contentControl == value) return;

        _contentControl = value;
        OnPropertyChanged("ContentControl");
      }
    }

    /// <summary>
    /// Taken from the current step's view model in UpdateStep, so each step decides whether the
    /// workflow stepper is shown while that step is displayed.
    /// </summary>
    public Visibility WorkflowStepperVisibility
    {
      get
      {
        return _workflowStepperVisibility;
      }
      set
      {
        if (_workflowStepperVisibility == value) return;

        _workflowStepperVisibility = value;
        OnPropertyChanged("WorkflowStepperVisibility");
      }
    }
    private Visibility _workflowStepperVisibility;

    /// <summary>
    /// Gets the view model for workflow state navigation
    /// </summary>
    public WorkflowNavigatorViewModel WorkflowNavigatorViewModel { get; private set; }

    /// <summary>
    /// Caption of the current step, refreshed by UpdateStep on every step change.
    /// </summary>
    public string CurrentStepCaption
    {
      get
      {
        return _currentStepCaption;
      }
      set
      {
        if (_currentStepCaption == value) return;

        _currentStepCaption = value;
        OnPropertyChanged("CurrentStepCaption");
      }
    }
    private string _currentStepCaption;

    /// <summary>
    /// Gets the CFTCalculatorSteps.
    /// </summary>
    public List<UserControl> CFTCalculatorSteps
    {
      get
        {
        return _CFTCalculatorSteps;
      }
    }

    /// <summary>
    /// Gets the help text for the current step, including appropriate help topic link
    /// </summary>
    public FlowDocument CurrentStepHelpDocument
    {
      get { return _currentStepHelpDocument; }
      set
      {
        if (_currentStepHelpDocument == value) return;

        _currentStepHelpDocument = value;
        OnPropertyChanged("CurrentStepHelpDocument");
      }
    }

    /// <summary>
    /// Gets the help text for the current step, include appropriate help topic link
    /// </summary>
    public FlowDocument CurrentStepHelpDocumentForPopup
    {
      // UpdateStep sets this and CurrentStepHelpDocument to the same help document of the current
      // step.
      get { return _currentStepHelpDocumentForPopup; }
      set
      {
        if (_currentStepHelpDocumentForPopup == value) return;

        _currentStepHelpDocumentForPopup = value;
        OnPropertyChanged("CurrentStepHelpDocumentForPopup");
      }
    }

    /// <summary>
    /// Bound to the help button; invoking it raises OpenHelp.
    /// </summary>
    public ButtonDataContext BtnHelp { get; private set; }

    /// <summary>
    /// Bound to the onboarding button; invoking it runs OnOnboard.
    /// </summary>
    public ButtonDataContext BtnOnboard { get; private set; }

    #endregion

  #region Step Event Handlers

  /// <summary>
  /// Passes the subscriber's answer back to the flow model, or null when nothing subscribes to
  /// OpenDialog.
  /// </summary>
  private bool? _splitterFlowDataModel_OpenDialog(object sender, DialogEventArgs e)
  {
    return OpenDialog?.Invoke(sender, e);
  }

    /// <summary>
    /// Wires one step's events to this view model's handlers. Only steps whose stepper visibility
    /// is Visible get a workflow phase. The phase starts disabled and stays so until UpdateStep
    /// shows its step; confirmed configuration changes disable later phases again.
    /// </summary>
    private void SetupCalculatorStep(UserControl step)
    {
      var s = step.DataContext as ICFTCalculatorStep;

      s.NavigateForward += NavigateForwardCommand;
      s.NavigateBackward += NavigateBackwardCommand;
      s.CloseCFTCalculator += CloseCalculatorCommand;

      s.LoadCalculations += LoadCalculationsCommand;
      s.SaveCalculations += SaveCalculationsCommand;
      s.PrintSummary += PrintSummaryCommand;
      s.SendToDriver += SendToDriverCommand;

      if (s.WorkflowStepperVisibility == Visibility.Visible)
      {
        var phase = new WorkflowPhaseViewModel();
        phase.Caption = s.StepCaption;
        phase.IsEnabled = false;

        s.Phase = phase;
        WorkflowNavigatorViewModel.AddPhase(phase);
        phase.Command = _phaseActivatedCommand;
      }
    }

    /// <summary>
    /// Handles a click on a workflow phase. When the phase already belongs to the shown step,
    /// nothing happens. Otherwise the step that owns the phase is reached through MoveToStep, so
    /// the same confirmation, MSD skipping and validation apply as for button navigation.
    /// </summary>
    private void OnPhaseActivated(object obj)
    {
      var phaseViewModel = obj as WorkflowPhaseViewModel;

      if ((ContentControl.DataContext as ICFTCalculatorStep).Phase != phaseViewModel)
      {
        foreach (UserControl us in _CFTCalculatorSteps)
        {
          if ((us.DataContext as ICFTCalculatorStep).Phase == phaseViewModel)
          {
            MoveToStep(_CFTCalculatorSteps.IndexOf(us));
            break;
          }
        }
      }
    }

  /// <summary>
  /// With seven steps the last index is 6, so a forward request there is ignored. Otherwise
  /// MoveToStep may still change the target.
  /// </summary>
  public void NavigateForwardCommand(object sender, EventArgs e)
  {
    // If we're on the last step, do not navigate, just return
    if (_currentStep == (_CFTCalculatorSteps.Count - 1))
    {
      return;
    }

    MoveToStep(_currentStep + 1);
  }

  /// <summary>
  /// Going back from index 0 is ignored. MoveToStep may move back more than one step when it skips
  /// the MSD step.
  /// </summary>
  public void NavigateBackwardCommand(object sender, EventArgs e)
  {
    // If we're on the first step, do not navigate, just return
    if (_currentStep <= 0)
    {
      return;
    }

    MoveToStep(_currentStep - 1);
  }

  /// <summary>
  /// Reads a saved calculation archive with Metadata.xml, Method.xml and Intent.xml entries, the
  /// same names SaveCalculationsCommand writes, and applies it. Any exception while opening,
  /// reading or applying the archive ends in an error dialog instead of propagating.
  /// </summary>
  private void LoadCalculationsCommand(object sender, EventArgs e)
  {
    using (System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog())
    {
      dlg.Filter = CFTResources.CFT_FileOpenSaveFilter;
      dlg.Title = CFTResources.FileOpenDialogTitle;
      // The dialog result is not checked. A cancelled dialog leaves FileName empty, which the test
      // below treats as no selection.
      dlg.ShowDialog();

      // Proceed with the load only if the user picked a valid file
      if (!String.IsNullOrEmpty(dlg.FileName))
      {
        bool isNewerFormat = false;

        // Load the saved data
        try
        {
          using (ZipArchive archive = ZipFile.OpenRead(dlg.FileName))
          {
            // Verify metadata 
            var metadata = archive.ReadZipEntry<PersistenceMetadata>("Metadata.xml");
            // The format counts as newer when the saved major version exceeds the current one, or
            // when the saved wsdlDate sorts after the highest known one. The flag is set before
            // the other entries are read, so a later failure reports the future-version message
            // instead of the general one.
            if (metadata.majorVersion > PersistenceMetadata.CurrentMajorVersion ||
                String.Compare(Utility.HighestKnownWsdlVersion, metadata.wsdlDate) < 0)
            {
              isNewerFormat = true;
            }

            var method = archive.ReadZipEntry<GCContextualMethod>("Method.xml");
            var intent = archive.ReadZipEntry<PersistenceIntent>("Intent.xml");

            // Exceptions thrown while applying are also caught below and reported as load errors.
            ApplyLoadedCalculations(metadata, method, intent);
          }
        }
        catch (Exception)
        {
          string description = isNewerFormat ? CFTResources.LoadErrorFutureVersion : CFTResources.LoadErrorDescription;

          OpenDialog?.Invoke(this, new DialogEventArgs(MessageBoxType.Error, CFTResources.LoadErrorTitle, description));
        }
      }
    }
  }

  /// <summary>
  /// Applies loaded calculations to the shared models. When verification is on, the user must
  /// confirm first; declining, closing the dialog or having no OpenDialog subscriber gives a null
  /// or false answer and leaves everything unchanged.
  /// </summary>
  private void ApplyLoadedCalculations(PersistenceMetadata metadata, GCContextualMethod method, PersistenceIntent intent)
  {
    var vm = _chooseTemplateStep.DataContext as ChooseTemplateStepViewModel;

    if (_verifyConfigChanges)
    {
      var answer = OpenDialog?.Invoke(this, new DialogEventArgs(MessageBoxType.Confirmation, CFTResources.ConfigurationChange, CFTResources.ConfigChangeConfirmPrompt));
      if (!(answer ?? false))
      {
        return;
      }

      // After confirmation this mirrors MoveToStep: verification is switched off, the phase of
      // every step after the current one is disabled, and the template is reset unless the user is
      // on the template step.
      _verifyConfigChanges = false;

      for (int i = _currentStep + 1; i < _CFTCalculatorSteps.Count; i++)
      {
        (_CFTCalculatorSteps[i].DataContext as ICFTCalculatorStep).Phase.IsEnabled = false;
      }
      if (_CFTCalculatorSteps[_currentStep] != _chooseTemplateStep)
      {
        // Template gets cleared if the user changes scenario and hasn't 
        // explicitly chosen another
        _workingConfig.SelectedTemplate = TemplateOption.None;
      }

    }

    // ApplyIntent updates both models through ref and returns a text builder listing configuration
    // mismatches. An empty builder means the saved intent fit the current configuration.
    var mismatches = intent.ApplyIntent(ref _workingConfig, ref _splitterFlowDataModel);

    _splitterFlowDataModel.LoadedMethod = method;
    _splitterFlowDataModel.Intent = intent;
    // The mismatches are framed with a leading description and a trailing prompt, then trimmed and
    // shown as a warning. Loading continues after the warning.
    if (mismatches.Length > 0)
    {
      mismatches.Insert(0, CFTResources.ConfigMismatchDescription + Environment.NewLine + Environment.NewLine);
      mismatches.AppendLine();
      mismatches.Append(CFTResources.SelectNewConfig);

      OpenDialog?.Invoke(this, new DialogEventArgs(MessageBoxType.Warning, CFTResources.ConfigMismatchTitle, mismatches.ToString().Trim()));
    }

    // This runs even after a mismatch warning, so the template step offers the loaded method
    // whenever a load gets this far.
    vm.CanUseLoadedMethod = true;
    vm.ConfigurationDataModel.SelectedTemplate = TemplateOption.LoadFromFile;
  }

  /// <summary>
  /// Builds the calculated method before the file dialog opens, so a failure in
  /// SaveCalculationsToMethod shows the outer error dialog and no file is chosen. Only a clone of
  /// the initial method is changed, so every save starts from the same base.
  /// </summary>
  private void SaveCalculationsCommand(object sender, EventArgs e)
  {
    try
    {
      GCContextualMethod initialMethodClone = _initialContextualMethod.Clone();
      SaveCalculationsToMethod(ref initialMethodClone);

      var metadata = new PersistenceMetadata();
      var intent = new PersistenceIntent(_splitterFlowDataModel);

      using (System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog())
      {
        dlg.Filter = CFTResources.CFT_FileOpenSaveFilter;
        dlg.Title = CFTResources.FileSaveDialogTitle;
        dlg.ShowDialog();

        // Proceed with the save only if the user picked a valid file
        if (!String.IsNullOrEmpty(dlg.FileName))
        {
          try
          {
            // Update mode opens an existing file or creates a new one. The entries of an existing
            // archive are removed first, so the file ends up with exactly the three entries
            // written below.
            using (ZipArchive archive = ZipFile.Open(dlg.FileName, ZipArchiveMode.Update))
            {

              if (archive.Entries.Count > 0) //if existing file, clean up files in zip
              {
                // Deleting from the last index down keeps the lower indices valid while each
                // Delete shrinks the entry list.
                for (int i = archive.Entries.Count - 1; i >= 0; i--)
                {
                  archive.Entries[i].Delete();
                }
              }

              archive.WriteZipEntry("Metadata.xml", metadata);
              archive.WriteZipEntry("Method.xml", initialMethodClone);
              archive.WriteZipEntry("Intent.xml", intent);
            }
          }
          catch (Exception ex)
          {
            OpenDialog?.Invoke(this, new DialogEventArgs(MessageBoxType.Error, CFTResources.SaveErrorTitle, String.Format(CFTResources.SaveErrorDescription, ex.Message)));
          }
          finally
          {
            // Having zip save is where we've hit unexpected file access issues, so protect this delete
            foreach (string tempFilePath in _tempFilePaths)
            {
              // Runs whether the save succeeded or not. Each delete is tried on its own, so one
              // file that cannot be deleted does not stop the rest. The list is cleared afterwards
              // either way.
              try
              {
                File.Delete(tempFilePath);
              }
              catch
              {
                // Most likely culprit is the temp folder. 
              }
            }
            _tempFilePaths.Clear();
          }
        }
      }
    }
    catch (Exception ex)
    {
      // Catches failures from building the method and from the file dialog itself. The message
      // uses the same title and format as the inner archive error.
      OpenDialog?.Invoke(this, new DialogEventArgs(MessageBoxType.Error, CFTResources.SaveErrorTitle, String.Format(CFTResources.SaveErrorDescription, ex.Message)));
    }
  }

  /// <summary>
  /// Printing is done by CFTPrinting with the summary control and the flow model. The temporary
  /// files it creates are reported through DocumentPrintingComplete.
  /// </summary>
  private void PrintSummaryCommand(object sender, EventArgs e)
  {
    var printing = new global::CFTCalculators.CFTPrinting(_summary, _splitterFlowDataModel);
    printing.DocumentPrintingComplete += PrintingComplete;

    printing.PrintCFTSummary();
  }

  /// <summary>
  /// Keeps the temporary paths for later deletion and then unsubscribes, so each printing instance
  /// adds its paths once.
  /// </summary>
  private void PrintingComplete(object sender, CFTPrintingEventArgs args)
  {
    // Save off pointers to temp files, since we lose PrintDialog after printing
    foreach (string tempFilePath in args.TemporaryPaths)
    {
      _tempFilePaths.Add(tempFilePath);
    }
    (sender as global::CFTCalculators.CFTPrinting).DocumentPrintingComplete -= PrintingComplete;
  }

  /// <summary>
  /// Asks for confirmation only when someone listens to OpenDialog; with no listener, sending goes
  /// ahead. On confirmation, the calculated clone of the initial method is handed out through
  /// CloseCalculator as Completed. If calculating fails, the save error dialog is shown and nothing
  /// is sent.
  /// </summary>
  private void SendToDriverCommand(object sender, EventArgs e)
  {
    bool sendAck = true;
    if (OpenDialog != null)
    {
      sendAck = (bool)OpenDialog.Invoke(this, new DialogEventArgs(MessageBoxType.Confirmation, CFTResources.SendToDriverConfirmationTitle, CFTResources.SendToDriverConfirmationText));
    }

    if (sendAck)
    {
      try
      {
        // Save the method calculations to the contextual method - we do this because we do not want 
        // the changes to persist if we close the calculator dialog, but decide not to send the
        // method changes to the instrument
        GCContextualMethod initialMethodClone = _initialContextualMethod.Clone();
        SaveCalculationsToMethod(ref initialMethodClone);

        // Send the configured method back to the driver
        CloseCalculator?.Invoke(this, new CFTCalcResultArgs(CFTCalcResult.Completed, initialMethodClone));
      }
      catch (System.Exception ex)
      {
        OpenDialog?.Invoke(this, new DialogEventArgs(MessageBoxType.Error, CFTResources.SaveErrorTitle, String.Format(CFTResources.SaveErrorDescription, ex.Message)));
      }
    }
  }
  #endregion

  #region Local Workflow Setup Functionality
  /// <summary>
  /// Writes the calculator's results into method in a fixed order. SetupConfiguration rewrites the
  /// column and CFT device tables and reports the main column index and the splitter connection,
  /// and an optional custom column outlet pressure is set. Then a GasChromatograph wraps the method
  /// to set the oven ramp, MSD temperature, restrictor columns and pressure modes. Restrictors[0]
  /// is the input side, and its Outputs[0], [1] and [2] pair with detectors 1, 2 and 3. Exceptions
  /// propagate to the caller.
  /// </summary>
  private void SaveCalculationsToMethod(ref GCContextualMethod method)
  {
    CFTSplitterType splitterType = _splitterFlowDataModel.ConfigurationData.CFTSplitterType;

    int completedFlowPathIndex;
    PneumaticConnectionEnum outputPressureSource;
    SetupConfiguration(ref method, splitterType, out completedFlowPathIndex, out outputPressureSource);

    double columnVariableOutletPressure;
    // The value is written and marked as specified only when the configuration reports a custom
    // outlet pressure; otherwise the method keeps its own.
    if (_splitterFlowDataModel.ConfigurationData.CustomColumnOutletPSet(out columnVariableOutletPressure))
    {
      method.configuration.GCConfiguration.Variable.ColumnOutletPressure = columnVariableOutletPressure;
      method.configuration.GCConfiguration.Variable.ColumnOutletPressureSpecified = true;
    }

    // Built after the configuration edits so that it sees the rewritten column table; the index
    // lookups below run against its configuration.
    GasChromatograph gc = new GasChromatograph(method);

    try
    { 
      _splitterFlowDataModel.GetOvenRampTable(ref gc);

      UpdateMSDTemp(gc);
      //  Input Restrictor
      UpdateRestrictorParameters(ref gc, completedFlowPathIndex, _splitterFlowDataModel.Restrictors[0]);

      // A two-by-two splitter has a second inlet. Its column is the one whose inlet is BACK_INLET,
      // and it gets the TwoByTwoOtherInlet restrictor data.
      if (splitterType == CFTSplitterType.TwoByTwo)
      {
        // The otherinlet will use a column with InletConnection as PneumaticConnectionEnum.BACK_INLET
        UpdateRestrictorParameters(ref gc, ColumnWithInletConnection(gc.ThisGC.Configuration.GCConfiguration, PneumaticConnectionEnum.BACK_INLET),
                                           _splitterFlowDataModel.Restrictors[0].TwoByTwoOtherInlet);
      }

      // Configure the main column
      SetMainColumnPneumaticParameters(ref gc, _splitterFlowDataModel.Restrictors[0].ColumnControlMode.Type, completedFlowPathIndex);

      int otherDetectorCount;

      // Configure pressure controller for passive splitters
      if (splitterType != CFTSplitterType.Passive2Way)
      {
        // For every splitter type except Passive2Way, the auxiliary pressure source is given the
        // carrier gas on its own channel.
        PneumaticConnectionEnum src = _splitterFlowDataModel.ConfigurationData.AuxPressureSource.Type;
        GCGasSource so = gc.Source(src);
        so.SetGas(FlowEngine.UIWSGas(_splitterFlowDataModel.ConfigurationData.CarrierGas), so.GetChannel(src));

        // for only one input channel there is an additional method parameter set implementing the 
        // regulator/steady mode on PCMs
        var pcm = so as GCPcmInlet;
        if (pcm != null)
        {
          // A source on channel 0 sets ChannelA of the PCM entry indexed by the source's component
          // Id; other channels are left unchanged.
          if (so.GetChannel(src) == 0)
          {
            gc.ContextualMethod.method.GC.PCM[(so as GCComponent).Id].ChannelA.Setpoints.Mode = PressureControlModeID.FORWARD_PRESSURE;
          }
        }
      }

      // Output restrictors
      otherDetectorCount = 0;
      // Detector outlet columns are found by splitter inlet and detector outlet. When the detector
      // connection is NONE, otherDetectorCount lets the lookup skip columns already matched for
      // earlier detectors; it is 0 for detector 1.
      int index = ColumnWithOutletConnection(gc.ThisGC.Configuration.GCConfiguration,
                                             outputPressureSource,
                                             _splitterFlowDataModel.ConfigurationData.SelectedDetector1Info.PneumaticConnection,
                                             otherDetectorCount);
      UpdateRestrictorParameters(ref gc, index, _splitterFlowDataModel.Restrictors[0].Outputs[0], _splitterFlowDataModel.MSDData);

      // Configure controlling restrictor for passive splitters
      if (splitterType != CFTSplitterType.Passive2Way)
      {
        // Only non-passive splitters get a controlling restrictor. Its mode and setpoint come from
        // the first output and the auxiliary pressure source.
        SetControllingRestrictorPneumaticParameters(ref gc,
          _splitterFlowDataModel.Restrictors[0].Outputs[0].ColumnControlMode.Type,
          index);
      }

      // there is only one possibility for an other detector as the driver doesn't support
      // FID-Agilent-FID scenarios
      if (_splitterFlowDataModel.ConfigurationData.SelectedDetector1Info.DetectorType == DetectorSelectionType.OTHER)
      {
        otherDetectorCount++;
      }

      index = ColumnWithOutletConnection(gc.ThisGC.Configuration.GCConfiguration,
                                         outputPressureSource,
                                         _splitterFlowDataModel.ConfigurationData.SelectedDetector2Info.PneumaticConnection,
                                         otherDetectorCount);
      UpdateRestrictorParameters(ref gc, index, _splitterFlowDataModel.Restrictors[0].Outputs[1], _splitterFlowDataModel.MSDData);

      // there is only one possibility for an other detector as the driver doesn't support
      // FID-Agilent-FID scenarios
      if (_splitterFlowDataModel.ConfigurationData.SelectedDetector2Info.DetectorType == DetectorSelectionType.OTHER)
      {
        otherDetectorCount++;
      }

      // The third output exists only for the purged three-way splitter, matching the third
      // detector column connected in SetupConfiguration.
      if (splitterType == CFTSplitterType.Purged3Way)
      {
        index = ColumnWithOutletConnection(gc.ThisGC.Configuration.GCConfiguration,
                                           outputPressureSource,
                                           _splitterFlowDataModel.ConfigurationData.SelectedDetector3Info.PneumaticConnection,
                                           otherDetectorCount);
        UpdateRestrictorParameters(ref gc, index, _splitterFlowDataModel.Restrictors[0].Outputs[2], _splitterFlowDataModel.MSDData);
      }
    }
    finally
    {
      // Runs even when a step above throws, so whatever was already set on gc is exported into
      // method before gc is disposed.
      gc.ExportToContract(method);
      gc.Dispose();
    }
  }


  /// <summary>
  /// Rewrites the configuration part of method for the chosen splitter. It sets the carrier gas on
  /// the inlets in use, picks the splitter connection and records it in the CFT device table, and
  /// detaches columns that touch the inlets, detectors or splitter. It then links the main column
  /// to the splitter and adds one splitter-to-detector column per detector. Both out values are
  /// assigned on every path.
  /// </summary>
  private void SetupConfiguration(ref GCContextualMethod method, CFTSplitterType splitterType, out int mainColumnIndex, out PneumaticConnectionEnum splitterEnum)
  {
    var constfp = _splitterFlowDataModel.ConfigurationData.SelectedFlowPath;

    // Make sure the scenario is enabled
    if (splitterType == CFTSplitterType.TwoByTwo)
    {
      // A two-by-two splitter uses both inlets, so Inlet[0] and Inlet[1] both receive the carrier
      // gas. For other splitters only the inlet of the selected flow path does, and a flow path
      // that is neither inlet leaves both untouched.
      method.configuration.GCConfiguration.Variable.Inlet[0].Gas = FlowEngine.UIWSGas(_splitterFlowDataModel.ConfigurationData.CarrierGas);
      method.configuration.GCConfiguration.Variable.Inlet[1].Gas = FlowEngine.UIWSGas(_splitterFlowDataModel.ConfigurationData.CarrierGas);
    }
    else if (constfp == FlowPathSelectionLocation.FrontInlet)
    {
      method.configuration.GCConfiguration.Variable.Inlet[0].Gas = FlowEngine.UIWSGas(_splitterFlowDataModel.ConfigurationData.CarrierGas);
    }
    else if (constfp == FlowPathSelectionLocation.BackInlet)
    {
      method.configuration.GCConfiguration.Variable.Inlet[1].Gas = FlowEngine.UIWSGas(_splitterFlowDataModel.ConfigurationData.CarrierGas);
    }

    // Find a CFT splitter, if appropriate				
    PneumaticConnectionEnum splitter;

    // Passive splitters do not require consuming a "configured" CFT slot so you can pick alternative configurations of the same splitter
    if (splitterType != CFTSplitterType.Passive2Way)
    {
      splitter = _splitterFlowDataModel.ConfigurationData.AuxPressureSource.Type;
    }
    else
    {
      // Fixed splitter "Q" for passive type
      splitter = PneumaticConnectionEnum.CFT_1;
    }

    // The CFT device table is edited only when the method's identity supports variable CFT
    // configuration; otherwise the splitter is used without being recorded.
    if (Identity.Create(method).SupportsCFTVariableConfig())
    {
      if (!HasCFTDeviceTable(method))
      {
        // A missing table is created with four Disabled slots before any slot is searched.
        InitializeCFTDeviceTable(ref method);
      }

      if (splitterType == CFTSplitterType.Passive2Way)
      {
        // Fixed splitter "Q" for passive type
        int emptyIdx = EmptyCFTDeviceIndex(method);
        if (emptyIdx != -1)
        {
          method.configuration.GCConfiguration.Variable.CFTDevice[emptyIdx].ActivePressure = PneumaticConnectionEnum.NONE;
          method.configuration.GCConfiguration.Variable.CFTDevice[emptyIdx].CFTType = CFTTypeEnum.Passive;
          // Assumes the CFT device connections are consecutive enum values starting at
          // CFT_1; slot 2 maps to the value two after CFT_1. If the table has no
          // free slot, the splitter stays CFT_1.
          splitter = PneumaticConnectionEnum.CFT_1 + emptyIdx;
        }
      }
      else
      {
         // An existing entry of the same type with the same pressure source is reused. Otherwise
         // the first free slot is claimed, and if none is free nothing is recorded while the
         // splitter is still used.
         if (!IsSplitterInConfig(method, (splitterType == CFTSplitterType.DeansSwitch) ? CFTTypeEnum.Dean_Switch : CFTTypeEnum.Active, splitter))
        {
          int emptyIdx = EmptyCFTDeviceIndex(method);
          if (emptyIdx != -1)
          {
            method.configuration.GCConfiguration.Variable.CFTDevice[emptyIdx].ActivePressure = splitter;
            method.configuration.GCConfiguration.Variable.CFTDevice[emptyIdx].CFTType = (splitterType == CFTSplitterType.DeansSwitch) ? CFTTypeEnum.Dean_Switch : CFTTypeEnum.Active;
          }
        }
      }
    }

    // Assigned here, after any slot remapping. The same value is used below as the outlet of the
    // main column and the inlet of each detector column.
    splitterEnum = splitter;

    // This block is for removing unnecessary columns
    {
      // Collects every connection the new flow tree will use: the inlet or inlets, each detector
      // and the splitter.
      var connections = new List<PneumaticConnectionEnum>();
      if (splitterType == CFTSplitterType.TwoByTwo)
      {
        connections.Add(FlowPathSelectionLocation.FrontInlet.ToPneumaticConnectionEnum());
        connections.Add(FlowPathSelectionLocation.BackInlet.ToPneumaticConnectionEnum());
      }
      else
      {
        connections.Add(constfp.ToPneumaticConnectionEnum());
      }
      connections.Add(_splitterFlowDataModel.ConfigurationData.SelectedDetector1Info.PneumaticConnection);
      connections.Add(_splitterFlowDataModel.ConfigurationData.SelectedDetector2Info.PneumaticConnection);
      if (splitterType == CFTSplitterType.Purged3Way)
      {
        connections.Add(_splitterFlowDataModel.ConfigurationData.SelectedDetector3Info.PneumaticConnection);
      }
      connections.Add(splitter);

      // Walks the old flow path from the selected inlet, so that columns downstream of it are
      // detached even when their connections are not in the list.
      ClearFlowPath(method.configuration.GCConfiguration.Variable.Column, constfp.ToPneumaticConnectionEnum());

      // Then this line will also remove Front/BackInlet->splitter incase constfp is F/BI
      for (int i = 0; i < method.configuration.GCConfiguration.Variable.Column.Count(); i++)
      {
        // Any column that touches one of the collected connections at either end is detached,
        // which frees it for reuse. The column entries themselves remain in the table.
        foreach (var con in connections)
        {
          if (method.configuration.GCConfiguration.Variable.Column[i].InletConnection == con)
          {
            method.configuration.GCConfiguration.Variable.Column[i].InletConnection = PneumaticConnectionEnum.NONE;
          }
          if (method.configuration.GCConfiguration.Variable.Column[i].OutletConnection == con)
          {
            method.configuration.GCConfiguration.Variable.Column[i].OutletConnection = PneumaticConnectionEnum.NONE;
          }
        }
      }
    }

    // Set the main column outlet to be the splitter
    if (splitterType == CFTSplitterType.TwoByTwo)
    {
      // The main column is an existing front-inlet column if one is found; otherwise a free entry
      // is turned into one. Its outlet becomes the splitter.
      mainColumnIndex = ColumnWithInletConnection(method.configuration.GCConfiguration, FlowPathSelectionLocation.FrontInlet.ToPneumaticConnectionEnum());
      if (mainColumnIndex == -1)
      {
        mainColumnIndex = AddColumnForFlowPath(ref method, FlowPathSelectionLocation.FrontInlet);
      }
      method.configuration.GCConfiguration.Variable.Column[mainColumnIndex].OutletConnection = splitter;

      // For a two-by-two splitter, the back-inlet column is found or created the same way and also
      // ends at the splitter.
      var backIndex = ColumnWithInletConnection(method.configuration.GCConfiguration, FlowPathSelectionLocation.BackInlet.ToPneumaticConnectionEnum());
      if (backIndex == -1)
      {
        backIndex = AddColumnForFlowPath(ref method, FlowPathSelectionLocation.BackInlet);
      }
      method.configuration.GCConfiguration.Variable.Column[backIndex].OutletConnection = splitter;
    }
    else
    {
      mainColumnIndex = ColumnWithInletConnection(method.configuration.GCConfiguration, constfp.ToPneumaticConnectionEnum());
      if (mainColumnIndex == -1)
      {
        mainColumnIndex = AddColumnForFlowPath(ref method, constfp);
      }
      method.configuration.GCConfiguration.Variable.Column[mainColumnIndex].OutletConnection = splitter;
    }

    // Connect up the flow tree between the splitter and the detectors
    var dinfo0 = _splitterFlowDataModel.ConfigurationData.SelectedDetector1Info;
    // Detector columns go into the first free entries after the main column, in detector order,
    // each running from the splitter to the detector connection.
    ConnectWithColumn(ref method, mainColumnIndex, splitter, dinfo0.PneumaticConnection);

    var dinfo1 = _splitterFlowDataModel.ConfigurationData.SelectedDetector2Info;
    ConnectWithColumn(ref method, mainColumnIndex, splitter, dinfo1.PneumaticConnection);

    if (splitterType == CFTSplitterType.Purged3Way)
    {

      var dinfo2 = _splitterFlowDataModel.ConfigurationData.SelectedDetector3Info;
      ConnectWithColumn(ref method, mainColumnIndex, splitter, dinfo2.PneumaticConnection);
    }
  }

  /// <summary>
  /// Clear given inlet connection incase it is in the flow path
  /// </summary>
  /// <param name="columns"></param>
  /// <param name="inletCon"></param>
  private void ClearFlowPath(GC_ColumnInfo[] columns, PneumaticConnectionEnum inletCon)
  {
    // UNKNOWN and NONE end the recursion: they mark the end of a path and would otherwise match
    // every unconnected column.
    if (inletCon == PneumaticConnectionEnum.UNKNOWN || inletCon == PneumaticConnectionEnum.NONE)
    {
      return;
    }

    // Each column fed by inletCon is detached, and the walk continues from its old outlet before
    // that outlet is cleared. Example: one column runs FRONT_INLET to CFT_1 and another runs CFT_1
    // to a detector. Clearing FRONT_INLET detaches the first, recurses on CFT_1 to detach the
    // second, then recurses on the detector connection.
    foreach (var cn in columns)
    {
      if (cn.InletConnection == inletCon)
      {
        cn.InletConnection = PneumaticConnectionEnum.NONE;
        ClearFlowPath(columns, cn.OutletConnection);
        cn.OutletConnection = PneumaticConnectionEnum.NONE;
      }
    }
  }

  /// <summary>
  /// Sets up the ramp for the column.
  /// </summary>
  /// <param name="gc"></param>
  /// <param name="flowMode"></param>
  private void SetMainColumnPneumaticParameters(ref GasChromatograph gc, ColumnFlowModeEnum flowMode, int columnIndex)
  {
    // The main column's setpoint is the input restrictor's inlet pressure in constant pressure
    // mode and its inlet flow in constant flow mode. The raw value is passed to MakeRampControl
    // with 0.0, ON and null; any other mode throws.
    RampControl ret;
    switch (flowMode)
    {
      case ColumnFlowModeEnum.ConstantPressure:
        ret = GasChromatograph.MakeRampControl(_splitterFlowDataModel.Restrictors[0].InletPressure.QPInfo.RawValue, 0.0, OnOffState.ON, null);
        break;
      case ColumnFlowModeEnum.ConstantFlow:
        ret = GasChromatograph.MakeRampControl(_splitterFlowDataModel.Restrictors[0].InletRestrictorFlow.QPInfo.RawValue, 0.0, OnOffState.ON, null);
        break;
      default:
        throw new ArgumentOutOfRangeException("ColumnFlowMode", "Only constant flow and constant pressure supported");
    }

    // The gas source and its channel come from the connection of the selected flow path.
    PneumaticConnectionEnum src = _splitterFlowDataModel.ConfigurationData.SelectedFlowPath.ToPneumaticConnectionEnum();
    GCGasSource so = gc.Source(src);
    gc.GCColumns.SetRamp(ret, columnIndex, so, so.GetChannel(src), flowMode);

    // For two-by-two splitters, the back-inlet column gets its own ramp from TwoByTwoOtherInlet
    // when that data exists, using the same mode rules.
    if (_splitterFlowDataModel.ConfigurationData.CFTSplitterType == CFTSplitterType.TwoByTwo)
    {
      if (_splitterFlowDataModel.Restrictors[0].TwoByTwoOtherInlet != null)
      {
        var flowModeOtherInlet = _splitterFlowDataModel.Restrictors[0].TwoByTwoOtherInlet.ColumnControlMode.Type;
        switch (flowModeOtherInlet)
        {
          case ColumnFlowModeEnum.ConstantPressure:
            ret = GasChromatograph.MakeRampControl(_splitterFlowDataModel.Restrictors[0].TwoByTwoOtherInlet.InletPressure.QPInfo.RawValue,
              0.0,
              OnOffState.ON,
              null);
            break;
          case ColumnFlowModeEnum.ConstantFlow:
            ret = GasChromatograph.MakeRampControl(_splitterFlowDataModel.Restrictors[0].TwoByTwoOtherInlet.InletRestrictorFlow.QPInfo.RawValue,
              0.0,
              OnOffState.ON,
              null);
            break;
          default:
            throw new ArgumentOutOfRangeException("ColumnFlowMode", "Only constant flow and constant pressure supported");
        }

        var so2 = gc.Source(PneumaticConnectionEnum.BACK_INLET);
        // Looked up in the gc's own configuration, so the index matches the table that gc holds.
        int columnInletBack = ColumnWithInletConnection(gc.ContextualMethod.configuration.GCConfiguration, PneumaticConnectionEnum.BACK_INLET);
        gc.GCColumns.SetRamp(ret, columnInletBack, so2, so2.GetChannel(PneumaticConnectionEnum.BACK_INLET), flowModeOtherInlet);
      }
    }
  }

  /// <summary>
  /// Sets correct mode on the controlling restrictor
  /// </summary>
  /// <param name="gc"></param>
  /// <param name="flowMode"></param>
  /// <param name="columnIndex"></param>
  private void SetControllingRestrictorPneumaticParameters(ref GasChromatograph gc, ColumnFlowModeEnum flowMode, int columnIndex)
  {
    // In constant pressure mode the controlling restrictor uses the node pressure; in constant
    // flow mode it uses the flow to the first output's detector.
    RampControl ret;
    switch (flowMode)
    {
      case ColumnFlowModeEnum.ConstantPressure:
        ret = GasChromatograph.MakeRampControl(_splitterFlowDataModel.Restrictors[0].NodePressure.QPInfo.RawValue, 0.0, OnOffState.ON, null);
        break;
      case ColumnFlowModeEnum.ConstantFlow:
        ret = GasChromatograph.MakeRampControl(_splitterFlowDataModel.Restrictors[0].Outputs[0].FlowToDetector.QPInfo.RawValue, 0.0, OnOffState.ON, null);
        break;
      default:
        throw new ArgumentOutOfRangeException("ColumnFlowMode", "Only constant flow and constant pressure supported");
    }

    // The setpoint goes onto the column at columnIndex through the channel of the auxiliary
    // pressure source.
    PneumaticConnectionEnum src = _splitterFlowDataModel.ConfigurationData.AuxPressureSource.Type;
    GCGasSource so = gc.Source(src);
    gc.GCColumns.SetRamp(ret, columnIndex, so, so.GetChannel(src), flowMode);
  }



  /// <summary>
  /// Updates the parmeters for given restrictor
  /// </summary>
  /// <param name="gc"></param>
  /// <param name="index"></param>
  /// <param name="rdm"></param>
  private void UpdateRestrictorParameters(ref GasChromatograph gc, int index, RestrictorDataModel rdm, MSDDataModel msdConfig = null)
  {
    // Rejects an index outside the column table, including -1 from a failed lookup. The exception
    // travels up through SaveCalculationsToMethod to the caller's error handling.
    if ((index < 0) || (index >= gc.GCColumns.ColumnConfiguration.Count()))
    {
      throw new ArgumentOutOfRangeException("index", (int)index, "Column index is out of range");
    }

    // Connections are copied from the live table onto the restrictor's column before SetColInfo
    // writes that column back, so the write keeps the connections already in the table.
    UpdateRDM_DBColumn(rdm, gc.GCColumns.ColumnConfiguration[index]);
    gc.GCColumns.SetColInfo(rdm.JaldeZa_Column, index);

    // Setup the rampcontrols
    gc.GCColumns.ColumnMethod[index].Setpoints.Mode = rdm.ColumnControlMode.Type;

    // The MSD adjustment runs only for an output marked as going to the MSD and only when MSD data
    // was passed. The input and other-inlet calls pass none.
    if (rdm.OutputsToMSD && msdConfig != null)
    {
      // The length inside the MSD is taken off the modelled length: NominalLength for a
      // restrictor, CalculatedLength for a column. Example: a length of 1.0 with LengthInMSD 0.3
      // becomes 0.7.
      if (rdm.IsColumn == false)
      {
        gc.GCColumns.ColumnConfiguration[index].NominalLength -= msdConfig.LengthInMSD.Value;
        gc.GCColumns.ColumnConfiguration[index].CalibrationMode = CalibrationModeID.No_Column;
      }
      else
      {
        gc.GCColumns.ColumnConfiguration[index].CalculatedLength -= msdConfig.LengthInMSD.Value;
        // A column's calibration mode changes as follows: No_Column and No_Calibration become
        // Only_Retention_Method, and Fast_Column becomes Only_Retention_Conditioning. Any other
        // mode stays, and in every case the calibration time is set to now.
        if (gc.GCColumns.ColumnConfiguration[index].CalibrationMode == CalibrationModeID.No_Column || gc.GCColumns.ColumnConfiguration[index].CalibrationMode == CalibrationModeID.No_Calibration)
        {
          gc.GCColumns.ColumnConfiguration[index].CalibrationMode = CalibrationModeID.Only_Retention_Method;
        }
        else if (gc.GCColumns.ColumnConfiguration[index].CalibrationMode == CalibrationModeID.Fast_Column)
        {
          gc.GCColumns.ColumnConfiguration[index].CalibrationMode = CalibrationModeID.Only_Retention_Conditioning;
        }
        gc.GCColumns.ColumnConfiguration[index].CalibrationDateTime = DateTime.Now;
      }

      // The removed length is modelled as a separate out segment with the restrictor's diameter
      // and film thickness, heated by the MSD zone chosen below.
      gc.GCColumns.ColumnConfiguration[index].OutSegment = new ColumnSegment();
      gc.GCColumns.ColumnConfiguration[index].OutSegment.NominalLength = msdConfig.LengthInMSD.Value;
      gc.GCColumns.ColumnConfiguration[index].OutSegment.NominalDiameter = rdm.JaldeZa_Column.NominalDiameter;
      gc.GCColumns.ColumnConfiguration[index].OutSegment.FilmThickness = rdm.FilmThickness.Value;

      // GCs with separate MSD zones use zone H9. Otherwise the first aux heater at the MSD
      // transfer line position supplies the zone; if there is none, the segment keeps its default
      // heater.
      if (gc.ThisGC.SupportsSeparateMSDZones())
      {
        gc.GCColumns.ColumnConfiguration[index].OutSegment.HeaterID = ThermalZoneID.H9;
      }
      else
      {
        foreach (var auxHeater in gc.AuxHeaters)
        {
          if (auxHeater.HeaterType == PositionID.MSD_TRANSFER_LINE)
          {
            gc.GCColumns.ColumnConfiguration[index].OutSegment.HeaterID = auxHeater.Zone;
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Copies the table's connection enums, cast to integers, onto the restrictor's column object.
  /// </summary>
  private void UpdateRDM_DBColumn(RestrictorDataModel rdm, GC_ColumnInfo config)
  {
    rdm.JaldeZa_Column.InletConnection = (int)config.InletConnection;
    rdm.JaldeZa_Column.OutletConnection = (int)config.OutletConnection;
  }

  /// <summary>
  /// Finds the column with the given inlet connection
  /// </summary>
  /// <param name="config"></param>
  /// <param name="pneumaticConnection"></param>
  /// <returns></returns>
  private int ColumnWithInletConnection(GC_Configuration config, PneumaticConnectionEnum pneumaticConnection)
  {
    int colidx = -1;
    for (int i = 0; i < config.Variable.Column.Count(); i++)
    {
      if (config.Variable.Column[i].InletConnection == pneumaticConnection)
      {
        colidx = i;
        break;
      }
    }

    return colidx;
  }

  /// <summary>
  /// Finds the column connected with the given splitter and the outlet goes to the specific detector
  /// </summary>
  /// <param name="config"></param>
  /// <param name="splitter"></param>
  /// <param name="det"></param>
  /// <param name="previousOtherDetectors"></param>
  /// <returns></returns>
  private int ColumnWithOutletConnection(GC_Configuration config, PneumaticConnectionEnum splitter, PneumaticConnectionEnum det, int previousOtherDetectors)            
  {
    int colidx = -1;
    for (int i = 0; i < config.Variable.Column.Count(); i++)
    {
      if (config.Variable.Column[i].InletConnection == splitter &&
          config.Variable.Column[i].OutletConnection == det)
      {
        if (det == PneumaticConnectionEnum.NONE && previousOtherDetectors > 0)
        {
          previousOtherDetectors--;
          continue;
        }

        colidx = i;
        break;
      }
    }

    return colidx;
  }

  /// <summary>
  /// Finds the first empty column with an undefined pneumatic connection
  /// </summary>
  /// <param name="config"></param>
  /// <returns></returns>
  private int FirstOpenColumnIndex(GC_Configuration config)
  {
    int colidx = -1;
    for (int i = 0; i < config.Variable.Column.Count(); i++)
    {
      if (config.Variable.Column[i].InletConnection == PneumaticConnectionEnum.NONE ||
          config.Variable.Column[i].InletConnection == PneumaticConnectionEnum.UNKNOWN)
      {
        colidx = i;
        break;
      }
    }

    return colidx;
  }

  /// <summary>
  /// Acts only when an MSD is selected. It sets the transfer line's initial temperature and turns
  /// it on, either in the MSD method or in the aux heater at the transfer line position; when
  /// neither applies, nothing changes.
  /// </summary>
  private void UpdateMSDTemp(GasChromatograph gc)
  {
    if (_splitterFlowDataModel.ConfigurationData.HasMSDSelected)
    {
      if (gc.ThisGC.SupportsSeparateMSDZones())
      {
        gc.MSD.MSDMethod.TransferLine.InitialValue = _splitterFlowDataModel.MSDData.Temperature.Value;
        gc.MSD.MSDMethod.TransferLine.State = OnOffState.ON;
      }
      else
      {
        AuxHeater auxHeater = gc.AuxHeaters.FirstOrDefault(a => a.HeaterType == PositionID.MSD_TRANSFER_LINE);
        if (auxHeater != null)
        {
          auxHeater.MethodAuxT.Temperature.InitialValue = _splitterFlowDataModel.MSDData.Temperature.Value;
          auxHeater.MethodAuxT.Temperature.State = OnOffState.ON;
        }
      }
    }
  }

  /// <summary>
  /// True only when the device table exists and some entry has both the given type and the given
  /// active pressure. A null table counts as not present.
  /// </summary>
  private bool IsSplitterInConfig(GCContextualMethod method, CFTTypeEnum splitterType, PneumaticConnectionEnum source)
  {
    if (method.configuration.GCConfiguration.Variable.CFTDevice == null)
    {
      return false;
    }
    else
    {
      foreach (CFTDeviceVariableConfig config in method.configuration.GCConfiguration.Variable.CFTDevice)
      {
        if (config.CFTType == splitterType)
        {
          if (config.ActivePressure == source)
          {
            return true;
          }
        }
      }
    }

    return false;
  }

  private bool HasCFTDeviceTable(GCContextualMethod method)
  {
    return method.configuration.GCConfiguration.Variable.CFTDevice != null;
  }

  // Initializes the table with four empty entries
  private void InitializeCFTDeviceTable(ref GCContextualMethod method)
  {
    // Disabled is the type EmptyCFTDeviceIndex treats as a free slot, so all four slots start
    // free.
    int tableLength = 4;
    method.configuration.GCConfiguration.Variable.CFTDevice = new CFTDeviceVariableConfig[tableLength];
    for (int idx = 0; idx < tableLength; idx++)
    {
      method.configuration.GCConfiguration.Variable.CFTDevice[idx] = new CFTDeviceVariableConfig();
      method.configuration.GCConfiguration.Variable.CFTDevice[idx].CFTType = CFTTypeEnum.Disabled;
    }

  }

  /// <summary>
  /// Finds the index of the first CFT Device with a type of CFTType.No_CFT_Type
  /// </summary>
  /// <param name="method"></param>
  /// <returns></returns>
  private int EmptyCFTDeviceIndex(GCContextualMethod method)
  {
    for (int i = 0; i < method.configuration.GCConfiguration.Variable.CFTDevice.Count(); i++)
    {
      if (method.configuration.GCConfiguration.Variable.CFTDevice[i].CFTType == CFTTypeEnum.Disabled)
      {
        return i;
      }
    }

    return -1;
  }

  /// <summary>
  /// Replaces the first free column entry with a new GC_ColumnInfo whose inlet is the flow path's
  /// connection, dropping any other settings of that entry. Returns its index, or -1 when no free
  /// entry exists.
  /// </summary>
  private int AddColumnForFlowPath(ref GCContextualMethod method, FlowPathSelectionLocation flowPath)
  {
    int colidx = FirstOpenColumnIndex(method.configuration.GCConfiguration);
    if (colidx != -1)
    {
      method.configuration.GCConfiguration.Variable.Column[colidx] = new GC_ColumnInfo();
      method.configuration.GCConfiguration.Variable.Column[colidx].InletConnection = flowPath.ToPneumaticConnectionEnum();
    }

    return colidx;
  }

  /// <summary>
  /// Fills the first free column after mainColumnIndex with a source-to-dest connection and returns
  /// its index, or -1 when no free entry follows. Searching after the main column places detector
  /// columns in detector order, the same order in which ColumnWithOutletConnection counts its
  /// skips.
  /// </summary>
  private int ConnectWithColumn(ref GCContextualMethod method,
                                int mainColumnIndex,
                                PneumaticConnectionEnum source,
                                PneumaticConnectionEnum dest)
  {
    int idx = -1;
    // Start searching after the main column, until we find an available splot
    for (int i = (mainColumnIndex + 1); i < method.configuration.GCConfiguration.Variable.Column.Count(); i++)
    {
      if (method.configuration.GCConfiguration.Variable.Column[i].InletConnection == PneumaticConnectionEnum.NONE ||
          method.configuration.GCConfiguration.Variable.Column[i].InletConnection == PneumaticConnectionEnum.UNKNOWN)
      {
        idx = i;
        method.configuration.GCConfiguration.Variable.Column[idx].InletConnection = source;
        method.configuration.GCConfiguration.Variable.Column[idx].OutletConnection = dest;
        break;
      }
    }

    return idx;
  }
  #endregion

  #region Workflow Controls
  /// <summary>
  /// Moves toward nextStepIndex after three checks, in this order: confirming configuration
  /// changes, committing the configuration when leaving the template step forward, and skipping the
  /// MSD step when no MSD is selected. UpdateStep then validates the move and shows the step.
  /// </summary>
  private void MoveToStep(int nextStepIndex)
  {
    // If we are changing steps while on a config step after already visiting a config step
    if ((_CFTCalculatorSteps[_currentStep].DataContext is ICFTCalculatorConfigStep) && _verifyConfigChanges)
    {
      // A configuration step whose values differ from the flow model's configuration counts as a
      // change; the first one found ends the search.
      bool sameConfig = true; //store whether any config step is the same as the working config

      foreach (ICFTCalculatorConfigStep config in _configurationStepsList)
      {
        if (!config.HasSameConfig(_splitterFlowDataModel.ConfigurationData))
        {
          sameConfig = false;
          break;
        }
      }

      if (!sameConfig)
      {
        // A declined or unanswered prompt cancels the move and keeps the current step.
        var answer = OpenDialog?.Invoke(this, new DialogEventArgs(MessageBoxType.Confirmation, CFTResources.ConfigurationChange, CFTResources.ConfigChangeConfirmPrompt));
        if (!(answer ?? false))
        {
          return;
        }

        _verifyConfigChanges = false;

        for (int i = _currentStep + 1; i < _CFTCalculatorSteps.Count; i++)
        {
          (_CFTCalculatorSteps[i].DataContext as ICFTCalculatorStep).Phase.IsEnabled = false;
        }
        if (_CFTCalculatorSteps[_currentStep] != _chooseTemplateStep)
        {
          // Template gets cleared if the user changes scenario and hasn't 
          // explicitly chosen another
          _workingConfig.SelectedTemplate = TemplateOption.None;
        }

        // Limit the next step afterwards based on if any config was changed midway
        int nextAfterConfigStep = _currentStep + 1;
        // Example: confirming a change on the overview step (1) while jumping to the summary (6)
        // lands on the template step (2), so the user passes through the template step again.
        if (nextStepIndex > nextAfterConfigStep)
        {
          nextStepIndex = nextAfterConfigStep;
        }

      }
    }

    // After leaving the config step, push the config values to how it's stored in the CFT class
    if (!_verifyConfigChanges && 
        _CFTCalculatorSteps[_currentStep] == _chooseTemplateStep && nextStepIndex > _currentStep)
    {
      // The default template sets H2 as the carrier gas before the configuration is saved.
      if (_workingConfig.SelectedTemplate == TemplateOption.Default)
      {
        _workingConfig.CarrierGas = Agilent.Analytical.UIShared.GasType.H2;
      }

      // Each configuration step writes into the flow model's configuration, then the flow model is
      // initialized and verification is switched on. From then on, changes made on configuration
      // steps are confirmed before they take effect.
      foreach (ICFTCalculatorConfigStep config in _configurationStepsList)
      {
        config.SaveConfig(_splitterFlowDataModel.ConfigurationData);
      }

      _splitterFlowDataModel.Initialize();
      _verifyConfigChanges = true;

      // The MSD phase keeps its place in the stepper; only its caption shows whether an MSD is
      // configured.
      if (_workingConfig.HasMSDSelected)
      {
        (_msdTransferLine.DataContext as ICFTCalculatorStep).Phase.Caption = CFTResources.MSDTransferLine;
      }
      else
      {
        (_msdTransferLine.DataContext as ICFTCalculatorStep).Phase.Caption = CFTResources.MSDNotConfigured;
      }
    }

    // Since we may force the next step to the configuration step, do that test here
    if (_CFTCalculatorSteps[nextStepIndex] == _msdTransferLine)
    {
      // Without an MSD, the transfer line step is passed over in the direction of travel: forward
      // from 3 goes to 5, and back from 5 goes to 3.
      if (!_splitterFlowDataModel.ConfigurationData.HasMSDSelected)
      {
        if (nextStepIndex > _currentStep)
        {
          nextStepIndex++;
        }
        else
        {
          nextStepIndex--;
        }
      }
    }

    UpdateStep(nextStepIndex);
  }

  /// <summary>
  /// Shows the step at nextStepIndex. When moving forward, each step from the current one up to the
  /// target is checked, and the first one whose phase is enabled and whose view model has errors
  /// becomes the destination instead, followed by a warning. Example: moving from 2 to 5 with
  /// errors on step 3 lands on step 3. Moving back or staying in place is not validated.
  /// </summary>
  private void UpdateStep(int nextStepIndex)
  {
    bool isValidationFailed = false;

    if (nextStepIndex > _currentStep)
    {
      for (int i = _currentStep; i < nextStepIndex; i++)
      {
        if ((_CFTCalculatorSteps[i].DataContext as ICFTCalculatorStep).Phase.IsEnabled &&
            (_CFTCalculatorSteps[i].DataContext as ViewModelBase).HasErrors)
        {
          isValidationFailed = true;
          nextStepIndex = i;
          break;
        }
      }
    }

    _currentStep = nextStepIndex;

    // The content, caption, both help documents and stepper visibility are all refreshed from the
    // new step's view model.
    ContentControl = _CFTCalculatorSteps[_currentStep];
    CurrentStepCaption = (_CFTCalculatorSteps[_currentStep].DataContext as ICFTCalculatorStep).StepCaption;
    CurrentStepHelpDocument = (_CFTCalculatorSteps[_currentStep].DataContext as ICFTCalculatorStep).StepHelpDocument;
    CurrentStepHelpDocumentForPopup = (_CFTCalculatorSteps[_currentStep].DataContext as ICFTCalculatorStep).StepHelpDocument;
    WorkflowStepperVisibility = (_CFTCalculatorSteps[_currentStep].DataContext as ICFTCalculatorStep).WorkflowStepperVisibility;

    var stepVm = ContentControl.DataContext as ICFTCalculatorStep;
    // Reaching a step enables its phase and selects it in the navigator unless it is already
    // selected. Steps without a phase only change the content.
    if (stepVm.Phase != null)
    {
      stepVm.Phase.IsEnabled = true;
      if (!stepVm.Phase.IsSelected)
      {
        WorkflowNavigatorViewModel.ActivatePhase(stepVm.Phase);
      }
    }

    // The warning is raised after the fallback step is already shown.
    if (isValidationFailed)
    {
      OpenDialog?.Invoke(this, new DialogEventArgs(MessageBoxType.Warning, CFTResources.InvalidStep, CFTResources.InvalidStepMessage));
    }
  }

  private void OnHelp(object obj)
  {
    OpenHelp?.Invoke(this, EventArgs.Empty);
  }

  /// <summary>
  /// While onboarding is shown on the column oven step, its ramp table is hidden. CloseOnboard
  /// shows it again and has to be called when onboarding ends.
  /// </summary>
  private void OnOnboard(object obj)
  {
    if (_CFTCalculatorSteps[_currentStep] == _columnOvenSetup)
    {
      _columnOvenSetup.spRampTable.Visibility = Visibility.Hidden;
    }

    ShowOnboarding?.Invoke(this, EventArgs.Empty);
  }

  public void CloseOnboard()
  {
    if (_CFTCalculatorSteps[_currentStep] == _columnOvenSetup)
    {
      _columnOvenSetup.spRampTable.Visibility = Visibility.Visible;
    }
  }

  /// <summary>
  /// A cancelled result carries no method, so the caller receives null.
  /// </summary>
  private void CloseCalculatorCommand(object sender, EventArgs e)
  {
    // simulate ESC key meaning that the user cancelled 
    CloseCalculator?.Invoke(this, new CFTCalcResultArgs(CFTCalcResult.Cancelled, null));
  }

  /// <summary>
  /// Releases what the constructor and printing set up: the flow model's dialog subscription, each
  /// phase command, every step control that implements IDisposable, and the remaining temporary
  /// files. Each file is deleted on its own, and failures are ignored.
  /// </summary>
  public void CleanUp()
  {
    _splitterFlowDataModel.OpenDialog -= _splitterFlowDataModel_OpenDialog;
    foreach (var uc in _CFTCalculatorSteps)
    {
      (uc.DataContext as ICFTCalculatorStep).Phase.Command = null;

      if ((uc as IDisposable) != null)
      {
        (uc as IDisposable).Dispose();
      }
    }

    foreach (string tempFilePath in _tempFilePaths)
    {
      try
      {
        File.Delete(tempFilePath);
      }
      catch (Exception)
      {
      }
    }
  }
  #endregion
  #region Fields
  // Contextual return that we do not touch other than pass on to DAD (for auto acknowledge) or in Send to Driver
  private GCContextualMethod _initialContextualMethod;
  // Contextual method after applying calculations, used for load/save of calc intent
  private GCContextualMethod _workingContextualMethod;

  /// <summary>
  /// Step controls in navigation order; the constructor lists the index of each.
  /// </summary>
  private List<UserControl> _CFTCalculatorSteps;
  /// <summary>
  /// Index into _CFTCalculatorSteps of the step being shown.
  /// </summary>
  private int _currentStep;
  private List<ICFTCalculatorConfigStep> _configurationStepsList;
  /// <summary>
  /// True from committing the configuration on leaving the template step until a confirmed
  /// configuration change. While it is true, configuration changes and loads require confirmation.
  /// </summary>
  private bool _verifyConfigChanges;

  // Fields that are shared across steps
  private ConfigurationDataModel _workingConfig;

  // Shared calculations model across steps. Instance will not change as our contextual calcs wrapper
  // copies back out to the linked method.
  private SplitterFlowDataModel _splitterFlowDataModel;

  private RelayCommand<object> _phaseActivatedCommand;
  #endregion

  // Fields related to step view model view components
  private ConfigStep _configStep;
  private OverviewStep _overviewStep;
  private ChooseTemplateStep _chooseTemplateStep;
  private CFTCalculators.Views.MSDTransferLine _msdTransferLine;
  private CFTCalculators.Views.ColumnOvenSetup _columnOvenSetup;
  private RestrictorsStep _restrictorStep;
  private Summary _summary;

  /// <summary>
  /// Temporary files reported by printing that are still waiting to be deleted.
  /// </summary>
  private List<string> _tempFilePaths;
  private FlowDocument _currentStepHelpDocument;
  private FlowDocument _currentStepHelpDocumentForPopup;

  #region Messages
  /// <summary>
  /// Outcome reported through CloseCalculator.
  /// </summary>
  public enum CFTCalcResult
  {
    Cancelled,
    Completed,
  }

  /// <summary>
  /// Payload of CloseCalculator: Completed comes with the calculated method clone, and Cancelled
  /// comes with null.
  /// </summary>
  public class CFTCalcResultArgs
  {
    public CFTCalcResult Result;
    public GCContextualMethod Method;

    public CFTCalcResultArgs(CFTCalcResult result, GCContextualMethod method)
    {
      Result = result;
      Method = method;
    }
  }

  /// <summary>
  /// Signature of the CloseCalculator event.
  /// </summary>
  public delegate void CFTCalcResultHandler(object sender, CFTCalcResultArgs e);
  #endregion
}
}
