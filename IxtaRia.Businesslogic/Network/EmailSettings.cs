namespace IxtaRia.Businesslogic.Network
{
    /// <summary>
    /// Where and how an error mail goes: the SMTP server, or with WriteAsFile the folder
    /// FileLocation.
    /// </summary>
    public class EmailSettings
    {
        public string MailToAddress { get; set; }

        public string MailFromAddress { get; set; }

        public bool UseSsl { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string ServerName { get; set; }

        public int ServerPort { get; set; }

        public bool WriteAsFile { get; set; }

        public string FileLocation { get; set; }
    }
}
