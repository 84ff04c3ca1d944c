/*
 * Builds CSV exports in memory and writes them to disk. A caller gets an ExportCsv from
 * CreateExport, fills in Title and Rows, then passes it to Write, which creates or overwrites the
 * file at FilePath.
 */
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.IO;


namespace Infrastructure.Repositories
{
    public class CsvRepository : ICsvRepository
    {
        public ExportCsv CreateExport(string fileName)
        {
            return new ExportCsv(fileName);
        }

        public void Write(ExportCsv exportCsv)
        {
            // Create or overwrite the file
            using (StreamWriter writer = new(exportCsv.FilePath))
            {
                // Write title
                if (exportCsv.Title != null)
                {
                    writer.WriteLine(exportCsv.Title);
                }

                foreach (string row in exportCsv.Rows)
                {
                    // Rows are written verbatim, one per line, so any separators and quoting must
                    // already be in each string.
                    writer.WriteLine(row);
                }
            }
        }
    }

    public class ExportCsv
    {
        public List<string> Rows { get; set; } = new List<string>();

        public ExportCsv(string fileName)
        {
            FileName = fileName;
        }

        public string Title { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// The extension is always appended, so "stock" gives "stock.csv", a path relative to the
        /// working directory unless FileName holds a full path.
        /// </summary>
        public string FilePath => FileName + ".csv";
    }

}
