/*
 * Saves, creates and reloads a technical recipe sheet on the FrmFicheTechnique form, and handles
 * its photos and clock. SaveRecord checks the ingredient and packaging grids and the header fields
 * and fills defaults. It then either inserts through _torteVanService.Create or, after a
 * cyclic-import check, updates through Update, and finally reloads the sheet with
 * FindFullIngredientById. CreateNewRecord and FindFullIngredientById both start from ClearFields;
 * only CreateNewRecord sets _newRecord to true, and with the id label at "0" that selects the
 * insert path in SaveRecord. The shared lists FicheTechniqueComposants, DetailComposants and
 * DetailParametres carry data from loading to saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Helpers;
using TorviZa.Commands;
using TorviZa.Models;
using Image = System.Drawing.Image;
using ZENVETO.Properties;

namespace ZENVETO.Frames
{
    public partial class FrmFicheTechnique : Form
    {

        /// <summary>
        ///     CONTROLE ET SAUVEGARDE DU CONTENU DES FIELDS - IDENTITY
        /// </summary>

        int SaveRecord()
        {

            // Returns -1 whenever a check stops the save, otherwise the sheet id read back from
            // LblIdFicheTechnique. correctionText holds at most one message, because each later
            // failing check overwrites the earlier one.
            var correctionText = "";
            var donnees = true;


            // Walks every ingredient row except the last one. Convert.ToDecimal turns a null cell
            // into 0, so the null test is what keeps empty cells from being flagged; only a
            // quantity actually equal to zero blocks the save.
            for (var i = 0; i < (MyUcComposants._DgComposants.Rows.Count - 1); i++)
                if (Convert.ToDecimal(MyUcComposants._DgComposants.Rows[i].Cells["Quantite"].Value) == 0 &&
                    MyUcComposants._DgComposants.Rows[i].Cells["Quantite"].Value != null)
                {
                    donnees = false;
                }

            // A single zero-quantity row is enough to stop the save before any price is
            // recalculated.
            if (donnees == false)
            {
                MessageBox.Show("Veuillez compléter les ingrédients sans quantité avant de sauvegarder");
                return -1;
            }

            // Both price calculations run after the quantity check and before the composite check
            // below, so a save stopped by that check has still refreshed the prices.
            CalculPrixVenteRecette();
            CalculPrixSousRecetteAvecCoefficient();

            // Unlike the loop above, this one also visits the last row. A sheet marked as a
            // component (CbComposant "OUI") may not itself contain a composite ingredient unless
            // the general MultiNiveaux setting is on; the first such row found is named in the
            // message and the save stops.
            for (var i = 0; i < MyUcComposants._DgComposants.Rows.Count; i++)
                if ((MyUcComposants._DgComposants.Rows[i].Cells["FTComposee"].Value.ToString() == "OUI") &
                    (CbComposant.Text == "OUI") && !_parametresGeneraux.MultiNiveaux)
                {
                    MessageBox.Show(
                        "ATTENTION, vous utilisez un ingrédient composé (" +
                        MyUcComposants._DgComposants.Rows[i].Cells["Nom"].Value.ToString() +
                        ") dans une fiche qui est aussi un ingrédient composant. Maximum 1 niveau. Veuillez modifier votre fiche");
                    return -1;
                }

            // An empty reduction coefficient is set to "0" so that CalculePoidArrondi, called
            // next, has a value to read.
            if ((TxtCoeficientReductionPoids.Text.Length == 0) | (TxtCoeficientReductionPoids.Text == ""))
                TxtCoeficientReductionPoids.Text = "0";

            CalculePoidArrondi();

            // Only the last failing check in this block is reported: with a missing approver and a
            // two-letter product name, the message shown is "Nom du produit manquant". Index 0 of
            // these combo boxes counts as no choice.
            if (CbApprobation.SelectedIndex == 0) correctionText = "Approbateur manquant";
            if (CbCreateur.SelectedIndex == 0) correctionText = "Créateur manquant";
            if (CbLieuStockage.SelectedIndex == 0) correctionText = "Lieu de stockage manquant";
            if (CbGroupe.SelectedIndex == 0) correctionText = "Groupe manquante";
            // Conteneur, price coefficient, coefficient type, processing coefficient, production
            // line and stock management are not errors; they are silently given defaults, and
            // these defaults stay on the form even when the save then stops on a missing field.
            if (CbConteneur.SelectedIndex == 0) CbConteneur.SelectedIndex = 1; //réglé des la création du product
            if (TxtNomProduit.Text.Length < 3) correctionText = "Nom du produit manquant";
            if (TxtNumeroArticle.Text.Length < 1) correctionText = "Numéro de produit manquant (PLU)";
            if (TxtCoeficientPrixDeVente.Text.Length == 0) TxtCoeficientPrixDeVente.Text = "0";
            if (CbTypeCoefficient.SelectedIndex == -1 | CbTypeCoefficient.SelectedIndex == 0)
                CbTypeCoefficient.SelectedIndex = 1;
            if (TxtCoefficientTraitement.Value == 0) TxtCoefficientTraitement.Value = 1;
            if (CbLigneProduction.SelectedIndex == -1) CbLigneProduction.SelectedIndex = 0;
            if (CbGestionStock.SelectedIndex == -1) CbGestionStock.SelectedIndex = 1;


            // Nothing has been written at this point; the wait window is opened only after every
            // blocking check has passed.
            if (correctionText.Length > 0)
            {
                MessageBox.Show(correctionText);
                return -1;
            }

            // The message is placed in the static FrmMessage._Message before Show, and Refresh
            // paints the window at once, since the save below keeps the form's thread busy.
            var frmMessage = new FrmMessage();
            FrmMessage._Message = "Sauvegarde en cours... ";
            frmMessage.Show();
            frmMessage.Refresh();

            // Each of the three empty photo boxes gets the default image decoded from
            // GlobalVar.DefaultImage, so no photo box is left without an image past this point.
            if (PbPhoto1.Image == null)
            {
                var msImageByte = new MemoryStream(GlobalVar.DefaultImage);

                PbPhoto1.Image = Image.FromStream(msImageByte);
            }

            if (PbPhoto2.Image == null)
            {
                var msImageByte = new MemoryStream(GlobalVar.DefaultImage);

                PbPhoto2.Image = Image.FromStream(msImageByte);
            }

            if (PbPhoto3.Image == null)
            {
                var msImageByte = new MemoryStream(GlobalVar.DefaultImage);

                PbPhoto3.Image = Image.FromStream(msImageByte);
            }

            // An inactive sheet always has its order authorisation forced to "NON".
            if (CbActif.Text == "NON")
            {
                CbAutorisationCommande.Text = "NON";
            }

            // EndEdit commits the cell being edited in the ingredient grid before its data is
            // read; the zero-quantity test on FicheTechniqueComposants only warns and does not
            // stop the save.
            MyUcComposants._DgComposants.EndEdit();

            if (FicheTechniqueComposants != null)
            {
                var hasZeroQuantity = FicheTechniqueComposants.Any(f => f.Quantite == 0);
                if (hasZeroQuantity) MessageBox.Show("ANOMALIE: quantité à zéro");
            }

            // Packaging rows are gathered from the logistics grid, again skipping its last row and
            // any row with an empty quantity; a zero quantity is still kept and only triggers one
            // warning per such row.
            MyUcLogistique._DgComposants.EndEdit();

            var detailComposantsEmballage = new List<DetailFicheTechniqueLogistiqueModel>();

            for (var i = 0; i < (MyUcLogistique._DgComposants.Rows.Count - 1); i++)
                if (MyUcLogistique._DgComposants.Rows[i].Cells["Quantite"].Value != null)
                {
                    detailComposantsEmballage.Add(
                        MapDetailFicheTechniqueLogistique(MyUcLogistique._DgComposants.Rows[i]));

                    if (Convert.ToDecimal(MyUcLogistique._DgComposants.Rows[i].Cells["Quantite"].Value) == 0)
                        MessageBox.Show("ANOMALIE: quantité à zéro");
                }

            // The warning label is cleared only when DetailComposants exists and has at least one
            // entry; a null or empty list shows the no-ingredient warning, which does not block
            // the save.
            if (DetailComposants != null)
            {
                var hasComposants = DetailComposants.Any();
                WarningLabel.Text = hasComposants
                    ? ""
                    : "Attention : il n'y a pas d'ingrédients encodés";
            }
            else
            {
                WarningLabel.Text = "Attention : il n'y a pas d'ingrédients encodés";
            }

            // The start and end debug journal entries are written only when
            // GlobalVar.IsEnabledLogs is set; the success entry further down is written on every
            // save that reaches it.
            if (GlobalVar.IsEnabledLogs)
                _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level + ")",
                    Environment.GetEnvironmentVariable("COMPUTERNAME"), "DEBUT SAUVEGARDE FrmFicheTechnique", "LOG MOD");


            /* insert product */
            if (_newRecord && LblIdFicheTechnique.Text == "0")
            {
                // Insert path, taken only in creation mode with no id assigned yet. The id
                // returned by Create is stored in the label, which, together with _newRecord being
                // cleared below, sends later saves of this sheet to the update path; the
                // new-record button disabled by CreateNewRecord is enabled again.
                var detailFicheTechniqueMod = MapFicheTechniqueForInsert();

                var id = _torteVanService.Create(detailFicheTechniqueMod, FicheTechniqueComposants,
                    detailComposantsEmballage, DetailParametres);

                LblIdFicheTechnique.Text = Convert.ToString(id);
                BtnNouveauRecord.Enabled = true;
            }
            /* update product */
            else
            {
                // Before updating, composite ingredients that would form a cycle with this sheet
                // are looked up; ToList runs the deferred query once so the service is not called
                // again on each use.
                var detailsImportComposant = VerificationImportCycliqueRecette().ToList();

                if (detailsImportComposant.Any())
                {
                    // When cycles are found the wait window is closed, the offending components
                    // are shown, and on OK they are removed from the ingredient grid. No update is
                    // sent in this call, and the current id is returned rather than -1.
                    frmMessage.Close();

                    var dialog = new CycliqueImportDialog(detailsImportComposant);

                    dialog.ShowDialog();

                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        foreach (var detail in detailsImportComposant) MyUcComposants.DeleteByIdComposant(detail.IdComposant);
                    }

                    return Convert.ToInt32(LblIdFicheTechnique.Text);
                }

                // Update path: the sheet, its ingredients, packaging rows and parameters are
                // passed together to the service.
                var detailFicheTechniqueMod = MapFicheTechniqueForDetailIngredientUpdate();

                _torteVanService.Update(detailFicheTechniqueMod, FicheTechniqueComposants, detailComposantsEmballage,
                    DetailParametres);
            }


            if (GlobalVar.IsEnabledLogs)
            {
                _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level + ")",
                    Environment.GetEnvironmentVariable("COMPUTERNAME"), "FIN SAUVEGARDE FrmFicheTechnique", "LOG MOD");
            }

            /* create journal */
            _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"),
                $"Save Master Record SUCCESS Id {LblIdFicheTechnique.Text} Nom: {TxtNomProduit.Text.Trim()} NewRecord is {_newRecord}",
                Name);

            // The recipe counter grows only for newly created sheets; BtnNouveauRecord_Click
            // compares it with GlobalVar.MaxRecipes.
            if (_newRecord) GlobalVar.UserRecipes++;

            // Clearing _newRecord after either path means the next save of this sheet updates it.
            _newRecord = false;

            /* COMPOSANTS FICHE TECHNIQUE */

            if (CbComposant.SelectedIndex == 1) MiseAjourSousRecette();


            /* REFRESH RECORD */
            FindFullIngredientById(Convert.ToInt32(LblIdFicheTechnique.Text));

            // The form has just been cleared and reloaded from storage, so what the user sees is
            // the stored version; delete and duplicate become available because the sheet now has
            // an id.
            BtnDelete.Enabled = true;
            BtnDupliqueFicheEnCours.Enabled = true;


            /* AFFICHAGE MSG ATTENTE  */
            frmMessage.Close();
            // When no commercial name is set after the reload, the product name is copied into it;
            // _recordChanged is then cleared and listeners are told through _eventService that
            // data changed.
            TxtNomCommercial.Text = TxtNomCommercial.Text == "" ? TxtNomProduit.Text : TxtNomCommercial.Text;
            _recordChanged = false;

            _eventService.OnUpdateData();

            return Convert.ToInt32(LblIdFicheTechnique.Text);
        }

        /// <summary>
        /// Returns nothing unless the sheet is itself marked as a component ("OUI"). Otherwise it
        /// keeps each composite ingredient for which FindRecetteCyclique reports a cycle with this
        /// sheet's id. The query is deferred, so the service is called only when the result is
        /// enumerated.
        /// </summary>
        private IEnumerable<ComposantFicheTechnique> VerificationImportCycliqueRecette()
        {
            if (CbComposant.Text != "OUI")
            {
                return Enumerable.Empty<ComposantFicheTechnique>();
            }

            // The id is read from the label at the moment of the call, so on the update path it is
            // the stored sheet id.
            var idFiche = Convert.ToInt32(LblIdFicheTechnique.Text);
            return FicheTechniqueComposants.Where(f =>
                f.FTComposee == "OUI" && _torteVanService.FindRecetteCyclique(idFiche, f.IdComposant));
        }

        /// <summary>
        /// The clock label shows the day, the full month name in the current culture, the year and
        /// the 24-hour time.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        /// <summary>
        /// Opens the image picker and returns the chosen file's full content in a memory stream, or
        /// null when the dialog ends with anything other than OK.
        /// </summary>
        MemoryStream FindPhoto()
        {
            // Clearing FileName keeps the previous choice from being offered again; the filter
            // limits the list to JPG, PNG and JPEG files.
            OpenFile.FileName = "";
            OpenFile.Filter = "Fichiers images|*.JPG;*.PNG;*.JPEG";
            OpenFile.InitialDirectory = GlobalVar.CheminImageDefaut;

            var result = OpenFile.ShowDialog();

            if (result == DialogResult.OK) return new MemoryStream(File.ReadAllBytes(OpenFile.FileName));

            return null;
        }

        /// <summary>
        ///     PHOTO PRODUIT 1,2, 3
        /// </summary>
        private void BtnFindPhoto1_Click(object sender, EventArgs e)
        {
            // A cancelled picker leaves the current photo in place; otherwise the image is resized
            // to the picture box's current width and height before display. The handlers for
            // photos 2 and 3 work the same way.
            var mstream = FindPhoto();
            if (mstream != null)
            {
                PbPhoto1.Image = _readWriteData.ResizeImage(Image.FromStream(mstream), PbPhoto1.Width, PbPhoto1.Height);
                PbPhoto1.Refresh();
            }
        }

        private void BtnFindPhoto2_Click(object sender, EventArgs e)
        {
            var mstream = FindPhoto();
            if (mstream != null)
            {
                PbPhoto2.Image = _readWriteData.ResizeImage(Image.FromStream(mstream), PbPhoto2.Width, PbPhoto2.Height);
                PbPhoto2.Refresh();
            }
        }

        private void BtnFindPhoto3_Click(object sender, EventArgs e)
        {
            var mstream = FindPhoto();
            if (mstream != null)
            {
                PbPhoto3.Image = _readWriteData.ResizeImage(Image.FromStream(mstream), PbPhoto3.Width, PbPhoto3.Height);
                PbPhoto3.Refresh();
            }
        }


        /// <summary>
        ///     NOUVEAU RECORD => TOUS LES FIELDS ALIMENTES A ZERO
        /// </summary>

        private void BtnNouveauRecord_Click(object sender, EventArgs e)
        {
            // Creation is allowed while the counter is at most the limit: with MaxRecipes 50 and
            // UserRecipes 50 a new sheet can still be started, and once it is saved UserRecipes
            // becomes 51 and this button only shows the limit message.
            if (GlobalVar.MaxRecipes >= GlobalVar.UserRecipes)
            {
                GpAdmin.Enabled = true;
                splitContainer2.Enabled = true;
                CreateNewRecord();
            }
            else
            {
                MessageBox.Show("Nombre de recettes maximum atteint");
            }
        }

        /// <summary>
        /// Only the exact uppercase text "OUI" maps to true; "oui", "NON", an empty string and null
        /// all give false.
        /// </summary>
        private bool ConversionStringToBoolean(string ReponseComboBox)
        {
            var ReponseBooleen = false;

            if (ReponseComboBox == "OUI")
            {
                ReponseBooleen = true;
            }

            return ReponseBooleen;
        }

        /// <summary>
        /// Resets header fields, both grids, the chart and the totals to blank or to defaults held
        /// in GlobalVar. Setting LblIdFicheTechnique to "0" is what lets SaveRecord's insert path
        /// run again when _newRecord is true.
        /// </summary>
        private void ClearFields()
        {
            MyUcComposants.InitDataGridComposants();
            MyUcLogistique.InitDataGridComposants();
            DgTotauxFiche.RowCount = 0;
            DgTotauxFiche.ColumnCount = 5;
            LblTotalPrix.Text = "0";
            LblTotalQuantite.Text = "0";
            LblIdFicheTechnique.Text = "0";
            TxtNomProduit.Text = "";
            TxtCodeEan.Text = "";
            TxtDlc.Text = "";
            // "0" has length 1, so the PLU check in SaveRecord passes on a fresh sheet unless the
            // user empties the field.
            TxtNumeroArticle.Text = "0";
            TxtRemarque.Text = "";
            TxtTemperatureStockage.Text = "";
            // Defaults are applied as list positions: approver, storage place, group and label use
            // indices from GlobalVar, and the creator box uses the current user's Id as its index.
            CbApprobation.SelectedIndex = GlobalVar.IdApprobateurDefaultFicheTechnique;
            CbCreateur.SelectedIndex = MyUser.Id;
            CbLieuStockage.SelectedIndex = GlobalVar.IdDefautLieuStockage;
            CbGroupe.SelectedIndex = GlobalVar.IdDefautGroupe;
            CbActif.Text = GlobalVar.DefautActifFicheTechnique;
            CbAutorisationCommande.Text = GlobalVar.DefautAutorisationCommande;
            CbEtiquette.SelectedIndex = GlobalVar.IdDefautEtiquetteFicheTechnique;
            CbLigneProduction.SelectedIndex = 0;
            DtDateCreation.Value = DateTime.Now;
            DtDateRevision.Value = DateTime.Now;
            CbComposant.SelectedIndex = 0;
            CbImpressionEtiquette.SelectedIndex = 0;
            TxtCompositionEtiquette.Text = "";
            TxtCompositionEtiquetteRtf.Rtf = "";
            TxtDesciption.Text = "";
            TxtPrixVenteFinalBrut.Value = 0;
            TxtPrixVenteFinal.Text = "0";
            CbUniteMesure.SelectedIndex = 0;
            // TxtDlc was blanked above; this second assignment is the one that remains, giving the
            // default number of days.
            TxtDlc.Text = GlobalVar.DefaultNombreJoursDLC.ToString();
            LblAllergenes.Text = "";
            TxtCoeficientPrixDeVente.Text = "0";
            TxtCoeficientReductionPoids.Text = GlobalVar.CoeficentMultiplieDivisePoidArrondiInferieur.ToString();
            LblPoidArrondiInferieur.Text = "0";
            TxtOrdreDansGroupe.Text = "0";
            DgLegendeGraph.RowCount = 0;
            DgLegendeGraph.ColumnCount = 2;
            Chart1.Series.Clear();
            // SaveRecord moves this index 0 to 1 when the sheet is saved.
            CbConteneur.SelectedIndex = 0; //init combobox conteneur avec passé par défaut
            TxtNombrePortionsParConteneur.Text = "0";
            CbRupture.Text = "NON";
            TxtNomCommercial.Text = "";
            ChkImportValeurNutritionelComposant.Checked = GlobalVar.ImportValeurNutritionelComposants;
            // The incomplete-components list of the ingredients control is emptied only if it
            // exists.
            if (MyUcComposants._composantsIncomplets != null)
                MyUcComposants._composantsIncomplets.Clear();
            // These are the same values SaveRecord falls back to for the processing coefficient
            // and coefficient type.
            TxtCoefficientTraitement.Value = 1;
            CbTypeCoefficient.SelectedIndex = 1;
            _myWriterX._TextLibre.Rtf = "";
        }
        /// <summary>
        /// Puts the form in creation mode: editing buttons on, delete, duplicate and print off,
        /// fields cleared, _newRecord set and the shared lists emptied, so a following SaveRecord
        /// inserts a new sheet.
        /// </summary>
        void CreateNewRecord()
        {
            LblCurrentProduct.Text = "NEW";

            BtnFicheComplete.Enabled = true;
            BtnFindPhoto1.Enabled = true;
            BtnFindPhoto2.Enabled = true;
            BtnFindPhoto3.Enabled = true;

            BtnRotationDroitePhoto1.Enabled = true;
            BtnRotationDroitePhoto2.Enabled = true;
            BtnRotationDroitePhoto3.Enabled = true;
            BtnSave.Enabled = true;

            BtnGenereCodeBarre.Enabled = true;
            BtnDelete.Enabled = false;
            BtnDupliqueFicheEnCours.Enabled = false;
            BtnPrint.Enabled = false;
            CBFusionRecette.Text = "PARAMETRES";

            ClearFields();
            // _newRecord is set after ClearFields has put "0" into the id label; SaveRecord needs
            // both conditions to insert.
            _newRecord = true;

            /* Interdit de dupliquer en mode création */
            BtnNouveauRecord.Enabled = false;

            // The shared lists are cleared in place rather than replaced, and only when they
            // already exist.
            if (FicheTechniqueComposants != null) FicheTechniqueComposants.Clear();
            if (DetailComposants != null)
                DetailComposants.Clear();

            if (DetailParametres != null)
                DetailParametres.Clear();

            if (ComposantsFt != null)
                ComposantsFt.Clear();

            TxtCoeficientPrixDeVente.Text =
                _coeficientCalculCoutProductionParDefaut.ToString(); //init du champ sinon erreur "divided by zero"
            TxtNomProduit.Select();
            // A new sheet has no stored fusion setting, so the fusion flag is derived from null.
            _isFusion = IsFusion(null);
        }

        /// <summary>
        /// Reloads the sheet with this id: clears everything, fills the header, rebuilds ingredient
        /// and packaging rows, then recalculates totals, allergen colours and, when imported,
        /// nutritional values. If no sheet is found, the form is left cleared with _newRecord
        /// false.
        /// </summary>
        void FindFullIngredientById(int id)
        {
            ClearFields();
            _newRecord = false;

            var fiche = _torteVanService.GetById(id);
            if (fiche is null) return;

            // A fusion value that normalises to null falls back to "PARAMETRES".
            CBFusionRecette.Text = FusionRecetteHelper.Normalize(fiche.FitFusionRecettes)
                                   ?? "PARAMETRES";
            _isFusion = IsFusion(fiche.FitFusionRecettes);

            // The bio flag is the sheet's own value only when the general Bio setting is on; with
            // the setting off it is always false, and the button image follows the flag.
            _isBio = _parametresGeneraux.Bio ? fiche.FitIsBio : _parametresGeneraux.Bio;
            BioBtn.BackgroundImage = _isBio ? Resources.bio : Resources.bio_inactive;
            PopulateFicheTechnique(fiche);

            /* COMPOSANTS, RECETTES */
            var detailsComposants = _detailFTIngredientService.GetByFicheTechniqueId(id).ToList();

            DgTotauxFiche.RowCount = 0;
            MyUcComposants._RecetteEmballage = "Recette";
            MyUcComposants.InitDataGridComposants();
            FicheTechniqueComposants = new List<ComposantFicheTechnique>();

            if (detailsComposants.Count > 0)
            {
                foreach (var detail in detailsComposants)
                {
                    // Composite ingredients take their price from the sub-recipe's stored final
                    // gross price instead of the value in the detail row; a missing sub-recipe
                    // gives 0.
                    var com = new ComposantFicheTechnique(detail);
                    if (com.FTComposee == "OUI")
                    {
                        com.PrixFinal = CalculateRealPriceSubRecipe(detail.DetftiIdComposant);
                    }

                    FicheTechniqueComposants.Add(com);
                }

                // InitializeDgComposant is called only when at least one ingredient was loaded;
                // otherwise FicheTechniqueComposants stays a new empty list.
                InitializeDgComposant();
            }

            ComposantsFt = new List<ComposantFicheTechnique>();
            // DetailComposants is rebuilt from the freshly loaded ingredient list with the fusion
            // flag, and is what SaveRecord later inspects for the no-ingredient warning.
            DetailComposants = GetDetailsComposants(FicheTechniqueComposants, _isFusion);

            /* COMPOSANTS, EMBALLAGES */
            var detailsEmballages = _detailFtLogistiqueService.GetByFicheTechniqueId(id).ToList();

            DgTotauxFiche.RowCount = 0;
            MyUcLogistique._RecetteEmballage = "Emballage";
            MyUcLogistique.InitDataGridComposants();

            // Packaging lines are written straight into grid rows by position, so after
            // InitDataGridComposants the grid must hold at least as many rows as lines.
            // Coefficient and coefficient type are fixed at 1 and 0, and the row total is quantity
            // times final price: 4 units at 0.25 give 1.00.
            if (detailsEmballages.Count > 0)
            {
                for (var i = 0; i < detailsEmballages.Count; i++)
                {
                    MyUcLogistique._DgComposants.Rows[i].Cells["IdComposant"].Value =
                        detailsEmballages[i].IdComposant;
                    MyUcLogistique._DgComposants.Rows[i].Cells["DetailComposant"].Value =
                        detailsEmballages[i].DetailComposant;
                    MyUcLogistique._DgComposants.Rows[i].Cells["OrdreImpression"].Value =
                        detailsEmballages[i].OrdreImpression;
                    MyUcLogistique._DgComposants.Rows[i].Cells["Nom"].Value = detailsEmballages[i].Nom;
                    MyUcLogistique._DgComposants.Rows[i].Cells["OrdreImpression"].Value =
                        detailsEmballages[i].OrdreImpression;
                    MyUcLogistique._DgComposants.Rows[i].Cells["IdMarque"].Value =
                        detailsEmballages[i].IdMarque;
                    MyUcLogistique._DgComposants.Rows[i].Cells["Marque"].Value =
                        detailsEmballages[i].NomMarque;
                    MyUcLogistique._DgComposants.Rows[i].Cells["IdFournisseur"].Value =
                        detailsEmballages[i].IdFournisseur;
                    MyUcLogistique._DgComposants.Rows[i].Cells["Fournisseur"].Value =
                        detailsEmballages[i].NomFournisseur;
                    MyUcLogistique._DgComposants.Rows[i].Cells["PrixFinal"].Value =
                        detailsEmballages[i].PrixFinal;
                    MyUcLogistique._DgComposants.Rows[i].Cells["UniteMesure"].Value =
                        detailsEmballages[i].Unite;
                    MyUcLogistique._DgComposants.Rows[i].Cells["Quantite"].Value =
                        detailsEmballages[i].Quantite;

                    MyUcLogistique._DgComposants.Rows[i].Cells["ComposeEtiquette"].Value =
                        detailsEmballages[i].Etiquette;
                    MyUcLogistique._DgComposants.Rows[i].Cells["ComposantUnique"].Value =
                        detailsEmballages[i].ComposantUnique;
                    MyUcLogistique._DgComposants.Rows[i].Cells["ComposantDeco"].Value =
                        detailsEmballages[i].ComposantDeco;
                    MyUcLogistique._DgComposants.Rows[i].Cells["MiniRemarque"].Value =
                        detailsEmballages[i].MiniRemarque;
                    MyUcLogistique._DgComposants.Rows[i].Cells["FTComposee"].Value =
                        detailsEmballages[i].Ftcomposee;
                    MyUcLogistique._DgComposants.Rows[i].Cells["Food"].Value = detailsEmballages[i].Food;
                    MyUcLogistique._DgComposants.Rows[i].Cells["PourCentageQuantite"].Value =
                        detailsEmballages[i].PourCentageQuantite;
                    MyUcLogistique._DgComposants.Rows[i].Cells["QuantiteMelange"].Value =
                        detailsEmballages[i].QuantiteMelange;
                    MyUcLogistique._DgComposants.Rows[i].Cells["IngredientPremier"].Value =
                        detailsEmballages[i].IngredientPremier;
                    MyUcLogistique._DgComposants.Rows[i].Cells[POURCENT_ETIQUETTE].Value = detailsEmballages[i].MontrePourcentSurEtiquette;
                    MyUcLogistique._DgComposants.Rows[i].Cells["CoefficientTraitement"].Value = 1;
                    MyUcLogistique._DgComposants.Rows[i].Cells["TypeCoefficient"].Value = 0;
                    MyUcLogistique._DgComposants.Rows[i].Cells["TotalPrixLigne"].Value =
                        detailsEmballages[i].Quantite * detailsEmballages[i].PrixFinal;
                }

                // InitLogistique runs only when at least one packaging line was loaded.
                MyUcLogistique.InitLogistique();
            }
            
            // Totals and allergen colours are recomputed from the grids just filled.
            CalculTotalFiche();
            SetColorAllergeneLines();

            /* Activation boutons */
            BtnFicheComplete.Enabled = true;
            BtnFindPhoto1.Enabled = true;
            BtnFindPhoto2.Enabled = true;
            BtnFindPhoto3.Enabled = true;


            BtnRotationDroitePhoto1.Enabled = true;
            BtnRotationDroitePhoto2.Enabled = true;
            BtnRotationDroitePhoto3.Enabled = true;
            BtnSave.Enabled = true;
            BtnDelete.Enabled = true;
            BtnGenereCodeBarre.Enabled = true;
            BtnPrint.Enabled = true;

            // When nutritional values are imported from components, they are recalculated and
            // adjusted, and the nutrition group is disabled so they cannot be typed in by hand.
            if (ChkImportValeurNutritionelComposant.Checked)
            {
                CalculValeursNutritionnelles();
                GpValeurNutritionnelle.Enabled = false;
                AjustementValeursNutritionnelles();
            }
        }

        /// <summary>
        /// Looks up the sub-recipe sheet by id and returns its FitPrixFinalBrut, or 0 when no sheet
        /// is found.
        /// </summary>
        private decimal CalculateRealPriceSubRecipe(int composantId)
        {
            var composant = _torteVanService.GetById(composantId);

            return composant?.FitPrixFinalBrut ?? 0;
        }
    }
}
