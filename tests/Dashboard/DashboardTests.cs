using System.Linq;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.DataHelper;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890.RCDashboard;
using Agilent.Analytical.WS7890.Client;
using Agilent.RapidControl.Types;
using Utilities = Agilent.Analytical.GC7890.RCDashboard.Utilities;
using Xunit;

namespace GC.Tests.Dashboard
{
    // Part 003's tiles are WPF UserControls and do not load under Mono. What they do themselves is
    // followed through the code only: the run-state mapping (SetBasicStateInfos of each tile), the
    // turret diagram that SetTurretUI picks, the rack states (SafeSetDeviceStatus), vial colours
    // (GetVialColor reads 019's WPF brushes) and the signal text (ShowSignals). Tested here: the
    // non-UI rules they rest on, in Utilities and PluginSupport, and what they read from a GC model.
    public class DashboardTests
    {
        static string[] Lines(string text) => text.TrimEnd().Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

        static bool[] Flags(VialState state, InjectionSubstate step, string error)
        {
            Utilities.SetVialStates(state, step, error, out bool err, out bool warn, out bool blink, out bool lines, out bool shadow);
            return new[] { err, warn, blink, lines, shadow };
        }

        [Fact]
        public void AVialBeingInjectedBlinksInTheOvenAndItsTooltipNamesTheStep()
        {
            Assert.Equal(new[] { false, false, true, true, false }, Flags(VialState.Processing, InjectionSubstate.Injecting, null));
            Assert.Equal(new[] { "Vial: 7", "Sample Type: Sample", "Process Step: Injecting" },
                Lines(Utilities.GetVialStatusText("7", VialState.Processing, null, VialType.Sample, InjectionSubstate.Injecting)));
            // Processing outside the oven only blinks, and no step line is added.
            Assert.Equal(new[] { false, false, true, false, false }, Flags(VialState.Processing, InjectionSubstate.NA, null));
            Assert.Equal(2, Lines(Utilities.GetVialStatusText("7", VialState.Processing, null, VialType.Sample, InjectionSubstate.NA)).Length);
        }

        [Fact]
        public void AbortedAndFailedVialsShowTheirErrorInsteadOfTheSampleType()
        {
            Assert.Equal(new[] { true, false, false, false, false }, Flags(VialState.Aborted, InjectionSubstate.NA, "jam"));
            Assert.Equal("Aborted - jam", Lines(Utilities.GetVialStatusText("3", VialState.Aborted, "jam", VialType.Blank, InjectionSubstate.NA))[1].Trim());
            // An error with details is a warning; without details the vial is only shadowed and
            // its tooltip holds the vial number alone.
            Assert.Equal(new[] { false, true, false, false, false }, Flags(VialState.Error, InjectionSubstate.NA, "low"));
            Assert.Equal("Continuing with Warning - low", Lines(Utilities.GetVialStatusText("3", VialState.Error, "low", VialType.Blank, InjectionSubstate.NA))[1].Trim());
            Assert.Equal(new[] { false, false, false, false, true }, Flags(VialState.Error, InjectionSubstate.NA, null));
            Assert.Equal(new[] { "Vial: 3" }, Lines(Utilities.GetVialStatusText("3", VialState.Error, null, VialType.Blank, InjectionSubstate.NA)));
            Assert.Equal(new[] { false, false, false, false, false }, Flags(VialState.Completed, InjectionSubstate.Injecting, "x"));
        }

        [Fact]
        public void TheTurretOfEachTowerFollowsTheGcsAlsOptions()
        {
            // ALS option digits: back tower Fractal (4), front tower standalone spot (3), SpotRover tray (2).
            var options = new ValveType[(int)ESynthFlags.OptionCount];
            options[(int)ESynthFlags.AlsOptions] = (ValveType)432;
            GCContextualMethod context = GasChromatograph.SynthesizeWSDLConfiguration(
                new[] { DeviceTypeID.INLSPLIT, DeviceTypeID.INLSPLIT }, new[] { DeviceTypeID.FID, DeviceTypeID.TCD },
                new PositionID[3], new bool[3], new bool[3], options);
            using (var gc = new GasChromatograph(context))
            {
                Assert.True(Utilities.CanHaveBackTower(gc.ThisGC));
                AlsTower front = gc.ALS.GetTower(0), back = gc.ALS.GetTower(1);
                Assert.Equal(EAlsOptionsX.SpotSA, front.InjectorModel);
                Assert.Equal(EAlsOptionsX.Fractal, back.InjectorModel);

                // The cleared turret has the vials of the diagram drawn for that model.
                VialStatus[] standalone = new ALSTurretStatusInfoHelper(AlsComponent.GetTurretType(front.Config)).GetDefaultVialsInfoInDiagram();
                Assert.Equal(16, standalone.Count(v => v.VialType == VialType.Sample));
                Assert.Equal(new[] { "SolA1", "SolB1", "WAB" }, standalone.Where(v => v.VialType != VialType.Sample).Select(v => v.VialNumber));
                VialStatus[] fractal = new ALSTurretStatusInfoHelper(AlsComponent.GetTurretType(back.Config)).GetDefaultVialsInfoInDiagram();
                Assert.Equal("50", fractal.Last(v => v.VialType == VialType.Sample).VialNumber);
                Assert.Equal(4, fractal.Count(v => v.VialType == VialType.Waste));
                Assert.Empty(new ALSTurretStatusInfoHelper(TurretType.ttUnknown).GetDefaultVialsInfoInDiagram());
            }
        }

        [Fact]
        public void MethodsAndColumnCompensationWaitForAConnectedIdleGc()
        {
            var status = new StatusEx { connectionState = ConnectionState.Connected, DriverRunState = (int)EDeviceRunStates.eRIdle };
            Assert.True(PluginSupport.CanEditMethod(status));
            status.DriverRunState = (int)EDeviceRunStates.eRRun;
            Assert.False(PluginSupport.CanEditMethod(status));
            Assert.False(PluginSupport.CanEditMethod(null));

            var states = new RCBasicStates { ConnectionState = EDeviceConnectionStates.eOnline, RunState = EDeviceRunStates.eRIdle };
            Assert.True(PluginSupport.CanStartColComp(states));
            states.ConnectionState = EDeviceConnectionStates.eOffline;
            Assert.False(PluginSupport.CanStartColComp(states));
        }

        [Fact]
        public void TheSignalReportGivesTheSignalsTileNameDetectorSavingAndRate()
        {
            GCContextualMethod context = GasChromatograph.SynthesizeWSDLConfiguration(
                new[] { DeviceTypeID.INLSPLIT, DeviceTypeID.INLSPLIT }, new[] { DeviceTypeID.FID, DeviceTypeID.TCD, DeviceTypeID.None },
                new PositionID[3], new bool[3], new bool[3], false, false, false, false, false, false, false);
            context.supplement.signal[0] = new SignalSourceInfo { P0 = SignalSourceModuleID.SIGNAL_FRONT_PRIMARY };
            context.supplement.signal[1] = new SignalSourceInfo { P0 = SignalSourceModuleID.SIGNAL_BACK_PRIMARY };
            context.supplement.signalIsSaved[1] = false;
            using (var gc = new GasChromatograph(context))
            {
                // ShowSignals lists the sections with at least five parameters and reads them by
                // position: 0 name, 1 detector, 2 saved (On), 3 data rate and its unit.
                var listed = gc.SignalReportX(null).Section.Where(s => s.Parameter.Length >= 5).ToArray();
                Assert.Equal(2, listed.Length);
                Assert.Equal(new[] { u18N.ON, u18N.OFF }, listed.Select(s => s.Parameter[2].Value));
                Assert.All(listed, s => Assert.Equal(u18N.HERTZ, s.Parameter[3].Unit));
                Assert.All(listed, s => Assert.Equal("50", s.Parameter[3].Value));
            }
        }
    }
}
