/*
 * Sends one mail through the SMTP server described by the instance properties, which must be set
 * before SendMessage is called. The client authenticates as EmailFrom with Password, and EmailFrom
 * is also the sender address and display name. Files that exist are attached, then every address
 * in the list is added as a recipient before sending.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;

namespace FenneLix.Common.Util
{
    public class SmtpHelper
    {
        public void SendMessage(string subject, string messageBody, List<string> emailToList, List<string> attachments=null)
        {
            // A new client is built on each call, so property changes take effect on the next
            // send.
            SmtpClient client = new System.Net.Mail.SmtpClient(SmtpServer, SmtpPort);
            client.UseDefaultCredentials = false;
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            client.EnableSsl = IsSSLEnabled;

            client.Credentials = new NetworkCredential(EmailFrom, Password);

            MailMessage mail = new MailMessage();
            mail.From = new System.Net.Mail.MailAddress(EmailFrom, EmailFrom);
            
            mail.Subject = subject;
            mail.Body = messageBody;

            if(attachments!=null)
            {
                foreach(var attatchedFile in attachments)
                {
                    // Paths that do not exist are skipped without error, and the mail is still
                    // sent without them.
                    if(File.Exists(attatchedFile))
                    {
                        // Octet marks each file as generic binary data; the file system timestamps
                        // are copied into its content disposition.
                        Attachment data = new Attachment(attatchedFile, MediaTypeNames.Application.Octet);
                        // Add time stamp information for the file.
                        ContentDisposition disposition = data.ContentDisposition;
                        disposition.CreationDate = File.GetCreationTime(attatchedFile);
                        disposition.ModificationDate = File.GetLastWriteTime(attatchedFile);
                        disposition.ReadDate = File.GetLastAccessTime(attatchedFile);
                        // Add the file attachment to this e-mail message.
                        mail.Attachments.Add(data);
                    }
                }
            }
            

            foreach(string email in emailToList)
            {
                // MailAddress throws FormatException for a malformed address, before anything is
                // sent.
                mail.To.Add(new MailAddress(email));
            }
            try
            {
                client.Send(mail);
            }
            finally
            {
                // Disposing the message also releases the attachments and their open file streams.
                mail.Dispose();
            }
            client.Dispose();
        }

        public string SmtpServer { get; set; }
        public int SmtpPort { get; set; }
        public string EmailFrom { get; set; }
        public string Password { get; set; }
        public bool IsSSLEnabled { get; set; }
    }
}
