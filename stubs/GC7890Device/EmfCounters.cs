// Part of the GC instrument stand-in (stubs/GC7890Device): the instrument's early-maintenance-feedback
// counters, held in memory. A few counters per inlet, detector and column of the configuration plus
// the instrument's own; thresholds, defaults, resets and user-defined counters change this state.
// Device and counter ids are those of the EMF screens (001).
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.Analytical.GC7890.Driver.EMFNameSpace;
using Agilent.Analytical.WS7890.Client;
using EMF = Agilent.Analytical.WS7890.Client.EMF;

namespace GC7890Device
{
    sealed class EmfCounters
    {
        sealed class Counter
        {
            public _EMF_ID_Type Id;
            public string Units;
            public int? DefaultError;       // null: no default thresholds (user-defined counters)
            public int? Primary;            // the primary counter a user-defined counter follows
            public int Count;               // counts since the last reset (Duration counters: unused)
            public DateTime LastReset = DateTime.UtcNow;
            public _Threshold Warning = new _Threshold { Value = Int(0) }, Error = new _Threshold { Value = Int(0) };

            /// <summary>Counts, or seconds since the last reset for a Duration counter.</summary>
            public int Value => Id.Type == _EMF_Type.Duration ? (int)(DateTime.UtcNow - LastReset).TotalSeconds : Count;

            public void SetDefaults()
            {
                Warning = Threshold(Id.Type, (int)((long)DefaultError.Value * (100 - EMFUtilityClass.Default_Percentage) / 100));
                Error = Threshold(Id.Type, DefaultError.Value);
            }
        }

        readonly List<Counter> counters = new List<Counter>();

        public EmfCounters(GC_Configuration config)
        {
            Add(Device_Enum.Instrument, Instrument_EMF.Instrument_Run_Count, "run", 20000);
            Add(Device_Enum.Instrument, Instrument_EMF.Instrument_On_Time, "Seconds", 365 * 24 * 3600, _EMF_Type.Duration);
            GC_ConfigurationFixedInlet[] inlets = config?.Fixed?.Inlet ?? new GC_ConfigurationFixedInlet[0];
            for (int i = 0; i < Math.Min(2, inlets.Length); i++)
                if (inlets[i] != null && inlets[i].TypeID != DeviceTypeID.None)
                {
                    Add(Device_Enum.Front_Inlet + i, Inlet_EMF.Septum_Injections, "injections", 200);
                    Add(Device_Enum.Front_Inlet + i, Inlet_EMF.Liner_Injections, "injections", 500);
                }
            GC_ConfigurationFixedDetector[] detectors = config?.Fixed?.Detector ?? new GC_ConfigurationFixedDetector[0];
            for (int i = 0; i < Math.Min(4, detectors.Length); i++)
                if (detectors[i]?.Signal?.FirstOrDefault() is PoP_DeviceInfo signal && signal.TypeID != DeviceTypeID.None)
                    Add(Device_Enum.Front_Detector + i, Detector_EMF.Detector_Tail_Injections, "injections", 5000);
            GC_ColumnInfo[] columns = config?.Variable?.Column ?? new GC_ColumnInfo[0];
            for (int i = 0; i < Math.Min(6, columns.Length); i++)
                if (columns[i] != null)
                {
                    Add(Device_Enum.Column1 + i, Column_EMF.Injections, "injections", 2000);
                    Add(Device_Enum.Column1 + i, Column_EMF.OvenCycles, "cycles", 2000);
                }
        }

        void Add(Device_Enum device, Enum emf, string units, int defaultError, _EMF_Type type = _EMF_Type.Integer)
        {
            var counter = new Counter
            {
                Id = new _EMF_ID_Type { Device_ID = ((int)device).ToString(), Device_ID_Label = device.ToString(), EMF_ID = Convert.ToInt32(emf).ToString(), EMF_ID_Label = emf.ToString(), Type = type },
                Units = units,
                DefaultError = defaultError,
            };
            counter.SetDefaults();
            counters.Add(counter);
        }

        static _EMF_ValueType Int(int value) => new _EMF_ValueType { IntValue = value, IntValueSpecified = true };

        /// <summary>A value as 001 reads it for the counter's type: seconds of a Duration as UIntValue, counts as IntValue.</summary>
        static _EMF_ValueType Value(_EMF_Type type, int value) =>
            type == _EMF_Type.Duration ? new _EMF_ValueType { UIntValue = (uint)value, UIntValueSpecified = true } : Int(value);

        static _Threshold Threshold(_EMF_Type type, int value) => new _Threshold { Enable = true, Value = Value(type, value) };

        /// <summary>The value as a whole number, or null when none is given.</summary>
        static int? Number(_EMF_ValueType v) =>
            v == null ? (int?)null : v.IntValueSpecified ? v.IntValue : v.UIntValueSpecified ? (int)v.UIntValue : v.DoubleValueSpecified ? (int)v.DoubleValue : (int?)null;

        Counter Find(_EMF_ID_Type id) => id == null ? null : counters.FirstOrDefault(c => c.Id.Device_ID == id.Device_ID && c.Id.EMF_ID == id.EMF_ID);

        static _Threshold Report(_Threshold t, int value) =>
            new _Threshold { Enable = t.Enable, Value = t.Value, Due = t.Enable && value >= Number(t.Value) };

        static EMF Report(Counter c)
        {
            int value = c.Value;
            return new EMF
            {
                Id = c.Id,
                Value = Value(c.Id.Type, value),
                WarningThreshold = Report(c.Warning, value),
                ErrorThreshold = Report(c.Error, value),
                LastReset = (uint)(c.LastReset - new DateTime(1970, 1, 1)).TotalSeconds,
                EMF_PrimaryCounter = c.Primary ?? 0, EMF_PrimaryCounterSpecified = c.Primary.HasValue,
            };
        }

        public EMF[] Status() => counters.Select(Report).ToArray();

        public _EMF_MetaData[] MetaData() => counters.Select(c => new _EMF_MetaData
        {
            ID = c.Id,
            DefaultValue = c.DefaultError.HasValue ? Value(c.Id.Type, c.DefaultError.Value) : null,
            MinValue = Value(c.Id.Type, 0),
            MaxValue = Value(c.Id.Type, int.MaxValue),
            Units = c.Units,
            ReadOnly = false, ReadOnlySpecified = true,
            SupportWarning = true, SupportWarningSpecified = true,
            SupportError = true, SupportErrorSpecified = true,
        }).ToArray();

        /// <summary>The counters whose error (else warning) threshold is due, as the status reports them.</summary>
        public TrippedEMF[] Tripped()
        {
            var tripped = Status().Where(e => e.WarningThreshold.Due || e.ErrorThreshold.Due)
                .Select(e => new TrippedEMF { EMF = e.Id, ThresholdType = e.ErrorThreshold.Due ? _ThresholdType.ERROR : _ThresholdType.WARNING }).ToArray();
            return tripped.Length == 0 ? null : tripped;
        }

        /// <summary>
        /// Sets the error (else warning) thresholds given; refused, and nothing changed, when an id is
        /// unknown, an enabled threshold has no value, or an enabled warning would lie above the error.
        /// </summary>
        public bool SetThresholds(EMF_ThresholdParameterArgs[] args, bool error)
        {
            if (args == null || args.Length == 0)
                return false;
            var changes = new List<Action>();
            foreach (EMF_ThresholdParameterArgs arg in args)
            {
                Counter c = Find(arg?.ID);
                int? value = Number(arg?.Value);
                if (c == null || (arg.Enable && value == null))
                    return false;
                var t = new _Threshold { Enable = arg.Enable, Value = value.HasValue ? Value(c.Id.Type, value.Value) : (error ? c.Error : c.Warning).Value };
                _Threshold warning = error ? c.Warning : t, err = error ? t : c.Error;
                if (warning.Enable && err.Enable && Number(warning.Value) > Number(err.Value))
                    return false;
                changes.Add(() => { if (error) c.Error = t; else c.Warning = t; });
            }
            changes.ForEach(a => a());
            return true;
        }

        public bool SetDefault(_EMF_ID_Type id)
        {
            Counter c = Find(id);
            if (c?.DefaultError == null)
                return false;
            c.SetDefaults();
            return true;
        }

        public bool Reset(_EMF_ID_Type[] ids)
        {
            Counter[] found = (ids ?? new _EMF_ID_Type[0]).Select(Find).ToArray();
            if (found.Length == 0 || found.Contains(null))
                return false;
            foreach (Counter c in found)
            {
                c.Count = 0;
                c.LastReset = DateTime.UtcNow;
            }
            return true;
        }

        /// <summary>
        /// A new user-defined counter named by the description, following a known primary counter;
        /// null (refused) for a missing or repeated name or an unknown primary counter.
        /// </summary>
        public EMF AddUserDefined(UserDefinedEMF_ParameterArgs args)
        {
            string userDefined = ((int)Device_Enum.UserDefined).ToString();
            if (string.IsNullOrWhiteSpace(args?.Description) || !int.TryParse(args.PrimaryCounter, out int primary)
                || !Enum.IsDefined(typeof(EMF_PRIMARY_COUNTER_TYPE), primary)
                || counters.Any(c => c.Id.Device_ID == userDefined && c.Id.EMF_ID_Label == args.Description))
                return null;
            int next = 1 + counters.Where(c => c.Id.Device_ID == userDefined).Select(c => int.Parse(c.Id.EMF_ID)).DefaultIfEmpty(0).Max();
            var counter = new Counter
            {
                Id = new _EMF_ID_Type { Device_ID = userDefined, Device_ID_Label = Device_Enum.UserDefined.ToString(), EMF_ID = next.ToString(), EMF_ID_Label = args.Description, Type = _EMF_Type.Integer },
                Primary = primary,
            };
            counters.Add(counter);
            return Report(counter);
        }

        public bool RemoveUserDefined(_EMF_ID_Type id)
        {
            Counter c = Find(id);
            return c != null && c.Id.Device_ID == ((int)Device_Enum.UserDefined).ToString() && counters.Remove(c);
        }
    }
}
