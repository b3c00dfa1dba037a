/*
 * Turns sampler command strings into tracked-change event data through two command crackers, and
 * checks how sample-prep XML helpers behave when the prep engine is not installed. The crackers
 * parse the verb and its comma-separated fields, using the syringe volume to work out volumes. The
 * layout helpers pull resource names and types out of layout XML.
 */
using System;
using System.IO;
using Agilent.Analytical.Als.InjectorProgramming;
using Agilent.Analytical.AutomationEngine.SamplePrep;
using Xunit;

namespace GC.Tests.SamplePrep
{
    public class SamplePrepTests
    {
        /// <summary>
        /// A minimal sampler command. VerbName is the first space-separated token, so "DISP
        /// S1,3,4,40" gives "DISP".
        /// </summary>
        class Cmd : ISamplerCommand
        {
            public Cmd(string command) { Command = command; }
            public string Command { get; }
            public string VerbName => Command.Split(' ')[0];
        }

        [Fact]
        public void DispenseCommandBecomesATrackedVialUse()
        {
            // With a syringe volume of 10, the fields S1,3,4,40 give From "S1 3" and To "S1 4".
            // The last field, 40 percent, gives 0.40 * 10 = 4.0 used, counted as one use.
            var e = EzspCommandCracker.GenerateTrackedObjectChangeEventArgs_2_3(new Cmd("DISP S1,3,4,40"), 10.0);
            Assert.Equal(EzspChangeType_2_3.VialUse, e.ChangeType);
            Assert.Equal(EzspChangeType.VialUse, e.Change);
            Assert.Equal("DISP S1,3,4,40", e.Command);
            Assert.Equal("S1 3", e.From);
            Assert.Equal("S1 4", e.To);
            Assert.Equal(4.0, e.VolumeUsed);
            Assert.Equal(1, e.Uses);
        }

        [Fact]
        public void VerbsMapToTheirChangesAndDefaults()
        {
            var move = EzspCommandCracker.GenerateTrackedObjectChangeEventArgs_2_3(new Cmd("MOVE 5,FR 1"), 10.0);
            Assert.Equal(EzspChangeType_2_3.VialMove, move.ChangeType);
            Assert.Equal("5", move.From);

            // Wash: volume is percent x syringe count x syringe volume, counted as one use.
            var wash = EzspCommandCracker.GenerateTrackedObjectChangeEventArgs_2_3(new Cmd("WASH SA,2,3,A,50"), 10.0);
            Assert.Equal(EzspChangeType_2_3.VialUse, wash.ChangeType);
            Assert.Equal(15.0, wash.VolumeUsed);
            Assert.Equal("SA A", wash.To);

            // With empty fields, PUMP falls back to From "FR 1" and 5.0 used at syringe volume 10.
            var pump = EzspCommandCracker.GenerateTrackedObjectChangeEventArgs_2_3(new Cmd("PUMP ,,0,"), 10.0);
            Assert.Equal(EzspChangeType_2_3.Pump, pump.ChangeType);
            Assert.Equal("FR 1", pump.From);
            Assert.Equal(5.0, pump.VolumeUsed);

            Assert.Equal(EzspChangeType_2_3.Heat, EzspCommandCracker.GenerateTrackedObjectChangeEventArgs_2_3(new Cmd("HEAT 50"), 10).ChangeType);
            // A verb the cracker does not know gives Unknown instead of throwing.
            Assert.Equal(EzspChangeType_2_3.Unknown, EzspCommandCracker.GenerateTrackedObjectChangeEventArgs_2_3(new Cmd("FOO 1"), 10).ChangeType);
            Assert.Equal(EzspChangeType.Heat, G4514ACommandCracker.GenerateTrackedObjectChangeEventArgs(new Cmd("HEAT 50"), 10).Change);
            // In the older cracker, WAIT touches no resources and says so in its message.
            Assert.Equal("No Resources Involved", G4514ACommandCracker.GenerateTrackedObjectChangeEventArgs(new Cmd("WAIT 1"), 10).Message);
        }

        [Fact]
        public void ProgramValidationStopsAtTheMissingEngine()
        {
            // The runner shadow-copies the assembly: put the shipped schemas beside that copy, as an
            // install has them. Without the licensed engine its schema is absent, so no program is valid.
            var dir = Path.GetDirectoryName(typeof(EzspUtility).Assembly.Location);
            // Schema files are copied only if missing, so files already beside the assembly are
            // kept.
            foreach (var xsd in new[] { "EzspLocator.xsd", "DirectControlItem.xsd" })
                if (!File.Exists(Path.Combine(dir, xsd)))
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, xsd), Path.Combine(dir, xsd));
            Assert.False(EasySamplePrepLicenseInfo.IsEasySamplePrepInstalled);
            Assert.False(EzspUtility.IsValidEzspProgramXml("<DirectControlItem Type=\"EzspReplenishResources\" />"));
            // The schema set fails inside its static initializer, which surfaces as a
            // TypeInitializationException whose inner message names the missing schema file.
            var ex = Assert.Throws<TypeInitializationException>(() => EzspXmlSchemaSet.SchemaSet);
            Assert.Contains("SamplePrepProgramSchema3.xsd", ex.InnerException.Message);
            // What depends on the engine is not there either.
            Assert.Throws<FileNotFoundException>(() => EzspUtility.CreateResourceManager("<ResourceManager/>"));
        }

        [Fact]
        public void LayoutXmlGivesResourceNamesAndTypes()
        {
            var xml = "<Layouts><VialAllocationLayout Name=\"Solvent A\" ResourceType=\"ChemicalResource\"/><VialAllocationLayout Name=\"Bad\"/></Layouts>";
            // Names come from every VialAllocationLayout in document order, including one with no
            // ResourceType.
            Assert.Equal(new[] { "Solvent A", "Bad" }, EzspUtility.GetResourceNames(xml));
            var types = EzspUtility.GetResourceTypes(xml);
            // Types are returned only for layouts that have a ResourceType.
            Assert.Single(types);
            Assert.Equal("ChemicalResource", types[0].Value);
            // Malformed XML yields an empty result instead of an exception.
            Assert.Empty(EzspUtility.GetResourceTypes("<not xml"));
        }
    }
}
