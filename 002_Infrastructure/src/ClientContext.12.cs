using System.Text.Json;
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace Infrastructure
{
    public partial class ClientContext : DbContext, IClientContext
    {
        /// <summary>
        /// Only the ParamGen general settings record is mapped here. The column names must match
        /// the existing table exactly, including spellings such as "Fourinsseur", "Composistion"
        /// and "Logitique". Correcting them in a HasColumnName string would point the mapping at
        /// columns that do not exist.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Any length or type change below alters what the database accepts. It has to be
            // matched by a schema change on the table, or reads and writes will fail or truncate.
            modelBuilder.Entity<ParamGen>(entity =>
            {
                // PargId is the sole key, so each settings row is identified by this one column.
                // Its column name is set further down; configuration order inside this lambda does
                // not matter.
                entity.HasKey(e => e.PargId);

                entity.Property(e => e.PargAutorisationShopChangeDatePerteInventaire).HasColumnName("PARG_AutorisationShopChangeDatePerteInventaire");

                entity.Property(e => e.PargAutorisationShopChangeDeSite).HasColumnName("PARG_AutorisationShopChangeDeSite");

                // IsRequired makes the column NOT NULL, so saving a null here fails at the
                // database. HasMaxLength(1) limits it to a single character; SQL Server rejects a
                // longer value on save instead of cutting it.
                entity.Property(e => e.PargBaseGraphiqueCost)
                    .IsRequired()
                    .HasColumnName("PARG_BaseGraphiqueCost")
                    .HasMaxLength(1);

                // Unlike the sites lock below, this one and its day value are not required, so
                // both may be null in the row.
                entity.Property(e => e.PargBlockageCommandesNonFoodSites)
                    .HasColumnName("PARG_BlockageCommandesNonFoodSites")
                    .HasMaxLength(3);

                entity.Property(e => e.PargBlockageCommandesNonFoodSitesJour)
                    .HasColumnName("PARG_BlockageCommandesNonFoodSitesJour")
                    .HasMaxLength(8);

                // The food-site ordering lock and its day value are both required. A row must
                // carry them even when no lock is in use.
                entity.Property(e => e.PargBlockageCommandesSites)
                    .IsRequired()
                    .HasColumnName("PARG_BlockageCommandesSites")
                    .HasMaxLength(3);

                entity.Property(e => e.PargBlockageCommandesSitesJour)
                    .IsRequired()
                    .HasColumnName("PARG_BlockageCommandesSitesJour")
                    .HasMaxLength(8);

                // The limit of nine characters is enforced by the column. A longer value causes a
                // truncation error on save rather than being shortened silently.
                entity.Property(e => e.PargCodeIndustryEan13)
                    .IsRequired()
                    .HasColumnName("PARG_CodeIndustryEAN13")
                    .HasMaxLength(9);

                entity.Property(e => e.PargCoeficentMultiplieDivisePoidArrondiInferieur).HasColumnName("PARG_CoeficentMultiplieDivisePoidArrondiInferieur");

                // decimal(6, 2) holds at most 9999.99. A value such as 12.345 is stored with two
                // decimals, and anything of 10000 or more overflows on save.
                entity.Property(e => e.PargCoeficientCoutProduction)
                    .HasColumnName("PARG_CoeficientCoutProduction")
                    .HasColumnType("decimal(6, 2)");

                entity.Property(e => e.PargColonneCoefficientTraitement)
                    .HasColumnName("PARG_ColonneCoefficientTraitement")
                    .HasMaxLength(3);

                entity.Property(e => e.PargColonneTotalCalculCoefficientApresTraitement)
                    .HasColumnName("PARG_ColonneTotalCalculCoefficientApresTraitement")
                    .HasMaxLength(3);

                entity.Property(e => e.PargColonneTotalCalculCoefficientAvantTraitement)
                    .HasColumnName("PARG_ColonneTotalCalculCoefficientAvantTraitement")
                    .HasMaxLength(3);

                entity.Property(e => e.PargColonneTypeCoefficientTraitement)
                    .HasColumnName("PARG_ColonneTypeCoefficientTraitement")
                    .HasMaxLength(3);

                // This column and the other settings without HasMaxLength or HasColumnType take
                // their store type from the property's CLR type by EF Core convention.
                entity.Property(e => e.PargDefaultNombreJoursDlc).HasColumnName("PARG_DefaultNombreJoursDLC");

                // The three-character settings from here on are required. Saving a longer string
                // fails with a truncation error from SQL Server.
                entity.Property(e => e.PargDefautActifFicheTechnique)
                    .IsRequired()
                    .HasColumnName("PARG_DefautActifFicheTechnique")
                    .HasMaxLength(3);

                entity.Property(e => e.PargDefautAutorisationCommande)
                    .IsRequired()
                    .HasColumnName("PARG_DefautAutorisationCommande")
                    .HasMaxLength(3);

                entity.Property(e => e.PargEmballageDeco)
                    .IsRequired()
                    .HasColumnName("PARG_EmballageDeco")
                    .HasMaxLength(3);

                entity.Property(e => e.PargEmballageEtiquette)
                    .IsRequired()
                    .HasColumnName("PARG_EmballageEtiquette")
                    .HasMaxLength(3);

                entity.Property(e => e.PargEmballageFicheTechniqueComposee)
                    .IsRequired()
                    .HasColumnName("PARG_EmballageFicheTechniqueComposee")
                    .HasMaxLength(3);

                entity.Property(e => e.PargEmballageFood)
                    .IsRequired()
                    .HasColumnName("PARG_EmballageFood")
                    .HasMaxLength(3);

                entity.Property(e => e.PargEmballagePourcentageEtiquettes)
                    .IsRequired()
                    .HasColumnName("PARG_EmballagePourcentageEtiquettes")
                    .HasMaxLength(9);

                entity.Property(e => e.PargEmballagePourcentagePrix)
                    .IsRequired()
                    .HasColumnName("PARG_EmballagePourcentagePrix")
                    .HasMaxLength(3);

                entity.Property(e => e.PargEmballagePourcentageQuantite)
                    .IsRequired()
                    .HasColumnName("PARG_EmballagePourcentageQuantite")
                    .HasMaxLength(3);

                // The number format strings share a 15-character limit. A format pattern longer
                // than that cannot be stored.
                entity.Property(e => e.PargFormatEtiquetteComposistionPourCent)
                    .IsRequired()
                    .HasColumnName("PARG_FormatEtiquetteComposistionPourCent")
                    .HasMaxLength(15);

                entity.Property(e => e.PargFormatFicheDeProductionPourcent)
                    .IsRequired()
                    .HasColumnName("PARG_FormatFicheDeProductionPourcent")
                    .HasMaxLength(15);

                entity.Property(e => e.PargFormatFicheDeProductionPrixBrutVente)
                    .IsRequired()
                    .HasColumnName("PARG_FormatFicheDeProductionPrixBrutVente")
                    .HasMaxLength(15);

                entity.Property(e => e.PargFormatFicheDeProductionPrixTotalLigne)
                    .IsRequired()
                    .HasColumnName("PARG_FormatFicheDeProductionPrixTotalLigne")
                    .HasMaxLength(15);

                entity.Property(e => e.PargFormatFicheDeProductionPrixUnitaire)
                    .IsRequired()
                    .HasColumnName("PARG_FormatFicheDeProductionPrixUnitaire")
                    .HasMaxLength(15);

                entity.Property(e => e.PargFormatFicheDeProductionQuantite)
                    .IsRequired()
                    .HasColumnName("PARG_FormatFicheDeProductionQuantite")
                    .HasMaxLength(15);

                // This print format is the only fifteen-character format that may be null, so
                // readers of it need a fallback.
                entity.Property(e => e.PargFormatImpressionPourcentageFicheFabrication)
                    .HasColumnName("PARG_FormatImpressionPourcentageFicheFabrication")
                    .HasMaxLength(15);

                entity.Property(e => e.PargFormatNombreGeneral)
                    .IsRequired()
                    .HasColumnName("PARG_FormatNombreGeneral")
                    .HasMaxLength(15);

                entity.Property(e => e.PargFormatNombreGrilleTotauxPourCentPrix)
                    .IsRequired()
                    .HasColumnName("PARG_FormatNombreGrilleTotauxPourCentPrix")
                    .HasMaxLength(15);

                entity.Property(e => e.PargFormatNombreGrilleTotauxPourCentQuantite)
                    .IsRequired()
                    .HasColumnName("PARG_FormatNombreGrilleTotauxPourCentQuantite")
                    .HasMaxLength(15);

                entity.Property(e => e.PargFormatNombrePrixFicheComposant)
                    .IsRequired()
                    .HasColumnName("PARG_FormatNombrePrixFicheComposant")
                    .HasMaxLength(15);

                // The PLU number format is capped at five characters and is optional.
                entity.Property(e => e.PargFormatNumeroPlu)
                    .HasColumnName("PARG_FormatNumeroPlu")
                    .HasMaxLength(5);

                entity.Property(e => e.PargFormatPourCentageLegendeGraphique)
                    .IsRequired()
                    .HasColumnName("PARG_FormatPourCentageLegendeGraphique")
                    .HasMaxLength(15);

                entity.Property(e => e.PargFormatPourcentageGeneral)
                    .IsRequired()
                    .HasColumnName("PARG_FormatPourcentageGeneral")
                    .HasMaxLength(15);

                // HasDefaultValueSql makes EF Core treat the value as store generated on insert.
                // When the property still holds its CLR default, the column is left out of the
                // INSERT and the database default applies. Setting false or 0 explicitly on a new
                // row is therefore indistinguishable from leaving it unset.
                entity.Property(e => e.PargFusionRecettes)
                    .HasColumnName("PARG_FusionRecettes")
                    .HasDefaultValueSql("((0))");

                // Same insert behaviour as the setting above: a new row without an explicit
                // non-default value gets the database default.
                entity.Property(e => e.PargBio)
                    .HasColumnName("PARG_Bio")
                    .HasDefaultValueSql("((0))");

                entity.Property(e => e.PargMultiNiveaux).HasColumnName("PARG_MultiNiveaux");

                // The key column name is mapped here, separately from HasKey above.
                entity.Property(e => e.PargId).HasColumnName("PARG_Id");

                entity.Property(e => e.PargIdApprobateurDefaultFicheTechnique).HasColumnName("PARG_IdApprobateurDefaultFicheTechnique");

                entity.Property(e => e.PargIdCreateurDefaultFicheTechnique).HasColumnName("PARG_IdCreateurDefaultFicheTechnique");

                entity.Property(e => e.PargIdDefautEtiquetteFicheTechnique).HasColumnName("PARG_IdDefautEtiquetteFicheTechnique");

                entity.Property(e => e.PargIdDefautFamilleComposant).HasColumnName("PARG_IdDefautFamilleComposant");

                entity.Property(e => e.PargIdDefautGroupe).HasColumnName("PARG_IdDefautGroupe");

                entity.Property(e => e.PargIdDefautLieuStockage).HasColumnName("PARG_IdDefautLieuStockage");

                entity.Property(e => e.PargIdFourinsseurDefaultFichesTechnique).HasColumnName("PARG_IdFourinsseurDefaultFichesTechnique");

                entity.Property(e => e.PargIdFournisseurDefaultIngredients).HasColumnName("PARG_IdFournisseurDefaultIngredients");

                entity.Property(e => e.PargIdMarqueDefaultFichesTechnique).HasColumnName("PARG_IdMarqueDefaultFichesTechnique");

                entity.Property(e => e.PargIdMarqueDefaultIngredients).HasColumnName("PARG_IdMarqueDefaultIngredients");

                // Required with no length limit, so the column is NOT NULL but otherwise
                // unbounded.
                entity.Property(e => e.PargImageDefaut)
                    .IsRequired()
                    .HasColumnName("PARG_ImageDefaut");

                entity.Property(e => e.PargImportValeurNutritionelComposants).HasColumnName("PARG_ImportValeurNutritionelComposants");

                entity.Property(e => e.PargImpressionDocumentsGestionInterneCommandeLandscape).HasColumnName("PARG_ImpressionDocumentsGestionInterneCommandeLandscape");

                entity.Property(e => e.PargInclureLogitiqueDansCost).HasColumnName("PARG_InclureLogitiqueDansCost");

                entity.Property(e => e.PargIngredientsDeco)
                    .IsRequired()
                    .HasColumnName("PARG_IngredientsDeco")
                    .HasMaxLength(3);

                entity.Property(e => e.PargIngredientsEtiquette)
                    .IsRequired()
                    .HasColumnName("PARG_IngredientsEtiquette")
                    .HasMaxLength(3);

                entity.Property(e => e.PargIngredientsFicheTechniqueComposee)
                    .IsRequired()
                    .HasColumnName("PARG_IngredientsFicheTechniqueComposee")
                    .HasMaxLength(3);

                entity.Property(e => e.PargIngredientsFood)
                    .IsRequired()
                    .HasColumnName("PARG_IngredientsFood")
                    .HasMaxLength(3);

                // The supplier, brand, remark and unit price display settings are optional. The
                // other ingredient display settings are required.
                entity.Property(e => e.PargIngredientsFournisseur)
                    .HasColumnName("PARG_IngredientsFournisseur")
                    .HasMaxLength(3);

                entity.Property(e => e.PargIngredientsMarque)
                    .HasColumnName("PARG_IngredientsMarque")
                    .HasMaxLength(3);

                entity.Property(e => e.PargIngredientsMiniRemarque)
                    .HasColumnName("PARG_IngredientsMiniRemarque")
                    .HasMaxLength(3);

                entity.Property(e => e.PargIngredientsPourcentageEtiquettes)
                    .IsRequired()
                    .HasColumnName("PARG_IngredientsPourcentageEtiquettes")
                    .HasMaxLength(3);

                entity.Property(e => e.PargIngredientsPourcentagePrix)
                    .IsRequired()
                    .HasColumnName("PARG_IngredientsPourcentagePrix")
                    .HasMaxLength(3);

                entity.Property(e => e.PargIngredientsPourcentageQuantite)
                    .IsRequired()
                    .HasColumnName("PARG_IngredientsPourcentageQuantite")
                    .HasMaxLength(3);

                entity.Property(e => e.PargIngredientsPrixUnitaire)
                    .HasColumnName("PARG_IngredientsPrixUnitaire")
                    .HasMaxLength(3);

                // Required and limited to 15 characters.
                entity.Property(e => e.PargKeyFile)
                    .IsRequired()
                    .HasColumnName("PARG_KeyFile")
                    .HasMaxLength(15);

                // The sender address and SMTP provider share a 65-character limit and are both
                // required. An address longer than 65 characters cannot be saved.
                entity.Property(e => e.PargMailExpediteur)
                    .IsRequired()
                    .HasColumnName("PARG_MailExpediteur")
                    .HasMaxLength(65);

                // The default supplier and brand names are required strings, while the matching Id
                // settings above carry no such constraint here.
                entity.Property(e => e.PargNomFourinsseurDefaultFichesTechnique)
                    .IsRequired()
                    .HasColumnName("PARG_NomFourinsseurDefaultFichesTechnique")
                    .HasMaxLength(65);

                entity.Property(e => e.PargNomFournisseurDefaultIngredients)
                    .IsRequired()
                    .HasColumnName("PARG_NomFournisseurDefaultIngredients")
                    .HasMaxLength(65);

                entity.Property(e => e.PargNomMarqueDefaultFichesTechnique)
                    .IsRequired()
                    .HasColumnName("PARG_NomMarqueDefaultFichesTechnique")
                    .HasMaxLength(65);

                entity.Property(e => e.PargNomMarqueDefaultIngredients)
                    .IsRequired()
                    .HasColumnName("PARG_NomMarqueDefaultIngredients")
                    .HasMaxLength(65);

                // IsFixedLength maps this to a fixed-length column of 10 characters. SQL Server
                // pads shorter values with trailing spaces, so a stored "Red" reads back as "Red"
                // followed by seven spaces. Compare trimmed values.
                entity.Property(e => e.PargPerteStatistiqueCouleurStat)
                    .HasColumnName("PARG_PerteStatistiqueCouleurStat")
                    .HasMaxLength(10)
                    .IsFixedLength();

                // decimal(8, 4) holds at most 9999.9999. A percentage such as 12.34567 is stored
                // with four decimals.
                entity.Property(e => e.PargPourcentagePerteStatistiquePourMiseEnCouleur)
                    .HasColumnName("PARG_PourcentagePerteStatistiquePourMiseEnCouleur")
                    .HasColumnType("decimal(8, 4)");

                entity.Property(e => e.PargPrixFinalIngredientDefault).HasColumnName("PARG_PrixFinalIngredientDefault");

                entity.Property(e => e.PargProviderSmtp)
                    .IsRequired()
                    .HasColumnName("PARG_ProviderSMTP")
                    .HasMaxLength(65);

                // The first footer line allows 200 characters and the second allows 1000. Both are
                // required, so an absent footer must be saved as a non-null value.
                entity.Property(e => e.PargTextBasDePage1FicheTechnique)
                    .IsRequired()
                    .HasColumnName("PARG_TextBasDePage1FicheTechnique")
                    .HasMaxLength(200);

                entity.Property(e => e.PargTextBasDePage2FicheTechnique)
                    .IsRequired()
                    .HasColumnName("PARG_TextBasDePage2FicheTechnique")
                    .HasMaxLength(1000);

                // The label and text columns are paired by suffix (00, 01, 02, 03, 10, 11, 20,
                // 21). They are optional and capped at 250 characters each.
                entity.Property(e => e.PargTexteLabel00)
                    .HasColumnName("PARG_TexteLabel00")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteLabel01)
                    .HasColumnName("PARG_TexteLabel01")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteLabel02)
                    .HasColumnName("PARG_TexteLabel02")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteLabel03)
                    .HasColumnName("PARG_TexteLabel03")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteLabel10)
                    .HasColumnName("PARG_TexteLabel10")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteLabel11)
                    .HasColumnName("PARG_TexteLabel11")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteLabel20)
                    .HasColumnName("PARG_TexteLabel20")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteLabel21)
                    .HasColumnName("PARG_TexteLabel21")
                    .HasMaxLength(250);

                // The title columns are shorter than the label columns, at 100 characters, and are
                // optional.
                entity.Property(e => e.PargTexteLabelTitre0)
                    .HasColumnName("PARG_TexteLabelTitre0")
                    .HasMaxLength(100);

                entity.Property(e => e.PargTexteLabelTitre1)
                    .HasColumnName("PARG_TexteLabelTitre1")
                    .HasMaxLength(100);

                entity.Property(e => e.PargTexteLabelTitre2)
                    .HasColumnName("PARG_TexteLabelTitre2")
                    .HasMaxLength(100);

                // These text columns mirror the label suffixes above with the same 250-character
                // limit.
                entity.Property(e => e.PargTexteTexte00)
                    .HasColumnName("PARG_TexteTexte00")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteTexte01)
                    .HasColumnName("PARG_TexteTexte01")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteTexte02)
                    .HasColumnName("PARG_TexteTexte02")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteTexte03)
                    .HasColumnName("PARG_TexteTexte03")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteTexte10)
                    .HasColumnName("PARG_TexteTexte10")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteTexte11)
                    .HasColumnName("PARG_TexteTexte11")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteTexte20)
                    .HasColumnName("PARG_TexteTexte20")
                    .HasMaxLength(250);

                entity.Property(e => e.PargTexteTexte21)
                    .HasColumnName("PARG_TexteTexte21")
                    .HasMaxLength(250);
            });
        }
    }
}
