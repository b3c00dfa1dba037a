/*
 * Builds a synthetic gas chromatograph connection configuration and a matching method from plain
 * option arrays, and returns both wrapped in a GCContextualMethod. The valves array does double
 * duty: IsOptionSet reads synthesis flags from it, a few fixed slots carry the bus type, ALS and
 * GCxGC choices, and the entries from index 23 onward are the real valve types. An Identity built
 * from the configuration is queried throughout to pick model-specific sections, so it is rebuilt
 * once the firmware revision is filled in. Order matters: MakeDetectors and MakeALS must run
 * before the later blocks that write into the detector and ALS objects they create, and columns
 * must exist before the bus wiring rewrites their connections.
 */
using Agilent.Analytical.GC7890.MSS;
using Agilent.Analytical.WS7890.Client;
using System;
using static Agilent.Analytical.GC7890.Utility;

namespace Agilent.Analytical.GC7890.GCModel
{
    public partial class GasChromatograph : GCComponent, IDisposable
    {
        /// <summary>
        /// Returns the configuration and method pair, plus a signal supplement. TAuxs is read at
        /// indexes 0 to 2 and APCs at indexes 0 to 2, so each needs at least three entries. PCMs
        /// sets how many PCM modules are built, and the length of inletIds (more than 4, or at
        /// least 2) switches on the extra counters and runtime events. A null wsdlDate means the
        /// highest known WSDL version is used.
        /// </summary>
        public static GCContextualMethod SynthesizeWSDLConfiguration(DeviceTypeID[] inletIds, DeviceTypeID[] DetectorIds, PositionID[] TAuxs,
            bool[] APCs, bool[] PCMs, ValveType[] valves, MSSConfigEnum msstype = MSSConfigEnum.UNKNOWN, InletSamplerEnum[] inletSamplers = null, string wsdlDate = null)
        {
            // Chooses the model-name string by testing flags in a fixed priority. Riptide wins
            // over every other flag, and within it TAuxs[0] selects one of three names. The
            // remaining flags are tested in the order written, and the last name is the fallback
            // when none is set. For example, if both BBoard and NXA are set, BBoard is tested
            // first and wins. Identity.Create later reads this name, so it decides every ident
            // check below.
            var modelID = IsOptionSet(valves, ESynthFlags.Riptide) ? TAuxs[0] == PositionID.AexysMS ? "Agilent 5975T" : TAuxs[0] == PositionID.Inert9000MS ? "Agilent 9000M"
                                                                                                                                                             : "Agilent 7820A"
                          : IsOptionSet(valves, ESynthFlags.Nextuvo) ? "Agilent 9000B" : IsOptionSet(valves, ESynthFlags.AQM) ? "Agilent 9000A" :
                            IsOptionSet(valves, ESynthFlags.BBoard) ? "Agilent 7890B" : IsOptionSet(valves, ESynthFlags.IQ) ? "Agilent 6890"
                                                                                      : IsOptionSet(valves, ESynthFlags.NXA) ? "Agilent 8890"
                                                                                                                             : IsOptionSet(valves, ESynthFlags.NXE) ? "Agilent 8860"
                                                                                                                                                                    : IsOptionSet(valves, ESynthFlags.EOS) ? "Agilent 6850"
                                                                                                                                                                                                           : IsOptionSet(valves, ESynthFlags.TITAN) ? "Agilent 8850" : "Agilent 7890A";
            // The serial number is fixed. The WSDL version comes from wsdlDate or from
            // Utility.HighestKnownWsdlVersion, though the GCxGC block further down can overwrite
            // it.
            var config = new GCConnectionConfiguration
            {
                ConnectionSettings = new ConnectionSettings { SerialNumber = "Synth-001", WsdlVersion = wsdlDate ?? Utility.HighestKnownWsdlVersion, ModelName = modelID },
                NoPrepOnManualSpecified = true, NoPrepOnManual = true
            };
            // This first identity is used only for the cooldown-mode and Is9000 checks that decide
            // how the firmware revision is filled. It is rebuilt after that step.
            var ident = Identity.Create(config);
            var con = new GC_Configuration { };
            // The configuration is attached to config before the second Identity.Create, so the
            // rebuilt identity sees the fixed and variable sections filled in here.
            config.GCConfiguration = con;
            con.Fixed = new GC_ConfigurationFixed { };
            con.Variable = new VariableConfiguration { };
            con.Variable.AutoPrepRunEnabled = false;
            con.Variable.PressureUnits = PressureUnitsEnum.PSI;
            // The method is built alongside the configuration and takes the same model-specific
            // branches. Both are returned together at the end.
            var meth = new Method { };
            meth.GC = new MethodGC { };

            // The Gasifier flag adds fixed, variable and method entries at the same time. The
            // method entry has purge, transfer line and vaporizer all switched on.
            if (IsOptionSet(valves, ESynthFlags.Gasifier))
            {
                con.Fixed.Gasifier = new GasifierFixedConfiguration { ConfiguredForGC = true };
                con.Variable.Gasifier = new GasifierVariableConfiguration { };
                meth.GC.Gasifier = new GasifierMethod { DeterminesReadiness = true, PurgeOnOff = OnOffState.ON, PurgeTime = 0, TransferLineOnOff = OnOffState.ON, TransferLineTemperature = 100, VaporizerOnOff = OnOffState.ON, VaporizerTemperature = 42 };
            }
            // Like the gasifier, the Selector flag adds all three pieces together. Its method
            // enables the load, equilibrium and purge steps with fixed times.
            if (IsOptionSet(valves, ESynthFlags.Selector))
            {
                con.Fixed.Selector = new SelectorFixedConfiguration { ConfiguredForGC = true };
                con.Variable.Selector = new SelectorVariableConfiguration { };
                meth.GC.Selector = new SelectorMethod { DeterminesReadiness = true, LoadOnOff = OnOffState.ON, LoadTime = 1.0, EquilibriumOnOff = OnOffState.ON, EquilibriumTime = 0.1, PurgeOnOff = OnOffState.ON, PurgeTime = 5, PurgeAt = 0.5 };
            }
            // This stays false unless the identity reports a 9000 and the Nextuvo flag is set. It
            // is later passed to CreateFeatures.
            var hasModularInlet = false;
            if (ident.SupportsOvenCoolDownModes)
                meth.GC.IntuvoCooldown = new IntuvoCooldownSettings { Mode = IntuvoCooldownModes.EquilibriumTime };
            // On a 9000, the application firmware revision depends on hasModularInlet. Other
            // models get generic revision strings, and there the BBoard flag picks between two
            // GCApplication values.
            if (ident.Is9000())
            {
                hasModularInlet = IsOptionSet(valves, ESynthFlags.Nextuvo);
                con.Fixed.FWRevision = new FirmwareRevisionInfo { BootLoader = "Ag9000BootLoader", Font = "Ag9000Font", FPGA = "Ag9000FPGA", GCApplication = hasModularInlet ? "2.0.0.0" : "A.00.99", Manufacturing = "Ag9000Manuf" };
            }
            else
            {
                con.Fixed.FWRevision = new FirmwareRevisionInfo { BootLoader = "BL0.0", Font = "Font 0", FPGA = "FPGA 0.0", GCApplication = IsOptionSet(valves, ESynthFlags.BBoard) ? "B.02.99" : "A.01.99", Manufacturing = "Man12345678" };
            }
            // The identity is rebuilt so that all later model checks are made against the
            // configuration as it now stands, including the firmware revision just set.
            ident = Identity.Create(config);
            // Features are created only when the identity matches MODEL_ALL. CreateFeatures
            // receives the Nexus check and the modular-inlet result.
            if (ident.IsGCModelNumber(GCType.MODEL_ALL))
                config.Features = CreateFeatures(ident.IsNexus(), hasModularInlet);

            // When WantMethodKBLock is true, the keyboard lock is reported explicitly as not
            // locked. The Specified flag is set so the value is actually carried.
            if (WantMethodKBLock)
            {
                config.KeyboardLockedExtended = KeyboardLockOptions.NotLocked;
                config.KeyboardLockedExtendedSpecified = true;
            }

            // Slot 21 of the valves array is cast unchecked to int and handed to MakeHS together
            // with the configuration.
            MakeHS(unchecked((int)valves[21]), config);

            con.Variable.Oven = new OvenInfo { Type = OvenType.REGULAR, Voltage = ACVoltageID.vac200To250Volts, MaximumTemperature = 325 };

            // The 7820 model gets CO2 cryo. Every other model gets CM3056BC.
            con.Fixed.CryoType = ident.Is7820() ? CryoTypeID.CO2 : CryoTypeID.CM3056BC;

            // The oven program starts at 35 and has two ramp segments. The 7820 end block below
            // zeroes its initial hold time and initial value for two TAuxs[0] cases.
            meth.GC.Oven = new OvenMethod { Setpoints = new OvenMethodSetpoints { Temperature = MakeRampControl(35, 1, OnOffState.OFF, MakeRampSegment(40, 1, 5), MakeRampSegment(50, 2, 10)) } };
            meth.GC.Oven.DeterminesReadiness = true;
            meth.GC.Oven.Setpoints.EquilibrationTime = 1;
            meth.GC.PostRunHoldTime = 0;
            meth.GC.Oven.Setpoints.UseCryo = OnOffState.ON;

            // There are three auxiliary heater slots in each of the fixed, variable and method
            // arrays, indexed by the same x as TAuxs.
            con.Fixed.AuxHeater = NewArray<HeaterFixedInfo>(3);
            con.Variable.AuxHeater = NewArray<HeaterVariableInfo>(3);
            meth.GC.AuxThermalZone = NewArray<AuxThermalZoneMethod>(3);

            for (var x = 0; x < 3; x++)
            {
                // NONE and MultimodeInlet skip the slot and leave its entries as NewArray created
                // them. The cryo positions set a cryo type and then fall through to the shared
                // heater setup. Auxiliary2 becomes an MSD zone when the identity supports separate
                // MSD zones, and then skips the heater setup. Any other position, including
                // Auxiliary1 and Auxiliary3, gets only the shared setup.
                switch (TAuxs[x])
                {
                    case PositionID.NONE:
                        continue;

                    case PositionID.MultimodeInlet:
                        continue;

                    case PositionID.TwoStageCryo:
                    case PositionID.TwoStageCryo2:
                        con.Variable.AuxHeater[x].CryoType = CryoTypeID.CM3056BC;
                        con.Variable.AuxHeater[x].CryoTypeSpecified = true;
                        break;

                    case PositionID.SingleStageCryo:
                        con.Variable.AuxHeater[x].CryoType = CryoTypeID.LN2;
                        con.Variable.AuxHeater[x].CryoTypeSpecified = true;
                        break;

                    case PositionID.Auxiliary2:
                        if (ident.SupportsSeparateMSDZones())
                        {
                            con.Fixed.MSD = new AqmMSDConfiguration { ConfiguredForGC = true };
                            meth.GC.MSD = new MSDMethod();
                            // Only a 9000 also gets an MSD bus ramp. Both ramps start at 11 times
                            // the slot number, for example 22 when x is 1.
                            if (ident.Is9000())
                                meth.GC.MSD.Bus = MakeRampControl(11 * (x + 1), 100, OnOffState.OFF);
                            meth.GC.MSD.TransferLine = MakeRampControl(11 * (x + 1), 100, OnOffState.OFF);
                            meth.GC.MSD.DeterminesReadiness = false;
                            meth.GC.MSD.DeterminesReadinessSpecified = true;
                            // This continue skips the shared heater setup, so this heater slot
                            // stays unconfigured while the MSD takes its place.
                            continue;
                        }
                        break;

                    case PositionID.Auxiliary1:
                    case PositionID.Auxiliary3:
                        break;
                }
                con.Fixed.AuxHeater[x].ConfiguredForGC = true;
                // Power rises with the slot: 15, 20 and 25 for x = 0, 1 and 2.
                con.Fixed.AuxHeater[x].Power = 15 + 5 * x;
                con.Fixed.AuxHeater[x].CryoValve = 1;
                con.Fixed.AuxHeater[x].CryoValveSpecified = true;

                con.Variable.AuxHeater[x].Name = "Heater " + Convert.ToString(x + 1);
                con.Variable.AuxHeater[x].Type = TAuxs[x];

                // The aux zone temperature is 11 times the one-based slot number, giving 11, 22 or
                // 33.
                meth.GC.AuxThermalZone[x].Temperature = MakeRampControl(11 * (x + 1), 100, OnOffState.OFF);
                meth.GC.AuxThermalZone[x].DeterminesReadiness = true;
                meth.GC.AuxThermalZone[x].CryoSetpoints = new CryoControl();
            }

            // bEPC starts as the EPXInlet flag and is passed to MakeInlets.
            var bEPC = IsOptionSet(valves, ESynthFlags.EPXInlet);

            MakeInlets(ident, inletIds, con, meth, bEPC, inletSamplers);

            // The detectors treat EPC as on if either EPXInlet or EPXDet is set. The EPXDet flag
            // is read only when EPXInlet is off.
            if (bEPC == false)
                bEPC = IsOptionSet(valves, ESynthFlags.EPXDet);

            // MakeDetectors must run before the 9000 block further down, which writes DetectorTail
            // into the meth.GC.Detector entries this call creates.
            MakeDetectors(DetectorIds, con, meth, ident, bEPC);

            // Six columns get identical defaults, apart from the flow set below. Connections are
            // wired afterwards.
            con.Variable.Column = NewArray<GC_ColumnInfo>(6);
            meth.GC.Column = NewArray<ColumnMethod>(6);
            for (var x = 0; x < con.Variable.Column.Length; x++)
            {
                con.Variable.Column[x].Present = true;
                con.Variable.Column[x].Name = "Agilent 19091J-413";
                con.Variable.Column[x].NominalDiameter = 0.00032;
                con.Variable.Column[x].NominalLength = 30;
                con.Variable.Column[x].FilmThickness = 0.0000025;
                con.Variable.Column[x].ColumnMaxTemp = 325;
                con.Variable.Column[x].HeaterID = ThermalZoneID.MainOven;
                con.Variable.Column[x].SerialNumber = string.Empty;
                con.Variable.Column[x].Type = "HP-5";
                // LockedSpecified is true only when the BBoard flag is set. Otherwise the Locked
                // value is not marked as specified.
                con.Variable.Column[x].LockedSpecified = IsOptionSet(valves, ESynthFlags.BBoard);
                con.Variable.Column[x].Locked = false;
                meth.GC.Column[x].DeterminesReadiness = true;

                meth.GC.Column[x].Setpoints = new ColumnMethodSetpoints();
                meth.GC.Column[x].Setpoints.Mode = ColumnFlowModeEnum.ConstantFlow;
                meth.GC.Column[x].Setpoints.Flow = new RampControl();
                // Constant-flow initial values rise by one per column, from 10 for column 0 to 15
                // for column 5.
                meth.GC.Column[x].Setpoints.Flow.InitialValue = 10 + x;
            }

            // Column 0 runs from the front inlet when the first inlet exists. It ends at the front
            // detector only if the first detector exists; otherwise its outlet is NONE.
            if (inletIds.Length != 0 && inletIds[0] != DeviceTypeID.None)
            {
                con.Variable.Column[0].InletConnection = PneumaticConnectionEnum.FRONT_INLET;
                con.Variable.Column[0].OutletConnection = DetectorIds.Length != 0 && DetectorIds[0] != DeviceTypeID.None ? PneumaticConnectionEnum.FRONT_DETECTOR : PneumaticConnectionEnum.NONE;
                SetupColumnTag(con.Variable.Column[0], IsOptionSet(valves, ESynthFlags.ColumnTags));
            }
            // Column 1 mirrors column 0 for the back inlet and back detector, and only when a
            // second inlet entry exists and is not None.
            if (inletIds.Length > 1 && inletIds[1] != DeviceTypeID.None)
            {
                con.Variable.Column[1].InletConnection = PneumaticConnectionEnum.BACK_INLET;
                con.Variable.Column[1].OutletConnection = DetectorIds.Length > 1 && DetectorIds[1] != DeviceTypeID.None ? PneumaticConnectionEnum.BACK_DETECTOR : PneumaticConnectionEnum.NONE;
                SetupColumnTag(con.Variable.Column[1], IsOptionSet(valves, ESynthFlags.ColumnTags));
            }
            // On a 9000, twelve device counters are configured. Each has a ServiceDue threshold of
            // 42 and a UnitDisabled threshold of 50, and each is keyed by EncodeCounterID of a
            // four-letter code.
            if (ident.IsGCModelNumber(GCType.MODEL_9000))
            {
                // The following are all DEVICE counters

                // Inlet1
                con.Variable.Counter = new CounterInfo[12];
                con.Variable.Counter[0] = GCCounter.MakeCounterInfo(EncodeCounterID("IFSP"), CounterTypeID.PositionOrTimeCounter,
                GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));
                con.Variable.Counter[1] = GCCounter.MakeCounterInfo(EncodeCounterID("IBSP"), CounterTypeID.PositionOrTimeCounter,
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));
                con.Variable.Counter[2] = GCCounter.MakeCounterInfo(EncodeCounterID("IBLN"), CounterTypeID.PositionOrTimeCounter,
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));
                con.Variable.Counter[3] = GCCounter.MakeCounterInfo(EncodeCounterID("IBSV"), CounterTypeID.PositionOrTimeCounter,
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));
                con.Variable.Counter[4] = GCCounter.MakeCounterInfo(EncodeCounterID("IBGS"), CounterTypeID.PositionOrTimeCounter,
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));

                // Detector1
                con.Variable.Counter[5] = GCCounter.MakeCounterInfo(EncodeCounterID("DFJT"), CounterTypeID.PositionOrTimeCounter,
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));
                con.Variable.Counter[6] = GCCounter.MakeCounterInfo(EncodeCounterID("DFCA"), CounterTypeID.PositionOrTimeCounter,
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));
                con.Variable.Counter[7] = GCCounter.MakeCounterInfo(EncodeCounterID("DFIG"), CounterTypeID.RunTimeCounter,
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));

                // Detector2
                con.Variable.Counter[8] = GCCounter.MakeCounterInfo(EncodeCounterID("DBIG"), CounterTypeID.RunTimeCounter,
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));
                con.Variable.Counter[9] = GCCounter.MakeCounterInfo(EncodeCounterID("DBPM"), CounterTypeID.RunTimeCounter,
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));

                // Column1
                con.Variable.Counter[10] = GCCounter.MakeCounterInfo(EncodeCounterID("C1IC"), CounterTypeID.PositionOrTimeCounter,
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));
                con.Variable.Counter[11] = GCCounter.MakeCounterInfo(EncodeCounterID("C1OC"), CounterTypeID.PositionOrTimeCounter,
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.ServiceDue, 42),
                    GCCounter.MakeCounterThresholdInfo(CounterActionID.UnitDisabled, 50));

                // The following are all SYSTEM CHECK counters
                if (inletIds.Length > 4)
                {
                    // When inletIds has more than four entries, all twelve counters are listed in
                    // the method. Only the first one and the two Column1 counters are enabled.
                    meth.Counter = new CounterEnable[]{
                                                         GCCounter.MakeCounterEnable(EncodeCounterID("IFSP"), true),
                                                         GCCounter.MakeCounterEnable(EncodeCounterID("IBSP"), false),
                                                         GCCounter.MakeCounterEnable(EncodeCounterID("IBLN"), false),
                                                         GCCounter.MakeCounterEnable(EncodeCounterID("IBSV"), false),
                                                         GCCounter.MakeCounterEnable(EncodeCounterID("IBGS"), false),

                                                         GCCounter.MakeCounterEnable(EncodeCounterID("DFJT"), false),
                                                         GCCounter.MakeCounterEnable(EncodeCounterID("DFCA"), false),
                                                         GCCounter.MakeCounterEnable(EncodeCounterID("DFIG"), false),

                                                         GCCounter.MakeCounterEnable(EncodeCounterID("DBIG"), false),
                                                         GCCounter.MakeCounterEnable(EncodeCounterID("DBPM"), false),

                                                         GCCounter.MakeCounterEnable(EncodeCounterID("C1IC"), true),
                                                         GCCounter.MakeCounterEnable(EncodeCounterID("C1OC"), true)
                                                     };
                }
                else if (inletIds.Length >= 2 && inletIds[0] != DeviceTypeID.None && inletIds[1] != DeviceTypeID.None)
                {
                    // With both of the first two inlets present, only the two Column1 counters are
                    // listed, and both are enabled.
                    meth.Counter = new CounterEnable[]{
                                                         GCCounter.MakeCounterEnable(EncodeCounterID("C1IC"), true),
                                                         GCCounter.MakeCounterEnable(EncodeCounterID("C1OC"), true)
                                                     };
                }
                else
                {
                    // In every other case the method carries an empty counter list rather than
                    // null.
                    meth.Counter = new CounterEnable[0];
                }
            }

            // The valve count starts from the identity's MaxValves.
            var valveLimit = ident.MaxValves;

            // A 7890B with the BaxterOven flag is raised to 12 valves.
            if (ident.Is7890B() && IsOptionSet(valves, ESynthFlags.BaxterOven))
                valveLimit = 12;

            // BaxterConfigured and its Specified flag are both true whenever the limit equals 12.
            // That includes a model whose MaxValves is already 12.
            con.Fixed.BaxterConfigured = con.Fixed.BaxterConfiguredSpecified = (valveLimit == 12);

            con.Fixed.Valve = NewArray<GC_ConfigurationFixedValve>(valveLimit);
            con.Variable.Valve = NewArray<VariableConfigurationValve>(valveLimit);
            meth.GC.Valve = NewArray<ValveMethod>(valveLimit);

            for (var valveIndex = 4; valveIndex < con.Fixed.Valve.Length; valveIndex++)
                con.Fixed.Valve[valveIndex].ConfiguredForGC = true;

            // Valve types begin at index 23 of the valves array, and iValve walks them in step
            // with the valve slots.
            const int indexOfFirstValve = 23;
            var iValve = indexOfFirstValve;

            for (var a = 0; a < con.Variable.Valve.Length; a++)
            {
                // While valve types remain, each slot takes the next one. For example, with 26
                // entries in valves, slots 0 to 2 get types from indexes 23 to 25 and every later
                // slot becomes notinstalled. A slot counts as configured only if its type is not
                // notinstalled.
                if (iValve < valves.Length)
                {
                    con.Variable.Valve[a].Type = valves[iValve];
                    con.Fixed.Valve[a].ConfiguredForGC = !(valves[iValve] == ValveType.notinstalled);
                    // Installed valves are named from the type and one-based slot, for example
                    // "Syn-gsv #1" for a gas sampling valve in slot 0.
                    con.Variable.Valve[a].Name = valves[iValve] == ValveType.notinstalled ? string.Empty : string.Format("Syn-{0} #{1}", valves[iValve].ToString(), a + 1);

                    // Only multiposition and gas sampling valves get method settings. Other types
                    // leave the method slot at its default.
                    switch (con.Variable.Valve[a].Type)
                    {
                        case ValveType.mpv:
                            meth.GC.Valve[a].MultipositionValve = GCValve.MakeMpvMethod();
                            break;

                        case ValveType.gsv:
                            meth.GC.Valve[a].GasSamplingValve = new GasSamplingValveControl { InjectTime = 0.5, LoadTime = 0.5 };
                            break;
                    }
                    iValve++;
                }
                else
                {
                    con.Variable.Valve[a].Type = ValveType.notinstalled;
                    con.Fixed.Valve[a].ConfiguredForGC = false;
                }
            }

            // On the 7820, column 0 is moved to AuxiliaryZone8. The 7820 end block can move it
            // again.
            if (ident.IsGCModelNumber(GCType.MODEL_7820))
                con.Variable.Column[0].HeaterID = ThermalZoneID.AuxiliaryZone8;

            // ALS
            MakeALS(con, meth, valves[2]);

            // GCxGC Valve
            var fGCXGC = valves[1] == ValveType.GCxGC;

            // The GCxGC valve is added either when valves[1] is GCxGC or when the GCxGC flag is
            // set. EnabledSpecified is true only in the first case.
            if (fGCXGC || IsOptionSet(valves, ESynthFlags.GCxGC))
            {
                con.Fixed.GCxGCValve = new PoP_DeviceInfo();
                con.Fixed.GCxGCValve.ConfiguredForGC = true; ;

                meth.GC.GCxGCValve = new GCxGCValveMethod();
                meth.GC.GCxGCValve.ValveIdleState = OnOffState.OFF;
                meth.GC.GCxGCValve.ModulationTime = 4560.0;
                meth.GC.GCxGCValve.SampleTime = 789.0;
                meth.GC.GCxGCValve.DelayTime = 1230.0;
                meth.GC.GCxGCValve.EnabledSpecified = fGCXGC;

                // When only the flag asked for GCxGC, the WSDL version is overwritten with a fixed
                // string, replacing both wsdlDate and the default.
                if (!fGCXGC)
                    config.ConnectionSettings.WsdlVersion = "2017-10-11";
            }
            // Valve box
            con.Fixed.ValveBox = new GC_ConfigurationFixedValveBox();
            // The valve box always exists, but it is marked configured only with the ValveBox
            // flag. In that case it gets two heaters, of which only the first is configured, and a
            // method with the heater off at 34.5.
            if (IsOptionSet(valves, ESynthFlags.ValveBox))
            {
                con.Fixed.ValveBox.ConfiguredForGC = true;
                con.Fixed.ValveBox.Heater = NewArray<HeaterFixedInfo>(2);
                con.Fixed.ValveBox.Heater[0].ConfiguredForGC = true;
                con.Fixed.ValveBox.Heater[1].ConfiguredForGC = false;
                meth.GC.ValveBox = new ValveBoxMethod();
                meth.GC.ValveBox.DeterminesReadiness = true;
                meth.GC.ValveBox.DeterminesReadinessSpecified = true;
                meth.GC.ValveBox.HeaterState = OnOffState.OFF;
                meth.GC.ValveBox.Temperature = 34.5;
                meth.GC.ValveBox.TemperatureSpecified = true;
            }
            else
                con.Fixed.ValveBox.ConfiguredForGC = false;

            // Runtime events are added only when inletIds has more than four entries. Persistent
            // events are spaced 0.01 apart starting at 0.
            if (inletIds.Length > 4)
            {
                var events = new RuntimeEvent[ident.MaxPersistentRTEs];
                for (var n = 0; n < events.Length; n++)
                {
                    events[n] = MakeEvent(0.01 * n);
                }
                meth.GC.PersistentRuntimeEvents = events;
                events = new RuntimeEvent[ident.MaxVolatileRTEs];
                for (var n = 0; n < events.Length; n++)
                {
                    // Volatile event times continue after the persistent ones. For example, with
                    // five persistent events, the first volatile event is at 0.05.
                    events[n] = MakeEvent(0.01 * (n + meth.GC.PersistentRuntimeEvents.Length));
                }
                meth.GC.VolatileRuntimeEvents = events;
            }

            // The fixed, variable and method PCM arrays are sized to PCMs. MakePcmModule fills the
            // three entries at each index from the matching flag.
            var aFixedPCM = con.Fixed.PCM = NewArray<GC_ConfigurationFixedPCM>(PCMs.Length);
            var aVariablePCM = con.Variable.PCM = NewArray<GC_PCMInfo>(PCMs.Length);
            var aMethodPCM = meth.GC.PCM = NewArray<PCMModuleControl>(PCMs.Length);
            for (var x = 0; x < PCMs.Length; x++)
                GCPcmInlet.MakePcmModule(PCMs[x], x, aFixedPCM[x], aVariablePCM[x], aMethodPCM[x]);

            // APC(s)
            var aFixedAPC = new PoP_DeviceInfo[3];
            // Exactly three APC modules are built from APCs[0] to APCs[2], however long APCs is.
            // Each module's method comes back as its own array.
            var aVariableAPC = new APCInfoType[3];
            var aaMethodAPC = new AuxPressureMethod[3][];
            CreateAPCModule(APCs[0], out aFixedAPC[0], out aVariableAPC[0], out aaMethodAPC[0]);
            CreateAPCModule(APCs[1], out aFixedAPC[1], out aVariableAPC[1], out aaMethodAPC[1]);
            CreateAPCModule(APCs[2], out aFixedAPC[2], out aVariableAPC[2], out aaMethodAPC[2]);
            con.Fixed.APC = aFixedAPC;
            con.Variable.APC = aVariableAPC;
            // The per-module method arrays are flattened into one list of nine, module by module.
            // Each of the three arrays is read at indexes 0 to 2.
            meth.GC.AuxPressure = new AuxPressureMethod[] { aaMethodAPC[0][0], aaMethodAPC[0][1], aaMethodAPC[0][2], aaMethodAPC[1][0], aaMethodAPC[1][1], aaMethodAPC[1][2], aaMethodAPC[2][0], aaMethodAPC[2][1], aaMethodAPC[2][2] };

            // Some APCs option bits here also enable optional modules for the GC configuration
            // These are identified as indecies 3 (QQQ), 4 (-> BF) and > 4 (PSD EPC modules)
            if (APCs.Length > 3)
            {
                // APCs[3] asks for QQQ and APCs[4] asks for QQQ with BF. BF counts as set only
                // when that fifth entry exists.
                var bf = APCs.Length > 4 && APCs[4];
                // True if QQQ or QQQ/BF
                if (APCs[3] || bf)
                {
                    // BF takes precedence in the type ID. Either flag alone creates the QQQ entry.
                    con.Fixed.QQQ = new PoP_DeviceInfo { ConfiguredForGC = true, TypeID = bf ? DeviceTypeID.QQQ_BF : DeviceTypeID.QuadrupoleMassSpecQQQEpc };
                    con.Variable.QQQ = new VariableConfigurationQQQ { Name = string.Empty, Gas = GasID.Helium };

                    // This should only be set if BF is connected.  By sending it along for QQQ, we assure the collection cannot contain a BF object - which is helpful
                    if (bf)
                        con.Variable.QQQ.BFChannel = new ChannelType { Name = string.Empty, Gas = GasID.Helium, ConnectionPointSpecified = ident.Is9000(), ConnectionPoint = ConnectionPointEnum.Pre };

                    // The QQQ method has both gas states off. A BF pressure ramp is added only
                    // when BF is set.
                    meth.GC.QQQ = new QQQMethod { DeterminesReadiness = true, StateHe = OnOffState.OFF, FlowHe = 1.1, StateN2Ar = OnOffState.OFF, FlowN2Ar = 1.2 };
                    if (bf)
                        meth.GC.QQQ.BFPressure = MakeRampControl(100000, 0, 100000, OnOffState.OFF, null);
                }
            }

            // Dual Source PSD EPC modules
            if (ident.IsGCModelNumber(GCType.MODEL_ALL) && APCs.Length > 5)
            {
                // Every APCs entry from index 5 onward gives one PSD EPC slot. For example, 7
                // entries give two slots, driven by APCs[5] and APCs[6].
                var nPSD = APCs.Length - 5;
                con.Fixed.PSDEPC = NewArray<PoP_DeviceInfo>(nPSD);
                con.Variable.PSDEPC = NewArray<VariableConfigurationPSDEPC>(nPSD);
                meth.GC.PSDEPC = NewArray<PSDEPCMethod>(nPSD);
                for (var i = 0; i < nPSD; i++)
                {
                    // Only slots whose flag is true are configured as hydrogen DualDrive modules
                    // at the Pre connection point. The others stay as NewArray created them.
                    if (APCs[i + 5])
                    {
                        con.Fixed.PSDEPC[i].ConfiguredForGC = true;
                        con.Fixed.PSDEPC[i].TypeID = DeviceTypeID.DualDrive;
                        con.Variable.PSDEPC[i].Gas = GasID.Hydrogen;
                        con.Variable.PSDEPC[i].Name = string.Empty;
                        con.Variable.PSDEPC[i].ConnectionPointSpecified = true;
                        con.Variable.PSDEPC[i].ConnectionPoint = ConnectionPointEnum.Pre;
                        meth.GC.PSDEPC[i].Purge = OnOffState.OFF;
                        meth.GC.PSDEPC[i].PurgeFlow = 3;
                        meth.GC.PSDEPC[i].Pressure = MakeRampControl(100000, 0, 100000, OnOffState.OFF);
                    }
                }
            }

            // The helium conservation module is added only on a Nexus model with the HeCons flag.
            // Its method has the helium valve off and the nitrogen valve on.
            if (ident.IsGCModelNumber(GCType.MODEL_NEXUS) && IsOptionSet(valves, ESynthFlags.HeCons))
            {
                con.Fixed.HeliumConservationModule = new PoP_DeviceInfo { ConfiguredForGC = true, Address = 1, EEPROMRevCode = 0, FWRevCode = 0, TypeID = DeviceTypeID.HeCons };
                meth.GC.HeliumConservationModule = new HeConsModuleMethod { HeliumValve = OnOffState.OFF, NitrogenValve = OnOffState.ON };
            }

            // The MSS flag hands both the configuration and the method by reference, together with
            // msstype, to MINISampleStation for its additions.
            if (IsOptionSet(valves, ESynthFlags.MSS))
                MINISampleStation.GetSynthesizedWSDLConfiguration(ref con, ref meth, msstype);

            #region EndOfSynthesisConfiguration

            // On the 7820, the two mass-spec TAuxs[0] choices that also picked the model name get
            // the same adjustments. The back injector and tray are removed, which relies on
            // MakeALS having built the ALS section. Column 1 loses its inlet. Column 0 moves to
            // AuxiliaryZone7 with a 1-long inlet segment on AuxiliaryZone4 and gets an LTM ramp.
            // Aux zones 0 and 1 lose their ramps and hold 195 and 210.
            if (ident.IsGCModelNumber(GCType.MODEL_7820))
            {
                if (TAuxs[0] == PositionID.AexysMS)
                {
                    con.Fixed.ALS.BackInjector.Present = false;
                    con.Fixed.ALS.Tray.Present = false;

                    con.Variable.Column[1].InletConnection = PneumaticConnectionEnum.NONE;
                    con.Variable.Column[0].HeaterID = ThermalZoneID.AuxiliaryZone7;
                    con.Variable.Column[0].InSegment = new ColumnSegment();
                    con.Variable.Column[0].InSegment.HeaterID = ThermalZoneID.AuxiliaryZone4;
                    con.Variable.Column[0].InSegment.NominalDiameter = 0.00032;
                    con.Variable.Column[0].InSegment.NominalLength = 1;

                    meth.GC.Column[0].LTM = new ColumnMethodLTM();
                    meth.GC.Column[0].LTM.Temperature = MakeRampControl(200, 5, OnOffState.OFF);
                    meth.GC.Oven.Setpoints.Temperature.InitialHoldTime = 0;
                    meth.GC.Oven.Setpoints.Temperature.InitialValue = 0;
                    meth.GC.AuxThermalZone[0].Temperature.Ramp = null;
                    meth.GC.AuxThermalZone[1].Temperature.Ramp = null;
                    meth.GC.AuxThermalZone[0].Temperature.InitialValue = 195;
                    meth.GC.AuxThermalZone[1].Temperature.InitialValue = 210;
                }
                else if (TAuxs[0] == PositionID.Inert9000MS)
                {
                    con.Fixed.ALS.BackInjector.Present = false;
                    con.Fixed.ALS.Tray.Present = false;

                    con.Variable.Column[1].InletConnection = PneumaticConnectionEnum.NONE;
                    con.Variable.Column[0].HeaterID = ThermalZoneID.AuxiliaryZone7;
                    con.Variable.Column[0].InSegment = new ColumnSegment();
                    con.Variable.Column[0].InSegment.HeaterID = ThermalZoneID.AuxiliaryZone4;
                    con.Variable.Column[0].InSegment.NominalDiameter = 0.00032;
                    con.Variable.Column[0].InSegment.NominalLength = 1;

                    meth.GC.Column[0].LTM = new ColumnMethodLTM();
                    meth.GC.Column[0].LTM.Temperature = MakeRampControl(200, 5, OnOffState.OFF);
                    meth.GC.Oven.Setpoints.Temperature.InitialHoldTime = 0;
                    meth.GC.Oven.Setpoints.Temperature.InitialValue = 0;
                    meth.GC.AuxThermalZone[0].Temperature.Ramp = null;
                    meth.GC.AuxThermalZone[1].Temperature.Ramp = null;
                    meth.GC.AuxThermalZone[0].Temperature.InitialValue = 195;
                    meth.GC.AuxThermalZone[1].Temperature.InitialValue = 210;
                }
            }
            else if (!ident.Is9000())
            {
                // Outside the 7820 and 9000 models, only a 7890B with the H2Sensor flag reports a
                // hydrogen sensor.
                if (ident.IsGCModelNumber(GCType.MODEL_7890B))
                {
                    if (IsOptionSet(valves, ESynthFlags.H2Sensor))
                        con.Fixed.HydrogenSensorPresent = con.Fixed.HydrogenSensorPresentSpecified = true;
                }
            }
            #endregion EndOfSynthesisConfiguration
            // The 9000-only section sets up the bus, trap, detector tails and signal sources.
            if (ident.Is9000())
            {
                #region AQM
                var aBusConfig = con.Variable.Bus = NewArray<BusConfig>(1);
                var aBusMethod = meth.GC.Bus = NewArray<BusMethod>(1);

                // valves[10] is cast directly to BusType to choose the bus layout.
                aBusConfig[0].Type = (BusType)valves[10];
                var type = aBusConfig[0].Type;
                // The shared pneumatic point is chosen in this order: a PSD EPC if that array
                // exists, else the QQQ BF, else PCM A channel A.
                var loc = PneumaticConnectionEnum.PCM_A_CHANNEL_A;
                if (con.Fixed.PSDEPC != null)
                {
                    if (con.Fixed.PSDEPC[0] != null) loc = PneumaticConnectionEnum.PSDEPC1;
                    else if (con.Fixed.PSDEPC[1] != null) loc = PneumaticConnectionEnum.PSDEPC2;
                }
                else if (con.Fixed.QQQ != null && con.Fixed.QQQ.TypeID == DeviceTypeID.QQQ_BF) loc = PneumaticConnectionEnum.QQQBF;
                // The restrictor and backflush layouts send column 0 into the shared point and
                // feed column 1 from PCM A channel A. They also record a restriction between the
                // two. The detector depends on the type: Y goes to the back detector, R to the
                // front and S to the fourth.
                switch (type)
                {
                    case BusType.R_Dual_Restrictor:
                    case BusType.S_Backflush:
                    case BusType.Y_Dual_Source_PSD_Backflush:
                        con.Variable.Column[0].OutletConnection = loc;
                        con.Variable.Column[1].InletConnection = PneumaticConnectionEnum.PCM_A_CHANNEL_A; // they have two connectors and use res in between
                        con.Variable.Column[1].OutletConnection = type == BusType.Y_Dual_Source_PSD_Backflush ? PneumaticConnectionEnum.BACK_DETECTOR : type == BusType.R_Dual_Restrictor ? PneumaticConnectionEnum.FRONT_DETECTOR : PneumaticConnectionEnum.FOURTH_DETECTOR;
                        aBusConfig[0].BackflushRestriction = new BackflushRestrictionConfig { InletConnection = loc, OutletConnection = con.Variable.Column[1].OutletConnection };
                        break;
                    // These layouts join both columns at the shared point. Z goes to the back
                    // detector, P to the front and T to the fourth.
                    case BusType.P_8890_Backflush:
                    case BusType.T_Helium_Het_Source_PSD:
                    case BusType.Z_Neon_Het_Source_PSD:
                        con.Variable.Column[0].OutletConnection = loc;
                        con.Variable.Column[1].InletConnection = loc;
                        con.Variable.Column[1].OutletConnection = type == BusType.Z_Neon_Het_Source_PSD ? PneumaticConnectionEnum.BACK_DETECTOR : type == BusType.P_8890_Backflush ? PneumaticConnectionEnum.FRONT_DETECTOR : PneumaticConnectionEnum.FOURTH_DETECTOR;
                        break;
                    // The two-column layouts rewire only column 0, from the front inlet to the
                    // back or fourth detector. Column 1 keeps the wiring set earlier.
                    case BusType.C_TwoColumn_Det1_Fore:
                        con.Variable.Column[0].InletConnection = PneumaticConnectionEnum.FRONT_INLET;
                        con.Variable.Column[0].OutletConnection = PneumaticConnectionEnum.BACK_DETECTOR;
                        break;
                    case BusType.B_TwoColumn_Det2_Fore:
                        con.Variable.Column[0].InletConnection = PneumaticConnectionEnum.FRONT_INLET;
                        con.Variable.Column[0].OutletConnection = PneumaticConnectionEnum.FOURTH_DETECTOR;
                        break;
                    // The valve and diverter layouts split the front inlet into both columns.
                    // Column 0 goes to the front detector, and column 1 goes to the back detector
                    // or the fourth detector.
                    case BusType.V_BaxterValve:
                        con.Variable.Column[0].InletConnection = con.Variable.Column[1].InletConnection = PneumaticConnectionEnum.FRONT_INLET;
                        con.Variable.Column[0].OutletConnection = PneumaticConnectionEnum.FRONT_DETECTOR;
                        con.Variable.Column[1].OutletConnection = PneumaticConnectionEnum.BACK_DETECTOR;
                        break;
                    case BusType.W_BaxterDiverter:
                        con.Variable.Column[0].InletConnection = con.Variable.Column[1].InletConnection = PneumaticConnectionEnum.FRONT_INLET;
                        con.Variable.Column[0].OutletConnection = PneumaticConnectionEnum.FRONT_DETECTOR;
                        con.Variable.Column[1].OutletConnection = PneumaticConnectionEnum.FOURTH_DETECTOR;
                        break;
                    // Any other bus type only moves column 1's inlet to PCM A channel A.
                    default:
                        con.Variable.Column[1].InletConnection = PneumaticConnectionEnum.PCM_A_CHANNEL_A;
                        break;
                }

                aBusMethod[0].MainZone = new RampControl();
                aBusMethod[0].LittleZone = new RampControl();
                aBusMethod[0].D2Zone = new RampControl();
                // The BackflushRestriction object must exist here because its Flow is assigned
                // further down. The other three zones are replaced further down anyway.
                aBusMethod[0].BackflushRestriction = new BackflushRestrictionMethod() { Flow = new RampControl(), Mode = ColumnFlowModeEnum.ConstantPressure };

                meth.GC.Bus = aBusMethod;
                // The listed bus types add an MSD method and configuration. The others are left as
                // they are, replacing nothing that the aux-heater loop may have set.
                switch (aBusConfig[0].Type)
                {
                    case BusType.B_TwoColumn_Det2_Fore:
                    case BusType.S_Backflush:
                    case BusType.D_MSD_Direct:
                    case BusType.E_MSD_Backflush:
                    case BusType.F_MSD_Splitter:
                    case BusType.T_Helium_Het_Source_PSD:
                    case BusType.W_BaxterDiverter:
                        var MSD = new MSDMethod { Bus = MakeRampControl(100, 2, OnOffState.OFF), TransferLine = MakeRampControl(105, 2, OnOffState.OFF) };
                        meth.GC.MSD = MSD;
                        con.Fixed.MSD = new AqmMSDConfiguration { ConfiguredForGC = true };
                        break;

                    case BusType.P_8890_Backflush:
                        break;

                    case BusType.V_BaxterValve:
                        break;

                    case BusType.Y_Dual_Source_PSD_Backflush:
                        break;

                    case BusType.N_7200_CDetTee:
                        break;

                    case BusType.Z_Neon_Het_Source_PSD:
                        break;
                }

                var aTrapConfig = con.Variable.Trap = NewArray<TrapConfig>(1);
                con.Variable.Trap[0].Length = 79.1;
                // The trap diameter is 54.7 divided by 1000, that is 0.0547, with a length of
                // 79.1.
                con.Variable.Trap[0].Diameter = 54.7 / 1000.0;
                var aTrapMethod = meth.GC.Trap = NewArray<TrapMethod>(1);
                aTrapMethod[0].Zone = new RampControl();
                // The detector tail ramps are written into entries that MakeDetectors created. The
                // first detector's tail is off at 55 and the second's is on at 100.
                if (DetectorIds[0] != DeviceTypeID.None)
                {
                    meth.GC.Detector[0].Setpoints.DetectorTail = new RampControl();
                    meth.GC.Detector[0].Setpoints.DetectorTail.InitialValue = 55.0;
                    meth.GC.Detector[0].Setpoints.DetectorTail.State = OnOffState.OFF;
                }
                if (DetectorIds[1] != DeviceTypeID.None)
                {
                    meth.GC.Detector[1].Setpoints.DetectorTail = new RampControl();
                    meth.GC.Detector[1].Setpoints.DetectorTail.InitialValue = 100.0;
                    meth.GC.Detector[1].Setpoints.DetectorTail.State = OnOffState.ON;
                }
                // The trap zone and both column connectors get three-segment ramps, so only
                // columns 0 and 1 are touched.
                meth.GC.Trap[0].Zone = MakeRampControl(101, 0.1, OnOffState.OFF, MakeRampSegment(102, 2.2, 0.2), MakeRampSegment(103, 3.3, 0.3), MakeRampSegment(104, 4.4, 0.4));
                meth.GC.Column[0].ColumnConnector = MakeRampControl(201, 0.11, OnOffState.OFF, MakeRampSegment(202, 2.22, 0.22), MakeRampSegment(203, 3.33, 0.33), MakeRampSegment(204, 4.44, 0.44));
                meth.GC.Column[1].ColumnConnector = MakeRampControl(201, 0.11, OnOffState.OFF, MakeRampSegment(202, 2.22, 0.22), MakeRampSegment(203, 3.33, 0.33), MakeRampSegment(204, 4.44, 0.44));

                // These assignments replace the placeholder zone ramps created above, and give the
                // backflush restriction a flow ramp starting at 6.6.
                meth.GC.Bus[0].MainZone = MakeRampControl(301, 0.111, OnOffState.OFF, MakeRampSegment(302, 2.222, 0.222), MakeRampSegment(303, 3.333, 0.333), MakeRampSegment(304, 4.444, 0.444));
                meth.GC.Bus[0].LittleZone = MakeRampControl(401, 0.1111, OnOffState.OFF, MakeRampSegment(402, 2.2222, 0.2222), MakeRampSegment(403, 3.3333, 0.3333), MakeRampSegment(404, 4.4444, 0.4444));
                meth.GC.Bus[0].D2Zone = MakeRampControl(401, 0.1111, OnOffState.OFF, MakeRampSegment(402, 2.2222, 0.2222), MakeRampSegment(403, 3.3333, 0.3333), MakeRampSegment(404, 4.4444, 0.4444));
                meth.GC.Bus[0].BackflushRestriction.Flow = MakeRampControl(6.6, 0.1111, OnOffState.OFF);

                // The available signals end up as the two-entry aSignalSource array assigned
                // below, not the array created on this line.
                con.Fixed.AvailableSignals = new SignalSourceInfo[2];

                var aSignalSource = new SignalSourceInfo[2];

                aSignalSource[0] = new SignalSourceInfo();
                aSignalSource[0].P0 = SignalSourceModuleID.HPPSDA;
                aSignalSource[0].P1 = SignalSourceSubSystemID.ElectroMeter;
                aSignalSource[0].P2 = SignalSourceSignalID.Meter_1_Temperature_Capillary;
                aSignalSource[0].P3 = 50;
                aSignalSource[1] = new SignalSourceInfo();
                aSignalSource[1].P0 = SignalSourceModuleID.HPPSCIA;
                aSignalSource[1].P1 = SignalSourceSubSystemID.ElectroMeter;
                aSignalSource[1].P2 = SignalSourceSignalID.Meter_1_Temperature_Capillary;
                aSignalSource[1].P3 = 50;

                con.Fixed.AvailableSignals = aSignalSource;
                #endregion
            }

            // Nexus models get chromatographic attributes switched off, with eight signal entries.
            if (ident.IsNexus())
            {
                // Method.ChromatographicAttributes
                meth.GC.ChromatographicAttributes = new ChromatographicAttributesMethod();
                meth.GC.ChromatographicAttributes.Enabled = false;
                meth.GC.ChromatographicAttributes.Signal = new ChromatographicAttributesSignal[8];
                meth.GC.ChromatographicAttributes.Signal = NewArray<ChromatographicAttributesSignal>(8);
            }

            // The supplement's three signal arrays are each sized by the identity's
            // NumberOfSignals, so they stay the same length.
            var aSup = new GCContextualMethod
            {
                configuration = config,
                method = meth,
                supplement = { signal = NewArray<SignalSourceInfo>(ident.NumberOfSignals()), signalIsSaved = new bool[ident.NumberOfSignals()], signalZero = NewArray<SubscribeToDataRequestZeroInfo>(ident.NumberOfSignals()) }
            };

            // Signal 0 gets the default signal and is marked as saved. Every later signal is
            // replaced by a blank SignalSourceInfo.
            aSup.supplement.signal[0] = MethodSupplement.MakeDefaultSignal();
            aSup.supplement.signalIsSaved[0] = true;
            for (var n = 1; n < ident.NumberOfSignals(); n++)
            {
                aSup.supplement.signal[n] = new SignalSourceInfo();
            }
            // The 6850 model gets empty IQ settings objects on both the supplement and the
            // configuration. Signal 1 is set to an IQ detector hardware signal, which needs
            // NumberOfSignals to be at least two.
            if (ident.IsGCModelNumber(GCType.MODEL_6850))
            {
                aSup.supplement.IqMethodSettings = new Settings();
                aSup.configuration.IqConfigSettings = new Settings();

                if (ident.IsGCModelNumber(GCType.MODEL_6850))
                {
                    aSup.supplement.signal[1].P0 = SignalSourceModuleID.IQDET;
                    aSup.supplement.signal[1].P1 = SignalSourceSubSystemID.DetectorHardware;
                    aSup.supplement.signal[1].P2 = SignalSourceSignalID.Det_Hdwr_EW_Coll_Bias;
                    aSup.supplement.signal[1].P3 = 0;
                }
            }
            // The returned object holds the same config and meth instances built above.
            return aSup;
        }
    }
}
