/*
 * Declares CSV export: creating an ExportCsv from a filename, writing it out, and two fixed
 * exports.
 */
using Infrastructure.Repositories;

namespace TorviZa.Interfaces;

public interface IExportService
{
    ExportCsv CreateExport(string filename);
    void ExportComposants();
    void ExportCsv(ExportCsv csv);
    void ExportFicheTechnique();
}
