/*
 * Collects two static helper classes for the GC driver. DDS passes driver-data storage requests to
 * event handlers supplied by the caller and throws InvalidOperationException when a handler is
 * missing. It combines these calls into a read-only read and a request, store and unlock write.
 * DriverSupport holds injector ID and position constants and stand-alone utilities: run time from
 * a GC status, reachability checks by HTTP or ping, tray-parked detection, valve number parsing,
 * English and translated resource pairs, and file-version formatting used to compare client and
 * server versions.
 */
using System;
using System.Linq;
using System.Text;

using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;
using ws7890 = Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver
{
    public static class DDS
    {
        /// <summary>
        /// Data and nCookie are passed by reference, so the handler can replace the data object and
        /// hand back the cookie that the store and unlock calls later need.
        /// </summary>
        public static void OnRequestDriverData(RequestDriverDataEventHandler handler, string ID, IRCDriverDataOptions options, ref IRCDriverData data, ref int nCookie)
        {
            if (handler != null)
            {
                handler(ID, options, ref data, ref nCookie);
            }
            else
            {
                throw new InvalidOperationException("No RequestDriverDataEventHandler Driver Storage Event support.");
            }
        }
        public static void OnStoreDriverData(StoreDriverDataEventHandler handler, string ID, IRCDriverDataOptions options, IRCDriverData data, int nCookie)
        {
            if (handler != null)
            {
                handler(ID, options, data, nCookie);
            }
            else
            {
                throw new InvalidOperationException("No StoreDriverDataEventHandler Driver Storage Event support.");
            }
        }

        public static void OnUnlockDriverData(UnlockDriverDataEventHandler handler, string ID, IRCDriverDataOptions options, int nCookie)
        {
            if (handler != null)
            {
                handler(ID, options, nCookie);
            }
            else
            {
                throw new InvalidOperationException("No UnlockDriverDataEventHandler Driver Storage Event support.");
            }
        }

        /// <summary>
        /// The request is made in ReadOnly mode, and no store or unlock follows. The result is
        /// whatever DriverData the handler left, or null if it left none.
        /// </summary>
        public static string ReadValueFromDriverDataStorage(RequestDriverDataEventHandler handler, string key, RapidControl.DataInterfaces.EDriverDataScope scope = RapidControl.DataInterfaces.EDriverDataScope.Sequence)
        {
            IRCDriverData d = new Agilent.Analytical.AutomationEngine.SamplePrep.DriverDataHelper();
            IRCDriverDataOptions o = new Agilent.Analytical.AutomationEngine.SamplePrep.DriverDataOptionsHelper(RapidControl.DataInterfaces.EDriverDataMode.ReadOnly, scope);
            // The cookie starts at -1; the handler may replace it through the ref parameter.
            int h = -1;
            OnRequestDriverData(handler, key, o, ref d, ref h);
            if (d.DriverData != null)
                return d.DriverData;
            return null;
        }

        /// <summary>
        /// Steps run in a fixed order: a ReadWrite request obtains the cookie, the value is
        /// written, and store and unlock both reuse that cookie. If the store handler is missing,
        /// the exception comes after the request has run, and unlock is not reached.
        /// </summary>
        public static void WriteValueToDriverDataStorage(string key, string value, RequestDriverDataEventHandler req, StoreDriverDataEventHandler sto, UnlockDriverDataEventHandler unl, RapidControl.DataInterfaces.EDriverDataScope scope = RapidControl.DataInterfaces.EDriverDataScope.Sequence)
        {
            IRCDriverData d = new Agilent.Analytical.AutomationEngine.SamplePrep.DriverDataHelper();
            IRCDriverDataOptions o = new Agilent.Analytical.AutomationEngine.SamplePrep.DriverDataOptionsHelper(RapidControl.DataInterfaces.EDriverDataMode.ReadWrite, scope);
            int h = -1;
            OnRequestDriverData(req, key, o, ref d, ref h);
            // Whatever the request put into DriverData is overwritten without being read.
            d.DriverData = value;
            OnStoreDriverData(sto, key, o, d, h);
            OnUnlockDriverData(unl, key, o, h);
        }
    }

    public static class DriverSupport
    {
        #region gc injector device ids
        /// <summary>
        /// This is the configured gc injector.
        /// </summary>
        public const string InjectorID_Injector = "GC_INJECTOR";
        /// <summary>
        /// This is the configured valve.
        /// </summary>
        public const string InjectorID_Valve = "GC_VALVE";
        /// <summary>
        /// This is the value for the configured selector valve in a MSS system.
        /// </summary>
        public const string InjectorID_Selector = "GC_SELECTOR";
        /// <summary>
        /// This is the configured external device.
        /// </summary>
        public const string InjectorID_External = "EXTERNAL";

        /// <summary>
        /// Mini Sample Station.
        /// </summary>
        public const string InjectorID_MSS = "MiniSampleStation";
        #endregion

        #region gc injector injector device positions
        /// <summary>
        /// This corresponds to front injector.
        /// </summary>
        public const string InjectorPosition_Front = "GC_Front";
        /// <summary>
        /// This corresponds to back injector.
        /// </summary>
        public const string InjectorPosition_Back = "GC_Back";
        /// <summary>
        /// This corresponds to multiport valve position.
        /// </summary>
        public const string InjectorPosition_Valve = "GC_Valve";
        /// <summary>
        /// This corresponds to Mini Sample Station position.
        /// </summary>
        public const string InjectorPosition_Selector = "GC_Selector";
        #endregion

        /// <summary>
        /// Returns minutes, and 0.0 for a null status or any run state other than IDLE and RUN.
        /// While running with start 2.0 and data time 7.5, the result is 5.5.
        /// </summary>
        public static double GetStatusRunTime(ws7890.Status status)
        {
            if (status == null)
                return 0.0;
            double startTime = status.StartTime.TotalMinutes;
            double stopTime = status.StopTime.TotalMinutes;
            double curTime = status.DataTime.TotalMinutes;
            switch (status.RunState)
            {
                case ws7890.RunStateEnum.IDLE:
                    // In IDLE with start 2.0 and stop 12.5, stop is not earlier than start, so the
                    // result is 12.5 - 2.0 = 10.5; with start 5.0, stop 3.0 and data time 9.0, it
                    // is 9.0 - 5.0 = 4.0.
                    if (startTime > stopTime)  // this means run has started
                    {
                        return curTime - startTime;
                    }
                    else   // this means runtime is 0.0
                        return stopTime - startTime;
                case ws7890.RunStateEnum.RUN:
                    // This measures from StartTime while Running.
                    return curTime - startTime;
            }

            return 0.0;
        }

        [Obsolete("Deprecated for testing GC accessbility. Use IsBrowsable() instead!")]
        public static bool IsPingable(string address)
        {
            try
            {
                using (System.Net.NetworkInformation.Ping pinger = new System.Net.NetworkInformation.Ping())
                {
                    // Any failure, including an exception from Send or a non-Success status, gives
                    // false.
                    System.Net.NetworkInformation.PingReply reply = pinger.Send(address);
                    return (reply.Status == System.Net.NetworkInformation.IPStatus.Success);
                }
            }
            catch (Exception) { return false; }
        }

		public static bool CanBrowse(string address, ws7890.ConnectionSettings gcConn, GCType gcType)
		{
            if (!address.Contains("http")) address = "http://" + address;
			if(IsBrowsable(address))
				return true;
			// The help text names the connection specification from gcConn, not the address that
			// was tested.
			string message = string.Format(u18N.fmtNotBrowsableHelp, "http://"+gcConn.ConnectionSpecification);
			string title = string.Format(u18N.fmtCantBrowseTitle, address);
			int help = Agilent.Analytical.UIShared.DialogBox.Show(message, title, new string[] { u18N.OK, u18N.HELP }, 0);
			// The return value is the index of the pressed button in the array above, so 1 is HELP
			// and 0 is OK.
			if(help == 1)   // user pressed help
				HelpInfo.ShowDriverHelp("BrowserInterface", gcType);
			return false;
		}

        /// <summary>
        /// Returns true only when a request to the address gets a response within 5000 ms. A null
        /// or empty address, an invalid URI, an error status thrown by GetResponse, or a timeout
        /// all give false.
        /// </summary>
        public static bool IsBrowsable(string address)
        {
            try
            {
                if (string.IsNullOrEmpty(address))
                    return false;
                if (!address.Contains("http"))
                    address = "http://" + address;
                // A non-HTTP scheme makes the cast yield null; the NullReferenceException that
                // follows is caught by the outer handler and returns false.
                System.Net.HttpWebRequest request = System.Net.WebRequest.Create(address) as System.Net.HttpWebRequest;
                request.AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate;
                request.Timeout = 5000;
                try
                {
                    request.GetResponse().Close();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            catch (Exception) { return false; }
        }

        public static bool IsTrayParked(ws7890.Status status)
        {
            if (status == null || status.ALS == null)
                return false;
            // An explicit TrayParked value wins; only when it is not specified does the not-ready
            // list decide, matching the mnemonic "TRAY_PARKED_NR".
            if (status.ALS.TrayParkedSpecified)
                return status.ALS.TrayParked;
            if (status.WhyNotReady == null)
                return false;
            return status.WhyNotReady.FirstOrDefault(y => y.Mnemonic == "TRAY_PARKED_NR") != null;
        }

        /// <summary>
        /// Computed once, when the class is first used, from the executing assembly's file version.
        /// </summary>
        public static string DriverFileVersionAttribute = GetFileVersionAttribute();

        /// <summary>
        /// For example, 3 gives "GC_Valve3".
        /// </summary>
        public static string InjectorPosition_ValveN(int valveNumber)
        {
            return string.Format("{0}{1}", InjectorPosition_Valve, valveNumber);
        }

        /// <summary>
        /// GC_Valve1 would return 1.
        /// </summary>
        public static int InjectorValveNumber(string valveId)
        {
            // InjectorID_Valve is a prefix, eg "GC_VALVE5"
            try
            {
                // Only the prefix length is used, not its text, so "GC_VALVE5" and "GC_Valve1"
                // both parse, giving 5 and 1. A null or short string, or a non-numeric tail such
                // as in "GC_VALVE", returns 0.
                return int.Parse(valveId.Substring(InjectorID_Valve.Length));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// EnglishVersion comes from the invariant culture, and Translation from the manager's
        /// current UI culture. A null or empty key gives two empty strings without a lookup.
        /// </summary>
        public static EnglishPlusTranslation GetEnglishPlusTranslation(System.Resources.ResourceManager mgr, string strResourceKey)
        {
            EnglishPlusTranslation ept = new EnglishPlusTranslation();
            if (string.IsNullOrEmpty(strResourceKey))
            {
                ept.EnglishVersion = string.Empty;
                ept.Translation = string.Empty;
            }
            else
            {
                ept.EnglishVersion = mgr.GetString(strResourceKey, System.Globalization.CultureInfo.InvariantCulture);
                ept.Translation = mgr.GetString(strResourceKey);
            }
            return ept;
        }

        public static string GetFileVersionAttribute()
        {
            try
            {
                // A missing attribute makes the cast produce null, and the resulting exception is
                // caught, so the method returns an empty string.
                string ver = ((System.Reflection.AssemblyFileVersionAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(),
                                typeof(System.Reflection.AssemblyFileVersionAttribute))).Version;
                // A null or empty version is returned unchanged rather than formatted.
                if (string.IsNullOrEmpty(ver))
                {
                    return ver;
                }
                string[] parts = GetVersionParts(ver);
                return parts.Length == 3 ? parts[0] + "." + parts[1] + " [" + parts[2] + "]" : string.Join(".", parts);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static string GetServerDSAVersion()
        {
            // Setting FileVersionMismatch defaults to 0. A negative value returns null, 0 returns
            // the version as is, and a positive value adds the "!NOT " prefix.
            int iFVM = Utility.GetConfigSetting<int>("FileVersionMismatch", 0);
            if (iFVM < 0)
                return null;
            return iFVM > 0 ? "!NOT " + DriverFileVersionAttribute : DriverFileVersionAttribute;
        }

        public static string NormalizeDriverVersion(string ver)
        {
            if (string.IsNullOrEmpty(ver))
            {
                // very old driver, last release 3.4, 8/25/2013
                return Agilent.Analytical.GC7890.u18N.VER_3_4;
            }
            // remove leading '7' to compare versions against Server7_x dlls
            if (ver.StartsWith("7.5") || ver.StartsWith("7.6") || ver.StartsWith("7.7") || ver.StartsWith("7.8") || ver.StartsWith("7.9"))
            {
                // TrimStart removes only the leading run of '7' characters and stops at the dot,
                // so "7.7.1" becomes "3.7.1" and "7.5.2" becomes "3.5.2".
                ver = "3" + ver.TrimStart(new char[] { '7' });
            }
            return ver;
        }

        private static string[] GetVersionParts(string s)
        {
            string[] parts = s.Split('.');
            int test;
            // Only the first part is changed: 8 or more is lowered by 4, so "8" becomes "4", while
            // "7" or a non-numeric part stays as it is.
            if (int.TryParse(parts[0], out test) && test >= 8)
            {
                parts[0] = Convert.ToString(test - 4);
            }
            return parts;
        }

        /// <summary>
        /// Compares this driver's formatted version with the server's normalized DSAVersion as
        /// exact strings. A null status or equal strings give empty; otherwise the formatted
        /// message names the server's version.
        /// </summary>
        public static string EvaluateClientServerVersionMismatch(ws7890.StatusEx statusEx)
        {
            if (statusEx == null)
                return string.Empty;
            string thisver = Agilent.Analytical.GC7890.Driver.DriverSupport.DriverFileVersionAttribute;
            string other = DriverSupport.NormalizeDriverVersion(statusEx.DSAVersion);
            return thisver != other ? string.Format(u18N.FMT_ClientServerMismatch, other) : string.Empty;
        }
    }

}
