/*
 * Immutable description of one MS signal of an analytical fraction. It pairs the signal index,
 * mass, formula and compound name with the adduct signals (RCMSAdductSignalDescription) that
 * belong to it.
 */
using System.Collections.Generic;

namespace Agilent.RapidControl.AnalyticalFractionResults
{
  /// <summary>
  /// Describes a full MSD-Signal-Description including MS-Adduct descriptions as required for AF-Method parsing
  /// </summary>
  public class RCMSFractionSignalDescription
  {
    public RCMSFractionSignalDescription(int signalIndex, double mass, string formula, string compoundName, IEnumerable<RCMSAdductSignalDescription> adducts)
    {
      SignalIndex = signalIndex;
      Mass= mass;
      ChemicalFormula = formula;
      CompoundName = compoundName;
      // The sequence is stored as passed, so a lazy query is re-run on every enumeration of
      // Adducts.
      Adducts = adducts;
    }

    public int SignalIndex { get; }
    public double Mass { get; }
    public string ChemicalFormula { get;  }
    public string CompoundName { get; }
    public IEnumerable<RCMSAdductSignalDescription> Adducts { get; }
    
  }

}
