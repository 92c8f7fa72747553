/*
 * Builds the mail client's settings when it is constructed. If the company record sets
 * EMailSajatSMTPHasznalata to true, host, port, SSL, TLS 1.2 and login come from that record;
 * otherwise only host and port come from the application settings.
 */
using System.Net;
using System.Net.Mail;

namespace Ber.Segedeszkozok
{
    /// <summary>
    /// SMTP kliens a cég saját SMTP beállításaival (VALLAL.EMailSMTP*), ha azt használja,
    /// különben a program SMTP beállításaival (SMTPHost, SMTPPort).
    /// </summary>
    public class SMTPClientEx : SmtpClient
    {
        public SMTPClientEx()
        {
            VALLAL ceg = Adatbazis.DB.vallalat;
            if (ceg.EMailSajatSMTPHasznalata == true)
            {
                Host = ceg.EMailSMTPSrvNev;
                Port = ceg.EMailSMTPPort ?? 25;
                EnableSsl = ceg.EMailSMTPSSL == true;
                // This flag is process-wide and added with OR, so it stays on for every later
                // connection, even after this client is disposed.
                if (ceg.EMailSMTPTLS12 == true)
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                if (!string.IsNullOrEmpty(ceg.EMailSMTPLogin))
                    Credentials = new NetworkCredential(ceg.EMailSMTPLogin, ceg.EMailSMTPPwd);
            }
            else
            {
                Host = Properties.Settings.Default.SMTPHost;
                Port = Properties.Settings.Default.SMTPPort;
            }
            DeliveryMethod = SmtpDeliveryMethod.Network;
        }
    }
}
