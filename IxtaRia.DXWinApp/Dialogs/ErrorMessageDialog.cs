using System;
using System.Configuration;
using System.Windows.Forms;
using IxtaRia.Businesslogic.Network;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Диалог отображения ошибищ
    /// </summary>
    public partial class ErrorMessageDialog : DevExpress.XtraEditors.XtraForm
    {
        EmailSettings _supportEmailSetting;
        EmailErrorProcessor _emailErrorProcessor;

        /// <summary>
        /// Without a message the text box stays empty and no email processor is built, so clicking
        /// Send throws and shows the failure warning.
        /// </summary>
        public ErrorMessageDialog()
        {
            InitializeComponent();
        }

        public ErrorMessageDialog(string message)
        {
            InitializeComponent();
            this.textEditMessageError.Text = message;

            _supportEmailSetting = new EmailSettings
            {
                MailToAddress = "support@mail.example",
                MailFromAddress = "sender@mail.example",
                UseSsl = true,
                // The mail account comes from the program's .config file, not from the program.
                Username = ConfigurationManager.AppSettings["SupportMailUsername"],
                Password = ConfigurationManager.AppSettings["SupportMailPassword"],
                ServerName = "smtp.mastermail.ru",
                ServerPort = 587,
                WriteAsFile = false,
                FileLocation = "Logs"
            };

            // The addresses and the server are fixed in code; changing them means editing this
            // initializer. The login and the report go encrypted (STARTTLS on the submission port).
            _emailErrorProcessor = new EmailErrorProcessor(_supportEmailSetting);
        }

        /// <summary>
        /// Отправить на почту информацию об ошибке
        /// </summary>
        void btnSendEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends whatever text the box holds at click time, including user edits, not the
                // original message.
                _emailErrorProcessor.ProcessError(this.textEditMessageError.Text);
                MessageBox.Show("Сообщение успешно отправлено", "Отправка сообщения", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Disabled only after a successful send, so a failed attempt can be retried.
                this.btnSendEmail.Enabled = false;
            }
            catch (Exception)
            {
                MessageBox.Show("Сообщение не отправлено" + Environment.NewLine + "Проверьте соединение с интернетом", "Отправка сообщения", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
