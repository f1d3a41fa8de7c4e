/*
 * Edits a list of export groups and, once a day or on demand, produces report files for each group
 * and mails them or copies them to a folder. Each ListView item's Tag holds an ExportGroup, and
 * the control handlers edit that object in place while it is selected; nothing is written back to
 * auto_export.ini until Save or Delete. Device groups come from the GROUP_INFO table of a SQLite
 * file, and a group's type decides which report checkboxes apply. A Quartz cron trigger runs
 * SendReportJob, which calls SendReports. SendReports moves onto the UI thread, collects the
 * groups and starts a worker that calls send_report for each one. send_report asks the local web
 * service for CSV and PDF files for yesterday, copies them and mails them. m_sendNowEvent is
 * signaled when the worker finishes, so the "Send now" dialog can wait for it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Data.SQLite;
using System.Text.RegularExpressions;
using Quartz;
using Quartz.Impl;
using Quartz.Impl.Triggers;


namespace AutoExport
{
    /// <summary>
    /// Auto Export form.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Report checkboxes are found by the name "cbReport" + index. People-count indices 1 to 15
        /// map to ReportMaskCSV bit (index − 1), so cbReport4 is bit 3.
        /// </summary>
        private const int PEOPLE_COUNT_MIN_GRAPH_IDX = 1;
        private const int PEOPLE_COUNT_MAX_GRAPH_IDX = 15;
        /// <summary>
        /// POS indices 58 to 81 map to PosReportMaskCSV bit (index − 58), so cbReport81 is bit 23.
        /// Every loop skips indices 16 to 57.
        /// </summary>
        private const int POS_COUNT_MIN_GRAPH_IDX = 58;
        private const int POS_COUNT_MAX_GRAPH_IDX = 81;

        private List<ExportGroup> m_export_group_list;
        /// <summary>
        /// Filled from GROUP_INFO. The list object is also the lock shared by
        /// reload_device_group_list on the UI thread and send_report on the worker thread.
        /// </summary>
        private List<DeviceGroup> m_device_group_list;
        /// <summary>
        /// Stays null until Form1_Load opens auto_export.ini. The handlers and send_report all read
        /// or write settings through it.
        /// </summary>
        private Ini.IniFile svrIni;
        /// <summary>
        /// A manual-reset event, so it stays signaled after the worker sets it until btnSend_Click
        /// resets it.
        /// </summary>
        private EventWaitHandle m_sendNowEvent;

        public Form1()
        {
            InitializeComponent();
            m_export_group_list = new List<ExportGroup>();
            m_device_group_list = new List<DeviceGroup>();
            svrIni = null;
            // The scheduler is only fetched here. Form1_Load schedules the job and then starts it.
            // .Result blocks until the asynchronous factory call completes.
            m_scheduler = StdSchedulerFactory.GetDefaultScheduler().Result;
            m_sendNowEvent = new EventWaitHandle(false, EventResetMode.ManualReset);
        }

        private void sMTPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSMTPSetting frm = new frmSMTPSetting();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Uses reflection to find a private instance field of Form1 with this name and returns its
        /// value as a CheckBox. It returns null when no field has that name, which lets the index
        /// loops skip missing boxes.
        /// </summary>
        private CheckBox GetReportBox(string name)
        {
            FieldInfo fi = typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            if (fi == null)
            {
                return null;
            }
            return (CheckBox)fi.GetValue(this);
        }

        /// <summary>
        /// Rebuilds the device group list and the combo box from every row of GROUP_INFO. The same
        /// DeviceGroup object goes into both, so combo items can be cast back to DeviceGroup.
        /// </summary>
        private void reload_device_group_list()
        {
            SQLiteConnection sqlCon = null;
            SQLiteCommand sqlCmd = null;
            SQLiteDataReader sqldr = null;

            // The relative path depends on the current directory, which Form1_Load sets to the
            // startup folder. FailIfMissing makes Open throw instead of creating an empty
            // database.
            sqlCon = new SQLiteConnection("Data Source=GEO_DATACENTER.db3;FailIfMissing=True");
            sqlCon.Open();

            sqlCmd = new SQLiteCommand("select * from GROUP_INFO", sqlCon);
            sqldr = sqlCmd.ExecuteReader();

            // An export running on its worker thread looks groups up under this lock.
            lock (m_device_group_list)
            {
                m_device_group_list.Clear();
                comboDevGroup.Items.Clear();
                while (sqldr.Read() == true)
                {
                    DeviceGroup grp = new DeviceGroup();
                    grp.Id = sqldr["GROUP_ID"].ToString();
                    grp.Name = sqldr["GROUP_NAME"].ToString();
                    // A null GROUP_TYPE counts as 0, the people-count type. Type 3 selects the POS
                    // reports elsewhere in this form.
                    grp.GroupType = sqldr["GROUP_TYPE"] == System.DBNull.Value ? 0 : int.Parse(sqldr["GROUP_TYPE"].ToString());
                    m_device_group_list.Add(grp);
                    comboDevGroup.Items.Add(grp);
                }
            }

            sqldr.Close();
            sqldr = null;
            sqlCmd.Dispose();

            sqlCon.Close();
            sqlCon = null;
        }

        /// <summary>
        /// The order matters. The editor stays disabled until a group is selected. The checkbox
        /// Tags must be set before the first group is selected, because selecting sets Checked and
        /// cbReport_CheckedChanged unboxes each Tag. Device groups must be loaded before export
        /// groups are selected.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            flowLayoutPanel1.Enabled = false;
            //get current exe file directory
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath);
            //open ini file.
            svrIni = new Ini.IniFile(Application.StartupPath + "\\auto_export.ini");

            // Each Tag holds the report index, which cbReport_CheckedChanged turns into a mask
            // bit. cbReport1 also has this handler wired in the designer, so it runs twice for
            // that box; setting or clearing the same bit twice leaves the same mask.
            for (int i = PEOPLE_COUNT_MIN_GRAPH_IDX; i <= PEOPLE_COUNT_MAX_GRAPH_IDX; i++)
            {
                CheckBox cbReport = this.GetReportBox("cbReport" + i);
                if (cbReport != null)
                {
                    cbReport.CheckedChanged += new EventHandler(cbReport_CheckedChanged);
                    cbReport.Tag = i;
                }
            }
            for (int i = POS_COUNT_MIN_GRAPH_IDX; i <= POS_COUNT_MAX_GRAPH_IDX; i++)
            {
                CheckBox cbReport = this.GetReportBox("cbReport" + i);
                if (cbReport != null)
                {
                    cbReport.CheckedChanged += new EventHandler(cbReport_CheckedChanged);
                    cbReport.Tag = i;
                }
            }

            // Builds 24 menu items, "00:00" through "23:00", each tagged with its hour. Only the
            // item that equals the stored hour starts checked, so a stored hour outside 0 to 23
            // leaves none checked.
            m_export_hour = svrIni.IniReadIntValue("Config", "export_hour");
            for (int i = 0; i < 24; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(string.Format("{0:00}:00", i));
                if (m_export_hour == i)
                {
                    item.Checked = true;
                }
                item.CheckOnClick = true;                
                item.Tag = i;
                item.Click += export_hour_Click;
                exportTimeToolStripMenuItem.DropDownItems.Add(item);
            }

            // Must run before export groups are selected, because selection looks up each group's
            // SrcGroup among the combo items.
            reload_device_group_list();

            int cnt = svrIni.IniReadIntValue("Config", "export_group_count");
            for (int i = 0; i < cnt; i++)
            {
                // Groups load in positions 1 to count, which is the same numbering btnSave_Click
                // assigns before saving.
                ExportGroup eg = new ExportGroup(i + 1);
                eg.Reload();
                m_export_group_list.Add(eg);
                ListViewItem item = new ListViewItem(eg.Name);
                item.Tag = eg;
                egListView.Items.Add(item);
            }
            if (egListView.Items.Count > 0)
            {
                // Selecting the first item raises SelectedIndexChanged, which fills the editor
                // from that group.
                egListView.SelectedIndices.Add(0);
            }

            // The form travels in the JobDataMap so that SendReportJob can call back into it. For
            // example, hour 7 gives the cron "05 0 07 * * ?", which fires at 07:00:05 every day.
            JobDetailImpl jobDetail = new JobDetailImpl("SendReport", "SendReportGroup", typeof(SendReportJob));
            jobDetail.JobDataMap["frm"] = this;
            CronTriggerImpl trigger = new CronTriggerImpl("SendReport", "SendReportGroup", string.Format(CRON_FORMAT, m_export_hour));
            m_scheduler.ScheduleJob(jobDetail, trigger);
            m_scheduler.Start();
            // The trigger key is kept so that export_hour_Click can unschedule this trigger before
            // adding a new one.
            m_trigger_key = trigger.Key;
            
            this.egListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // false means Quartz does not wait for running jobs. Export worker threads are not
            // managed by the scheduler.
            m_scheduler.Shutdown(false);
        }
        
        /// <summary>
        /// Quartz cron fields are second, minute, hour, day of month, month and day of week. "?"
        /// leaves the day of week open, and the hour is zero-padded to two digits.
        /// </summary>
        private const string CRON_FORMAT = "05 0 {0:00} * * ?";
        private int m_export_hour;
        private IScheduler m_scheduler;
        private TriggerKey m_trigger_key;

        /// <summary>
        /// Unchecks every hour item except the one clicked, then persists that hour and replaces
        /// the trigger. Clicking the hour that is already checked turns its check off through
        /// CheckOnClick, but the schedule and the ini still keep that hour.
        /// </summary>
        private void export_hour_Click(object sender, EventArgs e)
        {
            //save the ini file now.
            ToolStripMenuItem selected_item = (ToolStripMenuItem)sender;
            for (int i = 0; i < exportTimeToolStripMenuItem.DropDownItems.Count; i++)
            {
                ToolStripMenuItem item = (ToolStripMenuItem) exportTimeToolStripMenuItem.DropDownItems[i];
                if (selected_item != item)
                {
                    item.Checked = false;
                    continue;
                }
                int hour = (int)item.Tag;
                svrIni.IniWriteValue("Config", "export_hour", hour.ToString());
                m_export_hour = hour;
                // Removing the only trigger of a non-durable job also deletes the job in Quartz.
                // This frees the names "SendReport"/"SendReportGroup" for the job and trigger
                // scheduled next.
                m_scheduler.UnscheduleJob(m_trigger_key);
                JobDetailImpl jobDetail = new JobDetailImpl("SendReport", "SendReportGroup", typeof(SendReportJob));
                jobDetail.JobDataMap["frm"] = this;
                CronTriggerImpl trigger = new CronTriggerImpl("SendReport", "SendReportGroup", string.Format(CRON_FORMAT, m_export_hour));
                m_scheduler.ScheduleJob(jobDetail, trigger);
                m_trigger_key = trigger.Key;
            }
        }

        /// <summary>
        /// Copies the selected group into the editor. Setting each control's value raises its
        /// change handler, which writes the same value back to the group. The ListView raises this
        /// event with zero selected items when the selection moves, and then again with the new
        /// item.
        /// </summary>
        private void egListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (egListView.SelectedItems.Count <= 0)
            {
                flowLayoutPanel1.Enabled = false;
                return;
            }
            
            flowLayoutPanel1.Enabled = true;

            ExportGroup eg = (ExportGroup)egListView.SelectedItems[0].Tag;
            tbExportGroupName.Text = eg.Name;
            tbReceiver.Text = eg.Receiver;
            // The receiver list is stored with semicolons and shown one per line. Commas are left
            // as they are.
            tbReceiver.Text = tbReceiver.Text.Replace(";", "\r\n");

            cbExportToFolder.Checked = eg.EnableExportToFolder == 0 ? false : true;
            tbExportFolder.Text = eg.ExportFolder;

            // Setting SelectedIndex raises comboDevGroup_SelectedIndexChanged for the same group.
            // If the group's id is not found, the combo keeps its previous selection, SrcGroup
            // stays unchanged, and every report box is disabled below.
            DeviceGroup devGroup = null;
            for(int i=0; i<comboDevGroup.Items.Count; i++)
            {
                DeviceGroup dg = (DeviceGroup)comboDevGroup.Items[i];
                if (dg.Id == eg.SrcGroup)
                {
                    comboDevGroup.SelectedIndex = i;
                    devGroup = dg;
                    break;
                }
            }
            if (devGroup == null)
            {
                MessageBox.Show("The group id not exist!", "Warning", MessageBoxButtons.OK);
            }

            for (int i = PEOPLE_COUNT_MIN_GRAPH_IDX; i <= PEOPLE_COUNT_MAX_GRAPH_IDX; i++)
            {
                CheckBox cbReport = this.GetReportBox("cbReport" + i);
                if (cbReport != null)
                {
                    // For example, a ReportMaskCSV of 5 (binary 101) checks cbReport1 and
                    // cbReport3. Each Checked change runs cbReport_CheckedChanged, which sets or
                    // clears the same bit again.
                    if ((eg.ReportMaskCSV & (1 << (i - PEOPLE_COUNT_MIN_GRAPH_IDX))) != 0)
                    {
                        cbReport.Checked = true;
                    }
                    else
                    {
                        cbReport.Checked = false;
                    }
                    // A disabled box still shows its checked state, and its bit stays in the mask.
                    // send_report therefore filters by group type as well.
                    cbReport.Enabled = (devGroup != null && devGroup.GroupType == 0);
                }
            }
            for (int i = POS_COUNT_MIN_GRAPH_IDX; i <= POS_COUNT_MAX_GRAPH_IDX; i++)
            {
                CheckBox cbReport = this.GetReportBox("cbReport" + i);
                if (cbReport != null)
                {
                    if ((eg.PosReportMaskCSV & (1 << (i-POS_COUNT_MIN_GRAPH_IDX))) != 0)
                    {
                        cbReport.Checked = true;
                    }
                    else
                    {
                        cbReport.Checked = false;
                    }
                    cbReport.Enabled = (devGroup != null && devGroup.GroupType == 3);
                }
            }
        }

        /// <summary>
        /// This handler is wired in the designer but empty. Mask updates for cbReport12 come from
        /// cbReport_CheckedChanged.
        /// </summary>
        private void cbReport12_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets or clears the bit for the sender's index in the selected group's mask. Indices up
        /// to 15 go to ReportMaskCSV and the rest to PosReportMaskCSV. For example, checking
        /// cbReport60 sets bit 2, which adds 4 to PosReportMaskCSV.
        /// </summary>
        private void cbReport_CheckedChanged(object sender, EventArgs e)
        {
            if (egListView.SelectedItems.Count == 0)
            {
                return;
            }
            CheckBox checkbox = (CheckBox)sender;
            ExportGroup eg = (ExportGroup)egListView.SelectedItems[0].Tag;
            int idx = (int)checkbox.Tag;

            if (idx <= PEOPLE_COUNT_MAX_GRAPH_IDX)
            {
                if (checkbox.Checked == true)
                {
                    eg.ReportMaskCSV |= (1u << (idx - PEOPLE_COUNT_MIN_GRAPH_IDX));
                }
                else
                {
                    eg.ReportMaskCSV &= ~(1u << (idx - PEOPLE_COUNT_MIN_GRAPH_IDX));
                }
            }
            else
            {
                if (checkbox.Checked == true)
                {
                    eg.PosReportMaskCSV |= (1u << (idx - POS_COUNT_MIN_GRAPH_IDX));
                }
                else
                {
                    eg.PosReportMaskCSV &= ~(1u << (idx - POS_COUNT_MIN_GRAPH_IDX));
                }
            }
        }

        private void egListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// The new name is stored on the group immediately. The list item's text is only refreshed
        /// by btnSave_Click.
        /// </summary>
        private void tbExportGroupName_TextChanged(object sender, EventArgs e)
        {
            if (egListView.SelectedItems.Count == 0)
            {
                return;
            }

            ExportGroup eg = (ExportGroup)egListView.SelectedItems[0].Tag;
            eg.Name = tbExportGroupName.Text;
        }

        private void tbReceiver_TextChanged(object sender, EventArgs e)
        {
            if (egListView.SelectedItems.Count == 0)
            {
                return;
            }

            ExportGroup eg = (ExportGroup)egListView.SelectedItems[0].Tag;
            string strEmails = tbReceiver.Text;
            // Line breaks, "\r\n" or Mono's "\n", become semicolons. A blank line yields an empty
            // entry such as "a@x;;b@y", which send_report skips.
            eg.Receiver = strEmails.Replace("\r\n", "\n").Replace("\n", ";");
        }

        /// <summary>
        /// Records the chosen device group and enables only the matching report boxes: type 0 for
        /// people count, type 3 for POS. Any other type disables them all. Checked states and masks
        /// are left untouched.
        /// </summary>
        private void comboDevGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (egListView.SelectedItems.Count == 0)
            {
                return;
            }

            ExportGroup eg = (ExportGroup)egListView.SelectedItems[0].Tag;
            DeviceGroup dg = (DeviceGroup)comboDevGroup.SelectedItem;

            eg.SrcGroup = dg.Id;

            for (int i = PEOPLE_COUNT_MIN_GRAPH_IDX; i <= PEOPLE_COUNT_MAX_GRAPH_IDX; i++)
            {
                CheckBox cbReport = this.GetReportBox("cbReport" + i);
                if (cbReport != null)
                {
                    cbReport.Enabled = (dg.GroupType == 0);
                }
            }
            for (int i = POS_COUNT_MIN_GRAPH_IDX; i <= POS_COUNT_MAX_GRAPH_IDX; i++)
            {
                CheckBox cbReport = this.GetReportBox("cbReport" + i);
                if (cbReport != null)
                {
                    cbReport.Enabled = (dg.GroupType == 3);
                }
            }
        }

        /// <summary>
        /// Renumbers the groups 1 to n in list order, saves each one and then stores n as the
        /// count. For example, after the second of three groups is deleted, the former third group
        /// is saved as 2 and the count becomes 2. Form1_Load reads only positions 1 to count.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < egListView.Items.Count; i++)
            {
                ExportGroup eg = (ExportGroup)egListView.Items[i].Tag;
                eg.Idx = i + 1;
                eg.Save();
                egListView.Items[i].Text = eg.Name;
            }
            svrIni.IniWriteValue("Config", "export_group_count", egListView.Items.Count.ToString());
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (egListView.SelectedItems.Count == 0)
            {
                return;
            }

            // Deleting saves every group, so unsaved edits to other groups are written as well.
            DialogResult res = MessageBox.Show("Would you want to remove it? That will also save all config now.", "Warning", MessageBoxButtons.YesNo);
            if (res == DialogResult.No)
            {
                return;
            }

            ExportGroup eg = (ExportGroup)egListView.SelectedItems[0].Tag;

            // Removing the selected item leaves nothing selected, so SelectedIndexChanged disables
            // the editor.
            egListView.Items.Remove(egListView.SelectedItems[0]);

            this.btnSave_Click(sender, e);
        }

        /// <summary>
        /// The new group takes the next position and defaults to the first device group, if any
        /// exist. It is not written to the ini until Save.
        /// </summary>
        private void newExportTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Add one export group now.
            int idx = egListView.Items.Count + 1;
            ExportGroup eg = new ExportGroup(idx);
            if (comboDevGroup.Items.Count > 0)
            {
                eg.SrcGroup = ((DeviceGroup)comboDevGroup.Items[0]).Id;
            }
            m_export_group_list.Add(eg);
            ListViewItem item = new ListViewItem(eg.Name);
            item.Tag = eg;
            egListView.Items.Add(item);
            // Selecting the new item raises SelectedIndexChanged, which loads the new group into
            // the editor.
            item.Selected = true;            
        }

        /// <summary>
        /// Reads the port from the first line of Apache's httpd.conf starting with "Listen
        /// [address:]&lt;digits&gt;", so "Listen 8080" and "Listen 127.0.0.1:8080" give 8080 and a
        /// commented-out "#Listen" line is passed over. Returns 80 when the file cannot be opened,
        /// no line matches, or the number does not fit UInt16 (for example 70000).
        /// </summary>
        private uint getWebPort()
        {
            string filepath = Application.StartupPath + "\\Apache\\conf\\httpd.conf";
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                fs = new FileStream(filepath, FileMode.Open);
                sr = new StreamReader(fs);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error When Loading Web Config", MessageBoxButtons.OK);
                return 80;
            }


            string line;
            // The optional group skips an "address:" prefix. PORT captures the digits that follow.
            Regex reg = new Regex(@"^[\s]*Listen[\s]+([^\s]*:)?(?<PORT>[0-9]+)");
            try
            {
                while ((line = sr.ReadLine()) != null)
                {
                    Match m = reg.Match(line);
                    if (m.Success)
                    {
                        try
                        {
                            Group port_grp = m.Groups["PORT"];
                            if (port_grp == null)
                            {
                                return 80;
                            }
                            return UInt16.Parse(port_grp.Value);
                        }
                        catch (System.Exception)
                        {
                            return 80; /* An error occurs, ignore it and just return default port 80*/
                        }
                    }
                }
            }
            finally
            {
                // The finally closes both streams on every path out of the loop, including the
                // early returns.
                sr.Close();
                fs.Close();
            }
            return 80;
        }

        /// <summary>
        /// Runs on the worker thread for one group. For each selected report that matches the
        /// group's device type, it requests a CSV and then a PDF, copies them to the export folder
        /// if one is set, and finally mails every produced file that exists. Any failed request,
        /// folder creation or copy shows a message and ends this group's export before the mail
        /// step.
        /// </summary>
        void send_report(object param)
        {
            ExportGroup eg = (ExportGroup)param;
            DateTime yesterday = DateTime.Now;
            yesterday = yesterday.Subtract(new TimeSpan(24, 0, 0));
            // "Yesterday" is now minus 24 hours, and its month and day are not padded, so month 3
            // and day 5 end in "-3-5". This string dates the file names, the service request and
            // the mail subject.
            string yesterday_str = string.Concat(yesterday.Year.ToString(), "-", yesterday.Month.ToString(), "-", yesterday.Day.ToString());
            WebClient web_client = new WebClient();            
            string temp_dir_name = Application.StartupPath + "\\report_temp";            
            // All groups share this temporary folder. Groups run one after another on a single
            // thread, and each send_report deletes the folder in its finally block.
            Directory.CreateDirectory(temp_dir_name);

            List<string> attach_filename_list = new List<string>();

            // The export folder is created before any request is made, so a bad path ends the
            // export before any work is done.
            if (eg.EnableExportToFolder != 0)
            {
                if (eg.ExportFolder != "")
                {
                    try
                    {
                        Directory.CreateDirectory(eg.ExportFolder);
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show("Create Export Folder Fail." + ex.Message);
                        return;
                    }
                }
            }

            for (int i = PEOPLE_COUNT_MIN_GRAPH_IDX; i <= POS_COUNT_MAX_GRAPH_IDX; i++)
            {
                if (i > PEOPLE_COUNT_MAX_GRAPH_IDX && i < POS_COUNT_MIN_GRAPH_IDX)
                {
                    continue;
                }
                else if (i <= PEOPLE_COUNT_MAX_GRAPH_IDX && (eg.ReportMaskCSV & (1 << (i - PEOPLE_COUNT_MIN_GRAPH_IDX))) == 0)
                {
                    continue;
                }
                else if (i >= POS_COUNT_MIN_GRAPH_IDX && (eg.PosReportMaskCSV & (1 << (i - POS_COUNT_MIN_GRAPH_IDX))) == 0)
                {
                    continue;
                }

                DeviceGroup dg = null;
                // The lock keeps reload_device_group_list from refilling the list meanwhile.
                lock (m_device_group_list)
                {
                    // The lookup reads the combo items, which reload_device_group_list refills
                    // inside the same lock.
                    for (int j = 0; j < comboDevGroup.Items.Count; j++)
                    {
                        DeviceGroup _dg = (DeviceGroup)comboDevGroup.Items[j];
                        if (_dg.Id == eg.SrcGroup)
                        {
                            dg = _dg;
                            break;
                        }
                    }
                }
                // If the group's device group no longer exists, every report is skipped. A group
                // with receivers is still mailed, but without attachments.
                if (dg == null)
                {
                    continue;
                }

                // These type checks repeat the UI rule, because masks keep the bits of boxes that
                // were disabled.
                if (i < POS_COUNT_MIN_GRAPH_IDX && dg.GroupType != 0)
                {
                    continue;
                }

                if (i >= POS_COUNT_MIN_GRAPH_IDX && i <= POS_COUNT_MAX_GRAPH_IDX && dg.GroupType != 3)
                {
                    continue;
                }
                
                string export_filename = "";
                if (i <= PEOPLE_COUNT_MAX_GRAPH_IDX)
                {
                    // Both branches build the same base name, temp folder\date_groupname_index.
                    // The extension is added after each request.
                    export_filename = string.Format("{0}\\{1}_{2}_{3}", temp_dir_name, yesterday_str, eg.Name, i);
                }
                else
                {
                    export_filename = string.Format("{0}\\{1}_{2}_{3}", temp_dir_name, yesterday_str, eg.Name, i);
                }
                string export_url = "";
                if (i <= PEOPLE_COUNT_MAX_GRAPH_IDX)
                {
                    // httpd.conf is re-read for every URL. Uri.EscapeDataString encodes the file
                    // path, including its backslashes. POS reports add GROUPTYPE=3.
                    export_url = string.Format(@"http://127.0.0.1:{4}/App/Emailcsv.php?DATEVALUE={0}&GROUPID={1}&FILENAME={2}&GRAPHTYPE={3}", Uri.EscapeDataString(yesterday_str), Uri.EscapeDataString(eg.SrcGroup), Uri.EscapeDataString(export_filename), i.ToString(), this.getWebPort());
                }
                else
                {
                    export_url = string.Format(@"http://127.0.0.1:{4}/App/Emailcsv.php?DATEVALUE={0}&GROUPID={1}&FILENAME={2}&GRAPHTYPE={3}&GROUPTYPE=3", Uri.EscapeDataString(yesterday_str), Uri.EscapeDataString(eg.SrcGroup), Uri.EscapeDataString(export_filename), i.ToString(), this.getWebPort());
                }
                try
                {
                    // The response body is discarded. The code then treats export_filename +
                    // ".csv" as the file the request produced.
                    web_client.DownloadString(export_url);
                }
                catch (WebException)
                {
                    MessageBox.Show("Export report fail");
                    MessageBox.Show("Make sure your the Web Service of WebReport is enabled", "Error", MessageBoxButtons.OK);
                    return;
                }
                string csv_filename = export_filename + ".csv";
                // The file name is added here without checking that it exists. The mail step
                // attaches only files that exist.
                attach_filename_list.Add(csv_filename);
                /* Save exported csv file to export folder directly. */
                string dstdir = eg.ExportFolder;
                // This uses the same condition as the folder creation above, so a group whose
                // folder is enabled but empty makes no copies.
                bool copy_to_folder = (eg.EnableExportToFolder != 0 && !string.IsNullOrEmpty(eg.ExportFolder));
                if (copy_to_folder)
                {
                    // Adds a separator when the chosen folder path has no trailing backslash.
                    if (eg.ExportFolder.EndsWith("\\") == false)
                    {
                        dstdir += "\\";
                    }
                    // Overwrite is on, so a second run for the same day replaces earlier copies.
                    // Folder copies are made before mailing, so they remain even when the mail
                    // fails. A failed copy, such as of a file the service did not write, ends this
                    // group's export like a failed request.
                    try
                    {
                        System.IO.File.Copy(csv_filename, dstdir + Path.GetFileName(csv_filename), true);
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show("Copy To Export Folder Fail." + ex.Message);
                        return;
                    }
                }

                string pdf_export_url = "";
                if (i <= PEOPLE_COUNT_MAX_GRAPH_IDX)
                {
                    pdf_export_url = string.Format(@"http://127.0.0.1:{4}/App/Emailpdf.php?DATEVALUE={0}&GROUPID={1}&FILENAME={2}&GRAPHTYPE={3}", Uri.EscapeDataString(yesterday_str), Uri.EscapeDataString(eg.SrcGroup), Uri.EscapeDataString(export_filename), i.ToString(), this.getWebPort());
                }
                else
                {
                    pdf_export_url = string.Format(@"http://127.0.0.1:{4}/App/Emailpdf.php?DATEVALUE={0}&GROUPID={1}&FILENAME={2}&GRAPHTYPE={3}&GROUPTYPE=3", Uri.EscapeDataString(yesterday_str), Uri.EscapeDataString(eg.SrcGroup), Uri.EscapeDataString(export_filename), i.ToString(), this.getWebPort());
                }
                try
                {
                    web_client.DownloadString(pdf_export_url);
                }
                catch (WebException)
                {
                    MessageBox.Show("Export report fail");
                    MessageBox.Show("Make sure your the Web Service of WebReport is enabled", "Error", MessageBoxButtons.OK);
                    return;
                }
                string pdf_filename = export_filename + ".pdf";
                attach_filename_list.Add(pdf_filename);
                /* Save exported pdf file to export folder directly. */
                if (copy_to_folder)
                {
                    try
                    {
                        System.IO.File.Copy(pdf_filename, dstdir + Path.GetFileName(pdf_filename), true);
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show("Copy To Export Folder Fail." + ex.Message);
                        return;
                    }
                }
            }

            // The SMTP settings are read again for each group, so changes in the SMTP dialog apply
            // to the next group.
            string smtp_server = svrIni.IniReadValue("SMTP", "server");
            int smtp_port = svrIni.IniReadIntValue("SMTP", "port");
            string smtp_addr_from = svrIni.IniReadValue("SMTP", "mail_from");
            int enable_auth = svrIni.IniReadIntValue("SMTP", "enable_auth");
            string smtp_account = svrIni.IniReadValue("SMTP", "account");
            string smtp_password = svrIni.IniReadValue("SMTP", "password");
            int use_ssl = svrIni.IniReadIntValue("SMTP", "use_ssl");

            SmtpClient smtp_client;
            smtp_client = new SmtpClient(smtp_server, smtp_port);
            if (enable_auth == 1)
            {
                smtp_client.Credentials = new NetworkCredential(smtp_account, smtp_password);
            }
            if (use_ssl == 1)
            {
                smtp_client.EnableSsl = true;
            }

            MailMessage mail_msg = null;
            try
            {
                // With no receivers, no mail is sent. Folder-only groups end here, and the finally
                // block still removes the temporary files.
                if (eg.Receiver != "")
                {
                    mail_msg = new MailMessage();
                    mail_msg.Subject = string.Format("CYLAREX-WebReport Auto Export({0})", yesterday_str);
                    mail_msg.Body = "This is CYLAREX Web Report Auto Export Mail Message";
                    mail_msg.From = new MailAddress(smtp_addr_from);
                    // Accepts both comma and semicolon separators and skips empty entries. An
                    // address that MailAddressCollection cannot parse throws, which the general
                    // catch below reports.
                    string[] rcv_list = eg.Receiver.Split(',', ';');
                    foreach (string rcv in rcv_list)
                    {
                        if (rcv == "")
                        {
                            continue;
                        }
                        mail_msg.To.Add(rcv);
                    }
                    for (int i = 0; i < attach_filename_list.Count; i++)
                    {
                        if (System.IO.File.Exists(attach_filename_list[i]))
                        {
                            Attachment attach = new Attachment(attach_filename_list[i]);
                            mail_msg.Attachments.Add(attach);
                        }
                    }
                    // After a successful send, the attachments are disposed to release their file
                    // handles before the temporary folder is deleted. mail_msg is set to null so
                    // that the finally block does not dispose it a second time.
                    smtp_client.Send(mail_msg);
                    for (int i = 0; i < mail_msg.Attachments.Count; i++)
                    {
                        mail_msg.Attachments[i].Dispose();
                    }
                    mail_msg.Attachments.Clear();
                    mail_msg.Dispose();
                    mail_msg = null;
                }
            }
            catch (SmtpFailedRecipientsException ex)
            {
                // SmtpFailedRecipientsException derives from SmtpException, so it must be caught
                // first. This shows each recipient that was refused.
                for (int i = 0; i < ex.InnerExceptions.Length; i++)
                {
                    MessageBox.Show(ex.Message);
                    MessageBox.Show(ex.InnerExceptions[i].FailedRecipient);
                }
            }
            catch (SmtpException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // A message that was not sent still holds its attachments' files open.
                if (mail_msg != null)
                {
                    mail_msg.Attachments.Dispose();
                    mail_msg.Dispose();
                }
                smtp_client.Dispose();
                try
                {
                    // Deletes the temporary folder and all of its files. A failure, for example a
                    // file that is still open, is ignored, and a later run reuses the folder.
                    Directory.Delete(temp_dir_name, true);
                }
                catch (Exception)
                {
                    ;
                }
            }
        }

        /// <summary>
        /// Runs on the thread started by SendReports and exports the groups one at a time. It skips
        /// groups that have neither receivers nor a usable export folder, and groups with no report
        /// selected.
        /// </summary>
        private void SendReportsThreadProc(object param)
        {
            List<ExportGroup> export_group_list = (List<ExportGroup>)param;

            foreach (ExportGroup eg in export_group_list)
            {
                bool only_export_to_folder = false;
                // This reduces to: the folder option is off or the path is empty. In either case,
                // the group needs receivers to be exported.
                if (eg.EnableExportToFolder == 0 || (eg.EnableExportToFolder != 0 && eg.ExportFolder == ""))
                {
                    only_export_to_folder = false;
                }
                else
                {
                    only_export_to_folder = true;
                }

                if (eg.Receiver == "" && !only_export_to_folder)
                {
                    continue;
                }
                if (eg.ReportMaskCSV == 0 && eg.PosReportMaskCSV == 0)
                {
                    continue;
                }
                send_report(eg);
            }

            // The event is set after every run, including scheduled runs. This is why
            // btnSend_Click resets it first.
            m_sendNowEvent.Set();
        }

        delegate void fnSendReports();
        /// <summary>
        /// Called from the Quartz thread; BeginInvoke queues the same call on the UI thread and
        /// returns at once. On the UI thread, it reads the list view items into a new list, so the
        /// worker never touches the ListView itself.
        /// </summary>
        void SendReports()
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new fnSendReports(this.SendReports));
                return;
            }
            List<ExportGroup> export_group_list = new List<ExportGroup>();
            for (int i = 0; i < egListView.Items.Count; i++)
            {
                ExportGroup eg = (ExportGroup)egListView.Items[i].Tag;
                export_group_list.Add(eg);
            }
            // The thread is a foreground thread by default, so an export still running keeps the
            // process alive after the form closes.
            Thread t = new Thread(new ParameterizedThreadStart(SendReportsThreadProc));
            t.Start(export_group_list);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // A scheduled run leaves m_sendNowEvent signaled, so it is reset before this run. The
            // dialog gets it, and the worker sets it when every group is done.
            m_sendNowEvent.Reset();
            SendReports();
            DlgDoModal dlg = new DlgDoModal("Exporting", "Exporting now...", m_sendNowEvent);
            dlg.ShowDialog();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the SMTP dialog when the server, the sender address or the port is missing. The
        /// other settings read here are not checked.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {            
            string smtp_server = svrIni.IniReadValue("SMTP", "server");
            int smtp_port = svrIni.IniReadIntValue("SMTP", "port");
            string smtp_addr_from = svrIni.IniReadValue("SMTP", "mail_from");
            int enable_auth = svrIni.IniReadIntValue("SMTP", "enable_auth");
            string smtp_account = svrIni.IniReadValue("SMTP", "account");
            string smtp_password = svrIni.IniReadValue("SMTP", "password");
            int use_ssl = svrIni.IniReadIntValue("SMTP", "use_ssl");

            //if any configuration was empty, display the SMTP setting dialog.
            if (smtp_server == "" || smtp_addr_from == "" || smtp_port == 0)
            {
                frmSMTPSetting frm = new frmSMTPSetting();
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// The button sits inside flowLayoutPanel1, which is disabled when nothing is selected, so
        /// SelectedItems[0] is present when it is clicked. Reselecting the group's device group
        /// raises comboDevGroup_SelectedIndexChanged, which re-applies the checkbox enabling.
        /// </summary>
        private void btnReloadDeviceGroup_Click(object sender, EventArgs e)
        {
            reload_device_group_list();

            ExportGroup eg = (ExportGroup)egListView.SelectedItems[0].Tag;
            for (int i = 0; i < comboDevGroup.Items.Count; i++)
            {
                DeviceGroup dg = (DeviceGroup)comboDevGroup.Items[i];
                if (dg.Id == eg.SrcGroup)
                {
                    comboDevGroup.SelectedIndex = i;
                    break;
                }
            }
        }

        private void cbExportToFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (egListView.SelectedItems.Count == 0)
            {
                return;
            }

            ExportGroup eg = (ExportGroup)egListView.SelectedItems[0].Tag;
            // The group stores the flag as 1 or 0. send_report and SendReportsThreadProc test it
            // against 0.
            eg.EnableExportToFolder = cbExportToFolder.Checked == true ? 1 : 0;
        }

        private void btnFolderSelect_Click(object sender, EventArgs e)
        {
            if (egListView.SelectedItems.Count == 0)
            {
                return;
            }

            ExportGroup eg = (ExportGroup)egListView.SelectedItems[0].Tag;

            // If the dialog is cancelled, the group's folder and the read-only text box are left
            // unchanged.
            DialogResult ret;
            ret = folderBrowserDialog1.ShowDialog();
            if (ret == System.Windows.Forms.DialogResult.OK)
            {
                tbExportFolder.Text = folderBrowserDialog1.SelectedPath;
                eg.ExportFolder = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Scheduled job that sends the reports of the form.
        /// </summary>
        internal class SendReportJob : IJob
        {
            /// <summary>
            /// Runs on a Quartz worker thread. It only triggers SendReports, which hands the work
            /// to the UI thread and then to a new thread, so the returned task completes before the
            /// export does. Exceptions are written to the console instead of being passed to
            /// Quartz.
            /// </summary>
            public Task Execute(IJobExecutionContext context)
            {
                try
                {
                    Form1 frm = (Form1)context.JobDetail.JobDataMap["frm"];
                    frm.SendReports();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
                return Task.CompletedTask;
            }

            public void Interrupt()
            {
            }
        }
    }
}
