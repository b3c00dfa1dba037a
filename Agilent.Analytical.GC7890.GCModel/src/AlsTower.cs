/*
 * Models one autosampler tower. Setting Config works out the injector model and picks that model's
 * wash mode texts from a static table. Method and Soft hold the injection settings and syringe
 * data that the other members read and change. Method keeps volumes as percentages of the syringe
 * volume and speeds as raw values, and Pct2uL and uLperMin turn them into microliters and
 * microliters per minute using SyringeVoluL. ConsumesPct and Usages total what one injection takes
 * from each vial, and the report and summary methods turn the same settings into named parameters
 * or text. Method must be set before the wash, speed and usage members are called, and Config
 * before the report members.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Client = Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.GC7890.GCModel.Reporting;

namespace Agilent.Analytical.GC7890.GCModel {
    public class AlsTower : AlsSubcomponent {
        /// <summary>
        /// The numeric value is the solvent index passed to Wash: 0 selects the A wash controls and
        /// 1 the B ones. The name is also spliced into ReportWash parameter names.
        /// </summary>
        public enum eSolvent { A = 0, B = 1 }

        /// <summary>
        /// Selects the pre-injection or post-injection wash controls in Wash. The name is used
        /// verbatim in ReportWash parameter names.
        /// </summary>
        public enum eWash { PRE, POST }

        /// <summary>Solvent wash modes: index of the tower model's wash mode description.</summary>
        public const int WASHMODE_AB = 0, WASHMODE_A_ONLY = 1;

        #region Variables

        /// <summary>
        /// Jagged table indexed by (int)EAlsOptionsX and filled by SetUpWashModeDescriptions. Only
        /// Fractal, SpotRover and SpotSA get an array. Every other slot stays null, and values
        /// above Fractal have no slot at all.
        /// </summary>
        private static string[][] s_descriptions;

        /// <summary>
        /// Display names for the per-vial slots of ConsumesPct, in the same order: sample, L2, L3,
        /// solvent A, solvent B. Usages pairs each slot with its name by index.
        /// </summary>
        private static string[] vials;

        /// <summary>
        /// Set only by the Config setter, from s_descriptions. It is null when the derived model
        /// has no entry in the table.
        /// </summary>
        public string[] WashModeDescriptions { get; private set; }
        
        #endregion

        #region Properties

        private Client.ALSInjectorInfo m_config;
        public Client.ALSInjectorInfo Config {
            get {
                return m_config;
            }
            set {
                this.m_config = value;
                try {
                    // A null config or an empty Model gives model value 0. A spot tower gets its
                    // model from GetTowerModel, and any other tower gets value 1. If any step of
                    // this throws, the model falls back to None. The null-conditional means a null
                    // config never reaches IsSpotTower or GetTowerModel.
                    this.m_injectorModel = (EAlsOptionsX)(string.IsNullOrEmpty(this.Config?.Model) ? 0 : this.IsSpotTower ? ((int)GetTowerModel(this.m_config)) : 1);
                } catch (Exception) {
                    this.m_injectorModel = EAlsOptionsX.None;
                }
                // Runs after the model is known, so the descriptions always match InjectorModel.
                // This can be null for models that have no table entry.
                this.WashModeDescriptions = s_descriptions[(int)this.InjectorModel];
            }
        }

        /// <summary>Soft config of the ALS.  Used to get the syringe volume </summary>
        public Client.ALSInjectorVariableInfo Soft { get; set; }

        /// <summary>Method configuration of the ALS</summary>
        public Client.ALSInjectorControl Method { get; set; }

        /// <summary>Not installed without a present tower; offline while a present tower is not mounted.</summary>
        public EInstalledState InstallState =>
            Config == null || !Config.Present ? EInstalledState.NotInstalled : Config.Mounted ? EInstalledState.Installed : EInstalledState.Offline;


        /// <summary>
        /// Convenience property: checks the box.
        /// </summary>
        public bool NanoInstalled {
            get {
                // Soft must be set. The adapter counts as installed only when the value was sent
                // (Specified) and is true.
                return Soft.NanoAdapterSpecified && Soft.NanoAdapter;
            }
        }

        private EAlsOptionsX m_injectorModel;
        public EAlsOptionsX InjectorModel {
            get {return m_injectorModel;}
        }

        /// <summary>
        /// Sizes the table one past Fractal so that each model value up to Fractal is a valid
        /// index. Within a model's array, the index is the solvent mode, so SpotRover accepts modes
        /// 0 to 2 and the other two models accept only mode 0.
        /// </summary>
        static void SetUpWashModeDescriptions() {
            int len = (int)(EAlsOptionsX.Fractal + 1);
            s_descriptions = new string[len][];
            for (int i = 0; i < len; i++) {
                switch ((EAlsOptionsX)i) {
                case EAlsOptionsX.Fractal:
                    s_descriptions[i] = new[] { "A,B" };
                    break;

                case EAlsOptionsX.SpotRover:
                    s_descriptions[i] = new[] { "A,B", "A-A2,B-B2", "A-A6,B-B4" };
                    break;

                case EAlsOptionsX.SpotSA:
                    s_descriptions[i] = new[] { "A,B" };
                    break;

                // Models without wash mode texts keep a null slot. WashMode checks for this;
                // SupportsSolventMode and the Config setter read the slot as is.
                default:
                    continue;
                }
            }
        }

        /// <summary>
        /// Runs once before the first use of the type, so the static WashMode and
        /// SupportsSolventMode always see a filled table.
        /// </summary>
        static AlsTower() {
            vials = new[] { u18N.SAMPLE, "L2", "L3", u18N.SolventA, u18N.SolventB };
            SetUpWashModeDescriptions();
        }

        /// <summary>
        /// Returns one line per vial whose consumption is above zero, converted to microliters. For
        /// example, with a 10 µL syringe and ConsumesPct giving {20,0,0,10,0}, it lists 2 µL for
        /// the sample and 1 µL for solvent A.
        /// </summary>
        public string Usages() {
            int[] sols = ConsumesPct(); // This first.
            StringBuilder b = new StringBuilder(u18N.ResourceUsage);
            bool noUse = true;
            bool chromeleon = Utility.GetConfigSetting<bool>("CDSisChromeleon", false);
            // When the CDS is Chromeleon, slot 0 (the sample) is skipped, so only L2, L3 and the
            // solvents can be listed.
            for (int i = chromeleon? 1 : 0 ; i < sols.Length; ++i) {
                if (sols[i] > 0) {
                    b.Append(string.Format("{0}  {1}: {2} {3}", Environment.NewLine, vials[i], Pct2uL(sols[i]), u18N.microLiters));
                    noUse = false;
                }
            }
            // If nothing is consumed, the result is an empty string rather than the bare heading.
            return noUse ? string.Empty : b.ToString();
        }

        #endregion

        /// <summary>
        /// The id is passed to the base class. Id 0 is reported as the front injector and any other
        /// id as the back.
        /// </summary>
        public AlsTower(int id) : base(id) {
            
        }

        /// <summary>
        /// Derives the model the same way as the Config setter, but without a catch, and returns
        /// the text for the solvent mode. A mode past the end of the array falls back to the first
        /// text. For example, SpotRover with mode 5 gives "A,B", and with mode 2 gives "A-A6,B-B4".
        /// A model without texts gives an empty string.
        /// </summary>
        public static string WashMode(Client.ALSInjectorInfo config, int mode) {
            EAlsOptionsX towerType = (EAlsOptionsX)(string.IsNullOrEmpty(config?.Model) ? 0 : (AlsComponent.IsSpotTower(config) ? ((int)GetTowerModel(config)) : 1));
            string[] arr = s_descriptions[(int)towerType];
            if (Utility.IsNullOrEmpty(arr))
                return string.Empty;
           
            if (mode >= arr.Length)
                return arr[0];

            return arr[mode];
        }

        /// <summary>
        /// True only when the tower's array has a slot at solventMode and that slot is not empty.
        /// For example, SpotSA with mode 1 returns false because its array holds one text. The
        /// config must not be null, because GetTowerModel reads it directly.
        /// </summary>
        public static bool SupportsSolventMode(Client.ALSInjectorInfo injCfg, int solventMode) {
            EAlsOptionsX model = GetTowerModel(injCfg);
            return (s_descriptions[(int)model].Length > solventMode) && !string.IsNullOrEmpty(s_descriptions[(int)model][solventMode]);
        }

        /// <summary>
        /// The fallback depends only on CompatibleWithTray: SpotRover when the tower is
        /// tray-compatible, SpotSA otherwise. Only the first turret entry is looked at.
        /// </summary>
        private static EAlsOptionsX GetTowerModel(Client.ALSInjectorInfo config) {
            EAlsOptionsX fallback = config.CompatibleWithTray ? EAlsOptionsX.SpotRover : EAlsOptionsX.SpotSA;
            // Without turret data, the Model string decides. A spot tower resolves the same way as
            // the fallback, and a fractal tower becomes Fractal.
            if (Utility.IsNullOrEmpty(config.TurretInfo) || null == config.TurretInfo[0]) {
                if (config.Model == AlsComponent.SPOT_TOWER) {
                    return config.CompatibleWithTray ? EAlsOptionsX.SpotRover : EAlsOptionsX.SpotSA;
                }
                if (config.Model == AlsComponent.FRACTAL_TOWER) {
                    return EAlsOptionsX.Fractal;
                }
                return fallback;
            }
            Client.ALSTurretInfo turret = config.TurretInfo[0];
            // With turret data, the turret type wins over the Model string. Unknown types use the
            // fallback.
            switch (turret.TurretType) {
            case Client.TurretType.ttSpotWaste:
                return EAlsOptionsX.SpotSA;
            case Client.TurretType.ttSpotWasteTray:
                return EAlsOptionsX.SpotRover;
            case Client.TurretType.ttSpotFractal:
                return EAlsOptionsX.Fractal;
            default:
                return fallback;
            }
        }

        /// <summary>
        /// Returns the wash object held by Method itself, so changes made by callers such as
        /// SetWashes write straight into the method. A solvent other than 0 or 1 returns null.
        /// </summary>
        public Agilent.Analytical.WS7890.Client.WashControl Wash(AlsTower.eWash ew, int solvent) {
            switch(solvent) {
            case 0:
                return (ew == eWash.PRE ? Method.PreWashA : Method.PostWashA);
            case 1:
                return (ew == eWash.PRE ? Method.PreWashB : Method.PostWashB);
            default:
                return null;
            }
        }

        /// <summary>
        /// Always two entries, indexed like eSolvent: [0] is solvent A and [1] is solvent B. An
        /// entry is null if Method holds no wash for it.
        /// </summary>
        public Client.WashControl[] Washes(AlsTower.eWash ew) {
            int numSolvents = 2;
            var list = Utility.NewArray<Client.WashControl>(numSolvents);
            for (int i = 0; i < numSolvents; i++) {
                list[i] = Wash(ew, i);
            }
            return list;
        }

        /// <summary>
        /// The length of reps drives the loop, so vols must be at least as long. Indexes past 1 are
        /// ignored because Wash returns null for them.
        /// </summary>
        public void SetWashes(AlsTower.eWash ew, int[] reps, int[] vols) {
            for (int i = 0; i < reps.Length; ++i) {
                Client.WashControl w = Wash(ew, i);
                if (null != w) {
                    w.Reps = reps[i];
                    if (vols[i] > 0) { // Some modes don't support volume changes, so keep the default.
                        w.Volume = vols[i];
                    }
                }
            }
        }

        /// <summary>
        /// Builds the hardware configuration section from m_config, which must be set. The syringe
        /// line is added only when a syringe is passed.
        /// </summary>
        public SectionType ReportConfig(Syringe syringe) {
            SectionType section = new SectionType() {
                ID = (this.Id == 0) ? "FRONT_INJ" : "BACK_INJ",
                Name = this.m_name,
            };
            List<ParameterType> reportParameters = new List<ParameterType>();
            // NotAvailable stands in for missing model and firmware values.
            reportParameters.Add(new ParameterType("CR_Model", Utility.NotAvailable(this.m_config.Model), false));
            reportParameters.Add(new ParameterType("CR_FirmwareRev", Utility.NotAvailable(this.m_config.FirmwareRev), false));
            reportParameters.Add(new ParameterType("CR_NumberOfSampleStops", GCLists.NumberOfStopsIds.Display(this.m_config.NumberOfSampleStops), false));
            reportParameters.Add(new ParameterType("CR_TurretType", this.m_config.CompatibleWithTray ? u18N.CR_Transfer : u18N.CR_Standalone, false));
            if (null != syringe) {
                reportParameters.Add(AlsComponent.TrimSyringe(syringe));
            }

            section.Parameter = reportParameters.ToArray();

            return section;
        }

        public int MaxInjPct { get { return AlsComponent.MaxPctSample; } }
        public int MaxSandwichInjPct { get { return 75; } }
        
        /// <summary>
        /// Creates a throwaway tower with id -1. Assigning Config runs the model derivation, but
        /// the value returned comes from AlsComponent.MaxPctSample, not from the config.
        /// </summary>
        public static int GetMaxInjLayerPct(Client.ALSInjectorInfo injCfg) {
            AlsTower tower = new AlsTower(-1) { Config = injCfg };
            return tower.MaxInjPct;
        }

        public bool IsSpotTower {
            get {
                return AlsComponent.IsSpotTower(Config);
            }
        }

        /// <summary>
        /// Zero means leave the current speed unchanged. A non-zero value is copied to all four pre
        /// and post wash controls of both solvents.
        /// </summary>
        public void SetSolventSpeeds(int draw, int disp) {
            if (0 != draw) {
                Method.PreWashA.DrawSpeed = Method.PreWashB.DrawSpeed = Method.PostWashA.DrawSpeed = Method.PostWashB.DrawSpeed = draw;
            }
            if (0 != disp) {
                Method.PreWashA.DispenseSpeed = Method.PreWashB.DispenseSpeed = Method.PostWashA.DispenseSpeed = Method.PostWashB.DispenseSpeed = disp;
            }
        }

        /// <summary>
        /// Each argument of zero leaves its speeds untouched. injDraw goes to all three sample
        /// layers, so Method.Sample needs at least three entries.
        /// </summary>
        public void SetSampleSpeeds(int draw, int disp, int injDraw, int inj) {
            if (0 != draw) {
                Method.SampleWash.DrawSpeed = Method.SamplePumps.DrawSpeed = draw;
            }
            if (0 != disp) {
                Method.SampleWash.DispenseSpeed = Method.SamplePumps.DispenseSpeed = disp;
            }
            if (0 != injDraw) {
                Method.Sample[0].DrawSpeed = Method.Sample[1].DrawSpeed = Method.Sample[2].DrawSpeed = injDraw;
            }
            if (0 != inj) {
                Method.Injection.DispenseSpeed = inj;
            }
        }

        /// <summary>
        /// Assumes that the injector firmware applies resources to the ConsumesPct array indices corresponding vial IDs.
        /// Hence, returned array is not arbitrary; it is index-specific and as long as the vial list.  
        /// </summary>
        /// <returns></returns>
        public int[] ConsumesPct() {
            // Returns one slot per vial, in the order of the vials array, in syringe percent
            // summed over repetitions. For example, a sample wash of 2 reps × 10 plus a
            // large-volume sample of 5 × 3 reps gives slot 0 = 35. A pre wash A of 3 × 20 plus a
            // post wash A of 2 × 20 gives slot 3 = 100.
            int[] use = Utility.NewArray<int>(vials.Length);

            int sampleWashUse = Method.SampleWash.Reps * Method.SampleWash.Volume;

            int samVol_Nonsense = Method.Sample[0].Volume;
            int L2vol = 0;
            int L3vol = 0;

            // When no injection mode is sent, only sample slot 0 and the washes are counted, and
            // L2 and L3 stay 0.
            if (Method.injmodeSpecified) {
                switch(Method.injmode) {
                case Client.ALSInjModeEnum.MultiToughInject: /* Multi Sample Tough (TM) Injection */
                case Client.ALSInjModeEnum.SingleToughInject: /* Single Sample Tough (TS) Injection */
                    break;
                case Client.ALSInjModeEnum.LargeVolInject: /* Large Volume (LG) Injection */
                    samVol_Nonsense *= Method.Injection.LargeVolumeReps; // Allow for retries.
                    break;
                // Every other mode also draws layer 2. LSC and SSWC modes skip the layer 3 volume.
                default:
                    L2vol = Method.Sample[1].Volume;
                    bool oneExtraStandup = (Method.injmode == Client.ALSInjModeEnum.ThreeVialNoPumpCleanupInject  /* LSC Injection */
                                        ||  Method.injmode == Client.ALSInjModeEnum.InternalSampleWashWithCleanupInject); /* SSWC Injection */
                    if (false == oneExtraStandup) { L3vol = Method.Sample[2].Volume; }
                    break;
                }
            }
            sampleWashUse += samVol_Nonsense;
            use[0] = sampleWashUse;
            
            use[1] = L2vol;
            use[2] = L3vol;
            
            Client.WashControl[] preWashUse = this.Washes(AlsTower.eWash.PRE);
            Client.WashControl[] postWashUse = this.Washes(AlsTower.eWash.POST);
            for (int wsh = 0; wsh < preWashUse.Length; ++wsh) {
                // Stops at the first solvent whose pre wash is missing. The matching post wash is
                // read without a check.
                if (null == preWashUse[wsh]) { break; }
                Client.WashControl wash = preWashUse[wsh];
                Client.WashControl postWash = postWashUse[wsh];
                int washUse = (wash.Reps * wash.Volume) + (postWash.Reps * postWash.Volume);
                // Offset 3 maps solvent A to slot 3 and solvent B to slot 4, matching the vials
                // names.
                use[wsh + 3] = washUse;
            }

            return use;
        }

        /// <summary>
        /// Builds the method report section. Its ID spelling (FRONTINJ or BACKINJ) differs from
        /// ReportConfig's. It lists the syringe size, the nano adapter only where this GC needs
        /// one, the installed syringe only when asked for and its Id is above 0, and then the
        /// injection parameters.
        /// </summary>
        public SectionType ReportParametersX(bool includeSyringeConsumables, bool softConfigOnly) {
            List<ParameterType> reportparameters = new List<ParameterType>();
            SectionType section = new SectionType() {
                Name = this.Name,
            };
            section.ID = this.Id == 0 ? "FRONTINJ" : "BACKINJ";

            #region Syringe size.
            if (null != this.Soft) {
                reportparameters.Add(new ParameterType("SYRINGE_SIZE", u18N.microLiters, this.Soft.SyringeVolume.ToString()));
            } else { // Should not happen.
                reportparameters.Add(new ParameterType("SYRINGE_SIZE", u18N.NOT_PRESENT, false));
            }
            #endregion

            if (this.theGC.ThisGC.NeedsNanoAdapter(this.Id)) {
                reportparameters.Add(new ParameterType("NANO_ADAPTER", Utility.DescribeInstalled(NanoInstalled), false));
            }
            if (includeSyringeConsumables) {
                Syringe syr = theGC.ALS.GetSyringe(Id);
                if (null != syr && syr.Id > 0) {
                    reportparameters.Add(AlsComponent.TrimSyringe(syr));
                }
            }
            reportparameters.AddRange(this.Format_Inj_ParamsX(softConfigOnly));

            section.Parameter = reportparameters.ToArray();
            return section;
        }

        /// <summary>
        /// With softConfigOnly, only the wash mode entry is produced and Method is not read.
        /// Config.Model must not be null because of StartsWith. An hp7673 model omits the pre-wash,
        /// dwell and depth entries.
        /// </summary>
        private IEnumerable<ParameterType> Format_Inj_ParamsX(bool softConfigOnly) {
            bool spotTower = AlsComponent.IsSpotTower(this.Config);
            bool solvSaver = AlsComponent.SupportsSolventSaver(this.Config, this.theGC?.ContextualMethod);
            bool hp7673 = this.Config.Model.StartsWith("hp7673");
            List<ParameterType> reportparameters = new List<ParameterType>();

            if (!softConfigOnly) {
                // With Chromeleon as the CDS, the injection volume and large-volume entries are
                // left out.
                bool chromeleon = Utility.GetConfigSetting<bool>("CDSisChromeleon", false);
                #region Sample volume.
                if (!chromeleon) {
                    if (null != this.Soft) {
                        reportparameters.Add(new ParameterType("INJ_VOL", u18N.microLiters, Pct2uL(Method.Sample[0].Volume).ToString()));
                    } else { // Should not happen.
                        reportparameters.Add(new ParameterType("INJ_VOL", u18N.NOT_PRESENT, false));
                    }
                }
                #endregion

                #region Large Volume Injections
                if (!chromeleon) {
                    // Passes for every non-spot tower, and for a spot tower only in large-volume
                    // mode.
                    if (!spotTower || (spotTower && Method.injmode == Client.ALSInjModeEnum.LargeVolInject)) {
                        reportparameters.Add(new ParameterType("INJ_REPS", string.Empty, Method.Injection.LargeVolumeReps.ToString()));
                        reportparameters.Add(new ParameterType("INJ_DELAY", u18N.second, Method.Injection.LargeVolumeDelay.ToString()));
                    }
                }
                #endregion

                #region Wash cycles and volumes
                // Solvent wash volumes appear only when the solvent saver is supported; the
                // repetition counts appear for every tower.
                if (!hp7673) {
                    reportparameters.Add(new ParameterType("SOLV_A_WASH_PRE", string.Empty, Method.PreWashA.Reps.ToString()));
                }
                reportparameters.Add(new ParameterType("SOLV_A_WASH_POST", string.Empty, Method.PostWashA.Reps.ToString()));
                if (solvSaver) {
                    reportparameters.Add(new ParameterType("SOLV_A_VOL", u18N.microLiters, Pct2uL(Method.PreWashA.Volume).ToString()));
                }
                if (!hp7673) {
                    reportparameters.Add(new ParameterType("SOLV_B_WASH_PRE", string.Empty, Method.PreWashB.Reps.ToString()));
                }
                reportparameters.Add(new ParameterType("SOLV_B_WASH_POST", string.Empty, Method.PostWashB.Reps.ToString()));
                if (solvSaver) {
                    reportparameters.Add(new ParameterType("SOLV_B_VOL", u18N.microLiters, Pct2uL(Method.PreWashB.Volume).ToString()));
                }
                reportparameters.Add(new ParameterType("SAMP_WASH", string.Empty, Method.SampleWash.Reps.ToString()));
                if (solvSaver) {
                    reportparameters.Add(new ParameterType("SAMP_WASH_VOL", u18N.microLiters, Pct2uL(Method.SampleWash.Volume).ToString()));
                }
                reportparameters.Add(new ParameterType("SAMP_PUMPS", string.Empty, Method.SamplePumps.Reps.ToString()));
                if (!hp7673) {
                    // The dwell times are stored in hundredths of a minute, so a value of 150 is
                    // shown as 1.5.
                    reportparameters.Add(new ParameterType("DWELL_TIME_PRE", u18N.minute, (Method.Injection.PreInjectionDwellTime / 100.0).ToString()));
                    reportparameters.Add(new ParameterType("DWELL_TIME_POST", u18N.minute, (Method.Injection.PostInjectionDwellTime / 100.0).ToString()));
                }
                #endregion

                #region Speeds
                // All solvent speeds are read from pre wash A alone, and all sample speeds from
                // the sample wash. This matches SetSolventSpeeds and SetSampleSpeeds, which write
                // one value to every control.
                reportparameters.Add(new ParameterType("SOLV_DRAW_SPEED", u18N.microLiters + u18N.permin, uLperMin(Method.PreWashA.DrawSpeed).ToString()));
                reportparameters.Add(new ParameterType("SOLV_DISP_SPEED", u18N.microLiters + u18N.permin, uLperMin(Method.PreWashA.DispenseSpeed).ToString()));
                reportparameters.Add(new ParameterType("SAMP_DRAW_SPEED", u18N.microLiters + u18N.permin, uLperMin(Method.SampleWash.DrawSpeed).ToString()));
                reportparameters.Add(new ParameterType("SAMP_DISP_SPEED", u18N.microLiters + u18N.permin, uLperMin(Method.SampleWash.DispenseSpeed).ToString()));
                reportparameters.Add(new ParameterType("INJ_DRAW_SPEED", u18N.microLiters + u18N.permin, uLperMin(Method.Sample[0].DrawSpeed).ToString()));
                reportparameters.Add(new ParameterType("INJ_DISP_SPEED", u18N.microLiters + u18N.permin, uLperMin(Method.Injection.DispenseSpeed).ToString()));
                reportparameters.Add(new ParameterType("VISCOSITY_DELAY", u18N.second, Method.Sample[0].ViscosityDelay.ToString()));
                #endregion

                
                #region Vertical position offset
                if (!hp7673) {
                    // A depth offset of 0 is shown as disabled rather than as a distance.
                    if (0 == Method.Sample[0].DepthOffset) {
                        reportparameters.Add(new ParameterType("SAMP_DEPTH", string.Empty, u18N.DISABLED));
                    } else {
                        reportparameters.Add(new ParameterType("SAMP_DEPTH", u18N.millimeter, (Method.Sample[0].DepthOffset / 10).ToString()));
                    }
                }
                #endregion
                // A non-spot tower reports only its fan, and not on a 6850 GC. A spot tower
                // reports its mode and layer volumes instead.
                if (!spotTower) {
                    #region Ballistic heating
                    if (!m_theGC.ThisGC.IsGCModelNumber(GCType.MODEL_6850))
                        reportparameters.Add(new ParameterType("TOWER_FAN", Method.Fan == Client.OnOffState.ON ? u18N.ON : u18N.OFF, false));
                    #endregion
                } else {
                    #region Spot Sampler Injections
                    reportparameters.Add(new ParameterType("INJ_MODE", string.Empty, GCLists.ALSInjMode.Display(Method.injmode)));
                    // Layer count per mode, using the same mapping as SummarizeMethodPresets.
                    // Modes not listed use one layer.
                    int alsVials = 1;
                    switch (Method.injmode) {
                    case Client.ALSInjModeEnum.ThreeVialNoPumpCleanupInject:        /* LSC Injection */
                    case Client.ALSInjModeEnum.InternalSampleWashWithCleanupInject: /* SSWC Injection */
                        alsVials = 2;
                        break;
                    case Client.ALSInjModeEnum.InternalSampleWashInject:            /* Internal Sample Wash Injection */
                    case Client.ALSInjModeEnum.ThreeVialPlusSolventACleanupInject:
                    case Client.ALSInjModeEnum.ThreeVialPlusSolventBCleanupInject:
                        alsVials = 3;
                        break;
                    }

                    // A syringe carriage value of 1 suppresses every air gap entry.
                    bool noairgap = Config.SyringeCarriageSpecified && Config.SyringeCarriage == 1;

                    if (!noairgap)
                        reportparameters.Add(new ParameterType("L1_AIRGAP", u18N.microLiters, Pct2uL(Method.Sample[0].Airgap).ToString()));
                    if (alsVials > 1) {
                        reportparameters.Add(new ParameterType("L2_VOLUME", u18N.microLiters, Pct2uL(Method.Sample[1].Volume).ToString()));
                        if (!noairgap)
                            reportparameters.Add(new ParameterType("L2_AIRGAP", u18N.microLiters, Pct2uL(Method.Sample[1].Airgap).ToString()));
                        if (alsVials > 2) {
                            reportparameters.Add(new ParameterType("L3_VOLUME", u18N.microLiters, Pct2uL(Method.Sample[2].Volume).ToString()));
                            if (!noairgap)
                                reportparameters.Add(new ParameterType("L3_AIRGAP", u18N.microLiters, Pct2uL(Method.Sample[2].Airgap).ToString()));
                        }
                    }
                    #endregion
                }
            }
            // The text comes from WashModeDescriptions at SolventMode, or from slot 0 when the
            // mode is past the end. If that is empty or the table is null, AlsComponent describes
            // the mode, passing SolventMode only when a wash group is allowed and 0 otherwise.
            if (null != this.Soft) {
                bool noWastVis = AlsComponent.WashGroupAllowed(Config);
                string modedescript = null;
                if (this.WashModeDescriptions != null) {
                    if (this.Soft.SolventMode < this.WashModeDescriptions.Length) {
                        modedescript = this.WashModeDescriptions[this.Soft.SolventMode];
                    } else {
                        modedescript = this.WashModeDescriptions[0];
                    }
                } 
                if (string.IsNullOrEmpty(modedescript))
                    modedescript = AlsComponent.DescribeSolventWashMode(this.Config, noWastVis ? this.Soft.SolventMode : 0);
                reportparameters.Add(new ParameterType("SOLV_WASHMODE", modedescript, false));
                // The waste mode entry is added only for a 2613 tower when a wash group is
                // allowed.
                if (noWastVis && AlsComponent.Is2613Tower(Config))
                    reportparameters.Add(new ParameterType("SOLV_WASTEMODE", AlsComponent.DescribeSolventWasteMode(Soft.WasteMode), false));
            } else { // Should not happen.
                reportparameters.Add(new ParameterType("SOLV_WASHMODE", u18N.NOT_PRESENT, false));
            }
            return reportparameters;
        }

        /// <summary>
        /// Collects the pre entries, then the post entries, for one solvent.
        /// </summary>
        private IEnumerable<ParameterType> ReportWash(eSolvent solv) {
            List<ParameterType> parameters = new List<ParameterType>();
            parameters.AddRange(this.ReportWash(eWash.PRE, solv));
            parameters.AddRange(this.ReportWash(eWash.POST, solv));
            return parameters;
        }

        /// <summary>
        /// Builds names from the enum names. For example, PRE with A gives "SOLV_A_WASH_PRE" for
        /// the repetitions and "VOL_SOLV_A_WASH_PRE" for the volume in microliters.
        /// </summary>
        private IEnumerable<ParameterType> ReportWash(eWash ew, eSolvent solv) {
            List<ParameterType> section = new List<ParameterType>();
            Client.WashControl binding = Wash(ew, (int)solv);
            string name = "SOLV_" + solv.ToString() + "_WASH_" + ew.ToString();
            ParameterType reps = new ParameterType(name, string.Empty, Convert.ToString(binding.Reps));
            ParameterType vol = new ParameterType("VOL_" + name, u18N.microLiters, Convert.ToString(Pct2uL(binding.Volume)));
            section.Add(reps);
            section.Add(vol);
            return section;
        }

        /// <summary>
        /// The vial count and retries come from the method passed in, but microliter conversion
        /// uses this tower's syringe volume. Large-volume retries are appended as " x n" to the
        /// single layer line; for example, 3 retries add " x 3".
        /// </summary>
        public string SummarizeMethodPresets(Client.ALSInjectorControl method, string title) {
            var b = new StringBuilder(title);
            b.AppendLine();
            int numVials = 1;
            int largeRetries = 0;
            if (method.injmodeSpecified) {
                switch (method.injmode) {
                case Client.ALSInjModeEnum.ThreeVialNoPumpCleanupInject: /* LSC Injection */
                case Client.ALSInjModeEnum.InternalSampleWashWithCleanupInject: /* SSWC Injection */
                    numVials = 2;
                    break;

                case Client.ALSInjModeEnum.InternalSampleWashInject: /* Internal Sample Wash Injection */
                case Client.ALSInjModeEnum.ThreeVialPlusSolventACleanupInject:
                case Client.ALSInjModeEnum.ThreeVialPlusSolventBCleanupInject:
                    numVials = 3;
                    break;

                case Client.ALSInjModeEnum.LargeVolInject:
                    largeRetries = method.Injection.LargeVolumeReps;
                    break;
                }
            }
            // Placeholders: {0} is the 1-based layer number, {1} the volume, {2} the unit (used
            // twice) and {3} the air gap.
            string format = u18N.ALS_Inject + " " + "L{0} = {1}{2}; " + u18N.ALS_gap + " {3}{2}";
            for (int v = 0; v < numVials; ++v) {
                b.AppendLine().AppendFormat(format, v + 1, Pct2uL(method.Sample[v].Volume), u18N.microLiters, Pct2uL(method.Sample[v].Airgap));
            }
            if (largeRetries > 0) {
                b.Append(string.Format(" x {0}", largeRetries));
            }
            // Classifies the plunger speeds as fast, slow or custom, checking fast first.
            b.AppendLine().Append(AlsComponent.IsFastPlunger(method, false) ? u18N.ALS_FastPlunger : (AlsComponent.IsSlowPlunger(method, false) ? u18N.ALS_SlowPlunger : u18N.ALS_CustomPlunger));
            b.AppendLine().Append(string.Format("{0} = {1} {2}", u18N.VISCOSITY_DELAY, method.Sample[0].ViscosityDelay, u18N.second));
            return b.ToString();
        }

        #region MSS Helper Methods

        public double SyringeVoluL {
            get {
                // Prefers Soft's syringe volume when Soft is set and sends it. Otherwise it uses
                // Config's volume, and 0 when Config is null, so every conversion then yields 0.
                return (null == Soft || !Soft.SyringeVolumeSpecified) ? Convert.ToDouble(Config?.SyringeVolume ?? 0) : Soft.SyringeVolume;
            }
        }

        /// <summary>
        /// For example, a 10 µL syringe at 25 percent gives 2.5 µL.
        /// </summary>
        public double Pct2uL(double pct) {
            return SyringeVoluL * pct / 100.0;
        }

        /// <summary>
        /// Converts a raw speed using the syringe volume, truncating toward zero. For example, a 10
        /// µL syringe at speed 600 gives 6000 × 10 / 600 = 100.
        /// </summary>
        public int uLperMin(double speed) {
            return (int)(6000.0 * SyringeVoluL / speed);
        }

        #endregion
    }

}
