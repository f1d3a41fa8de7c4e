namespace AutoExport
{
    /// <summary>
    /// Auto Export form.
    /// </summary>
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMTPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.egListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newExportTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSend = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.tbExportGroupName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.comboDevGroup = new System.Windows.Forms.ComboBox();
            this.btnReloadDeviceGroup = new System.Windows.Forms.Button();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbExportToFolder = new System.Windows.Forms.CheckBox();
            this.tbExportFolder = new System.Windows.Forms.TextBox();
            this.btnFolderSelect = new System.Windows.Forms.Button();
            this.cbExportToMail = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbReceiver = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbReport1 = new System.Windows.Forms.CheckBox();
            this.cbReport2 = new System.Windows.Forms.CheckBox();
            this.cbReport3 = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbReport4 = new System.Windows.Forms.CheckBox();
            this.cbReport5 = new System.Windows.Forms.CheckBox();
            this.cbReport6 = new System.Windows.Forms.CheckBox();
            this.cbReport7 = new System.Windows.Forms.CheckBox();
            this.cbReport8 = new System.Windows.Forms.CheckBox();
            this.cbReport9 = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbReport10 = new System.Windows.Forms.CheckBox();
            this.cbReport11 = new System.Windows.Forms.CheckBox();
            this.cbReport12 = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbReport13 = new System.Windows.Forms.CheckBox();
            this.cbReport14 = new System.Windows.Forms.CheckBox();
            this.cbReport15 = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cbReport58 = new System.Windows.Forms.CheckBox();
            this.cbReport59 = new System.Windows.Forms.CheckBox();
            this.cbReport60 = new System.Windows.Forms.CheckBox();
            this.cbReport61 = new System.Windows.Forms.CheckBox();
            this.cbReport62 = new System.Windows.Forms.CheckBox();
            this.cbReport63 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbReport64 = new System.Windows.Forms.CheckBox();
            this.cbReport65 = new System.Windows.Forms.CheckBox();
            this.cbReport66 = new System.Windows.Forms.CheckBox();
            this.cbReport67 = new System.Windows.Forms.CheckBox();
            this.cbReport68 = new System.Windows.Forms.CheckBox();
            this.cbReport69 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbReport70 = new System.Windows.Forms.CheckBox();
            this.cbReport71 = new System.Windows.Forms.CheckBox();
            this.cbReport72 = new System.Windows.Forms.CheckBox();
            this.cbReport73 = new System.Windows.Forms.CheckBox();
            this.cbReport74 = new System.Windows.Forms.CheckBox();
            this.cbReport75 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbReport76 = new System.Windows.Forms.CheckBox();
            this.cbReport77 = new System.Windows.Forms.CheckBox();
            this.cbReport78 = new System.Windows.Forms.CheckBox();
            this.cbReport79 = new System.Windows.Forms.CheckBox();
            this.cbReport80 = new System.Windows.Forms.CheckBox();
            this.cbReport81 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(852, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sMTPToolStripMenuItem,
            this.exportTimeToolStripMenuItem});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(71, 23);
            this.settingToolStripMenuItem.Text = "Setting";
            // 
            // sMTPToolStripMenuItem
            // 
            this.sMTPToolStripMenuItem.Name = "sMTPToolStripMenuItem";
            this.sMTPToolStripMenuItem.Size = new System.Drawing.Size(160, 24);
            this.sMTPToolStripMenuItem.Text = "SMTP";
            this.sMTPToolStripMenuItem.Click += new System.EventHandler(this.sMTPToolStripMenuItem_Click);
            // 
            // exportTimeToolStripMenuItem
            // 
            this.exportTimeToolStripMenuItem.Name = "exportTimeToolStripMenuItem";
            this.exportTimeToolStripMenuItem.Size = new System.Drawing.Size(160, 24);
            this.exportTimeToolStripMenuItem.Text = "Export Time";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 27);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.egListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnSend);
            this.splitContainer1.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.btnSave);
            this.splitContainer1.Size = new System.Drawing.Size(852, 757);
            this.splitContainer1.SplitterDistance = 284;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 1;
            // 
            // egListView
            // 
            this.egListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.egListView.ContextMenuStrip = this.contextMenuStrip1;
            this.egListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.egListView.FullRowSelect = true;
            this.egListView.GridLines = true;
            this.egListView.HideSelection = false;
            this.egListView.Location = new System.Drawing.Point(0, 0);
            this.egListView.Margin = new System.Windows.Forms.Padding(4);
            this.egListView.MultiSelect = false;
            this.egListView.Name = "egListView";
            this.egListView.Size = new System.Drawing.Size(284, 757);
            this.egListView.TabIndex = 0;
            this.egListView.UseCompatibleStateImageBehavior = false;
            this.egListView.View = System.Windows.Forms.View.Details;
            this.egListView.SelectedIndexChanged += new System.EventHandler(this.egListView_SelectedIndexChanged);
            this.egListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.egListView_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Email Group";
            this.columnHeader1.Width = 245;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.newExportTaskToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(194, 52);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // newExportTaskToolStripMenuItem
            // 
            this.newExportTaskToolStripMenuItem.Name = "newExportTaskToolStripMenuItem";
            this.newExportTaskToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.newExportTaskToolStripMenuItem.Text = "New Export Task";
            this.newExportTaskToolStripMenuItem.Click += new System.EventHandler(this.newExportTaskToolStripMenuItem_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(350, 715);
            this.btnSend.Margin = new System.Windows.Forms.Padding(4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(100, 29);
            this.btnSend.TabIndex = 6;
            this.btnSend.Text = "Send now";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.tbExportGroupName);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel1.Controls.Add(this.cbExportToMail);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.tbReceiver);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.textBox2);
            this.flowLayoutPanel1.Controls.Add(this.tabControl1);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(555, 703);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(4);
            this.label3.Size = new System.Drawing.Size(130, 23);
            this.label3.TabIndex = 6;
            this.label3.Text = "Email Group Name:";
            // 
            // tbExportGroupName
            // 
            this.tbExportGroupName.Location = new System.Drawing.Point(11, 33);
            this.tbExportGroupName.Margin = new System.Windows.Forms.Padding(4);
            this.tbExportGroupName.Name = "tbExportGroupName";
            this.tbExportGroupName.Size = new System.Drawing.Size(479, 25);
            this.tbExportGroupName.TabIndex = 7;
            this.tbExportGroupName.TextChanged += new System.EventHandler(this.tbExportGroupName_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 62);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(4);
            this.label4.Size = new System.Drawing.Size(147, 23);
            this.label4.TabIndex = 8;
            this.label4.Text = "Export Counter Group:";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.comboDevGroup);
            this.flowLayoutPanel6.Controls.Add(this.btnReloadDeviceGroup);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(10, 88);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(476, 31);
            this.flowLayoutPanel6.TabIndex = 10;
            // 
            // comboDevGroup
            // 
            this.comboDevGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDevGroup.FormattingEnabled = true;
            this.comboDevGroup.Location = new System.Drawing.Point(4, 4);
            this.comboDevGroup.Margin = new System.Windows.Forms.Padding(4);
            this.comboDevGroup.Name = "comboDevGroup";
            this.comboDevGroup.Size = new System.Drawing.Size(387, 23);
            this.comboDevGroup.TabIndex = 9;
            this.comboDevGroup.SelectedIndexChanged += new System.EventHandler(this.comboDevGroup_SelectedIndexChanged);
            // 
            // btnReloadDeviceGroup
            // 
            this.btnReloadDeviceGroup.Location = new System.Drawing.Point(398, 3);
            this.btnReloadDeviceGroup.Name = "btnReloadDeviceGroup";
            this.btnReloadDeviceGroup.Size = new System.Drawing.Size(75, 23);
            this.btnReloadDeviceGroup.TabIndex = 10;
            this.btnReloadDeviceGroup.Text = "Refresh";
            this.btnReloadDeviceGroup.UseVisualStyleBackColor = true;
            this.btnReloadDeviceGroup.Click += new System.EventHandler(this.btnReloadDeviceGroup_Click);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Controls.Add(this.cbExportToFolder);
            this.flowLayoutPanel7.Controls.Add(this.tbExportFolder);
            this.flowLayoutPanel7.Controls.Add(this.btnFolderSelect);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(10, 125);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(477, 33);
            this.flowLayoutPanel7.TabIndex = 11;
            // 
            // cbExportToFolder
            // 
            this.cbExportToFolder.AutoSize = true;
            this.cbExportToFolder.Location = new System.Drawing.Point(3, 3);
            this.cbExportToFolder.Name = "cbExportToFolder";
            this.cbExportToFolder.Padding = new System.Windows.Forms.Padding(1, 4, 1, 4);
            this.cbExportToFolder.Size = new System.Drawing.Size(89, 27);
            this.cbExportToFolder.TabIndex = 0;
            this.cbExportToFolder.Text = "To folder:";
            this.cbExportToFolder.UseVisualStyleBackColor = true;
            this.cbExportToFolder.CheckedChanged += new System.EventHandler(this.cbExportToFolder_CheckedChanged);
            // 
            // tbExportFolder
            // 
            this.tbExportFolder.Location = new System.Drawing.Point(98, 3);
            this.tbExportFolder.Name = "tbExportFolder";
            this.tbExportFolder.ReadOnly = true;
            this.tbExportFolder.Size = new System.Drawing.Size(295, 25);
            this.tbExportFolder.TabIndex = 1;
            // 
            // btnFolderSelect
            // 
            this.btnFolderSelect.Location = new System.Drawing.Point(399, 3);
            this.btnFolderSelect.Name = "btnFolderSelect";
            this.btnFolderSelect.Size = new System.Drawing.Size(75, 23);
            this.btnFolderSelect.TabIndex = 2;
            this.btnFolderSelect.Text = "Select...";
            this.btnFolderSelect.UseVisualStyleBackColor = true;
            this.btnFolderSelect.Click += new System.EventHandler(this.btnFolderSelect_Click);
            // 
            // cbExportToMail
            // 
            this.cbExportToMail.AutoSize = true;
            this.cbExportToMail.Location = new System.Drawing.Point(10, 164);
            this.cbExportToMail.Name = "cbExportToMail";
            this.cbExportToMail.Padding = new System.Windows.Forms.Padding(4);
            this.cbExportToMail.Size = new System.Drawing.Size(251, 27);
            this.cbExportToMail.TabIndex = 0;
            this.cbExportToMail.Text = "Email Receiavers(one email per line):";
            this.cbExportToMail.UseVisualStyleBackColor = true;
            this.cbExportToMail.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 194);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(4);
            this.label1.Size = new System.Drawing.Size(229, 23);
            this.label1.TabIndex = 12;
            this.label1.Text = "Email Receiavers(one email per line):";
            // 
            // tbReceiver
            // 
            this.tbReceiver.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbReceiver.Location = new System.Drawing.Point(11, 221);
            this.tbReceiver.Margin = new System.Windows.Forms.Padding(4);
            this.tbReceiver.Multiline = true;
            this.tbReceiver.Name = "tbReceiver";
            this.tbReceiver.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbReceiver.Size = new System.Drawing.Size(479, 92);
            this.tbReceiver.TabIndex = 1;
            this.tbReceiver.TextChanged += new System.EventHandler(this.tbReceiver_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 317);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Subject:";
            this.label2.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(11, 336);
            this.textBox2.Margin = new System.Windows.Forms.Padding(4);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(479, 25);
            this.textBox2.TabIndex = 4;
            this.textBox2.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(11, 369);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(485, 321);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(477, 292);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Daily";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.cbReport1);
            this.flowLayoutPanel2.Controls.Add(this.cbReport2);
            this.flowLayoutPanel2.Controls.Add(this.cbReport3);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(444, 98);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cbReport1
            // 
            this.cbReport1.AutoSize = true;
            this.cbReport1.Location = new System.Drawing.Point(11, 10);
            this.cbReport1.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport1.Name = "cbReport1";
            this.cbReport1.Size = new System.Drawing.Size(248, 19);
            this.cbReport1.TabIndex = 0;
            this.cbReport1.Text = "In/Out Counts per hour and Total Stay\r\n";
            this.cbReport1.UseVisualStyleBackColor = true;
            this.cbReport1.CheckedChanged += new System.EventHandler(this.cbReport_CheckedChanged);
            // 
            // cbReport2
            // 
            this.cbReport2.AutoSize = true;
            this.cbReport2.Location = new System.Drawing.Point(11, 37);
            this.cbReport2.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport2.Name = "cbReport2";
            this.cbReport2.Size = new System.Drawing.Size(256, 19);
            this.cbReport2.TabIndex = 1;
            this.cbReport2.Text = "Difference between In and Out per hour";
            this.cbReport2.UseVisualStyleBackColor = true;
            // 
            // cbReport3
            // 
            this.cbReport3.AutoSize = true;
            this.cbReport3.Location = new System.Drawing.Point(11, 64);
            this.cbReport3.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport3.Name = "cbReport3";
            this.cbReport3.Size = new System.Drawing.Size(205, 19);
            this.cbReport3.TabIndex = 2;
            this.cbReport3.Text = "Total In/Out and Stay per hour";
            this.cbReport3.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(477, 292);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Weekly";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.cbReport4);
            this.flowLayoutPanel3.Controls.Add(this.cbReport5);
            this.flowLayoutPanel3.Controls.Add(this.cbReport6);
            this.flowLayoutPanel3.Controls.Add(this.cbReport7);
            this.flowLayoutPanel3.Controls.Add(this.cbReport8);
            this.flowLayoutPanel3.Controls.Add(this.cbReport9);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(444, 98);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // cbReport4
            // 
            this.cbReport4.AutoSize = true;
            this.cbReport4.Location = new System.Drawing.Point(11, 10);
            this.cbReport4.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport4.Name = "cbReport4";
            this.cbReport4.Size = new System.Drawing.Size(136, 19);
            this.cbReport4.TabIndex = 0;
            this.cbReport4.Text = "In Counts per hour";
            this.cbReport4.UseVisualStyleBackColor = true;
            // 
            // cbReport5
            // 
            this.cbReport5.AutoSize = true;
            this.cbReport5.Location = new System.Drawing.Point(11, 37);
            this.cbReport5.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport5.Name = "cbReport5";
            this.cbReport5.Size = new System.Drawing.Size(145, 19);
            this.cbReport5.TabIndex = 1;
            this.cbReport5.Text = "Out Counts per hour";
            this.cbReport5.UseVisualStyleBackColor = true;
            // 
            // cbReport6
            // 
            this.cbReport6.AutoSize = true;
            this.cbReport6.Location = new System.Drawing.Point(11, 64);
            this.cbReport6.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport6.Name = "cbReport6";
            this.cbReport6.Size = new System.Drawing.Size(140, 19);
            this.cbReport6.TabIndex = 2;
            this.cbReport6.Text = "Total Stay per hour";
            this.cbReport6.UseVisualStyleBackColor = true;
            // 
            // cbReport7
            // 
            this.cbReport7.AutoSize = true;
            this.cbReport7.Location = new System.Drawing.Point(164, 10);
            this.cbReport7.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport7.Name = "cbReport7";
            this.cbReport7.Size = new System.Drawing.Size(152, 19);
            this.cbReport7.TabIndex = 3;
            this.cbReport7.Text = "In Percentage per day";
            this.cbReport7.UseVisualStyleBackColor = true;
            // 
            // cbReport8
            // 
            this.cbReport8.AutoSize = true;
            this.cbReport8.Location = new System.Drawing.Point(164, 37);
            this.cbReport8.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport8.Name = "cbReport8";
            this.cbReport8.Size = new System.Drawing.Size(158, 19);
            this.cbReport8.TabIndex = 4;
            this.cbReport8.Text = "In Percentage per hour";
            this.cbReport8.UseVisualStyleBackColor = true;
            // 
            // cbReport9
            // 
            this.cbReport9.AutoSize = true;
            this.cbReport9.Location = new System.Drawing.Point(164, 64);
            this.cbReport9.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport9.Name = "cbReport9";
            this.cbReport9.Size = new System.Drawing.Size(171, 19);
            this.cbReport9.TabIndex = 5;
            this.cbReport9.Text = "Stay Percentage per hour";
            this.cbReport9.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(477, 292);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Monthly";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.cbReport10);
            this.flowLayoutPanel4.Controls.Add(this.cbReport11);
            this.flowLayoutPanel4.Controls.Add(this.cbReport12);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(444, 98);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // cbReport10
            // 
            this.cbReport10.AutoSize = true;
            this.cbReport10.Location = new System.Drawing.Point(11, 10);
            this.cbReport10.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport10.Name = "cbReport10";
            this.cbReport10.Size = new System.Drawing.Size(152, 19);
            this.cbReport10.TabIndex = 0;
            this.cbReport10.Text = "In Percentage per day";
            this.cbReport10.UseVisualStyleBackColor = true;
            // 
            // cbReport11
            // 
            this.cbReport11.AutoSize = true;
            this.cbReport11.Location = new System.Drawing.Point(11, 37);
            this.cbReport11.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport11.Name = "cbReport11";
            this.cbReport11.Size = new System.Drawing.Size(158, 19);
            this.cbReport11.TabIndex = 1;
            this.cbReport11.Text = "In Percentage per hour";
            this.cbReport11.UseVisualStyleBackColor = true;
            // 
            // cbReport12
            // 
            this.cbReport12.AutoSize = true;
            this.cbReport12.Location = new System.Drawing.Point(11, 64);
            this.cbReport12.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport12.Name = "cbReport12";
            this.cbReport12.Size = new System.Drawing.Size(171, 19);
            this.cbReport12.TabIndex = 2;
            this.cbReport12.Text = "Stay Percentage per hour";
            this.cbReport12.UseVisualStyleBackColor = true;
            this.cbReport12.CheckedChanged += new System.EventHandler(this.cbReport12_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(477, 292);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Yearly";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.cbReport13);
            this.flowLayoutPanel5.Controls.Add(this.cbReport14);
            this.flowLayoutPanel5.Controls.Add(this.cbReport15);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(444, 98);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // cbReport13
            // 
            this.cbReport13.AutoSize = true;
            this.cbReport13.Location = new System.Drawing.Point(11, 10);
            this.cbReport13.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport13.Name = "cbReport13";
            this.cbReport13.Size = new System.Drawing.Size(168, 19);
            this.cbReport13.TabIndex = 0;
            this.cbReport13.Text = "In Percentage per month";
            this.cbReport13.UseVisualStyleBackColor = true;
            // 
            // cbReport14
            // 
            this.cbReport14.AutoSize = true;
            this.cbReport14.Location = new System.Drawing.Point(11, 37);
            this.cbReport14.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport14.Name = "cbReport14";
            this.cbReport14.Size = new System.Drawing.Size(167, 19);
            this.cbReport14.TabIndex = 1;
            this.cbReport14.Text = "Out Percentage per hour";
            this.cbReport14.UseVisualStyleBackColor = true;
            // 
            // cbReport15
            // 
            this.cbReport15.AutoSize = true;
            this.cbReport15.Location = new System.Drawing.Point(11, 64);
            this.cbReport15.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport15.Name = "cbReport15";
            this.cbReport15.Size = new System.Drawing.Size(171, 19);
            this.cbReport15.TabIndex = 2;
            this.cbReport15.Text = "Stay Percentage per hour";
            this.cbReport15.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(458, 715);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 29);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // cbReport58
            // 
            this.cbReport58.AutoSize = true;
            this.cbReport58.Location = new System.Drawing.Point(11, 10);
            this.cbReport58.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport58.Name = "cbReport58";
            this.cbReport58.Size = new System.Drawing.Size(110, 19);
            this.cbReport58.TabIndex = 4;
            this.cbReport58.Text = "Sales per hour";
            this.cbReport58.UseVisualStyleBackColor = true;
            // 
            // cbReport59
            // 
            this.cbReport59.AutoSize = true;
            this.cbReport59.Location = new System.Drawing.Point(11, 37);
            this.cbReport59.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport59.Name = "cbReport59";
            this.cbReport59.Size = new System.Drawing.Size(152, 19);
            this.cbReport59.TabIndex = 5;
            this.cbReport59.Text = "Transactions per hour";
            this.cbReport59.UseVisualStyleBackColor = true;
            // 
            // cbReport60
            // 
            this.cbReport60.AutoSize = true;
            this.cbReport60.Location = new System.Drawing.Point(11, 64);
            this.cbReport60.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport60.Name = "cbReport60";
            this.cbReport60.Size = new System.Drawing.Size(142, 19);
            this.cbReport60.TabIndex = 6;
            this.cbReport60.Text = "Avg. Sales per hour";
            this.cbReport60.UseVisualStyleBackColor = true;
            // 
            // cbReport61
            // 
            this.cbReport61.AutoSize = true;
            this.cbReport61.Location = new System.Drawing.Point(171, 10);
            this.cbReport61.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport61.Name = "cbReport61";
            this.cbReport61.Size = new System.Drawing.Size(125, 19);
            this.cbReport61.TabIndex = 7;
            this.cbReport61.Text = "Visitors per hour";
            this.cbReport61.UseVisualStyleBackColor = true;
            // 
            // cbReport62
            // 
            this.cbReport62.AutoSize = true;
            this.cbReport62.Location = new System.Drawing.Point(171, 37);
            this.cbReport62.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport62.Name = "cbReport62";
            this.cbReport62.Size = new System.Drawing.Size(145, 19);
            this.cbReport62.TabIndex = 8;
            this.cbReport62.Text = "Conversion per hour";
            this.cbReport62.UseVisualStyleBackColor = true;
            // 
            // cbReport63
            // 
            this.cbReport63.AutoSize = true;
            this.cbReport63.Location = new System.Drawing.Point(171, 64);
            this.cbReport63.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport63.Name = "cbReport63";
            this.cbReport63.Size = new System.Drawing.Size(204, 19);
            this.cbReport63.TabIndex = 9;
            this.cbReport63.Text = "Avg. Customer Value per hour";
            this.cbReport63.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.cbReport64);
            this.flowLayoutPanel8.Controls.Add(this.cbReport65);
            this.flowLayoutPanel8.Controls.Add(this.cbReport66);
            this.flowLayoutPanel8.Controls.Add(this.cbReport67);
            this.flowLayoutPanel8.Controls.Add(this.cbReport68);
            this.flowLayoutPanel8.Controls.Add(this.cbReport69);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel8.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.flowLayoutPanel8.Size = new System.Drawing.Size(444, 98);
            this.flowLayoutPanel8.TabIndex = 2;
            // 
            // cbReport64
            // 
            this.cbReport64.AutoSize = true;
            this.cbReport64.Location = new System.Drawing.Point(11, 10);
            this.cbReport64.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport64.Name = "cbReport64";
            this.cbReport64.Size = new System.Drawing.Size(104, 19);
            this.cbReport64.TabIndex = 0;
            this.cbReport64.Text = "Sales per day";
            this.cbReport64.UseVisualStyleBackColor = true;
            // 
            // cbReport65
            // 
            this.cbReport65.AutoSize = true;
            this.cbReport65.Location = new System.Drawing.Point(11, 37);
            this.cbReport65.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport65.Name = "cbReport65";
            this.cbReport65.Size = new System.Drawing.Size(146, 19);
            this.cbReport65.TabIndex = 1;
            this.cbReport65.Text = "Transactions per day";
            this.cbReport65.UseVisualStyleBackColor = true;
            // 
            // cbReport66
            // 
            this.cbReport66.AutoSize = true;
            this.cbReport66.Location = new System.Drawing.Point(11, 64);
            this.cbReport66.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport66.Name = "cbReport66";
            this.cbReport66.Size = new System.Drawing.Size(136, 19);
            this.cbReport66.TabIndex = 2;
            this.cbReport66.Text = "Avg. Sales per day";
            this.cbReport66.UseVisualStyleBackColor = true;
            // 
            // cbReport67
            // 
            this.cbReport67.AutoSize = true;
            this.cbReport67.Location = new System.Drawing.Point(165, 10);
            this.cbReport67.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport67.Name = "cbReport67";
            this.cbReport67.Size = new System.Drawing.Size(119, 19);
            this.cbReport67.TabIndex = 3;
            this.cbReport67.Text = "Visitors per day";
            this.cbReport67.UseVisualStyleBackColor = true;
            // 
            // cbReport68
            // 
            this.cbReport68.AutoSize = true;
            this.cbReport68.Location = new System.Drawing.Point(165, 37);
            this.cbReport68.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport68.Name = "cbReport68";
            this.cbReport68.Size = new System.Drawing.Size(139, 19);
            this.cbReport68.TabIndex = 4;
            this.cbReport68.Text = "Conversion per day";
            this.cbReport68.UseVisualStyleBackColor = true;
            // 
            // cbReport69
            // 
            this.cbReport69.AutoSize = true;
            this.cbReport69.Location = new System.Drawing.Point(165, 64);
            this.cbReport69.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport69.Name = "cbReport69";
            this.cbReport69.Size = new System.Drawing.Size(198, 19);
            this.cbReport69.TabIndex = 5;
            this.cbReport69.Text = "Avg. Customer Value per day";
            this.cbReport69.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Controls.Add(this.cbReport70);
            this.flowLayoutPanel9.Controls.Add(this.cbReport71);
            this.flowLayoutPanel9.Controls.Add(this.cbReport72);
            this.flowLayoutPanel9.Controls.Add(this.cbReport73);
            this.flowLayoutPanel9.Controls.Add(this.cbReport74);
            this.flowLayoutPanel9.Controls.Add(this.cbReport75);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.flowLayoutPanel9.Size = new System.Drawing.Size(444, 98);
            this.flowLayoutPanel9.TabIndex = 2;
            // 
            // cbReport70
            // 
            this.cbReport70.AutoSize = true;
            this.cbReport70.Location = new System.Drawing.Point(11, 10);
            this.cbReport70.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport70.Name = "cbReport70";
            this.cbReport70.Size = new System.Drawing.Size(104, 19);
            this.cbReport70.TabIndex = 0;
            this.cbReport70.Text = "Sales per day";
            this.cbReport70.UseVisualStyleBackColor = true;
            // 
            // cbReport71
            // 
            this.cbReport71.AutoSize = true;
            this.cbReport71.Location = new System.Drawing.Point(11, 37);
            this.cbReport71.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport71.Name = "cbReport71";
            this.cbReport71.Size = new System.Drawing.Size(146, 19);
            this.cbReport71.TabIndex = 1;
            this.cbReport71.Text = "Transactions per day";
            this.cbReport71.UseVisualStyleBackColor = true;
            // 
            // cbReport72
            // 
            this.cbReport72.AutoSize = true;
            this.cbReport72.Location = new System.Drawing.Point(11, 64);
            this.cbReport72.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport72.Name = "cbReport72";
            this.cbReport72.Size = new System.Drawing.Size(136, 19);
            this.cbReport72.TabIndex = 2;
            this.cbReport72.Text = "Avg. Sales per day";
            this.cbReport72.UseVisualStyleBackColor = true;
            // 
            // cbReport73
            // 
            this.cbReport73.AutoSize = true;
            this.cbReport73.Location = new System.Drawing.Point(165, 10);
            this.cbReport73.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport73.Name = "cbReport73";
            this.cbReport73.Size = new System.Drawing.Size(119, 19);
            this.cbReport73.TabIndex = 3;
            this.cbReport73.Text = "Visitors per day";
            this.cbReport73.UseVisualStyleBackColor = true;
            // 
            // cbReport74
            // 
            this.cbReport74.AutoSize = true;
            this.cbReport74.Location = new System.Drawing.Point(165, 37);
            this.cbReport74.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport74.Name = "cbReport74";
            this.cbReport74.Size = new System.Drawing.Size(139, 19);
            this.cbReport74.TabIndex = 4;
            this.cbReport74.Text = "Conversion per day";
            this.cbReport74.UseVisualStyleBackColor = true;
            // 
            // cbReport75
            // 
            this.cbReport75.AutoSize = true;
            this.cbReport75.Location = new System.Drawing.Point(165, 64);
            this.cbReport75.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport75.Name = "cbReport75";
            this.cbReport75.Size = new System.Drawing.Size(198, 19);
            this.cbReport75.TabIndex = 5;
            this.cbReport75.Text = "Avg. Customer Value per day";
            this.cbReport75.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.cbReport76);
            this.flowLayoutPanel10.Controls.Add(this.cbReport77);
            this.flowLayoutPanel10.Controls.Add(this.cbReport78);
            this.flowLayoutPanel10.Controls.Add(this.cbReport79);
            this.flowLayoutPanel10.Controls.Add(this.cbReport80);
            this.flowLayoutPanel10.Controls.Add(this.cbReport81);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel10.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.flowLayoutPanel10.Size = new System.Drawing.Size(444, 98);
            this.flowLayoutPanel10.TabIndex = 2;
            // 
            // cbReport76
            // 
            this.cbReport76.AutoSize = true;
            this.cbReport76.Location = new System.Drawing.Point(11, 10);
            this.cbReport76.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport76.Name = "cbReport76";
            this.cbReport76.Size = new System.Drawing.Size(120, 19);
            this.cbReport76.TabIndex = 0;
            this.cbReport76.Text = "Sales per month";
            this.cbReport76.UseVisualStyleBackColor = true;
            // 
            // cbReport77
            // 
            this.cbReport77.AutoSize = true;
            this.cbReport77.Location = new System.Drawing.Point(11, 37);
            this.cbReport77.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport77.Name = "cbReport77";
            this.cbReport77.Size = new System.Drawing.Size(162, 19);
            this.cbReport77.TabIndex = 1;
            this.cbReport77.Text = "Transactions per month";
            this.cbReport77.UseVisualStyleBackColor = true;
            // 
            // cbReport78
            // 
            this.cbReport78.AutoSize = true;
            this.cbReport78.Location = new System.Drawing.Point(11, 64);
            this.cbReport78.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport78.Name = "cbReport78";
            this.cbReport78.Size = new System.Drawing.Size(152, 19);
            this.cbReport78.TabIndex = 2;
            this.cbReport78.Text = "Avg. Sales per month";
            this.cbReport78.UseVisualStyleBackColor = true;
            // 
            // cbReport79
            // 
            this.cbReport79.AutoSize = true;
            this.cbReport79.Location = new System.Drawing.Point(181, 10);
            this.cbReport79.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport79.Name = "cbReport79";
            this.cbReport79.Size = new System.Drawing.Size(135, 19);
            this.cbReport79.TabIndex = 3;
            this.cbReport79.Text = "Visitors per month";
            this.cbReport79.UseVisualStyleBackColor = true;
            // 
            // cbReport80
            // 
            this.cbReport80.AutoSize = true;
            this.cbReport80.Location = new System.Drawing.Point(181, 37);
            this.cbReport80.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport80.Name = "cbReport80";
            this.cbReport80.Size = new System.Drawing.Size(155, 19);
            this.cbReport80.TabIndex = 4;
            this.cbReport80.Text = "Conversion per month";
            this.cbReport80.UseVisualStyleBackColor = true;
            // 
            // cbReport81
            // 
            this.cbReport81.AutoSize = true;
            this.cbReport81.Location = new System.Drawing.Point(181, 64);
            this.cbReport81.Margin = new System.Windows.Forms.Padding(4);
            this.cbReport81.Name = "cbReport81";
            this.cbReport81.Size = new System.Drawing.Size(214, 19);
            this.cbReport81.TabIndex = 5;
            this.cbReport81.Text = "Avg. Customer Value per month";
            this.cbReport81.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel10);
            this.groupBox1.Location = new System.Drawing.Point(6, 131);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(450, 122);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "POS";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel5);
            this.groupBox2.Location = new System.Drawing.Point(6, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(450, 122);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "People Count";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.flowLayoutPanel9);
            this.groupBox3.Location = new System.Drawing.Point(6, 131);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(450, 122);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "POS";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.flowLayoutPanel4);
            this.groupBox4.Location = new System.Drawing.Point(6, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(450, 122);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "People Count";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.flowLayoutPanel8);
            this.groupBox5.Location = new System.Drawing.Point(6, 131);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(450, 122);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "POS";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.flowLayoutPanel3);
            this.groupBox6.Location = new System.Drawing.Point(6, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(450, 122);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "People Count";
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.cbReport58);
            this.flowLayoutPanel11.Controls.Add(this.cbReport59);
            this.flowLayoutPanel11.Controls.Add(this.cbReport60);
            this.flowLayoutPanel11.Controls.Add(this.cbReport61);
            this.flowLayoutPanel11.Controls.Add(this.cbReport62);
            this.flowLayoutPanel11.Controls.Add(this.cbReport63);
            this.flowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel11.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.flowLayoutPanel11.Size = new System.Drawing.Size(444, 98);
            this.flowLayoutPanel11.TabIndex = 1;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.flowLayoutPanel11);
            this.groupBox7.Location = new System.Drawing.Point(6, 131);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(450, 122);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "POS";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.flowLayoutPanel2);
            this.groupBox8.Location = new System.Drawing.Point(6, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(450, 122);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "People Count";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 784);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "CYLAREX-WebReport Auto Exporter";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView egListView;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox tbReceiver;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox cbReport1;
        private System.Windows.Forms.CheckBox cbReport2;
        private System.Windows.Forms.CheckBox cbReport3;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMTPToolStripMenuItem;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbExportGroupName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboDevGroup;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.CheckBox cbReport4;
        private System.Windows.Forms.CheckBox cbReport5;
        private System.Windows.Forms.CheckBox cbReport6;
        private System.Windows.Forms.CheckBox cbReport7;
        private System.Windows.Forms.CheckBox cbReport8;
        private System.Windows.Forms.CheckBox cbReport9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.CheckBox cbReport10;
        private System.Windows.Forms.CheckBox cbReport11;
        private System.Windows.Forms.CheckBox cbReport12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.CheckBox cbReport13;
        private System.Windows.Forms.CheckBox cbReport14;
        private System.Windows.Forms.CheckBox cbReport15;
        private System.Windows.Forms.ToolStripMenuItem exportTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newExportTaskToolStripMenuItem;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.Button btnReloadDeviceGroup;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.CheckBox cbExportToFolder;
        private System.Windows.Forms.TextBox tbExportFolder;
        private System.Windows.Forms.Button btnFolderSelect;
        private System.Windows.Forms.CheckBox cbExportToMail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox cbReport58;
        private System.Windows.Forms.CheckBox cbReport59;
        private System.Windows.Forms.CheckBox cbReport60;
        private System.Windows.Forms.CheckBox cbReport61;
        private System.Windows.Forms.CheckBox cbReport62;
        private System.Windows.Forms.CheckBox cbReport63;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.CheckBox cbReport64;
        private System.Windows.Forms.CheckBox cbReport65;
        private System.Windows.Forms.CheckBox cbReport66;
        private System.Windows.Forms.CheckBox cbReport67;
        private System.Windows.Forms.CheckBox cbReport68;
        private System.Windows.Forms.CheckBox cbReport69;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.CheckBox cbReport70;
        private System.Windows.Forms.CheckBox cbReport71;
        private System.Windows.Forms.CheckBox cbReport72;
        private System.Windows.Forms.CheckBox cbReport73;
        private System.Windows.Forms.CheckBox cbReport74;
        private System.Windows.Forms.CheckBox cbReport75;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private System.Windows.Forms.CheckBox cbReport76;
        private System.Windows.Forms.CheckBox cbReport77;
        private System.Windows.Forms.CheckBox cbReport78;
        private System.Windows.Forms.CheckBox cbReport79;
        private System.Windows.Forms.CheckBox cbReport80;
        private System.Windows.Forms.CheckBox cbReport81;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
    }
}
