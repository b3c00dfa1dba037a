/*
 * Holds the ALS state of one instrument as fixed configuration, variable configuration and method
 * contract objects, which ImportFromContract takes in and ExportToContract hands back, plus front
 * and back Syringe records that are mirrored into the contextual method. Instance members read
 * these objects to build AlsTower and AlsTray views, test capabilities by comparing model strings,
 * report parameters as SectionType trees, compare components for the audit trail and answer
 * three-part driver ids. Static members run the same tests on bare contract objects, count
 * differences between a method's configuration and the instrument's, and copy loaded injector,
 * syringe and tray settings onto a resolved method. Many instance members dereference the imported
 * objects directly, so they need ImportFromContract, which fills in missing objects, to have run
 * first.
 */
using System;
using System.Text;
using System.Linq;
using System.Diagnostics;
using System.Drawing.Design;
using System.Collections.Generic;

using Agilent.Analytical.UIShared;
using static Agilent.Analytical.UIShared.Units;

using Agilent.Analytical.WS7890.Client;

using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;

using Agilent.Analytical.JaldeZa;


namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// The model of an ALS component in GCModel application layer
    /// </summary>
    public class AlsComponent : GCComponent
    {
        /// <summary>
        /// Trace source for this component, created with SourceLevels.Off, so it emits nothing
        /// unless its level is raised at run time.
        /// </summary>
        public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);


        // should eventually be set via discovery
        public static readonly string SPOT_TOWER = "G4513A";
        public static readonly string FRACTAL_TOWER = "G4567A";
        public static readonly string OTHER_TOWER = "G2913A";
        public static readonly string OLDER_TOWER = "G2613A";
        /// <summary>
        /// IsSmallWonderTower matches this string with Contains, so a model that carries a suffix
        /// letter still counts. ResolveInjector compares with ==, so there only the bare string
        /// matches.
        /// </summary>
        public static readonly string SMALL_WONDER_TOWER = "G2880";               // 7820/7890
        /// <summary>
        /// HasRoverTray accepts either of these two tray models, but
        /// SupportDashboardWithSamplingDiagram accepts only ROVER_TRAY.
        /// </summary>
        public static readonly string ROVER_TRAY = "G4514A";
        public static readonly string WORKBENCH_TRAY = "G8130A";
        /// <summary>
        /// Smallest positive double. Format_Overlap_ParamsX treats a scheduled delay whose
        /// magnitude is approximately this value as zero, so a "before" delay of minus epsilon
        /// prints as 0.
        /// </summary>
        public static readonly double MinOverlapDelay = Double.Epsilon;

        /// <summary>
        /// Upper bound in percent, read once from the MaxSpotInjPct setting when the type is
        /// initialised, with 50 as the default when the setting is absent.
        /// </summary>
        public static int MaxPctSample = Utility.GetConfigSetting<int>("MaxSpotInjPct", 50);
        /// <summary>
        /// Clamp bounds in percent used by ResolveInjector: each rescaled sample layer volume is
        /// held at or above MinPctSample, and each rescaled airgap stays within MinPctGap to
        /// MaxPctGap.
        /// </summary>
        public static int MinPctSample = 1;
        public static int MaxPctGap = 10;
        public static int MinPctGap = 0;
        /// <summary>Tower positions: front and back.</summary>
        public const int FrontS = 0, BackS = 1;

        /// <summary>
        /// Minimum syringe volume, read from the service metadata on every access.
        /// </summary>
        public static double SYRINGE_VOLUME_RANGE_MIN => WSMetadata.Extensions.ALS.SyringVolumeMinimum;

        /// <summary>
        /// Only the syringes argument is used. Entry 0 goes to the front and entry 1 to the back,
        /// and a null array or one with fewer than two entries leaves both syringes untouched.
        /// </summary>
        public override void ApplyConsumables(Agilent.Analytical.JaldeZa.Liner[] liners, Syringe[] syringes, GC_ColumnInfo[] columns, GuardChipInfo chip)
        {
            if (syringes == null || syringes.Length <= 1)
                return;
            // Assigning through the property setter also copies the syringe into the contextual
            // method's first SyringeInfo.
            FrontSyringe = new Syringe(syringes[0]);
            // The variable configuration's syringe volume is overwritten only for a syringe with a
            // positive database Id and a positive volume; otherwise the existing variable volume
            // stays. AlsVariableConfiguration and its injector must be non-null here.
            if (FrontSyringe != null && FrontSyringe.Id > 0 && FrontSyringe.Volume > 0)
            {
                AlsVariableConfiguration.FrontInjector.SyringeVolume = FrontSyringe.Volume;
                AlsVariableConfiguration.FrontInjector.SyringeVolumeSpecified = true ;
            }
            BackSyringe = new Syringe(syringes[1]);
            if (BackSyringe != null && BackSyringe.Id > 0 && BackSyringe.Volume > 0)
            {
                AlsVariableConfiguration.BackInjector.SyringeVolume = BackSyringe.Volume;
                AlsVariableConfiguration.BackInjector.SyringeVolumeSpecified = true;
            }
        }

        /// <summary>
        /// Backing fields for the two Syringe records. GetSyringeVolume treats a null record as an
        /// unlocked syringe.
        /// </summary>
        Syringe m_frontSyringe;
        Syringe m_backSyringe;
        /// <summary>
        /// Setting the record also mirrors it into configuration.Syringes[0].SyringeInfo of theGC's
        /// contextual method. A null Syringes array makes that target null, and CopyToSyringeInfo
        /// then does nothing.
        /// </summary>
        public Syringe FrontSyringe
        {
            get => m_frontSyringe;
            set { m_frontSyringe = value; CopyToSyringeInfo(value, theGC.ContextualMethod.configuration.Syringes?[0].SyringeInfo); }
        }
        /// <summary>
        /// Works like FrontSyringe but mirrors into configuration.Syringes[1], so a non-null
        /// Syringes array needs at least two entries.
        /// </summary>
        public Syringe BackSyringe
        {
            get => m_backSyringe;
            set { m_backSyringe = value; CopyToSyringeInfo(value, theGC.ContextualMethod.configuration.Syringes?[1].SyringeInfo); }
        }
        /// <summary>
        /// Copies the listed syringe fields onto the contract SyringeInfo, storing the syringe Id
        /// as UserDatabaseID. Does nothing when either argument is null.
        /// </summary>
        public static void CopyToSyringeInfo(Syringe s, SyringeInfo info)
        {
            if (s == null || info == null)
                return;
            info.Manufacturer = s.Manufacturer;
            info.PartNumber = s.PartNumber;
            info.LotNumber = s.LotNumber;
            info.NeedlePartNumber = s.NeedlePartNumber;
            info.Description = s.Description;
            info.UserDatabaseID = s.Id;
            info.Volume = s.Volume;
        }
        /// <summary>
        /// Returns FrontSyringe only for FrontS; every other value gives BackSyringe.
        /// </summary>
        public Syringe GetSyringe(int loc)
        {
            return loc == FrontS ? FrontSyringe : BackSyringe;
        }
        /// <summary>
        /// Starts with empty Syringe records. The setters also write them into the contextual
        /// method's syringe info when that exists.
        /// </summary>
        protected AlsComponent()
        {
            FrontSyringe = new Syringe();
            BackSyringe = new Syringe();
        }
        /// <summary>
        /// Leaves both syringe fields null until FrontSyringe and BackSyringe are assigned, for
        /// example by ApplyConsumables.
        /// </summary>
        public AlsComponent(int id, string name)
            : base(id, name)
        {
        }

        /// <summary>
        /// The fixed hardware configuration, the variable soft configuration and the method.
        /// ImportFromContract replaces them, and ExportToContract places these same references into
        /// the outgoing contract.
        /// </summary>
        protected ALSInfo m_alsConfig;
        protected ALSVariableInfo m_alsVarConfig;
        protected ALSControl m_alsMethod;

        public ALSInfo AlsConfiguration {
            get => m_alsConfig;
            set => m_alsConfig = value;
        }
        public ALSVariableInfo AlsVariableConfiguration {
            get => m_alsVarConfig;
            set => m_alsVarConfig = value;
        }
        public ALSControl AlsMethod {
            get => m_alsMethod;
            set => m_alsMethod = value;
        }

        /// <summary>
        /// Uses the generic injector name when only one inlet can be installed or loc is past the
        /// back position. For example, loc 0 with InstallableLimit 2 gives FRONT_INJ, while loc 1
        /// with InstallableLimit 1 gives INJECTOR.
        /// </summary>
        public string TowerName(int loc)
        {
            return InstallableLimit == 1 || loc > 1 ? u18N.INJECTOR : loc == FrontS? u18N.FRONT_INJ : u18N.BACK_INJ;
        }
        /// <summary>
        /// Returns null unless all three contract objects exist and the fixed configuration for
        /// that position is present. Otherwise it builds a new AlsTower on each call from the
        /// matching fixed, variable and method parts of this component.
        /// </summary>
        public AlsTower GetTower(int position)
        {
            if (m_alsConfig == null || m_alsVarConfig == null || m_alsMethod == null)
                return null;
            // Any position other than FrontS selects the back injector, as do the two choices in
            // the initializer below.
            var injCfg = position == FrontS ? m_alsConfig.FrontInjector : m_alsConfig.BackInjector;
            if (injCfg == null || injCfg.Present == false)
                return null;
            var tower = new AlsTower(position)
            {
                Name = TowerName(position),
                Config = injCfg,
                Soft = position == FrontS ? m_alsVarConfig.FrontInjector : m_alsVarConfig.BackInjector,
                Method = position == FrontS ? m_alsMethod.FrontInjector : m_alsMethod.BackInjector,
                theGC = theGC,
            };
            return tower;
        }
        /// <summary>
        /// Always returns a tray object, even when nothing has been imported. Each of its three
        /// parts is null when the matching contract object is missing.
        /// </summary>
        public AlsTray GetTray()
        {
            return new AlsTray
            {
                Config = m_alsConfig == null ? null : m_alsConfig.Tray,
                Soft = m_alsVarConfig == null ? null : m_alsVarConfig.Tray,
                Method = m_alsMethod == null ? null : m_alsMethod.Tray,
            };
        }

        /// <summary>
        /// Assembly file name and control type name of the editor shown for this component.
        /// </summary>
        public override string EditorAssembly { get { return @"AgGC7890AlsME.dll"; } }
        public override string EditorControl { get { return @"Agilent.Analytical.GC7890.Als.AlsMethodEditorControl"; } }

        /// <summary>
        /// Find the ALS Configuration as reported by the Sampling Diagram.  For now,
        /// we get this from one of two places:
        ///     Method: If the user had previously opened and then saved a method,
        ///             then we know it was a contextual method before saving and
        ///             this information is taken from there.
        /// </summary>
        public static ALSInfo FixedAlsConfig(GCContextualMethod context)
        {
            // Walks context.configuration.GCConfiguration.Fixed.ALS and returns null when any link
            // of that chain is null. All the static context overloads below start from this.
            if (context == null)
                return null;
            return context.configuration?.GCConfiguration?.Fixed?.ALS;
        }
        /// <summary>
        /// Is the tray Present and the model Rover/Workbench?
        /// </summary>
        public bool HasRoverTray() =>
            HasRoverTray(m_alsConfig);
        /// <summary>
        /// Is there a tray and is it the Rover/Workbench?
        /// </summary>
        public static bool HasRoverTray(ALSInfo cfg) =>
            HasRoverTray(cfg?.Tray);
        /// <summary>
        /// Find the ALS Configuration as reported by the Sampling Diagram.  For now,
        /// we get this from one of two places:
        ///     Method: If the user had previously opened and then saved a method,
        ///             then we know it was a contextual method before saving and
        ///             this information is taken from there.
        /// Wrapper for above function
        /// </summary>
        public static bool HasRoverTray(GCContextualMethod context) =>
            HasRoverTray(FixedAlsConfig(context));
        /// <summary>
        /// True only for a present tray whose Model equals ROVER_TRAY or WORKBENCH_TRAY. Model must
        /// be non-null whenever Present is true, since Equals is called on it.
        /// </summary>
        public static bool HasRoverTray(ALSTrayInfo cfgTray) {
            if (cfgTray == null)
                return false;
            return cfgTray.Present && (cfgTray.Model.Equals(ROVER_TRAY) || cfgTray.Model.Equals(WORKBENCH_TRAY));
        }
        /// <summary>
        /// Is the front tower a "Spot" type?.  This includes both 4513s and 4567s
        /// </summary>
        public bool HasSpotFrontTower() =>
            HasSpotFrontTower(m_alsConfig);
        /// <summary>
        /// Is the front tower a "Spot" type?.  This includes both 4513s and 4567s
        /// </summary>
        public static bool HasSpotFrontTower(ALSInfo cfg) =>
            cfg == null ? false : IsSpotTower(cfg.FrontInjector);
        /// <summary>
        /// Is the front tower a "Spot" type?.  This includes both 4513s and 4567s
        /// Wrapper for above function
        /// </summary>
        public static bool HasSpotFrontTower(GCContextualMethod context) =>
            HasSpotFrontTower(FixedAlsConfig(context));

        /// <summary>
        /// Is the back tower a "Spot" type?.  This includes both 4513s and 4567s
        /// </summary>
        public bool HasSpotBackTower() =>
            HasSpotBackTower(m_alsConfig);
        /// <summary>
        /// Is the back tower a "Spot" type?.  This includes both 4513s and 4567s
        /// </summary>
        public static bool HasSpotBackTower(ALSInfo cfg) =>
            cfg == null ? false : IsSpotTower(cfg.BackInjector);
        /// <summary>
        /// Is the back tower a "Spot" type?.  This includes both 4513s and 4567s
        /// Wrapper for above function
        /// </summary>
        public static bool HasSpotBackTower(GCContextualMethod context) =>
            HasSpotBackTower(FixedAlsConfig(context));

        /// <summary>
        /// Any spot-type tower is enough. Without one, only a present tray of model ROVER_TRAY
        /// qualifies, so a WORKBENCH_TRAY tray without spot towers gives false here even though
        /// HasRoverTray accepts it.
        /// </summary>
        public bool SupportDashboardWithSamplingDiagram()
        {
            if (!HasSpotFrontTower() && !HasSpotBackTower())
                return m_alsConfig?.Tray != null && m_alsConfig.Tray.Present && m_alsConfig.Tray.Model.Equals(ROVER_TRAY);
            return true;
        }
        /// <summary>
        /// Maps a tower's model to a turret type without checking Present. SPOT_TOWER gives
        /// ttSpotWasteTray or ttSpotWaste depending on CompatibleWithTray, FRACTAL_TOWER gives
        /// ttSpotFractal, and null or any other model gives ttUnknown.
        /// </summary>
        public static TurretType GetTurretType(ALSInjectorInfo alsInjectorInfo)
        {
            TurretType iType = TurretType.ttUnknown;

            if (alsInjectorInfo == null)
                return iType;

            if (alsInjectorInfo?.Model != null && alsInjectorInfo.Model.Equals(SPOT_TOWER))
            {
                iType = alsInjectorInfo.CompatibleWithTray ? TurretType.ttSpotWasteTray : TurretType.ttSpotWaste;
            }
            if (alsInjectorInfo?.Model != null && alsInjectorInfo.Model.Equals(FRACTAL_TOWER))
            {
                iType = TurretType.ttSpotFractal;
            }
            return iType;
        }
        /// <summary>
        /// Needs a ROVER_TRAY or WORKBENCH_TRAY tray plus at least one spot-type tower, all read
        /// from the context's fixed configuration. A null context gives false.
        /// </summary>
        public static bool IsEspCapable(GCContextualMethod context) =>
            (HasRoverTray(context) && (HasSpotFrontTower(context) || HasSpotBackTower(context)));

        /// <summary>
        /// Compares six speed fields of the method with the fast set. IsSlowPlunger differs only in
        /// the injection dispense speed, so a method that matches neither set is neither fast nor
        /// slow. For example, with default arguments a method with dispense 20, draw 200 and
        /// injection 10 is fast, and the same method with injection 200 is slow.
        /// </summary>
        public static bool IsFastPlunger(ALSInjectorControl method, bool bSpecialFor68xx = false)
        {
            var speeds = GetFastPlungerSpeeds(bSpecialFor68xx);
            return DoesPlungerMatch(method, speeds.Dispense, speeds.Draw, speeds.Injection);
        }
        public static bool IsSlowPlunger(ALSInjectorControl method, bool bSpecialFor68xx = false)
        {
            var speeds = GetSlowPlungerSpeeds(bSpecialFor68xx);
            return DoesPlungerMatch(method, speeds.Dispense, speeds.Draw, speeds.Injection);
        }

        // DataUtils.PlungerIsFast() checks 3 individual params from method, whereas these getters are a bit more abstract --
        // they are analagous to GetSlowPlungerSpeeds in the sampler driver:
        public static (int Dispense, int Draw, int Injection) GetFastPlungerSpeeds(bool bSpecialFor68xx = false) {
            // Only the dispense speed depends on bSpecialFor68xx, dropping from 20 to 10. Draw is
            // 200 in both sets, and the injection dispense speed is 10 here against 200 in the
            // slow set.
            return (Dispense: bSpecialFor68xx ? 10 : 20, Draw: 200, Injection: 10);
        }
        public static (int Dispense, int Draw, int Injection) GetSlowPlungerSpeeds(bool bSpecialFor68xx = false) {
            return (Dispense: bSpecialFor68xx ? 10 : 20, Draw: 200, Injection: 200);
        }

        /// <summary>
        /// Writes the fast set into the same fields DoesPlungerMatch reads, so IsFastPlunger with
        /// the same flag returns true afterwards. PreWashA, SampleWash, Injection and a Sample
        /// array with at least one element must be non-null.
        /// </summary>
        public static void SetFastPlunger(ALSInjectorControl method, bool bSpecialFor68xx = false)
        {
            var ps = GetFastPlungerSpeeds(bSpecialFor68xx);

            method.PreWashA.DrawSpeed = method.SampleWash.DrawSpeed = method.Sample[0].DrawSpeed = ps.Draw;
            method.PreWashA.DispenseSpeed = method.SampleWash.DispenseSpeed = ps.Dispense;

            // set speed to fastest setting
            method.Injection.DispenseSpeed = ps.Injection;
        }
        /// <summary>
        /// Only PreWashA, SampleWash, Sample[0] and Injection are compared; PreWashB, the post
        /// washes and the other sample layers are not.
        /// </summary>
        private static bool DoesPlungerMatch(ALSInjectorControl method, int dispenseSpeed, int drawSpeed, int injectSpeed)
        {
            return method.PreWashA.DrawSpeed    == drawSpeed &&
                method.SampleWash.DrawSpeed     == drawSpeed &&
                method.Sample[0].DrawSpeed      == drawSpeed &&
                method.PreWashA.DispenseSpeed   == dispenseSpeed &&
                method.SampleWash.DispenseSpeed == dispenseSpeed &&
                method.Injection.DispenseSpeed  == injectSpeed;
        }

        /// <summary>
        /// True only when the GC supports recoverable ALS errors, either the data system does not
        /// handle them or the GC is a MODEL_6890, and at least one injector is present. m_alsConfig
        /// and both injectors must be non-null once the first two tests pass.
        /// </summary>
        public bool NeedsAlsRecoverableErrors
        {
            get
            {
                var needed = false;
                if (theGC.ThisGC.SupportsRecoverableAlsErrors())
                {
                    if (!Utility.UseDataSystemRecoverableErrors() ||
                        theGC.ThisGC.IsGCModelNumber(GCType.MODEL_6890))
                    {
                        needed = m_alsConfig.BackInjector.Present || m_alsConfig.FrontInjector.Present;
                    }
                }
                return needed;
            }
        }
        /// <summary>
        /// The checks run in order and the first decisive one wins, so a present tray returns true
        /// before the model tests are reached; a MODEL_7820 with a tray therefore supports overlap.
        /// A missing config object raises NullReferenceException, which the catch turns into false.
        /// </summary>
        public bool SupportsOverlap()
        {
            try
            {
                if (!theGC.ThisGC.SupportsSampleOverlap())
                    return false;
                // G8612 MSS does not support a tower, but supports overlap.
                if (theGC.MSS != null)
                    return true;
                // Without any tower, overlap is possible only through the MSS case above.
                if (!m_alsConfig.FrontInjector.Present && !m_alsConfig.BackInjector.Present)
                    return false;
                if (m_alsConfig.Tray.Present)
                    return true;
                if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_7820))
                    return false;
                // A MODEL_6850 hides overlap only when the HideOverlap setting is on.
                if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_6850) &&
                    Utility.GetConfigSetting("HideOverlap", false))
                    return false;
                return true;
            }
            catch (NullReferenceException)
            {
                return false;
            }
        }
        /// <summary>
        /// A tower counts as spot type when it is present and its model is exactly SPOT_TOWER or
        /// FRACTAL_TOWER. A null argument gives false.
        /// </summary>
        public static bool IsSpotTower(ALSInjectorInfo injCfg) =>
            injCfg?.Present == true && (injCfg.Model.Equals(SPOT_TOWER) || injCfg.Model.Equals(FRACTAL_TOWER));
        /// <summary>
        /// Uses Contains, so any model string that includes SMALL_WONDER_TOWER matches.
        /// </summary>
        public static bool IsSmallWonderTower(ALSInjectorInfo injCfg) =>
            injCfg?.Present == true && injCfg.Model.Contains(SMALL_WONDER_TOWER); // G2880A
        /// <summary>
        /// A position other than FrontS checks BackSyringe.
        /// </summary>
        public bool IsGCSyringeUnlocked(int position) =>
            position == FrontS ? IsGCSyringeUnlocked(FrontSyringe) : IsGCSyringeUnlocked(BackSyringe);
        /// <summary>
        /// A syringe counts as unlocked, meaning its volume comes from the method, when there is no
        /// record, its database Id is zero or negative, or it has no part number.
        /// </summary>
        public static bool IsGCSyringeUnlocked(Syringe syringe) =>
            syringe == null || syringe.Id <= 0 || string.IsNullOrEmpty(syringe.PartNumber);
        // Volume comes from either the method address per tower or the GC syrings db.
        public double GetSyringeVolume(int position)
        {
            var syringe = position == FrontS ? FrontSyringe : BackSyringe;
            // For example, a front syringe with Id 5, a part number and Volume 25 gives 25. With
            // Id 0 the volume comes from the method configuration instead.
            return (IsGCSyringeUnlocked(syringe)) ? GetMethodSyringeVolume(position) : syringe.Volume;
        }
        public double GetMethodSyringeVolume(int position) =>
            GetMethodSyringeVolume(position, AlsConfiguration, AlsVariableConfiguration);
        /// <summary>
        /// Routes FrontS to the front injector parts and every other position to the back parts.
        /// Null configurations fall through to a result of 0.
        /// </summary>
        public static double GetMethodSyringeVolume(int position, ALSInfo cfgFixed, ALSVariableInfo cfgVariable)
        {
            if (position == FrontS)
                return GetMethodSyringeVolume(cfgFixed?.FrontInjector, cfgVariable?.FrontInjector);
            return GetMethodSyringeVolume(cfgFixed?.BackInjector, cfgVariable?.BackInjector);
        }
        /// <summary>
        /// The variable configuration wins when its SyringeVolumeSpecified is true. Otherwise the
        /// fixed SyringeVolume is used, or 0 when the fixed part is null. For example, variable 10
        /// marked specified with fixed 5 gives 10; variable unspecified with fixed 5 gives 5.
        /// </summary>
        public static double GetMethodSyringeVolume(ALSInjectorInfo cfgFixed, ALSInjectorVariableInfo cfgVariable) =>
            cfgVariable?.SyringeVolumeSpecified == true ? cfgVariable.SyringeVolume : cfgFixed == null ? 0 : cfgFixed.SyringeVolume;
        /// <summary>
        /// Exact string equality on the model, with the tower required to be present. Is2913Tower
        /// below follows the same rule for OTHER_TOWER.
        /// </summary>
        public static bool Is2613Tower(ALSInjectorInfo cfgTower) =>
            cfgTower != null && cfgTower.Present && cfgTower.Model == OLDER_TOWER;
        public static bool Is2913Tower(ALSInjectorInfo cfgTower) =>
            cfgTower != null && cfgTower.Present && cfgTower.Model == OTHER_TOWER;
        // We don't need to check these values as here they are read-only. Soft config is read from gc for variable configuration
        // and CDS for gc method configuration. We only need user adjustable soft config
        /// <summary>
        /// In practice, this is always a function of CompatibleWithTray, whether for methods we receive in GCModel or
        /// as set using our UI here. For consistency, we should have used CompatibleWithTray everywhere instead of this.
        /// For now this function will suffice.  Perhaps we should always use HasTray()?
        /// </summary>
        public static bool HasWasteMode(ALSInjectorInfo cfgTower) =>
            Is2613Tower(cfgTower) && cfgTower.CompatibleWithTray;
        /// <summary>
        /// A spot-type tower is supported. Beyond that, a tower whose model starts with
        /// SMALL_WONDER_TOWER, OLDER_TOWER or OTHER_TOWER is supported, unless the GC identity
        /// built from the context is a MODEL_WORKBENCH whose model name ends in "A". Any exception
        /// shows a message box and returns false.
        /// </summary>
        public static bool SupportsSolventSaver(ALSInjectorInfo infoTower, GCContextualMethod context)
        {
            try
            {
                if (infoTower?.Present != true)
                    return false;
                var ret = false;
                if (IsSpotTower(infoTower))
                    ret = true;
                var towerModel = infoTower.Model;
                var identity = Identity.Create(context);
                if (towerModel != null)
                {
                    // This empty branch keeps the result of the spot test and skips the prefix
                    // tests below for that GC.
                    if (identity?.IsGCModelNumber(GCType.MODEL_WORKBENCH) == true &&
                        (identity?.ModelName?.EndsWith("A") == true))
                    {
                        // G8610A does not support SolventSaver.
                    }
                        // Support only G4513A, Small Wonder, G2613A, and G2913A
                    else if (towerModel.StartsWith(SMALL_WONDER_TOWER) ||
                        towerModel.StartsWith(OLDER_TOWER) ||
                        towerModel.StartsWith(OTHER_TOWER))
                    {
                        ret = true;
                    }
                }
                return ret;
            }
            catch (Exception e)
            {
                // The exception text is shown in a message box, and the method then reports no
                // support.
                System.Windows.Forms.MessageBox.Show(e.Message);
                return false;
            }
        }
        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, OLDER_TOWER, OTHER_TOWER and spot-type towers
        /// need CompatibleWithTray, while a small-wonder tower qualifies on its own. For example, a
        /// small-wonder tower with CompatibleWithTray false gives true, but a spot tower with it
        /// false gives false.
        /// </summary>
        public static bool WashGroupAllowed(ALSInjectorInfo cfgTower)
        {
            if (cfgTower == null || !cfgTower.Present)
                return false;
            return (Is2613Tower(cfgTower) || Is2913Tower(cfgTower) || IsSpotTower(cfgTower)) && cfgTower.CompatibleWithTray
                // The next clause is different because boxstrapped methods do not present
                // the fields that get split apart into syringe and sample volume for B and T methods
                || IsSmallWonderTower(cfgTower);
        }

        //=====================================================================
        #region ISoftConfigure Members

        public override void ExportToContract(GC_Configuration config)
        {
            // Places this component's fixed and variable objects into the contract; config.Fixed
            // and config.Variable must be non-null. A null config is left untouched.
            if (config == null)
                return;
            config.Fixed.ALS = m_alsConfig;
            config.Variable.ALS = m_alsVarConfig;
        }
        public override void ExportToContract(Method method)
        {
            if (method == null)
                return;
            // Places the method object into method.Sampler. A null method is ignored.
            method.Sampler = m_alsMethod;
        }

        /// <summary>
        /// A null config keeps the current objects, but the steps below still run, so the inlet
        /// limit is updated and missing objects are filled in either way.
        /// </summary>
        public override void ImportFromContract(GC_Configuration config)
        {
            if (config != null)
            {
                m_alsConfig = config.Fixed.ALS;
                m_alsVarConfig = config.Variable.ALS;
            }
            // An InstallableLimit of 1 makes TowerName use the generic injector name for every
            // position. Otherwise the limit is left as it was.
            if (theGC.ThisGC.SupportsOnlyOneInlet())
            {
                InstallableLimit = 1;
            }
            // Empty objects replace missing ones so that later members can dereference m_alsConfig
            // and m_alsVarConfig.
            if (m_alsConfig == null)
            {
                m_alsConfig = new ALSInfo();
            }
            if (m_alsVarConfig == null)
            {
                m_alsVarConfig = new ALSVariableInfo();
            }
            // A fixed configuration with a tray, a front injector or a back injector already set
            // is kept. Only a wholly empty one gets the default configuration below.
            if (m_alsConfig.Tray != null ||
                m_alsConfig.FrontInjector != null ||
                m_alsConfig.BackInjector != null)
                return;
            // The default fixed configuration has placeholder controller strings, front and back
            // injectors made by GasChromatograph.MakeAlsInjector, and a tray with 42 positions.
            ALSInfo cfg = new ALSInfo();
            cfg.Controller = new ALSControllerInfo();
            cfg.Controller.Model = "AlsControllerModel";
            cfg.Controller.FirmwareRev = "AlsControllerVer";
            cfg.Controller.ManufacturingID = "Man42";
            cfg.FrontInjector = GasChromatograph.MakeAlsInjector(0, false);
            cfg.BackInjector = GasChromatograph.MakeAlsInjector(1, false);
            cfg.Tray = new ALSTrayInfo();
            cfg.Tray.Positions = 42;
            m_alsConfig = cfg;

            ALSVariableInfo vrblCfg = new ALSVariableInfo();
            vrblCfg.FrontInjector = new ALSInjectorVariableInfo();
            vrblCfg.FrontInjector.SyringeVolumeSpecified = true;
            // The volume is set on the fixed injector objects now held in m_alsConfig.
            // GetMethodSyringeVolume uses this value whenever the variable injector does not mark
            // its own volume as specified.
            cfg.FrontInjector.SyringeVolume = 10;
            vrblCfg.BackInjector = new ALSInjectorVariableInfo();
            vrblCfg.BackInjector.SyringeVolumeSpecified = true;
            cfg.BackInjector.SyringeVolume = 10;
        }

        /// <summary>
        /// A null method leaves the current m_alsMethod in place.
        /// </summary>
        public override void ImportFromContract(Method method)
        {
            if (method != null)
            {
                m_alsMethod = method.Sampler;
            }
        }

        private WashControl CreateWashControl() => new WashControl { Volume = 80 };

        #endregion

        #region Object Members

        /// <summary>
        ///  Returns a String representation for this ALS component.
        /// </summary>
        public override string ToString()
        {
            // Lists only the syringe volumes marked as specified in the variable configuration.
            // When neither is marked, the text is "No Injectors", even if the fixed configuration
            // has injectors present.
            StringBuilder sb = new StringBuilder();

            if (m_alsVarConfig != null)
            {
                if (m_alsVarConfig.FrontInjector != null && m_alsVarConfig.FrontInjector.SyringeVolumeSpecified)
                    sb.AppendLine(string.Format("Front Syringe volume: {0}", m_alsVarConfig.FrontInjector.SyringeVolume));

                if (m_alsVarConfig.BackInjector != null && m_alsVarConfig.BackInjector.SyringeVolumeSpecified)
                    sb.AppendLine(string.Format("Back Syringe volume: {0}", m_alsVarConfig.BackInjector.SyringeVolume));
            }

            if (sb.Length == 0)
                sb.AppendLine("No Injectors");

            return sb.ToString();
        }
        #endregion

        #region AuditTrail

        /// <summary>
        /// A component of another type defers to the base class. Otherwise both components are
        /// reported without syringe consumables, honouring softConfigOnly, and the two section
        /// trees are compared into audit trail entries.
        /// </summary>
        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            var otherALS = other as AlsComponent;
            if (otherALS == null)
                return base.GetAuditTrail(other, softConfigOnly);
            var mySections = ReportParametersX(false, softConfigOnly);
            var theirSections = otherALS.ReportParametersX(false, softConfigOnly);
            var trail = AuditTrailEntryType.CompareSectionTypes(mySections, theirSections, false);
            return trail;
        }

        #endregion

        #region Describe the configuration
        /// <summary>
        /// Text from AlsTower.WashMode wins when it is non-empty; otherwise the text is chosen here
        /// from the mode and the tower type.
        /// </summary>
        public static string DescribeSolventWashMode(ALSInjectorInfo info, int solventMode)
        {
            string model = AlsTower.WashMode(info, solventMode);
            if (!string.IsNullOrEmpty(model))
            {
                return model;
            }
            // side-effect: change solventMode if tower is incompatible RR-196780
            if (solventMode != AlsTower.WASHMODE_AB &&
                (IsSmallWonderTower(info) || Is2613Tower(info)))
            {
                // solventMode is passed by value, so this change only steers the switch below. A
                // small-wonder or OLDER_TOWER tower with any mode other than WASHMODE_AB is
                // described as WASHMODE_A_ONLY.
                solventMode = AlsTower.WASHMODE_A_ONLY;
            }
            switch (solventMode)
            {
                case AlsTower.WASHMODE_AB: return "A, B";

                // The A-only text depends on the tower: small-wonder is tested first, then
                // OLDER_TOWER, and all other towers share one text.
                case AlsTower.WASHMODE_A_ONLY:
                    // draw from both syringes but dispose only one is odd, but supported solution:
                    return IsSmallWonderTower(info) ? "A,A+; B,B+" :
                        Is2613Tower(info) ? "A,B-B2" : "A-A2,B-B2";

                // Any other mode gives one text for spot-type towers and another for the rest.
                default:
                    return IsSpotTower(info) ? "A-A6,B-B4" : "A-A3, B-B3";
            }
        }
        /// <summary>
        /// Waste mode values outside the three handled cases fall back to the A-only text.
        /// </summary>
        public static string DescribeSolventWasteMode(int wasteMode)
        {
            switch (wasteMode)
            {
                case ALSInjectorControl.WASTEMODE_A: return u18N.A_ONLY;
                case ALSInjectorControl.WASTEMODE_B: return u18N.B_ONLY;
                case ALSInjectorControl.WASTEMODE_AB_ALT: return u18N.AB_ALTERNATE;
            }
            return u18N.A_ONLY;
        }

        /// <summary>
        /// Builds a plain-text injector report with one parameter per line. Volumes in the method
        /// are percentages of the syringe volume, so each is shown as value * syringeVol / 100; for
        /// example, 20 with a 10 µL syringe shows 2 µL. Any exception ends the output early, and
        /// the lines built so far are returned.
        /// </summary>
        private string Format_Inj_Params(ALSInjectorControl AlsInjInfo, double syringeVol, bool ptvSolventVentMode,
                bool bExtendedParms, bool bLargeSyringeCarriageInstalled)
        {
            StringBuilder strParams = new StringBuilder();
            try
            {
                // RR-190934: DataSystem Chromeleon always passes the autofilled volume, so skip printing Injection volume
                if (!Utility.GetConfigSetting("CDSisChromeleon", false))
                    strParams.AppendLine(Format_One_Param(u18N.INJ_VOL, AlsInjInfo.Sample[0].Volume * syringeVol / 100, u18N.microLiters));
                // Reduces to !bExtendedParms || injmode == Multiple. Repetitions and delay are
                // always shown in the short form, but in the extended form only for multiple
                // injection.
                if (!bExtendedParms || (bExtendedParms && AlsInjInfo.injmode == ALSInjModeEnum.Multiple))
                {
                    strParams.AppendLine(Format_One_Param(u18N.INJ_REPS, AlsInjInfo.Injection.LargeVolumeReps));
                    strParams.AppendLine(Format_One_Param(u18N.INJ_DELAY, AlsInjInfo.Injection.LargeVolumeDelay, u18N.second));
                }
                strParams.AppendLine(Format_One_Param(u18N.SOLV_A_WASH_PRE, AlsInjInfo.PreWashA.Reps));
                strParams.AppendLine(Format_One_Param(u18N.SOLV_A_WASH_POST, AlsInjInfo.PostWashA.Reps));
                strParams.AppendLine(Format_One_Param(u18N.SOLV_A_VOL, AlsInjInfo.PreWashA.Volume * syringeVol / 100, u18N.microLiters));
                strParams.AppendLine(Format_One_Param(u18N.SOLV_B_WASH_PRE, AlsInjInfo.PreWashB.Reps));
                strParams.AppendLine(Format_One_Param(u18N.SOLV_B_WASH_POST, AlsInjInfo.PostWashB.Reps));
                strParams.AppendLine(Format_One_Param(u18N.SOLV_B_VOL, AlsInjInfo.PreWashB.Volume * syringeVol / 100, u18N.microLiters));
                strParams.AppendLine(Format_One_Param(u18N.SAMP_WASH, AlsInjInfo.SampleWash.Reps));
                strParams.AppendLine(Format_One_Param(u18N.SAMP_WASH_VOL, AlsInjInfo.SampleWash.Volume * syringeVol / 100, u18N.microLiters));
                strParams.AppendLine(Format_One_Param(u18N.SAMP_PUMPS, AlsInjInfo.SamplePumps.Reps));
                // Dwell times are held in hundredths of a minute, so a stored 50 shows as 0.5 min.
                strParams.AppendLine(Format_One_Param(u18N.DWELL_TIME_PRE, (double)AlsInjInfo.Injection.PreInjectionDwellTime / 100d, u18N.minute));
                strParams.AppendLine(Format_One_Param(u18N.DWELL_TIME_POST, (double)AlsInjInfo.Injection.PostInjectionDwellTime / 100d, u18N.minute));
                // we must display the speeds in volume per minute - Defect 220451 CHROM-3769
                // conversion from microliter/second to microliter/minute, then multiplied by the syringe volume
                // display only the integer value of the amount of the volume per minute
                strParams.AppendLine(Format_One_Param(u18N.SOLV_DRAW_SPEED,
                    (int)(60 * 100 * syringeVol / AlsInjInfo.PreWashA.DrawSpeed),
                    u18N.microLiters + u18N.permin));
                strParams.AppendLine(Format_One_Param(u18N.SOLV_DISP_SPEED,
                    (int)(60 * 100 * syringeVol / AlsInjInfo.PreWashA.DispenseSpeed),
                    u18N.microLiters + u18N.permin));
                strParams.AppendLine(Format_One_Param(u18N.SAMP_DRAW_SPEED,
                    (int)(60 * 100 * syringeVol / AlsInjInfo.SampleWash.DrawSpeed),
                    u18N.microLiters + u18N.permin));
                strParams.AppendLine(Format_One_Param(u18N.SAMP_DISP_SPEED,
                    (int)(60 * 100 * syringeVol / AlsInjInfo.SampleWash.DispenseSpeed),
                    u18N.microLiters + u18N.permin));
                strParams.AppendLine(Format_One_Param(u18N.INJ_DISP_SPEED,
                    (int)(60 * 100 * syringeVol / AlsInjInfo.Injection.DispenseSpeed),
                    u18N.microLiters + u18N.permin));
                strParams.AppendLine(Format_One_Param(u18N.VISCOSITY_DELAY, AlsInjInfo.Sample[0].ViscosityDelay, u18N.second));
                // conversion from units of 0.1mm to mm.
                if (AlsInjInfo.Sample[0].DepthOffset == 0)
                {
                    strParams.AppendLine(Format_One_Param(u18N.SAMP_DEPTH, u18N.DISABLED));
                }
                else
                {
                    strParams.AppendLine(Format_One_Param(u18N.SAMP_DEPTH, AlsInjInfo.Sample[0].DepthOffset / 10, u18N.millimeter));
                }
                // The extended form adds the injection mode and per-layer values. Normal and
                // Multiple show the first airgap, TwoLayerLVI adds Sample[1], and any other mode
                // is reported as three-layer and also reads Sample[2]. Airgap lines are left out
                // when the large syringe carriage is installed.
                if (bExtendedParms)
                {
                    if (AlsInjInfo.injmode == ALSInjModeEnum.Multiple)
                    {
                        strParams.AppendLine(Format_One_Param(u18N.INJ_MODE, u18N.INJ_MODE_MULTIPLE));
                        if (!bLargeSyringeCarriageInstalled)
                            strParams.AppendLine(Format_One_Param(u18N.L1_AIRGAP, AlsInjInfo.Sample[0].Airgap * syringeVol / 100, u18N.microLiters));
                    }
                    else
                        if (AlsInjInfo.injmode == ALSInjModeEnum.Normal)
                    {
                        strParams.AppendLine(Format_One_Param(u18N.INJ_MODE, u18N.INJ_MODE_NORMAL));
                        if (!bLargeSyringeCarriageInstalled)
                            strParams.AppendLine(Format_One_Param(u18N.L1_AIRGAP, AlsInjInfo.Sample[0].Airgap * syringeVol / 100, u18N.microLiters));
                    }
                    else
                        if (AlsInjInfo.injmode == ALSInjModeEnum.TwoLayerLVI)
                    {
                        strParams.AppendLine(Format_One_Param(u18N.INJ_MODE, u18N.INJ_MODE_2LAYER));
                        if (!bLargeSyringeCarriageInstalled)
                            strParams.AppendLine(Format_One_Param(u18N.L1_AIRGAP, AlsInjInfo.Sample[0].Airgap * syringeVol / 100, u18N.microLiters));
                        strParams.AppendLine(Format_One_Param(u18N.L2_VOLUME, AlsInjInfo.Sample[1].Volume * syringeVol / 100, u18N.microLiters));
                        if (!bLargeSyringeCarriageInstalled)
                            strParams.AppendLine(Format_One_Param(u18N.L2_AIRGAP, AlsInjInfo.Sample[1].Airgap * syringeVol / 100, u18N.microLiters));
                    }
                    else
                        // three layer LVI or some other value
                        {
                        // Sample must hold at least three layers here. A shorter array throws, and
                        // the catch ends the report at this point.
                        strParams.AppendLine(Format_One_Param(u18N.INJ_MODE, u18N.INJ_MODE_3LAYER));
                        if (!bLargeSyringeCarriageInstalled)
                            strParams.AppendLine(Format_One_Param(u18N.L1_AIRGAP, AlsInjInfo.Sample[0].Airgap * syringeVol / 100, u18N.microLiters));
                        strParams.AppendLine(Format_One_Param(u18N.L2_VOLUME, AlsInjInfo.Sample[1].Volume * syringeVol / 100, u18N.microLiters));
                        if (!bLargeSyringeCarriageInstalled)
                            strParams.AppendLine(Format_One_Param(u18N.L2_AIRGAP, AlsInjInfo.Sample[1].Airgap * syringeVol / 100, u18N.microLiters));
                        strParams.AppendLine(Format_One_Param(u18N.L3_VOLUME, AlsInjInfo.Sample[2].Volume * syringeVol / 100, u18N.microLiters));
                        if (!bLargeSyringeCarriageInstalled)
                            strParams.AppendLine(Format_One_Param(u18N.L3_AIRGAP, AlsInjInfo.Sample[2].Airgap * syringeVol / 100, u18N.microLiters));
                    }
                }
            }
            catch { }
            return strParams.ToString();
        }
        /// <summary>
        /// With a ROVER_TRAY or WORKBENCH_TRAY tray, the reader is described by its symbology;
        /// otherwise by the three code-type switches. The checksum switch is listed in both cases.
        /// </summary>
        private IEnumerable<ParameterType> Format_BCR_ReaderX(ALSBarcodeReaderInfo rdr)
        {
            var parms = new List<ParameterType>();
            if (HasRoverTray())
            {
                parms.Add(new ParameterType("BCR_SYMBOLOGY", GCLists.AlsBarcodeSymbols.Display(rdr.BCRSymbol), false));
            }
            else
            {
                parms.Add(ParameterType.ParameterOnOff("BCR_2of5", rdr.Enable2Of5));
                parms.Add(ParameterType.ParameterOnOff("BCR_3of9", rdr.Enable3Of9));
                parms.Add(ParameterType.ParameterOnOff("BCR_UPC", rdr.EnableUPC));
            }
            parms.Add(ParameterType.ParameterOnOff("BCR_CHECKSUM", rdr.EnableChecksum));
            return parms;
        }

        /// <summary>
        /// Heater and mixer each add an enabled/disabled line, plus their settings only when
        /// enabled. An absent heater or mixer adds nothing.
        /// </summary>
        private IEnumerable<ParameterType> Format_BCR_ParamsX(ALSTrayControl AlsTrayInfo)
        {
            var parms = new List<ParameterType>();
            if (AlsTrayInfo.BCRHeating != null)
            {
                parms.Add(new ParameterType("BARCODE_HEATER", string.Empty, AlsTrayInfo.BCRHeating.Enable ? u18N.ENABLED : u18N.DISABLED));
                if (AlsTrayInfo.BCRHeating.Enable)
                {
                    // If this is enabled ...
                    parms.Add(new ParameterType("BCR_HEATER_TEMP", UnitsTypes.Temperature, AlsTrayInfo.BCRHeating.Setpt));
                    parms.Add(new ParameterType("BCR_HEATER_TIME", u18N.minute, AlsTrayInfo.BCRHeating.Duration.ToString()));
                }
            }
            if (AlsTrayInfo.Mixing != null)
            {
                parms.Add(new ParameterType("BARCODE_MIXER", string.Empty, AlsTrayInfo.Mixing.Enable ? u18N.ENABLED : u18N.DISABLED));
                if (AlsTrayInfo.Mixing.Enable)
                {
                    // If this is enabled ...
                    parms.Add(new ParameterType("BCR_MIX_CYCLES", string.Empty, AlsTrayInfo.Mixing.Cycles.ToString()));
                    parms.Add(new ParameterType("BCR_MIX_TIME", u18N.second, AlsTrayInfo.Mixing.Time.ToString()));
                    parms.Add(new ParameterType("BCR_MIX_SPEED", u18N.rpm, AlsTrayInfo.Mixing.Speed.ToString()));
                }
            }
            return parms;
        }

        /// <summary>
        /// String form of Format_BCR_ParamsX following the same rules. Any exception is swallowed,
        /// and the text built so far is returned.
        /// </summary>
        private string Format_BCR_Params(ALSTrayControl AlsTrayInfo)
        {
            StringBuilder strParams = new StringBuilder();
            try
            {
                if (AlsTrayInfo.BCRHeating != null)
                {
                    strParams.AppendLine(Format_One_Param(u18N.BARCODE_HEATER, AlsTrayInfo.BCRHeating.Enable ? u18N.ENABLED : u18N.DISABLED));
                    if (AlsTrayInfo.BCRHeating.Enable)
                    {   // If this is enabled ...
                        strParams.AppendLine(Format_One_Param(u18N.BCR_HEATER_TEMP, AlsTrayInfo.BCRHeating.Setpt, u18N.degC));
                        strParams.AppendLine(Format_One_Param(u18N.BCR_HEATER_TIME, AlsTrayInfo.BCRHeating.Duration, u18N.minute));
                    }
                }

                if (AlsTrayInfo.Mixing != null)
                {
                    strParams.AppendLine(Format_One_Param(u18N.BARCODE_MIXER, AlsTrayInfo.Mixing.Enable ? u18N.ENABLED : u18N.DISABLED));
                    if (AlsTrayInfo.Mixing.Enable)
                    {   // If this is enabled ...
                        strParams.AppendLine(Format_One_Param(u18N.BCR_MIX_CYCLES, AlsTrayInfo.Mixing.Cycles));
                        strParams.AppendLine(Format_One_Param(u18N.BCR_MIX_TIME, AlsTrayInfo.Mixing.Time, u18N.second));
                        strParams.AppendLine(Format_One_Param(u18N.BCR_MIX_SPEED, AlsTrayInfo.Mixing.Speed, u18N.rpm));
                    }
                }
            }
            catch { }
            return strParams.ToString();
        }

        /// <summary>
        /// Heater-only variant with no null check on BCRHeating. A missing heater raises an
        /// exception that is swallowed, giving an empty string.
        /// </summary>
        private string Format_BCR_Params_for_WB(ALSTrayControl AlsTrayInfo)
        {
            StringBuilder strParams = new StringBuilder();
            try
            {
                strParams.AppendLine(Format_One_Param(u18N.BARCODE_HEATER, AlsTrayInfo.BCRHeating.Enable ? u18N.ENABLED : u18N.DISABLED));
                if (AlsTrayInfo.BCRHeating.Enable)
                {   // If this is enabled ...
                    strParams.AppendLine(Format_One_Param(u18N.BCR_HEATER_TEMP, AlsTrayInfo.BCRHeating.Setpt, u18N.degC));
                }
            }
            catch { }
            return strParams.ToString();
        }

        /// <summary>
        /// Returns a single MODE parameter. A negative scheduled delay means before the previous
        /// sample and is shown as its magnitude, and a magnitude approximately equal to
        /// MinOverlapDelay shows as 0. For example, -2 shows as before 2 and 3 shows as after 3.
        /// </summary>
        public static IEnumerable<ParameterType> Format_Overlap_ParamsX(MethodSupplement methodSupplement)
        {
            var parms = new List<ParameterType>();

            var sOverlapMode = string.Empty;
            if (methodSupplement.overlappedInjectionMode == MethodSupplement.OverlappedInjectionMode.noOverlap)
            {
                sOverlapMode = u18N.SAMPLE_OVERLAP_NOT_ENABLED;
            }
            else if (methodSupplement.overlappedInjectionMode == MethodSupplement.OverlappedInjectionMode.immediateOverlap)
            {
                sOverlapMode = u18N.SAMPLE_OVERLAP_IMMEDIATE;
            }
            else // Scheduled Sample Overlap
            {
                var nDelay = methodSupplement.overlappedInjectionDelay; // in minutes
                if (nDelay < 0)         // Before Previous Sample
                {
                    nDelay = -nDelay;
                    //  don't display "Before Previous Sample 0.0000" when the user sees "Immediate Sample Overlap"
                    if (QPInfo.ApproximatelyEqual(nDelay, MinOverlapDelay))
                        nDelay = 0;
                    sOverlapMode = u18N.SAMPLE_OVERLAP_BEFORE;
                }
                else
                {
                    sOverlapMode = u18N.SAMPLE_OVERLAP_AFTER;
                }
                // format units that may go from minutes to seconds.
                sOverlapMode += " " + TimeUnits.FormatDisplay(nDelay);
            }

            parms.Add(new ParameterType("MODE", sOverlapMode, false));
            return parms;
        }

        /// <summary>
        /// String form of the overlap description. Here a delay of 0 or below counts as before the
        /// previous sample, and the value is always formatted in minutes.
        /// </summary>
        private string Format_Overlap_Params(MethodSupplement m_methodSupplement)
        {
            StringBuilder strParams = new StringBuilder();
            try
            {
                if (m_methodSupplement.overlappedInjectionMode == MethodSupplement.OverlappedInjectionMode.noOverlap)
                {
                    strParams.AppendLine(u18N.SAMPLE_OVERLAP_NOT_ENABLED);
                }
                else if (m_methodSupplement.overlappedInjectionMode == MethodSupplement.OverlappedInjectionMode.immediateOverlap)
                {
                    strParams.AppendLine(u18N.SAMPLE_OVERLAP_IMMEDIATE);
                }
                else                    // Scheduled Sample Overlap
                {
                    var delay = m_methodSupplement.overlappedInjectionDelay; // In minutes
                    if (delay <= 0)     // Before Previous Sample
                    {
                        strParams.AppendLine(Format_One_Param(u18N.SAMPLE_OVERLAP_BEFORE, (double)(-delay), u18N.minute));
                    }
                    else                // After Previous Sample
                    {
                        strParams.AppendLine(Format_One_Param(u18N.SAMPLE_OVERLAP_AFTER, (double)delay, u18N.minute));
                    }
                }
            }
            catch { }
            return strParams.ToString();
        }

        /// <summary>
        /// The public report includes syringe consumables and all method parameters.
        /// </summary>
        public override SectionType ReportParametersX()
        {
            return ReportParametersX(true, false);
        }
        /// <summary>
        /// Null when GetTower finds no present tower at that position.
        /// </summary>
        private SectionType ReportTower(int loc, bool includeSyringeConsumables, bool softConfigOnly)
        {
            return GetTower(loc)?.ReportParametersX(includeSyringeConsumables, softConfigOnly);
        }
        /// <summary>
        /// Returns null when there is no method or nothing is present; m_alsConfig and its tray and
        /// injectors must be non-null. Tower sections come first, then an optional tray section,
        /// then the error action parameter and the overlap section.
        /// </summary>
        private SectionType ReportParametersX(bool includeSyringeConsumables, bool softConfigOnly)
        {
            if (m_alsMethod == null)
                return null;
            if (!m_alsConfig.Tray.Present && !m_alsConfig.FrontInjector.Present && !m_alsConfig.BackInjector.Present)
                return null;
            var section = new SectionType { ID = "ALS", Name = u18N.ALS, };
            var sections = new List<SectionType>();

            var frontTower = ReportTower(FrontS, includeSyringeConsumables, softConfigOnly);
            if (frontTower != null)
                sections.Add(frontTower);
            var backTower = ReportTower(BackS, includeSyringeConsumables, softConfigOnly);
            if (backTower != null)
                sections.Add(backTower);

            // The tray section needs a barcode reader in the variable configuration, a reader
            // marked present in the fixed configuration, and a method tray that specifies barcode
            // reader use.
            if (m_alsVarConfig?.Tray?.BarcodeReader != null &&
                m_alsConfig?.Tray != null && m_alsConfig.Tray.BCRPresent &&
                m_alsMethod?.Tray != null && m_alsMethod.Tray.UseBarcodeReaderSpecified)
            {
                var traySection = new SectionType { ID = "TRAY", Name = u18N.TRAY, };
                var trayParams = new List<ParameterType>();
                // Only a 6890 GC lists the tray enable switch.
                if (theGC.ThisGC.Is6890())
                    trayParams.Add(new ParameterType("TRAY_ENABLE", m_alsVarConfig.Tray.DontUseTray ? u18N.DISABLED : u18N.ENABLED, false));
                trayParams.AddRange(Format_BCR_ReaderX(m_alsVarConfig.Tray.BarcodeReader));
                // In soft-config-only mode the method-level heater and mixer settings are left
                // out. The reader settings and the chiller subsection, which come from
                // configuration, stay.
                if (!softConfigOnly)
                    trayParams.AddRange(Format_BCR_ParamsX(m_alsMethod.Tray));
                traySection.Parameter = trayParams.ToArray();
                var traySubSections = new List<SectionType>();
                GasChromatograph.ListAccumulate(traySubSections, Format_Chiller_ParamsX(m_alsVarConfig.Tray));
                traySection.Section = traySubSections.ToArray();
                sections.Add(traySection);
            }

            // Evaluated as (!softConfigOnly && tray present) || (GC supports recoverable ALS
            // errors && HideOverlap is off).
            if (!softConfigOnly && m_alsConfig.Tray.Present ||
                theGC.ThisGC.SupportsRecoverableAlsErrors() && !Utility.GetConfigSetting("HideOverlap", false))
            {
                // The error action parameter appears only when the data system does not handle
                // recoverable errors, and it replaces any parameters the section already had.
                if (!Utility.UseDataSystemRecoverableErrors())
                {
                    string errorAction;
                    // An action outside the four handled values gives an empty text.
                    switch (m_theGC.ContextualMethod.supplement.AlsErrorAction)
                    {
                        case SequenceAction.ABORT:
                            errorAction = u18N.ALS_ERROR_ABORT;
                            break;
                        case SequenceAction.CONTINUE:
                            errorAction = u18N.ALS_ERROR_CONTINUE;
                            break;
                        case SequenceAction.PAUSE:
                            errorAction = u18N.ALS_ERROR_PAUSE;
                            break;
                        case SequenceAction.SKIP:
                            errorAction = u18N.ALS_ERROR_SKIP;
                            break;
                        default:
                            errorAction = string.Empty;
                            break;
                    }
                    section.Parameter = new ParameterType[]
                    {
                        new ParameterType("ALS_ERRORS", string.Empty, errorAction)
                    };
                }
                // Even inside this block, the overlap section is added only when the GC supports
                // sample overlap.
                if (theGC.ThisGC.SupportsSampleOverlap())
                {
                    var overlapSection = new SectionType();
                    overlapSection.ID = "SAMP_OVERLAP";
                    overlapSection.Name = u18N.SAMP_OVERLAP;
                    var overlapParams = new List<ParameterType>();
                    overlapParams.AddRange(Format_Overlap_ParamsX(m_theGC.ContextualMethod.supplement));
                    overlapSection.Parameter = overlapParams.ToArray();
                    sections.Add(overlapSection);
                }
            }
            section.Section = sections.ToArray();
            return section;
        }
        /// <summary>
        /// Takes the text from DBAccess.Describe and, when it contains a colon, keeps only what
        /// follows the colon and one further character. For example, "abc: def" becomes "def".
        /// </summary>
        public static ParameterType TrimSyringe(Syringe s)
        {
            var s1 = DBAccess.Describe(s);
            if (s1.Contains(":"))
            {
                var n1 = s1.IndexOf(':');
                s1 = s1.Substring(n1 + 2);
            }
            return new ParameterType("SYRINGE", string.Empty, s1);
        }
        /// <summary>
        /// Returns null when the variable tray has no chiller. Otherwise it adds an enabled line,
        /// plus target temperature and error band only when the chiller is ON.
        /// </summary>
        SectionType Format_Chiller_ParamsX(ALSVariableInfoTray info)
        {
            var section = new SectionType("TRAY_CHILLER_HEATER");
            var list = new List<ParameterType>();

            if (info.TrayChiller != null)
            {
                list.Add(ParameterType.ParameterOnOff("TRAY_CHILLER_ENABLED", info.TrayChiller.Enable));
                if (info.TrayChiller.Enable == OnOffState.ON)
                {
                    list.Add(new ParameterType("TRAY_CHLLER_TEMP", UnitsTypes.Temperature, (double)info.TrayChiller.TargetTemp));
                    list.Add(new ParameterType("TRAY_CHILLER_RANGE", UnitsTypes.Temperature, (double)info.TrayChiller.ErrorBand));
                }
            }
            else
            {
                return null;
            }
            section.Parameter = list.ToArray();
            return section;
        }
        /// <summary>
        /// Workbench form of the report, returning null when there is no method or nothing is
        /// present. Each injector with a variable configuration and a first sample layer lists its
        /// syringe size straight from the variable configuration, whether or not that volume is
        /// marked as specified.
        /// </summary>
        public SectionType ReportWorkbenchParametersX()
        {
            if (m_alsMethod == null)
                return null;
            if (!m_alsConfig.Tray.Present && !m_alsConfig.FrontInjector.Present && ! m_alsConfig.BackInjector.Present)
                return null;
            var section = new SectionType { ID = "ALS", Name = u18N.ALS, };
            var sections = new List<SectionType>();
            if (m_alsVarConfig.FrontInjector != null
                && m_alsMethod.FrontInjector != null
                && m_alsMethod.FrontInjector.Sample[0] != null)
            {
                sections.Add(new SectionType
                {
                    ID = "FRONTINJ",
                    Name = u18N.FRONT_INJ,
                    Parameter = new ParameterType[] { new ParameterType("SYRINGE_SIZE", u18N.microLiters, m_alsVarConfig.FrontInjector.SyringeVolume.ToString()) },
                });
            }
            if (m_alsVarConfig.BackInjector != null
                && m_alsMethod.BackInjector != null
                && m_alsMethod.BackInjector.Sample[0] != null)
            {
                sections.Add(new SectionType
                {
                    ID = "BACKINJ",
                    Name = u18N.BACK_INJ,
                    Parameter = new ParameterType[] { new ParameterType("SYRINGE_SIZE", u18N.microLiters, m_alsVarConfig.BackInjector.SyringeVolume.ToString()) },
                });
            }

            // With a Peltier cooler, a PLATE section is added when the cooler is enabled or a rack
            // heater offset is specified. Otherwise the ALS section itself gets a single Off line.
            if (m_alsVarConfig?.Tray?.PeltierCooler != null)
            {
                if ((m_alsVarConfig.Tray.RackHeaterOffsetTempSpecified) ||
                    (m_alsVarConfig.Tray.PeltierCooler.Enable))
                {
                    var plateParams = new List<ParameterType>();
                    if (m_alsVarConfig.Tray.PeltierCooler.Enable)
                    {
                        plateParams.Add(new ParameterType(u18N.PELTIER_CHILLER_STPT, TemperatureUnits.FormatDisplay(m_alsVarConfig.Tray.PeltierCooler.Setpoint)));
                        plateParams.Add(new ParameterType(u18N.PELTIER__CHILLER_OFFSET, TemperatureUnits.FormatDisplay(m_alsVarConfig.Tray.PeltierCooler.OffsetTemp)));
                    }
                    if (m_alsVarConfig.Tray.RackHeaterOffsetTempSpecified)
                    {
                        // The heater setpoint is read from the first auxiliary zone's method
                        // initial temperature. Without that zone, the heater lines are skipped.
                        var heater = m_theGC.AuxAt(0);
                        if (heater != null)
                        {
                            plateParams.Add(new ParameterType(u18N.PELTIER_HEATER_STPT, TemperatureUnits.FormatDisplay(heater.MethodAuxT.Temperature.InitialValue)));
                            plateParams.Add(new ParameterType(u18N.PELTIER_HEATER_OFFSET, TemperatureUnits.FormatDisplay(m_alsVarConfig.Tray.RackHeaterOffsetTemp)));
                        }
                    }
                    sections.Add(new SectionType
                    {
                        ID = "PLATE",
                        Name = u18N.PELTIER_PLATE_TITLE,
                        Parameter = plateParams.ToArray(),
                    });
                }
                else
                {
                    section.Parameter = new ParameterType[]
                    {
                    new ParameterType(u18N.PELTIER_PLATE_TITLE, u18N.OFF)
                    };
                }
            }
            section.Section = sections.ToArray();
            return section;
        }

        /// <summary>
        /// Returns null when no fixed configuration was imported. Otherwise it builds controller,
        /// tower and tray subsections; each tower section comes from AlsTower.ReportConfig with
        /// that tower's syringe record, and a tower that GetTower does not return adds nothing.
        /// </summary>
        public override SectionType GCConfigurationParametersX()
        {
            SectionType alsConfig = null;
            //configuration is incomplete if this is null ... proceed to report if not null
            if (m_alsConfig != null)
            {
                alsConfig = new SectionType();
                alsConfig.ID = "ALS";
                alsConfig.Name = u18N.ALS;
                var sections = new List<SectionType>();
                SectionType alsSection;
                List<ParameterType> paramList;

                //don't display the controller for 7820/7890 since it isn't present for this GC
                if (!theGC.ThisGC.Is9000() && !theGC.ThisGC.IsNexus()  && m_alsConfig.Controller != null && m_alsConfig.Controller.Present == true)
                {
                    // The controller section is built only when the controller is present and the
                    // GC is neither Is9000 nor IsNexus.
                    alsSection = new SectionType();
                    paramList = new List<ParameterType>();
                    alsSection.ID = "CONTROLLER";
                    alsSection.Name = u18N.CR_Controller;
                    paramList.Add(new ParameterType("CR_Model", Utility.NotAvailable(m_alsConfig.Controller.Model)));
                    paramList.Add(new ParameterType("CR_FirmwareRev", Utility.NotAvailable(m_alsConfig.Controller.FirmwareRev)));
                    alsSection.Parameter = paramList.ToArray();
                    sections.Add(alsSection);
                }

                GasChromatograph.ListAccumulate(sections, GetTower(FrontS)?.ReportConfig(FrontSyringe));
                GasChromatograph.ListAccumulate(sections, GetTower(BackS)?.ReportConfig(BackSyringe));

                //don't add a tray section for the MSS since it can't have a tray
                if (m_alsConfig.Tray != null && m_alsConfig.Tray.Present == true)
                {
                    alsSection = new SectionType();
                    paramList = new List<ParameterType>();
                    alsSection.ID = "TRAY";
                    alsSection.Name = u18N.TRAY;
                    paramList.Add(new ParameterType("CR_Model", Utility.NotAvailable(m_alsConfig.Tray.Model)));
                    paramList.Add(new ParameterType("CR_FirmwareRev", Utility.NotAvailable(m_alsConfig.Tray.FirmwareRev)));
                    // The barcode reader status shows present unless BCRPresent is false.
                    string status = u18N.CR_Present;
                    if (m_alsConfig.Tray.BCRPresent == false)
                        status = u18N.CR_NotPresent;
                    paramList.Add(new ParameterType("CR_BCRPresent", status));
                    alsSection.Parameter = paramList.ToArray();
                    sections.Add(alsSection);
                }

                alsConfig.Section = sections.ToArray();
            }

            return alsConfig;
        }

        /// <summary>
        /// Returns the specified variable volume, or 10.0 when info is null or the volume is not
        /// specified. Unlike GetMethodSyringeVolume, it does not consult the fixed configuration.
        /// </summary>
        double SyringeVolume(ALSInjectorVariableInfo info)
        {
            if (info != null && info.SyringeVolumeSpecified)
            {
                return info.SyringeVolume; 
            }
            return 10.0d;
        }

        /// <summary>
        /// Volume in microlitres: syringe volume times the first layer's percent over 100, times
        /// the injection repetitions, with 1 repetition when Injection is null. For example, 10, 20
        /// and 3 give 10 * 20 / 100 * 3 = 6.
        /// </summary>
        public double uLSampleVolume(int position)
        {   // for keeping track of syringe operations within a limit.
            // Don't crash while charting missing ALS injectors, volume returned zero for chart is used
            try
            {
                ALSInjectorVariableInfo cfgInj = null;
                ALSInjectorControl method = null;
                switch (position)
                {
                    case FrontS:
                        cfgInj = m_alsVarConfig.FrontInjector;
                        method = m_alsMethod.FrontInjector;
                        break;
                    case BackS:
                        cfgInj = m_alsVarConfig.BackInjector;
                        method = m_alsMethod.BackInjector;
                        break;
                    default:
                        // Only NullReferenceException is caught below, so this exception for an
                        // unknown position reaches the caller.
                        throw new ArgumentOutOfRangeException("uLSampleVolume: Tower must be front or back");
                }
                var volume = SyringeVolume(cfgInj) * method.Sample[0].Volume / 100 * (method.Injection == null ? 1 : method.Injection.LargeVolumeReps);
                return volume;
            }
            catch (NullReferenceException)
            {   // skip charting this one
            }
            // A missing configuration, method or sample layer gives 0.
            return 0;
        }

        /// <summary>
        /// Answers a three-part driver id by its SubSystem and Item entries. double.MinValue means
        /// the id is not understood or the data is missing.
        /// </summary>
        public double GetDriverItem(string[] idItems)
        {
            string item;
            int position;
            try
            {
                if (idItems.Length != 3)
                    return double.MinValue;

                ALSInjectorVariableInfo cfgInj = null;
                ALSInjectorControl cfgMtd = null;

                // "fr" and "bk" pick a tower, "tray" is coded as position -1 and "peltier" as -2,
                // so the item switch can tell them apart from the tower indices.
                item = idItems[(int) StdDataId.SubSystem];
                if (item == "fr")
                {
                    position = FrontS;
                    cfgMtd = m_alsMethod.FrontInjector;
                    cfgInj = m_alsVarConfig.FrontInjector;
                }
                else if (item == "bk")
                {
                    position = BackS;
                    cfgMtd = m_alsMethod.BackInjector;
                    cfgInj = m_alsVarConfig.BackInjector;
                }
                else if (item == "tray")
                {
                    position = -1;
                }
                else if (item == "peltier")
                {
                    position = -2;
                }
                else
                    return double.MinValue;

                item = idItems[(int) StdDataId.Item];
                switch (item)
                {
                    case "volume":
                        // volume and syringe apply only to towers; for tray and peltier, the break
                        // leads to the double.MinValue result.
                        if (position < 0)
                            break;
                        return uLSampleVolume(position);
                    case "syringe":
                        if (position < 0)
                            break;
                        return SyringeVolume(cfgInj);
                    // Capacity is the tray's positions or the tower's TurretMaxSamples, and 0 when
                    // not present. For peltier the switch falls through to double.MinValue.
                    case "capacity":
                        switch (position)
                        {
                            case -1:
                                return m_alsConfig.Tray.Present ? m_alsConfig.Tray.Positions : 0;
                            case FrontS:
                                return m_alsConfig.FrontInjector.Present ? m_alsConfig.FrontInjector.TurretMaxSamples : 0;
                            case BackS:
                                return m_alsConfig.BackInjector.Present ? m_alsConfig.BackInjector.TurretMaxSamples : 0;
                        }
                        break;
                    // present gives 1 or 0. For peltier it depends only on whether the variable
                    // tray has a cooler.
                    case "present":
                        switch (position)
                        {
                            case -2:
                                return (m_alsVarConfig.Tray.PeltierCooler == null) ? 0 : 1;
                            case -1:
                                return m_alsConfig.Tray.Present ? 1 : 0;
                            case FrontS:
                                return m_alsConfig.FrontInjector.Present ? 1 : 0;
                            case BackS:
                                return m_alsConfig.BackInjector.Present ? 1 : 0;
                        }
                        break;
                    // Any other item is understood only for peltier with a cooler: enable as 1 or
                    // 0, and offset and setpoint as stored.
                    default:
                        if (position == -2 && m_alsVarConfig.Tray.PeltierCooler != null)
                        {
                            switch (idItems[(int) StdDataId.Item])
                            {
                                case "enable":
                                    return Convert.ToDouble(m_alsVarConfig.Tray.PeltierCooler.Enable);
                                case "offset":
                                    return m_alsVarConfig.Tray.PeltierCooler.OffsetTemp;
                                case "setpoint":
                                    return m_alsVarConfig.Tray.PeltierCooler.Setpoint;
                            }
                        }
                        break;
                }
            }
            catch (NullReferenceException) { }

            return double.MinValue;
        }
        /// <summary>
        /// String form for the "model" item only, covering fr, bk, tray and ctl. Any other id, or a
        /// missing object, leaves the empty string. The value is also returned.
        /// </summary>
        public string GetDriverItem(string[] idItems, out string itemValue)
        {
            itemValue = string.Empty;
            try
            {
                if (idItems.Length == 3 && idItems[(int)StdDataId.Item] == "model")
                {
                    switch (idItems[(int)StdDataId.SubSystem])
                    {
                        case "fr":
                            itemValue = m_alsConfig.FrontInjector.Model;
                            break;
                        case "bk":
                            itemValue = m_alsConfig.BackInjector.Model;
                            break;
                        case "tray":
                            itemValue = m_alsConfig.Tray.Model;
                            break;
                        case "ctl":
                            itemValue = m_alsConfig.Controller.Model;
                            break;
                    }
                }
            }
            catch (NullReferenceException) { }
            return itemValue;
        }

        /// <summary>
        /// Writes only peltier items into the variable tray's cooler and returns true on a write.
        /// Any other subsystem, a missing cooler, an unknown item or a missing tray gives false.
        /// </summary>
        public bool SetDriverItem(string[] idItems, double value)
        {

            try
            {
                if (idItems.Length != 3 ||
                    idItems[(int)StdDataId.SubSystem] != "peltier" ||
                    m_alsVarConfig.Tray.PeltierCooler == null) // No configuration, no method
                    return false;
                switch (idItems[(int)StdDataId.Item])
                {
                    case "enable":
                        // Any nonzero value enables the cooler.
                        m_alsVarConfig.Tray.PeltierCooler.Enable = !(value == 0.0);
                        return true;
                }
                // A separate switch handles the temperature items. An item matched by neither
                // switch falls through to false.
                switch (idItems[(int)StdDataId.Item])
                {
                    case "offset":
                        m_alsVarConfig.Tray.PeltierCooler.OffsetTemp = value;
                        return true;

                    case "setpoint":
                        m_alsVarConfig.Tray.PeltierCooler.Setpoint = value;
                        return true;
                }
            }
            catch (NullReferenceException) { }
            return false;
        }

        /// <summary>
        /// Compares the method's fixed and variable ALS configuration with the instrument's,
        /// appending a line per difference to a local report and summing a check count. The report
        /// gets its ALS heading and is appended to report only when that count is above 0.
        /// superMethod's configuration, its method sampler and all ALS parts must be non-null.
        /// </summary>
        public static int CheckConsistency(Identity identity, GCContextualMethod superMethod,
            GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV,
            StringBuilder report, HashSet<GasChromatograph.AutomaticResolutionIDEnum> automaticResolutionIDs)
        {
            int checkCount = 0;
            var itemReport = new StringBuilder();

            var methodConfigF = superMethod.configuration.GCConfiguration.Fixed;
            var methodConfigV = superMethod.configuration.GCConfiguration.Variable;
            // The back tower is checked when either side has one present. Otherwise the front
            // tower gets the generic name and the back is skipped.
            bool bHaveBackInjector = methodConfigF.ALS.BackInjector.Present || gcConfigF.ALS.BackInjector.Present;
            string towerName = bHaveBackInjector ? u18N.FRONT_INJ : u18N.INJECTOR;
            checkCount += EvaluateTowerConsistency(superMethod.method.Sampler.FrontInjector,
                methodConfigF.ALS.FrontInjector, methodConfigV.ALS.FrontInjector,
                gcConfigF.ALS.FrontInjector, gcConfigV.ALS.FrontInjector,
                identity, itemReport, towerName, 0, automaticResolutionIDs);
            if (bHaveBackInjector)
            {
                checkCount += EvaluateTowerConsistency(superMethod.method.Sampler.BackInjector,
                    methodConfigF.ALS.BackInjector, methodConfigV.ALS.BackInjector,
                    gcConfigF.ALS.BackInjector, gcConfigV.ALS.BackInjector,
                    identity, itemReport, u18N.BACK_INJ, 1, automaticResolutionIDs);
            }
            // The tray is always checked, after the towers.
            checkCount += EvaluateTrayConsistency(methodConfigF.ALS.Tray, methodConfigV.ALS.Tray,
                gcConfigF.ALS.Tray, gcConfigV.ALS.Tray, itemReport);

            if (checkCount > 0)
            {
                itemReport.Insert(0, u18N.ALS + Environment.NewLine);
                report.AppendLine(itemReport.ToString());
            }

            return checkCount;
        }
        /// <summary>
        /// Compares details only when both fixed trays exist and agree on Present, and counts
        /// nothing if both are absent. A presence mismatch, or one side missing while the other is
        /// present, adds GasChromatograph.CantChange. When both trays are present, methodConfigV
        /// and gcConfigV must be non-null.
        /// </summary>
        static int EvaluateTrayConsistency(ALSTrayInfo methodConfigF, ALSVariableInfoTray methodConfigV,
            ALSTrayInfo gcConfigF, ALSVariableInfoTray gcConfigV, StringBuilder itemReport)
        {
            int checkCount = 0;
            if (methodConfigF != null && gcConfigF != null && methodConfigF.Present == gcConfigF.Present)
            {
                if (!methodConfigF.Present)
                    return checkCount;
                // A model difference adds CantChange rather than 1.
                if (methodConfigF.Model != gcConfigF.Model)
                {
                    itemReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        u18N.TRAY + " " + u18N.CR_Model, methodConfigF.Model, gcConfigF.Model, null));
                    checkCount += GasChromatograph.CantChange;
                }
                bool methodIsRover = HasRoverTray(methodConfigF);
                bool gcHasRover = HasRoverTray(gcConfigF);
                if (methodConfigF.BCRPresent && gcConfigF.BCRPresent)
                {
                    // UNKNOWN switch states are set to OFF in both caller objects before
                    // comparing, so these objects leave the call changed.
                    if (methodConfigV.BarcodeReader != null && gcConfigV.BarcodeReader != null)
                    {
                        // CLOC-14317: Fix policy of 0=N but can't be changed if Autofill is off.
                        if (methodConfigV.BarcodeReader.EnableChecksum == OnOffState.UNKNOWN)
                            methodConfigV.BarcodeReader.EnableChecksum = OnOffState.OFF;
                        if (gcConfigV.BarcodeReader.EnableChecksum == OnOffState.UNKNOWN)
                            gcConfigV.BarcodeReader.EnableChecksum = OnOffState.OFF;
                        if (methodConfigV.BarcodeReader.EnableChecksum != gcConfigV.BarcodeReader.EnableChecksum)
                        {
                            itemReport.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                u18N.BCR_CHECKSUM, methodConfigV.BarcodeReader.EnableChecksum == OnOffState.ON ? u18N.ON : u18N.OFF,
                                gcConfigV.BarcodeReader.EnableChecksum == OnOffState.ON?u18N.ON:u18N.OFF, null).AppendLine();
                            checkCount++;
                        }
                        // The else branch runs whenever this combined test is false. That includes
                        // two rover-type trays with equal symbology, in which case the three
                        // code-type switches are compared too.
                        if (methodIsRover && gcHasRover &&
                            methodConfigV.BarcodeReader.BCRSymbol != gcConfigV.BarcodeReader.BCRSymbol)
                        {
                            itemReport.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                u18N.BCR_SYMBOLOGY, GCLists.AlsBarcodeSymbols.Display(methodConfigV.BarcodeReader.BCRSymbol),
                                GCLists.AlsBarcodeSymbols.Display(gcConfigV.BarcodeReader.BCRSymbol), null).AppendLine();
                            checkCount++;
                        }
                        else
                        {   // Symbology checkboxes are not applicable for Rover
                            // CLOC-14317: Fix policy of 0=N but can't be changed if Autofill is off.
                            if (methodConfigV.BarcodeReader.Enable2Of5 == OnOffState.UNKNOWN)
                                methodConfigV.BarcodeReader.Enable2Of5 = OnOffState.OFF;
                            if (gcConfigV.BarcodeReader.Enable2Of5 == OnOffState.UNKNOWN)
                                gcConfigV.BarcodeReader.Enable2Of5 = OnOffState.OFF;

                            if (methodConfigV.BarcodeReader.Enable2Of5 != gcConfigV.BarcodeReader.Enable2Of5)
                            {
                                itemReport.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                    u18N.BCR_2of5, 
                                    methodConfigV.BarcodeReader.Enable2Of5 == OnOffState.ON ? u18N.ON : u18N.OFF, 
                                    gcConfigV.BarcodeReader.Enable2Of5 == OnOffState.ON?u18N.ON:u18N.OFF, null).AppendLine();
                                checkCount++;
                            }

                            // CLOC-14317: Fix policy of 0=N but can't be changed if Autofill is off.
                            if (methodConfigV.BarcodeReader.Enable3Of9 == OnOffState.UNKNOWN)
                                methodConfigV.BarcodeReader.Enable3Of9 = OnOffState.OFF;
                            if (gcConfigV.BarcodeReader.Enable3Of9 == OnOffState.UNKNOWN)
                                gcConfigV.BarcodeReader.Enable3Of9 = OnOffState.OFF;

                            if (methodConfigV.BarcodeReader.Enable3Of9 != gcConfigV.BarcodeReader.Enable3Of9)
                            {
                                itemReport.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                    u18N.BCR_3of9,
                                    methodConfigV.BarcodeReader.Enable3Of9 == OnOffState.ON ? u18N.ON : u18N.OFF, 
                                    gcConfigV.BarcodeReader.Enable3Of9 == OnOffState.ON?u18N.ON:u18N.OFF, null).AppendLine();
                                checkCount++;
                            }

                            // CLOC-14317: Fix policy of 0=N but can't be changed if Autofill is off.
                            if (methodConfigV.BarcodeReader.EnableUPC == OnOffState.UNKNOWN)
                                methodConfigV.BarcodeReader.EnableUPC = OnOffState.OFF;
                            if (gcConfigV.BarcodeReader.EnableUPC == OnOffState.UNKNOWN)
                                gcConfigV.BarcodeReader.EnableUPC = OnOffState.OFF;

                            if (methodConfigV.BarcodeReader.EnableUPC != gcConfigV.BarcodeReader.EnableUPC)
                            {
                                itemReport.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                    u18N.BCR_UPC,
                                    methodConfigV.BarcodeReader.EnableUPC == OnOffState.ON ? u18N.ON : u18N.OFF, 
                                    gcConfigV.BarcodeReader.EnableUPC == OnOffState.ON?u18N.ON:u18N.OFF, null).AppendLine();
                                checkCount++;
                            }
                        }
                    }
                }
                else if (methodConfigF.BCRPresent != gcConfigF.BCRPresent)
                {
                    // A difference in BCRPresent adds CantChange.
                    itemReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        u18N.BARCODE_READER, methodConfigF.BCRPresent ? u18N.PRESENT : u18N.NOT_PRESENT,
                        gcConfigF.BCRPresent ? u18N.PRESENT : u18N.NOT_PRESENT, null));
                    checkCount += GasChromatograph.CantChange;
                }
                // With chillers on both sides, enable states are normalised and compared, and
                // temperature and error band are compared only when both are ON. A chiller on one
                // side only adds 1.
                if (methodConfigV.TrayChiller != null && gcConfigV.TrayChiller != null)
                {
                    if (methodConfigV.TrayChiller.Enable == OnOffState.UNKNOWN)
                        methodConfigV.TrayChiller.Enable = OnOffState.OFF;
                    if (gcConfigV.TrayChiller.Enable == OnOffState.UNKNOWN)
                        gcConfigV.TrayChiller.Enable = OnOffState.OFF;
                    if (methodConfigV.TrayChiller.Enable != gcConfigV.TrayChiller.Enable)
                    {
                        itemReport.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                            u18N.TRAY_CHILLER_ENABLED, 
                            methodConfigV.TrayChiller.Enable == OnOffState.ON ? u18N.ON : u18N.OFF, 
                            gcConfigV.TrayChiller.Enable == OnOffState.ON?u18N.ON:u18N.OFF, null).AppendLine();
                        checkCount++;
                    }
                    else if (methodConfigV.TrayChiller.Enable == OnOffState.ON)
                    {
                        if (methodConfigV.TrayChiller.TargetTemp != gcConfigV.TrayChiller.TargetTemp)
                        {
                            itemReport.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                u18N.TRAY_CHLLER_TEMP, Convert.ToString(methodConfigV.TrayChiller.TargetTemp),
                                Convert.ToString(gcConfigV.TrayChiller.TargetTemp), u18N.degC).AppendLine();
                            checkCount++;
                        }
                        if (methodConfigV.TrayChiller.ErrorBand != gcConfigV.TrayChiller.ErrorBand)
                        {
                            itemReport.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                u18N.TRAY_CHILLER_RANGE, Convert.ToString(methodConfigV.TrayChiller.ErrorBand),
                                Convert.ToString(gcConfigV.TrayChiller.ErrorBand), u18N.degC).AppendLine();
                            checkCount++;
                        }
                    }
                }
                else if (methodConfigV.TrayChiller != gcConfigV.TrayChiller)
                {
                    itemReport.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        u18N.TRAY_CHILLER_HEATER, methodConfigV.TrayChiller == null ? u18N.NOT_PRESENT : u18N.PRESENT, 
                        gcConfigV.TrayChiller == null ? u18N.NOT_PRESENT : u18N.PRESENT, null).AppendLine();
                    checkCount++;
                }
            }
            else if (methodConfigF?.Present == true || gcConfigF?.Present == true)
            {
                itemReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                    u18N.TRAY + " " + u18N.PRESENT, methodConfigF?.Present == true ? u18N.YES : u18N.NO, 
                    gcConfigF?.Present == true ? u18N.YES : u18N.NO, null));
                checkCount += GasChromatograph.CantChange;
            }
            return checkCount;
        }
        /// <summary>
        /// Compares one tower of the method with the instrument's. A model difference or a presence
        /// mismatch adds CantChange, and an unsupported solvent mode adds InvokeAutoResolution.
        /// When bIgnoreConfigDiffs is set, syringe size, solvent mode and nano adapter differences
        /// are not counted, though any report lines they produce are still written.
        /// </summary>
        static int EvaluateTowerConsistency(ALSInjectorControl method,
            ALSInjectorInfo methodConfigF, ALSInjectorVariableInfo methodConfigV,
            ALSInjectorInfo gcConfigF, ALSInjectorVariableInfo gcConfigV,
            Identity identity, StringBuilder itemReport, string injName,
            int towerPos, HashSet<GasChromatograph.AutomaticResolutionIDEnum> automaticResolutionIDs)
        {
            // Set when the ALS flag is on in GasChromatograph.IgnoreConfigDiffs.
            bool bIgnoreConfigDiffs = (GasChromatograph.IgnoreConfigDiffs & GasChromatograph.EUseMethod.ALS) != 0;
            int checkCount = 0;
            if (methodConfigF != null && gcConfigF != null && methodConfigF.Present == gcConfigF.Present)
            {
                if (!methodConfigF.Present)
                    return checkCount;
                if (methodConfigF.Model != gcConfigF.Model)
                {
                    itemReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        injName + " " + u18N.CR_Model, methodConfigF.Model, gcConfigF.Model, null));
                    // Two spot-type models, for example SPOT_TOWER against FRACTAL_TOWER, are
                    // reported but not counted.
                    if (!(IsSpotTower(methodConfigF) && IsSpotTower(gcConfigF)))
                    {
                        checkCount += GasChromatograph.CantChange;
                    }
                }
                // Volumes come from GetMethodSyringeVolume on each side and are compared
                // approximately, so tiny floating-point differences are not reported.
                double volumeMethod = GetMethodSyringeVolume(methodConfigF, methodConfigV);
                double volumeConfig = GetMethodSyringeVolume(gcConfigF, gcConfigV);
                if (!QPInfo.ApproximatelyEqual(volumeMethod, volumeConfig))
                {
                    itemReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        injName + " " + u18N.SYRINGE_SIZE,
                        Agilent.Analytical.UIShared.Units.VolumeUnits.FormatDisplay(volumeMethod), Agilent.Analytical.UIShared.Units.VolumeUnits.FormatDisplay(volumeConfig), null));
                    if (!bIgnoreConfigDiffs)
                        checkCount++;
                }
                if (IsSpotTower(methodConfigF) || WashGroupAllowed(methodConfigF))
                {
                    // These checks only apply for Spot/Kltika GC's with a G4513 tower and syringe pump.
                    if (IsSpotTower(gcConfigF) || WashGroupAllowed(gcConfigF))
                    {
                        // A solvent mode difference is counted without a report line. Only an
                        // unsupported mode, tested below, writes one.
                        if (methodConfigV.SolventMode != gcConfigV.SolventMode)
                        {
                            if (!bIgnoreConfigDiffs)
                                checkCount++;
                        }
                        // The method's mode is tested against the instrument's tower. When it is
                        // unsupported, a line is written and the ALS resolution id is added to the
                        // set, if one was passed.
                        if (!AlsTower.SupportsSolventMode(gcConfigF, methodConfigV.SolventMode))
                        {
                            itemReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                string.Format(u18N.FMT_SOLVENTMODE, injName), DescribeSolventWashMode(methodConfigF, methodConfigV.SolventMode), u18N.UNSUPPORTED, null));
                            checkCount += GasChromatograph.InvokeAutoResolution;
                            if (automaticResolutionIDs != null)
                            {
                                // Both positions add the same ALS id to the set.
                                automaticResolutionIDs.Add(towerPos == 0 ?
                                    GasChromatograph.AutomaticResolutionIDEnum.ALS :
                                    GasChromatograph.AutomaticResolutionIDEnum.ALS);
                            }
                        }
                    }
                }

                // Nano adapter may mismatch petrified data when thrown into a 7890
                if (methodConfigV.NanoAdapter != gcConfigV.NanoAdapter)
                {
                    itemReport.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        injName + " " + u18N.NANO_ADAPTER, Utility.DescribeInstalled(methodConfigV.NanoAdapter),
                        Utility.DescribeInstalled(gcConfigV.NanoAdapter), null).AppendLine();
                    if (!bIgnoreConfigDiffs)
                        checkCount++;
                }
            }
            else if (methodConfigF?.Present == true || gcConfigF?.Present == true)
            {   // This check is never overridden, so no counter
                itemReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                    injName + " " + u18N.PRESENT, methodConfigF?.Present == true ? u18N.YES : u18N.NO,
                    gcConfigF?.Present == true ? u18N.YES : u18N.NO, null));
                checkCount += GasChromatograph.CantChange;
            }
            return checkCount;
        }

        /// <summary>
        /// All the logic below handles the 3 swaps warned against by "Consistency Check Failed" alert.
        /// Things confirmed to be OK:
        /// (1)
        ///  - Equal #injectors, 
        ///  - Try FF/SS,
        /// (2)
        ///  - Exact same method
        ///  - Try 1-mixed to mixed-1
        /// (3)
        ///  - Same #injectors,
        ///  - Driver sees failure.
        /// </summary>
        public static void ResolveInjector(
            GCContextualMethod resolvedObj, int resolvedIndex,
            GCContextualMethod loadedObj, int loadedIndex)
        {
            // Picks the fixed, variable and method parts of the loaded injector at loadedIndex. A
            // null object or an index other than FrontS or BackS gives null, and the guard below
            // then returns without changes.
            var cfgInjLoaded = (loadedObj == null) ? null :
                loadedIndex == FrontS ? loadedObj.configuration?.GCConfiguration?.Fixed?.ALS?.FrontInjector :
                loadedIndex == BackS ? loadedObj.configuration?.GCConfiguration?.Fixed?.ALS?.BackInjector :
                null;
            var cfgVarLoaded = (loadedObj == null) ? null :
                loadedIndex == FrontS ? loadedObj.configuration?.GCConfiguration?.Variable?.ALS?.FrontInjector :
                loadedIndex == BackS ? loadedObj.configuration?.GCConfiguration?.Variable?.ALS?.BackInjector :
                null;
            var cfgMethLoaded = (loadedObj == null) ? null :
                loadedIndex == FrontS ? loadedObj.method?.Sampler?.FrontInjector :
                loadedIndex == BackS ? loadedObj.method?.Sampler?.BackInjector :
                null;
            // Same selection for the resolved side. All changes below are made to these resolved
            // objects.
            var cfgInjResolved = (resolvedObj == null) ? null :
                resolvedIndex == FrontS ? resolvedObj.configuration?.GCConfiguration?.Fixed?.ALS?.FrontInjector :
                resolvedIndex == BackS ? resolvedObj.configuration?.GCConfiguration?.Fixed?.ALS?.BackInjector :
                null;
            var cfgVarResolved = (resolvedObj == null) ? null :
                resolvedIndex == FrontS ? resolvedObj.configuration?.GCConfiguration?.Variable?.ALS?.FrontInjector :
                resolvedIndex == BackS ? resolvedObj.configuration?.GCConfiguration?.Variable?.ALS?.BackInjector :
                null;
            var cfgMethResolved = (resolvedObj == null) ? null :
                resolvedIndex == FrontS ? resolvedObj.method?.Sampler?.FrontInjector :
                resolvedIndex == BackS ? resolvedObj.method?.Sampler?.BackInjector :
                null;
            // We don't restore injectors that aren't as far as we know there
            if (cfgInjResolved?.Present != true || cfgInjLoaded?.Present != true || cfgVarResolved == null || cfgVarLoaded == null ||
                cfgMethResolved == null || cfgMethLoaded == null)
                return;

            // Percent volumes are rescaled by loaded syringe volume over resolved syringe volume
            // so the absolute volume is kept. For example, a loaded 10 µL syringe at 20% holds 2
            // µL; on a 5 µL syringe the ratio is 2, giving 40% before clamping. Only layers
            // present in both arrays are copied.
            if (cfgMethResolved.Sample != null && cfgMethLoaded.Sample != null)
            {
                double volumeLoaded = GetMethodSyringeVolume(cfgInjLoaded, cfgVarLoaded);
                double volumeResolved = GetMethodSyringeVolume(cfgInjResolved, cfgVarResolved);
                double ratio = volumeLoaded / volumeResolved;
                for (int i = 0; i < Math.Min(cfgMethResolved.Sample.Length, cfgMethLoaded.Sample.Length); i++)
                {
                    var s = cfgMethResolved.Sample[i];
                    var l = cfgMethLoaded.Sample[i];

                    s.DepthOffset = l.DepthOffset;
                    s.DrawSpeed = l.DrawSpeed;
                    s.ViscosityDelay = l.ViscosityDelay;
                    s.AirgapSpecified = l.AirgapSpecified;

                    // The layer volume is clamped between MinPctSample and
                    // AlsTower.GetMaxInjLayerPct for the resolved tower. The airgap, when
                    // specified, is clamped between MinPctGap and MaxPctGap.
                    s.Volume = ClampInjectionValue(l.Volume * ratio, MinPctSample, AlsTower.GetMaxInjLayerPct(cfgInjResolved));
                    if (s.AirgapSpecified)
                    {
                        s.Airgap = ClampInjectionValue(l.Airgap * ratio, MinPctGap, MaxPctGap);
                    }
                }
            }
            // Injection, post-wash and sample pump settings are taken from the loaded method
            // whenever both sides have them.
            if (cfgMethResolved.Injection != null && cfgMethLoaded.Injection != null)
            {
                cfgMethResolved.Injection = cfgMethLoaded.Injection;
            }
            // solution handling, solvent flow, and settings
            if (cfgMethResolved.PostWashA != null && cfgMethLoaded.PostWashA != null)
            {
                cfgMethResolved.PostWashA = cfgMethLoaded.PostWashA;
            }
            if (cfgMethResolved.PostWashB != null && cfgMethLoaded.PostWashB != null)
            {
                cfgMethResolved.PostWashB = cfgMethLoaded.PostWashB;
            }
            if (cfgMethResolved.SamplePumps != null && cfgMethLoaded.SamplePumps != null)
            {
                cfgMethResolved.SamplePumps = cfgMethLoaded.SamplePumps;
            }

            // These checks only apply for Spot/Kltika GC's with a G4513 tower and syringe pump.
            if (SupportsSolventSaver(cfgInjResolved, resolvedObj))
            {   // Full Monty, with syringe pump preloaded ...
                if (cfgMethResolved.SampleWash != null && cfgMethLoaded.SampleWash != null)
                {
                    cfgMethResolved.SampleWash = cfgMethLoaded.SampleWash;
                }
                if (cfgMethResolved.PreWashA != null && cfgMethLoaded.PreWashA != null)
                {
                    cfgMethResolved.PreWashA = cfgMethLoaded.PreWashA;
                }
                if (cfgMethResolved.PreWashB != null && cfgMethLoaded.PreWashB != null)
                {
                    cfgMethResolved.PreWashB = cfgMethLoaded.PreWashB;
                }
            }
            else
            {   // Allow loading user supplied sample wash, but not solvent
                // Loading a volume, if present, is semi-wrong, because the configuration and tubing should really be 1.2/2/9
                if (cfgMethResolved.SampleWash != null && cfgMethLoaded.SampleWash != null)
                {
                    // The resolved volume is read before the assignment and written back after it.
                    var svolume = cfgMethResolved.SampleWash.Volume;
                    cfgMethResolved.SampleWash = cfgMethLoaded.SampleWash;
                    cfgMethResolved.SampleWash.Volume = svolume;
                } // no default case
                if (cfgMethResolved.PreWashA != null && cfgMethLoaded.PreWashA != null)
                {
                    var avolume = cfgMethResolved.PreWashA.Volume;
                    cfgMethResolved.PreWashA = cfgMethLoaded.PreWashA;
                    cfgMethResolved.PreWashA.Volume = avolume;
                } // no default case
                if (cfgMethResolved.PreWashB != null && cfgMethLoaded.PreWashB != null)
                {
                    var bvolume = cfgMethResolved.PreWashB.Volume;
                    cfgMethResolved.PreWashB = cfgMethLoaded.PreWashB;
                    cfgMethResolved.PreWashB.Volume = bvolume;
                }
            }

            // The loaded solvent mode is kept when the resolved tower supports it. Otherwise the
            // search walks down from the next lower mode and takes the first supported one,
            // leaving the mode unchanged if none is supported. For example, loaded mode 3 on a
            // tower supporting only 0 and 1 gives 1.
            if (AlsTower.SupportsSolventMode(cfgInjResolved, cfgVarLoaded.SolventMode))
            {
                cfgVarResolved.SolventMode = cfgVarLoaded.SolventMode;
            }
            else
            {
                for (int i = cfgVarLoaded.SolventMode - 1; i >= 0; i--)
                {   // Pick lower numbered mode
                    if (AlsTower.SupportsSolventMode(cfgInjResolved, i))
                    {
                        cfgVarResolved.SolventMode = i;
                        break;
                    }
                }
                // If 2613 supports wasteMode (versus user editable) anyway, soft configuration doesn't apply when attached to other injectors.
            }
            // Waste mode is copied only to towers where HasWasteMode holds, and only when both
            // sides specify it.
            if (HasWasteMode(cfgInjResolved) && cfgVarLoaded.WasteModeSpecified && cfgVarResolved.WasteModeSpecified)
                cfgVarResolved.WasteMode = cfgVarLoaded.WasteMode;

            // Finally, injection mode and fan
            var towerModel = cfgInjResolved.Model;
            // Spot-type towers take the loaded injection mode when it is specified and always get
            // the fan OFF. OTHER_TOWER, OLDER_TOWER and the exact SMALL_WONDER_TOWER string take
            // the loaded fan state, with UNKNOWN read as OFF. Other models keep both settings.
            if (towerModel == SPOT_TOWER || towerModel == FRACTAL_TOWER)
            {
                if (cfgMethLoaded.injmodeSpecified)
                    cfgMethResolved.injmode = cfgMethLoaded.injmode;
                cfgMethResolved.Fan = OnOffState.OFF;       // Don't ask me why.  This is how it was implemented.
            }
            else if (towerModel == OTHER_TOWER || towerModel == OLDER_TOWER || towerModel == SMALL_WONDER_TOWER)
            {
                cfgMethResolved.Fan = (cfgMethLoaded.Fan == OnOffState.UNKNOWN) ?
                    OnOffState.OFF : cfgMethLoaded.Fan;
            }
            // No other contents of Method.Supplement apply to us
        }

        /// <summary>
        /// Rounds with Math.Round's default round-half-to-even rule, then clamps. For example, 40.5
        /// becomes 40, 41.5 becomes 42, and 0.4 becomes 0, which is raised to a minimum of 1.
        /// </summary>
        static int ClampInjectionValue(double value, int min, int max)
        {
            int result = (int)Math.Round(value);
            if (result < min)
                return min;
            if (result > max)
                return max;
            return result;
        }

        /// <summary>
        /// Resolve when a syringe has changed
        /// </summary>
        public static void AutoResolveInjector(
            GCContextualMethod methodToResolve, GCContextualMethod gcCurrentMethod,
            int towerPos)
        {
            using (var clone1 = new GasChromatograph(methodToResolve))
            using (var clone2 = new GasChromatograph(gcCurrentMethod))
            {
                ALSInjectorVariableInfo cfgVar;
                ALSInjectorControl method;
                ALSInjectorInfo cfgCurrentGC;
                // Reads the resolved method's variable configuration and method for the tower,
                // plus the current GC's fixed configuration. Any position other than FrontS or
                // BackS throws IndexOutOfRangeException.
                switch (towerPos)
                {
                    case FrontS:
                        cfgVar = methodToResolve.configuration.GCConfiguration.Variable.ALS.FrontInjector;
                        method = methodToResolve.method.Sampler.FrontInjector;
                        cfgCurrentGC = gcCurrentMethod.configuration.GCConfiguration.Fixed.ALS.FrontInjector;
                        break;
                    case BackS:
                        cfgVar = methodToResolve.configuration.GCConfiguration.Variable.ALS.BackInjector;
                        method = methodToResolve.method.Sampler.BackInjector;
                        cfgCurrentGC = gcCurrentMethod.configuration.GCConfiguration.Fixed.ALS.BackInjector;
                        break;
                    default:
                        throw new IndexOutOfRangeException(String.Format("The tower index is outisde of the expected range 0-1: {0}", towerPos));
                }

                // Only the solvent mode of methodToResolve changes, in place, using the same
                // downward search as ResolveInjector. A supported mode is left as it is.
                if (!AlsTower.SupportsSolventMode(cfgCurrentGC, cfgVar.SolventMode))
                {
                    for (int i = cfgVar.SolventMode - 1; i >= 0; i--)
                    {   // Pick lower numbered mode
                        if (AlsTower.SupportsSolventMode(cfgCurrentGC, i))
                        {
                            cfgVar.SolventMode = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolve when the syringe has changed
        /// </summary>
        public static void ResolveSyringe(
            GCContextualMethod resolvedObj, GCContextualMethod loadedObj, GasChromatograph theGC,
            int resolvedPos, int loadedPos, bool automaticResolution)
        {
            // The volume path runs when resolution is manual or the instrument's syringe at
            // resolvedPos is unlocked; otherwise the loaded method's barcode syringe record is
            // copied. theGC.ALS supplies the live syringe records for that test.
            if (!automaticResolution || theGC.ALS.IsGCSyringeUnlocked(resolvedPos))
            {
                // FRACTAL_FIXEDLATER replaced with syringeProps ...
                var resolvedInjector = resolvedPos == FrontS?
                    resolvedObj.configuration.GCConfiguration.Variable.ALS.FrontInjector:
                    resolvedObj.configuration.GCConfiguration.Variable.ALS.BackInjector;
                var resolvedInjectorFixedConfig = resolvedPos == FrontS ?
                    resolvedObj.configuration.GCConfiguration.Fixed.ALS.FrontInjector:
                    resolvedObj.configuration.GCConfiguration.Fixed.ALS.BackInjector;
                // The loaded volume comes from GetMethodSyringeVolume. A result of 0 means there
                // is no usable volume, and nothing changes.
                var syringeVolume = GetMethodSyringeVolume(loadedPos,
                    loadedObj.configuration.GCConfiguration.Fixed.ALS,
                    loadedObj.configuration.GCConfiguration.Variable.ALS);
                if (syringeVolume == 0)
                    return;
                // The volume is written to both the fixed and the variable configuration, and the
                // variable one is marked as specified so GetMethodSyringeVolume picks it up.
                if (resolvedInjectorFixedConfig != null)
                    resolvedInjectorFixedConfig.SyringeVolume = syringeVolume;

                if (resolvedInjector != null)
                {
                    resolvedInjector.SyringeVolume = syringeVolume;
                    resolvedInjector.SyringeVolumeSpecified = true;
                }
            }
            else
            {   // Testing - use set.  Note that this works without corresponding inclusion
                // of Supplement ui fields in the Contract's set/get as with the Syringe object.
                var syringeProps = loadedObj.configuration.Syringes?[loadedPos]?.SyringeInfo;
                // Copies volume, part numbers, manufacturer and description into a fresh
                // SyringeInfo. LotNumber and UserDatabaseID are not carried over.
                if (syringeProps != null)
                {
                    // A missing array is created with two empty slots, so resolvedPos must be 0 or
                    // 1.
                    if (resolvedObj.configuration.Syringes == null)
                        resolvedObj.configuration.Syringes = new SyringeBarcodeData[] { null, null };
                    if (resolvedObj.configuration.Syringes[resolvedPos] == null)
                        resolvedObj.configuration.Syringes[resolvedPos] = new SyringeBarcodeData();
                    resolvedObj.configuration.Syringes[resolvedPos].SyringeInfo = new SyringeInfo();
                    resolvedObj.configuration.Syringes[resolvedPos].Position = resolvedPos;
                    var sp = resolvedObj.configuration.Syringes[resolvedPos].SyringeInfo;
                    sp.Volume = syringeProps.Volume;
                    sp.PartNumber = syringeProps.PartNumber;
                    sp.Manufacturer = syringeProps.Manufacturer;
                    sp.Description = syringeProps.Description;
                    sp.NeedlePartNumber = syringeProps.NeedlePartNumber;
                }
                else if (resolvedObj.configuration.Syringes != null)
                {
                    // When the loaded method has no syringe record, any record at resolvedPos is
                    // cleared.
                    if (resolvedObj.configuration.Syringes[resolvedPos]?.SyringeInfo != null)
                        resolvedObj.configuration.Syringes[resolvedPos].SyringeInfo = null;
                }
            }
        }

        /// <summary>
        /// Copies tray settings from the loaded method only when both fixed trays are present and
        /// all six objects are non-null. Each setting is copied only when both sides have or
        /// specify it, except the reader switches below.
        /// </summary>
        public static void ResolveTray(
            ALSTrayControl resolvedTray, ALSTrayInfo resolvedConfigF, ALSVariableInfoTray resolvedConfigV,
            ALSTrayControl loadedTray, ALSTrayInfo loadedConfigF, ALSVariableInfoTray loadedConfigV)
        {
            if (resolvedConfigF?.Present == true && loadedConfigF?.Present == true &&
                resolvedConfigV != null && loadedConfigV != null && resolvedTray != null && loadedTray != null)
            {
                // There's no check for mixer because config fields don't exist
                if ((resolvedTray.Mixing != null) && (loadedTray.Mixing != null))
                    resolvedTray.Mixing = loadedTray.Mixing;
                // No check for 'TemperatureSupported' either, since one means either.  Interestingly, "Cool Train Tray" means cool, not freeze.
                if (loadedTray.TemperatureSpecified && resolvedTray.TemperatureSpecified)
                    resolvedTray.Temperature = loadedTray.Temperature;

                // Barcode use and heater settings are taken only when the resolved tray has a
                // barcode reader.
                if (resolvedConfigF.BCRPresent)
                {
                    if (loadedTray.UseBarcodeReaderSpecified && resolvedTray.UseBarcodeReaderSpecified)
                        resolvedTray.UseBarcodeReader = loadedTray.UseBarcodeReader;
                    if ((resolvedTray.BCRHeating != null) && (loadedTray.BCRHeating != null))
                        resolvedTray.BCRHeating = loadedTray.BCRHeating;
                }

                // 3 new tray variable settings introduced with Bulk Injector
                if ((resolvedConfigV.TrayChiller != null) && (loadedConfigV.TrayChiller != null))
                    resolvedConfigV.TrayChiller = loadedConfigV.TrayChiller;

                if ((resolvedConfigV.PeltierCooler != null) && (loadedConfigV.PeltierCooler != null))
                    resolvedConfigV.PeltierCooler = loadedConfigV.PeltierCooler;

                // DontUseTray is copied when both sides specify it. When only the resolved side
                // specifies it, it is reset to false.
                if (loadedConfigV.DontUseTraySpecified && resolvedConfigV.DontUseTraySpecified)
                    resolvedConfigV.DontUseTray = loadedConfigV.DontUseTray;
                else
                if (resolvedConfigV.DontUseTraySpecified)
                    resolvedConfigV.DontUseTray = false;
                if (loadedConfigV.RackHeaterOffsetTempSpecified && resolvedConfigV.RackHeaterOffsetTempSpecified)
                    resolvedConfigV.RackHeaterOffsetTemp = loadedConfigV.RackHeaterOffsetTemp;

                // The four reader switches are always written from the loaded side, with UNKNOWN
                // read as OFF. Symbology and heater offset need both sides to specify them.
                if (resolvedConfigF.BCRPresent &&
                    (resolvedConfigV.BarcodeReader != null) && (loadedConfigV.BarcodeReader != null))
                {
                    if (loadedConfigV.BarcodeHeaterOffsetTempSpecified && resolvedConfigV.BarcodeHeaterOffsetTempSpecified)
                        resolvedConfigV.BarcodeHeaterOffsetTemp = loadedConfigV.BarcodeHeaterOffsetTemp;

                    if (loadedConfigV.BarcodeReader.BCRSymbolSpecified && resolvedConfigV.BarcodeReader.BCRSymbolSpecified)
                        resolvedConfigV.BarcodeReader.BCRSymbol = loadedConfigV.BarcodeReader.BCRSymbol;

                        // No hardcoded checksum
                    resolvedConfigV.BarcodeReader.Enable2Of5 = (loadedConfigV.BarcodeReader.Enable2Of5 == OnOffState.UNKNOWN) ?
                        OnOffState.OFF : loadedConfigV.BarcodeReader.Enable2Of5;
                    resolvedConfigV.BarcodeReader.Enable3Of9 = (loadedConfigV.BarcodeReader.Enable3Of9 == OnOffState.UNKNOWN) ?
                        OnOffState.OFF : loadedConfigV.BarcodeReader.Enable3Of9;
                    resolvedConfigV.BarcodeReader.EnableChecksum = (loadedConfigV.BarcodeReader.EnableChecksum == OnOffState.UNKNOWN) ?
                        OnOffState.OFF : loadedConfigV.BarcodeReader.EnableChecksum;
                    resolvedConfigV.BarcodeReader.EnableUPC = (loadedConfigV.BarcodeReader.EnableUPC == OnOffState.UNKNOWN) ?
                        OnOffState.OFF : loadedConfigV.BarcodeReader.EnableUPC;
                }
            }
        }
        #endregion
    }
}
