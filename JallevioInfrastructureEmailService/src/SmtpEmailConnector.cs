using Infra.Abstractions.Email;
using Microsoft.Extensions.Configuration;
using System.Net;
using System.Net.Mail;

namespace Jallevio.Infrastructure.Email.Services
{
    /// <summary>
    /// Sends mail over SMTP with the Smtp:* settings; with Smtp:PickupDirectory set, each message is
    /// written to that folder as an .eml file instead.
    /// </summary>
    public class SmtpEmailConnector : IEmailConnector
    {
        private readonly IConfiguration configuration;

        public SmtpEmailConnector(IConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public async Task SendEmailAsync(MailMessage mailMessage)
        {
            using var client = new SmtpClient(configuration["Smtp:Host"], configuration.GetValue("Smtp:Port", 25));
            var pickupDirectory = configuration["Smtp:PickupDirectory"];
            if (!string.IsNullOrEmpty(pickupDirectory))
            {
                client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                // SmtpClient takes only an absolute folder.
                client.PickupDirectoryLocation = Directory.CreateDirectory(pickupDirectory).FullName;
            }
            else
            {
                client.EnableSsl = configuration.GetValue<bool>("Smtp:EnableSsl");
                if (!string.IsNullOrEmpty(configuration["Smtp:UserName"]))
                {
                    client.Credentials = new NetworkCredential(configuration["Smtp:UserName"], configuration["Smtp:Password"]);
                }
            }
            await client.SendMailAsync(mailMessage);
        }
    }
}
