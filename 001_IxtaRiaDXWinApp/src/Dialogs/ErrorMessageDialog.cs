using System;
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
                UseSsl = false,
                Username = "sender@mail.example",
                Password = "<password>",
                ServerName = "smtp.mastermail.ru",
                ServerPort = 25,
                WriteAsFile = false,
                FileLocation = "Logs"
            };

            // Email settings are fixed in code; changing the support address or server means
            // editing this initializer.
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
