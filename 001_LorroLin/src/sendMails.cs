using System.Net;
using System.Net.Mail;

namespace LorroLin
{
    /// <summary>
    /// 邮件发送
    /// </summary>
    public static class sendMails
    {
        /// <summary>
        /// 通过SMTP服务器发送邮件，发件人账号登录
        /// </summary>
        public static void SendSMTPEMail(string host, string from, string password, MailMessage mail)
        {
            SmtpClient client = new SmtpClient(host);
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            client.UseDefaultCredentials = false;
            client.Credentials = new NetworkCredential(from, password);
            client.Send(mail);
        }
    }
}
