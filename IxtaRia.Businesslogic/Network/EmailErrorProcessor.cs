using System.IO;
using System.Net;
using System.Net.Mail;

namespace IxtaRia.Businesslogic.Network
{
    /// <summary>
    /// Mails an error report as its settings say; a failure is thrown to the caller.
    /// </summary>
    public class EmailErrorProcessor
    {
        private readonly EmailSettings _emailSettings;

        public EmailErrorProcessor(EmailSettings emailSettings)
        {
            _emailSettings = emailSettings;
        }

        public void ProcessError(string message)
        {
            using (var smtpClient = new SmtpClient())
            using (var mailMessage = new MailMessage(_emailSettings.MailFromAddress, _emailSettings.MailToAddress,
                "Сообщение об ошибке", message))
            {
                smtpClient.Host = _emailSettings.ServerName;
                smtpClient.Port = _emailSettings.ServerPort;
                smtpClient.EnableSsl = _emailSettings.UseSsl;
                smtpClient.UseDefaultCredentials = false;
                smtpClient.Credentials = new NetworkCredential(_emailSettings.Username, _emailSettings.Password);

                // The mail is written as a file into the folder instead of being sent.
                if (_emailSettings.WriteAsFile)
                {
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    smtpClient.PickupDirectoryLocation = Path.GetFullPath(_emailSettings.FileLocation);
                    smtpClient.EnableSsl = false;
                }

                smtpClient.Send(mailMessage);
            }
        }
    }
}
