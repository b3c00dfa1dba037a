/*
 * Drives the CFT splitter models with no windows. StandaloneMethodXml synthesizes a GC
 * configuration and serializes it, Method parses that XML into a new GCContextualMethod on every
 * call, Choose writes the configuration choices, and Initialize runs
 * SplitterFlowDataModel.Initialize while capturing the message its OpenDialog event carries. Every
 * test except the vacuum pump one calls Choose before Initialize or before building a
 * PersistenceIntent. The tests then check restrictor geometry and flows against
 * FlowEngine.ColumnFlow, the import of columns from a method, a session round trip through a zip
 * file, and the fallback when a session asks for hardware the method lacks.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Agilent.Analytical.GC7890.CFTCalculators;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using Xunit;
using FlowEngine = Agilent.Analytical.GC7890.FlowEngine;
using Utility = Agilent.Analytical.GC7890.Utility;

namespace GC.Tests.CFT
{
    /// <summary>
    /// The CFT wizard's jobs without its windows (WPF does not load under Mono): the standalone GC,
    /// synthesized as the configuration dialog does, goes to method XML; the splitter model gets
    /// the choices the configuration steps save into it and is initialized from a template;
    /// sessions are written and read back as the save and load commands do.
    /// </summary>
    [Collection("WinForms")]
    public class CFTJobsTests
    {
        /// <summary>The method XML that CFTStandaloneConfig's Continue builds for its default choices.</summary>
        private static string StandaloneMethodXml(bool msd)
        {
            // Two inlets, split/splitless and CIS.
            DeviceTypeID[] inlet = { DeviceTypeID.INLSPLIT, DeviceTypeID.CIS };
            // Four detector slots, mapped to device types by the model's own converter so that
            // they match what the configuration step would produce.
            DeviceTypeID[] detector =
            {
                ConfigurationDataModel.ConvertDetectorTypeToDeviceType(DetectorSelectionType.FID),
                ConfigurationDataModel.ConvertDetectorTypeToDeviceType(DetectorSelectionType.TCD),
                ConfigurationDataModel.ConvertDetectorTypeToDeviceType(DetectorSelectionType.NONE),
                ConfigurationDataModel.ConvertDetectorTypeToDeviceType(DetectorSelectionType.NONE),
            };
            // Three positions; only the first ever holds anything, the MSD transfer line when msd
            // is true.
            PositionID[] pos = { msd ? PositionID.MSD_TRANSFER_LINE : PositionID.NONE, PositionID.NONE, PositionID.NONE };
            // Every valve slot stays at the default value except indices 14 and 23.
            ValveType[] vlv = new ValveType[31];
            vlv[14] = ValveType.FOURPORT;
            vlv[23] = ValveType.SIXPORT;
            // Two arrays of flags, nine and three long, all true, and an unknown MSS
            // configuration.
            var method = GasChromatograph.SynthesizeWSDLConfiguration(inlet, detector, pos,
                Enumerable.Repeat(true, 9).ToArray(), Enumerable.Repeat(true, 3).ToArray(), vlv, MSSConfigEnum.UNKNOWN);
            return Utility.PutToXml(method);
        }

        /// <summary>
        /// Each call deserializes anew, so a test can edit its method without affecting another.
        /// </summary>
        private static GCContextualMethod Method(bool msd = false) => Utility.GetFromXml<GCContextualMethod>(StandaloneMethodXml(msd));

        /// <summary>The choices the configuration steps save into the splitter model before Initialize.</summary>
        private static void Choose(ConfigurationDataModel c, CFTSplitterType type, TemplateOption template)
        {
            c.CFTSplitterType = type;
            // The first flow path choice, followed by the two detector choices, with FID first and
            // TCD second.
            c.SelectedFlowPath = FlowPathSelectionLocation.FrontInlet;
            c.SelectedDetector1Info = c.DetectorInfoList.First(d => d.DetectorType == DetectorSelectionType.FID);
            c.SelectedDetector2Info = c.DetectorInfoList.First(d => d.DetectorType == DetectorSelectionType.TCD);
            c.CarrierGas = GasType.He;
            // The aux source is only set when the model allows a choice, and then it takes the
            // last option offered.
            if (c.CanSelectAuxPressureSource)
                c.AuxPressureSource = c.AuxPressureSourceOptions.Last();
            c.SelectedTemplate = template;
        }

        /// <summary>Initializes the model and returns the report its dialog request carries.</summary>
        private static string Initialize(SplitterFlowDataModel model)
        {
            string report = null;
            // The handler accepts the dialog by returning true and keeps its message; report stays
            // null if Initialize raises no dialog.
            model.OpenDialog += (s, e) => { report = e.Message; return true; };
            model.Initialize();
            return report;
        }

        [Fact]
        public void StandaloneGcWithDefaultTemplateGivesRestrictorLengthsThatCarryTheirFlows()
        {
            GC.Tests.ColumnDB.Db.UseNewFolder();
            var model = new SplitterFlowDataModel(Utility.GetFromXml<GCContextualMethod>(StandaloneMethodXml(false)), true);
            Choose(model.ConfigurationData, CFTSplitterType.Purged2Way, TemplateOption.Default);

            string report = Initialize(model);

            RestrictorDataModel column = model.Restrictors[0];
            // The default template's column is identified by its part number.
            Assert.Equal("19091J-413", column.PartNumber);
            // The report must name the column's second output.
            Assert.Contains(column.Outputs[1].Title, report);
            // Flow balance at the node: the inlet flow plus the makeup flow equals the sum of the
            // flows to the detectors.
            double total = column.InletRestrictorFlow.Value + column.MakeupFlow.Value;
            Assert.Equal(total, column.Outputs.Sum(o => o.FlowToDetector.Value), 6);
            foreach (RestrictorDataModel output in column.Outputs)
            {
                Assert.True(output.Length.IsSet);
                // The solved length passes the output's flow from the node to the detector outlet.
                double flow = FlowEngine.ColumnFlow(column.NodePressure.Value, 0, model.OvenData.OvenInitialTemperature,
                    output.Length.Value, output.InnerDiameter.Value, output.FilmThickness.Value, GasType.He);
                // Agreement to 3 decimals, the node pressure serving as the inlet and 0 as the
                // outlet pressure.
                Assert.Equal(output.FlowToDetector.Value, flow, 3);
            }
        }

        [Fact]
        public void PreColumnSplitDividesTheInletFlowByTheNodePressure()
        {
            GC.Tests.ColumnDB.Db.UseNewFolder();
            var model = new SplitterFlowDataModel(Method(), true);
            Choose(model.ConfigurationData, CFTSplitterType.Passive2Way, TemplateOption.Default);
            model.ConfigurationData.SplitMode = Unpurged2WayMode.PreColumnSplit;

            Initialize(model);

            RestrictorDataModel restrictor = model.Restrictors[0];
            Assert.False(restrictor.IsColumn);
            // The node pressure lies between 0 and the restrictor's inlet pressure.
            Assert.InRange(restrictor.NodePressure.Value, 0, restrictor.InletPressure.Value);
            Assert.Equal(restrictor.InletRestrictorFlow.Value, restrictor.Outputs.Sum(c => c.FlowToDetector.Value), 6);
            // The output ratios are fractions of the inlet flow and add up to 1.
            Assert.Equal(1, restrictor.Outputs.Sum(c => c.FlowRatioToDetector.Value), 6);
        }

        /// <summary>
        /// Nominal length in metres and diameter in metres (0.00025 is 250 um); every column is
        /// heated by Column1.
        /// </summary>
        private static GC_ColumnInfo Column(PneumaticConnectionEnum inlet, PneumaticConnectionEnum outlet, double length, double diameter, double film) =>
            new GC_ColumnInfo { InletConnection = inlet, OutletConnection = outlet, NominalLength = length, NominalDiameter = diameter, FilmThickness = film, HeaterID = ThermalZoneID.Column1 };

        [Fact]
        public void ImportFromMethodTakesTheColumnsOnTheSplitterFlowPath()
        {
            var method = Method();
            var columns = method.configuration.GCConfiguration.Variable.Column;
            // Columns 0 to 2 form the path: front inlet to aux pressure 1, which then feeds the
            // front and back detectors.
            columns[0] = Column(PneumaticConnectionEnum.FRONT_INLET, PneumaticConnectionEnum.AUX_PRESSURE_1, 30, 0.00025, 0.00025);
            columns[1] = Column(PneumaticConnectionEnum.AUX_PRESSURE_1, PneumaticConnectionEnum.FRONT_DETECTOR, 0.8, 0.00018, 0);
            columns[2] = Column(PneumaticConnectionEnum.AUX_PRESSURE_1, PneumaticConnectionEnum.BACK_DETECTOR, 1.2, 0.00015, 0);
            // Built without the second argument that the other tests pass as true.
            var model = new SplitterFlowDataModel(method);
            Choose(model.ConfigurationData, CFTSplitterType.Purged2Way, TemplateOption.ImportFromMethod);

            string report = Initialize(model);

            // The import report must name the third restrictor.
            Assert.Contains(model.Restrictors[2].Title, report);
            // Length and diameters come straight from the method's columns.
            Assert.Equal(30, model.Restrictors[0].Length.Value);
            Assert.Equal(0.00018, model.Restrictors[1].InnerDiameter.Value);
            Assert.Equal(0.00015, model.Restrictors[2].InnerDiameter.Value);
            // The imported flow of the first output is carried by a length solved for it.
            Assert.True(model.Restrictors[1].FlowToDetector.IsSet);
            Assert.True(model.Restrictors[1].Length.IsSet);
        }

        [Fact]
        public void SavedSessionLoadsBackToTheSameConfiguration()
        {
            var model = new SplitterFlowDataModel(Method(msd: true), true);
            Choose(model.ConfigurationData, CFTSplitterType.Purged2Way, TemplateOption.NoTemplate);
            model.ConfigurationData.SelectedDetector2Info = model.ConfigurationData.DetectorInfoList.First(d => d.DetectorType == DetectorSelectionType.MSD);
            model.Initialize();

            // Written as SaveCalculationsCommand does, read as the standalone dialog's Open does.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".cft");
            // Update mode creates the archive, and the three entries are written in this order.
            using (ZipArchive archive = ZipFile.Open(path, ZipArchiveMode.Update))
            {
                archive.WriteZipEntry("Metadata.xml", new PersistenceMetadata());
                archive.WriteZipEntry("Method.xml", model.GCMethod);
                archive.WriteZipEntry("Intent.xml", new PersistenceIntent(model));
            }
            StandaloneData loaded;
            // Each entry is read back by name into the type it was written from.
            using (ZipArchive archive = ZipFile.OpenRead(path))
                loaded = new StandaloneData(CFTUtility.ReadZipEntry<PersistenceMetadata>(archive, "Metadata.xml"),
                    CFTUtility.ReadZipEntry<PersistenceIntent>(archive, "Intent.xml"),
                    CFTUtility.ReadZipEntry<GCContextualMethod>(archive, "Method.xml"));
            File.Delete(path);

            var config = new ConfigurationDataModel(loaded.Method);
            var splitter = new SplitterFlowDataModel(loaded.Method, true);
            // ApplyIntent works on config and splitter through ref and returns the list of
            // mismatches, which must be empty.
            string mismatches = loaded.Intent.ApplyIntent(ref config, ref splitter).ToString();

            ConfigurationDataModel saved = model.ConfigurationData;
            // The metadata must carry the current major version.
            Assert.Equal(PersistenceMetadata.CurrentMajorVersion, loaded.Metadata.majorVersion);
            Assert.Equal(string.Empty, mismatches);
            Assert.Equal(saved.CFTSplitterType, config.CFTSplitterType);
            Assert.Equal(saved.SelectedFlowPath, config.SelectedFlowPath);
            Assert.Equal(saved.SelectedDetector1Info, config.SelectedDetector1Info);
            Assert.Equal(saved.SelectedDetector2Info, config.SelectedDetector2Info);
            Assert.Equal(saved.SelectedDetector3Info, config.SelectedDetector3Info);
            Assert.Equal(saved.CarrierGas, config.CarrierGas);
            Assert.Equal(saved.AuxPressureSource, config.AuxPressureSource);
            Assert.True(loaded.Intent.HasMSDSelected);
        }

        [Fact]
        public void VacuumPumpCanBeChosenBeforeTheRestrictorsExist()
        {
            var model = new SplitterFlowDataModel(Method(msd: true), true);

            // Called before Choose and Initialize, so no restrictors exist yet, and the selection
            // must still hold.
            model.MSDData.SelectedMSDVacuumPumpType = model.MSDData.MSDVacuumPumpTypeList.First(p => p.Type == VacuumPumpType.Turbo);

            Assert.Equal(VacuumPumpType.Turbo, model.MSDData.SelectedMSDVacuumPumpType.Type);
        }

        [Fact]
        public void ConstantSplitRatioAboveTheInletFlowKeepsTheNodeFlowsBalanced()
        {
            var model = new SplitterFlowDataModel(Method(msd: true), true);
            Choose(model.ConfigurationData, CFTSplitterType.Purged2Way, TemplateOption.NoTemplate);
            model.ConfigurationData.SelectedDetector1Info = model.ConfigurationData.DetectorInfoList.First(d => d.DetectorType == DetectorSelectionType.MSD);
            Initialize(model);
            RestrictorDataModel column = model.Restrictors[0];
            // Starts with 2 + 1 = 3 mL/min into the node.
            column.InletRestrictorFlow.Value = 2;
            column.MakeupFlow.Value = 1;
            model.MSDData.FlowSplitterSetupMode = FlowSplitterSetupMode.ConstantSplitRatio;
            model.MSDData.Flow.Value = 1;

            // 1 mL/min at a ratio of 0.8 needs 1.25 mL/min in all, less than the inlet's 2.
            column.Outputs[0].FlowRatioToDetector.Value = 0.8;

            // Setting the ratio replaces the earlier total of 3 with 1.0 / 0.8 = 1.25, and the
            // outputs carry the same 1.25.
            Assert.Equal(1.25, column.InletRestrictorFlow.Value + column.MakeupFlow.Value, 6);
            Assert.Equal(1.25, column.Outputs.Sum(o => o.FlowToDetector.Value), 6);
        }

        [Fact]
        public void TwoByTwoSessionOnAGcWithoutBackInletFallsBackAndSaysWhy()
        {
            var model = new SplitterFlowDataModel(Method(), true);
            Choose(model.ConfigurationData, CFTSplitterType.TwoByTwo, TemplateOption.NoTemplate);
            // The intent is taken from a method that still has both inlets.
            var intent = new PersistenceIntent(model);

            var oneInlet = Method();
            // Inlet index 1 is the back inlet that TwoByTwo needs.
            oneInlet.configuration.GCConfiguration.Fixed.Inlet[1].ConfiguredForGC = false;
            var config = new ConfigurationDataModel(oneInlet);
            var splitter = new SplitterFlowDataModel(oneInlet, true);
            string mismatches = intent.ApplyIntent(ref config, ref splitter).ToString();

            // With no back inlet the splitter type falls back to None.
            Assert.Equal(CFTSplitterType.None, config.CFTSplitterType);
            // The message is built from the same resource strings that ApplyIntent uses.
            Assert.Contains(string.Format(global::CFTCalculators.Resources.CFTResources.DeviceNotPresent, global::CFTCalculators.Resources.CFTResources.BackInlet), mismatches);
            Assert.Contains(global::CFTCalculators.Resources.CFTResources.TwoByTwoNotAvailable, mismatches);
        }
    }
}
