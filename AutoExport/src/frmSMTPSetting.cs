/*
 * When the form loads, it fills the mail control from [SMTP]. On OK it writes the control's values
 * back, but only if the control's CheckField2 check passes. The Settings value is read, edited and
 * assigned back as a whole in both directions. Cancel relies on the designer's DialogResult and
 * never reaches the write code.
 */
using System;
using System.Windows.Forms;
using EmailSetting;

namespace AutoExport
{
    /// <summary>
    /// SMTP settings dialog. It edits the [SMTP] keys of auto_export.ini that send_report reads;
    /// 1 means on for enable_auth and use_ssl. Cancel writes nothing.
    /// </summary>
    public partial class frmSMTPSetting : Form
    {
        private Ini.IniFile svrIni;

        public frmSMTPSetting()
        {
            InitializeComponent();
            // This is the same file, beside the executable, that the export code reads.
            svrIni = new Ini.IniFile(Application.StartupPath + "\\auto_export.ini");
        }

        private void frmSMTPSetting_Load(object sender, EventArgs e)
        {
            // Starts from the control's own values, so a missing port keeps the designer's 25.
            MailSettingControlParameter p = mailSettingControl1.Settings;
            p.smtpServer = svrIni.IniReadValue("SMTP", "server");
            int port = svrIni.IniReadIntValue("SMTP", "port");
            // Only ports from 1 to 65535 are taken. Values like 0 (a missing or non-numeric key)
            // or 70000 leave the control's port as it was, and this range makes the ushort cast
            // lossless.
            if (port > 0 && port <= ushort.MaxValue)
            {
                p.port = (ushort)port;
            }
            p.mailFrom = svrIni.IniReadValue("SMTP", "mail_from");
            // Any value other than 1, including "true", reads as off.
            p.enableAuth = svrIni.IniReadIntValue("SMTP", "enable_auth") == 1;
            p.mailAccount = svrIni.IniReadValue("SMTP", "account");
            p.mailPassword = svrIni.IniReadValue("SMTP", "password");
            p.useSSL = svrIni.IniReadIntValue("SMTP", "use_ssl") == 1;
            mailSettingControl1.Settings = p;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A failed check returns with DialogResult unset, so the dialog stays open and nothing
            // is written.
            if (!mailSettingControl1.CheckField2())
            {
                return;
            }
            MailSettingControlParameter p = mailSettingControl1.Settings;
            // Each write rereads and rewrites the file. If an exception occurs partway through,
            // the keys written before it stay saved.
            svrIni.IniWriteValue("SMTP", "server", p.smtpServer);
            svrIni.IniWriteValue("SMTP", "port", p.port.ToString());
            svrIni.IniWriteValue("SMTP", "mail_from", p.mailFrom);
            svrIni.IniWriteValue("SMTP", "enable_auth", p.enableAuth ? "1" : "0");
            svrIni.IniWriteValue("SMTP", "account", p.mailAccount);
            svrIni.IniWriteValue("SMTP", "password", p.mailPassword);
            svrIni.IniWriteValue("SMTP", "use_ssl", p.useSSL ? "1" : "0");
            // The designer gives btnOK no DialogResult, so this assignment is what closes the
            // modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
