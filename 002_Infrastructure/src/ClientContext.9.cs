using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Infrastructure.Converters;

namespace Infrastructure
{
	public partial class ClientContext : DbContext, IClientContext
	{
        /// <summary>
        /// Maps the technical recipe sheet entity onto its existing table. Column names, SQL types
        /// and constraint names here have to match the database exactly, because EF Core builds its
        /// SQL from this model.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<TorteVanAdmin>(entity =>
            {
                // FitId is the only key. Every relationship below refers to sheets through it.
                entity.HasKey(e => e.FitId);

                entity.Property(e => e.FitId).HasColumnName("FIT_Id");
                entity.Property(e => e.FitChaineAllergenes).HasColumnName("FIT_ChaineAllergenes").IsRequired().HasMaxLength(42);
                entity.Property(e => e.FitIsBio).HasColumnName("FIT_IsBio");
                // The barcode column holds at most 13 characters and is required, so an empty
                // string is accepted but null is not.
                entity.Property(e => e.FitCodeEan).HasColumnName("FIT_CodeEAN").IsRequired().HasMaxLength(13);
                // decimal(8, 2) allows at most 999999.99, and scale 2 drops any digits beyond the
                // hundredths. For example, 1.2345 comes back as roughly 1.23.
                entity.Property(e => e.FitCoefficientTraitement).HasColumnName("FIT_CoefficientTraitement").HasColumnType("decimal(8, 2)");
                // Scale 6 keeps intermediate coefficients and prices precise. For example,
                // 1.123456 round-trips unchanged, while a seventh decimal does not survive.
                entity.Property(e => e.FitCoeficientPrixVente).HasColumnName("FIT_CoeficientPrixVente").HasColumnType("decimal(18, 6)");
                entity.Property(e => e.FitCoeficientReductionPoids).HasColumnName("FIT_CoeficientReductionPoids");
                // EF Core does not check HasMaxLength before saving. A value longer than the
                // column is rejected by SQL Server when SaveChanges runs.
                entity.Property(e => e.FitCommandeSiteAutorisee).HasColumnName("FIT_CommandeSiteAutorisee").IsRequired().HasMaxLength(3);
                entity.Property(e => e.FitComposant).HasColumnName("FIT_Composant").IsRequired().HasMaxLength(3);
                entity.Property(e => e.FitComputerModification).HasColumnName("FIT_ComputerModification").IsRequired().HasMaxLength(35);
                // SQL Server datetime starts in 1753 and is accurate to about 3 ms.
                // DateTime.MinValue fails on save, and values read back can differ from what was
                // written by a few milliseconds.
                entity.Property(e => e.FitDateCreation).HasColumnName("FIT_DateCreation").HasColumnType("datetime");
                entity.Property(e => e.FitDateCreationReelle).HasColumnName("FIT_DateCreationReelle").HasColumnType("datetime");
                entity.Property(e => e.FitDateMiseAjourAutomatique).HasColumnName("FIT_DateMiseAJourAutomatique").HasColumnType("datetime");
                entity.Property(e => e.FitDateModificationMachine).HasColumnName("FIT_DateModificationMachine").HasColumnType("datetime");
                entity.Property(e => e.FitDateRevision).HasColumnName("FIT_DateRevision").HasColumnType("datetime");
                entity.Property(e => e.FitDescription).HasColumnName("FIT_Description").IsRequired().HasMaxLength(300);
                entity.Property(e => e.FitDlc).HasColumnName("FIT_Dlc");
                // The legacy text type has no length limit and cannot be compared or sorted in SQL
                // like ordinary strings. Keep queries on these columns to plain reads and writes.
                entity.Property(e => e.FitEtiquette).HasColumnName("FIT_Etiquette").HasColumnType("text").IsRequired();
                entity.Property(e => e.FitEtiquetteRtf).HasColumnName("FIT_EtiquetteRtf").HasColumnType("text");
                entity.Property(e => e.FitFicheActive).HasColumnName("FIT_FicheActive").IsRequired().HasMaxLength(3);
                entity.Property(e => e.FitFicheComplete).HasColumnName("FIT_FicheComplete");
                entity.Property(e => e.FitFood).HasColumnName("FIT_Food").HasMaxLength(3);
                entity.Property(e => e.FitFormatEtiquette).HasColumnName("FIT_FormatEtiquette");
                entity.Property(e => e.FitFusionRecettes).HasColumnName("FIT_FusionRecettes").HasMaxLength(50);
                entity.Property(e => e.FitGestionStock).HasColumnName("FIT_GestionStock").HasMaxLength(3);
                entity.Property(e => e.FitIdApprobateur).HasColumnName("FIT_IdApprobateur");
                entity.Property(e => e.FitIdConteneur).HasColumnName("FIT_IdConteneur");
                entity.Property(e => e.FitIdCreateur).HasColumnName("FIT_IdCreateur");
                entity.Property(e => e.FitIdGroupe).HasColumnName("FIT_IdGroupe");
                entity.Property(e => e.FitIdLieuStockage).HasColumnName("FIT_IdLieuStockage");
                entity.Property(e => e.FitIdTva).HasColumnName("FIT_IdTVA");
                entity.Property(e => e.FitImportValeurNutritionelComposants).HasColumnName("FIT_ImportValeurNutritionelComposants");
                entity.Property(e => e.FitImpressionEtiquette).HasColumnName("FIT_ImpressionEtiquette").IsRequired().HasMaxLength(3);
                entity.Property(e => e.FitLigneProduction).HasColumnName("FIT_LigneProduction");
                entity.Property(e => e.FitLogo0).HasColumnName("FIT_Logo0");
                entity.Property(e => e.FitLogo1).HasColumnName("FIT_Logo1");
                entity.Property(e => e.FitLogo2).HasColumnName("FIT_Logo2");
                entity.Property(e => e.FitLogo3).HasColumnName("FIT_Logo3");
                entity.Property(e => e.FitLogo4).HasColumnName("FIT_Logo4");
                entity.Property(e => e.FitLogo5).HasColumnName("FIT_Logo5");
                entity.Property(e => e.FitLogo6).HasColumnName("FIT_Logo6");
                entity.Property(e => e.FitLogo7).HasColumnName("FIT_Logo7");
                entity.Property(e => e.FitLogo8).HasColumnName("FIT_Logo8");
                entity.Property(e => e.FitLogo9).HasColumnName("FIT_Logo9");
                entity.Property(e => e.FitNom).HasColumnName("FIT_Nom").IsRequired().HasMaxLength(100);
                entity.Property(e => e.FitNomCommercial).HasColumnName("FIT_NomCommercial");
                entity.Property(e => e.FitNombrePortions).HasColumnName("FIT_NombrePortions");
                entity.Property(e => e.FitNoteRecette).HasColumnName("FIT_NoteRecette").HasColumnType("text");
                // At most five characters. Codes are stored as text, so leading zeros are kept.
                entity.Property(e => e.FitNumeroPlu).HasColumnName("FIT_NumeroPLU").IsRequired().HasMaxLength(5);
                entity.Property(e => e.FitOrdreDansGroupe).HasColumnName("FIT_OrdreDansGroupe");
                entity.Property(e => e.FitPhoto1).HasColumnName("FIT_Photo1");
                entity.Property(e => e.FitPhoto2).HasColumnName("FIT_Photo2");
                entity.Property(e => e.FitPhoto3).HasColumnName("FIT_Photo3");
                entity.Property(e => e.FitPoidsArrondiInferieur).HasColumnName("FIT_PoidsArrondiInferieur");
                entity.Property(e => e.FitPrixFinalBrut).HasColumnName("FIT_PrixFinalBrut").HasColumnType("decimal(18, 6)");
                entity.Property(e => e.FitPrixTotalIngredients).HasColumnName("FIT_PrixTotalIngredients").HasColumnType("decimal(18, 6)");
                entity.Property(e => e.FitPrixTotalLogistique).HasColumnName("FIT_PrixTotalLogistique").HasColumnType("decimal(18, 6)");
                // decimal(5, 2) caps this price at 999.99. A larger value fails on save with an
                // overflow error instead of being clipped.
                entity.Property(e => e.FitPrixVenteExterne).HasColumnName("FIT_PrixVenteExterne").HasColumnType("decimal(5, 2)");
                entity.Property(e => e.FitPrixVenteFinal).HasColumnName("FIT_PrixVenteFinal").HasColumnType("decimal(18, 6)");
                // Required, so code that releases the lock has to write a value rather than null.
                entity.Property(e => e.FitRecordLockBy).HasColumnName("FIT_RecordLockBy").IsRequired().HasMaxLength(35);
                entity.Property(e => e.FitRecordLockTime).HasColumnName("FIT_RecordLockTime").HasColumnType("datetime");
                entity.Property(e => e.FitRemarque).HasColumnName("FIT_Remarque").IsRequired().HasMaxLength(1000);
                entity.Property(e => e.FitRupture).HasColumnName("FIT_Rupture").HasMaxLength(3);
                entity.Property(e => e.FitStock).HasColumnName("FIT_Stock");
                entity.Property(e => e.FitTemperatureStockage).HasColumnName("FIT_TemperatureStockage").IsRequired().HasMaxLength(3);
                entity.Property(e => e.FitTexteTexte00).HasColumnName("FIT_TexteTexte00").HasMaxLength(250);
                entity.Property(e => e.FitTexteTexte01).HasColumnName("FIT_TexteTexte01").HasMaxLength(250);
                entity.Property(e => e.FitTexteTexte02).HasColumnName("FIT_TexteTexte02").HasMaxLength(250);
                entity.Property(e => e.FitTexteTexte03).HasColumnName("FIT_TexteTexte03").HasMaxLength(250);
                entity.Property(e => e.FitTexteTexte10).HasColumnName("FIT_TexteTexte10").HasMaxLength(250);
                entity.Property(e => e.FitTexteTexte11).HasColumnName("FIT_TexteTexte11").HasMaxLength(250);
                entity.Property(e => e.FitTexteTexte20).HasColumnName("FIT_TexteTexte20").HasMaxLength(250);
                entity.Property(e => e.FitTexteTexte21).HasColumnName("FIT_TexteTexte21").HasMaxLength(250);
                    
                entity.Property(e => e.FitTypeAliment).HasColumnName("FIT_TypeAliment").IsRequired().HasMaxLength(8);
                entity.Property(e => e.FitTypeDateLimite).HasColumnName("FIT_TypeDateLimite").IsRequired().HasMaxLength(5);
                entity.Property(e => e.FitTypeCoefficient).HasColumnName("FIT_TypeCoefficient");
                entity.Property(e => e.FitUnite).HasColumnName("FIT_Unite").IsRequired().HasMaxLength(2);
                entity.Property(e => e.FitUserModification).HasColumnName("FIT_UserModification").IsRequired().HasMaxLength(35);
                // The nutrition values are decimals in the model but strings in the column. The
                // converter argument and HasMaxLength are both 10 and must be kept equal, or saved
                // text may not fit the column.
                entity.Property(e => e.FitVnEnergieKcal).HasColumnName("FIT_VnEnergieKCal").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnEnergieKj).HasColumnName("FIT_VnEnergieKj").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnFibresAlimentaires).HasColumnName("FIT_VnFibresAlimentaires").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnGlucide).HasColumnName("FIT_VnGlucide").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnGlucideAmidon).HasColumnName("FIT_VnGlucideAmidon").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnGlucidePolyols).HasColumnName("FIT_VnGlucidePolyols").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnGlucideSucre).HasColumnName("FIT_VnGlucideSucre").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnMatieresGrasses).HasColumnName("FIT_VnMatieresGrasses").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnMgAcidesGrasMonoinsature).HasColumnName("FIT_VnMgAcidesGrasMonoinsature").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnMgAcidesGrasPolyinsature).HasColumnName("FIT_VnMgAcidesGrasPolyinsature").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnMgAcidesGrasSature).HasColumnName("FIT_VnMgAcidesGrasSature").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnProteines).HasColumnName("FIT_VnProteines").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnSel).HasColumnName("FIT_VnSel").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
                entity.Property(e => e.FitVnVitamineSelMineraux).HasColumnName("FIT_VnVitamineSelMineraux").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);

                // Optional with a maximum of 50 characters. Null is allowed here, unlike the
                // required short columns above.
                entity.Property(e => e.FitLibelleTypeDateLimite)
                    .HasColumnName("FIT_LibelleTypeDateLimite")
                    .HasMaxLength(50);

                // The constraint names in these relationships are only labels on the database
                // foreign keys. Which column joins which user comes from HasForeignKey, not from
                // the constraint name.
                entity.HasOne(d => d.FitIdApprobateurNavigation)
                    .WithMany(p => p.TorteVanAdminFitIdApprobateurNavigations)
                    .HasForeignKey(d => d.FitIdApprobateur)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_TorteVanAdmin_Createur");

                entity.HasOne(d => d.FitIdConteneurNavigation)
                    .WithMany(p => p.TorteVanAdmins)
                    .HasForeignKey(d => d.FitIdConteneur)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_TorteVanAdmin_Conteneurs");

                // Approver and creator both point at the same principal type, so each needs its
                // own inverse collection. If they shared one, EF Core could not tell the two
                // relationships apart.
                entity.HasOne(d => d.FitIdCreateurNavigation)
                    .WithMany(p => p.TorteVanAdminFitIdCreateurNavigations)
                    .HasForeignKey(d => d.FitIdCreateur)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_TorteVanAdmin_Approbateur");

                // No OnDelete is given here, so EF Core's convention applies. That gives Cascade
                // if the key property is non-nullable and ClientSetNull if it is nullable.
                entity.HasOne(d => d.FitTypeCoefficientNavigation)
                    .WithMany(p => p.TorteVanAdmin)
                    .HasForeignKey(d => d.FitTypeCoefficient)
                    .HasConstraintName("FK_TorteVanAdmin_TypeTraitements");

                    entity.HasOne(d => d.FitIdGroupeNavigation)
                    .WithMany(p => p.TorteVanAdmin)
                    .HasForeignKey(d => d.FitIdGroupe)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_TorteVanAdmin_Groupes");

                    entity.HasOne(d => d.FitFormatEtiquetteNavigation)
                    .WithMany(p => p.TorteVanAdmins)
                    .HasForeignKey(d => d.FitFormatEtiquette)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_TorteVanAdmin_Etiquettes");

                    entity.HasOne(d => d.FitIdLieuStockageNavigation)
                    .WithMany(p => p.TorteVanAdmin)
                    .HasForeignKey(d => d.FitIdLieuStockage)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_TorteVanAdmin_LieuxStockage");

                    // Same convention as the treatment-type link. Changing the nullability of
                    // FitIdTva changes the delete behaviour.
                    entity.HasOne(d => d.FitIdTvaNavigation)
                    .WithMany(p => p.TorteVanAdmin)
                    .HasForeignKey(d => d.FitIdTva)
                    .HasConstraintName("FK_TorteVanAdmin_TVA");
            });
        }
	}
}
