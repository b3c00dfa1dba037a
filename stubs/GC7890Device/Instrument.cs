// Part of the GC instrument stand-in (stubs/GC7890Device): its run state and readiness. The oven
// starts at ambient when the stand-in starts and heats toward the method's initial oven temperature;
// the instrument is ready when the oven is at its setpoint (or does not determine readiness). No run
// is ever started, so the run state stays idle, and the configured ALS injectors and tray idle too.
using System;
using Agilent.Analytical.WS7890.Client;

namespace GC7890Device
{
    sealed class Instrument
    {
        const double Ambient = 25, HeatingRate = 20;    // degrees C, degrees C per second

        readonly Method method;
        readonly ALSInfo als;
        readonly DateTime switchedOn = DateTime.UtcNow;

        public Instrument(Method method, ALSInfo als)
        {
            this.method = method;
            this.als = als;
        }

        public static LocalClockType Clock() => new LocalClockType
        {
            UTCTime = DateTime.UtcNow,
            Offset = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes,
        };

        public Status Status(TrippedEMF[] tripped)
        {
            DateTime now = DateTime.UtcNow;
            OvenMethod oven = method?.GC?.Oven;
            RampControl temperature = oven?.Setpoints?.Temperature;
            bool on = temperature != null && temperature.State == OnOffState.ON;
            double actual = on ? Math.Min(temperature.InitialValue, Ambient + HeatingRate * (now - switchedOn).TotalSeconds) : Ambient;
            bool atSetpoint = on && Math.Abs(actual - temperature.InitialValue) < 1;
            bool ready = atSetpoint || oven == null || !oven.DeterminesReadiness;
            return new Status
            {
                TimeStamp = now,
                InstrumentClock = Clock(),
                RunState = RunStateEnum.IDLE,
                Readiness = ready ? Readiness.READY : Readiness.NOT_READY,
                WhyNotReady = ready ? null : new[] { new NotReadyReason { Mnemonic = "OVEN_NOT_READY_NR" } },
                // A zone on but off its setpoint reports a temperature error (the enum has no "heating").
                Oven = new ThermalZoneStatus { Actual = actual, State = !on ? ThermalZoneState.Off : atSetpoint ? ThermalZoneState.ReadyAndIdle : ThermalZoneState.TemperatureError },
                CumulativeUptime = (uint)(now - switchedOn).TotalSeconds,
                TrippedEMFs = tripped,
                ALS = als == null ? null : new ALSStatus
                {
                    FrontInjectorPresent = als.FrontInjector?.Present == true, BackInjectorPresent = als.BackInjector?.Present == true,
                    TrayPresent = als.Tray?.Present == true, RunState = ALSStatusRunState.Idle, FailureState = ALSStatusRunState.Idle,
                },
            };
        }
    }
}
