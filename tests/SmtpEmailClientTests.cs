/*
 * Each test starts a local SMTP server, sends one message through SmtpEmailClient and checks what
 * arrived; the logging test first writes visEmail.ini beside the binaries, then reads visEmail.log
 * back.
 */
using System;
using System.IO;
using System.Net.Mail;
using netDumbster.smtp;
using Xunit;

namespace Vista.Common.Mail.Tests
{
    public class SmtpEmailClientTests
    {
        /// <summary>
        /// Same folder and base name that Config uses, so the ini path is derived from it.
        /// </summary>
        private static readonly string Log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "visEmail.log");

        [Fact]
        public void SendMailDeliversSubjectAndBody()
        {
            SmtpMessage mail = Send();
            Assert.Equal("Hello", mail.Subject);
            Assert.Equal("Body", mail.MessageParts[0].BodyData.Trim());
        }

        [Fact]
        public void SendMailLogsOnlyForExactYUnderLogging()
        {
            // Only EnableLogging=Y under [LOGGING] yields a log line; lowercase y, or the key
            // under another section, leaves no log.
            Assert.Contains("\"Hello\" to to@localhost", SendWithSettings("[LOGGING]\nEnableLogging=Y"));
            Assert.Equal("", SendWithSettings("[LOGGING]\nEnableLogging=y"));
            Assert.Equal("", SendWithSettings("[GENERAL]\nEnableLogging=Y"));
        }

        private static SmtpMessage Send()
        {
            using (SimpleSmtpServer server = SimpleSmtpServer.Start())
            {
                IEmailClient client = new SmtpEmailClient("localhost", server.Configuration.Port, null);
                client.SendMail(new MailMessage("from@localhost", "to@localhost", "Hello", "Body"));
                return server.ReceivedEmail[0];
            }
        }

        private static string SendWithSettings(string Ini)
        {
            File.WriteAllText(Path.ChangeExtension(Log, "ini"), Ini);
            // Clearing the old log makes any text read back come from this send alone.
            File.Delete(Log);
            Assert.Equal("Hello", Send().Subject);
            return File.Exists(Log) ? File.ReadAllText(Log) : "";
        }
    }
}
