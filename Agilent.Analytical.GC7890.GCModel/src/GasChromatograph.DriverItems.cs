/*
 * Routes named get and set requests to the chromatograph's parts, in double, int and string forms.
 * Each public accessor parses the item id into parts, switches on the first part, and either
 * answers from this model's own state or passes the parts to an oven, inlet, detector, column set,
 * valve or other component. A getter presets a "no answer" value (double.MinValue, int.MinValue or
 * an empty string) that stays when nothing matches, and a setter returns false instead. Null,
 * index and key-lookup exceptions from any branch are swallowed the same way. Private helpers turn
 * RTL calibrations into and out of a pipe-delimited text, take in peak-evaluation XML and reach
 * the GCxGC valve, and static helpers build and fill RampControl programs.
 */
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.Driver;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace Agilent.Analytical.GC7890.GCModel
{
    public partial class GasChromatograph : GCComponent, IDisposable
    {
        #region === GC Driver interface ===

        /// <summary>
        /// Get item from GC
        /// </summary>
        /// <param name="idItem">Item to retrieve; see GCDriver::itemIDs for list</param>
        /// <param name="itemValue">Item value</param>
        /// <remarks>Item IDs are parsed and values are retrieved</remarks>
        public void GetDriverItem(string idItem, out double itemValue)
        {
            // Debug.Assert runs only in debug builds, so a release build passes a null or empty id
            // straight on to ParseItemId.
            Debug.Assert(!string.IsNullOrEmpty(idItem), "Got null or empty string for idItem");
            // The first part picks the case below and the second usually names a position or
            // sub-item. The whole array is passed on, so the component can read the remaining
            // parts itself.
            string[] item_ids = ParseItemId(idItem);
            // double.MinValue is the "no answer" value. It stays when no case matches, when the
            // target component is absent, or when a swallowed exception ends the lookup early.
            itemValue = double.MinValue;

            // The catch blocks absorb null, index and key-lookup failures from every branch,
            // including those thrown inside components, so a short id or missing part yields the
            // preset value. Other exception types, such as a FormatException from Convert.ToInt32
            // in the auxp case, still reach the caller.
            try
            {
                switch (item_ids[0])
                {
                    case "rtlpressure":
                        // Each link from m_context down to method.GC is checked because
                        // getRTLPressure is given the method's GC section. If any link is missing,
                        // double.MinValue is returned.
                        if (this.m_columns != null && this.m_context != null && this.m_context.method != null && this.m_context.method.GC != null)
                        {
                            itemValue = this.m_columns.getRTLPressure(item_ids, this.m_context.method.GC);
                        }
                        break;
                    case "test_oh":
                        // Returns a fixed value whatever the instrument state.
                        itemValue = 123.456;
                        break;
                    case "oven":
                        if (this.m_oven != null) itemValue = this.m_oven.GetDriverItem(item_ids);
                        break;
                    case "msd_transfer_line":
                        if (this.m_MSD != null) itemValue = this.m_MSD.GetDriverItem(item_ids);
                        break;
                    // Three prefixes share one handler. It receives the full parts array and so
                    // can still tell them apart by item_ids[0].
                    case "guardchip":
                    case "trap":
                    case "intuvo":
                        if (this.m_AQM != null) itemValue = this.m_AQM.GetDriverItem(item_ids);
                        break;
                    case "auxh":
                        AuxHeater aux_heater = this.AuxAt(item_ids[1]);
                        // A "present" query is answered even when there is no heater: 0 when AuxAt
                        // finds none at that position, 1 otherwise. Every other auxh property
                        // needs an existing heater.
                        if (item_ids[2] == "present")
                            itemValue = (aux_heater == null ? 0 : 1);
                        else if (aux_heater != null) itemValue = aux_heater.GetDriverItem(item_ids);
                        break;
                    case "auxp":
                        // Only the "present" query is answered, and only when the MODEL_7890B
                        // check passes. Any other auxp query, or any other model, keeps
                        // double.MinValue.
                        if (ThisGC.IsGCModelNumber(GCType.MODEL_7890B) && item_ids[2] == "present")
                        {
                            itemValue = 0;
                            int aux_pressure_number = Convert.ToInt32(item_ids[1]);
                            // Aux numbers 3 to 5 report 1 only when ApcAt(0) finds a module. For
                            // example, parts {auxp, 4, present} give 1 with that module and 0
                            // without it, and number 2 gives 0 either way.
                            if (aux_pressure_number >= 3 && aux_pressure_number <= 5)
                            {
                                if (this.ApcAt(0) != null) itemValue = 1;
                            }
                        }
                        break;
                    case "ltm":
                        // LtmAt, DetectorAt, InletAt, ApcAt and PcmAt resolve the position named
                        // in the second part. A null result keeps double.MinValue.
                        GCLtm ltm = LtmAt(item_ids[1]);
                        if (ltm != null) itemValue = ltm.GetDriverItem(item_ids);
                        break;
                    case "det":     // "DET 1 AUXH TEMP SETPT 150.00"
                        GCDetector det = DetectorAt(item_ids[1]);
                        if (det != null) itemValue = det.GetDriverItem(item_ids);
                        break;
                    case "inlet":   // "INLET SS LINER_VOL 900.0"
                        GCInlet inlet = InletAt(item_ids[1]);
                        if (inlet != null) itemValue = inlet.GetDriverItem(item_ids);
                        break;
                    case "apc":
                        GCApcInlet apc_inlet = ApcAt(item_ids[1]);
                        if (apc_inlet != null) itemValue = apc_inlet.GetDriverItem(item_ids);
                        break;
                    case "qqq":     // "QQQ N2_FLOW X 1.5"
                        if (this.m_qqq != null) itemValue = this.m_qqq.GetDriverItem(item_ids);
                        break;
                    case "pcm":     // "PMC 1 A SPLIT_RATIO 16.4"
                        GCPcmInlet pcm = PcmAt(item_ids[1]);
                        if (pcm != null) itemValue = pcm.GetDriverItem(item_ids);
                        break;
                    case "valve":
                        GCValve value;
                        // The 1-based valve number in the second part becomes a zero-based key, so
                        // valve 3 is looked up as key 2. TryGetValue lets a missing valve keep the
                        // preset value without throwing.
                        if (this.m_valves != null && this.m_valves.TryGetValue(Utility.TryParseDefault(item_ids[1], 0) - 1, out value))
                        {
                            itemValue = value.GetDriverItemDouble(item_ids);
                        }
                        break;
                    case "als":
                        if (m_Als != null) itemValue = m_Als.GetDriverItem(item_ids);
                        break;
                    case "column":
                        if (this.m_columns != null) itemValue = this.m_columns.GetDriverItem(item_ids);
                        break;
                    case "gc":
                        // Instrument-level items are answered from this model's own fields rather
                        // than from a component. An unknown second part keeps double.MinValue.
                        switch (item_ids[1])
                        {
                            case "postrun":
                                // workaround for 7890a, return postrun time kept in model
                                itemValue = m_postRunTime;
                                break;
                            case "runlength":
                                // return the total length of the current method program
                                itemValue = RunTime();
                                break;
                            case "outletpressure":
                                // return the outlet pressure
                                itemValue = OutletPressure;
                                break;
                            case "pressureunits":
                                // The enum is cast to int so its numeric value can travel in the
                                // double result.
                                itemValue = (int)PressureUnits;
                                break;
                        }
                        break;
                    case "gcxgc":
                        // GetGCxGCItem itself returns double.MinValue when there is no GCxGC valve
                        // or the property name is unknown.
                        itemValue = GetGCxGCItem(item_ids[1]);
                        break;
                    case "cft":
                        // CFT, MSS and DriverItemF9K are used without a null check. A null there
                        // ends in the NullReferenceException catch and leaves the preset value.
                        CFT.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "mss":
                        itemValue = MSS.GetDriverItem(item_ids);
                        break;
                    case "f9k":
                        itemValue = DriverItemF9K.GetDriverItemDouble(item_ids);
                        break;
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (KeyNotFoundException)
            {
            }
        }

        /// <summary>
        /// Get item from GC
        /// </summary>
        /// <param name="idItem">Item to retrieve; see GCDriver::itemIDs for list</param>
        /// <param name="itemValue">Item value</param>
        /// <remarks>Item IDs are parsed and values are retrieved</remarks>
        public void GetDriverItem(string idItem, out int itemValue)
        {
            string[] item_ids = ParseItemId(idItem);
            // int.MinValue marks "no answer" for integer items, as double.MinValue does in the
            // double overload.
            itemValue = int.MinValue;
            try
            {
                switch (item_ids[0])
                {
                    case "test_oh":
                        itemValue = 123;
                        break;
                    case "valve":
                        GCValve value;
                        // Uses the same zero-based key as the double overload, but calls the
                        // valve's integer accessor.
                        if (this.m_valves != null && this.m_valves.TryGetValue(Utility.TryParseDefault(item_ids[1], 0) - 1, out value))
                        {
                            itemValue = value.GetDriverItem(item_ids);
                        }
                        break;
                    case "column":
                        if (this.m_columns != null) this.m_columns.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "det":     // "DET 1 AUXH TEMP SETPT 150.00"
                        GCDetector det = DetectorAt(item_ids[1]);
                        // When no detector is at that position, a "type" query still gets a fixed
                        // code rather than int.MinValue. Other queries keep the preset value.
                        if (det != null)
                        {
                            itemValue = det.GetDriverItem(item_ids, out itemValue);
                        }
                        else if (item_ids[2] == "type")
                        {
                            itemValue = 15;
                        }
                        break;
                    case "inlet":   // "INLET SS LINER_VOL 900.0"
                        GCInlet inlet = InletAt(item_ids[1]);
                        // Same fallback as the detector case: a missing inlet still answers "type"
                        // with a fixed code.
                        if (inlet != null)
                        {
                            itemValue = inlet.GetDriverItem(item_ids, out itemValue);
                        }
                        else if (item_ids[2] == "type")
                        {
                            itemValue = 8;
                        }
                        break;
                    case "gc":
                        // Reads the stored first-sample preference from the contextual method's
                        // supplement. SetDriverItem(string, int) checks and writes the same field.
                        if (item_ids[1] == "signalpref")
                        {
                            itemValue = this.ContextualMethod.supplement.firstSamplePreferences;
                        }
                        break;
                    case "cft":
                        CFT.GetDriverItem(item_ids, out itemValue);
                        break;
                    // The cs items below report capability flags and instrument identifiers. Some
                    // are fixed values, and the rest depend on the ThisGC model checks.
                    case "csowningcolumnui":
                        itemValue = 1; // COLSUI_OWNER
                        break;
                    case "cs78xxcolumnsrcitems":
                        itemValue = 1; // COLSUI_MAIN & SECOND
                        // 1 for every model except those passing the Is6890 or MODEL_6850 check,
                        // which get 0.
                        if (ThisGC.Is6890() || ThisGC.IsGCModelNumber(GCType.MODEL_6850))
                        {
                            itemValue = 0;
                        }
                        break;
                    case "cssupportedaboutyourgc":
                        // The reverse of the item above: 1 only when the Is6890 or MODEL_6850
                        // check passes.
                        if (ThisGC.Is6890() || ThisGC.IsGCModelNumber(GCType.MODEL_6850))
                        {
                            itemValue = 1;
                        }
                        else
                        {
                            itemValue = 0;
                        }
                        break;
                    case "cspluginssupported":
                        itemValue = 1; // TRUE, supports multiple controller types
                        break;
                    case "csrtlsupported":
                        itemValue = 1; // TRUE, supports Retention Time Locking. Note that some GC/Signal combinations will result in the appropriate RTL UI not being displayed.
                        break;
                    case "csbackflushwizardsupported":
                        itemValue = (ThisGC.IsGCModelNumber(GCType.MODEL_9000) ? 1 : 0); // FALSE for 7890B, TRUE for Mini since it has backflush
                        break;
                    case "cs7890targetmethod":
                    case "cs7890targetmethodtype":
                        // Both ids give 1 unless the Is7820 check passes.
                        if (!ThisGC.Is7820()) itemValue = 1;
                        else itemValue = 0;
                        break;
                    case "csgctype":
                        // The checks run in order and the first one that passes wins, and an
                        // instrument matching none stays at 7890. The IsNexusA and IsNexusE checks
                        // both map to the same number here, while csdsamodule in the string
                        // overload gives them different strings.
                        itemValue = 7890;
                        if (ThisGC.Is7820()) itemValue = 7820;
                        else if (ThisGC.Is9000()) itemValue = 9000;
                        else if (ThisGC.IsNexusA() || ThisGC.IsNexusE()) itemValue = 8890;
                        else if (ThisGC.IsTitan()) itemValue = 8850;
                        else if (ThisGC.Is6890()) itemValue = 6890;
                        else if (ThisGC.IsGCModelNumber(GCType.MODEL_6850)) itemValue = 6850;
                        else itemValue = 7890;
                        break;
                    case "csrtlmaxcolumns":
                        itemValue = ThisGC.MaxColumns;
                        break;
                    case "cssupportrcsamplingdiagram":
                        itemValue = 1;
                        break;
                    case "cssupportrcinstrumentdiagram":
                        itemValue = 1;
                        break;
                    case "peakevalsignal":
                        // The peak-evaluation object gets the unparsed idItem, not the parts
                        // array. m_PE is not null-checked, so without it the catch below leaves
                        // int.MinValue.
                        itemValue = this.m_PE.GetDriverItem(idItem);
                        break;
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (KeyNotFoundException)
            {
            }
        }

        /// <summary>
        /// Get item from GC
        /// </summary>
        /// <param name="idItem">Item to retrieve; see GCDriver::itemIDs for list</param>
        /// <param name="itemValue">Item value</param>
        /// <remarks>Item IDs are parsed and values are retrieved</remarks>
        public void GetDriverItem(string idItem, out string itemValue)
        {
            string[] item_ids = ParseItemId(idItem);
            // An empty string is the "no answer" value for string items.
            itemValue = string.Empty;

            try
            {
                switch (item_ids[0])
                {
                    case "test_oh":
                        // Echoes the requested id back unchanged.
                        itemValue = idItem;
                        break;
                    case "apc":
                        GCApcInlet apc_inlet = ApcAt(item_ids[1]);
                        if (apc_inlet != null) apc_inlet.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "als":
                        if (m_Als != null) m_Als.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "qqq":
                        if (m_qqq != null) m_qqq.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "auxh":
                        AuxHeater aux_heater = this.AuxAt(item_ids[1]);
                        if (aux_heater != null) aux_heater.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "column":
                        if (this.m_columns != null) this.m_columns.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "gc":
                        switch (item_ids[1])
                        {
                            case "context":
                                // Serializes the whole current context, which holds both the
                                // configuration and the method, to XML through Utility.PutToXml.
                                itemValue = Utility.PutToXml(this.m_context);
                                break;
                            case "fw":
                                // Trim strips surrounding whitespace from the stored firmware
                                // revision. A null anywhere in the chain leaves the empty string
                                // through the catch.
                                itemValue = this.m_context.configuration.GCConfiguration.Fixed.FWRevision.GCApplication.Trim();
                                break;
                            case "featuresupported":
                                // The third part names the feature, and bool.ToString turns the
                                // answer into "True" or "False".
                                bool ret = m_theGC.ThisGC.IsGCFeatureSupported(item_ids[2]);
                                itemValue = ret.ToString();
                                break;
                            case "liveconfig":
                                // Unlike "context", this serializes only the live GC configuration
                                // from ThisGC.
                                itemValue = Utility.PutToXml(this.ThisGC.Configuration.GCConfiguration);
                                break;
                        }
                        break;
                    case "inlet":
                        GCInlet inlet = InletAt(item_ids[1]);
                        if (inlet != null) ((GCGasSource)inlet).GetDriverItem(item_ids, out itemValue);
                        break;
                    case "oven":
                        if (m_oven != null) m_oven.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "ltm":
                        GCLtm ltm = LtmAt(item_ids[1]);
                        if (ltm != null) ltm.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "pcm":
                        GCPcmInlet pcm = PcmAt(item_ids[1]);
                        if (pcm != null) pcm.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "cft":
                        CFT.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "mss":
                        MSS.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "intuvo":
                    case "bus":
                        // Here "bus" shares the intuvo handler, while in the double overload that
                        // handler serves guardchip and trap.
                        if (m_AQM != null) m_AQM.GetDriverItem(item_ids, out itemValue);
                        break;
                    case "rtlcalibrations":
                        // Returns the pipe-delimited text of all stored RTL calibrations, which is
                        // null rather than empty when there are none.
                        itemValue = GetRTLCalibrationsString();
                        break;
                    case "flowpaths":
                        // Both flow-path items report the same GetFlowPaths(null) set, one as
                        // non-localized text and the other (flowpathsl) through the localized
                        // report. m_columns is not null-checked, so without columns the catch
                        // leaves the empty string.
                        itemValue = this.m_columns.ReportNonLocalizedFlowPaths(this.m_columns.GetFlowPaths(null));
                        break;
                    case "flowpathsl":
                        itemValue = this.m_columns.ReportFlowPaths(this.m_columns.GetFlowPaths(null), true);
                        break;
                    case "f9k":
                        itemValue = DriverItemF9K.GetDriverItemString(item_ids);

                        break;
                    case "icf":
                        // ICF items are answered only when the MODEL_7890B check passes. On other
                        // models, and for names matching none of the branches, the empty string
                        // stays.
                        if (ThisGC.IsGCModelNumber(GCType.MODEL_7890B))
                        {
                            if (item_ids[1].StartsWith("col1") || item_ids[1].StartsWith("col2"))
                            {
                                // we need to ID just the type: "length | diameter" etc.
                                itemValue = HandleIcfColumnIds(item_ids[1]);
                            }
                            else if (item_ids[1] == "oven_init_temp")
                            {
                                double ti;
                                // Reuses the double getter for the oven setpoint and converts the
                                // result with the current culture. If that lookup leaves the
                                // preset value, the text returned is double.MinValue's own string
                                // form.
                                this.GetDriverItem("oven.t.setpoint", out ti);
                                itemValue = System.Convert.ToString(ti);
                            }
                            else if (item_ids[1].EndsWith("gastype"))
                            {
                                // since state is here <prepend2/7>.<gas>.<something_else>
                                // the substring is 0, gas location < last part, we need to access the 1st part after prepend
                                // split, and compare strings, then get driver item as string
                                string gasitem = "?";

                                // The prefixes are tested in order and the first match picks the
                                // gas item. An unmatched prefix leaves "?", which matches no case
                                // in this method.
                                if (item_ids[1].StartsWith("finl_l"))
                                {
                                    gasitem = "inlet.fr.gas";
                                }
                                // amazing but true, back and front here refer to FLC front and back, not inlet
                                else if (item_ids[1].StartsWith("binl_l"))
                                {
                                    gasitem = "inlet.bk.gas";
                                }
                                else if (item_ids[1].StartsWith("aux3_"))
                                {
                                    // The aux3_, aux4_ and aux5_ prefixes map, in that order, to
                                    // channels a, b and c of APC 1.
                                    gasitem = "apc.1.a.gas";
                                }
                                else if (item_ids[1].StartsWith("aux4_"))
                                {
                                    gasitem = "apc.1.b.gas";
                                }
                                else if (item_ids[1].StartsWith("aux5_"))
                                {
                                    gasitem = "apc.1.c.gas";
                                }

                                // The recursive call writes straight into this method's out
                                // parameter, so its own reset to the empty string and its result
                                // both land here.
                                this.GetDriverItem(gasitem, out itemValue);
                            }
                        }
                        break;
                    case "csdsamodule":
                        // "7890A" is the default when no check passes. The checks run in order and
                        // the first match wins, so the Is7890B check is reached only after the
                        // Nexus, Titan and 9000 checks have failed.
                        itemValue = "7890A";
                        if (ThisGC.IsNexusA())
                        {
                            itemValue = "8890";
                        }
                        else if (ThisGC.IsNexusE())
                        {
                            itemValue = "8860";
                        }
                        else if (ThisGC.IsTitan())
                        {
                            itemValue = "8850";
                        }
                        else if (ThisGC.Is9000())
                        {
                            itemValue = "9000";
                        }
                        else if (ThisGC.Is7890B())
                        {
                            itemValue = "7890B";
                        }
                        else if (ThisGC.Is7820())
                        {
                            itemValue = "7820A";
                        }
                        else if (ThisGC.Is6890())
                        {
                            itemValue = "6890";
                        }
                        else if (ThisGC.IsGCModelNumber(GCType.MODEL_6850))
                        {
                            itemValue = "6850";
                        }
                        break;
                    case "signaldetailslist":
                        itemValue = ListSignalsDetails();
                        break;
                    case "peakevalrefchrom":
                    case "peakevalintegsettings":
                    case "peakevalintegtimedevents":
                    case "peakevalpeaklist":
                        // As in the int overload, the full idItem rather than the parsed parts
                        // goes to the peak-evaluation object.
                        this.m_PE.GetDriverItem(idItem, out itemValue);
                        break;
                    case "controllerversion":
                        // Get the actual version string from the DSA version in the properties file. Remove any leading zeroes for
                        // compatibility with System.Version.
                        string controllerVersion = this.ThisGC.Configuration.DSAVersion;
                        itemValue = DriverSupport.NormalizeDriverVersion(controllerVersion);
                        break;
                    case "driverversion":
                        // Get the actual version string from DeviceDriver.dll. The DSA expects the driver assembly to be named DeviceDriver.dll.
                        itemValue = DriverSupport.DriverFileVersionAttribute;
                        break;
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (KeyNotFoundException)
            {
            }
        }

        /// <summary>
        /// Maps an ICF column id to a column item and returns that item's value as text. For
        /// example, "col1.fnomlen" ends in fnomlen, so propString is "l" and the character at
        /// position 3 is "1", giving the request "column.1.l". The caller passes only ids starting
        /// with col1 or col2, so position 3 always holds that digit.
        /// </summary>
        private string HandleIcfColumnIds(string id)
        {
            // this is not a beauty! id would be: col<n>.fnomlen calpath in c# format is: column.<n>.l and ".property" is removed.
            string propString = string.Empty;
            // The suffixes map as fnomdia to d, calibrateddiameter to d', fnomlen to l,
            // calibratedlength to l', and fthk to t. With no matching suffix, propString stays
            // empty and the request ends in a bare dot.
            if (id.EndsWith("fnomdia"))
            {
                propString = "d";
            }
            else if (id.EndsWith("calibrateddiameter"))
            {
                propString = "d'";
            }
            else if (id.EndsWith("fnomlen"))
            {
                propString = "l";
            }
            else if (id.EndsWith("calibratedlength"))
            {
                propString = "l'";
            }
            else if (id.EndsWith("fthk"))
            {
                propString = "t";
            }

            // the first letter is the index. Use it and retrieve the driver item, then convert to String and return...
            double val;
            this.GetDriverItem($"column.{id.Substring(3, 1)}.{propString}", out val);
            // Convert.ToString uses the current culture, so the decimal separator follows the host
            // settings. If the column lookup leaves the preset value, double.MinValue's text form
            // is returned.
            return System.Convert.ToString(val);
        }

        /// <summary>
        /// Builds one ten-field record per calibration and joins the records with "|", the same
        /// flat layout that ParseRTLCalibrations reads back. For example, two calibrations give 20
        /// fields and 19 separators. When the list is empty, nothing is built and null is returned.
        /// </summary>
        private string GetRTLCalibrationsString()
        {
            // "(ChId)|CalDateTime|PeakLabel|TargetRT|Pressure1|RetTime1|Pressure2|RetTime2|Pressure3|RetTime3(|ChId)(|CalDateTime)(|PeakLabel)(|TargetRT)(|Pressure1)(|RetTime1)(|Pressure2)(|RetTime2)(|Pressure3)(|RetTime3)" +
            string rtlCalibrationsString = null;
            const string sep = "|";
            if (this.ContextualMethod.supplement.RTLCalibrations.Count > 0)
            {
                int idx = 0;
                foreach (RTLMethod rtlMethod in this.ContextualMethod.supplement.RTLCalibrations)
                {
                    // Numbers use invariant "G" formatting so the text parses the same way under
                    // any host culture. Exactly three pressure and retention-time pairs,
                    // RTCalPairs indexes 0 to 2, are written per record.
                    string cs = rtlMethod.FlowPath + sep + rtlMethod.CalDateTime + sep + rtlMethod.Target_Name + sep + rtlMethod.Target_RT.ToString("G", CultureInfo.InvariantCulture) + sep
                        + rtlMethod.RTCalPairs[0].Pressure.ToString("G", CultureInfo.InvariantCulture) + sep + rtlMethod.RTCalPairs[0].RT.ToString("G", CultureInfo.InvariantCulture) + sep
                        + rtlMethod.RTCalPairs[1].Pressure.ToString("G", CultureInfo.InvariantCulture) + sep + rtlMethod.RTCalPairs[1].RT.ToString("G", CultureInfo.InvariantCulture) + sep
                        + rtlMethod.RTCalPairs[2].Pressure.ToString("G", CultureInfo.InvariantCulture) + sep + rtlMethod.RTCalPairs[2].RT.ToString("G", CultureInfo.InvariantCulture);

                    // idx only tells the first record, which is assigned directly, apart from
                    // later ones, which are appended after a "|".
                    if (idx > 0)
                    {
                        rtlCalibrationsString = rtlCalibrationsString + sep + cs;
                    }
                    else
                    {
                        rtlCalibrationsString = cs;
                    }
                    idx++;
                }
            }
            return rtlCalibrationsString;
        }

        /// <summary>
        /// Set the value of a given item in the GC Driver
        /// </summary>
        /// <param name="idItem">Item to set; see GCDriver::itemIDs for list</param>
        /// <param name="itemValue">Item value</param>
        /// <returns>True if successful, false on failure</returns>
        public bool SetDriverItem(string idItem, double itemValue)
        {
            Debug.Assert(!string.IsNullOrEmpty(idItem), "Got null or empty string for idItem");
            string[] item_ids = ParseItemId(idItem);
            // Most branches call the component without a null check, so a missing component raises
            // NullReferenceException, which the catch turns into false. Branches that do check,
            // and those that fall through with break, also end at the final return false.
            try
            {
                switch (item_ids[0])
                {
                    case "rtlpressure":
                        // Unlike the getter, the context chain is not checked here, and a missing
                        // link ends in the catch.
                        return this.m_columns.setRTLPressure(item_ids, this.m_context.method.GC, itemValue);
                    case "test_oh":
                        // Beeps and shows a modal MessageBox, so the call blocks until the box is
                        // closed and then reports success.
                        System.Console.Beep();
                        System.Windows.Forms.MessageBox.Show(string.Format("id: {0} = {1}", idItem, itemValue), "SetDriverItem");
                        return true;
                    case "oven":
                        return m_oven.SetDriverItem(item_ids, itemValue);
                    case "msd_transfer_line":
                        if (m_MSD != null) return m_MSD.SetDriverItem(item_ids, itemValue);
                        break;
                    case "intuvo":
                    case "guardchip":
                    case "trap":
                        if (m_AQM != null) return m_AQM.SetDriverItem(item_ids, itemValue);
                        break;
                    case "auxh":
                        return AuxAt(item_ids[1]).SetDriverItem(item_ids, itemValue);
                    case "ltm":
                        return LtmAt(item_ids[1]).SetDriverItem(item_ids, itemValue);
                    case "det":
                        return DetectorAt(item_ids[1]).SetDriverItem(item_ids, itemValue);
                    case "inlet":
                        return InletAt(item_ids[1]).SetDriverItem(item_ids, itemValue);
                    case "apc":
                        return ApcAt(item_ids[1]).SetDriverItem(item_ids, itemValue);
                    case "qqq":
                        return m_qqq.SetDriverItem(item_ids, itemValue);
                    case "pcm":
                        return PcmAt(item_ids[1]).SetDriverItem(item_ids, itemValue);
                    case "valve":
                        // This uses the indexer instead of TryGetValue, so a valve number with no
                        // entry throws KeyNotFoundException, which is caught below and gives
                        // false. Valve 1 is key 0.
                        return m_valves[Utility.TryParseDefault(item_ids[1], 0) - 1].SetDriverItem(item_ids, itemValue);
                    case "als":
                        return m_Als.SetDriverItem(item_ids, itemValue);
                    case "gcxgc":
                        // SetGCxGCItem itself returns false when there is no GCxGC valve or the
                        // name is unknown.
                        return SetGCxGCItem(item_ids[1], itemValue);
                    case "gc":
                        switch (item_ids[1])
                        {
                            case "postrun":
                                // The post-run time must lie between 0 and the metadata maximum
                                // run time, both ends included, and is kept in m_postRunTime for
                                // the getter's postrun case. For example, 0 is stored while -1
                                // falls to break and returns false.
                                if (itemValue >= 0 && itemValue <= WSMetadata.Supplier.Current.Times.MaxRunTime)
                                {
                                    m_postRunTime = itemValue;
                                    return true;
                                }
                                break;
                            case "outletpressure":
                                // Accepted only within the column-outlet pressure limits from
                                // WSMetadata, both ends included. The value is then stored in
                                // OutletPressure, which the getter's outletpressure case reads.
                                if (itemValue <= WSMetadata.Extensions.ColumnOutlet.Pressure.Maximum
                                    && itemValue >= WSMetadata.Extensions.ColumnOutlet.Pressure.Minimum)
                                {
                                    OutletPressure = itemValue;
                                    return true;
                                }
                                break;
                            case "runlength":
                                // The run length must be positive and no more than
                                // Utility.MaxRunTime, so 0 is refused here although postrun
                                // accepts 0. Ramp.SetNewRuntime builds a new program from the
                                // current one, and the result replaces MethodProgram.
                                if (itemValue > 0 && itemValue <= Utility.MaxRunTime)
                                {
                                    MethodProgram = Ramp.SetNewRuntime(itemValue, MethodProgram);
                                    return true;
                                }
                                break;
                        }
                        break;
                    case "cft":
                        return CFT.SetDriverItem(item_ids, itemValue);
                    case "column":
                        return this.m_columns.SetDriverItem(item_ids, itemValue);
                    case "f9k":
                        return DriverItemF9K.SetDriverItem(item_ids, itemValue);
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (KeyNotFoundException)
            {
            }

            return false;
        }

        /// <summary>
        /// Set the value of a given item in the GC Driver
        /// </summary>
        /// <param name="idItem">Item to set; see GCDriver::itemIDs for list</param>
        /// <param name="itemValue">Item value</param>
        /// <returns>True if successful, false on failure</returns>
        public bool SetDriverItem(string idItem, int itemValue)
        {
            string[] item_ids = ParseItemId(idItem);
            try
            {
                switch (item_ids[0])
                {
                    case "test_oh":
                        System.Console.Beep();
                        System.Windows.Forms.MessageBox.Show(string.Format("id: {0} = {1}", idItem, itemValue), "SetDriverItem");
                        return true;
                    case "cft":
                        // This overload passes this model to CFT as a third argument, unlike the
                        // double and string setters.
                        return CFT.SetDriverItem(item_ids, itemValue, this);
                    case "valve":
                        // Uses the same 1-based to zero-based key as the double setter. A number
                        // with no valve throws KeyNotFoundException, which gives false.
                        return m_valves[Utility.TryParseDefault(item_ids[1], 0) - 1].SetDriverItem(item_ids, itemValue);
                    case "refchrom":
                        // Accepts and discards the value, returning true without storing anything.
                        return true; // ignore barcode
                    case "gc":
                        if (item_ids[1] == "signalpref")
                        {
                            // On an instrument passing the MODEL_7890B check, the preference is
                            // refused with false before any range check.
                            if (ThisGC.IsGCModelNumber(GCType.MODEL_7890B))
                            {
                                // ignore, Covaris has no 7820 first sample prefs.
                                return false;
                            }
                            // The allowed range is 0 to NumberOfSignals, both ends included. With
                            // two signals, 0, 1 and 2 are stored, while -1 or 3 return false and
                            // leave the supplement unchanged.
                            if (itemValue < 0 || itemValue > ThisGC.NumberOfSignals())
                            {
                                return false; // invalid signal pref.
                            }
                            else
                            {
                                this.ContextualMethod.supplement.firstSamplePreferences = itemValue;
                                return true;
                            }
                        }
                        break;
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (KeyNotFoundException)
            {
            }

            return false;
        }

        /// <summary>
        /// Set the value of a given item in the GC Driver
        /// </summary>
        /// <param name="idItem">Item to set; see GCDriver::itemIDs for list</param>
        /// <param name="itemValue">Item value</param>
        /// <returns>True if successful, false on failure</returns>
        public bool SetDriverItem(string idItem, string itemValue)
        {
            string[] item_ids = ParseItemId(idItem);
            try
            {
                switch (item_ids[0])
                {
                    case "test_oh":
                        System.Console.Beep();
                        System.Windows.Forms.MessageBox.Show(string.Format("id: {0} = {1}", idItem, itemValue), "SetDriverItem");
                        return true;
                    case "oven":
                        return m_oven.SetDriverItem(item_ids, itemValue);
                    case "ltm":
                        return LtmAt(item_ids[1]).SetDriverItem(item_ids, itemValue);
                    case "cft":
                        return CFT.SetDriverItem(item_ids, itemValue);
                    case "rtlcalibrations":
                        // Reports success whenever parsing does not throw. A malformed list throws
                        // IndexOutOfRangeException or FormatException, both caught below, and
                        // returns false.
                        ParseRTLCalibrations(itemValue);
                        return true;
                    case "f9k":
                        return DriverItemF9K.SetDriverItem(item_ids, itemValue);
                    case "intuvo":
                        return m_AQM.SetDriverItem(item_ids, itemValue);
                    case "inlet":
                        GCInlet inlet = InletAt(item_ids[1]);
                        if (inlet != null) return inlet.SetDriverItem(item_ids, itemValue);
                        break;
                    case "peakevalcompounds":
                        // Reports true once the XML has been taken in. A caught exception type
                        // raised inside turns into false, but an IOException from the optional
                        // file copy is not caught here and reaches the caller.
                        ParsePeakEvalSetpoints(itemValue);
                        return true;
                    case "peakevalintegration":
                        // Accepted without any action.
                        return true;
                    case "peakevalrefchrom":
                    case "peakevalintegsettings":
                    case "peakevalintegtimedevents":
                    case "peakevalpeaklist":
                        // As in the getters, the full idItem goes to the peak-evaluation object.
                        return this.m_PE.SetDriverItem(idItem, itemValue);
                    case "column":
                        return m_columns.SetDriverItem(item_ids, itemValue);

                }
            }
            catch (NullReferenceException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (KeyNotFoundException)
            {
            }
            catch (FormatException)
            {
            }

            return false;
        }

        // "(ChId)|CalDateTime|PeakLabel|TargetRT|Pressure1|RetTime1|Pressure2|RetTime2|Pressure3|RetTime3(|ChId)(|CalDateTime)(|PeakLabel)(|TargetRT)(|Pressure1)(|RetTime1)(|Pressure2)(|RetTime2)(|Pressure3)(|RetTime3)" +
        private void ParseRTLCalibrations(string itemValue)
        {
            // Reads the flat "|" list ten fields at a time: flow path, date-time text, peak name,
            // target RT, then three pressure and RT pairs. For example, 20 fields give two
            // records. A field count that is not a multiple of ten throws on the last, partial
            // record, and an empty string splits into one empty field and fails at items[1].
            int i = 0;
            // The records are read into a new list, which replaces the calibrations only once the
            // whole list has parsed, so a parse that fails leaves the calibrations as they were.
            var rtlCalibrations = new List<RTLMethod>();
            string[] items = itemValue.Split(new[] { '|' });
            while (i < items.Length)
            {
                RTLMethod rtlMethod = new RTLMethod();
                rtlMethod.FlowPath = items[i];
                rtlMethod.CalDateTime = items[i + 1];
                rtlMethod.Target_Name = items[i + 2];
                // Numbers are parsed with the invariant culture, matching
                // GetRTLCalibrationsString, so "." is the decimal separator whatever the host
                // culture.
                rtlMethod.Target_RT = Convert.ToDouble(items[i + 3], CultureInfo.InvariantCulture);
                rtlMethod.RTCalPairs[0].Pressure = Convert.ToDouble(items[i + 4], CultureInfo.InvariantCulture);
                rtlMethod.RTCalPairs[0].RT = Convert.ToDouble(items[i + 5], CultureInfo.InvariantCulture);
                rtlMethod.RTCalPairs[1].Pressure = Convert.ToDouble(items[i + 6], CultureInfo.InvariantCulture);
                rtlMethod.RTCalPairs[1].RT = Convert.ToDouble(items[i + 7], CultureInfo.InvariantCulture);
                rtlMethod.RTCalPairs[2].Pressure = Convert.ToDouble(items[i + 8], CultureInfo.InvariantCulture);
                rtlMethod.RTCalPairs[2].RT = Convert.ToDouble(items[i + 9], CultureInfo.InvariantCulture);
                i = i + 10;
                rtlCalibrations.Add(rtlMethod);
            }
            this.ContextualMethod.supplement.RTLCalibrations.Clear();
            this.ContextualMethod.supplement.RTLCalibrations.AddRange(rtlCalibrations);
        }

        /// <summary>
        /// Optionally saves the raw XML to a file, then deserializes it into a PECompoundList. It
        /// hands that list and the contextual method's GC section to
        /// CreatePeakEvalSetpointStructure, and finally traces the first compound's expected RT.
        /// </summary>
        private void ParsePeakEvalSetpoints(string xmlPeakEval)
        {
            PECompoundList pecList = null;

            // The file copy is controlled by the SavePeakEvalInfo setting, which is read with true
            // as the fallback argument.
            if (Utility.GetConfigSetting<bool>("SavePeakEvalInfo", true))
            {
                string peakEvalDir = Utility.GetAgilentTempPath(@"\PeakEval");
                // A 14-digit local timestamp names the file, so two calls in the same second
                // target the same path and WriteAllText overwrites the earlier copy.
                string fnsuffix = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                System.IO.File.WriteAllText(string.Format("{0}\\PeakEvalCompounds_{1}.txt", peakEvalDir, fnsuffix), xmlPeakEval);
            }

            pecList = Utility.GetFromNonWsdlXml<PECompoundList>(xmlPeakEval);
            // This runs before the null check below. A null list, or one without CompoundList,
            // throws there only when the method has no Signals array yet, and SetDriverItem's
            // catch then returns false.
            CreatePeakEvalSetpointStructure(this.ContextualMethod.method.GC, pecList);
            if (pecList != null && pecList.CompoundList != null && pecList.CompoundList.Count > 0)
            {
                double firstCompoundRT = pecList.CompoundList[0].ExpectedRT;
                // {0:G2} keeps two significant digits, so an expected RT of 12.345 is traced as
                // 12.
                tsGC.TraceEvent(TraceEventType.Verbose, System.Threading.Thread.CurrentThread.ManagedThreadId, "ParsePeakEvalSetpoints: Retention Time of first peak is {0:G2}", firstCompoundRT);
            }
            else
            {
                tsGC.TraceEvent(TraceEventType.Verbose, System.Threading.Thread.CurrentThread.ManagedThreadId, "ParsePeakEvalSetpoints: Object is null or has null elements");
            }
        }

        /// <summary>
        /// Takes the method's PeakEvaluation when there is one, otherwise a new instance. When that
        /// object has no Signals array, it allocates one sized to the compound count, so five
        /// compounds give five elements. Returns true on every path that does not throw, and a null
        /// meth, or a null pec when Signals is missing, throws.
        /// </summary>
        private bool CreatePeakEvalSetpointStructure(MethodGC meth, PECompoundList pec)
        {
            PeakEvaluationMethod peakEval;
            if (meth.PeakEvaluation == null)
            {
                peakEval = new PeakEvaluationMethod();
            }
            else
            {
                peakEval = meth.PeakEvaluation;
            }

            if (peakEval.Signals == null)
            {
                peakEval.Signals = new PeakEvaluationSignal[pec.CompoundList.Count];
            }

            return true;
        }

        /// <summary>
        /// Reads one GCxGC valve property by name, where "idle" reports 1 for ON and 0 for any
        /// other state. A missing valve and an unknown name both give double.MinValue, the same
        /// value GetDriverItem's double overload uses for "no answer".
        /// </summary>
        double GetGCxGCItem(string idItem)
        {
            if (this.m_GCxGCValve == null)
            {
                return double.MinValue;
            }

            switch (idItem)
            {
                case "idle": return this.m_GCxGCValve.ValveIdleState == OnOffState.ON ? 1 : 0;
                case "delay": return this.m_GCxGCValve.DelayTime;
                case "period": return this.m_GCxGCValve.ModulationTime;
                case "sample": return this.m_GCxGCValve.SampleTime;
                default:
                    break;
            }

            return double.MinValue;
        }

        /// <summary>
        /// Writes one GCxGC valve property by name. For "idle", exactly 0 means OFF and any other
        /// value, such as 0.5 or -1, means ON. Returns false for a missing valve or an unknown
        /// name, and the timing values are stored without range checks.
        /// </summary>
        bool SetGCxGCItem(string idItem, double value)
        {
            if (this.m_GCxGCValve == null)
            {
                return false;
            }

            switch (idItem)
            {
                case "idle": this.m_GCxGCValve.ValveIdleState = (value == 0) ? OnOffState.OFF : OnOffState.ON; return true;
                case "delay": this.m_GCxGCValve.DelayTime = value; return true;
                case "period": this.m_GCxGCValve.ModulationTime = value; return true;
                case "sample": this.m_GCxGCValve.SampleTime = value; return true;
                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// Builds a flat program in which the initial value, the post-run value and the single
        /// segment's target are all the given value. For example, MakeRampLimiter(250) gives
        /// initial 250, post-run 250 and one segment to 250 at rate 0. State and hold times keep
        /// their defaults.
        /// </summary>
        public static RampControl MakeRampLimiter(double value, double rate = 0)
        {
            return new RampControl()
            {
                InitialValue = value,
                PostRunValue = value,
                Ramp = new[] { new RampSpec() { Next = value, Rate = rate } }
            };
        }

        /// <summary>
        /// Moves an existing limiter to a new value by setting the initial value, the post-run
        /// value and the first segment's target. Other segments and all rates are unchanged, and
        /// Ramp must hold at least one segment or the indexing throws.
        /// </summary>
        public static void SetRampLimit(RampControl ramp, double value)
        {
            ramp.PostRunValue = ramp.Ramp[0].Next = value;
            ramp.InitialValue = value;
        }

        /// <summary>
        /// One segment: ramp to valueTo at the given rate, then hold for the given time.
        /// </summary>
        public static RampSpec MakeRampSegment(double valueTo, double rate, double hold)
        {
            return new RampSpec() { Next = valueTo, Rate = rate, HoldTime = hold };
        }

        /// <summary>
        /// The post-run value is set equal to the initial value. With no segments passed, params
        /// supplies an empty array, not null.
        /// </summary>
        public static RampControl MakeRampControl(double initialValue, double initialTime, OnOffState state, params RampSpec[] ramps)
        {
            return MakeRampControl(initialValue, initialTime, initialValue, state, ramps);
        }

        /// <summary>
        /// Creates a new control and fills it through the six-argument SetRampControl.
        /// </summary>
        public static RampControl MakeRampControl(double inlValue, double inlHoldTime, double postValue, OnOffState state, params RampSpec[] ramps)
        {
            var ret = new RampControl();
            SetRampControl(ret, inlValue, inlHoldTime, postValue, state, ramps);
            return ret;
        }

        /// <summary>
        /// Leaves PostRunValue as it was, unlike the six-argument overload. The segment array is
        /// stored by reference, so later changes to the caller's array show in rc.Ramp.
        /// </summary>
        public static void SetRampControl(RampControl rc, double inlValue, double inlHoldTime, OnOffState state, RampSpec[] ramps)
        {
            rc.InitialValue = inlValue;
            rc.InitialHoldTime = inlHoldTime;
            rc.State = state;
            rc.Ramp = ramps;
        }

        /// <summary>
        /// Sets the same fields as the five-argument overload plus PostRunValue. The array is
        /// stored by reference here as well.
        /// </summary>
        public static void SetRampControl(RampControl rc, double inlValue, double inlHoldTime, double postValue, OnOffState state, RampSpec[] ramps)
        {
            rc.InitialValue = inlValue;
            rc.InitialHoldTime = inlHoldTime;
            rc.PostRunValue = postValue;
            rc.State = state;
            rc.Ramp = ramps;
        }

        #endregion
    }
}
