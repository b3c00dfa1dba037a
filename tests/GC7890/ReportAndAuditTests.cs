/*
 * Checks how method settings become report sections, and how two settings or sections compare into
 * audit trail entries. Ramp builds a program that is on, starts at 40 and holds 1, using the given
 * steps. SectionType turns a ramp into parameters plus a program table, and CompareSectionTypes
 * walks two sections to list Added, Changed or Deleted entries.
 */
using System.Linq;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace GC.Tests.GC7890
{
    /// <summary>
    /// Facts in the same xUnit collection do not run in parallel with one another.
    /// </summary>
    [Collection("WinForms")]
    public class ReportAndAuditTests
    {
        private static RampControl Ramp(params RampSpec[] steps) =>
            new RampControl { State = OnOffState.ON, InitialValue = 40, InitialHoldTime = 1, Ramp = steps };

        [Fact]
        public void ARampBecomesASectionWithItsProgramTable()
        {
            // The second step has rate 0, and only one row is expected, so that step does not
            // become a row.
            var s = new SectionType("OVEN", Ramp(new RampSpec { Rate = 10, Next = 200, HoldTime = 2 }, new RampSpec { Rate = 0 }),
                Units.TemperatureUnits, Units.TemperatureChangeUnits, false, true);
            // Compare COLUMN below: these flags decide whether HOLD or POSTRUN follows INITIAL.
            Assert.Equal(new[] { "STATE", "INITIAL", "HOLD" }, s.Parameter.Select(p => p.ID));
            Assert.Equal(u18N.ON, s.Parameter[0].Value);
            Assert.Equal(u18N.PROGRAM, s.Table[0].Name);
            Assert.Single(s.Table[0].Row);
            Assert.Equal(new[] { "RATE", "NEXT", "HOLD" }, s.Table[0].Row[0].Parameter.Select(p => p.ID));
        }

        [Fact]
        public void AnIsothermalRampHasNoTableAndOnlyTheOvenKeepsItsHoldTime()
        {
            // With no ramp steps there is no program, so Table stays null instead of empty.
            var column = new SectionType("COLUMN", Ramp(), Units.PressureUnits, Units.PressureChangeUnits, true);
            Assert.Null(column.Table);
            Assert.Equal(new[] { "STATE", "INITIAL", "POSTRUN" }, column.Parameter.Select(p => p.ID));
        }

        [Fact]
        public void NamesComeFromTheResourceOfTheIdElseTheId()
        {
            // The id is looked up as a resource key; an unknown key such as NO_SUCH_KEY falls back
            // to the id itself.
            Assert.Equal(u18N.HOLD_TIME, new ParameterType("HOLD_TIME", "min", "2").Name);
            Assert.Equal("NO_SUCH_KEY", new ParameterType("NO_SUCH_KEY", "min", "2").Name);
            Assert.Equal(u18N.OVEN, new SectionType("OVEN").Name);
            var report = ReportType.MTReport("Method");
            Assert.Contains(u18N.GC, report.ToFormattedString());
        }

        [Fact]
        public void ComparingTwoValuesGivesAnEntryOnlyWhenTheyDiffer()
        {
            AuditTrailEntryType changed = AuditTrailEntryType.CompareStringSetpoints("Inlet", "Split", "Splitless");
            Assert.Equal(OperationEnum.Changed, changed.Operation);
            Assert.Equal(string.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, "Inlet", "Split", "Splitless"), changed.AuditTrailText);
            Assert.Null(AuditTrailEntryType.CompareStringSetpoints("Inlet", "Split", "Split"));
            // 50.0 against 50.000001 gives no entry, so nearly equal doubles are not a change. NaN
            // marks an absent value: NaN → 50 is Added and 50 → NaN is Deleted.
            Assert.Null(AuditTrailEntryType.CompareDoubleSetpoints("Oven", 50.0, 50.000001, "C"));
            Assert.Equal(OperationEnum.Added, AuditTrailEntryType.CompareDoubleSetpoints("Oven", double.NaN, 50, "C").Operation);
            Assert.Equal(OperationEnum.Deleted, AuditTrailEntryType.CompareDoubleSetpoints("Oven", 50, double.NaN, "C").Operation);
        }

        [Fact]
        public void ComparingTwoMethodSectionsListsWhatChanged()
        {
            var a = new SectionType("OVEN", Ramp(new RampSpec { Rate = 10, Next = 200, HoldTime = 2 }), Units.TemperatureUnits, Units.TemperatureChangeUnits, false, true);
            var b = new SectionType("OVEN", Ramp(new RampSpec { Rate = 20, Next = 200, HoldTime = 2 }), Units.TemperatureUnits, Units.TemperatureChangeUnits, false, true);
            // A section compared with itself gives nothing. Changing only the rate gives Changed
            // entries, and a null second section gives a single Deleted entry for the whole
            // section.
            Assert.Empty(AuditTrailEntryType.CompareSectionTypes(a, a));
            var entries = AuditTrailEntryType.CompareSectionTypes(a, b).ToList();
            Assert.NotEmpty(entries);
            Assert.All(entries, e => Assert.Equal(OperationEnum.Changed, e.Operation));
            Assert.Equal(OperationEnum.Deleted, AuditTrailEntryType.CompareSectionTypes(a, null).Single().Operation);
        }

        [Fact]
        public void ATableWithoutRowsComparesAsAnEmptyTable()
        {
            var a = new SectionType("OVEN", Ramp(new RampSpec { Rate = 10, Next = 200, HoldTime = 2 }), Units.TemperatureUnits, Units.TemperatureChangeUnits, false, true);
            var b = new SectionType("OVEN", Ramp(new RampSpec { Rate = 10, Next = 200, HoldTime = 2 }), Units.TemperatureUnits, Units.TemperatureChangeUnits, false, true);
            // A null Row list reads as an empty table, so b's three row parameters, RATE, NEXT and
            // HOLD, each count as Added.
            a.Table[0].Row = null;
            Assert.Equal(3, AuditTrailEntryType.CompareSectionTypes(a, b).Count(e => e.Operation == OperationEnum.Added));
        }

        [Fact]
        public void FormattingARowTwiceGivesTheSameText()
        {
            var s = new SectionType("OVEN", Ramp(new RampSpec { Rate = 10, Next = 200, HoldTime = 2 }), Units.TemperatureUnits, Units.TemperatureChangeUnits, false, true);
            // A second formatting must give the same text, so formatting does not change what a
            // later call produces. The row parameter names stay resolved to their resources.
            string first = s.ToFormattedString();
            Assert.Equal(first, s.ToFormattedString());
            Assert.Equal(u18N.RATE, s.Table[0].Row[0].Parameter[0].Name);
        }
    }
}
