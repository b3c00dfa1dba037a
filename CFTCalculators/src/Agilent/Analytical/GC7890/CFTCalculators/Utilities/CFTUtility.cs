/*
 * Static helpers that turn restrictor data models into GC_ColumnInfo objects for flow
 * calculations. Each is connected to the selected inlet or to a detector, and any length inside an
 * MSD moves into a separately heated out-segment. The rest are standalone tools: enum mapping, a
 * range test, a Deans switch minimum flow, suggested minimum restrictor flows, XML zip entry read
 * and write, and an inlet label.
 */
using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using FendaLia.UI.Common.CustomClasses.ViewModels;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using CFTCalculators.Resources;
using System;

namespace Agilent.Analytical.GC7890.CFTCalculators.Utilities
{
    public static class CFTUtility
    {
        /// <summary>
        /// 4.0 divided by Units.MicroBarToPsi gives 4 psi in microbar when that factor converts
        /// microbar to psi, matching the microbar pressures the flow calculations take.
        /// </summary>
        public static readonly double NODEPRESSUREDEFAULTG = (4.0 / Units.MicroBarToPsi);

        private const double _DEANSSWITCH_MULT = 1.5;

        /// <summary>
        /// Returns one entry per restrictor, in input order. With no Input, the restrictor is fed
        /// from the selected inlet; otherwise it ends at the detector picked by its Index. Either
        /// way the other end is marked VACUUM.
        /// </summary>
        public static List<GC_ColumnInfo> GetGC_ColumnInfosFromRestrictorDataModels(Identity thisGC, RestrictorDataModel[] restrictors, ConfigurationDataModel config, ThermalZoneID msdZone, MSDDataModel msdConfig = null)
        {
            List<GC_ColumnInfo> gcInfos = new List<GC_ColumnInfo>();

            foreach (RestrictorDataModel r in restrictors)
            {
                GC_ColumnInfo gcInfo = RestrictorDataModelToGCColumnInfo(r, msdZone, msdConfig);

                if (r.Input == null)
                {
                    // Any flow path other than FrontInlet falls to the back inlet.
                    if (config.SelectedFlowPath == FlowPathSelectionLocation.FrontInlet)
                    {
                        gcInfo.InletConnection = PneumaticConnectionEnum.FRONT_INLET;
                    }
                    else
                    {
                        gcInfo.InletConnection = PneumaticConnectionEnum.BACK_INLET;
                    }
                    gcInfo.OutletConnection = PneumaticConnectionEnum.VACUUM;
                }
                else
                {
                    gcInfo.OutletConnection = GetDetectorConnectionEnum(r.Index, config);
                    gcInfo.InletConnection = PneumaticConnectionEnum.VACUUM;
                }
                gcInfos.Add(gcInfo);
            }
            return gcInfos;
        }

        /// <summary>
        /// When the restrictor outputs to an MSD and a config is given, the length inside the MSD
        /// becomes an OutSegment heated by msdZone, and the total stays the same. A 1.0 restrictor
        /// with LengthInMSD 0.2 becomes 0.8 on Column1 plus 0.2 in the segment, with the same
        /// diameter and film.
        /// </summary>
        public static GC_ColumnInfo RestrictorDataModelToGCColumnInfo(RestrictorDataModel restrictor, ThermalZoneID msdZone, MSDDataModel msdConfig = null)
        {
            GC_ColumnInfo gcInfo = new GC_ColumnInfo();
            gcInfo.NominalLength = restrictor.Length.Value;
            gcInfo.NominalDiameter = restrictor.InnerDiameter.Value;
            gcInfo.FilmThickness = restrictor.FilmThickness.Value;
            gcInfo.HeaterID = ThermalZoneID.Column1;

            if (restrictor.OutputsToMSD && msdConfig != null)
            {
                gcInfo.NominalLength -= msdConfig.LengthInMSD.Value;
                gcInfo.OutSegment = new ColumnSegment();
                gcInfo.OutSegment.NominalLength = msdConfig.LengthInMSD.Value;
                gcInfo.OutSegment.NominalDiameter = restrictor.InnerDiameter.Value;
                gcInfo.OutSegment.FilmThickness = restrictor.FilmThickness.Value;
                gcInfo.OutSegment.HeaterID = msdZone;
            }
            return gcInfo;
        }

        /// <summary>
        /// Only the temperature limits are set: 0 to 325, with a programmed maximum of 350.
        /// </summary>
        public static ColumnEx GetRestrictorDBBase()
        {
            return new Agilent.Analytical.JaldeZa.ColumnEx()
            {
                MaxTemp = 325,
                ProgMaxTemp = 350,
                MinTemp = 0,
            };
        }

        /// <summary>
        /// Index 0, 1 and 2 select detectors 1 to 3. Any other index leaves selectedDetectorInfo
        /// null, so reading PneumaticConnection throws.
        /// </summary>
        public static PneumaticConnectionEnum GetDetectorConnectionEnum(double columnIndex, ConfigurationDataModel config)
        {
            DetectorInfo selectedDetectorInfo = null;
            switch (columnIndex)
            {
                case 0:
                    selectedDetectorInfo = config.SelectedDetector1Info;
                    break;
                case 1:
                    selectedDetectorInfo = config.SelectedDetector2Info;
                    break;
                case 2:
                    selectedDetectorInfo = config.SelectedDetector3Info;
                    break;
            }
            return selectedDetectorInfo.PneumaticConnection;
        }

        /// <summary>
        /// IsBetween(5, 5, 10) is true by default and false with inclusive off, since both ends are
        /// then excluded.
        /// </summary>
        public static bool IsBetween(double val, double min, double max, bool inclusive = true)
        {
            if (inclusive)
                return (val >= min && val <= max);
            return (val > min && val < max);
        }

        public static PneumaticConnectionEnum ToPneumaticConnectionEnum(this FlowPathSelectionLocation flowPath)
        {
            switch (flowPath)
            {
                case FlowPathSelectionLocation.FrontInlet: return PneumaticConnectionEnum.FRONT_INLET;
                case FlowPathSelectionLocation.BackInlet: return PneumaticConnectionEnum.BACK_INLET;
            }
            return PneumaticConnectionEnum.NONE;
        }

        /// <summary>
        /// Returns the larger of flow plus 1 and flow times 1.5; the two meet at 2. A flow of 1.0
        /// gives 2.0, while 4.0 gives max(5.0, 6.0) = 6.0.
        /// </summary>
        public static double MinimumDeansSwitchFlow(double primaryColFlow)
        {
            return Math.Max(primaryColFlow + 1.0, primaryColFlow * _DEANSSWITCH_MULT);
        }

        public struct DiameterFlow
        {
            public double Diameter;
            public double He_Flow;
            public double N2_Flow;
            public double H2_Flow;
            public double Ar_Flow;
        }
        /// <summary>
        /// Builds a fresh array on each call, with rows in rising Diameter. Each gas flow is a
        /// fixed multiple of the diameter, so 0.25 gives He 1.0, N2 0.313, H2 1.25 and Ar 0.275.
        /// </summary>
        public static DiameterFlow[] GetSuggestedMinRestrictorFlows()
        {
            return new DiameterFlow[]
            {
                    new DiameterFlow() { Diameter = 0.1, He_Flow = 0.4, N2_Flow = 0.125, H2_Flow = 0.5, Ar_Flow = 0.11 },
                    new DiameterFlow() { Diameter = 0.18, He_Flow = 0.72, N2_Flow = 0.225, H2_Flow = 0.9, Ar_Flow = 0.198 },
                    new DiameterFlow() { Diameter = 0.20, He_Flow = 0.8, N2_Flow = 0.25, H2_Flow = 1.0, Ar_Flow = 0.22 },
                    new DiameterFlow() { Diameter = 0.25, He_Flow = 1.0, N2_Flow = 0.313, H2_Flow = 1.25, Ar_Flow = 0.275 },
                    new DiameterFlow() { Diameter = 0.32, He_Flow = 1.28, N2_Flow = 0.4, H2_Flow = 1.6, Ar_Flow = 0.352 },
                    new DiameterFlow() { Diameter = 0.45, He_Flow = 1.8, N2_Flow = 0.563, H2_Flow = 2.25, Ar_Flow = 0.495 },
                    new DiameterFlow() { Diameter = 0.53, He_Flow = 2.12, N2_Flow = 0.663, H2_Flow = 2.65, Ar_Flow = 0.583 }
            };
        }

        /// <summary>
        /// Reads the whole entry as text and deserializes it. If the entry is missing, GetEntry
        /// returns null and Open throws.
        /// </summary>
        public static T ReadZipEntry<T>(this ZipArchive zip, string entryName) where T : new()
        {
            using (StreamReader sr = new StreamReader(zip.GetEntry(entryName).Open()))
            {
                return Utility.GetFromXml<T>(sr.ReadToEnd());
            }
        }

        public static void WriteZipEntry<T>(this ZipArchive zip, string entryName, T obj)
        {
            var entry = zip.GetEntry(entryName);
            if (entry == null)
                entry = zip.CreateEntry(entryName);
            Stream entryStream = entry.Open();
            // Truncating first keeps bytes of a longer previous entry from trailing the new XML.
            // Disposing the writer then flushes and closes the stream.
            if (entryStream.CanSeek)
                entryStream.SetLength(0);
            using (StreamWriter sw = new StreamWriter(entryStream))
            {
                sw.Write(Utility.PutToXml(obj));
            }
        }

        public static string GetInletString(int inletPos, DeviceTypeID type)
        {
            // Position 0 reads as front and any other position as back, joined by a space to the
            // device type's display name.
            return (inletPos == 0 ? CFTResources.Front : CFTResources.BackPos) + ' ' + GCLists.DeviceTypeIds.Display(type);
        }
    }
}
