namespace EmailSetting {
    partial class MailSettingControl {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.gbEmailSetting = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbSmtpServer = new System.Windows.Forms.Label();
            this.lbFrom = new System.Windows.Forms.Label();
            this.lbTo = new System.Windows.Forms.Label();
            this.lbSubject = new System.Windows.Forms.Label();
            this.tbSmtpServer = new System.Windows.Forms.TextBox();
            this.tbFrom = new System.Windows.Forms.TextBox();
            this.tbTo = new System.Windows.Forms.TextBox();
            this.tbSubject = new System.Windows.Forms.TextBox();
            this.btnTestMail = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbSmtpAuthSetting = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tbAuthPassword = new System.Windows.Forms.TextBox();
            this.cbEnableSmtpAuth = new System.Windows.Forms.CheckBox();
            this.lbAuthAccount = new System.Windows.Forms.Label();
            this.lbAuthPassword = new System.Windows.Forms.Label();
            this.tbAuthAccount = new System.Windows.Forms.TextBox();
            this.gbServerSetting = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lbPort = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.cbUseSSL = new System.Windows.Forms.CheckBox();
            this.gbEmailSetting.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbSmtpAuthSetting.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.gbServerSetting.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEmailSetting
            // 
            this.gbEmailSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.gbEmailSetting, 2);
            this.gbEmailSetting.Controls.Add(this.tableLayoutPanel2);
            this.gbEmailSetting.Location = new System.Drawing.Point(3, 3);
            this.gbEmailSetting.Name = "gbEmailSetting";
            this.gbEmailSetting.Size = new System.Drawing.Size(484, 179);
            this.gbEmailSetting.TabIndex = 0;
            this.gbEmailSetting.TabStop = false;
            this.gbEmailSetting.Text = "E-Mail Setting";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lbSmtpServer, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbFrom, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbTo, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbSubject, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tbSmtpServer, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbFrom, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbTo, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.tbSubject, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnTestMail, 1, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(478, 155);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lbSmtpServer
            // 
            this.lbSmtpServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbSmtpServer.AutoSize = true;
            this.lbSmtpServer.Location = new System.Drawing.Point(3, 8);
            this.lbSmtpServer.Name = "lbSmtpServer";
            this.lbSmtpServer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbSmtpServer.Size = new System.Drawing.Size(90, 15);
            this.lbSmtpServer.TabIndex = 0;
            this.lbSmtpServer.Text = "SMTP Server:";
            // 
            // lbFrom
            // 
            this.lbFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFrom.AutoSize = true;
            this.lbFrom.Location = new System.Drawing.Point(3, 39);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(87, 15);
            this.lbFrom.TabIndex = 1;
            this.lbFrom.Text = "E-Mail From:";
            // 
            // lbTo
            // 
            this.lbTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTo.AutoSize = true;
            this.lbTo.Location = new System.Drawing.Point(3, 70);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(72, 15);
            this.lbTo.TabIndex = 2;
            this.lbTo.Text = "E-Mail To:";
            // 
            // lbSubject
            // 
            this.lbSubject.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbSubject.AutoSize = true;
            this.lbSubject.Location = new System.Drawing.Point(3, 101);
            this.lbSubject.Name = "lbSubject";
            this.lbSubject.Size = new System.Drawing.Size(98, 15);
            this.lbSubject.TabIndex = 3;
            this.lbSubject.Text = "E-Mail Subject:";
            // 
            // tbSmtpServer
            // 
            this.tbSmtpServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSmtpServer.Location = new System.Drawing.Point(107, 3);
            this.tbSmtpServer.MaxLength = 64;
            this.tbSmtpServer.Name = "tbSmtpServer";
            this.tbSmtpServer.Size = new System.Drawing.Size(368, 25);
            this.tbSmtpServer.TabIndex = 4;
            // 
            // tbFrom
            // 
            this.tbFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFrom.Location = new System.Drawing.Point(107, 34);
            this.tbFrom.MaxLength = 256;
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(368, 25);
            this.tbFrom.TabIndex = 5;
            // 
            // tbTo
            // 
            this.tbTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTo.Location = new System.Drawing.Point(107, 65);
            this.tbTo.MaxLength = 256;
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(368, 25);
            this.tbTo.TabIndex = 6;
            // 
            // tbSubject
            // 
            this.tbSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSubject.Location = new System.Drawing.Point(107, 96);
            this.tbSubject.MaxLength = 256;
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new System.Drawing.Size(368, 25);
            this.tbSubject.TabIndex = 7;
            // 
            // btnTestMail
            // 
            this.btnTestMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestMail.AutoSize = true;
            this.btnTestMail.Location = new System.Drawing.Point(352, 127);
            this.btnTestMail.Name = "btnTestMail";
            this.btnTestMail.Size = new System.Drawing.Size(123, 25);
            this.btnTestMail.TabIndex = 8;
            this.btnTestMail.Text = "Test Mail Account";
            this.btnTestMail.UseVisualStyleBackColor = true;
            this.btnTestMail.Click += new System.EventHandler(this.btnTestMail_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.gbEmailSetting, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbSmtpAuthSetting, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbServerSetting, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(490, 332);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // gbSmtpAuthSetting
            // 
            this.gbSmtpAuthSetting.Controls.Add(this.tableLayoutPanel3);
            this.gbSmtpAuthSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSmtpAuthSetting.Location = new System.Drawing.Point(3, 188);
            this.gbSmtpAuthSetting.Name = "gbSmtpAuthSetting";
            this.gbSmtpAuthSetting.Size = new System.Drawing.Size(280, 141);
            this.gbSmtpAuthSetting.TabIndex = 1;
            this.gbSmtpAuthSetting.TabStop = false;
            this.gbSmtpAuthSetting.Text = "SMTP Authentication Setting";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.tbAuthPassword, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.cbEnableSmtpAuth, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbAuthAccount, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbAuthPassword, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbAuthAccount, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 21);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(274, 117);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tbAuthPassword
            // 
            this.tbAuthPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAuthPassword.Enabled = false;
            this.tbAuthPassword.Location = new System.Drawing.Point(73, 85);
            this.tbAuthPassword.MaxLength = 64;
            this.tbAuthPassword.Name = "tbAuthPassword";
            this.tbAuthPassword.PasswordChar = '*';
            this.tbAuthPassword.Size = new System.Drawing.Size(198, 25);
            this.tbAuthPassword.TabIndex = 4;
            // 
            // cbEnableSmtpAuth
            // 
            this.cbEnableSmtpAuth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbEnableSmtpAuth.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.cbEnableSmtpAuth, 2);
            this.cbEnableSmtpAuth.Location = new System.Drawing.Point(3, 10);
            this.cbEnableSmtpAuth.Name = "cbEnableSmtpAuth";
            this.cbEnableSmtpAuth.Size = new System.Drawing.Size(268, 19);
            this.cbEnableSmtpAuth.TabIndex = 0;
            this.cbEnableSmtpAuth.Text = "SMTP Mail Server requires authentication";
            this.cbEnableSmtpAuth.UseVisualStyleBackColor = true;
            this.cbEnableSmtpAuth.CheckedChanged += new System.EventHandler(this.cbEnableSmtpAuth_CheckedChanged);
            // 
            // lbAuthAccount
            // 
            this.lbAuthAccount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAuthAccount.AutoSize = true;
            this.lbAuthAccount.Location = new System.Drawing.Point(3, 51);
            this.lbAuthAccount.Name = "lbAuthAccount";
            this.lbAuthAccount.Size = new System.Drawing.Size(58, 15);
            this.lbAuthAccount.TabIndex = 1;
            this.lbAuthAccount.Text = "Account:";
            // 
            // lbAuthPassword
            // 
            this.lbAuthPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAuthPassword.AutoSize = true;
            this.lbAuthPassword.Location = new System.Drawing.Point(3, 90);
            this.lbAuthPassword.Name = "lbAuthPassword";
            this.lbAuthPassword.Size = new System.Drawing.Size(64, 15);
            this.lbAuthPassword.TabIndex = 2;
            this.lbAuthPassword.Text = "Password:";
            // 
            // tbAuthAccount
            // 
            this.tbAuthAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAuthAccount.Enabled = false;
            this.tbAuthAccount.Location = new System.Drawing.Point(73, 46);
            this.tbAuthAccount.MaxLength = 64;
            this.tbAuthAccount.Name = "tbAuthAccount";
            this.tbAuthAccount.Size = new System.Drawing.Size(198, 25);
            this.tbAuthAccount.TabIndex = 3;
            // 
            // gbServerSetting
            // 
            this.gbServerSetting.Controls.Add(this.tableLayoutPanel4);
            this.gbServerSetting.Location = new System.Drawing.Point(289, 188);
            this.gbServerSetting.Name = "gbServerSetting";
            this.gbServerSetting.Size = new System.Drawing.Size(198, 80);
            this.gbServerSetting.TabIndex = 2;
            this.gbServerSetting.TabStop = false;
            this.gbServerSetting.Text = "SMTP Server Setting";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.lbPort, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbPort, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.cbUseSSL, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 21);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(192, 56);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // lbPort
            // 
            this.lbPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new System.Drawing.Point(3, 8);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(73, 15);
            this.lbPort.TabIndex = 0;
            this.lbPort.Text = "SMTP Port";
            // 
            // tbPort
            // 
            this.tbPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPort.Location = new System.Drawing.Point(82, 3);
            this.tbPort.MaxLength = 5;
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(107, 25);
            this.tbPort.TabIndex = 1;
            this.tbPort.Text = "25";
            // 
            // cbUseSSL
            // 
            this.cbUseSSL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbUseSSL.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.cbUseSSL, 2);
            this.cbUseSSL.Location = new System.Drawing.Point(3, 34);
            this.cbUseSSL.Name = "cbUseSSL";
            this.cbUseSSL.Size = new System.Drawing.Size(51, 19);
            this.cbUseSSL.TabIndex = 2;
            this.cbUseSSL.Text = "SSL";
            this.cbUseSSL.UseVisualStyleBackColor = true;
            // 
            // MailSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MailSettingControl";
            this.Size = new System.Drawing.Size(490, 332);
            this.Load += new System.EventHandler(this.MailSettingControl_Load);
            this.gbEmailSetting.ResumeLayout(false);
            this.gbEmailSetting.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbSmtpAuthSetting.ResumeLayout(false);
            this.gbSmtpAuthSetting.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.gbServerSetting.ResumeLayout(false);
            this.gbServerSetting.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbEmailSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lbSmtpServer;
        private System.Windows.Forms.Label lbFrom;
        private System.Windows.Forms.Label lbTo;
        private System.Windows.Forms.Label lbSubject;
        private System.Windows.Forms.TextBox tbSmtpServer;
        private System.Windows.Forms.TextBox tbFrom;
        private System.Windows.Forms.TextBox tbTo;
        private System.Windows.Forms.TextBox tbSubject;
        private System.Windows.Forms.Button btnTestMail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gbSmtpAuthSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.CheckBox cbEnableSmtpAuth;
        private System.Windows.Forms.TextBox tbAuthPassword;
        private System.Windows.Forms.Label lbAuthAccount;
        private System.Windows.Forms.Label lbAuthPassword;
        private System.Windows.Forms.TextBox tbAuthAccount;
        private System.Windows.Forms.GroupBox gbServerSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lbPort;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.CheckBox cbUseSSL;

    }
}
