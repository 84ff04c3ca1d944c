/*
 * Declares file helpers, most of which return a bool. ListFiles returns a string list instead, and
 * UploadHelpFile is the only async member.
 */
namespace TorviZa.Interfaces;

public interface IFileService
{
    bool DeleteHelpFile(string fileName);
    bool DownloadFiles(string fileNameToDownload, string repertoireFtp);
    bool DownloadHelpFile(string startupPath, string fileName);
    bool DownloadUpdaterX(string startupPath);
    List<string> ListFiles();
    Task<bool> UploadHelpFile(string fileName, string fileUrl);
}
