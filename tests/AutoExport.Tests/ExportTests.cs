/*
 * Runs the export end to end. Each test writes an ini that points the SMTP settings at the local
 * port Servers gives, runs Form1 through App, and starts sending by clicking btnSend or firing the
 * SendReport job. It then checks the files in a temporary export folder, the mails that
 * Servers.Mail holds, and the message boxes that App recorded. Reports are named after yesterday's
 * date.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Quartz;
using Quartz.Impl;
using Xunit;

namespace AutoExport.Tests
{
    public class ExportTests
    {
        private static readonly DateTime Yesterday = DateTime.Now.AddDays(-1);
        /// <summary>
        /// Month and day are not zero-padded, matching the names the exporter gives its files.
        /// </summary>
        private static readonly string Day = Yesterday.Year + "-" + Yesterday.Month + "-" + Yesterday.Day;

        /// <summary>
        /// The group count is the number of "[" in groups. Three sections split into four pieces,
        /// giving 3, and "" splits into one piece, giving 0.
        /// </summary>
        private static string Ini(Servers servers, string groups)
        {
            return "[Config]\nexport_hour=7\nexport_group_count=" + (groups.Split('[').Length - 1) + "\n" +
                "[SMTP]\nserver=127.0.0.1\nport=" + servers.SmtpPort + "\nmail_from=exporter@example.com\n" + groups;
        }

        /// <summary>
        /// Mask 5 sets bits 0 and 2, so the expected Lobby files are those of reports 1 and 3.
        /// </summary>
        private const string Lobby = "[ExportGroup1]\nname=Lobby\nreceiver=a@example.com;b@example.com\nsrc_group=1\nreport_mask_csv=5\n";

        [Fact]
        public void SendNowMailsTheReportsOfEachGroupAndCopiesThemToTheFolder()
        {
            // A fresh folder name per run keeps runs from seeing each other's files.
            string folder = Path.Combine(Path.GetTempPath(), "autoexport-" + Guid.NewGuid().ToString("N"));
            using (Servers servers = new Servers())
            using (App app = new App(Ini(servers, Lobby + "enable_export_to_folder=1\nexport_folder=" + folder + "\n" +
                // A people-count report on a POS group is skipped; a group with neither receivers nor folder too.
                "[ExportGroup2]\nname=Checkout\nreceiver=c@example.com\nsrc_group=3\nreport_mask_csv=1\npos_report_mask_csv=4\n" +
                "[ExportGroup3]\nname=Idle\nsrc_group=2\nreport_mask_csv=1\n")))
            {
                // The checks below run after Run returns, with the form already closed.
                app.Run(f => App.Get<Button>(f, "btnSend").PerformClick());

                // An empty list means no failure message was shown.
                Assert.Empty(app.Messages);
                string[] lobby = { Day + "_Lobby_1.csv", Day + "_Lobby_1.pdf", Day + "_Lobby_3.csv", Day + "_Lobby_3.pdf" };
                Assert.Equal(lobby, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
                string csv = File.ReadAllText(Path.Combine(folder, Day + "_Lobby_3.csv"));
                // This is a row built from the stub database for the Main Entrance device group.
                Assert.Contains(Day + ",1,Main Entrance,3,0", csv);
                Assert.StartsWith("%PDF-", File.ReadAllText(Path.Combine(folder, Day + "_Lobby_3.pdf")));
                // The temporary report folder is removed once the export ends.
                Assert.False(Directory.Exists(Path.Combine(App.Dir, "report_temp")));

                string[] mail = servers.Mail;
                // The checks expect one mail for Lobby and one for Checkout. Idle has neither
                // receivers nor a folder.
                Assert.Equal(2, mail.Length);
                string toLobby = mail.Single(m => m.Contains("a@example.com"));
                Assert.Contains("b@example.com", toLobby);
                Assert.Contains("Subject: CYLAREX-WebReport Auto Export(" + Day + ")", toLobby);
                Assert.All(lobby, name => Assert.Contains(name, toLobby));
                string toCheckout = mail.Single(m => m.Contains("c@example.com"));
                // POS mask 4 sets bit 2, so the POS report is 2 + 58 = 60. The people-count mask 1
                // is skipped because src_group 3 is a POS group.
                Assert.Contains(Day + "_Checkout_60.csv", toCheckout);
                Assert.Contains(Day + "_Checkout_60.pdf", toCheckout);
                Assert.DoesNotContain("_Checkout_1.", toCheckout);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheScheduledJobSendsTheReports()
        {
            using (Servers servers = new Servers())
            using (App app = new App(Ini(servers, Lobby)))
            {
                app.Run(f =>
                {
                    // This is the default scheduler that holds the form's SendReport job.
                    IScheduler scheduler = StdSchedulerFactory.GetDefaultScheduler().Result;
                    // Not waited for: the UI thread must not block on a scheduler task while it pumps.
                    scheduler.TriggerJob(new JobKey("SendReport", "SendReportGroup"));
                    // The scheduled job runs on another thread, so the test pumps until its mail
                    // arrives.
                    App.Pump(() => servers.Mail.Length == 1);
                    // Send now after a scheduled run, with the service slow to answer: its
                    // dialog stays until the export is done.
                    servers.PauseWebService(500);
                    App.Get<Button>(f, "btnSend").PerformClick();
                    // PerformClick returns only after the send-now export ends, so the second mail
                    // is already present.
                    Assert.Equal(2, servers.Mail.Length);
                });
                // The first mail is the one from the scheduled run.
                Assert.Contains(Day + "_Lobby_3.pdf", servers.Mail[0]);
            }
        }

        [Fact]
        public void SendNowWithTheWebServiceDownSaysSoAndSendsNoMail()
        {
            // No web service answers, so every report request fails.
            using (Servers servers = new Servers(webService: false))
            using (App app = new App(Ini(servers, Lobby)))
            {
                app.Run(f => App.Get<Button>(f, "btnSend").PerformClick());
                Assert.Equal("Export report fail", app.Messages.First());
                Assert.Empty(servers.Mail);
            }
        }

        [Fact]
        public void AReportTheServiceFailsOrDoesNotWriteEndsTheGroupWithAMessage()
        {
            string folder = Path.Combine(Path.GetTempPath(), "autoexport-" + Guid.NewGuid().ToString("N"));
            using (Servers servers = new Servers(webService: false))
            using (HttpListener web = new HttpListener())
            {
                // Writes no file, and fails every PDF request.
                web.Prefixes.Add("http://127.0.0.1:" + servers.WebPort + "/");
                web.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext c = web.GetContext();
                            // It answers 500 for the PDF URL, and 200 with an empty body for any
                            // other request.
                            c.Response.StatusCode = c.Request.Url.AbsolutePath == "/App/Emailpdf.php" ? 500 : 200;
                            c.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
                // The loop runs twice: first with a folder copy, where the failure shows up as a
                // copy failure, and then without one, where it shows up as an export failure.
                foreach (string copy in new[] { "enable_export_to_folder=1\nexport_folder=" + folder + "\n", "" })
                {
                    using (App app = new App(Ini(servers, Lobby + copy)))
                    {
                        app.Run(f => App.Get<Button>(f, "btnSend").PerformClick());
                        Assert.StartsWith(copy == "" ? "Export report fail" : "Copy To Export Folder Fail.", app.Messages.First());
                    }
                }
                // Neither pass sends mail.
                Assert.Empty(servers.Mail);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TestMailAccountNeedsARecipientAndDelivers()
        {
            using (Servers servers = new Servers())
            using (App app = new App(Ini(servers, "")))
            {
                // The SMTP dialog is tested through its test-mail button. The first click has a
                // subject but no recipient, and the second adds one.
                app.OnDialog = dlg =>
                {
                    EmailSetting.MailSettingControl ctl = App.Get<EmailSetting.MailSettingControl>(dlg, "mailSettingControl1");
                    Button test = App.Get<Button>(ctl, "btnTestMail");
                    App.Get<TextBox>(ctl, "tbSubject").Text = "Hello from the test";
                    test.PerformClick();
                    App.Get<TextBox>(ctl, "tbTo").Text = "t@example.com";
                    test.PerformClick();
                    // The second message can arrive after PerformClick returns, so the test pumps
                    // until both messages are recorded.
                    App.Pump(() => app.Messages.Count == 2);
                    // Cancel keeps the dialog from saving anything.
                    dlg.DialogResult = DialogResult.Cancel;
                };
                app.Run(f => App.Get<ToolStripMenuItem>(f, "sMTPToolStripMenuItem").PerformClick());
                Assert.Equal(new[] { "Please fill in this setting.", "The test mail was sent." }, app.Messages);
                // Only the second click sends mail.
                Assert.Contains("Subject: Hello from the test", servers.Mail.Single());
            }
        }
    }
}
