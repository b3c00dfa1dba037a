/*
 * Builds display text for signal sources described by SignalSourceInfo, where P0 selects the
 * module, P1 the subsystem, P2 the signal and P3 a module-specific number. GetSignalDetails
 * formats a few modules directly. For all others it joins the GC's module description, the
 * subsystem text from DetermineSpecificSubsystemName and the signal name.
 * GetGCSignalsFromMethodSupplement picks which signals in a method supplement are sent to the GC,
 * and on some instruments it also updates their Saved flags.
 */
using System;
using System.Collections.Generic;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// General utilities for dealing with signals
    /// </summary>
    public static class SignalUtilities
    {

        /// <summary>
        /// Gets the subsystem names for display in the methods editor based on the signal source information and the gc.
        /// </summary>
        /// <param name="ssi"></param>
        /// <param name="gc"></param>
        /// <returns></returns>
        public static string DetermineSpecificSubsystemName(SignalSourceInfo ssi, GasChromatograph gc)
        {
            // Starts from the plain subsystem name. The cases below add a prefix, add a number, or
            // replace the name entirely.
            string subSystemName = GCLists.SignalSubSystemIds.Display(ssi.P1);
            switch (ssi.P0)
            {
                case SignalSourceModuleID.Septum:
                case SignalSourceModuleID.Septum2:
                    // A septum signal gets the septum-purge prefix only when P3 is 3 and the
                    // subsystem is EPC or PT.
                    if (ssi.P3 == 3 && (ssi.P1 == SignalSourceSubSystemID._EPC || ssi.P1 == SignalSourceSubSystemID.PT))
                        subSystemName = u18N.SEPTUM_PURGE + u18N.EMDASH + subSystemName;
                    break;
                case SignalSourceModuleID.Detector1:
                case SignalSourceModuleID.Detector2:
                case SignalSourceModuleID.Detector3:
                case SignalSourceModuleID.Detector4:
                    {
                        // The detector index is the module ID's numeric value minus 10. gc may be
                        // null here, and the null-conditional calls then leave detector null.
                        int detectorIndex = (int)ssi.P0 - 10;
                        var detector = gc?.DetectorAt(detectorIndex);
                        // For temperature signals, the FIDSignalOffsetCfg, TCD and NCD detector
                        // types are labelled with the burner temperature text instead.
                        if (ssi.P1 == SignalSourceSubSystemID.Temperature && (detector?.TypeId == DeviceTypeID.FIDSignalOffsetCfg || detector?.TypeId == DeviceTypeID.TCD || detector?.TypeId == DeviceTypeID.NCD))
                            subSystemName = u18N.BurnerTemp;
                        else if (ssi.P1 == SignalSourceSubSystemID._EPC || ssi.P1 == SignalSourceSubSystemID.PT)
                        {
                            string gasName = string.Empty;
                            if (gc != null && detector != null)
                                gasName = detector.GasName((GCLists.DetectorFlows)ssi.P3, ssi.P1);
                            // If no gas name is available, the flow number is used. For example,
                            // P3 = 3 gives "#3 - " followed by the subsystem name.
                            if (string.IsNullOrEmpty(gasName))
                                gasName = $"#{ssi.P3}";
                            subSystemName = gasName + " - " + subSystemName;
                        }

                        break;
                    }
                case SignalSourceModuleID.Aux:
                    // Auxiliary modules are numbered consecutively, three per module. With P3 = 0,
                    // Aux gives "#1", Aux2 gives "#4" and Aux3 gives "#7".
                    subSystemName = subSystemName + " #" + Convert.ToString(ssi.P3 + 1);
                    break;
                case SignalSourceModuleID.Aux2:
                    subSystemName = subSystemName + " #" + Convert.ToString(ssi.P3 + 4);
                    break;
                case SignalSourceModuleID.Aux3:
                    subSystemName = subSystemName + " #" + Convert.ToString(ssi.P3 + 7);
                    break;
                case SignalSourceModuleID.PCM1:
                case SignalSourceModuleID.PCM2:
                case SignalSourceModuleID.PCM3:
                    // A PCM signal is prefixed with the AUX label only when P3 is 1.
                    if (ssi.P3 == 1)
                    {
                        subSystemName = u18N.AUX + " " + subSystemName;
                    }

                    break;
                case SignalSourceModuleID.Inlet3:
                case SignalSourceModuleID.Inlet4:
                case SignalSourceModuleID.Inlet5:
                case SignalSourceModuleID.Inlet6:
                    // For inlets 3 to 6, P3 = 2 replaces the subsystem name with the purge-flow
                    // label.
                    if (ssi.P3 == 2)
                        subSystemName = u18N.PurgeFlow;
                    break;
                default:
                    break;
            }

            return subSystemName;
        }

        /// <summary>
        /// Gets the signal details given the signal source information and the gc
        /// </summary>
        /// <param name="ssi"></param>
        /// <param name="gc"></param>
        /// <returns></returns>
        public static string GetSignalDetails(SignalSourceInfo ssi, GasChromatograph gc)
        {
            // Unlike DetermineSpecificSubsystemName, this method dereferences gc in the QQQ, Aux
            // and default paths, so gc must be non-null there.
            switch (ssi.P0)
            {
                case SignalSourceModuleID.Error:
                {
                    string signalName;
                    // The AuxHeater and InjectorHray signals of the Error module are shown as "T1"
                    // and "T2". Every other signal uses its display name.
                    switch (ssi.P2)
                    {
                        case SignalSourceSignalID.AuxHeater:
                            signalName = "T1";
                            break;
                        case SignalSourceSignalID.InjectorHray:
                            signalName = "T2";
                            break;
                        default:
                            signalName = GCLists.SignalIds.Display(ssi.P2);
                            break;
                    }
                    return GCLists.SignalModuleIds.Display(ssi.P0) + " " + Convert.ToString(ssi.P3) + " " + GCLists.SignalSubSystemIds.Display(ssi.P1) + " " + signalName;
                }
                case SignalSourceModuleID.QQQ:
                    return gc.QQQ.ChannelName((int)ssi.P3) + " " + GCLists.SignalSubSystemIds.Display(ssi.P1) + " " + GCLists.SignalIds.Display(ssi.P2);
                case SignalSourceModuleID.GcError:
                    return GCLists.SignalModuleIds.Display(ssi.P0) + " " + GCLists.SignalIds.Display(ssi.P2);
                case SignalSourceModuleID.Aux:
                    // Only 68xx models get this Aux text, numbered P3 + 3, so P3 = 0 gives "#3".
                    // Other models break out and use the general format below.
                    if (gc.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
                    {
                        return u18N.AUX + " #" + Convert.ToString(ssi.P3 + 3) + " " + GCLists.SignalIds.Display(ssi.P2);
                    }
                    break;
            }

            string text = gc.DescribeSignal(ssi.P0);

            return text + " " + DetermineSpecificSubsystemName(ssi, gc) + " " + GCLists.SignalIds.Display(ssi.P2);
        }

        /// <summary>
        /// GetGCSignalsFromMethodSupplement
        /// </summary>
        /// <param name="mthSup"></param>
        /// <param name="theGC"></param>
        /// <returns></returns>
        public static SignalSourceInfo[] GetGCSignalsFromMethodSupplement(MethodSupplement mthSup, Identity theGC)
        {
            // Returns null rather than an empty array when the GC does not support signal
            // download, so callers must check for null.
            if (!theGC.SupportsSignalDownloadToGC())
                return null;
            //
            List<SignalSourceInfo> signalList = new List<SignalSourceInfo>();
            // The loop stops at the shorter of the two arrays, so any surplus entries in either
            // array are ignored.
            for (int i = 0; i < mthSup.signal.Length && i < mthSup.signalIsSaved.Length; i++)
            {
                // On these instruments every signal is returned, and its Saved and SavedSpecified
                // fields in the supplement's array are set in place. Other instruments return only
                // saved signals whose index is below NumberOfSignals().
                if (theGC.IsNexus() || theGC.IsNextuvoFW())
                {
                    mthSup.signal[i].Saved = mthSup.signalIsSaved[i];
                    mthSup.signal[i].SavedSpecified = true;
                    signalList.Add(mthSup.signal[i]);
                }
                else if (mthSup.signalIsSaved[i] && (i < theGC.NumberOfSignals()))
                    signalList.Add(mthSup.signal[i]);
            }
            //
            return signalList.ToArray();
        }

    }
}
