/*
 * Immutable record of one mass-spectrometry adduct signal. The constructor copies each argument
 * into a matching get-only property, and no member can change afterwards. Instances are the items
 * carried in the Adducts sequence of RCMSFractionSignalDescription.
 */
namespace Agilent.RapidControl.AnalyticalFractionResults
{
  /// <summary>
  /// Describes a MS-Adduct used for analytical fractrion signal description 
  /// </summary>
  public class RCMSAdductSignalDescription
  {
    /// <summary>
    /// Arguments bind by parameter name, not by assignment order. Name comes after time in the list
    /// even though mass is assigned first, and scanType fills MSScanType. Callers passing the
    /// doubles positionally must follow the parameter order shown.
    /// </summary>
    public RCMSAdductSignalDescription(double time, string name, double mass, string chemicalFormula, IonPolarity ionPolarity, double collisionEnergy,
      double dwellTime, double quadDetectorGain, double quadElectronMultiplierVoltage, IonizationMode ionizationMode, MsScanType scanType)
    {
      Time = time;
      Mass = mass;
      Name = name;
      ChemicalFormula = chemicalFormula;
      IonPolarity = ionPolarity;
      CollisionEnergy = collisionEnergy;
      DwellTime = dwellTime;
      QuadDetectorGain = quadDetectorGain;
      QuadElectronMultiplierVoltage = quadElectronMultiplierVoltage;
      IonizationMode = ionizationMode;
      MSScanType = scanType;
    }

    public double Time { get; }
    public string Name { get; }
    public double Mass { get; }
    public string ChemicalFormula { get; }
    public double CollisionEnergy { get; }
    public IonPolarity IonPolarity { get; }
    public double FragmenterVoltage { get; }
    public double DwellTime { get; }
    public double QuadDetectorGain { get; }
    public double QuadElectronMultiplierVoltage { get; }
    public IonizationMode IonizationMode { get; }
    public MsScanType MSScanType { get; }
  }
}
