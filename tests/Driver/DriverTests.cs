/*
 * Starts DeviceServer in-process on a port from FreePort and hands RCDriver the connection XML
 * from Settings. The tests check connecting, the offline-then-online path, item access by name and
 * what the driver passes to dashboard tiles. Results that arrive later through status polling are
 * waited for with Pump rather than asserted at once. In the tile test the server's using block
 * ends inside the driver's, so the driver's next poll finds nothing answering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890.RCDashboard;
using Agilent.Analytical.WS7890.Client;
using Agilent.RapidControl.DataInterfaces;
using GC7890Device;
using Xunit;

namespace GC.Tests.Driver
{
    // The driver the host creates (DeviceDriver's RCDriver) against the GC stand-in, started in-process
    // on a free port: a 7890A with two split/splitless inlets, an FID in front and a TCD at the back.
    public class DriverTests
    {
        /// <summary>
        /// Listening on port 0 makes the system choose an unused loopback port; reading it back and
        /// stopping the listener frees it for DeviceServer to bind.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>The instrument's connection settings as the host hands them over: the GC at localhost:port.</summary>
        public static string Settings(int port, string serial = "US00000001")
        {
            var settings = new GCConnectionConfiguration();
            // The specification is host:port text pointing at the local server, and the whole
            // configuration is serialized with Utility.PutToXml because SetConfigSettings takes a
            // string.
            settings.ConnectionSettings.ConnectionSpecification = "localhost:" + port;
            settings.ConnectionSettings.SerialNumber = serial;
            return Utility.PutToXml(settings);
        }

        /// <summary>
        /// The third detector slot is None, so the model read back lists only the FID and the TCD.
        /// </summary>
        static GCContextualMethod Synthesized() => GasChromatograph.SynthesizeWSDLConfiguration(
            new[] { DeviceTypeID.INLSPLIT, DeviceTypeID.INLSPLIT }, new[] { DeviceTypeID.FID, DeviceTypeID.TCD, DeviceTypeID.None },
            new PositionID[3], new bool[3], new bool[3], false, false, false, false, false, false, false);

        /// <summary>
        /// Blocks until done returns true, handing the check to EmfHost.Pump with 20 as its second
        /// argument.
        /// </summary>
        static void Pump(Func<bool> done) => EMF.EmfHost.Pump(done, 20);

        [Fact]
        public void ConnectingReadsTheGCAndBuildsItsModel()
        {
            int port = FreePort();
            using (new DeviceServer(port, Synthesized()))
            using (var driver = new RCDriver())
            {
                // SetConfigSettings returns with the connection already made: Connected and the
                // model are asserted at once, with no Pump.
                driver.SetConfigSettings(Settings(port));
                Assert.True(driver.Connected);
                Assert.Equal(new[] { DeviceTypeID.FID, DeviceTypeID.TCD }, driver.Model.Detectors.Select(d => d.TypeId).ToArray());
                Assert.Equal("US00000001", driver.Model.GCSerialNumber);
                Assert.True(driver.GetDeviceMaximumRunTime() > 0);
                Assert.Equal(driver.Model.RunTime(), driver.GetDeviceMaximumRunTime());
            }
        }

        [Fact]
        public void AnUnreachableGCIsLoggedOfflineAndJoinedWhenItAnswers()
        {
            int port = FreePort();
            var log = new List<string>();
            // StatusInterval is lowered so the polling that later finds the server runs often
            // enough for Pump to see the join.
            using (var driver = new RCDriver { StatusInterval = 200 })
            {
                driver.LogEntry += (message, english) => { lock (log) log.Add(message); };
                driver.SetConfigSettings(Settings(port));
                Assert.False(driver.Connected);
                Assert.Null(driver.Model);
                Assert.Contains("offline", log[0]);
                Assert.Equal(0.0, driver.GetDeviceMaximumRunTime());
                // A server on the same port, built without a synthesized configuration, is enough
                // for a later poll to connect. Once joined, the model stays set after the server
                // is disposed.
                using (new DeviceServer(port))
                    Pump(() => driver.Connected);
                Assert.NotNull(driver.Model);
            }
        }

        [Fact]
        public void DriverItemsAreTheModelsItems()
        {
            int port = FreePort();
            GCContextualMethod gc = Synthesized();
            using (new DeviceServer(port, gc))
            using (var driver = new RCDriver())
            {
                driver.SetConfigSettings(Settings(port));
                // Items are addressed by dotted names, and a double written to column.1.F is read
                // back unchanged to six decimal places.
                driver.SetDriverItemDouble("column.1.F", 2.0);
                driver.GetDriverItemDouble("column.1.F", out double flow);
                Assert.Equal(2.0, flow, 6);
                driver.GetDriverItem("column.1.name", out string name);
                // column.1 is the first entry, Column[0], of the configuration the server was
                // started with.
                Assert.Equal(gc.configuration.GCConfiguration.Variable.Column[0].Name, name);
                driver.GetDriverItemInt("column.1.detconn", out int outlet);
                Assert.Equal(1, outlet);     // the front detector
                driver.GetDriverItem("driverversion", out string version);
                Assert.False(string.IsNullOrEmpty(version));
            }
        }

        /// <summary>A dashboard tile as the host gives it to the driver; records what the driver calls.</summary>
        sealed class RecordingTile : I78xxPlugIn
        {
            /// <summary>
            /// Config holds the last model passed by SetConfig. Status gathers every StatusEx under
            /// its own lock, and Xml keeps only the latest status text.
            /// </summary>
            public GasChromatograph Config;
            public readonly List<StatusEx> Status = new List<StatusEx>();
            public string Xml;
            public void SetConfig(GasChromatograph gc) => Config = gc;
            public void SetStatus(StatusEx statusEx, GasChromatograph gc, string xmlStatus)
            {
                lock (Status)
                    Status.Add(statusEx);
                Xml = xmlStatus;
            }
            public void SetBasicStateInfos(RCBasicStatesData data) { }
            public void OnStatusBarInfoChanged() { }
            /// <summary>
            /// These accessors ignore handlers: the tile never raises requests, so the driver's
            /// subscriptions have no effect.
            /// </summary>
            public event EventHandler<PluginRequestEventArgs> DirectControlRequest { add { } remove { } }
            public event EventHandler<PluginRequestEventArgs> RequestResponse { add { } remove { } }
            public void ReturnedRequestResponse(string xmlReturnedResponse) { }
            public StatusEx Last { get { lock (Status) return Status.LastOrDefault(); } }
        }

        [Fact]
        public void DashboardTilesGetTheModelOnConnectAndEachStatusPoll()
        {
            int port = FreePort();
            var tile = new RecordingTile();
            using (var driver = new RCDriver { StatusInterval = 200 })
            {
                // The tile is registered before SetConfigSettings so it receives the model from
                // the first connect.
                driver.DashboardPlugIns.Add(tile);
                using (new DeviceServer(port, Synthesized()))
                {
                    driver.SetConfigSettings(Settings(port));
                    // Waits until both the model and at least one status poll have reached the
                    // tile.
                    Pump(() => tile.Config != null && tile.Last != null);
                    Assert.Same(driver.Model, tile.Config);
                    StatusEx status = tile.Last;
                    Assert.Equal(ConnectionState.Connected, status.connectionState);
                    Assert.Same(driver.Model.ContextualMethod, status.Config);
                    Assert.Equal(RunStateEnum.IDLE, status.status.RunState);
                    Assert.Contains("IDLE", tile.Xml);
                    // The tiles' own check: a connected, idle GC's method may be edited.
                    Assert.True(PluginSupport.CanEditMethod(status));
                    // The ALS tiles' part: the GC's injectors and tray, idle.
                    ALSInfo als = driver.Model.ContextualMethod.configuration.GCConfiguration.Fixed.ALS;
                    // The expected locations are FRONT and BACK filtered by index: i 0 keeps FRONT
                    // if the front injector is present, and i 1 keeps BACK if the back one is.
                    // With only a front injector the list is just FRONT.
                    Assert.Equal(new[] { ALSLocation.FRONT, ALSLocation.BACK }.Where((at, i) => (i == 0 ? als.FrontInjector : als.BackInjector).Present),
                        status.AlsStatusInfoForDashboard.Injectors.Select(i => i.Location));
                    // A present tray must report Idle. An absent one gives a null Tray, so the ?.
                    // comparison yields false, matching Present.
                    Assert.Equal(als.Tray.Present, status.AlsStatusInfoForDashboard.Tray?.RunState == ALSStatusRunState.Idle);
                }
                // The GC stops answering: the next poll tells the tiles it is offline.
                Pump(() => tile.Last.connectionState == ConnectionState.Offline);
                Assert.False(PluginSupport.CanEditMethod(tile.Last));
            }
        }
    }
}
