/*
 * Carries a device's e-mail alarm settings: the SMTP server and its login, the sender, two
 * recipients and a Secure flag, with no checks of its own.
 */
namespace Data
{
    /// <summary>
    /// E-mail alarming of a TOP+ device.
    /// </summary>
    public class Email
    {
        public string SmtpServerName { get; set; }

        public int SmtpServerPort { get; set; }

        public string User { get; set; }

        public string Password { get; set; }

        public string From { get; set; }

        public string To1 { get; set; }

        public string To2 { get; set; }

        public bool Secure { get; set; }
    }
}
