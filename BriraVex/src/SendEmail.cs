/*
 * Lets the user e-mail a report as a PDF attachment. The caller fills the public fields before
 * showing the form, and Load copies the address, subject and body into the editable boxes. Send
 * exports mDocXtraReport to a file in the temp folder, attaches it, and mails it using the sender
 * address, host, port and password from CommanSettings. On success the form closes; on any failure
 * the error is logged and shown, and the form stays open for another try.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace BriraVex
{
    public partial class SendEmail : Form
    {
        /// <summary>
        /// Set by the caller before the form loads; mlDocNo names the PDF file, so document number
        /// 42 gives 42.pdf in the temp folder.
        /// </summary>
        public string mlDocId, mlDocNo, mTomailid, mMailSubject, mMailBody;
        public XtraReport mDocXtraReport;
        private SmtpClient mSmtpClient = new SmtpClient();

        public SendEmail()
        {
            InitializeComponent();
        }

        private void SendEmail_Load(object sender, EventArgs e)
        {
            txtTo.Text = mTomailid;
            txtSubject.Text = mMailSubject;
            txtBody.Text = mMailBody;
        }

        /// <summary>
        /// Sends the document as a PDF named by its number, through the SMTP server of the e-mail settings.
        /// </summary>
        private void BtnSend_Click(object sender, EventArgs e)
        {
            // Only a blank or whitespace-only address is stopped here; a malformed one makes the
            // MailMessage constructor throw, and the catch reports it.
            if (txtTo.Text.Trim() == "")
            {
                XtraMessageBox.Show("Kindly enter an e-mail id to send to.!");
                txtTo.Focus();
                return;
            }
            try
            {
                string lPdf = Path.Combine(Path.GetTempPath(), mlDocNo + ".pdf");
                mDocXtraReport.ExportToPdf(lPdf);
                // Disposing the message also disposes its attachment, which releases the PDF file.
                using (MailMessage lMail = new MailMessage(CommanSettings.gEmailId, txtTo.Text.Trim(), txtSubject.Text, txtBody.Text))
                {
                    lMail.Attachments.Add(new Attachment(lPdf));
                    mSmtpClient.Host = CommanSettings.gEmailSmtpHost;
                    mSmtpClient.Port = Convert.ToInt32(CommanSettings.gEmailSmtpPort);
                    mSmtpClient.EnableSsl = true;
                    mSmtpClient.Credentials = new NetworkCredential(CommanSettings.gEmailId, CommanSettings.gEmailPassword);
                    mSmtpClient.Send(lMail);
                }
                XtraMessageBox.Show("Mail sent successfully.");
                Close();
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                XtraMessageBox.Show("Mail not sent. " + ex.Message);
            }
        }
    }
}
