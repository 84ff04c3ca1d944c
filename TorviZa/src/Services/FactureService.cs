using System;
using System.Collections.Generic;
using System.Linq;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

/// <summary>
/// Service de gestion des factures de vente.
/// Implémente toutes les opérations de création, modification et consultation des factures.
/// </summary>
public class FactureService : IFactureService
{
  private readonly IFactureRepository _factureRepository;
  private readonly IFactureDetailRepository _factureDetailRepository;
  private readonly ILivraisonRepository _livraisonRepository;
  private readonly AutoMapper.Mapper _mapper;

  /// <summary>
  /// Constructeur du service de factures.
  /// </summary>
  /// <param name="factureRepository">Repository des factures de vente</param>
  /// <param name="factureDetailRepository">Repository des détails de facture</param>
  /// <param name="livraisonRepository">Repository des livraisons</param>
  public FactureService(IFactureRepository factureRepository, IFactureDetailRepository factureDetailRepository,
    ILivraisonRepository livraisonRepository)
  {
    // The mapper comes from a static instance rather than injection, so its configuration must
    // exist before this service is built.
    _mapper = ZenvetoAutoMapper.mapper;
    _factureRepository = factureRepository;
    _factureDetailRepository = factureDetailRepository;
    _livraisonRepository = livraisonRepository;
  }

  /// <summary>
  /// Récupère une facture par son numéro.
  /// </summary>
  /// <param name="numeroFacture">Numéro unique de la facture</param>
  /// <returns>Modèle de facture correspondant</returns>
  public FactureModel GetByNumero(int numeroFacture)
  {
    return _mapper.Map<FactureModel>(_factureRepository.GetByNumero(numeroFacture));
  }

  /// <summary>
  /// Récupère les factures de vente dans une période donnée.
  /// </summary>
  /// <param name="startDate">Date de début de la période</param>
  /// <param name="endDate">Date de fin de la période</param>
  /// <returns>Collection des factures de vente</returns>
  public IEnumerable<FactureVenteModel> GetByDates(DateTime startDate, DateTime endDate)
  {
    return _mapper.Map<IEnumerable<FactureVenteModel>>(_factureRepository.GetByDates(startDate, endDate));
  }

  /// <summary>
  /// Insère une nouvelle facture en base de données.
  /// </summary>
  /// <param name="facture">Commande contenant les données de la facture</param>
  /// <returns>Numéro de la facture créée</returns>
  public int Insert(InsertFactureCommand facture)
  {
    var result = _factureRepository.Insert(_mapper.Map<FacAdmin>(facture));
    return result;
  }

  /// <summary>
  /// Met à jour une facture existante.
  /// </summary>
  /// <param name="facture">Commande contenant les données à mettre à jour</param>
  /// <param name="numeroFacture">Numéro de la facture à modifier</param>
  public void Update(UpdateFactureCommand facture, int numeroFacture)
  {
    var facAdmin = _factureRepository.GetByNumero(numeroFacture);
    // The command's values are copied onto the tracked entity, so SaveChanges persists the changes
    // without a separate update call.
    _mapper.Map(facture, facAdmin);
    _factureRepository.SaveChanges();
  }

  /// <summary>
  /// Récupère les détails d'une facture.
  /// </summary>
  /// <param name="numeroFacture">Numéro de la facture</param>
  /// <returns>Collection des détails de la facture</returns>
  public IEnumerable<DetailFactureModel> GetDetailFacture(int numeroFacture)
  {
    return _mapper.Map<IEnumerable<DetailFactureModel>>(_factureDetailRepository.GetByNumeroFacture(numeroFacture));
  }

  /// <summary>
  /// Marque tous les détails d'une facture comme "à supprimer" pour préparer une mise à jour.
  /// </summary>
  /// <param name="numeroFacture">Numéro de la facture</param>
  public void UpdateFactureDetail(int numeroFacture)
  {
    // Lines are only flagged here. They stay in the invoice until DeleteDetailFacture removes the
    // flagged ones, so new lines can be created before the old ones are deleted.
    var facDetail = _factureDetailRepository.GetByNumeroFacture(numeroFacture);
    foreach (var factureBeDeleted in facDetail)
    {
      factureBeDeleted.DetfacToBeDeleted = true;
    }

    _factureDetailRepository.SaveChanges();
  }

  /// <summary>
  /// Crée un détail de facture et met à jour les livraisons correspondantes.
  /// </summary>
  /// <param name="detailFacture">Données du détail de facture</param>
  /// <param name="dateDebut">Date de début de la période</param>
  /// <param name="dateFin">Date de fin de la période</param>
  public void CreateDetailAndUpdateLivraison(InsertDetailFactureCommand detailFacture, DateTime dateDebut, DateTime dateFin)
  {
    _factureDetailRepository.Insert(_mapper.Map<FacDetail>(detailFacture));
    // The line is inserted before its deliveries are flagged as invoiced. If the flagging fails,
    // the line stays and its deliveries are still not invoiced.
    UpdateLivraisons(detailFacture.Plu, dateDebut, dateFin);
  }

  /// <summary>
  /// Supprime les détails d'une facture marqués pour suppression.
  /// </summary>
  /// <param name="numeroFacture">Numéro de la facture</param>
  public void DeleteDetailFacture(int numeroFacture)
  {
    var detailFacture = _factureDetailRepository.GetToBeDeleted(numeroFacture);
    // Only lines flagged by UpdateFactureDetail are removed. Lines added after the flagging are
    // kept.
    _factureDetailRepository.Delete(detailFacture);
  }

  /// <summary>
  /// Récupère les livraisons groupées par article pour la facturation.
  /// </summary>
  /// <param name="dateDebut">Date de début de la période</param>
  /// <param name="dateFin">Date de fin de la période</param>
  /// <param name="siteId">Identifiant du site</param>
  /// <returns>Collection des livraisons groupées par PLU</returns>
  public IEnumerable<FactureLivraisonModel> GetLivraisons(DateTime dateDebut, DateTime dateFin, int siteId)
  {
    // ToList runs the query once, and the grouping below then works in memory.
    // LivIdGroupNavigation is read during grouping, so each delivery must have it loaded and
    // non-null.
    var livraisons = _livraisonRepository.GetByDatesAndSiteId(dateDebut, dateFin, siteId).ToList();

    // Group by PLU first
    var groupedListPlu = livraisons
      .GroupBy(l => new 
      {
        l.LivPlu, 
        l.LivNomArticle,
        l.LivIdArticle, 
        l.LivIdGroup, 
        l.LivIdGroupNavigation.GrpCouleur
      })
      .ToList();

    var result = new List<FactureLivraisonModel>();

    foreach (var grp in groupedListPlu)
    { 
      // Every delivery in a group shares the five key fields, so only the delivered quantity needs
      // summing; the other values are read from the first row. Example: three deliveries of 4, 6
      // and 2 units give one line with a quantity of 12.
      var quantiteLivraison = grp.Select(value => value.LivQuantiteLivre).Sum();
      // A group produced by GroupBy is never empty, so FirstOrDefault always returns a row here
      // and the null-forgiving operator on the Add below holds.
      var groupeFromSortedGrp = grp.Select(l => new FactureLivraisonModel
      {
        GroupeCouleur = l.LivIdGroupNavigation.GrpCouleur,
        IdArticle = l.LivIdArticle,
        IdGroup = l.LivIdGroup,
        NomArticle = l.LivNomArticle,
        Plu = l.LivPlu,
        QuantiteLivraison = quantiteLivraison
      }).FirstOrDefault();

      result.Add(groupeFromSortedGrp!);
    }

    // Lines are returned ordered by group id, and the order inside one group comes from the
    // grouped list. An empty period or site gives an empty sequence.
    return result.OrderBy(l => l.IdGroup);
  }

  /// <summary>
  /// Marque les livraisons comme facturées pour un PLU et une période donnés.
  /// </summary>
  /// <param name="numeroPlu">Numéro PLU de l'article</param>
  /// <param name="dateDebut">Date de début de la période</param>
  /// <param name="dateFin">Date de fin de la période</param>
  public void UpdateLivraisons(int numeroPlu, DateTime dateDebut, DateTime dateFin)
  {
    // Every delivery for this PLU in the period is flagged, including any that were already
    // invoiced. The caller's period must therefore match the one used to total the quantities.
    var livraisons = _livraisonRepository.GetByDate(dateDebut, dateFin, numeroPlu);
    foreach (var liv in livraisons)
    {
      liv.LivFacturation = true;
    }

    _livraisonRepository.SaveChanges();
  }
}
