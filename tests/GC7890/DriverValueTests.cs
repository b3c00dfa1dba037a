/*
 * Exercises driver helpers one at a time: sandwich vial parsing, driver data storage through host
 * callbacks, run time and date conversion, and version normalisation and mismatch checks. Each
 * fact builds its own inputs through small local factories and calls the helpers directly. The
 * facts share no state, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.Driver;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;
using Xunit;
using ws = Agilent.Analytical.WS7890.Client;

namespace GC.Tests.GC7890
{
    public class DriverValueTests
    {
        /// <summary>
        /// Builds injection info holding one injector whose vial text is the given string, for
        /// SandwichInfo to split into layers.
        /// </summary>
        private static DSAInjectionInfo Injection(string injector, string vial)
        {
            var inj = new DSAInjectorType { InjectorTypeID = injector };
            inj.DSAInjection.InjectionVial = vial;
            return new DSAInjectionInfo { DSAInjectors = new[] { inj } };
        }

        [Fact]
        public void ASandwichVialGivesOneMoveCommandPerExtraLayer()
        {
            // The text "5;12;13" has three layers. The constructor leaves "5" as the injection
            // vial and keeps 12 and 13 as extra layers, each fetched later as one MOVE command.
            var info = Injection(DriverSupport.InjectorPosition_Front, "5;12;13");
            var sandwich = new SandwichInfo(info);
            Assert.True(sandwich.IsSandwich);
            Assert.True(sandwich.AQMInfo[0].Is3Layer);
            Assert.Equal(13, sandwich.AQMInfo[0].SampleLocation3);
            Assert.Equal("5", info.Injectors[0].Injection.InjectionVial);
            // Each NextVial call yields the next layer with its layer number: 12 gives FR 2 and 13
            // gives FR 3. After the last one, Finished is true, and Reprocess repeats the last
            // command instead of advancing.
            Assert.Equal("MOVE 12, FR 2", sandwich.NextVial());
            Assert.Equal("MOVE 13, FR 3", sandwich.NextVial());
            Assert.True(sandwich.Finished);
            Assert.Equal("MOVE 13, FR 3", sandwich.Reprocess());
        }

        [Fact]
        public void APlainVialIsNoSandwich()
        {
            var sandwich = new SandwichInfo(Injection(DriverSupport.InjectorPosition_Back, "7"));
            Assert.False(sandwich.IsSandwich);
            Assert.True(sandwich.Finished);
        }

        [Fact]
        public void ALayerThatIsNoVialNumberIsRefused()
        {
            // A layer that is not a number raises an activity log exception of Error category
            // whose message names the bad layer.
            var e = Assert.Throws<ActivityLogEntryException>(() => new SandwichInfo(Injection(DriverSupport.InjectorPosition_Back, "5;A2")));
            Assert.Equal(Agilent.RapidControl.Types.ExtendedLogEventArg.LogCategory.Error, e.Category);
            Assert.Contains("A2", e.Message);
        }

        [Fact]
        public void DriverDataIsStoredAndReadBackThroughTheHostsHandlers()
        {
            var store = new Dictionary<string, string>();
            var unlocked = new List<int>();
            // These handlers are backed by a dictionary. The request handler hands out cookie 42
            // and fills the data by id, store writes by id, and unlock records the cookie it
            // receives.
            RequestDriverDataEventHandler req = (string id, IRCDriverDataOptions o, ref IRCDriverData d, ref int cookie) =>
            {
                cookie = 42;
                d.DriverData = store.TryGetValue(id, out var v) ? v : null;
            };
            StoreDriverDataEventHandler sto = (id, o, d, cookie) => store[id] = d.DriverData;
            UnlockDriverDataEventHandler unl = (id, o, cookie) => unlocked.Add(cookie);

            Assert.Null(DDS.ReadValueFromDriverDataStorage(req, "lastVial"));
            DDS.WriteValueToDriverDataStorage("lastVial", "12", req, sto, unl);
            Assert.Equal("12", DDS.ReadValueFromDriverDataStorage(req, "lastVial"));
            // Across two reads and one write, exactly one unlock happens, carrying the request's
            // cookie 42. A null request handler is refused with InvalidOperationException.
            Assert.Equal(new[] { 42 }, unlocked);
            Assert.Throws<InvalidOperationException>(() => DDS.ReadValueFromDriverDataStorage(null, "lastVial"));
        }

        [Fact]
        public void RunTimeComesFromTheStatusTimes()
        {
            ws.Status Status(ws.RunStateEnum state, double start, double stop, double now) => new ws.Status
            {
                RunState = state,
                StartTime = new ws.RunningTime { TotalMinutes = start },
                StopTime = new ws.RunningTime { TotalMinutes = stop },
                DataTime = new ws.RunningTime { TotalMinutes = now }
            };
            // When idle and stop precedes start, the run time is data time minus start (13 − 10 =
            // 3); otherwise it is stop minus start (14 − 10 = 4). While running it is data time
            // minus start (20 − 10 = 10). Post-run and a null status both give 0.
            Assert.Equal(3.0, DriverSupport.GetStatusRunTime(Status(ws.RunStateEnum.IDLE, 10, 5, 13)));
            Assert.Equal(4.0, DriverSupport.GetStatusRunTime(Status(ws.RunStateEnum.IDLE, 10, 14, 20)));
            Assert.Equal(10.0, DriverSupport.GetStatusRunTime(Status(ws.RunStateEnum.RUN, 10, 14, 20)));
            Assert.Equal(0.0, DriverSupport.GetStatusRunTime(Status(ws.RunStateEnum.POST_RUN, 10, 14, 20)));
            Assert.Equal(0.0, DriverSupport.GetStatusRunTime(null));
        }

        [Fact]
        public void MillisecondsSince1970BecomeTheirDate()
        {
            // 86401000 ms is one day plus one second after the epoch.
            Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 1), Utility.ConvertMsecToDateTime(86401000));
        }

        [Fact]
        public void DriverVersionsAreNormalisedBeforeTheyAreCompared()
        {
            // A null version maps to the VER_3_4 constant. "7.6.2" is expected to become "3.6.2",
            // while "8.1" passes unchanged.
            Assert.Equal(u18N.VER_3_4, DriverSupport.NormalizeDriverVersion(null));
            Assert.Equal("3.6.2", DriverSupport.NormalizeDriverVersion("7.6.2"));
            Assert.Equal("8.1", DriverSupport.NormalizeDriverVersion("8.1"));

            string own = DriverSupport.DriverFileVersionAttribute;
            // A server version equal to this assembly's file version, or a null status, gives an
            // empty string. A differing version such as "2.0" gives the mismatch text carrying the
            // server's version.
            Assert.Equal(string.Empty, DriverSupport.EvaluateClientServerVersionMismatch(new ws.StatusEx { DSAVersion = own }));
            Assert.Equal(string.Format(u18N.FMT_ClientServerMismatch, "2.0"),
                DriverSupport.EvaluateClientServerVersionMismatch(new ws.StatusEx { DSAVersion = "2.0" }));
            Assert.Equal(string.Empty, DriverSupport.EvaluateClientServerVersionMismatch(null));
        }
    }
}
