/*
 * Defines the AutoMapper rules that translate between the invoice tables and the application's
 * models and commands. Invoice headers flow both ways: FacAdmin becomes either the full
 * FactureModel or the shorter FactureVenteModel, and InsertFactureCommand or UpdateFactureCommand
 * becomes a FacAdmin. Invoice lines follow the same pattern, with InsertDetailFactureCommand
 * mapped into FacDetail and FacDetail read back as DetailFactureModel. Every rule pairs one
 * prefixed entity column with one unprefixed member, apart from the shop name, which is pulled
 * through a navigation property.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// Deriving from Profile only declares rules; they take effect once the profile is added to an
    /// AutoMapper configuration, and a mapper then looks up the rule by the source and destination
    /// type pair.
    /// </summary>
    public class FactureProfile : Profile
    {
        /// <summary>
        /// The constructor only registers maps, so their order here has no effect; each CreateMap
        /// call is independent of the others.
        /// </summary>
        public FactureProfile()
        {
            // Every entity name carries the Fac prefix, so each member needs its rule: the
            // invoice form reloads the whole header from this model.
            CreateMap<FacAdmin, FactureModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FacId))
                .ForMember(dest => dest.Numero, opt => opt.MapFrom(f => f.FacNumero))
                .ForMember(dest => dest.DateFacture, opt => opt.MapFrom(f => f.FacDateFacture))
                .ForMember(dest => dest.DateEcheance, opt => opt.MapFrom(f => f.FacDateEcheance))
                .ForMember(dest => dest.IdShop, opt => opt.MapFrom(f => f.FacIdShop))
                .ForMember(dest => dest.IdClientBob, opt => opt.MapFrom(f => f.FacIdClientBob))
                .ForMember(dest => dest.Reference, opt => opt.MapFrom(f => f.FacReference))
                .ForMember(dest => dest.CoeficientCalculPrixVenteShop, opt => opt.MapFrom(f => f.FacCoeficientCalculPrixVenteShop))
                .ForMember(dest => dest.MontantTotalHtva, opt => opt.MapFrom(f => f.FacMontantTotalHtva))
                .ForMember(dest => dest.DateDebutRecherche, opt => opt.MapFrom(f => f.FacDateDebutRecherche))
                .ForMember(dest => dest.DateFinRecherche, opt => opt.MapFrom(f => f.FacDateFinRecherche))
                .ForMember(dest => dest.TypeSite, opt => opt.MapFrom(f => f.FacTypeSite))
                .ForMember(dest => dest.User, opt => opt.MapFrom(f => f.FacUser))
                .ForMember(dest => dest.Machine, opt => opt.MapFrom(f => f.FacMachine))
                .ForMember(dest => dest.DateModification, opt => opt.MapFrom(f => f.FacDateModification));

            // Listing view of an invoice: only identity, number, date, reference and shop are
            // copied, and NomSite is flattened from the related shop's SiteNomComplet. Because
            // this is an expression-based MapFrom, a null FacIdShopNavigation yields a null
            // NomSite instead of throwing. A shop that was never loaded therefore shows no name
            // rather than an error.
            CreateMap<FacAdmin, FactureVenteModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FacId))
                .ForMember(dest => dest.Numero, opt => opt.MapFrom(f => f.FacNumero))
                .ForMember(dest => dest.DateFacture, opt => opt.MapFrom(f => f.FacDateFacture))
                .ForMember(dest => dest.Reference, opt => opt.MapFrom(f => f.FacReference))
                .ForMember(dest => dest.IdShop, opt => opt.MapFrom(f => f.FacIdShop))
                .ForMember(dest => dest.NomSite, opt => opt.MapFrom(f => f.FacIdShopNavigation.SiteNomComplet));

            // Creation path: the creator fields FacUser and FacMachine are filled from the
            // command. FacId and the modification columns get no rule here, so these rules give
            // them no value from the command.
            CreateMap<InsertFactureCommand, FacAdmin>()
                .ForMember(dest => dest.FacDateFacture, opt => opt.MapFrom(f => f.DateFacture))
                .ForMember(dest => dest.FacDateEcheance, opt => opt.MapFrom(f => f.DateEcheance))
                .ForMember(dest => dest.FacNumero, opt => opt.MapFrom(f => f.Numero))
                .ForMember(dest => dest.FacIdShop, opt => opt.MapFrom(f => f.IdShop))
                .ForMember(dest => dest.FacIdClientBob, opt => opt.MapFrom(f => f.IdClientBob))
                .ForMember(dest => dest.FacReference, opt => opt.MapFrom(f => f.Reference))
                .ForMember(dest => dest.FacCoeficientCalculPrixVenteShop, opt => opt.MapFrom(f => f.CoeficientCalculPrixVenteShop))
                .ForMember(dest => dest.FacMontantTotalHtva, opt => opt.MapFrom(f => f.MontantTotalHtva))
                .ForMember(dest => dest.FacDateDebutRecherche, opt => opt.MapFrom(f => f.DateDebutRecherche))
                .ForMember(dest => dest.FacDateFinRecherche, opt => opt.MapFrom(f => f.DateFinRecherche))
                .ForMember(dest => dest.FacTypeSite, opt => opt.MapFrom(f => f.TypeSite))
                .ForMember(dest => dest.FacUser, opt => opt.MapFrom(f => f.User))
                .ForMember(dest => dest.FacMachine, opt => opt.MapFrom(f => f.Machine));

            // Update path: the three modification audit columns are mapped instead of the creator
            // fields. When this is mapped onto an already loaded FacAdmin, FacUser, FacMachine and
            // FacId have no rule and keep their current values. Adding a rule for them would
            // overwrite the original creator data on every edit.
            CreateMap<UpdateFactureCommand, FacAdmin>()
                .ForMember(dest => dest.FacDateFacture, opt => opt.MapFrom(f => f.DateFacture))
                .ForMember(dest => dest.FacDateEcheance, opt => opt.MapFrom(f => f.DateEcheance))
                .ForMember(dest => dest.FacNumero, opt => opt.MapFrom(f => f.Numero))
                .ForMember(dest => dest.FacIdShop, opt => opt.MapFrom(f => f.IdShop))
                .ForMember(dest => dest.FacIdClientBob, opt => opt.MapFrom(f => f.IdClientBob))
                .ForMember(dest => dest.FacReference, opt => opt.MapFrom(f => f.Reference))
                .ForMember(dest => dest.FacCoeficientCalculPrixVenteShop, opt => opt.MapFrom(f => f.CoeficientCalculPrixVenteShop))
                .ForMember(dest => dest.FacMontantTotalHtva, opt => opt.MapFrom(f => f.MontantTotalHtva))
                .ForMember(dest => dest.FacDateDebutRecherche, opt => opt.MapFrom(f => f.DateDebutRecherche))
                .ForMember(dest => dest.FacDateFinRecherche, opt => opt.MapFrom(f => f.DateFinRecherche))
                .ForMember(dest => dest.FacTypeSite, opt => opt.MapFrom(f => f.TypeSite))
                .ForMember(dest => dest.FacMachineModification, opt => opt.MapFrom(f => f.MachineModification))
                .ForMember(dest => dest.FacDateModification, opt => opt.MapFrom(f => f.DateModification))
                .ForMember(dest => dest.FacUserModification, opt => opt.MapFrom(f => f.UserModification));

            // Each line is tied to its header twice, by DetfacIdAdmin and by DetfacNumeroFacture.
            // Both must be supplied by the command for the line to point at the right invoice.
            // TotalLigne and ToBeDeleted are copied as given and are not recomputed from quantity
            // times unit price here.
            CreateMap<InsertDetailFactureCommand, FacDetail>()
                .ForMember(dest => dest.DetfacIdAdmin, opt => opt.MapFrom(d => d.IdAdmin))
                .ForMember(dest => dest.DetfacNumeroFacture, opt => opt.MapFrom(d => d.NumeroFacture))
                .ForMember(dest => dest.DetfacIdArticle, opt => opt.MapFrom(d => d.IdArticle))
                .ForMember(dest => dest.DetfacPlu, opt => opt.MapFrom(d => d.Plu))
                .ForMember(dest => dest.DetfacNomArticle, opt => opt.MapFrom(d => d.NomArticle))
                .ForMember(dest => dest.DetfacQuantite, opt => opt.MapFrom(d => d.Quantite))
                .ForMember(dest => dest.DetfacPrixUnitaire, opt => opt.MapFrom(d => d.PrixUnitaire))
                .ForMember(dest => dest.DetfacTotalLigne, opt => opt.MapFrom(d => d.TotalLigne))
                .ForMember(dest => dest.DetfacTauxTva, opt => opt.MapFrom(d => d.TauxTva))
                .ForMember(dest => dest.DetfacIdGroupe, opt => opt.MapFrom(d => d.IdGroupe))
                .ForMember(dest => dest.DetfacGroupeCouleur, opt => opt.MapFrom(d => d.GroupeCouleur))
                .ForMember(dest => dest.DetfacToBeDeleted, opt => opt.MapFrom(d => d.ToBeDeleted));

            // Reading lines back carries only nine columns. No rule maps DetfacTotalLigne,
            // DetfacTauxTva or DetfacToBeDeleted into the model. A line's total or VAT rate shown
            // from DetailFactureModel therefore does not come from these rules.
            CreateMap<FacDetail, DetailFactureModel>()
                .ForMember(dest => dest.IdAdmin, opt => opt.MapFrom(d => d.DetfacIdAdmin))
                .ForMember(dest => dest.NumeroFacture, opt => opt.MapFrom(d => d.DetfacNumeroFacture))
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(d => d.DetfacIdArticle))
                .ForMember(dest => dest.Plu, opt => opt.MapFrom(d => d.DetfacPlu))
                .ForMember(dest => dest.NomArticle, opt => opt.MapFrom(d => d.DetfacNomArticle))
                .ForMember(dest => dest.Quantite, opt => opt.MapFrom(d => d.DetfacQuantite))
                .ForMember(dest => dest.PrixUnitaire, opt => opt.MapFrom(d => d.DetfacPrixUnitaire))
                .ForMember(dest => dest.IdGroupe, opt => opt.MapFrom(d => d.DetfacIdGroupe))
                .ForMember(dest => dest.GroupeCouleur, opt => opt.MapFrom(d => d.DetfacGroupeCouleur));
        }
    }
}
