/*
 * Sends a mail by posting it as JSON to an HTTP relay whose address is read from a per-user
 * registry setting. PostMail fills a MailSesModel with a fixed sender, the caller's recipient plus
 * a fixed admin copy, the subject and the body. It then serializes the model and posts it with the
 * one HttpClient the instance keeps.
 */
using Infrastructure.Repositories;
using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Win32;

namespace Infrastructure.Repositories
{
    public class SendMailService
    {
        #region "attributs"
        private readonly HttpClient _httpClient;
        // The mail relay of the local settings (MailServer), else the maker's.
        private readonly string _server = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\", "MailServer", null)) is { Length: > 0 } server ? server : "https://mail-relay.example/";

        const string EMAIL_ADMIN = "admin@mail-relay.example";
        #endregion
        #region "constructeur"
        public SendMailService()
        {
            _httpClient = new HttpClient();
        }
        #endregion
        #region "méthodes"
        public async Task<HttpResponseMessage> PostMail(string message, string email, string subject)
        {
            MailSesModel mail = new MailSesModel()
            {
                fromAddresses = "info@mail-relay.example",
                toAddresses = new string[] { email, EMAIL_ADMIN },
                subject = subject,
                bodyText = message
            };

            StringContent m = new StringContent(JsonSerializer.Serialize(mail), Encoding.UTF8, "text/plain");
            // The response is returned unchecked, so the caller must test its status; network
            // failures surface as exceptions from PostAsync.
            return await _httpClient.PostAsync(this._server, m);
        }
        #endregion
    }
}
