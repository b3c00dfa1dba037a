using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.GC7890.Driver.EMFNameSpace;
using Agilent.Analytical.WS7890.Client;

namespace GC.Tests.EMF
{
    /// <summary>
    /// Plays the host of the EMF plug-in: creates EMFGenericItemUI's control in a form, answers its
    /// requests within the call (as the host does) from a small GC (front/back inlet, instrument,
    /// one user-defined counter) and records every request.
    /// </summary>
    sealed class EmfHost : IDisposable
    {
        public readonly EMFGenericItemUI Item = new EMFGenericItemUI();
        public readonly List<ControlRequestItem> Requests = new List<ControlRequestItem>();
        public readonly string Serial = "EMFTEST-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public Form Form;
        public EMFTabDisplayFormat Screen;
        public int Resets;
        public readonly List<Exception> Errors = new List<Exception>();

        public EmfHost()
        {
            Item.RequestResponse += Answer;
            Item.RequestReset += () => Resets++;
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

        public List<Agilent.Analytical.WS7890.Client.EMF> Counters = new List<Agilent.Analytical.WS7890.Client.EMF>
        {
            Counter(Device_Enum.Instrument, (int)Instrument_EMF.Instrument_Run_Count, 120, 500, 1000),
            Counter(Device_Enum.Front_Inlet, (int)Inlet_EMF.Septum_Injections, 150, 200, 300),
            Counter(Device_Enum.Front_Inlet, (int)Inlet_EMF.Liner_Injections, 50, 200, 300),
            Counter(Device_Enum.UserDefined, 1, 10, 100, 200, "My counter"),
        };

        public string StatusXml => Utility.PutToXml(new EMFListHolder(Counters.ToArray()));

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

        private string Response(ControlRequestItem cri)
        {
            switch (cri.Type)
            {
                case ControlRequestItemType.GetHWText: return Utility.PutToXml(new IdValue<string>("GC.SN", Serial));
                case ControlRequestItemType.GetMethod: return Utility.PutToXml(Gc());
                case ControlRequestItemType.HasOwnership: return Utility.PutToXml(true);
                case ControlRequestItemType.GetGCTimeZone: return Utility.PutToXml(new LocalClockType());
                case ControlRequestItemType.GetEMFMetaData:
                    return Utility.PutToXml(new ListHolder<_EMF_MetaData>(Counters.Select(c => new _EMF_MetaData { ID = c.Id, Units = "injections", DefaultValue = Int(100) }).ToArray()));
                case ControlRequestItemType.GetEMFStatus:
                    return Utility.PutToXml(new EMFCommandResponse(true) { Response = StatusXml });
                default: return null;
            }
        }

        private void Answer(string xml)
        {
            var cri = Utility.GetFromXml<ControlRequestItem>(xml);
            lock (Requests)
                Requests.Add(cri);
            string response = Response(cri);
            if (response == null)
                return;
            try
            {
                Item.ReturnedRequestResponse(Utility.PutToXml(new ControlResponseItem { Type = (ControlResponseItemType)Enum.Parse(typeof(ControlResponseItemType), cri.Type.ToString()), Response = response }));
            }
            catch (Exception e)
            {
                // Kept for the test to report: thrown on a pool thread it would end the run.
                Errors.Add(e);
            }
        }

        /// <summary>The host's start: the control in a form, then StartEMF; returns once the counters are shown.</summary>
        public EmfHost Start()
        {
            Screen = (EMFTabDisplayFormat)Item.CreateControl();
            Form = new Form { Size = new System.Drawing.Size(830, 520) };
            Form.Controls.Add(Screen);
            Form.Show();
            Item.StartEMF();
            Pump(() => Checked(Displays().Count() == Counters.Count));
            return this;
        }

        /// <summary>An answer the plug-in threw on is the test's failure.</summary>
        private bool Checked(bool done)
        {
            if (Errors.Count > 0)
                throw new AggregateException(Errors);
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

        public EMFDisplay Display(string name) => Displays().Single(d => d.EMF.EMFName() == name);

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
            Item.OnUIExiting(null);
            Form?.Dispose();
        }
    }
}
