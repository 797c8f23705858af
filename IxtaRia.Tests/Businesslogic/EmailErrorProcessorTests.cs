/*
 * Tests the two outputs of EmailErrorProcessor: with WriteAsFile set the mail is written into
 * FileLocation instead of being sent, otherwise it goes over SMTP to the configured server, and a
 * failed send reaches the caller as SmtpException.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using IxtaRia.Businesslogic.Network;
using Xunit;

namespace IxtaRia.Tests.Businesslogic
{
    public class EmailErrorProcessorTests
    {
        private static EmailSettings Settings()
        {
            return new EmailSettings
            {
                MailToAddress = "support@mail.example",
                MailFromAddress = "sender@mail.example",
                Username = "sender@mail.example",
                Password = "secret",
                ServerName = "127.0.0.1",
                ServerPort = 25
            };
        }

        [Fact]
        public void WriteAsFilePutsTheMailIntoTheFolder()
        {
            // A new folder named by a Guid ensures the single file found afterwards is the one
            // this call wrote; the finally block removes it even when an assertion fails.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                var settings = Settings();
                settings.WriteAsFile = true;
                settings.FileLocation = folder;

                new EmailErrorProcessor(settings).ProcessError("Unhandled exception: test");

                // Single fails unless exactly one file was written.
                var mail = File.ReadAllText(Directory.GetFiles(folder).Single());
                Assert.Contains("support@mail.example", mail);
                Assert.Contains("Unhandled exception: test", mail);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ASendToAnUnreachableServerThrows()
        {
            // A port that was free a moment ago: nothing listens there.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system pick a free port; once the listener stops, nothing accepts
            // connections there, so the send cannot connect.
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var settings = Settings();
            settings.ServerPort = port;

            // ProcessError does not swallow the failure, so callers have to handle a failed send.
            Assert.Throws<SmtpException>(() => new EmailErrorProcessor(settings).ProcessError("text"));
        }
    }
}
