/*
 * Checks the display lookups that turn enum members into text, and the format resources their
 * callers fill in. A lookup shows the member's resource text where there is one, else the member's
 * name.
 */
using Agilent.Analytical.GC7890;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace GC.Tests.GC7890
{
    public class ListsAndStringsTests
    {
        [Fact]
        public void DisplayListsShowTheTextOfEachMember()
        {
            Assert.Equal("On", GCLists.OnOffIds.Display(OnOffState.ON));
            Assert.Equal(u18N.OFF, GCLists.OnOffIds.Display(OnOffState.OFF));
            Assert.Equal("Oven", GCLists.ExceptionSystemIds.Display(GCLists.ExceptionSubsystem.SUBSYSTEM_OVEN_DVC));
            Assert.Equal(u18N.GAS4, GCLists.DetectorFlowIds.Display(GCLists.DetectorFlows.GAS4));
        }

        [Fact]
        public void AMemberWithoutTextShowsItsName()
        {
            // FUEL and E_A2XCD_COMM have no resource text, so their enum names are shown.
            Assert.Equal("FUEL", GCLists.DetectorFlowIds.Display(GCLists.DetectorFlows.FUEL));
            Assert.Equal("E_A2XCD_COMM", GCLists.EventLogMessageIds.Display(GCLists.EventLogMessages.E_A2XCD_COMM));
        }

        [Fact]
        public void TheMaintenanceLogReadsItsOwnResources()
        {
            Assert.Equal("Column 1 injections: service due",
                GCLists.MaintenanceLogLookup.Display(GCLists.MaintenanceLogEntriesEnum.E_1_COL_INJECTIONS_SERV_DUE));
            // The maintenance lookup reads its own MaintenanceLogEntries resource set, so it must
            // return that set's entry and not the raw key.
            Assert.Equal(MaintenanceLogEntries.ResourceManager.GetString("ME_F_SYR_FROM_INV"),
                GCLists.MaintenanceLogLookup.Display(GCLists.MaintenanceLogEntriesEnum.ME_F_SYR_FROM_INV));
            Assert.NotEqual("ME_F_SYR_FROM_INV", GCLists.MaintenanceLogLookup.Display(GCLists.MaintenanceLogEntriesEnum.ME_F_SYR_FROM_INV));
        }

        [Fact]
        public void FormatStringsTakeTheArgumentsTheirCallersPass()
        {
            // The audit format takes the name, the old value and the new value, in that order.
            Assert.Equal("Oven changed from 40 to 50", string.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, "Oven", 40, 50));
            Assert.Contains("Sleep", string.Format(u18N.SleepAtTimeFormat, "22:00"));
            string layer = string.Format(u18N.SandwichLayerIsNotValid, "A2", "L2");
            Assert.Contains("A2", layer);
            Assert.Contains("L2", layer);
            Assert.NotNull(u18N.Close);
            // Open is checked by its Width of 14 and not as text.
            Assert.Equal(14, u18N.Open.Width);
        }
    }
}
