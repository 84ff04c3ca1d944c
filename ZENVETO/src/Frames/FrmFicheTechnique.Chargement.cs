/*
 * Sets up each tab of the technical sheet form, fills its controls from a FicheTechnique record,
 * and turns grid rows from the component controls into model objects. The Init methods bind combo
 * boxes to lists from _readWriteData and attach handlers. PopulateFicheTechnique then uses stored
 * ids directly as positions in those lists, so the lists must already be loaded. InitComponentTab
 * configures the recipe and packaging component controls, and each one builds its grid only after
 * all its flags are set. The two Map methods read grid cells by column name.
 */
using TorviZa;
using TorviZa.Models;
using System.ComponentModel;
using System.Windows;
using System.Drawing.Printing;
using Infrastructure;
using ZENVETO.Interfaces;
using TorviZa.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;


namespace ZENVETO.Frames
{
    public partial class FrmFicheTechnique : Form
    {
        #region methods
        #region Init
        private void InitNoteRecetteTab()
        {
            // The editor is added to the note tab first and then configured. It fills the tab, and
            // only its print button stays visible.
            TbNoteRecette.Controls.Add(_myWriterX);
            _myWriterX._DefaultFontAndSize = "12Arial";
            _myWriterX._ButtonOpenFileVisible = false;
            _myWriterX._ButtonSaveFileVisible = false;
            _myWriterX._CbVariablesTexteVisible = false;
            _myWriterX._ButtonPrintVisible = true;
            _myWriterX.Dock = DockStyle.Fill;
        }
        private void InitPhotosTab()
        {
            // The find and rotate buttons for all three photos start disabled.
            BtnFindPhoto1.Enabled = false;
            BtnFindPhoto2.Enabled = false;
            BtnFindPhoto3.Enabled = false;
            BtnRotationDroitePhoto1.Enabled = false;
            BtnRotationDroitePhoto2.Enabled = false;
            BtnRotationDroitePhoto3.Enabled = false;
        }
        private void InitValeursNutritionnellesTab()
        {
            PnlScoreNutritionnel.Dock = DockStyle.Fill;

            // The combo gets its own BindingList of treatment types. PopulateFicheTechnique later
            // selects an entry by position using the stored FitTypeCoefficient.
            CbTypeCoefficient.DataSource = new BindingList<string>(_readWriteData.PublishListTypeTraitement());
            // Attached here, before PopulateFicheTechnique sets CbTypeAliment.Text, so the handler
            // can run while a sheet is being loaded if the text selects a different item.
            CbTypeAliment.SelectedIndexChanged += Cb_SelectedIndexChanged;
        }
        private void InitAllergenesTab()
        {
            DgAllergenes.Dock = DockStyle.Fill;
            // ToList gives the grid a materialized list. Its columns are generated from the
            // allergen properties, so the hidden-column names below must match those property
            // names.
            DgAllergenes.DataSource = _allergenService.GetAllergens().ToList();
            DgAllergenes.RowHeadersVisible = false;
            DgAllergenes.ColumnHeadersVisible = false;
            DgAllergenes.Columns["CleRecherche"].Visible = false;
            DgAllergenes.Columns["DateModificationMachine"].Visible = false;
            DgAllergenes.Columns["UserModification"].Visible = false;
            DgAllergenes.Columns["ComputerModification"].Visible = false;
            // The allergen column takes the width the Id column leaves, less 25. For example, a
            // 400-wide grid with a 100-wide Id column gives 400 - 100 - 25 = 275.
            DgAllergenes.Columns["Allergene"].Width = DgAllergenes.Width - DgAllergenes.Columns["Id"].Width - 25;
        }
        private void InitGraphiqueTab()
        {
            SplChart.Dock = DockStyle.Fill;
            Chart1.Size = new(400, 400);
            // Centres the 400x400 chart horizontally in Panel1, 70 pixels from the top. For
            // example, a panel width of 600 gives x = 300 - 200 = 100.
            Chart1.Location = new(SplChart.Panel1.Width / 2 - Chart1.Width / 2, 70);
            // The legend grid is centred the same way in Panel2, 100 pixels from the top.
            DgLegendeGraph.Location = new(SplChart.Panel2.Width / 2 - DgLegendeGraph.Width / 2, 100);
        }
        private void InitAdminTab()
        {
            CbEtiquette.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxEtiquettes());
            // Approver and creator each get a separate BindingList, even though the data is the
            // same. Separate lists give each combo its own currency manager, so choosing a user in
            // one does not move the other.
            CbApprobation.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxUsers());
            CbCreateur.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxUsers());
            CbGroupe.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxGroupes());
            CbLieuStockage.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxLieuStockage());
            // DLC and EAN share the Txt_Edition key handler.
            TxtDlc.KeyPress += Txt_Edition;
            TxtNumeroArticle.KeyPress += TxtNumeroArticle_KeyPress;
            TxtNumeroArticle.TextChanged += TxtNumeroArticle_TextChanged;
            TxtCodeEan.KeyPress += Txt_Edition;
            TxtCoeficientPrixDeVente.TextChanged += Txt_TextChanged;
        }
        private void InitComponentTab()
        {
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer3.Dock = DockStyle.Fill;
            splitContainer4.Dock = DockStyle.Fill;
            splitContainer5.Dock = DockStyle.Fill;
            // The outer split container starts disabled, so the component grids cannot be used
            // until something enables it.
            splitContainer2.Enabled = false;
            // The recipe component control is configured before the packaging one.
            CreateMyUcComposant();
            CreateMyUcLogistique();
        }
        private void CreateMyUcComposant()
        {
            // Marks this control as the recipe variant ("Recette") with _FOOD set to "OUI".
            MyUcComposants.Dock = DockStyle.Fill;
            MyUcComposants._RecetteEmballage = "Recette";
            MyUcComposants._FOOD = "OUI";
            MyUcComposants._ProgramLoaded = true;
            // Each column flag comes from a GlobalVar setting converted by
            // ConversionStringToBoolean, so the Ingredients* settings decide which columns the
            // recipe grid shows.
            MyUcComposants._ColonneEtiquette = ConversionStringToBoolean(GlobalVar.IngredientsEtiquette);
            MyUcComposants._ColonneFicheTechniqueComposee = ConversionStringToBoolean(GlobalVar.IngredientsFicheTechniqueComposee);
            MyUcComposants._ColonneFood = ConversionStringToBoolean(GlobalVar.IngredientsFood);
            MyUcComposants._ColonneDeco = ConversionStringToBoolean(GlobalVar.IngredientsDeco);
            MyUcComposants._ColonnePourcentageEtiquettes = ConversionStringToBoolean(GlobalVar.IngredientsPourcentageEtiquettes);
            MyUcComposants._ColonnePourcentagePrix = ConversionStringToBoolean(GlobalVar.IngredientsPourcentagePrix);
            MyUcComposants._ColonnePourcentageQuantite = ConversionStringToBoolean(GlobalVar.IngredientsPourcentageQuantite);
            MyUcComposants._ColonneMarque = ConversionStringToBoolean(GlobalVar.IngredientsMarque);
            MyUcComposants._ColonneFournisseur = ConversionStringToBoolean(GlobalVar.IngredientsFournisseur);
            MyUcComposants._ColonnePrixUnitaire = ConversionStringToBoolean(GlobalVar.IngredientsPrixUnitaire);
            MyUcComposants._ColonneCoefficientTraitement = ConversionStringToBoolean(GlobalVar.ColonneCoefficientTraitement);
            MyUcComposants._ColonneTypeCoefficientTraitement = ConversionStringToBoolean(GlobalVar.ColonneTypeCoefficientTraitement);
            MyUcComposants._ColonneTotalCalculCoefficientAvantTraitement = ConversionStringToBoolean(GlobalVar.ColonneTotalCalculCoefficientAvantTraitement);
            MyUcComposants._ColonneTotalCalculCoefficientApresTraitement = ConversionStringToBoolean(GlobalVar.ColonneTotalCalculCoefficientApresTraitement);
            MyUcComposants._ColonneMiniRemarque = ConversionStringToBoolean(GlobalVar.IngredientsMiniRemarque);
            // InitDataGridComposants runs only after every property above has been assigned.
            MyUcComposants.InitDataGridComposants();
        }
        private void CreateMyUcLogistique()
        {
            MyUcLogistique.Dock = DockStyle.Fill;
            // Packaging variant ("Emballage"). It takes its flags from the Emballage* settings. It
            // does not set _FOOD or the brand, supplier, unit price and mini-remark flags, and it
            // forces all four treatment-coefficient columns and the complete column off.
            MyUcLogistique._RecetteEmballage = "Emballage";
            MyUcLogistique._ProgramLoaded = true;
            MyUcLogistique._ColonneEtiquette = ConversionStringToBoolean(GlobalVar.EmballageEtiquette);
            MyUcLogistique._ColonneFicheTechniqueComposee = ConversionStringToBoolean(GlobalVar.EmballageFicheTechniqueComposee);
            MyUcLogistique._ColonneFood = ConversionStringToBoolean(GlobalVar.EmballageFood);
            MyUcLogistique._ColonneDeco = ConversionStringToBoolean(GlobalVar.EmballageDeco);
            MyUcLogistique._ColonnePourcentageEtiquettes = ConversionStringToBoolean(GlobalVar.EmballagePourcentageEtiquettes);
            MyUcLogistique._ColonnePourcentagePrix = ConversionStringToBoolean(GlobalVar.EmballagePourcentagePrix);
            MyUcLogistique._ColonnePourcentageQuantite = ConversionStringToBoolean(GlobalVar.EmballagePourcentageQuantite);
            MyUcLogistique._ColonneCoefficientTraitement = false;
            MyUcLogistique._ColonneTypeCoefficientTraitement = false;
            MyUcLogistique._ColonneTotalCalculCoefficientAvantTraitement = false;
            MyUcLogistique._ColonneTotalCalculCoefficientApresTraitement = false;
            MyUcLogistique._ColonneComplet = false;
            MyUcLogistique.InitDataGridComposants();
        }
        #endregion init
        #region Populate Datas
        private void PopulateFicheTechnique(FicheTechnique ficheTechnique)
        {
            // PopulateFicheTechnique fills every control from the record. The id stored in this
            // label is read back later by MapDetailFicheTechniqueLogistique.
            LblIdFicheTechnique.Text = ficheTechnique.FitId.ToString();
            TxtNomProduit.Text = ficheTechnique.FitNom;
            // An empty commercial name falls back to the product name. Only the exact empty string
            // triggers this, so a null value is copied as null.
            TxtNomCommercial.Text = ficheTechnique.FitNomCommercial == "" ? ficheTechnique.FitNom : ficheTechnique.FitNomCommercial;
            TxtCodeEan.Text = ficheTechnique.FitCodeEan;
            DateLimiteBtn.Text = ficheTechnique.FitTypeDateLimite;
            TxtDlc.Text = ficheTechnique.FitDlc.ToString();
            TxtNumeroArticle.Text = ficheTechnique.FitNumeroPlu.Trim();
            TxtRemarque.Text = ficheTechnique.FitRemarque;
            TxtTemperatureStockage.Text = ficheTechnique.FitTemperatureStockage;
            // The approver, creator, storage place and group ids are used as zero-based combo
            // indexes. Id 3 selects the fourth entry of the list loaded in InitAdminTab.
            CbApprobation.SelectedIndex = ficheTechnique.FitIdApprobateur;
            CbCreateur.SelectedIndex = ficheTechnique.FitIdCreateur;
            CbLieuStockage.SelectedIndex = ficheTechnique.FitIdLieuStockage;
            // The label format is converted to Int16 and then used as an index into the label
            // list.
            CbEtiquette.SelectedIndex = Convert.ToInt16(ficheTechnique.FitFormatEtiquette);
            DtDateCreation.Value = ficheTechnique.FitDateCreation;
            DtDateRevision.Value = ficheTechnique.FitDateRevision;
            CbComposant.Text = ficheTechnique.FitComposant;
            CbActif.Text = ficheTechnique.FitFicheActive;
            CbGroupe.SelectedIndex = ficheTechnique.FitIdGroupe;
            CbAutorisationCommande.Text = ficheTechnique.FitCommandeSiteAutorisee;
            CbImpressionEtiquette.Text = ficheTechnique.FitImpressionEtiquette;
            CbLigneProduction.Text = ficheTechnique.FitLigneProduction.ToString();
            CbRupture.Text = ficheTechnique.FitRupture;
            CbGestionStock.Text = ficheTechnique.FitGestionStock;
            TxtCompositionEtiquette.Text = ficheTechnique.FitEtiquette;
            TxtCompositionEtiquetteRtf.Rtf = ficheTechnique.FitEtiquetteRtf;
            TxtDesciption.Text = ficheTechnique.FitDescription;
            // The format is set before the value so the price shows four decimals. The final sale
            // price below uses two decimals, and the coefficient uses
            // GlobalVar.FormatNombreGeneral.
            TxtPrixVenteFinalBrut.Format = "0.0000";
            TxtPrixVenteFinalBrut.Value = ficheTechnique.FitPrixFinalBrut;
            CbUniteMesure.Text = ficheTechnique.FitUnite;
            TxtPrixVenteFinal.Text = ficheTechnique.FitPrixVenteFinal.ToString("0.00");
            TxtCoeficientPrixDeVente.Text = ficheTechnique.FitCoeficientPrixVente.ToString(GlobalVar.FormatNombreGeneral);
            LblAllergenes.Text = ficheTechnique.FitChaineAllergenes;
            TxtCoeficientReductionPoids.Text = ficheTechnique.FitCoeficientReductionPoids.ToString();
            LblPoidArrondiInferieur.Text = ficheTechnique.FitPoidsArrondiInferieur.ToString();
            // Names over 50 characters are cut to 50 and followed by "...". A 60-character name
            // becomes 53 characters. Names of 50 characters or fewer are shown whole.
            LblCurrentProduct.Text = TxtNomProduit.Text.Length <= 50 ? TxtNomProduit.Text : TxtNomProduit.Text.Substring(0, 50) + "...";
            TxtOrdreDansGroupe.Text = ficheTechnique.FitOrdreDansGroupe.ToString();
            CbConteneur.SelectedIndex = ficheTechnique.FitIdConteneur;
            TxtNombrePortionsParConteneur.Text = ficheTechnique.FitNombrePortions.ToString();
            ChkImportValeurNutritionelComposant.Checked = ficheTechnique.FitImportValeurNutritionelComposants.Value;
            TxtVnEnergieKj.StringValue = ficheTechnique.FitVnEnergieKj;
            TxtVnEnergieKCal.StringValue = ficheTechnique.FitVnEnergieKcal;
            TxtVnMatieresGrasses.StringValue = ficheTechnique.FitVnMatieresGrasses;
            TxtVnMgAcidesGrasSature.StringValue = ficheTechnique.FitVnMgAcidesGrasSature;
            TxtVnMgAcidesGrasMonoinsature.StringValue = ficheTechnique.FitVnMgAcidesGrasMonoinsature;
            TxtVnMgAcidesGrasPolyinsature.StringValue = ficheTechnique.FitVnMgAcidesGrasPolyinsature;
            TxtVnGlucide.StringValue = ficheTechnique.FitVnGlucide;
            TxtVnGlucideSucre.StringValue = ficheTechnique.FitVnGlucideSucre;
            TxtVnGlucidePolyols.StringValue = ficheTechnique.FitVnGlucidePolyols;
            TxtVnGlucideAmidon.StringValue = ficheTechnique.FitVnGlucideAmidon;
            TxtVnFibresAlimentaires.StringValue = ficheTechnique.FitVnFibresAlimentaires;
            TxtVnProteines.StringValue = ficheTechnique.FitVnProteines;
            TxtVnSel.StringValue = ficheTechnique.FitVnSel;
            TxtVnVitamineSelMineraux.StringValue = ficheTechnique.FitVnVitamineSelMineraux;
            // When no treatment coefficient is stored, the control shows 1.
            TxtCoefficientTraitement.Value = ficheTechnique.FitCoefficientTraitement.HasValue ? Convert.ToDecimal(ficheTechnique.FitCoefficientTraitement) : 1;
            // When no coefficient type is stored, the combo keeps its current selection.
            if (ficheTechnique.FitTypeCoefficient != null)
            {
                CbTypeCoefficient.SelectedIndex = ficheTechnique.FitTypeCoefficient.Value;
            }
            TxtTexte00.Text = ficheTechnique.FitTexteTexte00;
            TxtTexte01.Text = ficheTechnique.FitTexteTexte01;
            TxtTexte02.Text = ficheTechnique.FitTexteTexte02;
            TxtTexte03.Text = ficheTechnique.FitTexteTexte03;
            TxtTexte10.Text = ficheTechnique.FitTexteTexte10;
            TxtTexte11.Text = ficheTechnique.FitTexteTexte11;
            TxtTexte20.Text = ficheTechnique.FitTexteTexte20;
            TxtTexte21.Text = ficheTechnique.FitTexteTexte21;
            // This check must come after the order-authorization combo is set earlier in the
            // method. An inactive sheet ("NON") always shows ordering as "NON", whatever value was
            // stored.
            if (CbActif.Text == "NON")
            {
                CbAutorisationCommande.Text = "NON";
            }
            CbTypeAliment.Text = ficheTechnique.FitTypeAliment;

            // The group title states the basis per 100 g for "Solide" and per 100 ml for
            // "Liquide". Any other food type leaves the title unchanged.
            if (CbTypeAliment.Text == "Solide")
            {
                GpValeurNutritionnelle.Text = "Valeurs nutritionnelles (/100g)";
            }
            else if (CbTypeAliment.Text == "Liquide")
            {
                GpValeurNutritionnelle.Text = "Valeurs nutritionnelles (/100ml)";
            }
            _myWriterX._TextLibre.Rtf = ficheTechnique.FitNoteRecette;
            // The completeness button shows "Complet" on gray or "Incomplet" on yellow, following
            // FitFicheComplete.
            if (ficheTechnique.FitFicheComplete)
            {
                BtnFicheComplete.Text = "Complet";
                BtnFicheComplete.BackColor = Color.Gray;
            }
            else
            {
                BtnFicheComplete.Text = "Incomplet";
                BtnFicheComplete.BackColor = Color.Yellow;
            }

            // A photo that cannot be read leaves its picture box empty, because LoadImage returns
            // null.
            PbPhoto1.Image = LoadImage(ficheTechnique.FitPhoto1);
            PbPhoto2.Image = LoadImage(ficheTechnique.FitPhoto2);
            PbPhoto3.Image = LoadImage(ficheTechnique.FitPhoto3);

            // Ten pictogram slots are filled one by one, each from its own logo field.
            LoadPictogram(PbPictogram1, ficheTechnique.FitLogo1);
            LoadPictogram(PbPictogram2, ficheTechnique.FitLogo2);
            LoadPictogram(PbPictogram3, ficheTechnique.FitLogo3);
            LoadPictogram(PbPictogram4, ficheTechnique.FitLogo4);
            LoadPictogram(PbPictogram5, ficheTechnique.FitLogo5);
            LoadPictogram(PbPictogram6, ficheTechnique.FitLogo6);
            LoadPictogram(PbPictogram7, ficheTechnique.FitLogo7);
            LoadPictogram(PbPictogram8, ficheTechnique.FitLogo8);
            LoadPictogram(PbPictogram9, ficheTechnique.FitLogo9);
            LoadPictogram(PbPictogram0, ficheTechnique.FitLogo0);
        }

        /// <summary>
        /// Any exception while building the image, including a null array (which new MemoryStream
        /// rejects), gives null instead of an error.
        /// </summary>
        private Image LoadImage(byte[] photo)
        {
            try { return Image.FromStream(new MemoryStream(photo)); } catch { return null; }
        }

        private void LoadPictogram(PictureBox pb, object logo)
        {
            // Convert.ToInt16 turns a null logo into 0 and throws for values outside the short
            // range. The id then goes to the LoadImage overload that takes a short.
            short id = Convert.ToInt16(logo);
            pb.BackgroundImage = LoadImage(id);
            // The id is kept in Tag so it can be read back from the picture box.
            pb.Tag = id;
        }

        #endregion PopulateDataSets
        #region utils
        /// <summary>
        /// Builds a ComposantFicheTechnique from one grid row, reading cells by column name. Text
        /// columns go through GetString, which gives "" for a null cell. Numeric columns go through
        /// Convert, which turns a null cell into 0.
        /// </summary>
        private ComposantFicheTechnique MapComposantFicheTechnique(DataGridViewCellCollection composant)
        {
            // helper: safe string extraction
            string GetString(string column) =>
                composant[column].Value?.ToString() ?? "";

            // IsBio reads the cell only when _parametresGeneraux.Bio is true; otherwise it is
            // false. IsFusion falls back to the _isFusion field when the cell is null. SousRecette
            // is true only when FTComposee is exactly "OUI". The show-percent column name comes
            // from the POURCENT_ETIQUETTE constant.
            return new ComposantFicheTechnique
            {
                IdComposant = Convert.ToInt32(composant["IdComposant"].Value),
                DetailComposant = GetString("DetailComposant"),
                Nom = GetString("Nom"),
                IdMarque = Convert.ToInt32(composant["IdMarque"].Value),
                Marque = GetString("Marque"),
                IdFournisseur = Convert.ToInt32(composant["IdFournisseur"].Value),
                Fournisseur = GetString("Fournisseur"),
                PrixFinal = Convert.ToDecimal(composant["PrixFinal"].Value),
                Unite = GetString("UniteMesure"),
                Quantite = Convert.ToDecimal(composant["Quantite"].Value),
                ComposeEtiquette = GetString("ComposeEtiquette"),
                ComposantUnique = GetString("ComposantUnique"),
                ComposantDeco = GetString("ComposantDeco"),
                MiniRemarque = GetString("MiniRemarque"),
                FTComposee = GetString("FTComposee"),
                Food = GetString("Food"),
                PourcentageQuantite = Convert.ToDecimal(composant["PourCentageQuantite"].Value),
                MontrePourcentSurEtiquette = GetString(POURCENT_ETIQUETTE),
                QuantiteMelange = Convert.ToDecimal(composant["QuantiteMelange"].Value),
                OrdreImpression = GetString("OrdreImpression"),
                IngredientPremier = GetString("IngredientPremier"),
                VnEnergieKj = GetString("VnEnergieKj"),
                VnEnergieKCal = GetString("VnEnergieKCal"),
                VnMatieresGrasses = GetString("VnMatieresGrasses"),
                VnMgAcidesGrasSature = GetString("VnMgAcidesGrasSature"),
                VnMgAcidesGrasMonoinsature = GetString("VnMgAcidesGrasMonoinsature"),
                VnMgAcidesGrasPolyinsature = GetString("VnMgAcidesGrasPolyinsature"),
                VnGlucide = GetString("VnGlucide"),
                VnGlucideSucre = GetString("VnGlucideSucre"),
                VnGlucidePolyols = GetString("VnGlucidePolyols"),
                VnGlucideAmidon = GetString("VnGlucideAmidon"),
                VnFibresAlimentaires = GetString("VnFibresAlimentaires"),
                VnProteines = GetString("VnProteines"),
                VnSel = GetString("VnSel"),
                VnVitamineSelMineraux = GetString("VnVitamineSelMineraux"),
                CoefficientTraitement = Convert.ToDecimal(composant["CoefficientTraitement"].Value),
                TypeCoefficient = Convert.ToInt32(composant["TypeCoefficient"].Value),
                IsBio = _parametresGeneraux.Bio ? Convert.ToBoolean(composant["IsBio"].Value) : _parametresGeneraux.Bio,
                IsFusion = composant["IsFusion"].Value == null ? _isFusion : Convert.ToBoolean(composant["IsFusion"].Value),
                SousRecette = GetString("FTComposee") == "OUI"
            };
        }

        /// <summary>
        /// Builds a packaging detail row. IdFicheTechnique is parsed from LblIdFicheTechnique, so
        /// PopulateFicheTechnique must have run first. Text cells are read with ToString directly,
        /// unlike GetString above, so every one of them must hold a value. Amounts are doubles.
        /// OrdreImpression must fit in a byte (0 to 255). ToBeDeleted always starts false.
        /// </summary>
        private DetailFicheTechniqueLogistiqueModel MapDetailFicheTechniqueLogistique(DataGridViewRow data)
        {
            return new DetailFicheTechniqueLogistiqueModel
            {
                IdFicheTechnique = Convert.ToInt32(LblIdFicheTechnique.Text),
                IdComposant = Convert.ToInt32(data.Cells["IdComposant"].Value),
                Nom = data.Cells["Nom"].Value.ToString(),
                DetailComposant = data.Cells["DetailComposant"].Value.ToString(),
                IdMarque = Convert.ToInt32(data.Cells["IdMarque"].Value),
                IdFournisseur = Convert.ToInt32(data.Cells["IdFournisseur"].Value),
                Unite = data.Cells["UniteMesure"].Value.ToString(),
                Quantite = Convert.ToDouble(data.Cells["Quantite"].Value),
                PrixFinal = Convert.ToDouble(data.Cells["PrixFinal"].Value),
                Etiquette = data.Cells["ComposeEtiquette"].Value.ToString(),
                Ftcomposee = data.Cells["FTComposee"].Value.ToString(),
                MontrePourcentSurEtiquette = data.Cells[POURCENT_ETIQUETTE].Value.ToString(),
                ComposantUnique = data.Cells["ComposantUnique"].Value.ToString(),
                ComposantDeco = data.Cells["ComposantDeco"].Value.ToString(),
                MiniRemarque = data.Cells["MiniRemarque"].Value.ToString(),
                Food = data.Cells["Food"].Value.ToString(),
                PourCentageQuantite = Convert.ToDouble(data.Cells["PourCentageQuantite"].Value),
                OrdreImpression = Convert.ToByte(data.Cells["OrdreImpression"].Value),
                IngredientPremier = data.Cells["IngredientPremier"].Value.ToString(),
                QuantiteMelange = Convert.ToDouble(data.Cells["QuantiteMelange"].Value),
                ToBeDeleted = false
            };
        }
        #endregion Logique
        #endregion
    }
}
