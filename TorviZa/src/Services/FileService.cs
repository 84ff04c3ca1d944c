/*
 * Wraps an FTP repository for uploading, deleting and listing help files, and a web repository for
 * downloading help files, the updater executable and other files; the constructor creates both
 * repositories itself.
 */
using TorviZa.Interfaces;
using Infrastructure.Repositories;

namespace TorviZa.Services;

public class FileService : IFileService
{
    private readonly FtpRepository _ftpRepository;
    private readonly WebRepository _webRepository;

    public FileService()
    {
        _ftpRepository = new FtpRepository();
        _webRepository = new WebRepository();
    }

    public bool DownloadHelpFile(string startupPath, string fileName)
    {
        var files = new List<string> { fileName };
 
        _webRepository.DownloadFiles("Zenveto/Help/", files, startupPath);

        // Returns false whatever the download does, so callers get no success signal from this
        // method.
        return false;
    }

    public async Task<bool> UploadHelpFile(string fileName, string fileUrl)
        => await _ftpRepository.UploadHelpFile(fileName, fileUrl);

    public bool DownloadUpdaterX(string startupPath)
    {
        var files = new List<string> { "UpdaterX.exe" };

        _webRepository.DownloadFiles("Zenveto/Updater/", files, startupPath);

        return false;
    }

    public bool DeleteHelpFile(string fileName)
        => _ftpRepository.DeleteHelpFile(fileName);

    public bool DownloadFiles(string fileNameToDownload, string repertoireFtp)
        => _webRepository.DownloadFiles(fileNameToDownload, repertoireFtp);

    public List<string> ListFiles()
        => _ftpRepository.ListeFilesFtp();
}
