using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.Aqm.FlowCalculations;
using Agilent.Analytical.UIShared;
using GC_Calculator_Tools;

namespace Flow9KExample
{
    /// <summary>
    /// Flow9KExample.exe dialog|control [BUS] [GAS]: does what a program embedding 016 does.
    /// dialog: the modal 9000 flow/thermal dialog (FlowCalculator9K.ShowUI); prints the setpoints it returns.
    /// control: the pressure/flow calculator given a bus, so it computes through AQM (014 -> FlowCalculations64);
    /// prints the AQM setpoints it holds when its window closes.
    /// </summary>
    static class Program
    {
        static readonly string[] ControlGases = { "N2", "H2", "He", "Argon" };

        [STAThread]
        static int Main(string[] args)
        {
            // The defaults are ShowUI's own.
            AqmBusType bus = AqmBusType.D1_postcolumn_backflush;
            AqmGasType gas = AqmGasType.He;
            string command = args.Length > 0 ? args[0] : "";
            if ((command != "dialog" && command != "control")
                || (args.Length > 1 && !Enum.TryParse(args[1], out bus)) || !Enum.IsDefined(typeof(AqmBusType), bus)
                || (args.Length > 2 && !Enum.TryParse(args[2], out gas)) || !Enum.IsDefined(typeof(AqmGasType), gas)
                || (command == "control" && !ControlGases.Contains(gas.ToString())))
            {
                Console.Error.WriteLine("usage: Flow9KExample dialog|control [BUS] [GAS]");
                Console.Error.WriteLine("BUS: " + string.Join(" ", Enum.GetNames(typeof(AqmBusType))));
                Console.Error.WriteLine("GAS (dialog): " + string.Join(" ", Enum.GetNames(typeof(AqmGasType))));
                Console.Error.WriteLine("GAS (control): " + string.Join(" ", ControlGases));
                return 2;
            }
            Application.EnableVisualStyles();
            // The host knows its detectors: a flame ionisation detector as D1, a mass spectrometer as D2.
            var detectors = new[] { AqmDetType.FID, AqmDetType.MSD_DET };
            if (command == "dialog")
            {
                Print("dialog", FlowCalculator9K.ShowUI(busType: bus, gasType: gas, dets: detectors));
                return 0;
            }

            // The host's part: the bus, its detectors, all zones (K), the trap and columns (cm; column 2 a
            // restrictor after column 1) and the instrument's setpoints (absolute dyn/cm2, outlets at 1 atm).
            // The calculator's own inputs stand for column 1, the oven zone and the gas; its oven is set to match.
            var temperatures = new AqmFlowTemperatures();
            foreach (var zone in typeof(AqmFlowTemperatures).GetFields())
                zone.SetValue(temperatures, 250 + FlowEngine.TK);
            double atm = FlowEngine.PNTP;
            var calc = new PressureFlowCalc
            {
                Bus = bus, D1 = detectors[0], D2 = detectors[1], AqmGas = gas, Temperatures = temperatures, OvenTemperature = 250,
                Dimensions = new[]
                {
                    new AqmPneumaticDimensions { Length_cm = 79.1, Diameter_cm = 0.0547 },
                    new AqmPneumaticDimensions { Length_cm = 3000, Diameter_cm = 0.032, FilmThickness_cm = 0.000025 },
                    new AqmPneumaticDimensions { Length_cm = 500, Diameter_cm = 0.018 },
                },
                Pneumatics = new AqmPneumaticSetpoints { column1_flow = 1.0, d1_pressure = atm, d2_pressure = atm, epc_pressure = atm },
            };
            var form = new Form { Text = "Pressure/flow on the " + bus + " bus (AQM)", AutoSize = true };
            // Loading solves the inlet pressure for the set column flow; choosing the gas recalculates the flow.
            form.Shown += (s, e) => calc.CarrierGas = gas == AqmGasType.Argon ? GasType.ArMe : (GasType)Enum.Parse(typeof(GasType), gas.ToString());
            form.Controls.Add(calc);
            Application.Run(form);
            Print("control", calc.Pneumatics);
            return 0;
        }

        /// <summary>Pressures absolute in kPa (raw dyn/cm2 / 1E4), flows in mL/min.</summary>
        static void Print(string from, AqmPneumaticSetpoints p)
        {
            Console.WriteLine("{0} setpoints (absolute kPa, mL/min): inlet {1:F3}, EPC {2:F3}, D1 {3:F3}, D2 {4:F3}; column 1 flow {5:F4}, column 2 flow {6:F4}",
                from, p.inlet_pressure / 1E4, p.epc_pressure / 1E4, p.d1_pressure / 1E4, p.d2_pressure / 1E4, p.column1_flow, p.column2_flow);
        }
    }
}
