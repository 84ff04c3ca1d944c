/*
 * Lists technical sheets for checking, and copies an article's new name and group id onto every
 * row that the archive, perte and inventaire repositories return for that article id.
 * UpdateArchiveCommande edits the archive rows, then calls UpdatePertes and UpdateInventaires, and
 * ends with one SaveChanges on the archive repository. The mapper is used only by GetFiches.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class VerificationService : IVerificationService
{
    public readonly Mapper _mapper;
    private readonly ITorteVanRepository _torteVanRepository;
    private readonly ICommandeJournaliereArchiveRepository _archiveRepository;
    private readonly IPerteRepository _perteRepository;
    private readonly IInventaireRepository _inventaireRepository;


    public VerificationService(ITorteVanRepository torteVanRepository, ICommandeJournaliereArchiveRepository archiveRepository, IPerteRepository perteRepository, IInventaireRepository inventaireRepository)
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _torteVanRepository = torteVanRepository;
        _archiveRepository = archiveRepository;
        _perteRepository = perteRepository;
        _inventaireRepository = inventaireRepository;
    }

    public IEnumerable<VerificationFicheModel> GetFiches()
    {
        var fiches = _torteVanRepository.GetAllWithoutDependencies();

        return _mapper.Map<IEnumerable<VerificationFicheModel>>(fiches);
    }

    public void UpdateArchiveCommande(int id, UpdateVerificationCommand archive)
    {
        // Every archive row found for the article gets both fields overwritten. An id with no rows
        // leaves the loop empty.
        var archives = _archiveRepository.GetByArticleId(id);

        foreach (var commandArchive in archives)
        {
            commandArchive.ArchcomNomArticle = archive.NomArticle;
            commandArchive.ArchcomIdGroupe = archive.IdGroupe;
        }
        // The perte and inventaire edits must happen before the save below, because neither helper
        // saves on its own.
        UpdatePertes(id, archive);

        UpdateInventaires(id, archive);


        // This is the only save in the chain. Calling UpdatePertes or UpdateInventaires alone
        // changes the loaded rows but writes nothing itself.
        _archiveRepository.SaveChanges();
    }

    public void UpdatePertes(int id, UpdateVerificationCommand command)
    {
        // Only PerNomArticle and PerIdGroupe are overwritten, and nothing is saved here.
        var pertes = _perteRepository.GetByArticleId(id);

        foreach(var perte in pertes)
        {
            perte.PerNomArticle = command.NomArticle;
            perte.PerIdGroupe = command.IdGroupe;
        }
        
    }

    public void UpdateInventaires(int id, UpdateVerificationCommand command)
    {
        // As with pertes, only the name and group id change, and the save is left to the caller.
        var inventaires = _inventaireRepository.GetByArticleId(id);

        foreach (var inventaire in inventaires)
        {
            inventaire.InvNomArticle = command.NomArticle;
            inventaire.InvIdGroupe = command.IdGroupe;
        }
    }


}
