// The GC instrument stand-in's program (stubs/GC7890Device): GC7890Device.exe [PORT] [design]
// answers the GC client's SOAP calls on http://localhost:PORT/ (default 9110) until stopped (Ctrl+C
// or kill). With "design" the GC is chosen in 004's synthesis dialog, else the synthesiser's full GC.
using System;
using System.Linq;
using System.Threading;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;

namespace GC7890Device
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            int port = 9110;
            if (args.FirstOrDefault(a => a != "design") is string p && !int.TryParse(p, out port))
            {
                Console.Error.WriteLine("usage: GC7890Device [PORT] [design]");
                return 2;
            }
            GCContextualMethod context = args.Contains("design") ? dlgSynthesizeGC.SynthesizeGC() : null;
            using (new DeviceServer(port, context))
            {
                Console.WriteLine("GC stand-in answering on http://localhost:" + port + "/ (Ctrl+C stops it)");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
