/*
 * A WinForms user control that edits SMTP mail settings and sends a test message with them. The
 * Settings property copies values between the form fields and a MailSettingControlParameter struct
 * in both directions. On load it opens DataLanguage.xml through CMultiLanguage and, if that
 * succeeds, replaces the designer captions and fonts with localized ones. The test button
 * validates input with CheckField, builds an SmtpClient and MailMessage from Settings, and sends
 * asynchronously. client_SendCompleted then reports the result, restores the button and cursor,
 * and disposes both objects.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace EmailSetting
{
    public partial class MailSettingControl : UserControl
    {

        /// <summary>
        /// Created in the constructor and used for the localized captions, font and message-box
        /// texts, including in the send-completed handler.
        /// </summary>
        CMultiLanguage m_lang;

        /// <summary>
        /// The getter reads the live control values on every call. Because the struct is a value
        /// type, changing the returned copy leaves the controls untouched until it is assigned
        /// back.
        /// </summary>
        public MailSettingControlParameter Settings
        {
            get
            {
                MailSettingControlParameter p;

                p.smtpServer = tbSmtpServer.Text;
                p.mailFrom = tbFrom.Text;
                p.mailTo = tbTo.Text;
                p.mailSubject = tbSubject.Text;
                p.enableAuth = cbEnableSmtpAuth.Checked;
                p.mailAccount = tbAuthAccount.Text;
                p.mailPassword = tbAuthPassword.Text;
                // Throws if the port text is not a whole number from 0 to 65535. For example,
                // "70000" fits the five-character box but overflows. Callers that run CheckField
                // first avoid this.
                p.port = ushort.Parse(tbPort.Text);
                p.useSSL = cbUseSSL.Checked;

                return p;
            }
            set
            {
                tbSmtpServer.Text = value.smtpServer;
                tbFrom.Text = value.mailFrom;
                tbTo.Text = value.mailTo;
                tbSubject.Text = value.mailSubject;
                // Assigning Checked raises cbEnableSmtpAuth_CheckedChanged when the value changes,
                // so the account and password boxes become enabled to match.
                cbEnableSmtpAuth.Checked = value.enableAuth;
                tbAuthAccount.Text = value.mailAccount;
                tbAuthPassword.Text = value.mailPassword;
                // The port is written in decimal, for example 587 becomes "587", so the getter's
                // Parse round-trips it.
                tbPort.Text = value.port.ToString();
                cbUseSSL.Checked = value.useSSL;
            }
        }

        public MailSettingControl()
        {
            InitializeComponent();
            m_lang = new CMultiLanguage();
        }

        private void SetUILanguage()
        {
            // Each entry pairs a control with the string ID looked up in the language XML for its
            // caption.
            LANG_CONTROL_MAP[] ctls = {
                new LANG_CONTROL_MAP(this.lbSmtpServer, "IDS_SMTP_SERVER"),
                new LANG_CONTROL_MAP(this.lbFrom, "IDS_EMAIL_FROM"),
                new LANG_CONTROL_MAP(this.lbTo, "IDS_EMAIL_TO"),
                new LANG_CONTROL_MAP(this.lbSubject, "IDS_EMAIL_SUBJECT"),
                new LANG_CONTROL_MAP(this.btnTestMail, "IDS_TEST_EMAIL_ACCOUNT"),
                new LANG_CONTROL_MAP(this.gbEmailSetting, "IDS_EMAIL_SETTING"),
                new LANG_CONTROL_MAP(this.gbSmtpAuthSetting, "IDS_SMTP_AUTH_SETTING"),
                new LANG_CONTROL_MAP(this.cbEnableSmtpAuth, "IDS_ENABLE_SMTP_AUTH"),
                new LANG_CONTROL_MAP(this.lbAuthAccount, "IDS_ACCOUNT"),
                new LANG_CONTROL_MAP(this.lbAuthPassword, "IDS_PASSWORD"),
                new LANG_CONTROL_MAP(this.gbServerSetting, "IDS_SMTP_SERVER_SETTING"),
                new LANG_CONTROL_MAP(this.lbPort, "IDS_SMTP_PORT")
            };

            foreach (LANG_CONTROL_MAP m in ctls)
            {
                object c = m.control;
                System.Reflection.PropertyInfo fontProp = null;
                // The properties are found by reflection, so the font is applied only to objects
                // that expose Font. Text has no such check, so every mapped object must have a
                // Text property.
                fontProp = c.GetType().GetProperty("Font");
                if (fontProp != null)
                    fontProp.SetValue(c, m_lang.GetFont(), null);
                c.GetType().GetProperty("Text").SetValue(c, m_lang.GetStringFromXML(m.ids), null);
            }
        }

        private void MailSettingControl_Load(object sender, EventArgs e)
        {
            // If the file cannot be opened, the designer's English captions and default fonts stay
            // in place.
            if (!m_lang.OpenXML("DataLanguage.xml")) return;

            SetUILanguage();
        }

        private void cbEnableSmtpAuth_CheckedChanged(object sender, EventArgs e)
        {
            // Both credential boxes follow the checkbox. The designer starts them disabled, which
            // matches the unchecked default.
            tbAuthAccount.Enabled = cbEnableSmtpAuth.Checked;
            tbAuthPassword.Enabled = cbEnableSmtpAuth.Checked;
        }

        private void btnTestMail_Click(object sender, EventArgs e)
        {
            if (!CheckField()) return;
            MailSettingControlParameter setting = Settings;
            // The client is created outside the try block so that every catch can dispose it.
            System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(setting.smtpServer, setting.port);
            
            if(setting.enableAuth)
                client.Credentials = new System.Net.NetworkCredential(setting.mailAccount, setting.mailPassword);
            if (setting.useSSL) client.EnableSsl = true;
            System.Net.Mail.MailMessage mail = null;
            try
            {
                mail = new System.Net.Mail.MailMessage();

                mail.Subject = setting.mailSubject;
                // The body is fixed text; only the subject comes from the settings.
                mail.Body = "This is CYLAREX Web Report Auto Export Mail Testing Message";
                mail.From = new System.Net.Mail.MailAddress(setting.mailFrom);
                string[] mailtos = setting.mailTo.Split(new char[2] { ',', ';' });
                foreach (string s in mailtos)
                    mail.To.Add(s);
                // A new client is built on each click, so the handler is attached once per send.
                client.SendCompleted += new System.Net.Mail.SendCompletedEventHandler(client_SendCompleted);
                // The button stays disabled until the completion handler or a catch re-enables it,
                // so sends cannot overlap.
                btnTestMail.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // The message rides along as the token, so client_SendCompleted can dispose it.
                client.SendAsync(mail, mail);
            }
            catch (System.Net.Mail.SmtpFailedRecipientsException ex)
            {
                // For each failed recipient, two boxes appear: the overall message, then that
                // recipient's address.
                for (int i = 0; i < ex.InnerExceptions.Length; i++)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerExceptions[i].FailedRecipient);
                }
                // Each catch re-enables the button, resets the cursor and disposes the client and
                // message, since SendCompleted never runs once an exception escapes before or from
                // SendAsync.
                btnTestMail.Enabled = true;
                this.Cursor = Cursors.Default;
                client.Dispose();
                if (mail != null) mail.Dispose();
            }
            catch (System.Net.Mail.SmtpException ex)
            {
                // SmtpFailedRecipientsException derives from SmtpException, so its catch must come
                // before this one to be reached.
                MessageBox.Show(ex.Message);
                btnTestMail.Enabled = true;
                this.Cursor = Cursors.Default;
                client.Dispose();
                if (mail != null) mail.Dispose();
            }
            catch (Exception ex)
            {
                // This catch also receives the FormatException that MailAddress raises for a
                // malformed From or To address.
                MessageBox.Show(ex.Message);
                btnTestMail.Enabled = true;
                this.Cursor = Cursors.Default;
                client.Dispose();
                if (mail != null) mail.Dispose();
            }
        }

        void client_SendCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Errors from the asynchronous send arrive here in e.Error rather than as exceptions
            // in the click handler.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else
            {
                MessageBox.Show(m_lang.GetStringFromXML("IDS_SEND_TEST_MAIL_SUCCESS"), m_lang.GetStringFromXML("IDS_SUCCESS"));
            }
            btnTestMail.Enabled = true;
            this.Cursor = Cursors.Default;
            ((System.Net.Mail.SmtpClient)sender).Dispose();
            ((System.Net.Mail.MailMessage)e.UserState).Dispose();
        }

        /// <summary>
        /// Returns false at the first failing check, after selecting the offending control and
        /// showing a localized message. The checks run in this order: server, From, To, Subject,
        /// then account and password only when authentication is on, then the port. For example,
        /// with a server set and an empty From, tbFrom is selected.
        /// </summary>
        public bool CheckField()
        {
            Control errorCtrl = null;
            // Only an exactly empty string counts as missing; text made of spaces passes.
            if (tbSmtpServer.Text == "")
                errorCtrl = tbSmtpServer;
            else if (tbFrom.Text == "")
                errorCtrl = tbFrom;
            else if (tbTo.Text == "")
                errorCtrl = tbTo;
            else if (tbSubject.Text == "")
                errorCtrl = tbSubject;
            else if (cbEnableSmtpAuth.Checked == true)
            {
                if (tbAuthAccount.Text == "")
                    errorCtrl = tbAuthAccount;
                else if (tbAuthPassword.Text == "")
                    errorCtrl = tbAuthPassword;
            }

            if (errorCtrl != null)
            {
                errorCtrl.Select();
                MessageBox.Show(m_lang.GetStringFromXML("IDS_PLZ_INPUT_SETTING"));
                return false;
            }
            try
            {
                // The parsed value is discarded; this only checks the 0–65535 range. For example,
                // "65536" or "abc" fails, while "0" passes.
                ushort.Parse(tbPort.Text);
            }
            catch (Exception)
            {
                tbPort.Select();
                MessageBox.Show(m_lang.GetStringFromXML("IDS_INVALID_PORT_RANGE"));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the same checks as CheckField but skips the To and Subject fields.
        /// </summary>
        public bool CheckField2() // SMTP Configure validate diable SmpTo filed
        {
            Control errorCtrl = null;
            if (tbSmtpServer.Text == "")
                errorCtrl = tbSmtpServer;
            else if (tbFrom.Text == "")
                errorCtrl = tbFrom;
            else if (cbEnableSmtpAuth.Checked == true)
            {
                if (tbAuthAccount.Text == "")
                    errorCtrl = tbAuthAccount;
                else if (tbAuthPassword.Text == "")
                    errorCtrl = tbAuthPassword;
            }

            if (errorCtrl != null)
            {
                errorCtrl.Select();
                MessageBox.Show(m_lang.GetStringFromXML("IDS_PLZ_INPUT_SETTING"));
                return false;
            }
            try
            {
                ushort.Parse(tbPort.Text);
            }
            catch (Exception)
            {
                tbPort.Select();
                MessageBox.Show(m_lang.GetStringFromXML("IDS_INVALID_PORT_RANGE"));
                return false;
            }

            return true;
        }

    }

    /// <summary>
    /// Holds every value shown by the control in a form that can be passed around separately from
    /// it.
    /// </summary>
    public struct MailSettingControlParameter
    {
        public string smtpServer;
        public string mailFrom;
        public string mailTo;
        public string mailSubject;
        public bool enableAuth;
        public string mailAccount;
        public string mailPassword;
        public ushort port;
        public bool useSSL;
    };

    /// <summary>
    /// Used by SetUILanguage to pair a control, held as object, with the ID of its localized
    /// caption.
    /// </summary>
    public struct LANG_CONTROL_MAP
    {
        public object control;
        public string ids;

        public LANG_CONTROL_MAP(object o, string ids)
        {
            this.control = o;
            this.ids = ids;
        }
    }
}
