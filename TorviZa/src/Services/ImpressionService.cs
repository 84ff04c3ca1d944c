/*
 * Turns stored orders, technical sheets and their ingredient lines into models for printing.
 * Orders for one day and group are merged into one line per article with summed quantities, then
 * sorted by PLU. Sheets are listed for selection, and a chosen sheet id then fetches both its
 * header and its ingredient lines. All mapping goes through the shared AutoMapper instance.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class ImpressionService : IImpressionService
    {
        private readonly ICommandesRepository _commandesRepository;
        private readonly ITorteVanRepository _fiTechniqueRepository;
        private readonly IDetailFicheTechniqueIngredientsRepository _detailFtIngredientRepository;
        private readonly Mapper _mapper;

        public ImpressionService(ICommandesRepository commandesRepository, ITorteVanRepository fiTechniqueRepository, 
            IDetailFicheTechniqueIngredientsRepository detailFtIngredientRepository)
        {
            // The mapper comes from a static shared configuration rather than from the constructor
            // parameters.
            _mapper = ZenvetoAutoMapper.mapper;
            _commandesRepository = commandesRepository;
            _fiTechniqueRepository = fiTechniqueRepository;
            _detailFtIngredientRepository = detailFtIngredientRepository;
        }


        /// <summary>
        /// The orders are read from the repository by the day string and group id exactly as they
        /// are passed in.
        /// </summary>
        public IEnumerable<ComboBoxCommandeJournaliereModel> GetAllCommandes(string jour, int groupeId)
        {
            // Grouper les commandes que l'on souhaite additionner également
            var commandes = _commandesRepository.GetByJourAndGroupeId(jour, groupeId).GroupBy(c => new { c.ComIdArticle, c.ComNomArticle });

            List<ComboBoxCommandeJournaliereModel> tmp = new List<ComboBoxCommandeJournaliereModel> { };

            foreach (var commande in commandes)
            {
                // The ordered quantities are added together. For example, orders of 2 and 4 for
                // the same article show as Total 6.
                var quantiteCommande = commande.Select(value => value.ComCommande).Sum();
                // The group key is article id and name, so the PLU comes from the group's first
                // row only. If rows of one article carry different PLUs, the others are dropped.
                var list = commande.Select(l => new ComboBoxCommandeJournaliereModel { IdArticle = l.ComIdArticle, NomArticle = l.ComNomArticle, NumeroPlu = l.ComPlu, Total = quantiteCommande }).FirstOrDefault();

                tmp.Add(list);
            }

            // Lines appear in PLU number order, compared as whatever type NumeroPlu has.
            var query = tmp.OrderBy(c => c.NumeroPlu);

            return query.ToList();
        }


        public IEnumerable<ComboBoxFichesTechniquesModel> GetAllFichesTechniques()
        {
            // The name only orders sheets that share the same id.
            return _mapper.Map<IEnumerable<ComboBoxFichesTechniquesModel>>(_fiTechniqueRepository.GetAll()).OrderBy(f => f.Id).ThenBy(f => f.Nom).ToList();
        }

        /// <summary>
        /// Pairs with GetDetailForImpression: the same sheet id gives the header fields here and
        /// the ingredient lines there.
        /// </summary>
        public FicheForImpressionModel GetDataForImpression(int idFiche)
        {
            return _mapper.Map<FicheForImpressionModel>(_fiTechniqueRepository.GetById(idFiche));
        }

        public IEnumerable<DetailIngredientForImpression> GetDetailForImpression(int idFiche)
        {
            // Sort order: ingredients marked as first come first, then larger mix quantities, then
            // the print order field.
            return _mapper.Map<IEnumerable<DetailIngredientForImpression>>(_detailFtIngredientRepository.GetByFicheTechniqueIdWithTraitement(idFiche)).OrderByDescending(i => i.IngredientPremier).ThenByDescending(i => i.QuantiteMelange).ThenBy(i => i.OrdreImpression).ToList();
        }
    }
}
