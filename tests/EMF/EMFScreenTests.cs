using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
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
                Assert.Equal(3, tabs.TabPages.Count);
                Assert.Contains(EMFNames.Instrument, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));

                EMFDisplay septum = host.Display(EMFNames.Septum_Injections);
                Assert.Equal(EMFNames.Septum_Injections, Text(septum, "EMFName"));
                Assert.Equal("150", Text(septum, "EMFValueLabel"));
                Assert.Equal("50", Text(host.Display(EMFNames.Liner_Injections), "EMFValueLabel"));
                Assert.Equal("10", Text(host.Display("My counter"), "EMFValueLabel"));
            }
        }

        [Fact]
        public void ThresholdResetDefaultsAndUserCountersRaiseTheirRequests()
        {
            using (var host = new EmfHost().Start())
            {
                var tabs = Ui.Get<TabControl>(host.Screen, "EMFTabControl");
                EMFDisplay septum = host.Display(EMFNames.Septum_Injections);
                tabs.SelectedTab = (TabPage)EmfHost.All(tabs).OfType<TabPage>().Single(p => EmfHost.All(p).Contains(septum));
                Ui.Get<Button>(septum, "HideCtrl").PerformClick();

                // A new warning threshold typed into the counter's editor; one above the error
                // threshold (300) is refused with a message and sends nothing.
                var warning = EmfHost.All(Ui.Get<GroupBox>(septum, "WarningGrpBxLbl")).OfType<ThresholdCounterUI>().Single();
                int n = host.Count;
                Ui.Get<TextBox>(warning, "ThresholdValueText").Text = "350";
                Ui.Answering("OK", () => Ui.Get<Button>(warning, "setThresholdBtn").PerformClick());
                Ui.Get<TextBox>(warning, "ThresholdValueText").Text = "250";
                Ui.Get<Button>(warning, "setThresholdBtn").PerformClick();
                var args = Utility.GetFromXml<EMF_ThresholdParameterArgsListHolder>(host.WaitFor(ControlRequestItemType.SetEMFWarningThreshold, n).ParamsXml).List.Single();
                Assert.Equal(new object[] { "1", "1", 250, true }, new object[] { args.ID.Device_ID, args.ID.EMF_ID, args.Value.IntValue, args.Enable });
                // The edit is in the action log the report prints.
                var link = Ui.Get<UserDefinedEMFLink>(host.Screen, "m_udemf");
                UserAction logged = Ui.Get<List<UserAction>>(link, "m_UserActionList").Single();
                Assert.Contains(EMFNames.Septum_Injections, logged.ReportString(host.Screen.ThisGC));

                n = host.Count;
                Ui.Answering("OK", () => Ui.Get<Button>(septum, "ResetEMFBtn").PerformClick());
                Assert.Equal("1", Utility.GetFromXml<_EMF_ID_Type>(host.WaitFor(ControlRequestItemType.ResetEMF, n).ParamsXml).EMF_ID);

                n = host.Count;
                Ui.Call(septum, "LoadDefaultsLink_LinkClicked", null, null);
                Assert.Equal("1", Utility.GetFromXml<_EMF_ID_Type>(host.WaitFor(ControlRequestItemType.SetDefaultThreshold, n).ParamsXml).EMF_ID);

                // A user-defined counter added through its dialog, and the existing one removed.
                n = host.Count;
                Ui.Call(link, "AddEMF_Lable_LinkClicked", null, null);
                var add = Ui.Get<AddUserDefEMFUI>(link, "m_userUI");
                Ui.Get<TextBox>(add, "EMFNameText").Text = "Guard-column";
                Ui.Answering("OK", () => Ui.Get<Button>(add, "AddButton").PerformClick());
                Assert.True(add.Visible);
                Ui.Get<TextBox>(add, "EMFNameText").Text = "Guard column";
                Ui.Get<Button>(add, "AddButton").PerformClick();
                var added = Utility.GetFromXml<UserDefinedEMF_ParameterArgs>(host.WaitFor(ControlRequestItemType.AddUserDefinedEMF, n).ParamsXml);
                Assert.Equal("Guard column", added.Description);
                Assert.Equal(((int)EMF_PRIMARY_COUNTER_TYPE.Back_Detector_Counter).ToString(), added.PrimaryCounter);

                n = host.Count;
                Ui.Call(host.Display("My counter"), "RemoveEMFLinkLabel_LinkClicked", null, null);
                var removed = Utility.GetFromXml<_EMF_ID_Type>(host.WaitFor(ControlRequestItemType.RemoveUserDefinedEMF, n).ParamsXml);
                Assert.Equal(((int)Device_Enum.UserDefined).ToString(), removed.Device_ID);
            }
        }

        [Fact]
        public void OneClickResetOfADeviceResetsEachOfItsCounters()
        {
            using (var host = new EmfHost().Start())
            {
                var actions = Ui.Get<OneClickActions>(host.Screen, "m_actions");
                var frontInlet = EmfHost.All(actions).OfType<PictureBox>().Single(p => p.Name == "frontInlet");
                int n = host.Count;
                Ui.Answering("OK", () => Ui.Call(frontInlet, "OnClick", EventArgs.Empty));
                host.WaitFor(ControlRequestItemType.GetEMFStatus, n);
                List<_EMF_ID_Type> reset = null;
                EmfHost.Pump(() => { lock (host.Requests) reset = host.Requests.Skip(n).Where(r => r.Type == ControlRequestItemType.ResetEMF).Select(r => Utility.GetFromXml<_EMF_ID_Type>(r.ParamsXml)).ToList(); return reset.Count >= 2; });
                Assert.Equal(new[] { "1:1", "1:2" }, reset.Select(id => id.Device_ID + ":" + id.EMF_ID).OrderBy(s => s));
            }
        }

        [Fact]
        public void OptionsAreSavedInTheInstrumentSettingsAndAskTheHostToReset()
        {
            using (var host = new EmfHost().Start())
            {
                Db.OnDialog<OptionsScreen>(f => { Db.Field<CheckBox>(f, "SingleTabDisplay").Checked = true; Db.Click(f, "OkButton"); });
                Ui.Call(Ui.Get<UserDefinedEMFLink>(host.Screen, "m_udemf"), "OptionsLinkLabel_LinkClicked", null, null);
                Assert.Equal(1, host.Resets);
                using (var saved = new DriverSettings("EMFInfo.xml", host.Serial))
                    Assert.True(saved.GetBoolean("SingleTabDisplay", false));
                EMFUISettings.SaveValue("SingleTabDisplay", false);
                EMFUISettings.ReloadValues();
            }
        }

        [Fact]
        public void ReportPrintsItsCountersAndActionsOnPages()
        {
            var host = new EmfHost();
            host.Counters.AddRange(Enumerable.Range(2, 40).Select(i => EmfHost.Counter(Device_Enum.UserDefined, i, i, 100, 200, "Counter " + i)));
            Identity gc = Identity.Create(EmfHost.Gc());
            var actions = new List<UserAction> { new UserAction { ID = host.Counters[1].Id, ActionType = ControlRequestItemType.ResetEMF, Value = EmfHost.Int(150) } };
            using (var report = new EMFReport(gc))
            {
                report.MetaData = host.Counters.ToDictionary(c => EMFWrapper.generateHashCode(c.Id.Device_ID, c.Id.EMF_ID), c => new _EMF_MetaData { ID = c.Id, Units = "injections" });
                Db.OnDialog<EMFNotes>(f =>
                {
                    Db.Field<TextBox>(f, "NotesText").Text = "Liner changed";
                    Db.Field<CheckBox>(f, "UserActionsChkBx").Checked = true;
                    Db.Click(f, "OkButton");
                });
                try
                {
                    report.PrintEMFReport("localhost", "7890B", "US0001", host.StatusXml, actions);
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
                do
                {
                    using (var bitmap = new Bitmap(850, 1100))
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.White);
                        page = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                        Ui.Call(doc, "OnPrintPage", page);
                        drawn |= bitmap.GetPixel(425, 110).ToArgb() != Color.White.ToArgb() || Enumerable.Range(100, 650).Any(x => bitmap.GetPixel(x, 300).ToArgb() != Color.White.ToArgb());
                        pages++;
                    }
                } while (page.HasMorePages);
                Assert.True(pages >= 2);
                Assert.Equal(pages.ToString(), doc.DocumentName);
                Assert.True(drawn);
                Assert.Contains(EMFNames.Septum_Injections, actions[0].ReportString(gc));
            }
        }
    }
}
