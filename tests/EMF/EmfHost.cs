using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.GC7890.Driver.EMFNameSpace;
using Agilent.Analytical.WS7890.Client;
using GC7890Device;
using DriverTests = GC.Tests.Driver.DriverTests;

namespace GC.Tests.EMF
{
    /// <summary>
    /// Plays the host of the EMF plug-in: the GC stand-in in-process on a free port, the driver
    /// (RCDriver) given its connection settings, the driver's EMF item's control in a form; the driver
    /// answers the item's requests from the stand-in, and every request and driver log line is recorded.
    /// </summary>
    sealed class EmfHost : IDisposable
    {
        public readonly DeviceServer Device;
        public readonly RCDriver Driver = new RCDriver { StatusInterval = 500 };
        public EMFGenericItemUI Item => Driver.EMF;
        public readonly List<ControlRequestItem> Requests = new List<ControlRequestItem>();
        public readonly string Serial = "EMFTEST-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly GCDevice Client = new GCDevice();
        public Form Form;
        public EMFTabDisplayFormat Screen;
        public int Resets;
        public readonly List<string> Errors = new List<string>();

        public EmfHost()
        {
            int port = DriverTests.FreePort();
            Device = new DeviceServer(port);
            Client.Url = "http://localhost:" + port;
            Item.RequestResponse += xml => { lock (Requests) Requests.Add(Utility.GetFromXml<ControlRequestItem>(xml)); };
            Item.RequestReset += () => Resets++;
            Driver.LogEntry += (message, english) => { lock (Errors) Errors.Add(message); };
            Driver.SetConfigSettings(DriverTests.Settings(port, Serial));
        }

        public static _EMF_ValueType Int(int v) => new _EMF_ValueType { IntValue = v, IntValueSpecified = true };

        public static Agilent.Analytical.WS7890.Client.EMF Counter(Device_Enum dev, int id, int value, int warning, int error, string label = null)
        {
            return new Agilent.Analytical.WS7890.Client.EMF
            {
                Id = new _EMF_ID_Type { Device_ID = ((int)dev).ToString(), Device_ID_Label = dev.ToString(), EMF_ID = id.ToString(), EMF_ID_Label = label ?? "C" + id, Type = _EMF_Type.Integer },
                Value = Int(value),
                WarningThreshold = new _Threshold { Enable = true, Value = Int(warning), Due = value >= warning },
                ErrorThreshold = new _Threshold { Enable = true, Value = Int(error), Due = value >= error },
            };
        }

        /// <summary>The stand-in's counters as it answers now.</summary>
        public Agilent.Analytical.WS7890.Client.EMF[] Counters() => Client.GetEMF_Status(new GetEMF_StatusRequestType());

        public static GCContextualMethod Gc()
        {
            var gc = new GCContextualMethod();
            gc.configuration.ConnectionSettings.ModelName = "G3440B 7890B";
            gc.configuration.ConnectionSettings.ConnectionSpecification = "localhost";
            gc.configuration.GCConfiguration = new GC_Configuration
            {
                Fixed = new GC_ConfigurationFixed
                {
                    Inlet = new[] { new GC_ConfigurationFixedInlet { TypeID = DeviceTypeID.INLSPLIT }, new GC_ConfigurationFixedInlet { TypeID = DeviceTypeID.INLSPLIT } },
                    Detector = new GC_ConfigurationFixedDetector[0],
                    ALS = new ALSInfo(),
                },
                Variable = new VariableConfiguration { Column = new[] { new GC_ColumnInfo { InletConnection = PneumaticConnectionEnum.FRONT_INLET } } },
            };
            return gc;
        }

        /// <summary>
        /// The host's start: the item's control in a form (in place of the last one); returns once the
        /// counters are shown. The driver starts the item (StartEMF) at its next status poll.
        /// </summary>
        public EmfHost Start(EMFGenericItemUI item = null)
        {
            Form = Form ?? new Form { Size = new System.Drawing.Size(830, 520) };
            Form.Controls.Remove(Screen);
            Screen = (EMFTabDisplayFormat)(item ?? Item).CreateControl();
            Form.Controls.Add(Screen);
            Form.Show();
            int counters = Counters().Length;
            Pump(() => Checked(Displays().Count() == counters));
            return this;
        }

        /// <summary>An answer the plug-in threw on is the test's failure.</summary>
        private bool Checked(bool done)
        {
            lock (Errors)
                if (Errors.Count > 0)
                    throw new Exception(string.Join("\n", Errors));
            return done;
        }

        public static void Pump(Func<bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        public IEnumerable<EMFDisplay> Displays() => All(Screen).OfType<EMFDisplay>();

        public EMFDisplay Display(string name, Device_Enum device = Device_Enum.Front_Inlet) =>
            Displays().Single(d => d.EMF.EMFName() == name && d.EMF.Id.Device_ID == ((int)device).ToString());

        /// <summary>Waits for the first request of that type made after the given count.</summary>
        public ControlRequestItem WaitFor(ControlRequestItemType type, int after)
        {
            ControlRequestItem found = null;
            Pump(() => { lock (Requests) found = Requests.Skip(after).FirstOrDefault(r => r.Type == type); return Checked(found != null); });
            return found;
        }

        public int Count { get { lock (Requests) return Requests.Count; } }

        public void Dispose()
        {
            Driver.Dispose();
            Device.Dispose();
            Form?.Dispose();
        }
    }
}
