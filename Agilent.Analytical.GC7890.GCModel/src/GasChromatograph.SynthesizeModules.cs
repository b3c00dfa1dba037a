/*
 * Fills caller-supplied configuration, method and connection objects with synthetic values for a
 * gas chromatograph: detector fixed data, the autosampler (ALS), headspace and inlets. Most
 * helpers replace whole sub-objects such as ALS, Sampler, Headspace or the inlet arrays, so
 * earlier contents of those parts are lost. MakeALS decodes one packed signed integer into front,
 * back and tray options and passes the injector digits to MakeAlsInjector and
 * MakeAlsInjectorControl. MakeInlets uses MakeRampControl, MakeGasSaver and MakeCryo to build
 * per-inlet setpoints. MakeIqDualFPD uses SetDetectorFixedConfig and needs the detector arrays to
 * already hold at least two entries.
 */
using System;

using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
    public partial class GasChromatograph : GCComponent, IDisposable {
        /// <summary>
        /// Replaces Signal, EPC and Heater with fresh two-slot data. FID2 is reported as FID with a
        /// second signal forced on. For example, (FID2, false, true, 1) gives Signal[0] and
        /// Signal[1] as configured FID, EPC configured as FID, and only Heater[0] configured.
        /// numHeaters of zero or less configures no heater, and values above 2 still configure only
        /// the two slots.
        /// </summary>
        public static void SetDetectorFixedConfig(GC_ConfigurationFixedDetector fixedConfig, DeviceTypeID typeId, bool has2Signals, bool hasEPC, int numHeaters) {
            fixedConfig.Signal = Utility.NewArray<PoP_DeviceInfo>(2);
            // This uses typeId before the FID2 remap, but FID2 is not None, so the result is the
            // same as after the remap.
            fixedConfig.Signal[0].ConfiguredForGC = typeId != DeviceTypeID.None;
            if (typeId == DeviceTypeID.FID2) {
                typeId = DeviceTypeID.FID;
                has2Signals = true;
            }
            fixedConfig.Signal[0].TypeID = typeId;
            // When has2Signals is false, Signal[1] stays as NewArray created it.
            if (has2Signals) {
                fixedConfig.Signal[1].ConfiguredForGC = typeId != DeviceTypeID.None;
                fixedConfig.Signal[1].TypeID = typeId;
            }
            fixedConfig.EPC = new PoP_DeviceInfo();
            fixedConfig.EPC.ConfiguredForGC = hasEPC;
            // When there is no EPC, TypeID keeps its default and only ConfiguredForGC is false.
            if (hasEPC) {
                fixedConfig.EPC.TypeID = typeId;
            }
            fixedConfig.Heater = Utility.NewArray<HeaterFixedInfo>(2);
            if (numHeaters > 0) {
                fixedConfig.Heater[0].ConfiguredForGC = true;
            }
            if (numHeaters > 1) {
                fixedConfig.Heater[1].ConfiguredForGC = true;
            }
        }
        public static void MakeALS(GC_Configuration config, Method method, ValveType valveType) {
            // The sign of valveType carries the barcode-reader flag (zero or positive means
            // present). The magnitude packs three decimal digits: hundreds for the back injector,
            // tens for the front injector, units for the tray. For example, -231 gives no reader,
            // back 2, front 3 and tray 1. 1230 becomes 230, so digits above the hundreds are
            // dropped. int.MinValue makes Math.Abs throw OverflowException.
            int option = Math.Abs((int)valveType);
            bool barcodeReaderPresent = (int)valveType >= 0;
            int tmp = option % 1000;
            int backInjectorOption = tmp / 100;
            int tmp2 = tmp % 100;
            int frontInjectorOption = tmp2 / 10;
            EAlsOptionsX trayOption = (EAlsOptionsX)(tmp2 % 10);

            GC_ConfigurationFixed fxd = config.Fixed;
            // Creates a fresh ALSInfo. Tray is always created, but it is filled only when a tray
            // option is present.
            ALSInfo alsFixed = fxd.ALS = new ALSInfo() {
                Controller = new ALSControllerInfo(),
                FrontInjector = new ALSInjectorInfo(),
                BackInjector = new ALSInjectorInfo(),
                Tray = new ALSTrayInfo()
            };
            alsFixed.Controller.Model = "AlsControllerModel";
            alsFixed.Controller.FirmwareRev = "AlsControllerFWRev";
            alsFixed.Controller.ManufacturingID = "Man42";
            alsFixed.Controller.Present = true;

            // Replaces the injector objects created in the initializer above with fully built
            // ones.
            alsFixed.FrontInjector = MakeAlsInjector(0, frontInjectorOption);
            alsFixed.BackInjector = MakeAlsInjector(1, backInjectorOption);

            if (trayOption != EAlsOptionsX.None) {
                alsFixed.Tray.FirmwareRev = "FWTray";
                // SpotRover trays get 150 positions and every other non-None tray gets 100. The
                // model below follows the same split.
                alsFixed.Tray.Positions = trayOption == EAlsOptionsX.SpotRover ? 150 : 100;
                alsFixed.Tray.FirmwareRev = "FWTray";
                alsFixed.Tray.ManufacturingID = "TrayManId";
                alsFixed.Tray.Model = trayOption == EAlsOptionsX.SpotRover ? "G4514A" : "G2914A";
                alsFixed.Tray.Present = true;
                // BCRPresent is set only when a tray exists. With no tray it keeps its default
                // whatever the sign of valveType.
                alsFixed.Tray.BCRPresent = barcodeReaderPresent;
            }

            // Variable injector info is created whenever the digit is nonzero. This holds even for
            // digits that MakeAlsInjector leaves not present because no case matches them.
            ALSVariableInfo als = config.Variable.ALS = new ALSVariableInfo();
            if (frontInjectorOption != 0) {
                // front has normal syringe size
                als.FrontInjector = new ALSInjectorVariableInfo() {
                    SolventMode = (int)AlsSolventMode._1PerCarouselSample,
                    SyringeVolume = 10,
                    SyringeVolumeSpecified = true
                };
            }
            if (backInjectorOption != 0) {
                // Back has normal syringe size
                als.BackInjector = new ALSInjectorVariableInfo() {
                    SolventMode = (int)AlsSolventMode._1PerCarouselSample,
                    SyringeVolume = 10,
                    SyringeVolumeSpecified = true
                };
            }
            if (trayOption != EAlsOptionsX.None) {
                // Any tray gets all barcode symbologies off and a chiller target of 10 with an
                // error band of 2.
                als.Tray = new ALSVariableInfoTray() {
                    BarcodeReader = new ALSBarcodeReaderInfo() {
                        Enable2Of5 = OnOffState.OFF,
                        Enable3Of9 = OnOffState.OFF,
                        EnableChecksum = OnOffState.OFF,
                        EnableUPC = OnOffState.OFF
                    },
                    TrayChiller = new AlsTrayChillerInfo() {
                        TargetTemp = 10,
                        ErrorBand = 2
                    }
                };
                // Only SpotRover sets an explicit barcode symbol (Code128). Other trays leave
                // BCRSymbolSpecified unset.
                if (trayOption == EAlsOptionsX.SpotRover) {
                    als.Tray.BarcodeReader.BCRSymbolSpecified = true;
                    als.Tray.BarcodeReader.BCRSymbol = ALSBarcodeSymEnum.Code128;
                }
            }

            // Replaces method.Sampler. The tray control is built even when no tray is configured,
            // with temperature 50 and barcode use on.
            ALSControl alsMethod = method.Sampler = new ALSControl();
            alsMethod.Tray = new ALSTrayControl();
            alsMethod.Tray.TemperatureSpecified = true;
            alsMethod.Tray.Temperature = 50;
            alsMethod.Tray.UseBarcodeReader = true;
            alsMethod.Tray.UseBarcodeReaderSpecified = true;
            // For SpotRover, mixing is disabled but its cycles, speed and time are still filled
            // in, so the values are there if Enable is turned on.
            if (trayOption == EAlsOptionsX.SpotRover) {
                alsMethod.Tray.BCRHeating = new ALSSampleBCRHeatingControl();
                alsMethod.Tray.Mixing = new ALSSampleMixingControl();
                alsMethod.Tray.Mixing.EnableSpecified = true;
                alsMethod.Tray.Mixing.Enable = false;
                alsMethod.Tray.Mixing.CyclesSpecified = true;
                alsMethod.Tray.Mixing.Cycles = 1;
                alsMethod.Tray.Mixing.SpeedSpecified = true;
                alsMethod.Tray.Mixing.Speed = 200;
                alsMethod.Tray.Mixing.Time = 1;
            }

            // Both injector controls are always built, even for a zero digit.
            alsMethod.FrontInjector = MakeAlsInjectorControl(frontInjectorOption);
            alsMethod.BackInjector = MakeAlsInjectorControl(backInjectorOption);
        }
        public static ALSInjectorInfo MakeAlsInjector(int id, int option) {
            // Starts from a not-present injector with six stops, tray compatibility, carriage 0
            // and two turret slots. The switch then adjusts these per option.
            ALSInjectorInfo inj = new ALSInjectorInfo() {
                NumberOfSampleStops = NumberOfStops.SIX,
                CompatibleWithTray = true,
                SyringeCarriage = 0,
                SyringeCarriageSpecified = true,
                Present = false,
                TurretInfo = Utility.NewArray<ALSTurretInfo>(2)
            };
            switch ((EAlsOptionsX)option) {
                // Older towers use fifty stops, have no carriage value and no turret info. The
                // later code therefore must not index TurretInfo for this case.
                case EAlsOptionsX.Older:
                    inj.Model = AlsComponent.OTHER_TOWER;
                    inj.NumberOfSampleStops = NumberOfStops.FIFTY;
                    inj.TurretMaxSamples = 3;
                    inj.SyringeCarriageSpecified = false;
                    inj.TurretInfo = null;
                    break;
                case EAlsOptionsX.SpotRover:
                    inj.Model = AlsComponent.SPOT_TOWER;
                    inj.TurretMaxSamples = 3;
                    inj.TurretInfo[0].TurretType = TurretType.ttSpotWasteTray;
                    break;
                // SpotSA and Fractal towers are marked not tray compatible. They hold 16 and 50
                // turret samples.
                case EAlsOptionsX.SpotSA:
                    inj.Model = AlsComponent.SPOT_TOWER;
                    inj.TurretMaxSamples = 16;
                    inj.CompatibleWithTray = false;
                    inj.TurretInfo[0].TurretType = TurretType.ttSpotWaste;
                    break;
                case EAlsOptionsX.Fractal:
                    inj.Model = AlsComponent.FRACTAL_TOWER;
                    inj.TurretMaxSamples = 50;
                    inj.CompatibleWithTray = false;
                    inj.TurretInfo[0].TurretType = TurretType.ttSpotFractal;
                    break;
                // None, and any value without a case, returns early. Present stays false and no
                // model, firmware or syringe volume is set.
                case EAlsOptionsX.None:
                default:
                    return inj;
            }
            // Only the four recognized options reach this point. They are all marked present,
            // mounted, aligned and door-closed with a 10 syringe.
            inj.Present = true;
            inj.Mounted = true;
            inj.Aligned = true;
            inj.DoorClosed = true;
            inj.ManufacturingID = "Man42";
            inj.FirmwareRev = "FW0.0";
            inj.SyringeVolume = 10;

            return inj;
        }
        public static ALSInjectorInfo MakeAlsInjector(int id, bool bSpot) {
            // This overload always produces a present injector. bSpot selects a spot tower (six
            // stops, three turret samples, carriage 0) or another tower (fifty stops, eight
            // samples).
            ALSInjectorInfo inj = new ALSInjectorInfo();
            inj.Present = true;
            inj.Mounted = true;
            inj.Aligned = true;
            inj.DoorClosed = true;
            inj.Model = bSpot ? AlsComponent.SPOT_TOWER : AlsComponent.OTHER_TOWER;
            inj.ManufacturingID = "Man42";
            inj.FirmwareRev = "FW0.0";
            inj.NumberOfSampleStops = bSpot ? NumberOfStops.SIX : NumberOfStops.FIFTY;
            inj.TurretMaxSamples = bSpot ? 3 : 8;
            inj.SyringeVolume = 10;
            inj.CompatibleWithTray = true;
            // For non-spot towers the carriage is left unspecified.
            if (bSpot) {
                inj.SyringeCarriage = 0;
                inj.SyringeCarriageSpecified = true;
            }
            return inj;
        }
        public static ALSInjectorControl MakeAlsInjectorControl(int option) {
            // Every call builds the same control, with fan on, three draw steps and 80 for every
            // wash volume.
            ALSInjectorControl result = new ALSInjectorControl();
            result.Fan = OnOffState.ON;
            result.Sample = Utility.NewArray<DrawControl>(3);
            // Each of the three draw steps takes a volume of 4 with zero depth offset, draw speed
            // and viscosity delay.
            for (int i = 0; i < result.Sample.Length; i++) {
                result.Sample[i].DepthOffset = 0;
                result.Sample[i].DrawSpeed = 0;
                result.Sample[i].ViscosityDelay = 0;
                result.Sample[i].Volume = 4;
            }
            result.SamplePumps = new PumpControl();
            result.SampleWash = new SampleWashControl() { Volume = 80 };
            result.PreWashA = new WashControl() { Volume = 80 };
            result.PreWashB = new WashControl() { Volume = 80 };
            result.PostWashA = new WashControl() { Volume = 80 };
            result.PostWashB = new WashControl() { Volume = 80 };
            result.Injection = new InjectionControl();
            // A single large-volume repetition.
            result.Injection.LargeVolumeReps = 1;
            return result;
        }
        private static void MakeHS(int type, GCConnectionConfiguration conn) {
            // The magnitude of type picks the headspace type and the sign picks the side: positive
            // means Front, zero or negative means Back. For example, -2 puts type 2 on Back.
            HeadspaceType hsType = (HeadspaceType)Math.Abs(type);
            // MicroInject leaves conn untouched, so no headspace configuration is created for it.
            if (hsType == HeadspaceType.MicroInject) {
                return;
            }
            HeadspaceInformation hsInfo = new HeadspaceInformation() { Type = hsType, Present = true };
            // A new HeadspaceConfiguration replaces any previous one, so each call fills only one
            // side.
            conn.Headspace = new HeadspaceConfiguration();
            if (type > 0) {
                conn.Headspace.Front = hsInfo;
            } else {
                conn.Headspace.Back = hsInfo;
            }
            conn.GCConfiguration.Fixed.Headspace = new HeadspaceFixedConfiguration() { Type = hsType };
        }
        /// <summary>In Sampling processor</summary>
        private static void MakeInlets(Identity identity, DeviceTypeID[] inletIds, GC_Configuration config, Method method, bool isEPX = false, InletSamplerEnum[] inletSamplers = null) {
            // The three arrays are sized from inletIds and replaced, so an empty inletIds yields
            // empty arrays. Each slot first gets common defaults, then type-specific values that
            // may overwrite them.
            int numInlets = inletIds.Length;
            config.Fixed.Inlet = Utility.NewArray<GC_ConfigurationFixedInlet>(numInlets);
            config.Variable.Inlet = Utility.NewArray<GC_InletInfo>(numInlets);
            method.GC.Inlet = Utility.NewArray<InletMethod>(numInlets);
            // This flag only matters for VCC and DirectVCC inlets, which mark
            // ThermalEquilibrationTime as specified when it holds.
            bool hasThermalEquilibrationTime = (identity.IsNexusA() || identity.IsNextuvoFW());
            for (int i = 0; i < numInlets; i++) {
                config.Fixed.Inlet[i].ConfiguredForGC = true;
                config.Fixed.Inlet[i].Heater = new HeaterFixedInfo() { ConfiguredForGC = true };
                // EPX sets TypeFlags 2 on every inlet. UltraInert inlets at even indices overwrite
                // this below.
                if (isEPX) {
                    config.Fixed.Inlet[i].TypeFlagsSpecified = true;
                    config.Fixed.Inlet[i].TypeFlags = 2;
                }
                // Nexus models get four-entry septum tables for every inlet, including inlets
                // later switched off.
                if (identity.IsGCModelNumber(GCType.MODEL_NEXUS)) {
                    double fixedF0 = 20; // Arbitrary
                    config.Fixed.Inlet[i].Septum_dFdPs = new double[] { fixedF0, fixedF0, fixedF0, fixedF0 }; // These are turbo inlet values
                    config.Fixed.Inlet[i].Septum_F0s = new double[] { 2000, 2000, 2000, 2000 };
                }

                // These defaults (split ratio 1, pressure ramp at 1.5e6) remain unless a case
                // below overwrites them.
                method.GC.Inlet[i].DeterminesReadiness = false;
                method.GC.Inlet[i].Setpoints = new InletMethodSetpoints();
                method.GC.Inlet[i].Setpoints.Operation = new InletMethodSetpointsOperation();
                method.GC.Inlet[i].Setpoints.Operation.SplitRatio = 1;
                method.GC.Inlet[i].Setpoints.Pressure = MakeRampControl(1.5e6, 2, OnOffState.OFF, null);
                switch (inletIds[i]) {
                    case DeviceTypeID.INLPTV:
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.INLPTV;
                        config.Variable.Inlet[i].Gas = GasID.Nitrogen;
                        method.GC.Inlet[i].Setpoints.SeptumPurgeState = OnOffState.ON;
                        method.GC.Inlet[i].Setpoints.Temperature = MakeRampControl(60, 0, OnOffState.OFF, null);
                        method.GC.Inlet[i].Setpoints.COCTrackOven = true;
                        break;
                    case DeviceTypeID.CTC:
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.CTC;
                        config.Fixed.Inlet[i].CryoPresent = true;
                        config.Variable.Inlet[i].Gas = GasID.Nitrogen;
                        config.Variable.Inlet[i].CryoType = CryoTypeID.LN2;
                        method.GC.Inlet[i].Setpoints.ControlMode = PneumaticControlMode.FLOW;
                        method.GC.Inlet[i].Setpoints.Cryo = MakeCryo(10);
                        method.GC.Inlet[i].Setpoints.GasSaver = MakeGasSaver(20);
                        method.GC.Inlet[i].Setpoints.Temperature = MakeRampControl(122, 5, OnOffState.OFF, null);
                        break;
                    case DeviceTypeID.EPCSplitSplitless:
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.EPCSplitSplitless;
                        config.Variable.Inlet[i].Gas = GasID.Helium;
                        method.GC.Inlet[i].Setpoints.ControlMode = PneumaticControlMode.FLOW;
                        method.GC.Inlet[i].Setpoints.Temperature = MakeRampControl(122, 5, OnOffState.OFF, null);
                        break;
                    case DeviceTypeID.EPCMMI:
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.EPCMMI;
                        config.Variable.Inlet[i].Gas = GasID.Helium;
                        method.GC.Inlet[i].Setpoints.ControlMode = PneumaticControlMode.PRESSURE;
                        method.GC.Inlet[i].Setpoints.Temperature = MakeRampControl(122, 5, OnOffState.OFF, null);
                        break;
                    case DeviceTypeID.VCC:
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.VCC;
                        config.Fixed.Inlet[i].CryoPresent = true;
                        config.Variable.Inlet[i].Gas = GasID.LN2_Nitrogen;
                        // The first inlet uses LN2 cryo and any other index uses CO2.
                        config.Variable.Inlet[i].CryoType = (i == 0) ? CryoTypeID.LN2 : CryoTypeID.CO2;
                        method.GC.Inlet[i].Setpoints.Cryo = MakeCryo(10);
                        method.GC.Inlet[i].Setpoints.GasSaver = MakeGasSaver(20);
                        method.GC.Inlet[i].Setpoints.Temperature = MakeRampControl(130, 5, OnOffState.OFF, null);
                        method.GC.Inlet[i].Setpoints.ThermalEquilibrationTime = 0;
                        method.GC.Inlet[i].Setpoints.ThermalEquilibrationTimeSpecified = hasThermalEquilibrationTime;
                        break;
                    case DeviceTypeID.DirectVCC:
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.DirectVCC;
                        config.Fixed.Inlet[i].CryoPresent = true;
                        config.Variable.Inlet[i].Gas = GasID.LN2_Nitrogen;
                        config.Variable.Inlet[i].CryoType = (i == 0) ? CryoTypeID.LN2 : CryoTypeID.CO2;
                        // A sampler is assigned only when inletSamplers has an entry for this
                        // index. Otherwise SamplerSpecified stays false.
                        if (inletSamplers != null && inletSamplers.Length > i) {
                            config.Variable.Inlet[i].Sampler = inletSamplers[i];
                            config.Variable.Inlet[i].SamplerSpecified = true;
                        }
                        method.GC.Inlet[i].Setpoints.Cryo = MakeCryo(10);
                        method.GC.Inlet[i].Setpoints.GasSaver = MakeGasSaver(20);
                        method.GC.Inlet[i].Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.SSL;
                        method.GC.Inlet[i].Setpoints.Operation.SplitRatio = 15;
                        method.GC.Inlet[i].Setpoints.Operation.PurgeFlow = 20;
                        method.GC.Inlet[i].Setpoints.Temperature = MakeRampControl(122, 5, OnOffState.OFF, null);
                        method.GC.Inlet[i].Setpoints.ThermalEquilibrationTime = 0;
                        method.GC.Inlet[i].Setpoints.ThermalEquilibrationTimeSpecified = hasThermalEquilibrationTime;
                        break;
                    // These types are switched off and stored as None, but they keep the common
                    // method defaults set above.
                    case DeviceTypeID.None:
                    case DeviceTypeID.MMI:
                    case DeviceTypeID.UnifiedVCC:
                        config.Fixed.Inlet[i].ConfiguredForGC = false;
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.None;
                        break;
                    // MS entries are stored as a split inlet with the same setpoints.
                    case DeviceTypeID.INLSPLIT:
                    case DeviceTypeID.MS:
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.INLSPLIT;
                        config.Variable.Inlet[i].Gas = GasID.Helium;
                        if (inletSamplers != null && inletSamplers.Length > i) {
                            config.Variable.Inlet[i].Sampler = inletSamplers[i];
                            config.Variable.Inlet[i].SamplerSpecified = true;
                        }
                        method.GC.Inlet[i].Setpoints.SeptumPurgeState = OnOffState.OFF;
                        method.GC.Inlet[i].Setpoints.SeptumPurgeFlow = 2;
                        method.GC.Inlet[i].Setpoints.Pressure = MakeRampControl(1.5e6, 0, OnOffState.OFF, null);
                        method.GC.Inlet[i].Setpoints.Temperature = MakeRampControl(60, 100, OnOffState.OFF, null);
                        method.GC.Inlet[i].Setpoints.GasSaver = MakeGasSaver(20);
                        method.GC.Inlet[i].Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.SSL;
                        method.GC.Inlet[i].Setpoints.Operation.SplitRatio = 15;
                        method.GC.Inlet[i].Setpoints.Operation.PurgeFlow = 20;
                        break;
                    case DeviceTypeID.CSS:
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.CSS;
                        config.Variable.Inlet[i].Gas = GasID.Helium;
                        if (inletSamplers != null && inletSamplers.Length > i) {
                            config.Variable.Inlet[i].Sampler = inletSamplers[i];
                            config.Variable.Inlet[i].SamplerSpecified = true;
                        }
                        method.GC.Inlet[i].Setpoints.SeptumPurgeState = OnOffState.OFF;
                        method.GC.Inlet[i].Setpoints.SeptumPurgeFlow = 2;
                        method.GC.Inlet[i].Setpoints.Pressure = MakeRampControl(1.5e6, 0, OnOffState.OFF, null);
                        method.GC.Inlet[i].Setpoints.Temperature = MakeRampControl(60, 100, OnOffState.OFF, null);
                        method.GC.Inlet[i].Setpoints.GasSaver = MakeGasSaver(20);
                        method.GC.Inlet[i].Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.SSL;
                        method.GC.Inlet[i].Setpoints.Operation.SplitRatio = 15;
                        method.GC.Inlet[i].Setpoints.Operation.PurgeFlow = 20;
                        break;
                    case DeviceTypeID.UltraInert:
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.UltraInert;
                        // Only even indices get flags: 1, or 3 when EPX. For example, index 0 with
                        // EPX gives 3. Index 1 keeps the 2 set earlier by EPX, or no flags.
                        if (((i % 2) == 0)) {
                            config.Fixed.Inlet[i].TypeFlagsSpecified = true;
                            config.Fixed.Inlet[i].TypeFlags = (uint)((isEPX) ? 1 + 2 : 1);
                        }
                        config.Variable.Inlet[i].Gas = GasID.Helium;
                        method.GC.Inlet[i].Setpoints.SeptumPurgeState = OnOffState.ON;
                        // Septum purge is on but with zero flow, unlike the split and CSS cases.
                        method.GC.Inlet[i].Setpoints.SeptumPurgeFlow = 0;
                        method.GC.Inlet[i].Setpoints.Pressure = MakeRampControl(1.5e6, 0, OnOffState.OFF, null);
                        method.GC.Inlet[i].Setpoints.Temperature = MakeRampControl(60, 100, OnOffState.OFF, null);
                        method.GC.Inlet[i].Setpoints.GasSaver = MakeGasSaver(20);
                        method.GC.Inlet[i].Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.SSL;
                        method.GC.Inlet[i].Setpoints.Operation.SplitRatio = 15;
                        method.GC.Inlet[i].Setpoints.Operation.PurgeFlow = 20;
                        break;
                    case DeviceTypeID.PreConfiguredPI:
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.PreConfiguredPI;
                        config.Variable.Inlet[i].Gas = GasID.Hydrogen;
                        method.GC.Inlet[i].DeterminesReadiness = false;
                        method.GC.Inlet[i].Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.SSL;
                        method.GC.Inlet[i].Setpoints.GasSaver = MakeGasSaver(20);
                        method.GC.Inlet[i].Setpoints.Temperature = MakeRampControl(122, 5, OnOffState.OFF, null);
                        break;
                    case DeviceTypeID.HotSplitter:
                        // HotSplitter is recorded with the PreConfiguredPI fixed type. It differs
                        // from that case only in the SSL_CC operation mode.
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.PreConfiguredPI;
                        config.Variable.Inlet[i].Gas = GasID.Hydrogen;
                        method.GC.Inlet[i].DeterminesReadiness = false;
                        method.GC.Inlet[i].Setpoints.Operation.Mode = InletMethodSetpointsOperationMode.SSL_CC;
                        method.GC.Inlet[i].Setpoints.GasSaver = MakeGasSaver(20);
                        method.GC.Inlet[i].Setpoints.Temperature = MakeRampControl(122, 5, OnOffState.OFF, null);
                        break;
                    // Any type without a case is switched off like None.
                    default:
                        config.Fixed.Inlet[i].ConfiguredForGC = false;
                        config.Fixed.Inlet[i].TypeID = DeviceTypeID.None;
                        break;
                }
            }
        }
        private static InletGasSaverControl MakeGasSaver(double flow) {
            // The gas saver is on from time 0 at the given flow.
            return new InletGasSaverControl() { State = OnOffState.ON, Time = 0, Flow = flow };
        }
        private static CryoControl MakeCryo(double timeout) {
            // Only the cryo timeout is set.
            return new CryoControl() { Timeout = timeout };
        }
        private static void MakeIqDualFPD(GC_Configuration config, Method method) {
            {
                // Detector 0 becomes an IQD with one signal and no EPC or heaters. Its method
                // setpoints are left empty.
                SetDetectorFixedConfig(config.Fixed.Detector[0], DeviceTypeID.IQD, false, false, 0); // no epc or heaters for IQD

                // make it an IQD
                config.Fixed.Detector[0].Signal[0].TypeFlagsSpecified = true;
                // The dual-amplifier flag is set after SetDetectorFixedConfig, which creates the
                // signal array this writes into.
                config.Fixed.Detector[0].Signal[0].TypeFlags = (uint)EPCTypeFlags.DualAmplifier;

                // FPD checked by GC based on config
                method.GC.Detector[0].Setpoints = new DetectorMethodSetpoints();
            }

            {
                // Detector 1 has the FID fixed type with EPC and one heater. Nitrogen makeup and a
                // lit offset are set in the variable configuration.
                SetDetectorFixedConfig(config.Fixed.Detector[1], DeviceTypeID.FID, false, true, 1);

                // make it an FPD
                config.Variable.Detector[1].MakeupGas = GasID.Nitrogen;
                config.Variable.Detector[1].LitOffset = 42.1;

                // FPD checked by GC based on config
                method.GC.Detector[1].DeterminesReadiness = true;
                // Detector 1 starts fully off (electronics, flame, heater and all gases) at 150,
                // but its flows are filled so that switching them on has values.
                method.GC.Detector[1].Setpoints = new DetectorMethodSetpoints() {
                    Temperature = 150,
                    Electronics = OnOffState.OFF,
                    Flame = OnOffState.OFF,
                    State = DetectorMethodSetpointsState.Off,
                    Heater = OnOffState.OFF,
                    Utility = OnOffState.OFF,
                    UtilityFlow = 5,
                    Fuel = OnOffState.OFF,
                    FuelFlow = 10,
                    Makeup = OnOffState.OFF,
                    MakeupFlow = 20,
                    ConstantTotalFlow = false
                };
            }
        }
    }
}
