/*
 * Downloads files over HTTP from a host read from a per-user registry setting. The first overload
 * fetches a list of files under a path the caller gives into a folder the caller gives. The second
 * fetches one file from a Sources folder into the current directory. Both report download failures
 * by returning false.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Microsoft.Win32;

namespace Infrastructure.Repositories
{
    public class WebRepository
    {
        // The download host of the local settings (DownloadServer), else the maker's.
        readonly string _remoteUri = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\", "DownloadServer", null)) is { Length: > 0 } server ? server : "https://downloads.example/";
        #region "constructeur"
        public WebRepository()
        {

        }
        #endregion
        #region "méthodes"
        public bool DownloadFiles(string uri, IEnumerable<string> fileNames, string startupPath)
        {
            try
            {
                // Parts are joined with no separator, so uri needs its own trailing slash: uri
                // "app/" and file "a.dll" give the host plus "app/a.dll", saved as
                // startupPath\a.dll.
                string address = _remoteUri + uri;

                foreach (var fileName in fileNames)
                {
                    var client = new WebClientWithTimeout();

                    string fileToDownload = address + fileName;

                    client.DownloadFile(fileToDownload, startupPath + "\\" + fileName);
                }

                return true;
            }
            catch
            {
                // Any failure ends the loop; files already fetched stay on disk.
                return false;
            }
        }
        public bool DownloadFiles(string FileNameToDownload, string repertoireFtp)
        {
            string address = _remoteUri + repertoireFtp + "/Sources/";

            WebClient clientDownload = new WebClient();

            try
            {
                string fileDownload = address + FileNameToDownload;

                // A file named "Help" is skipped yet still reported as a success.
                if (FileNameToDownload != "Help")
                {
                    clientDownload.DownloadFile(fileDownload, Environment.CurrentDirectory + "\\" + FileNameToDownload);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
