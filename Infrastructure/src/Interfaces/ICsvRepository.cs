/*
 * Declares creating an ExportCsv from a file name and then writing it. Callers call CreateExport
 * before Write.
 */
using Infrastructure.Repositories;

namespace Infrastructure.Interfaces;

public interface ICsvRepository
{
    ExportCsv CreateExport(string fileName);

    void Write(ExportCsv exportCsv);
}
