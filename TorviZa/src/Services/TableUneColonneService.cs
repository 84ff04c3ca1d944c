/*
 * Manages five reference lists (treatment types, brands, families, labels and containers), each
 * with the same read, insert and update trio backed by its own repository. Reads map the
 * repository's full contents to DataModel, and inserts map an UpsertDataCommand directly to the
 * matching entity type. Updates load the entity by id, copy the command onto it, commit, and then
 * call UpdateElementsFromList on the technical-sheet service, the component service, or both. Each
 * of those calls passes the id, the new Nom and an UpdatedFieldEnum value naming the list.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Enums;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

/// <summary>
/// Holds single-column reference lists; each update saves the edited row and then pushes the new
/// name to the records that copy it as text.
/// </summary>
public class TableUneColonneService : ITableUneColonneService
{
    private readonly ITypeTraitementsRepository _traitmentRepository;
    private readonly IMarquesRepository _marquesRepository;
    private readonly IFamillesRepository _familleRepository;
    private readonly IEtiquetteRepository _etiquetteRepository;
    private readonly IConteneurRepository _conteneurRepository;
    private readonly IComposantService _composantService;
    private readonly IFicheTechniqueService _ficheTechniqueService;
    /// <summary>
    /// Assigned from the static ZenvetoAutoMapper.mapper in the constructor rather than injected,
    /// so every mapping here follows that shared configuration.
    /// </summary>
    private readonly Mapper _mapper;

    public TableUneColonneService(ITypeTraitementsRepository traitmentRepository, IMarquesRepository marquesRepository, IFamillesRepository familleRepository, IEtiquetteRepository etiquetteRepository, IConteneurRepository conteneurRepository, IFicheTechniqueService ficheTechniqueService, IComposantService composantService)
    {
        _conteneurRepository = conteneurRepository;
        _traitmentRepository = traitmentRepository;
        _marquesRepository = marquesRepository;
        _familleRepository = familleRepository;
        _etiquetteRepository = etiquetteRepository;
        _composantService = composantService;
        _ficheTechniqueService = ficheTechniqueService;
        _mapper = ZenvetoAutoMapper.mapper;
    }


    public IEnumerable<DataModel> GetTypeTraitement()
    {
        // GetAll is projected to DataModel, the single shape that all five list reads return.
        return _mapper.Map<IEnumerable<DataModel>>(_traitmentRepository.GetAll());
    }

    public void InsertTraitement(UpsertDataCommand commande)
    {
        // No SaveChanges follows here, unlike in the updates, so whether the new row is committed
        // depends on the repository's Insert.
        _traitmentRepository.Insert(_mapper.Map<Infrastructure.Entities.TypeTraitements>(commande));
    }

    /// <summary>
    /// The saved name is copied into the technical sheets and the components that reference this
    /// treatment.
    /// </summary>
    public void UpdateTraitement(int id, UpsertDataCommand commande)
    {
        // The fetched entity is edited in place and committed by this repository's SaveChanges, so
        // it must be the instance the repository tracks.
        var typeTraitement = _traitmentRepository.GetById(id);

        // Map with an existing destination overwrites the mapped fields of the loaded entity
        // instead of creating a new object.
        _mapper.Map(commande, typeTraitement);

        // Saves before the name is propagated, so the list entry stays renamed even if propagation
        // fails.
        _traitmentRepository.SaveChanges();

        // The same id and commande.Nom go to both services, technical sheets first, so the copies
        // receive the text that was just saved on the list row.
        _ficheTechniqueService.UpdateElementsFromList(id, commande.Nom, UpdatedFieldEnum.TypesTraitement);
        _composantService.UpdateElementsFromList(id, commande.Nom, UpdatedFieldEnum.TypesTraitement);
    }

    public IEnumerable<DataModel> GetMarques()
    {
        return _mapper.Map<IEnumerable<DataModel>>(_marquesRepository.GetAll());
    }

    public void InsertMarque(UpsertDataCommand commande)
    {
        _marquesRepository.Insert(_mapper.Map<Infrastructure.Entities.Marques>( commande));
    }

    /// <summary>
    /// A brand rename reaches only components, not technical sheets.
    /// </summary>
    public void UpdateMarque(int id, UpsertDataCommand commande)
    {
        var marque = _marquesRepository.GetById(id);

        _mapper.Map(commande, marque);

        _marquesRepository.SaveChanges();

        // The Marques tag tells the component service which copied field to rewrite for this id.
        _composantService.UpdateElementsFromList(id, commande.Nom, UpdatedFieldEnum.Marques);
    }

    public IEnumerable<DataModel> GetFamilles()
    {
        return _mapper.Map<IEnumerable<DataModel>>(_familleRepository.GetAll());
    }

    public void InsertFamille(UpsertDataCommand commande)
    {
        _familleRepository.Insert(_mapper.Map<Infrastructure.Entities.Familles>(commande));
    }

    /// <summary>
    /// A family rename reaches only components, not technical sheets.
    /// </summary>
    public void UpdateFamille(int id, UpsertDataCommand commande)
    {
        var famille = _familleRepository.GetById(id);

        _mapper.Map(commande, famille);

        _familleRepository.SaveChanges();

        // Families use their own tag, so a brand and a family sharing an id do not overwrite each
        // other's copies.
        _composantService.UpdateElementsFromList(id, commande.Nom, UpdatedFieldEnum.Familles);
    }
    public IEnumerable<DataModel> GetEtiquettes()
    {
        return _mapper.Map<IEnumerable<DataModel>>(_etiquetteRepository.GetAll());
    }
    public void InsertEtiquette(UpsertDataCommand commande)
    {
        _etiquetteRepository.Insert(_mapper.Map<Infrastructure.Entities.Etiquettes>(commande));
    }
    /// <summary>
    /// A label rename reaches only technical sheets.
    /// </summary>
    public void UpdateEtiquette(int id, UpsertDataCommand commande)
    {
        var etiquette = _etiquetteRepository.GetById(id);

        _mapper.Map(commande, etiquette);

        _etiquetteRepository.SaveChanges();

        // The Etiquettes tag selects the label field in the technical sheets.
        _ficheTechniqueService.UpdateElementsFromList(id, commande.Nom, UpdatedFieldEnum.Etiquettes);
    }
    public IEnumerable<DataModel> GetConteneurs()
    {
        return _mapper.Map<IEnumerable<DataModel>>(_conteneurRepository.GetAll());
    }
    public void InsertConteneur(UpsertDataCommand commande)
    {
        _conteneurRepository.Insert(_mapper.Map<Infrastructure.Entities.Conteneurs>(commande));
    }
    /// <summary>
    /// A container rename reaches only technical sheets.
    /// </summary>
    public void UpdateConteneur(int id, UpsertDataCommand commande)
    {
        var conteneur = _conteneurRepository.GetById(id);

        _mapper.Map(commande, conteneur);

        _conteneurRepository.SaveChanges();

        // As with labels, a failure here leaves the container already renamed, because SaveChanges
        // ran first.
        _ficheTechniqueService.UpdateElementsFromList(id, commande.Nom, UpdatedFieldEnum.Conteneurs);
    }
}
