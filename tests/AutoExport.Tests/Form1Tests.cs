/*
 * Exercises Form1's group editor on the real form. Each test writes an ini, clicks menu items or
 * buttons, or sets controls reached through their private field names. It then checks the
 * controls, the message boxes App recorded, and the ini that App.Ini rereads once the form is
 * closed. The stub database supplies Main Entrance, North Gate and Store Checkout, and only Store
 * Checkout enables POS boxes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quartz;
using Quartz.Impl;
using Xunit;

namespace AutoExport.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// No test here sends mail; the port is only loaded and read back.
        /// </summary>
        private const string Smtp = "[SMTP]\nserver=127.0.0.1\nport=2525\nmail_from=exporter@example.com\n";
        private const string TwoGroups = "[Config]\nexport_hour=7\nexport_group_count=2\n" + Smtp +
            "[ExportGroup1]\nname=Lobby\nreceiver=a@example.com;b@example.com\nsrc_group=1\nreport_mask_csv=5\n" +
            "[ExportGroup2]\nname=Checkout\nreceiver=c@example.com\nsrc_group=3\npos_report_mask_csv=4\n";

        /// <summary>
        /// People-count report boxes are numbered from 1, and POS boxes from 58.
        /// </summary>
        private static CheckBox Box(Form1 f, int n)
        {
            return App.Get<CheckBox>(f, "cbReport" + n);
        }

        [Fact]
        public void StartListsGroupsAndFillsTheEditor()
        {
            // The count is raised to 3 so the group whose src_group, 9, is not in the database is
            // listed too.
            using (App app = new App(TwoGroups.Replace("export_group_count=2", "export_group_count=3") + "[ExportGroup3]\nname=Gone\nsrc_group=9\n"))
            {
                app.Run(f =>
                {
                    ListView list = App.Get<ListView>(f, "egListView");
                    Assert.Equal(new[] { "Lobby", "Checkout", "Gone" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    Assert.Equal("Lobby", App.Get<TextBox>(f, "tbExportGroupName").Text);
                    // The receiver text is split on ";" into one line per address.
                    Assert.Equal(new[] { "a@example.com", "b@example.com" }, App.Get<TextBox>(f, "tbReceiver").Lines);
                    ComboBox combo = App.Get<ComboBox>(f, "comboDevGroup");
                    Assert.Equal(new[] { "Main Entrance", "North Gate", "Store Checkout" }, combo.Items.Cast<object>().Select(o => o.ToString()));
                    Assert.Equal("Main Entrance", combo.Text);
                    ToolStripMenuItem time = App.Get<ToolStripMenuItem>(f, "exportTimeToolStripMenuItem");
                    // export_hour 7 checks only the 07:00 item.
                    Assert.Equal(new[] { "07:00" }, time.DropDownItems.Cast<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Text));

                    // Mask 5 checks reports 1 and 3; a people-count group disables the POS boxes.
                    Assert.True(Box(f, 1).Checked && Box(f, 1).Enabled);
                    Assert.False(Box(f, 2).Checked);
                    Assert.True(Box(f, 3).Checked);
                    // Box 58 is the first POS box.
                    Assert.False(Box(f, 58).Enabled);

                    list.Items[1].Selected = true;
                    // The editor fills in after the selection changes, so the test pumps until the
                    // name shows.
                    App.Pump(() => App.Get<TextBox>(f, "tbExportGroupName").Text == "Checkout");
                    Assert.Equal("Store Checkout", combo.Text);
                    // POS mask 4 sets bit 2, which is box 2 + 58 = 60.
                    Assert.True(Box(f, 60).Checked && Box(f, 60).Enabled);
                    Assert.False(Box(f, 58).Checked);
                    // A POS group disables the people-count boxes.
                    Assert.False(Box(f, 1).Enabled);

                    // A device group that is no longer in GROUP_INFO is reported and disables every box.
                    list.Items[2].Selected = true;
                    App.Pump(() => app.Messages.Count == 1);
                    Assert.False(Box(f, 3).Enabled || Box(f, 60).Enabled);
                });
                // The only message in the whole run is the missing-group one.
                Assert.Equal(new[] { "The group id not exist!" }, app.Messages);
            }
        }

        [Fact]
        public void NewTaskEditedAndSavedIsReadBack()
        {
            // This path is only stored in the settings; the test does not create the folder.
            string folder = Path.Combine(Path.GetTempPath(), "autoexport-out");
            using (App app = new App("[Config]\nexport_hour=7\nexport_group_count=0\n" + Smtp))
            {
                // This answers the folder browser with OK, so the SelectedPath preset below is
                // taken.
                app.OnDialog = dlg => dlg.DialogResult = DialogResult.OK;
                app.Run(f =>
                {
                    App.Get<ToolStripMenuItem>(f, "newExportTaskToolStripMenuItem").PerformClick();
                    // New task enables the editor panel, so the test waits for that first.
                    App.Pump(() => App.Get<Panel>(f, "flowLayoutPanel1").Enabled);
                    App.Get<TextBox>(f, "tbExportGroupName").Text = "Weekly";
                    // Mono's TextBox gives a typed line break as "\n".
                    App.Get<TextBox>(f, "tbReceiver").Text = "x@example.com\ny@example.com";
                    ComboBox combo = App.Get<ComboBox>(f, "comboDevGroup");
                    // Index 1 is North Gate, a people-count group, so boxes 2 and 13 can be
                    // checked. Index 2 is Store Checkout, which enables box 60.
                    combo.SelectedIndex = 1;
                    Box(f, 2).Checked = true;
                    Box(f, 13).Checked = true;
                    combo.SelectedIndex = 2;
                    Box(f, 60).Checked = true;
                    App.Get<CheckBox>(f, "cbExportToFolder").Checked = true;
                    App.Get<FolderBrowserDialog>(f, "folderBrowserDialog1").SelectedPath = folder;
                    App.Get<Button>(f, "btnFolderSelect").PerformClick();
                    App.Get<Button>(f, "btnSave").PerformClick();
                });
                Assert.Equal("1", App.Ini("Config", "export_group_count"));
                // Receiver lines are joined with ";".
                Assert.Equal("x@example.com;y@example.com", App.Ini("ExportGroup1", "receiver"));
                // Report N of a people-count group is bit N-1, POS report N bit N-58.
                Assert.Equal("4098", App.Ini("ExportGroup1", "report_mask_csv"));
                Assert.Equal("4", App.Ini("ExportGroup1", "pos_report_mask_csv"));

                // A second Run loads everything back from the ini written by the first.
                app.Run(f =>
                {
                    Assert.Equal("Weekly", App.Get<ListView>(f, "egListView").Items[0].Text);
                    Assert.Equal("Store Checkout", App.Get<ComboBox>(f, "comboDevGroup").Text);
                    Assert.Equal(new[] { "x@example.com", "y@example.com" }, App.Get<TextBox>(f, "tbReceiver").Lines);
                    Assert.True(App.Get<CheckBox>(f, "cbExportToFolder").Checked);
                    Assert.Equal(folder, App.Get<TextBox>(f, "tbExportFolder").Text);
                    // People-count boxes checked before the switch to a POS group still come back
                    // checked.
                    Assert.True(Box(f, 2).Checked && Box(f, 13).Checked && Box(f, 60).Checked);
                    Assert.False(Box(f, 1).Checked);
                });
            }
        }

        [Fact]
        public void DeleteAnsweredYesRemovesTheGroupAndSaves()
        {
            using (App app = new App(TwoGroups))
            {
                // Yes confirms the delete of the group selected at start, Lobby.
                app.Answer = DialogResult.Yes;
                app.Run(f =>
                {
                    App.Get<ToolStripMenuItem>(f, "deleteToolStripMenuItem").PerformClick();
                    Assert.Equal(new[] { "Checkout" }, App.Get<ListView>(f, "egListView").Items.Cast<ListViewItem>().Select(i => i.Text));
                });
                // The one message is the delete confirmation.
                Assert.Single(app.Messages);
                Assert.Equal("1", App.Ini("Config", "export_group_count"));
                // The remaining group is renumbered into section ExportGroup1.
                Assert.Equal("Checkout", App.Ini("ExportGroup1", "name"));
            }
        }

        [Fact]
        public void ExportTimeIsSavedAndRescheduled()
        {
            using (App app = new App(TwoGroups))
            {
                app.Run(f =>
                {
                    ToolStripMenuItem time = App.Get<ToolStripMenuItem>(f, "exportTimeToolStripMenuItem");
                    // Index 5 is the 05:00 item.
                    time.DropDownItems[5].PerformClick();
                    Assert.Equal(new[] { "05:00" }, time.DropDownItems.Cast<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Text));
                    IScheduler scheduler = StdSchedulerFactory.GetDefaultScheduler().Result;
                    ICronTrigger trigger = (ICronTrigger)scheduler.GetTrigger(new TriggerKey("SendReport", "SendReportGroup")).Result;
                    // Quartz fields are seconds, minutes, hours, day, month and weekday, so this
                    // trigger fires daily at 05:00:05.
                    Assert.Equal("05 0 05 * * ?", trigger.CronExpressionString);
                });
                // The hour is saved as "5", not "05".
                Assert.Equal("5", App.Ini("Config", "export_hour"));
            }
        }

        [Fact]
        public void SmtpDialogShowsRefusesAndSavesTheSettings()
        {
            using (App app = new App(Smtp + "enable_auth=1\naccount=me\npassword=secret\n"))
            {
                // The labels and messages come from DataLanguage.xml beside the exe.
                string lang = File.ReadAllText(Path.Combine(App.Dir, "DataLanguage.xml"));
                // Only the copy beside the executable gets the new label text, which shows the
                // dialog loads its texts from there. lang keeps the original for the expected
                // messages.
                File.WriteAllText(Path.Combine(App.Dir, "DataLanguage.xml"), lang.Replace(">SMTP Server:<", ">Outgoing server:<"));
                // This looks up a message's expected text by id in the original file.
                Func<string, string> text = ids => System.Xml.Linq.XDocument.Parse(lang).Descendants("String").Single(e => (string)e.Attribute("id") == ids).Value;
                int dialogs = 0;
                app.OnDialog = dlg =>
                {
                    EmailSetting.MailSettingControl ctl = App.Get<EmailSetting.MailSettingControl>(dlg, "mailSettingControl1");
                    EmailSetting.MailSettingControlParameter p = ctl.Settings;
                    if (dialogs++ == 0)
                    {
                        Assert.Equal("Outgoing server:", App.Get<Label>(ctl, "lbSmtpServer").Text);
                        // use_ssl is missing from the ini, so it loads as false.
                        Assert.Equal(new object[] { "127.0.0.1", (ushort)2525, "exporter@example.com", true, "me", "secret", false },
                            new object[] { p.smtpServer, p.port, p.mailFrom, p.enableAuth, p.mailAccount, p.mailPassword, p.useSSL });
                        // An empty server fails the check with the "fill in this setting" message.
                        App.Get<TextBox>(ctl, "tbSmtpServer").Text = "";
                        App.Get<Button>(dlg, "btnOK").PerformClick();
                        App.Get<TextBox>(ctl, "tbSmtpServer").Text = "mail.example.com";
                        // 99999 is above 65535, so the check fails with the port-range message.
                        App.Get<TextBox>(ctl, "tbPort").Text = "99999";
                        App.Get<Button>(dlg, "btnOK").PerformClick();
                        // A failed check leaves DialogResult unset, so the dialog is still open.
                        Assert.True(dlg.Visible);
                        App.Get<Button>(dlg, "btnCancel").PerformClick();
                        return;
                    }
                    // On the second opening, the settings are changed and saved with OK.
                    p.smtpServer = "mail.example.com";
                    p.port = 2526;
                    p.enableAuth = false;
                    p.useSSL = true;
                    ctl.Settings = p;
                    App.Get<Button>(dlg, "btnOK").PerformClick();
                };
                app.Run(f =>
                {
                    ToolStripMenuItem smtp = App.Get<ToolStripMenuItem>(f, "sMTPToolStripMenuItem");
                    smtp.PerformClick();
                    // The cancelled first dialog left the ini as it was.
                    Assert.Equal("127.0.0.1", App.Ini("SMTP", "server"));
                    smtp.PerformClick();
                });
                Assert.Equal(new[] { text("IDS_PLZ_INPUT_SETTING"), text("IDS_INVALID_PORT_RANGE") }, app.Messages);
                // enable_auth is saved as "0" and use_ssl as "1".
                Assert.Equal(new[] { "mail.example.com", "2526", "0", "1" },
                    new[] { App.Ini("SMTP", "server"), App.Ini("SMTP", "port"), App.Ini("SMTP", "enable_auth"), App.Ini("SMTP", "use_ssl") });
            }
        }
    }
}
