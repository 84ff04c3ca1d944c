/*
 * Builds semicolon-separated exports of all components and of all technical sheets with their
 * label data. It writes them through CsvRepository and opens each written file with the operating
 * system's default program. Both exports follow the same order: create the export by name, add a
 * header row, add one row per mapped model, write, then start a shell process on the file path.
 * CreateExport and ExportCsv expose the create and write steps to callers that fill the rows
 * themselves, without opening the file.
 */
using System.Diagnostics;
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;
using Infrastructure.Repositories;

namespace TorviZa.Services;

public class ExportService: IExportService
{
    private readonly CsvRepository _csvRepository;
    private readonly Mapper _mapper;   
    private readonly IComposantRepository _composantRepository;
    private readonly ITorteVanRepository _torteVanRepository;

    public ExportService(IComposantRepository composantRepository,
        ITorteVanRepository torteVanRepository)
    {
        _mapper = ZenvetoAutoMapper.mapper;
        // Created directly here rather than injected, so each service instance owns its own
        // CsvRepository.
        _csvRepository = new CsvRepository();
        _composantRepository = composantRepository;
        _torteVanRepository = torteVanRepository;
    }

    public void ExportComposants()
    {
        var csv = _csvRepository.CreateExport("Composants");
        var dataToExport = GetComposant();
        // The header columns must stay in the same order as the values in each line below, because
        // rows carry no column keys.
        csv.Rows.Add(
            "Nom;PrixUnitaire;Quantite de calcul;Marque;Fournisseur;Famille;PrixFinal;Reference four.;Composition");
        foreach (var composant in dataToExport)
        {
            // Unit price, calculation quantity and final price use
            // GlobalVar.FormatNombrePrixFicheComposant. The other values are written with their
            // default string form.
            var line =
                $"{composant.Nom};{composant.PrixUnitaire.ToString(GlobalVar.FormatNombrePrixFicheComposant)};{composant.QuantiteCalcul.ToString(GlobalVar.FormatNombrePrixFicheComposant)};{composant.NomMarque};" +
                $"{composant.NomFournisseur};{composant.NomFamille};{composant.PrixFinal.ToString(GlobalVar.FormatNombrePrixFicheComposant)};{composant.ReferenceFournisseur};{composant.Composition};";
            csv.Rows.Add(line);
        }

        _csvRepository.Write(csv);
        // With UseShellExecute set to true, Process.Start opens the file with the program
        // associated with its extension instead of running it as an executable.
        var processInfo = new ProcessStartInfo
        {
            FileName = csv.FilePath,
            UseShellExecute = true
        };

        Process.Start(processInfo);

    }

    public void ExportFicheTechnique()
    {
        var dataToExport = GetFiches();
        var csv = _csvRepository.CreateExport("Fiches-Techniques");
        csv.Rows.Add(
            "Nom Fiche;Contenu étiquette;Prix vente final;Allergènes;Poids arrondi infer.;Type étiquettes;Description;Dlc;Température stockage;Code EAN;PLU;Logo 1;Logo 2;Logo 3;Logo 4;Logo 5;Logo 6;Logo 7;Logo 8");
        foreach (var fiche in dataToExport)
        {
            // Unlike the component export, every value here, prices included, uses default string
            // formatting.
            var line =
                $"{fiche.Nom};{fiche.Etiquette};{fiche.PrixVenteFinal};{fiche.ChaineAllergenes};{fiche.PoidsArrondiInferieur};{fiche.NomEtiquette};{fiche.Description};{fiche.Dlc};{fiche.TemperatureStockage};{fiche.CodeEan};{fiche.NumeroPlu};{fiche.Logo1};{fiche.Logo2};{fiche.Logo3};{fiche.Logo4};{fiche.Logo5};{fiche.Logo6};{fiche.Logo7};{fiche.Logo8};";
            csv.Rows.Add(line);
        }

        _csvRepository.Write(csv);
        
        var processInfo = new ProcessStartInfo
        {
            FileName = csv.FilePath,
            UseShellExecute = true
        };

        Process.Start(processInfo);
    }

    public ExportCsv CreateExport(string filename)
    {
        return _csvRepository.CreateExport(filename);
    }

    /// <summary>
    /// Only writes the file; unlike the two export methods, it does not open it.
    /// </summary>
    public void ExportCsv(ExportCsv csv)
    {
        _csvRepository.Write(csv);
    }
    
    private List<ComposantExportModel> GetComposant()
    {
        // Sorted by component name, while GetFiches keeps the order in which the repository
        // returns the sheets.
        return  _composantRepository.GetAll().OrderBy(e => e.CompNom).Select(e => _mapper.Map<ComposantExportModel>(e)).ToList();
    }

    private List<FicheExportModel> GetFiches()
    {
        return _torteVanRepository.GetAllWithEtiquette().Select(f => _mapper.Map<FicheExportModel>(f)).ToList();
    }

}
