/*
 * Checks the EMF counter screen, its one-click actions, options and printed report against
 * EmfHost, whose Counters, Requests and Pump the tests read to follow what the screen asks of the
 * GC. Private controls are reached through Ui and Db by reflection. Each modal dialog is handled
 * by a timer armed just before the click that opens it. The report tests call PrintEMFReport,
 * ignore an InvalidPrinterException, then draw pages themselves by invoking the PrintDocument's
 * protected OnBeginPrint and OnPrintPage on bitmaps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.GC7890.Driver.EMFNameSpace;
using Agilent.Analytical.WS7890.Client;
using GC.Tests.Calculators;
using GC.Tests.ColumnDB;
using Xunit;

namespace GC.Tests.EMF
{
    /// <summary>
    /// Sharing the WinForms collection with the calculator tests keeps xUnit from running these
    /// alongside them, since both rely on Application.OpenForms and UI timers.
    /// </summary>
    [Collection("WinForms")]
    public class EMFScreenTests
    {
        private static string Text(Control owner, string label) => Ui.Get<Label>(owner, label).Text;

        [Fact]
        public void ScreenShowsTheCountersOfTheStatusAnswer()
        {
            using (var host = new EmfHost().Start())
            {
                var tabs = Ui.Get<TabControl>(host.Screen, "EMFTabControl");
                Assert.Contains(EMFNames.Instrument, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                // Each counter in the status answer must have exactly one display. Both sides are
                // reduced to sorted device:EMF strings, so order does not matter but a missing or
                // doubled display does.
                Assert.Equal(host.Counters().Select(c => c.Id.Device_ID + ":" + c.Id.EMF_ID).OrderBy(s => s),
                    host.Displays().Select(d => d.EMF.Id.Device_ID + ":" + d.EMF.Id.EMF_ID).OrderBy(s => s));
                Assert.Equal(EMFNames.Septum_Injections, Text(host.Display(EMFNames.Septum_Injections), "EMFName"));
                Assert.Equal(EMFNames.Septum_Injections, Text(host.Display(EMFNames.Septum_Injections, Device_Enum.Back_Inlet), "EMFName"));
            }
        }

        [Fact]
        public void ThresholdResetDefaultsAndUserCountersReachTheGC()
        {
            var host = new EmfHost();
            // The user-defined counter is added to the client before Start, so it is present on
            // the first screen fill and can be removed at the end.
            host.Client.AddUserDefinedEMF(new UserDefinedEMF_ParameterArgs { Description = "Old counter", PrimaryCounter = "1" });
            using (host.Start())
            {
                EMFDisplay septum = host.Display(EMFNames.Septum_Injections);
                _EMF_ID_Type id = septum.EMF.Id;
                // atGC queries the host each time it is called, so the Pump conditions below see
                // the GC's counter after each request is handled.
                Func<Agilent.Analytical.WS7890.Client.EMF> atGC = () => host.Counters().Single(c => c.Id.Device_ID == id.Device_ID && c.Id.EMF_ID == id.EMF_ID);
                // This starting warning threshold is compared again after Load Defaults.
                int warning = atGC().WarningThreshold.Value.IntValue;

                var tabs = Ui.Get<TabControl>(host.Screen, "EMFTabControl");
                // The tab containing the septum display is selected so its controls are on the
                // shown page before they are clicked.
                tabs.SelectedTab = (TabPage)EmfHost.All(tabs).OfType<TabPage>().Single(p => EmfHost.All(p).Contains(septum));
                Ui.Get<Button>(septum, "HideCtrl").PerformClick();

                // A new warning threshold typed into the counter's editor; one above the error
                // threshold is refused with a message and reaches nothing.
                var editor = EmfHost.All(Ui.Get<GroupBox>(septum, "WarningGrpBxLbl")).OfType<ThresholdCounterUI>().Single();
                int n = host.Count;
                // The error threshold plus 50 lies above the error threshold, and the refusal
                // message is answered with OK.
                Ui.Get<TextBox>(editor, "ThresholdValueText").Text = (atGC().ErrorThreshold.Value.IntValue + 50).ToString();
                Ui.Answering("OK", () => Ui.Get<Button>(editor, "setThresholdBtn").PerformClick());
                Ui.Get<TextBox>(editor, "ThresholdValueText").Text = "150";
                Ui.Get<Button>(editor, "setThresholdBtn").PerformClick();
                EmfHost.Pump(() => atGC().WarningThreshold.Value.IntValue == 150);
                // Exactly one SetEMFWarningThreshold request since n, from the accepted 150, shows
                // that the refused value sent nothing.
                Assert.Single(host.Requests.Skip(n), r => r.Type == ControlRequestItemType.SetEMFWarningThreshold);
                // The edit is in the action log the report prints.
                var link = Ui.Get<UserDefinedEMFLink>(host.Screen, "m_udemf");
                // Single also proves that the refused edit was not logged.
                UserAction logged = Ui.Get<List<UserAction>>(link, "m_UserActionList").Single();
                Assert.Contains(EMFNames.Septum_Injections, logged.ReportString(host.Screen.ThisGC));

                // Link handlers are invoked directly with a null sender and null arguments, since
                // the links themselves are not clicked.
                Ui.Call(septum, "LoadDefaultsLink_LinkClicked", null, null);
                EmfHost.Pump(() => atGC().WarningThreshold.Value.IntValue == warning);

                n = host.Count;
                Ui.Answering("OK", () => Ui.Get<Button>(septum, "ResetEMFBtn").PerformClick());
                // WaitFor returns the ResetEMF request sent after n. Its parameters are an
                // _EMF_ID_Type serialized to XML, whose EMF_ID must be 1.
                Assert.Equal("1", Utility.GetFromXml<_EMF_ID_Type>(host.WaitFor(ControlRequestItemType.ResetEMF, n).ParamsXml).EMF_ID);

                // A user-defined counter added through its dialog, and the existing one removed.
                Ui.Call(link, "AddEMF_Lable_LinkClicked", null, null);
                var add = Ui.Get<AddUserDefEMFUI>(link, "m_userUI");
                Ui.Get<TextBox>(add, "EMFNameText").Text = "Guard-column";
                // A name with a hyphen is refused with a message, and the add dialog stays visible
                // for a second try.
                Ui.Answering("OK", () => Ui.Get<Button>(add, "AddButton").PerformClick());
                Assert.True(add.Visible);
                Ui.Get<TextBox>(add, "EMFNameText").Text = "Guard column";
                Ui.Get<Button>(add, "AddButton").PerformClick();
                EmfHost.Pump(() => host.Counters().Any(c => c.Id.EMF_ID_Label == "Guard column"));

                Ui.Call(host.Display("Old counter", Device_Enum.UserDefined), "RemoveEMFLinkLabel_LinkClicked", null, null);
                EmfHost.Pump(() => !host.Counters().Any(c => c.Id.EMF_ID_Label == "Old counter"));
                Assert.Empty(host.Errors);
            }
        }

        [Fact]
        public void OneClickResetOfADeviceResetsEachOfItsCounters()
        {
            using (var host = new EmfHost().Start())
            {
                var actions = Ui.Get<OneClickActions>(host.Screen, "m_actions");
                // frontInlet is a picture box among the one-click actions. Its protected OnClick
                // is raised by reflection, and the confirmation is answered with OK.
                var frontInlet = EmfHost.All(actions).OfType<PictureBox>().Single(p => p.Name == "frontInlet");
                int n = host.Count;
                Ui.Answering("OK", () => Ui.Call(frontInlet, "OnClick", EventArgs.Empty));
                // The screen first asks for EMF status. Then the two resets are waited for under
                // the Requests lock, read as ids and compared sorted.
                host.WaitFor(ControlRequestItemType.GetEMFStatus, n);
                List<_EMF_ID_Type> reset = null;
                EmfHost.Pump(() => { lock (host.Requests) reset = host.Requests.Skip(n).Where(r => r.Type == ControlRequestItemType.ResetEMF).Select(r => Utility.GetFromXml<_EMF_ID_Type>(r.ParamsXml)).ToList(); return reset.Count >= 2; });
                Assert.Equal(new[] { "1:1", "1:2" }, reset.Select(id => id.Device_ID + ":" + id.EMF_ID).OrderBy(s => s));
            }
        }

        [Fact]
        public void OptionsAreSavedInTheInstrumentSettingsAndTheHostShowsAFreshItem()
        {
            using (var host = new EmfHost().Start())
            {
                // OnDialog is armed before the link opens the options dialog, so its timer finds
                // the modal form, ticks Single Tab Display and presses OK.
                Db.OnDialog<OptionsScreen>(f => { Db.Field<CheckBox>(f, "SingleTabDisplay").Checked = true; Db.Click(f, "OkButton"); });
                Ui.Call(Ui.Get<UserDefinedEMFLink>(host.Screen, "m_udemf"), "OptionsLinkLabel_LinkClicked", null, null);
                // After OK the host has counted exactly one reset.
                Assert.Equal(1, host.Resets);
                // The option lands in EMFInfo.xml under the instrument's serial and is read back
                // here through DriverSettings.
                using (var saved = new DriverSettings("EMFInfo.xml", host.Serial))
                    Assert.True(saved.GetBoolean("SingleTabDisplay", false));
                // The host's answer: a fresh item from the driver, its screen filled as the first one, on one tab now.
                host.Start(host.Driver.NewEMFItem());
                Assert.Single(Ui.Get<TabControl>(host.Screen, "EMFTabControl").TabPages.Cast<TabPage>());
                // The option is put back and reloaded so later tests see it off.
                EMFUISettings.SaveValue("SingleTabDisplay", false);
                EMFUISettings.ReloadValues();
            }
        }

        [Fact]
        public void CountersWithoutMetadataAreOfferedForTheCustomOneClickReset()
        {
            Form form = null;
            try
            {
                var counters = new[]
                {
                    EmfHost.Counter(Device_Enum.Instrument, (int)Instrument_EMF.Instrument_Run_Count, 120, 500, 1000),
                    EmfHost.Counter(Device_Enum.Front_Inlet, (int)Inlet_EMF.Septum_Injections, 150, 200, 300),
                };
                GCContextualMethod gc = EmfHost.Gc();
                // A random serial suffix gives this screen a serial that no other test uses.
                var screen = new EMFTabDisplayFormat { ConnectionConfiguration = gc.configuration, GCConfiguration = gc.configuration.GCConfiguration, SerialNumber = "EMFTEST-" + Guid.NewGuid().ToString("N").Substring(0, 8) };
                form = new Form();
                form.Controls.Add(screen);
                // InstrumentOnline is static, so it is set only inside try and cleared in finally
                // for the tests that follow.
                EMFUtilityClass.InstrumentOnline = true;
                // No metadata has reached the screen.
                screen.setupUIComponents(Utility.PutToXml(new EMFListHolder(counters)));
                // Every counter in the answer is offered to the one-click reset list, even though
                // no metadata reached the screen.
                Assert.Equal(counters.Select(c => c.Id.Device_ID + ":" + c.Id.EMF_ID).OrderBy(s => s), Ui.Get<OneClickActions>(screen, "m_actions").EMFList.Select(id => id.Device_ID + ":" + id.EMF_ID).OrderBy(s => s));
            }
            finally
            {
                EMFUtilityClass.InstrumentOnline = false;
                form?.Dispose();
            }
        }

        [Fact]
        public void NotesLongerThanAPageEndTheReport()
        {
            var counters = new[] { EmfHost.Counter(Device_Enum.Front_Inlet, (int)Inlet_EMF.Septum_Injections, 150, 200, 300) };
            using (var report = new EMFReport(Identity.Create(EmfHost.Gc())))
            {
                report.MetaData = counters.ToDictionary(c => EMFWrapper.generateHashCode(c.Id.Device_ID, c.Id.EMF_ID), c => new _EMF_MetaData { ID = c.Id });
                Db.OnDialog<EMFNotes>(f =>
                {
                    // Two hundred note lines, far more than fit the 900-pixel-high margin area
                    // used below.
                    Db.Field<TextBox>(f, "NotesText").Text = string.Join(Environment.NewLine, Enumerable.Range(1, 200).Select(i => "Liner changed " + i));
                    Db.Click(f, "OkButton");
                });
                try
                {
                    report.PrintEMFReport("localhost", "7890B", "US0001", Utility.PutToXml(new EMFListHolder(counters)), new List<UserAction>());
                }
                catch (InvalidPrinterException)
                {
                }

                var doc = Ui.Get<PrintDocument>(report, "prnDocument");
                Ui.Call(doc, "OnBeginPrint", new PrintEventArgs());
                // Only the first page is drawn, on a worker task so the test can stop waiting
                // after 30 seconds.
                var first = Task.Run(() =>
                {
                    using (var bitmap = new Bitmap(850, 1100))
                    using (Graphics g = Graphics.FromImage(bitmap))
                        Ui.Call(doc, "OnPrintPage", new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null));
                });
                Assert.True(first.Wait(TimeSpan.FromSeconds(30)), "the page count never ends");
                // By the end of the first page, DocumentName holds the total page count, which is
                // 3 here.
                Assert.Equal("3", doc.DocumentName);
            }
        }

        [Fact]
        public void AThresholdOfACounterWithoutMetadataIsSent()
        {
            var display = new EMFDisplay(true);
            // setEMF gets a wrapper built from the synthesized GC and a front-inlet septum
            // counter, and no metadata is set.
            display.setEMF(new EMFWrapper(Identity.Create(EmfHost.Gc()), EmfHost.Counter(Device_Enum.Front_Inlet, (int)Inlet_EMF.Septum_Injections, 150, 200, 300)), 0);
            EMF_ThresholdParameterArgs sent = null;
            display.setWarningThreshold += args => sent = args;
            var editor = EmfHost.All(Ui.Get<GroupBox>(display, "WarningGrpBxLbl")).OfType<ThresholdCounterUI>().Single();
            Ui.Get<TextBox>(editor, "ThresholdValueText").Text = "250";
            Ui.Get<Button>(editor, "setThresholdBtn").PerformClick();
            // The value sent is the value typed in, 250.
            Assert.Equal(250, sent.Value.IntValue);
            display.Dispose();
        }

        [Fact]
        public void ReportPrintsItsCountersAndActionsOnPages()
        {
            var counters = new List<Agilent.Analytical.WS7890.Client.EMF>
            {
                EmfHost.Counter(Device_Enum.Instrument, (int)Instrument_EMF.Instrument_Run_Count, 120, 500, 1000),
                EmfHost.Counter(Device_Enum.Front_Inlet, (int)Inlet_EMF.Septum_Injections, 150, 200, 300),
            };
            // Forty user-defined counters, ids 2 to 41 labelled Counter 2 to Counter 41, push the
            // report past one page.
            counters.AddRange(Enumerable.Range(2, 40).Select(i => EmfHost.Counter(Device_Enum.UserDefined, i, i, 100, 200, "Counter " + i)));
            Identity gc = Identity.Create(EmfHost.Gc());
            // One logged reset of the front-inlet septum counter, counters[1], printed because the
            // notes dialog ticks UserActionsChkBx.
            var actions = new List<UserAction> { new UserAction { ID = counters[1].Id, ActionType = ControlRequestItemType.ResetEMF, Value = EmfHost.Int(150) } };
            using (var report = new EMFReport(gc))
            {
                report.MetaData = counters.ToDictionary(c => EMFWrapper.generateHashCode(c.Id.Device_ID, c.Id.EMF_ID), c => new _EMF_MetaData { ID = c.Id, Units = "injections" });
                Db.OnDialog<EMFNotes>(f =>
                {
                    Db.Field<TextBox>(f, "NotesText").Text = "Liner changed";
                    Db.Field<CheckBox>(f, "UserActionsChkBx").Checked = true;
                    Db.Click(f, "OkButton");
                });
                try
                {
                    report.PrintEMFReport("localhost", "7890B", "US0001", Utility.PutToXml(new EMFListHolder(counters.ToArray())), actions);
                }
                catch (InvalidPrinterException)
                {
                    // No printer on this machine: the pages are drawn below as PrintDocument.Print would.
                }

                var doc = Ui.Get<PrintDocument>(report, "prnDocument");
                int pages = 0;
                bool drawn = false;
                Ui.Call(doc, "OnBeginPrint", new PrintEventArgs());
                PrintPageEventArgs page;
                // Each page gets a fresh white 850 by 1100 bitmap with a 650 by 900 margin at
                // 100,100, and drawing continues while the report sets HasMorePages.
                do
                {
                    using (var bitmap = new Bitmap(850, 1100))
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.White);
                        page = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                        Ui.Call(doc, "OnPrintPage", page);
                        // A page counts as drawn if the pixel at 425,110, just inside the top
                        // margin, or any pixel across row 300 from x 100 to 749 is not white; one
                        // such page is enough.
                        drawn |= bitmap.GetPixel(425, 110).ToArgb() != Color.White.ToArgb() || Enumerable.Range(100, 650).Any(x => bitmap.GetPixel(x, 300).ToArgb() != Color.White.ToArgb());
                        pages++;
                    }
                } while (page.HasMorePages);
                Assert.True(pages >= 2);
                // The DocumentName set by the report matches the number of pages actually drawn.
                Assert.Equal(pages.ToString(), doc.DocumentName);
                Assert.True(drawn);
                // The logged reset's report text names the counter by its EMF name.
                Assert.Contains(EMFNames.Septum_Injections, actions[0].ReportString(gc));
            }
        }
    }
}
