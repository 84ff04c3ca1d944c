/*
 * Uploads, deletes and lists help files in one remote folder over FTP. The constructor reads the
 * current user's registry settings once to build the folder URI and any credentials. Every call
 * goes through CreateRequest, which sets the FTP method and those credentials. Upload and delete
 * return false on any error, while listing lets its errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Infrastructure.Services;
using Microsoft.Win32;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// Help files on the maker's FTP server, in the folder that WebRepository downloads them from.
    /// The address and the login come from the local settings (FtpServer, FtpLogin, FtpPassword);
    /// without a login the connection is anonymous.
    /// </summary>
    public class FtpRepository
    {
        private const string SETTINGS = "HKEY_CURRENT_USER\\Software\\Zenveto";
        private readonly string _remoteUri;
        private readonly NetworkCredential _credential;

        #region "constructeur"
        public FtpRepository()
        {
            // Convert.ToString turns a missing value into an empty string, so both a missing and
            // an empty setting fall back to the default server. The setting is joined as it is, so
            // it must end with a slash.
            _remoteUri = Convert.ToString(Registry.GetValue(SETTINGS, "FtpServer", null)) is { Length: > 0 } server ? server : "ftp://downloads.example/";
            _remoteUri += "Zenveto/Help/";
            var login = Convert.ToString(Registry.GetValue(SETTINGS, "FtpLogin", null));
            // The login and password are stored encrypted and are decrypted only once, here.
            if (!string.IsNullOrEmpty(login))
                _credential = new NetworkCredential(DecryptService.DecryptString(login), DecryptService.DecryptString(Convert.ToString(Registry.GetValue(SETTINGS, "FtpPassword", ""))));
        }
        #endregion
        #region "méthodes"
        public async Task<bool> UploadHelpFile(string fileName, string fileUrl)
        {
            try
            {
                var request = CreateRequest(_remoteUri + fileName, WebRequestMethods.Ftp.UploadFile);
                using (var source = File.OpenRead(fileUrl))
                using (var target = await request.GetRequestStreamAsync())
                {
                    await source.CopyToAsync(target);
                }
                // The server confirms the transfer only when its response is read, so the response
                // is awaited and disposed even though its content is never used.
                using (await request.GetResponseAsync()) { }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool DeleteHelpFile(string fileName)
        {
            try
            {
                using (CreateRequest(_remoteUri + fileName, WebRequestMethods.Ftp.DeleteFile).GetResponse()) { }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public List<string> ListeFilesFtp()
        {
            var files = new List<string>();
            using (var response = CreateRequest(_remoteUri, WebRequestMethods.Ftp.ListDirectory).GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Blank lines are skipped, and any directory part a server puts before a name
                    // is removed, so "Help/guide.pdf" becomes "guide.pdf".
                    if (line.Length > 0) files.Add(Path.GetFileName(line));
                }
            }
            return files;
        }
        private FtpWebRequest CreateRequest(string uri, string method)
        {
            var request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            if (_credential != null) request.Credentials = _credential;
            return request;
        }
        #endregion
    }
}
