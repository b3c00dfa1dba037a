/*
 * Works out how fast a chosen solvent leaves through the inlet vent, and the valve, injection and
 * suggested vent times that follow, inside a WinForms user control. The six inputs live in
 * quantityProvider1 as raw values, with pressures in microbar. Each text box's Validated handler
 * writes its raw value back through an N* property, and that setter calls UpdateDependentVals.
 * UpdateDependentVals computes the elimination rate from the selected solvent's data, then the
 * valve time, then the injection rate, which in turn sets the suggested vent time, and each step
 * writes the result labels. The unit radio buttons and the gauge/absolute combo boxes change only
 * how pressures are displayed, through UpdatePressureVals. StartupFunctions must run before any
 * calculation, and the initialized flag lets its body run once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using FlowCalculationsInterface;
using GC_Calculator_Tools.Properties;
using UIUnits = Agilent.Analytical.UIShared.Units;
using DevExpress.LookAndFeel;

namespace SolventVentCalculator
{
  public partial class SolventVentCalc : UserControl
  {
    #region Fields
    /// <summary>
    /// These are the items of both pressure-base combo boxes; the combo handlers treat any
    /// selection other than gaugeStr as absolute.
    /// </summary>
    static string gaugeStr = "gauge";
    static string absStr = "absolute";
    /// <summary>
    /// barPermmHg scales the result of CalculatePartialPressure, and gasConstant sits in the
    /// denominator of the elimination rate.
    /// </summary>
    static double barPermmHg = 0.001333;
    static double gasConstant = 83.12;
    /// <summary>
    /// NUM_VARS sizes the variables array; NUM_UNITS sizes units and bounds _currentUnits to 0..2
    /// in the CurrentUnits setter.
    /// </summary>
    static int NUM_VARS = 6;
    static int NUM_UNITS = 3;

    /// <summary>
    /// gauge comes first, so the index 0 that PopulateComboBox selects agrees with isGaugeInlet and
    /// isGaugeOutlet starting out true.
    /// </summary>
    string[] pressureTypes = new string[] { gaugeStr, absStr };

    /// <summary>
    /// When a flag is true, FlowEngine.PNTP is taken off the raw pressure for display and in
    /// InletPressure or OutletPressure, and added back when those are set.
    /// </summary>
    bool isGaugeInlet = true;
    bool isGaugeOutlet = true;

    //variables for suggested vent time
    double suggVentTime = 0;
    /// <summary>
    /// injRate holds half the elimination rate, unscaled; the InjectionRate getter reports it times
    /// 1000.
    /// </summary>
    double injRate = 0;

    private double _EliminationRate;
    private double _ValveTime;
    /// <summary>
    /// The pressure-base fields change only through VentPressureBase and OutletPressureBase; the
    /// combo handlers change just the isGauge flags.
    /// </summary>
    private PressureBase _VentPressureBase;
    private PressureBase _OutletPressureBase;

    //event members
    public event EventHandler InletTempChanged;
    public event EventHandler VentFlowChanged;
    public event EventHandler InjectedVolumeChanged;
    public event EventHandler InletPressureChanged;
    public event EventHandler OutletPressureChanged;
    public event EventHandler ResidualSolventChanged;
    public event EventHandler AnyValueChanged;
    public event EventHandler CurrentUnitsChanged;

    /// <summary>
    /// solvents is loaded from the ElimRateData resource in StartupFunctions; UpdateDependentVals
    /// and CalculateEliminationRate look solvents up here.
    /// </summary>
    private SolventContainer solvents;
    //constants for pressure units
    const int KPA = 0, PSI = 1, BAR = 2;

    /// <summary>
    /// initialized is set at the end of StartupFunctions, so later calls to Initialize do nothing.
    /// </summary>
    bool initialized = false;

    private double[] variables;
    private bool[] units;
    /// <summary>
    /// _currentUnits is the index of the pressure unit, KPA, PSI or BAR, and is kept in 0..2 by the
    /// CurrentUnits setter.
    /// </summary>
    private int _currentUnits;
    #endregion




    #region PublicInterface

    public double EliminationRate => _EliminationRate;
    private double ElimRate
    {
      get => _EliminationRate;
      // The setter keeps the computed value even when it is NaN or infinite, such as after a zero
      // inlet pressure, but then shows "0". Otherwise the label shows the rate times 1000, so
      // 0.0123 appears as "12.30".
      set
      {
        _EliminationRate = value;

        if (double.IsInfinity(value) || double.IsNaN(value))
        {
          lbl_elimRate.Text = "0";
        }
        else
          lbl_elimRate.Text = (value * 1000).ToString("F2");
      }
    }
    public double ValveTime
    {
      get => _ValveTime;
      // For a valve time of 5 and 10 % residual solvent, the suggested label gets 5 × (100 − 10) /
      // 100 = 4.50. That label is written only while ResidualSolventEnabled is true.
      set
      {
        _ValveTime = value;

        if (double.IsNaN(value) || double.IsInfinity(value))
        {
          this.lbl_valveTime.Text = "0";
          this.lbl_sugValveTime.Text = "0";
        }
        else
        {
          this.lbl_valveTime.Text = value.ToString("F2");
          if (ResidualSolventEnabled)
            this.lbl_sugValveTime.Text = (value * (100 - (double)ResidualSolvent) / 100).ToString("F2");
        }
      }
    }
    public SolventEnum CurrentSolvent
    {
      get
      {
        // The item text has its spaces turned into underscores and is parsed as a SolventEnum
        // name; with nothing selected, acetone is returned.
        if (cb_solvent.SelectedItem != null)
          return (SolventEnum)Enum.Parse(typeof(SolventEnum), cb_solvent.SelectedItem.ToString().Replace(' ', '_'));
        else
          return SolventEnum.acetone;
      }
      set => cb_solvent.SelectedItem = value.ToString().Replace('_', ' ');
    }
    public Solvent[] Solvents => solvents.solvents;

    //GUI visible-properties 
    public bool SuggVentTimeEnabled
    {
      get => lbl_sugValveTime.Visible;
      set { lbl_sugValveTime.Visible = value; label3.Visible = value; }
    }
    public bool ValveTimeEnabled
    {
      get => lbl_valveTime.Visible;
      set { lbl_valveTime.Visible = value; label2.Visible = value; }
    }
    public bool InjectionRateEnabled
    {
      get => lbl_injRate.Visible;
      set { lbl_injRate.Visible = value; label10.Visible = value; }
    }
    public bool InjectedVolumeEnabled
    {
      get => lbl_injVol.Visible;
      set { lbl_injVol.Visible = value; this.textInjectedVolume.Visible = value; }
    }
    /// <summary>
    /// This reads the text box's Visible, which in WinForms is false while any parent control is
    /// hidden, so ValveTime skips the suggested label in that state.
    /// </summary>
    public bool ResidualSolventEnabled
    {
      get => textResidualSolvent.Visible;
      set
      {
        lbl_resSolvent.Visible = value;
        textResidualSolvent.Visible = value;
      }
    }
    public bool PressureBaseUIEnabled
    {
      get => cb_VentPressure.Visible;
      set { cb_VentPressure.Visible = value; cb_OutletPressure.Visible = value; }
    }

    public PressureBase VentPressureBase
    {
      get => _VentPressureBase;
      // The setter relabels and sets the flag and the backing field. Any other value leaves these
      // unchanged, yet the pressure display is still refreshed.
      set
      {
        switch (value)
        {
          case PressureBase.Absolute:
            lbl_ventPres.Text = string.Format(Resources.IDS_VENTPRES, Resources.IDS_ABSOLUTE);
            isGaugeInlet = false;
            _VentPressureBase = PressureBase.Absolute;
            break;
          case PressureBase.Gauge:
            lbl_ventPres.Text = string.Format(Resources.IDS_VENTPRES, Resources.IDS_GAUGE);
            isGaugeInlet = true;
            _VentPressureBase = PressureBase.Gauge;
            break;
          default:
            break;
        }
        UpdatePressureVals();
      }
    }
    public PressureBase OutletPressureBase
    {
      get => _OutletPressureBase;
      set
      {
        switch (value)
        {
          case PressureBase.Absolute:
            lbl_outPres.Text = string.Format(Resources.IDS_OUTPRES, Resources.IDS_ABSOLUTE);
            isGaugeOutlet = false;
            _OutletPressureBase = PressureBase.Absolute;
            break;
          case PressureBase.Gauge:
            lbl_outPres.Text = string.Format(Resources.IDS_OUTPRES, Resources.IDS_GAUGE);
            isGaugeOutlet = true;
            _OutletPressureBase = PressureBase.Gauge;
            break;
          default: break;
        }
        UpdatePressureVals();
      }
    }

    public decimal MaximumVentFlow
    {
      // The range accessors convert between the public decimal and the provider's double.
      get => (decimal)quantityProvider1.GetMaximumValue(textVentFlow);
      set => quantityProvider1.SetMaximumValue(textVentFlow, (double)value);
    }
    public decimal MinimumVentFlow
    {
      get => (decimal)quantityProvider1.GetMinimumValue(textVentFlow);
      set => quantityProvider1.SetMinimumValue(textVentFlow, (double)value);
    }

    public decimal MaximumInletTemperature
    {
      get => (decimal)quantityProvider1.GetMaximumValue(textInletTemp);
      set => quantityProvider1.SetMaximumValue(textInletTemp, (double)value);
    }
    public decimal MinimumInletTemperature
    {
      get => (decimal)quantityProvider1.GetMinimumValue(textInletTemp);
      set => quantityProvider1.SetMinimumValue(textInletTemp, (double)value);
    }

    public decimal MaximumInjectedVolume
    {
      get => (decimal)quantityProvider1.GetMaximumValue(textInjectedVolume);
      set => quantityProvider1.SetMaximumValue(textInjectedVolume, (double)value);
    }
    public decimal MinimumInjectedVolume
    {
      get => (decimal)quantityProvider1.GetMinimumValue(textInjectedVolume);
      set => quantityProvider1.SetMinimumValue(textInjectedVolume, (double)value);
    }

    //double public properties used when calling this as API
    public double NInletTemp
    {
      get => quantityProvider1.GetRawValue(textInletTemp);
      // Every N* setter stores the raw value and then recomputes all results, so setting several
      // inputs recomputes once per input.
      set { quantityProvider1.SetRawValue(textInletTemp, value); UpdateDependentVals(); }
    }
    public double NVentFlow
    {
      get => quantityProvider1.GetRawValue(textVentFlow);
      set { quantityProvider1.SetRawValue(textVentFlow, value); UpdateDependentVals(); }
    }
    public double NInjectedVolume
    {
      get => quantityProvider1.GetRawValue(textInjectedVolume);
      set { quantityProvider1.SetRawValue(textInjectedVolume, value); UpdateDependentVals(); }
    }
    public double NVentPressure
    {
      get => quantityProvider1.GetRawValue(textVentPressure);
      set { quantityProvider1.SetRawValue(textVentPressure, value); UpdateDependentVals(); }
    }
    public double NOutletPressure
    {
      get => quantityProvider1.GetRawValue(textOutletPressure);
      set { quantityProvider1.SetRawValue(textOutletPressure, value); UpdateDependentVals(); }
    }
    public double NResidualSolvent
    {
      get => quantityProvider1.GetRawValue(textResidualSolvent);
      set { quantityProvider1.SetRawValue(textResidualSolvent, value); UpdateDependentVals(); }
    }

    /// <summary>
    /// The decimal wrappers pass through the N* setters, so they also recompute.
    /// </summary>
    public decimal InletTemp
    {
      get => (decimal)NInletTemp;
      set => NInletTemp = (double)value;
    }
    public decimal VentFlow
    {
      get => (decimal)NVentFlow;
      set => NVentFlow = (double)value;
    }
    public decimal InjectedVolume
    {
      get => (decimal)NInjectedVolume;
      set => NInjectedVolume = (double)value;
    }
    public decimal InletPressure
    {
      // The getter returns the vent pressure in the current units, less PNTP when the base is
      // gauge.
      get => (decimal)((NVentPressure - (isGaugeInlet? FlowEngine.PNTP : 0.0)) * GetMultiplier(this._currentUnits));
      set
      {
        // For example, in kPa with a gauge base, a value of 100 gives raw 100 / 1e-4 = 1,000,000
        // µbar plus PNTP.
        double raw = (double)value / GetMultiplier(this._currentUnits);
        if (isGaugeInlet)
          raw += FlowEngine.PNTP;
        NVentPressure = raw;
      }
    }
    public decimal OutletPressure
    {
      get => (decimal)((NOutletPressure - (isGaugeOutlet ? FlowEngine.PNTP : 0.0)) * GetMultiplier(this._currentUnits));
      set
      {
        double raw = (double)value / GetMultiplier(this._currentUnits);
        if (isGaugeOutlet)
          raw += FlowEngine.PNTP;
        NOutletPressure = raw;
      }
    }
    public decimal ResidualSolvent
    {
      get => (decimal)NResidualSolvent;
      set => NResidualSolvent = (double)value;
    }

    public double InjectionRate
    {
      get => injRate * 1000;
      set
      {
        // Identical values leave the rate label as it is; the suggested vent time is recomputed
        // each time, as it also follows the injected volume.
        if (value != injRate)
        {
          injRate = value;
          lbl_injRate.Text = (value * 1000).ToString("F2");
        }
        // With injRate at 0.005, InjectionRate reads 5, so an injected volume of 50 gives a
        // suggested vent time of 10.
        this.SuggVentTime = (double)InjectedVolume / InjectionRate;
      }
    }
    public double SuggVentTime
    {
      get => suggVentTime;
      set
      {
        // The label changes only when the value differs, although ValveTime may have written the
        // same label in the meantime.
        if (value != suggVentTime)
        {
          suggVentTime = value;
          lbl_sugValveTime.Text = value.ToString("F2");
        }
      }
    }
    public Color PanelColor
    {
      get => panel_variables.BackColor;
      set => panel_variables.BackColor = value;
    }

    //pressure unit properties
    public Units PressureUnits
    {
      get => (Units)CurrentUnits;
      // The setter only checks a radio button; that button's CheckedChanged handler then sets
      // CurrentUnits, which updates the display. Checking a button that is already checked raises
      // no event.
      set
      {
        switch (value)
        {
          case Units.KPA:
            rb_Kpa.Checked = true;
            break;
          case Units.PSI:
            rb_Psi.Checked = true;
            break;
          case Units.BAR:
            rb_Bar.Checked = true;
            break;
          default:
            break;
        }
      }
    }
    #endregion
    #region privateInterface
    private int CurrentUnits
    {
      get => _currentUnits;
      // The modulo and Abs map 4 to 1 and −1 to 1. Setting PressureUnits re-checks the matching
      // button; because it is already checked, no event follows, which ends the loop through
      // RadioButtonUnits_CheckedChanged.
      set
      {
        //don't allow it to get out of range
        _currentUnits = Math.Abs(value % NUM_UNITS);
        this.PressureUnits = (Units)_currentUnits;
        UpdatePressureVals();
        OnCurrentUnitsChanged(EventArgs.Empty);
      }
    }

    /// <summary>
    /// Maps to the shared library's pressure enum; an unknown value falls back to PSI.
    /// </summary>
    private static UIUnits.EPressureUnits GetEUnits(Units iunits)
    {
      switch (iunits)
      {
        case Units.BAR:
          return UIUnits.EPressureUnits.BAR;
        case Units.PSI:
          return UIUnits.EPressureUnits.PSI;
        case Units.KPA:
          return UIUnits.EPressureUnits.KPA;
        default:
          return UIUnits.EPressureUnits.PSI;
      }
    }
    /// <summary>
    /// Converts raw microbar to display units: 2,000,000 µbar becomes 2 bar (×1e-6) or 200 kPa
    /// (×1e-4); an unknown unit gets 1.
    /// </summary>
    private static double GetMultiplier(int unitsInt)
    {
      switch ((Units)unitsInt)
      {
        case Units.BAR:
          return Math.Pow(10, -6);
        case Units.PSI:
          return UIUnits.MicroBarToPsi;
        case Units.KPA:
          return Math.Pow(10, -4);
        default:
          return 1;
      }
    }

    public decimal MaxInjectionVolume
    {
      get => (decimal)quantityProvider1.GetMaximumValue(textInjectedVolume);
    }

    /// <summary>
    /// Indexes 0, 1 and 2 follow the KPA, PSI and BAR constants.
    /// </summary>
    private bool KpaChecked
    {
      get => units[0];
      set => units[0] = value;
    }

    private bool PsiChecked
    {
      get => units[1];
      set => units[1] = value;
    }

    private bool BarChecked
    {
      get => units[2];
      set => units[2] = value;
    }
    #endregion
    #region OnChangedRaisers

    protected void OnInletTempChanged(EventArgs e)
    {
      InletTempChanged?.Invoke(this, e);
    }
    protected void OnVentFlowChanged(EventArgs e)
    {
      VentFlowChanged?.Invoke(this, e);
    }
    protected void OnInjectedVolumeChanged(EventArgs e)
    {
      InjectedVolumeChanged?.Invoke(this, e);
    }
    protected void OnInletPressureChanged(EventArgs e)
    {
      InletPressureChanged?.Invoke(this, e);
    }
    protected void OnOutletPressureChanged(EventArgs e)
    {
      OutletPressureChanged?.Invoke(this, e);
    }
    protected void OnResidualSolventChanged(EventArgs e)
    {
      ResidualSolventChanged?.Invoke(this, e);
    }
    protected void OnCurrentUnitsChanged(EventArgs e)
    {
      CurrentUnitsChanged?.Invoke(this, e);
    }
    protected void OnAnyValueChanged(EventArgs e)
    {
      AnyValueChanged?.Invoke(this, e);
    }
    #endregion

    #region constructors
    public SolventVentCalc()
    {
      // InitializeComponent must run first, because Lucid and StartupFunctions use the controls it
      // creates.
      this.InitializeComponent();
      Lucid.SetAppearance(this.textInjectedVolume, this.textInletTemp, this.textOutletPressure, this.textResidualSolvent, this.textVentFlow, this.textVentPressure);
      Lucid.SetAppearance(this.cb_OutletPressure, this.cb_solvent, this.cb_VentPressure);
      Lucid.SetAppearance(this.rb_Bar, this.rb_Kpa, this.rb_Psi);

      Lucid.SetControlFont(this);
      // The arrays are allocated before StartupFunctions runs.
      variables = new double[NUM_VARS];
      units = new bool[NUM_UNITS];

      StartupFunctions();
    }
    #endregion
    /// <summary>
    /// Initialization code
    /// </summary>
    public void Initialize()
    {
      this.StartupFunctions();
    }
    private void StartupFunctions()
    {
      if (!initialized)
      {
        //manage solvent dropdown
        this.solvents = ReadSolventDataToList();
        PopulateComboBox(cb_VentPressure, pressureTypes);
        PopulateComboBox(cb_OutletPressure, pressureTypes);
        PopulateComboBox(cb_solvent, solvents);

        quantityProvider1.SetUnitsType(textInjectedVolume, UnitsTypes.Volume);
        quantityProvider1.SetUnitsType(textInletTemp, UnitsTypes.Temperature);
        quantityProvider1.SetUnitsType(textOutletPressure, UnitsTypes.Pressure);
        quantityProvider1.SetUnitsType(textResidualSolvent, UnitsTypes.Volume);
        quantityProvider1.SetUnitsType(textVentFlow, UnitsTypes.Flow);
        quantityProvider1.SetUnitsType(textVentPressure, UnitsTypes.Pressure);
        quantityProvider1.SetRange(this.textInletTemp, -40, 400);

        quantityProvider1.SetAllowOverRange(textInjectedVolume, true);
        quantityProvider1.SetAllowOverRange(textInletTemp, true);
        quantityProvider1.SetAllowOverRange(textOutletPressure, true);
        quantityProvider1.SetAllowOverRange(textResidualSolvent, true);
        quantityProvider1.SetAllowOverRange(textVentFlow, true);
        quantityProvider1.SetAllowOverRange(textVentPressure, true);

        quantityProvider1.StartupBinding();

        #region event handlers
        // Each handler reads the validated raw value and writes it back through its N* property,
        // which recomputes the results.
        this.textInjectedVolume.Validated += (object sender, EventArgs args) => {
          NInjectedVolume = quantityProvider1.GetRawValue(textInjectedVolume);
        };
        this.textInletTemp.Validated += (object sender, EventArgs args) => {
          NInletTemp = quantityProvider1.GetRawValue(textInletTemp);
        };
        this.textOutletPressure.Validated += (object sender, EventArgs args) => {
          NOutletPressure = quantityProvider1.GetRawValue(textOutletPressure);
        };
        this.textResidualSolvent.Validated += (object sender, EventArgs args) => {
          NResidualSolvent = quantityProvider1.GetRawValue(textResidualSolvent);
        };
        this.textVentFlow.Validated += (object sender, EventArgs args) => {
          NVentFlow = quantityProvider1.GetRawValue(textVentFlow);
        };
        this.textVentPressure.Validated += (object sender, EventArgs args) => {
          NVentPressure = quantityProvider1.GetRawValue(textVentPressure);
        };
        #endregion

        // SetDefaults runs, and the solvent handler is attached, only after PopulateComboBox has
        // already selected the first solvent, so that earlier selection does not trigger a
        // recalculation.
        SetDefaults();
        cb_solvent.SelectedValueChanged += new System.EventHandler(cb_solvent_SelectedValueChanged);
        initialized = true;
      }

    }

    /// <summary>
    /// Pressures keep whatever raw values the provider holds; CurrentUnits comes from the radio
    /// buttons, where the designer checks kPa.
    /// </summary>
    private void SetDefaults()
    {
      //these properties also update dependents
      InjectedVolume = 50m;
      ResidualSolvent = 10m;
      CurrentUnits = (int)GetUnitsFromUI();
      VentFlow = 100;
      InletTemp = 25;

      UpdateDependentVals();
    }
    private Units GetUnitsFromUI()
    {
      // PSI is tested first; if no button is checked, the result is KPA.
      if (rb_Psi.Checked)
        return Units.PSI;
      else if (rb_Kpa.Checked)
        return Units.KPA;
      else if (rb_Bar.Checked)
        return Units.BAR;
      else
        return Units.KPA;
    }


    private static int GetNumberFromName(string name)
    {
      // Matches on the control's name without regard to case; a name without kpa or psi maps to
      // BAR.
      string smallername = name.ToLower();
      if (smallername.Contains("kpa"))
        return KPA;
      else if (smallername.Contains("psi"))
        return PSI;
      else return BAR;
    }

    private static SolventContainer ReadSolventDataToList()
    {
      return SolventContainer.DeserializeToObject(Resources.ElimRateData);
    }

    #region ComboBox Helper Functions
    private static void PopulateComboBox(ComboBox box, string[] objects)
    {
      // Selecting the first item raises the box's selection events.
      box.Items.Clear();
      box.BeginUpdate();
      foreach (string obj in objects)
        box.Items.Add(obj);
      box.EndUpdate();
      box.SelectedIndex = 0;
    }
    private static void PopulateComboBox(ComboBox box, SolventContainer solventsObject)
    {
      box.Items.Clear();
      box.BeginUpdate();
      if (solventsObject != null)
        foreach (Solvent s in solventsObject.solvents)
        {
          // A name already listed is skipped, so solvents sharing a name appear once; a null
          // container leaves the box empty.
          if (!box.Items.Contains(s.Name))
            box.Items.Add(s.Name);
        }
      box.EndUpdate();
      box.SelectedIndex = 0;
    }
    #endregion
    #region Calculations
    //inlet pressure compensated for gauge pressure
    public double CalculateEliminationRate(Solvent solv, double inletTemperature, double ventFlow, double inletPressure, double outletPressure)
    {
      // Rate = MolWeight × partial pressure ÷ (Density × gasConstant × temperature in kelvin),
      // times outlet/inlet pressure, times vent flow. The 1e-6 factors cancel, so outlet 1,000,000
      // and inlet 2,000,000 give a ratio of 0.5.
      double partialPressure = CalculatePartialPressure(solv, CtoK(inletTemperature));

      double numer = solv.MolWeight * partialPressure;
      double denom = solv.Density * gasConstant * CtoK(inletTemperature);
      double pressureRatio = outletPressure*Math.Pow(10, -6)/(inletPressure * Math.Pow(10, -6)); //pressures are in microbar
      return numer / denom * pressureRatio * ventFlow;
    }

    public double CalculateEliminationRate(SolventEnum solvent, double inletTemperature, double ventFlow, double inletPressure, double outletPressure)
    {
      // Runs StartupFunctions if it has not run yet, so solvents is loaded before the lookup.
      if (!initialized)
        this.StartupFunctions();
      Solvent solv = solvents.GetSolvent(solvent);

      return CalculateEliminationRate(solv, inletTemperature, ventFlow, inletPressure, outletPressure);
    }

    private static double CalculatePartialPressure(Solvent solvent, double inletTemp)
    {
      // Computes 10 raised to (−0.05223 × A / T + B), where T is the kelvin temperature passed in,
      // then multiplies by barPermmHg.
      return Math.Pow(10, -0.05223 * solvent.A_constant / inletTemp + solvent.B_constant) * barPermmHg;
    }

    private void UpdateDependentVals()
    {
      // ElimRate is set first because ValveTime and InjectionRate read it; InjectionRate then sets
      // the suggested vent time.
      this.ElimRate = CalculateEliminationRate(solvents.GetSolvent(this.CurrentSolvent), NInletTemp, NVentFlow, NVentPressure, NOutletPressure);
      // For example, a volume of 50 gives 50 / 1000 = 0.05, and at a rate of 0.01 that yields a
      // valve time of 5.
      this.ValveTime = (double)InjectedVolume / 1000 / ElimRate; //volume in mL
      this.InjectionRate = ElimRate / 2; //assume injecting at 50% of the eliminate rate
    }
    #endregion

    private void UpdatePressureVals()
    {
      // Sets the shared notifier's units, then the display multiplier and gauge offset on both
      // pressure boxes. Raw values are untouched, so a change of unit or base alters only the
      // display.
      UIUnits.Notifier.CurrentUnits = GetEUnits((Units)_currentUnits);
      quantityProvider1.SetDisplayMultiplier(textVentPressure, GetMultiplier(_currentUnits));
      quantityProvider1.SetDisplayMultiplier(textOutletPressure, GetMultiplier(_currentUnits));
      quantityProvider1.SetDisplayOffset(textVentPressure, isGaugeInlet? GetGaugeOffset((Units)_currentUnits) : 0.0);
      quantityProvider1.SetDisplayOffset(textOutletPressure, isGaugeOutlet ? GetGaugeOffset((Units)_currentUnits) : 0.0);
    }
    private static double GetGaugeOffset(Units iunit)
    {
      // Each case equals −PNTP times the multiplier for that unit, since PSI's MicroBarToPsi is
      // also what GetMultiplier returns, so the offset is in display units.
      switch(iunit)
      {
        case Units.KPA:
          return -FlowEngine.PNTP * GetMultiplier((int)iunit);
        case Units.PSI:
          return -FlowEngine.PNTP * UIUnits.MicroBarToPsi;
        case Units.BAR:
          return -FlowEngine.PNTP * GetMultiplier((int)iunit);
        default:
          return 0.0;
      }
    }

    private static double CtoK(double tempC)
    {
      // Adds FlowEngine.TK to the Celsius value.
      return tempC + FlowEngine.TK;
    }

    private void RadioButtonUnits_CheckedChanged(object sender, EventArgs e)
    {
      RadioButton radButton = sender as RadioButton;
      // Only the newly checked button acts; the button being unchecked also raises CheckedChanged
      // and is ignored.
      if (radButton.Checked)
        CurrentUnits = GetNumberFromName(radButton.Name);

    }

    private void cb_solvent_SelectedValueChanged(object sender, EventArgs e)
    {
      UpdateDependentVals();
    }

    private void ck_gauge1_CheckedChanged(object sender, EventArgs e)
    {
      string result = (((ComboBox)sender).SelectedItem as string);
      // gauge gives true and anything else gives false; the label and _VentPressureBase are left
      // as they are.
      this.isGaugeInlet = (result.CompareTo(SolventVentCalc.gaugeStr) == 0) ? true : false;
      UpdatePressureVals();
    }

    private void ck_gauge2_CheckedChanged(object sender, EventArgs e)
    {
      string result = (((ComboBox)sender).SelectedItem as string);
      // Mirrors the vent handler for the outlet pressure, leaving lbl_outPres and
      // _OutletPressureBase unchanged.
      this.isGaugeOutlet = (result.CompareTo(SolventVentCalc.gaugeStr) == 0) ? true : false;
      UpdatePressureVals();
    }

    private void label2_Click(object sender, EventArgs e)
    {

    }
  }
}
