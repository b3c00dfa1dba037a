using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.GC7890.Driver.EMFNameSpace;
using Agilent.Analytical.WS7890.Client;

namespace DriverHost
{
    /// <summary>
    /// DriverHost.exe [address]: the host's part for the driver. It creates RCDriver, gives it the
    /// instrument's connection settings (the GC at address, default localhost:9110), shows the
    /// driver's EMF screen in a form and prints a few driver items.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "localhost:9110";
            Application.EnableVisualStyles();
            var form = new Form { Text = "DriverHost - GC at " + address, Size = new Size(830, 560) };
            var info = new Label { Dock = DockStyle.Top, Height = 40 };
            form.Controls.Add(info);

            var driver = new RCDriver();
            driver.LogEntry += (message, english) => Console.WriteLine(message);
            var settings = new GCConnectionConfiguration();
            settings.ConnectionSettings.ConnectionSpecification = address;
            settings.ConnectionSettings.SerialNumber = "US00000001";
            driver.SetConfigSettings(Utility.PutToXml(settings));

            // A few driver items, read again every few seconds (the driver reconnects by itself).
            Action showInfo = () =>
            {
                driver.GetDriverItem("driverversion", out string driverVersion);
                driver.GetDriverItem("controllerversion", out string controllerVersion);
                driver.GetDriverItem("column.1.name", out string column);
                driver.GetDriverItemDouble("column.1.l", out double length);
                string text = driver.Connected ? $"driverversion {driverVersion}, controllerversion {controllerVersion}\ncolumn.1.name {column}, column.1.l {length} m"
                    : "The GC at " + address + " is offline.";
                if (text != info.Text)
                    Console.WriteLine(info.Text = text);
            };
            showInfo();
            new Timer { Interval = 5000, Enabled = true }.Tick += (s, e) => showInfo();

            // The EMF screen; after its options' OK (RequestReset) the host shows a fresh item's screen.
            Control screen = null;
            Action showEMF = null;
            showEMF = () =>
            {
                EMFGenericItemUI item = screen == null ? driver.EMF : driver.NewEMFItem();
                if (screen != null)
                    screen.Dispose();
                item.RequestReset += () => form.BeginInvoke(showEMF);
                screen = (Control)item.CreateControl();
                screen.Dock = DockStyle.Fill;
                form.Controls.Add(screen);
                screen.BringToFront();
            };
            showEMF();
            form.FormClosed += (s, e) => driver.Dispose();
            Application.Run(form);
        }
    }
}
