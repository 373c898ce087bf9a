/*
 * Declares a single operation for sending a prepared MailMessage.
 */
using System.Net.Mail; 

namespace Vista.Common.Mail
{
    public interface IEmailClient
    {
        void SendMail(MailMessage Message);
    }
}
