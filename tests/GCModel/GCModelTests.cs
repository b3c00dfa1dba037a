/*
 * Builds GasChromatograph models from configurations made by
 * GasChromatograph.SynthesizeWSDLConfiguration and checks what the models give back. The checks
 * cover device lists, exported contracts, consistency reports, audit trails, parameter reports,
 * driver items, column pneumatics and several optional modules. Helpers vary the synthesiser's
 * arguments. Copy makes a separate object graph by writing a contract to XML and reading it back,
 * so one side of a comparison can change without touching the other. Models are created in using
 * blocks and disposed after their assertions. The second class opens the synthesis dialog on the
 * WinForms message loop and closes it from a timer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace GC.Tests.GCModel
{
    // The model of one GC (part 004), built from an offline GC that the model synthesises itself:
    // a 7890A with two split/splitless inlets, an FID in front and a TCD at the back.
    public class GCModelTests
    {
        // Another front detector or APC flags may be given.
        static GCContextualMethod Synthesized(DeviceTypeID front = DeviceTypeID.FID, bool[] apcs = null) => GasChromatograph.SynthesizeWSDLConfiguration(
            new[] { DeviceTypeID.INLSPLIT, DeviceTypeID.INLSPLIT }, new[] { front, DeviceTypeID.TCD, DeviceTypeID.None },
            new PositionID[3], apcs ?? new bool[3], new bool[3], false, false, false, false, false, false, false);

        /// <summary>
        /// Writing to XML and reading back yields a new graph with the same values.
        /// </summary>
        static T Copy<T>(T o) where T : new() => Utility.GetFromXml<T>(Utility.PutToXml(o));

        // The same GC with the ALS and sample-station options the synthesiser takes, and a sample station.
        static GCContextualMethod Synthesized(MSSConfigEnum mss)
        {
            // The option array has one slot per ESynthFlags member up to OptionCount. Only the
            // AlsOptions and MSS slots are given values here; the others keep the enum's default.
            var options = new ValveType[(int)ESynthFlags.OptionCount];
            options[(int)ESynthFlags.AlsOptions] = ValveType.GCxGCModulator;
            options[(int)ESynthFlags.MSS] = ValveType.SixPort8LoopGCxGC;
            return GasChromatograph.SynthesizeWSDLConfiguration(
                new[] { DeviceTypeID.INLSPLIT, DeviceTypeID.INLSPLIT }, new[] { DeviceTypeID.FID, DeviceTypeID.TCD, DeviceTypeID.None },
                new PositionID[3], new bool[3], new bool[3], options, mss);
        }

        [Fact]
        public void SynthesizedGcIsReadBackAsSynthesized()
        {
            GCContextualMethod context = Synthesized();
            Assert.Equal("Agilent 7890A", context.configuration.ConnectionSettings.ModelName);
            using (var gc = new GasChromatograph(context))
            {
                // Only the two inlets and two real detectors appear. The third detector slot,
                // passed as None, yields no detector.
                Assert.Equal(new[] { DeviceTypeID.INLSPLIT, DeviceTypeID.INLSPLIT }, gc.Inlets.Select(i => i.TypeId).ToArray());
                Assert.Equal(new[] { DeviceTypeID.FID, DeviceTypeID.TCD }, gc.Detectors.Select(d => d.TypeId).ToArray());
                Assert.NotNull(gc.Oven);
                Assert.Equal(context.method.GC.Oven.Setpoints.Temperature.InitialValue, gc.MethodProgram.InitialValue);
                // Six column configurations are present even though the synthesiser was given no
                // columns.
                Assert.Equal(6, gc.GCColumns.ColumnConfiguration.Length);
            }
            // The barebones configuration has no detector of a real type; any entries it lists are
            // None.
            using (var bare = new GasChromatograph(GasChromatograph.SynthesizeBarebonesGC()))
                Assert.DoesNotContain(bare.Detectors, d => d.TypeId != DeviceTypeID.None);
        }

        [Fact]
        public void ExportedContractImportsBackEqual()
        {
            // The contract is exported, copied through XML, built into a second model and exported
            // again. Equal XML shows the import keeps everything the export writes.
            var exported = new GCContextualMethod();
            using (var gc = new GasChromatograph(Synthesized()))
                gc.ExportToContract(exported);
            var again = new GCContextualMethod();
            using (var gc = new GasChromatograph(Copy(exported)))
                gc.ExportToContract(again);
            // This check keeps an empty export from passing the equality test.
            Assert.Contains("INLSPLIT", Utility.PutToXml(exported));
            Assert.Equal(Utility.PutToXml(exported), Utility.PutToXml(again));
        }

        [Fact]
        public void ConsistencyCheckFlagsADetectorOfAnotherType()
        {
            GCContextualMethod instrument = Synthesized();
            var signals = new List<SignalSourceInfo>();
            using (var gc = new GasChromatograph(instrument))
                gc.GetSupportedSignals(signals);
            // The method records the front detector's signal, which this instrument supplies.
            instrument.supplement.signal[0] = signals.First(s => s.P0 == SignalSourceModuleID.SIGNAL_FRONT_PRIMARY);
            // report is passed by ref to collect the inconsistency text. An unchanged copy of the
            // instrument's own method gives None.
            string report = null;
            Assert.Equal(GasChromatograph.EInconsistency.None,
                GasChromatograph.IsConsistentMethod(Copy(instrument), instrument.configuration, ref report));

            GCContextualMethod method = Copy(instrument);
            // Detector[1] is the back detector, a TCD in the instrument. Typing its signal as ECD
            // in the method is a major inconsistency, and the report names both types.
            method.configuration.GCConfiguration.Fixed.Detector[1].Signal[0].TypeID = DeviceTypeID.ECD;
            Assert.Equal(GasChromatograph.EInconsistency.Major,
                GasChromatograph.IsConsistentMethod(method, instrument.configuration, ref report));
            Assert.Contains("ECD", report);
            Assert.Contains("TCD", report);
        }

        [Fact]
        public void AuditTrailListsTheChangedOvenSetpoint()
        {
            GCContextualMethod a = Synthesized(), b = Copy(a);
            b.method.GC.Oven.Setpoints.Temperature.InitialValue += 10;
            using (var gcA = new GasChromatograph(a))
            using (var same = new GasChromatograph(Copy(a)))
            using (var gcB = new GasChromatograph(b))
            {
                // The ?? supplies an empty array if the entry array is null when the two models
                // match.
                Assert.DoesNotContain(gcA.GetAuditTrail(same).AuditTrailEntryType ?? new AuditTrailEntryType[0],
                    e => e.AuditTrailText.Contains(u18N.OVEN));
                // Raising the oven's initial temperature by 10 in b must produce an entry that
                // mentions the oven.
                Assert.Contains(gcA.GetAuditTrail(gcB).AuditTrailEntryType, e => e.AuditTrailText.Contains(u18N.OVEN));
            }
        }

        [Fact]
        public void ReportsCarryTheModelsValuesAndTheSignalTreeListsTheDetectors()
        {
            GCContextualMethod context = Synthesized();
            // The supplement records a back pressure signal, so the signal report must name
            // SIGNAL_BACK_PRIMARY.
            context.supplement.signal[0] = new SignalSourceInfo { P0 = SignalSourceModuleID.SIGNAL_BACK_PRIMARY, P1 = SignalSourceSubSystemID.PRESS_SIG };
            using (var gc = new GasChromatograph(context))
            {
                // SetDriverItem returns true when it accepts the item. The post-run time then
                // appears in the report as the text "7.25" under an ID ending in .POSTRUN_TIME.
                Assert.True(gc.SetDriverItem("gc.postrun", 7.25));
                Assert.Contains(gc.ReportParametersStructured().Flatten(), p => p.ID.EndsWith(".POSTRUN_TIME") && p.Value == "7.25");
                Assert.Contains("SIGNAL_BACK_PRIMARY", gc.SignalReportX().ToFormattedString());

                var signals = new List<SignalSourceInfo>();
                gc.GetSupportedSignals(signals);
                Assert.Contains(signals, s => s.P0 == SignalSourceModuleID.SIGNAL_FRONT_PRIMARY);
                Assert.Contains(signals, s => s.P0 == SignalSourceModuleID.SIGNAL_BACK_PRIMARY);
            }
        }

        [Fact]
        public void DriverItemsAreSetAndReadAndColumnPneumaticsFollowThem()
        {
            using (var gc = new GasChromatograph(Synthesized()))
            {
                // column.1.F addresses the first column's flow, and reading the item back returns
                // the 2.0 just set.
                Assert.True(gc.SetDriverItem("column.1.F", 2.0));
                gc.GetDriverItem("column.1.F", out double flow);
                Assert.Equal(2.0, flow, 6);

                // The call with zeros and '*' returns a valid result carrying the 2.0 flow just
                // set and a positive inlet pressure.
                var pneumatics = gc.GCColumns.GetPneumatics(0, 0, 0, '*');
                Assert.True(pneumatics.Valid);
                Assert.Equal(2.0, pneumatics.Flow, 6);
                Assert.True(pneumatics.Pin > 0);
                // More flow through the same column needs a higher head pressure.
                Assert.True(gc.GCColumns.GetPneumatics(0, 0, 4.0, 'F').Pin > pneumatics.Pin);
                // There is no ninth column, so this item is refused.
                Assert.False(gc.SetDriverItem("column.9.F", 2.0));
            }
        }

        [Fact]
        public void AnEpxInstrumentComputesNoCapillaryPneumatics()
        {
            // The fully equipped offline GC has EPX inlets, whose columns are not solved here.
            using (var gc = new GasChromatograph(GasChromatograph.SynthesizeWSDLConfiguration()))
            {
                Assert.True(gc.IsEPX);
                // Only the Valid flag is checked; no flow or pressure is read from the invalid
                // result.
                Assert.False(gc.GCColumns.GetPneumatics(0, 0, 0, '*').Valid);
            }
        }

        [Fact]
        public void TheFirstModelFlagSetNamesTheSynthesizedGc()
        {
            // Only the fourth and sixth flags are set and the device arrays are left at their
            // defaults, so the model name can only come from these flags.
            GCContextualMethod ripTideAndBBoard = GasChromatograph.SynthesizeWSDLConfiguration(
                new DeviceTypeID[2], new DeviceTypeID[3], new PositionID[3], new bool[3], new bool[3],
                false, false, false, true, false, true, false);
            Assert.Equal("Agilent 7820A", ripTideAndBBoard.configuration.ConnectionSettings.ModelName);
        }

        [Theory]
        [InlineData(MSSConfigEnum.OneStageTD, 35.0)]
        [InlineData(MSSConfigEnum.TwoStageTD, 150.0)]
        public void AThreePartMssIdReadsTheTubeSetpoint(MSSConfigEnum mss, double tubeSetpoint)
        {
            // OneStageTD and TwoStageTD read different tube setpoints, 35 and 150, through the
            // same item name.
            using (var gc = new GasChromatograph(Synthesized(mss)))
            {
                gc.GetDriverItem("mss.tube.setpoint", out double value);
                Assert.Equal(tubeSetpoint, value);
            }
        }

        [Fact]
        public void TheCftVacuumInPsiReadsBackAsSet()
        {
            // With UNKNOWN as the sample-station configuration, the vacuum item still reads back
            // the 10.0 psi just set.
            using (var gc = new GasChromatograph(Synthesized(MSSConfigEnum.UNKNOWN)))
            {
                Assert.True(gc.SetDriverItem("cft.vacpsi", 10.0));
                gc.GetDriverItem("cft.vacpsi", out double value);
                Assert.Equal(10.0, value, 6);
            }
        }

        [Fact]
        public void AMethodWithTwoAuxZonesImportsIntoAGcWithThreeHeaters()
        {
            GCContextualMethod context = Synthesized(MSSConfigEnum.UNKNOWN);
            Method method = Copy(context.method);
            // The method copy is cut to its first two aux zones while the model keeps the
            // configuration's full set of heaters.
            method.GC.AuxThermalZone = method.GC.AuxThermalZone.Take(2).ToArray();
            method.GC.AuxThermalZone[0].Temperature.InitialValue = 60;
            using (var gc = new GasChromatograph(context))
            {
                gc.ImportFromContract(method);
                // TempAt(0) is the first heater's temperature at time 0, which must be the 60 set
                // in the method.
                Assert.Equal(60, gc.AuxHeaters[0].TempAt(0));
            }
        }

        [Fact]
        public void TheOvenProgramTakesBackWhatItGives()
        {
            using (var gc = new GasChromatograph(Synthesized()))
            {
                string[] program = gc.Oven.OvenProgram;
                // Feeding the program back the strings read from it must give back the same
                // strings.
                gc.Oven.OvenProgram = program;
                Assert.Equal(program, gc.Oven.OvenProgram);
            }
        }

        [Fact]
        public void AGcWithoutSamplerReportsItsFirmware()
        {
            GCContextualMethod context = Synthesized();
            // Removing the sampler from the fixed configuration leaves a single configuration
            // section, with ID CONFIG.
            context.configuration.GCConfiguration.Fixed.ALS = null;
            using (var gc = new WBChromatograph(context))
                Assert.Equal("CONFIG", Assert.Single(gc.GCConfigurationParametersStructured().Section).ID);
        }

        [Fact]
        public void TheTwoStageMtdReportListsTheSplitFlagUnderItsOwnLabel()
        {
            using (var gc = new GasChromatograph(Synthesized(MSSConfigEnum.TwoStageTD)))
            {
                // Purging and split ratio must each appear exactly once in the station's report.
                var parameters = gc.MSS.ReportParametersX().Parameter;
                Assert.Single(parameters, p => p.ID == Agilent.Analytical.GC7890.MSS.mss18N.MSS_Purging);
                Assert.Single(parameters, p => p.ID == Agilent.Analytical.GC7890.MSS.mss18N.MSS_SplitRatio);
            }
        }

        [Theory]
        [InlineData(0u, false)]
        [InlineData((uint)EPCTypeFlags.F_ECD_MICRO, true)]
        public void AnEcdIsMicroOnlyWithTheMicroFlag(uint typeFlags, bool micro)
        {
            GCContextualMethod context = Synthesized(DeviceTypeID.ECD);
            // TypeFlags counts only when TypeFlagsSpecified is true, following the XmlSerializer
            // pattern for optional values.
            context.configuration.GCConfiguration.Fixed.Detector[0].EPC.TypeFlagsSpecified = true;
            context.configuration.GCConfiguration.Fixed.Detector[0].EPC.TypeFlags = typeFlags;
            using (var gc = new GasChromatograph(context))
            {
                var ecd = Assert.IsType<ECDetector>(gc.Detectors[0]);
                // The micro flag sets IsMicro and removes the utility, so the two assertions
                // always expect opposite values.
                Assert.Equal(micro, ecd.IsMicro);
                Assert.Equal(!micro, ecd.HasUtility);
            }
        }

        [Fact]
        public void AMethodWithFewerValvesImportsIntoTheGc()
        {
            GCContextualMethod context = Synthesized();
            Method method = Copy(context.method);
            // Only the first two valves stay in the method. Assert.Same then shows the model holds
            // the imported valve object itself, not a copy of it.
            method.GC.Valve = method.GC.Valve.Take(2).ToArray();
            using (var gc = new GasChromatograph(context))
            {
                gc.ImportFromContract(method);
                Assert.Same(method.GC.Valve[1], gc.Valves[1].Method);
            }
        }

        [Fact]
        public void FourApcFlagsWithTheQqqFlagSynthesizeAQqq()
        {
            // Four APC flags instead of three, with the fourth one set, make the synthesiser add a
            // QQQ of the EPC type.
            GCContextualMethod context = Synthesized(apcs: new[] { false, false, false, true });
            Assert.Equal(DeviceTypeID.QuadrupoleMassSpecQQQEpc, context.configuration.GCConfiguration.Fixed.QQQ.TypeID);
        }

        // A 7890B whose first valve is an MPV without the method's MPV block.
        static GCContextualMethod MpvWithoutItsBlock()
        {
            var options = new ValveType[(int)ESynthFlags.OptionCount];
            options[(int)ESynthFlags.AlsOptions] = ValveType.GCxGCModulator;
            options[(int)ESynthFlags.BBoard] = ValveType.SixPort8LoopGCxGC;
            GCContextualMethod context = GasChromatograph.SynthesizeWSDLConfiguration(
                new[] { DeviceTypeID.INLSPLIT, DeviceTypeID.INLSPLIT }, new[] { DeviceTypeID.FID, DeviceTypeID.TCD, DeviceTypeID.None },
                new PositionID[3], new bool[3], new bool[3], options);
            // After synthesis the first valve is retyped as an MPV, and its method block is then
            // removed.
            context.configuration.GCConfiguration.Variable.Valve[0].Type = ValveType.mpv;
            context.method.GC.Valve[0].MultipositionValve = null;
            return context;
        }

        [Fact]
        public void AnMpvWithoutItsMethodBlockIsReported()
        {
            using (var gc = new GasChromatograph(MpvWithoutItsBlock()))
            {
                // Without the block the report still lists the step time but has no POSITION
                // entry.
                var parameters = gc.Valves[0].ReportParametersX().Parameter;
                Assert.Contains(parameters, p => p.ID == "VALVE_STEPTIME");
                Assert.DoesNotContain(parameters, p => p.ID == "POSITION");
            }
        }

        [Fact]
        public void MpvsWithoutTheirMethodBlockAreCompared()
        {
            GCContextualMethod a = MpvWithoutItsBlock(), b = Copy(a);
            // b gets a fresh block from MakeMpvMethod, while a keeps none.
            b.method.GC.Valve[0].MultipositionValve = GCValve.MakeMpvMethod();
            using (var gcA = new GasChromatograph(a))
            using (var gcB = new GasChromatograph(b))
            {
                // All three comparisons produce no audit entries: self, a against b, and b against
                // a. A missing block and a fresh one therefore compare as equal in both
                // directions.
                Assert.Empty(gcA.Valves[0].GetAuditTrail(gcA.Valves[0], false));
                Assert.Empty(gcA.Valves[0].GetAuditTrail(gcB.Valves[0], false));
                Assert.Empty(gcB.Valves[0].GetAuditTrail(gcA.Valves[0], false));
            }
        }

        // An 8890 with the helium conservation module, of the given web-service date and APC flags.
        static GCContextualMethod SynthesizedHeCons(string wsdlDate = null, bool[] apcs = null)
        {
            // The NXA and HeCons slots are filled, and the web-service date is passed as the last
            // argument.
            var options = new ValveType[(int)ESynthFlags.OptionCount];
            options[(int)ESynthFlags.NXA] = ValveType.SixPort8LoopGCxGC;
            options[(int)ESynthFlags.HeCons] = ValveType.SixPort8LoopGCxGC;
            return GasChromatograph.SynthesizeWSDLConfiguration(
                new[] { DeviceTypeID.INLSPLIT, DeviceTypeID.INLSPLIT }, new[] { DeviceTypeID.FID, DeviceTypeID.TCD, DeviceTypeID.None },
                new PositionID[3], apcs ?? new bool[3], new bool[3], options, MSSConfigEnum.UNKNOWN, null, wsdlDate);
        }

        [Fact]
        public void HeConsGasTypeIsCheckedForAMethodWithoutTheModuleSection()
        {
            // A GC too old for the module's gas types, and a method with a hydrogen switching gas but no module section.
            GCContextualMethod context = SynthesizedHeCons("2022-01-01");
            GC_Configuration config = context.configuration.GCConfiguration;
            // The configuration declares a hydrogen switching gas while the method has no module
            // section.
            config.Variable.HeliumConservationModule = new HeConsVariableConfiguration { SwitchingGasType = GasID.Hydrogen };
            context.method.GC.HeliumConservationModule = null;
            var report = new System.Text.StringBuilder();
            // The configuration is compared with itself, so the single reported problem comes from
            // the gas type against the old date and not from any difference between
            // configurations.
            Assert.Equal(1, HeConsModule.CheckConsistency(Identity.Create(context.configuration), config.Fixed, config.Variable, config.Fixed, config.Variable, report, context));
            Assert.Contains(u18N.GasType, report.ToString());
        }

        [Fact]
        public void AMethodWithoutTheHeConsSectionIsReportedWithoutAnErrorSection()
        {
            GCContextualMethod context = SynthesizedHeCons();
            context.method.GC.HeliumConservationModule = null;
            using (var gc = new GasChromatograph(context))
            {
                Assert.NotNull(gc.HeConsMod);
                // A section whose name starts with the error label marks a failed report. Name may
                // be null, hence the empty-string fallback.
                Assert.DoesNotContain(gc.ReportParametersStructured().Section, s => (s.Name ?? "").StartsWith(u18N.ERROR));
            }
        }

        [Fact]
        public void ABlankRunTestWithoutLimitsIsReportedWithoutAnErrorSection()
        {
            GCContextualMethod context = SynthesizedHeCons();
            // The blank run analysis is switched on without any limits.
            context.method.GC.Detector[0].Setpoints.Performance = new DetectorPerformanceMethod { BlankRunAnalysis = new DetectorBlankRunAnalysisMethod { PerformAnalysis = true } };
            // The blank run setpoints are reported for a data system that supports them, named in the GC library's settings.
            string settings = typeof(Utility).Assembly.Location + ".config";
            // The settings file is written next to the library before the model is built. It is
            // deleted in finally so later tests in the run don't see it.
            System.IO.File.WriteAllText(settings, "<?xml version=\"1.0\"?><configuration><appSettings><add key=\"CDSisOZ\" value=\"true\"/></appSettings></configuration>");
            try
            {
                using (var gc = new GasChromatograph(context))
                {
                    var report = gc.ReportParametersStructured();
                    Assert.DoesNotContain(report.Section, s => (s.Name ?? "").StartsWith(u18N.ERROR));
                    // With the setting present, the BR_PERFORM_BLANK_RUN_TEST parameter is
                    // reported and no error section appears.
                    Assert.Contains(report.Flatten(), p => p.ID.EndsWith(".BR_PERFORM_BLANK_RUN_TEST"));
                }
            }
            finally
            {
                System.IO.File.Delete(settings);
            }
        }

        [Fact]
        public void AQqqWithoutFixedConfigurationServesItsChannels()
        {
            // Even with null as the fixed configuration, the collision gas channel answers with
            // the nitrogen from the variable configuration.
            var qqq = new QQQEpc(0, null, new VariableConfigurationQQQ { Name = string.Empty, Gas = GasID.Nitrogen });
            Assert.Equal(GasID.Nitrogen, qqq.Gas(QQQEpc.CollisionGasChannel));
        }

        [Fact]
        public void AQqqEpcWithoutBackflushEntryIsReportedOnAHeliumConservingGc()
        {
            // Five APC flags with the fourth set add a QQQ EPC, and the report must include its
            // helium-conservation entry.
            using (var gc = new GasChromatograph(SynthesizedHeCons(apcs: new[] { false, false, false, true, false })))
                Assert.Contains(gc.ReportParametersStructured().Flatten(), p => p.ID.EndsWith(".QQQEPC.HELIUM_CONSERVATION_CONTROLLED"));
        }

        // Resolving takes one isothermal inlet temperature: the highest the loaded ramp reaches.
        [Theory]
        [InlineData(DeviceTypeID.INLSPLSPRCAP)]
        [InlineData(DeviceTypeID.INLSPLIT)]
        [InlineData(DeviceTypeID.INLPP)]
        [InlineData(DeviceTypeID.INLPPZEN)]
        [InlineData(DeviceTypeID.INLVOLATILES)]
        public void AResolvedInletTakesTheTopOfTheLoadedTemperatureRamp(DeviceTypeID type)
        {
            GCContextualMethod context = Synthesized();
            // Two copies of the first inlet's method: loaded gets a ramp from 100 at rate 10 up to
            // 250, and resolved is overwritten by Resolve.
            InletMethod loaded = Copy(context.method.GC.Inlet[0]), resolved = Copy(loaded);
            loaded.Setpoints.Temperature = GasChromatograph.MakeRampControl(100, 0, OnOffState.ON, new RampSpec { Rate = 10, Next = 250 });
            // The fixed inlet configuration is copied so that retyping it for each case leaves the
            // model's configuration unchanged.
            GC_ConfigurationFixedInlet configF = Copy(context.configuration.GCConfiguration.Fixed.Inlet[0]);
            GC_InletInfo configV = context.configuration.GCConfiguration.Variable.Inlet[0];
            configF.TypeID = type;
            using (var gc = new GasChromatograph(context))
                Assert.True(GCInlet.Resolve(resolved, configF, configV, loaded, configF, configV, gc, 0));
            Assert.Equal(250, resolved.Setpoints.Temperature.InitialValue);
        }

        [Theory]
        [InlineData("Front|2024-01-01|C10|5.5|x|5|150000|5.5|200000|6")]
        [InlineData("Front|2024-01-01|C10")]
        public void AMalformedRtlCalibrationListIsRefusedAndKeepsTheCalibrations(string malformed)
        {
            // Each malformed case must be refused, and the stored list must stay as set. The first
            // case has x where a number is expected; the second stops after three fields.
            const string calibrations = "Front|2024-01-01|C12|7.25|100000|7|150000|7.25|200000|7.5";
            using (var gc = new GasChromatograph(Synthesized()))
            {
                Assert.True(gc.SetDriverItem("rtlcalibrations", calibrations));
                Assert.False(gc.SetDriverItem("rtlcalibrations", malformed));
                gc.GetDriverItem("rtlcalibrations", out string value);
                Assert.Equal(calibrations, value);
            }
        }
    }

    [Collection("WinForms")]
    public class SynthesizeDialogTests
    {
        [Fact]
        public void SynthesizeDialogOpensAndBuildsTheChosenGc()
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing while the modal dialog
            // runs its own message loop.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<dlgSynthesizeGC>().FirstOrDefault();
                // The timer can fire before the dialog is open; it then waits for the next tick.
                if (dlg == null) return;
                timer.Stop();
                // Setting DialogResult on the modal dialog closes it, and SynthesizeGC returns
                // with OK.
                dlg.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // SynthesizeGC shows the dialog modally, and the timer set up above is what closes it.
            GCContextualMethod context = dlgSynthesizeGC.SynthesizeGC();
            // The dialog starts on an 8890 with a TCD as third detector.
            Assert.Equal("Agilent 8890", context.configuration.ConnectionSettings.ModelName);
            using (var gc = new GasChromatograph(context))
                Assert.Contains(gc.Detectors, d => d.TypeId == DeviceTypeID.TCD);
        }

    }
}
