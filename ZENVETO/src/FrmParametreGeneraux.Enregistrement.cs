/*
 * Moves the general settings between the _parametresGeneraux object and the controls of this
 * settings form, and back into a new ParamGenModel when the user saves. LoadParametreGeneraux
 * copies each stored value into a check box, combo box or text box. It uses stored ids directly as
 * combo box positions and reads a nine-digit string for the statistics colour. MapParametres reads
 * the same controls back, converting numeric text and turning combo positions into ids and
 * booleans. SaveParametreGeneraux puts "0" into empty numeric boxes, passes the mapped model to
 * the service's Update and then to UpdateGlobalVars, and writes a success or fault line to the
 * journal. The image and colour pickers change only the controls, so their choices are stored only
 * by a later save.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using TorviZa;
using TorviZa.Models;

namespace ZENVETO
{
    public partial class FrmParametreGeneraux : Form
    {
        /// <summary>
        /// Fills the controls from _parametresGeneraux, which must already hold the settings. All
        /// assignments share one try block, so the first one that throws stops the rest, for
        /// example a position past the end of a combo box's list. Later controls then keep whatever
        /// they held, and a message box shows the exception.
        /// </summary>
        private void LoadParametreGeneraux()
        {
            try
            {

                ChkInclureCoutLogistiqueDansLeCost.Checked = _parametresGeneraux.InclureLogitiqueDansCost;
                CbFormatNombreGeneral.Text = _parametresGeneraux.FormatNombreGeneral;
                CbPourcentageGeneraux.Text = _parametresGeneraux.FormatPourcentageGeneral;
                CbFormatFicheDeProductionQuantite.Text = _parametresGeneraux.FormatFicheDeProductionQuantite;
                CbFormatFicheDeProductionPrixUnitaire.Text = _parametresGeneraux.FormatFicheDeProductionPrixUnitaire;
                CbFormatFicheDeProductionPrixTotalLigne .Text = _parametresGeneraux.FormatFicheDeProductionPrixTotalLigne;
                CbFormatFicheDeProductionPourcent .Text = _parametresGeneraux.FormatFicheDeProductionPourcent;
                CbFormatEtiquetteComposistionPourCent.Text = _parametresGeneraux.FormatEtiquetteComposistionPourCent;
                CbFormatNombrePrixFicheComposant.Text = _parametresGeneraux.FormatNombrePrixFicheComposant;
                CbFormatNombreGrilleTotauxPourCentPrix.Text = _parametresGeneraux.FormatNombreGrilleTotauxPourCentPrix;
                CbFormatNombreGrilleTotauxPourCentQuantite.Text = _parametresGeneraux.FormatNombreGrilleTotauxPourCentQuantite;
                CbFormatImpressionPourcentageFicheFabrication.Text = _parametresGeneraux.FormatImpressionPourcentageFicheFabrication;
                CbBaseGraphiqueCost.Text = _parametresGeneraux.BaseGraphiqueCost;
                // Stored ids are used as item positions, matching MapParametres, which saves
                // SelectedIndex as the id. The round trip holds only while each list keeps the
                // same items in the same order. A stored -1 clears the selection, and a value past
                // the last item throws and ends the load.
                CbMarqueDefaultFichesTechnique.SelectedIndex = _parametresGeneraux.IdMarqueDefaultFichesTechnique;
                CbFourinsseurDefaultFichesTechnique.SelectedIndex = _parametresGeneraux.IdFourinsseurDefaultFichesTechnique;
                TxtCodeEANIndustry.Text = _parametresGeneraux.CodeIndustryEan13.ToString();
                TxtDlcDefaut.Text = _parametresGeneraux.DefaultNombreJoursDlc.ToString();
                CbMarqueComposants.SelectedIndex = _parametresGeneraux.IdMarqueDefaultIngredients;
                CbFournisseurComposants.SelectedIndex = _parametresGeneraux.IdFournisseurDefaultIngredients;
                // Numbers are shown with ToString in the current culture, and MapParametres parses
                // them back with Convert in the same culture, so decimal separators match on both
                // sides.
                TxtPrixFinalIngredientDefault.Text = _parametresGeneraux.PrixFinalIngredientDefault.ToString();
                CbApprobateurDefaultFicheTechnique.SelectedIndex= _parametresGeneraux.IdApprobateurDefaultFicheTechnique;
                CbCreateurDefaultFicheTechnique.SelectedIndex = _parametresGeneraux.IdCreateurDefaultFicheTechnique;
                CbDefautLieuStockageFicheTechnique.SelectedIndex = _parametresGeneraux.IdDefautLieuStockage;
                CbDefautFamilleComposants.SelectedIndex = _parametresGeneraux.IdDefautFamilleComposant;
                CbDefautEtiquetteFicheTechnique.SelectedIndex = _parametresGeneraux.IdDefautEtiquetteFicheTechnique;
                TxtTextBasDePage1FicheTechnique.Text = _parametresGeneraux.TextBasDePage1FicheTechnique;
                TxtTextBasDePage2FicheTechnique.Text = _parametresGeneraux.TextBasDePage2FicheTechnique;
                CbFormatFicheDeProductionPrixBrutVente.Text = _parametresGeneraux.FormatFicheDeProductionPrixBrutVente;
                CbDefautGroupeFicheTechnique.SelectedIndex = _parametresGeneraux.IdDefautGroupe;
                CbFormatFicheDeProductionPrixBrutVente.Text = _parametresGeneraux.FormatFicheDeProductionPrixBrutVente;
                CbFormatPourCentageLegendeGraphique.Text = _parametresGeneraux.FormatPourCentageLegendeGraphique;
                CbDefautActiveFicheTechnique.Text = _parametresGeneraux.DefautActifFicheTechnique;
                CbAutorisationCommandeSites.Text = _parametresGeneraux.DefautAutorisationCommande;
                // Null or false selects item 0 and true selects item 1. MapParametres turns the
                // position back with Convert.ToBoolean, where 0 is false and any other position,
                // including -1 for no selection, is true.
                CBFusion.SelectedIndex = (_parametresGeneraux.FusionRecettes ?? false) == false ? 0 : 1;
                // Convert.ToInt32 gives 0 for false and 1 for true, so the first two items of the
                // list stand for no and yes. Saving reverses this the same way as for CBFusion.
                CbBio.SelectedIndex = (Convert.ToInt32(_parametresGeneraux.Bio));

                TxtCoeficentMultiplieDivisePoidArrondiInferieur.Text = _parametresGeneraux.CoeficentMultiplieDivisePoidArrondiInferieur.ToString();

                TxtPourcentagePerteStatistiquePourMiseEnCouleur.Text = _parametresGeneraux.PourcentagePerteStatistiquePourMiseEnCouleur.ToString();

                // These nullable flags show as unchecked when no value is stored.
                ChkAutorisationShopChangeDatePerteInventaire.Checked = _parametresGeneraux.AutorisationShopChangeDatePerteInventaire ?? false;

                string chain = _parametresGeneraux.PerteStatistiqueCouleurStat;
                // The raw string is kept in this label because MapParametres saves the label's
                // trimmed text, not LblColorStat's BackColor, so a blank stored string is saved
                // back as blank.
                LblColorStatChiffre.Text = chain;
                // The stored colour string is three zero-padded 3-digit components in R, G, B
                // order (e.g. "255128000" gives 255,128,0), the same layout LblColorStat_Click
                // writes. No colour chosen yet is saved blank, and leaves the label as it is.
                if (!string.IsNullOrWhiteSpace(chain))
                    LblColorStat.BackColor =  Color.FromArgb(Convert.ToInt32(chain.Substring(0, 3)), Convert.ToInt32(chain.Substring(3, 3)), Convert.ToInt32(chain.Substring(6, 3)));

                CbBlocageCommandesSites.Text = _parametresGeneraux.BlockageCommandesSites;
                CbBlocageCommandesSitesJour.Text = _parametresGeneraux.BlockageCommandesSitesJour;

                ChkAutorisationShopChangeDeSite.Checked = _parametresGeneraux.AutorisationShopChangeDeSite ?? false;

                ChkImpressionDocumentsGestionInterneCommandeLandscape.Checked = _parametresGeneraux.ImpressionDocumentsGestionInterneCommandeLandscape;

                ChkImportValeurNutritionelComposants.Checked = _parametresGeneraux.ImportValeurNutritionelComposants;

                CbIngredientsPourcentageEtiquettes.Text = _parametresGeneraux.IngredientsPourcentageEtiquettes;
                CbIngredientsPourcentageQuantite.Text = _parametresGeneraux.IngredientsPourcentageQuantite;
                CbIngredientsPourcentagePrix.Text = _parametresGeneraux.IngredientsPourcentagePrix;
                CbIngredientsEtiquette.Text = _parametresGeneraux.IngredientsEtiquette;
                CbIngredientsFicheTechniqueComposee.Text = _parametresGeneraux.IngredientsFicheTechniqueComposee;
                CbIngredientsFood.Text = _parametresGeneraux.IngredientsFood;
                CbIngredientsDeco.Text = _parametresGeneraux.IngredientsDeco;
                CbIngredientsMiniRemarque.Text = _parametresGeneraux.IngredientsMiniRemarque;
                CbIngredientsFournisseur.Text = _parametresGeneraux.IngredientsFournisseur;
                CbIngredientsMarque.Text = _parametresGeneraux.IngredientsMarque;
                CbIngredientsPrixUnitaire.Text = _parametresGeneraux.IngredientsPrixUnitaire;

                CbEmballagePourcentageEtiquettes.Text = _parametresGeneraux.EmballagePourcentageEtiquettes;
                CbEmballagePourcentageQuantite.Text = _parametresGeneraux.EmballagePourcentageQuantite;
                CbEmballagePourcentagePrix.Text = _parametresGeneraux.EmballagePourcentagePrix;
                CbEmballageEtiquette.Text = _parametresGeneraux.EmballageEtiquette;
                CbEmballageFicheTechniqueComposee.Text = _parametresGeneraux.EmballageFicheTechniqueComposee;
                CbEmballageFood.Text = _parametresGeneraux.EmballageFood;
                CbEmballageDeco.Text = _parametresGeneraux.EmballageDeco;

                CbCoefficientTraitement.Text = _parametresGeneraux.ColonneCoefficientTraitement;
                CbTotalCalculCoefficientAvantTraitement.Text = _parametresGeneraux.ColonneTotalCalculCoefficientAvantTraitement;
                CbTotalCalculCoefficientApresTraitement.Text = _parametresGeneraux.ColonneTotalCalculCoefficientApresTraitement;
                CbTypeCoefficientTraitement.Text = _parametresGeneraux.ColonneTypeCoefficientTraitement;

                TxtLblTitre0.Text = _parametresGeneraux.TexteLabelTitre0;
                TxtLbl00.Text = _parametresGeneraux.TexteLabel00;
                TxtLbl01.Text = _parametresGeneraux.TexteLabel01;
                TxtLbl02.Text = _parametresGeneraux.TexteLabel02;
                TxtLbl03.Text = _parametresGeneraux.TexteLabel03;
                TxtTexte00.Text = _parametresGeneraux.TexteTexte00;
                TxtTexte01.Text = _parametresGeneraux.TexteTexte01;
                TxtTexte02.Text = _parametresGeneraux.TexteTexte02;
                TxtTexte03.Text = _parametresGeneraux.TexteTexte03;

                TxtLblTitre1.Text = _parametresGeneraux.TexteLabelTitre1;
                TxtLbl10.Text = _parametresGeneraux.TexteLabel10;
                TxtLbl11.Text = _parametresGeneraux.TexteLabel11;
                TxtTexte10.Text = _parametresGeneraux.TexteTexte10;
                TxtTexte11.Text = _parametresGeneraux.TexteTexte11;

                TxtLblTitre2.Text = _parametresGeneraux.TexteLabelTitre2;
                TxtLbl20.Text = _parametresGeneraux.TexteLabel20;
                TxtLbl21.Text = _parametresGeneraux.TexteLabel21;
                TxtTexte20.Text = _parametresGeneraux.TexteTexte20;
                TxtTexte21.Text = _parametresGeneraux.TexteTexte21;

                MultiLevelCheckbox.Checked = _parametresGeneraux.MultiNiveaux;
                
                // Shown with current-culture ToString and read back in MapParametres with
                // Convert.ToDecimal.
                TxtCoeficientCoutDeProduction.Text = _parametresGeneraux.CoeficientCoutProduction.ToString();

                // A separate try keeps a missing or unreadable stored image away from the outer
                // handler. MemoryStream's constructor throws on null bytes, and Image.FromStream
                // throws on bytes that are not an image. In both cases the picture box keeps its
                // current image and no message appears.
                try
                {
                    MemoryStream ms = new MemoryStream(_parametresGeneraux.ImageDefaut);
                    PbImageDefaut.Image = Image.FromStream(ms);
                }
                catch
                {
                }

            }
            catch (Exception err)
            {
                // err.ToString() is appended, so the message includes the exception type and stack
                // trace as well as its text.
                MessageBox.Show("Au moins un paramètres n'est pas correct" + err.ToString());
            }
        }

        /// <summary>
        /// KeyPress handler that passes the sender and event arguments straight to
        /// _readWriteData.TransformCommaInDecimal, which decides what each key press does.
        /// </summary>
        private void Txt_Edition(object sender, KeyPressEventArgs e)
        {
            _readWriteData.TransformCommaInDecimal(sender, e);
        }

        /// <summary>
        /// Saves the form's values. The conversions in MapParametres run before anything is
        /// written, so a value that cannot be converted stops the save before Update and
        /// UpdateGlobalVars are called. In that case the only results are a fault line in the
        /// journal and a message box.
        /// </summary>
        private void SaveParametreGeneraux()
        {
            if (TxtPourcentagePerteStatistiquePourMiseEnCouleur.Text.Length == 0) { TxtPourcentagePerteStatistiquePourMiseEnCouleur.Text = "0"; }

            // The progress window is shown non-modally and refreshed by hand because the save then
            // runs synchronously on the same UI thread. The text is put into a static member of
            // FrmMessage before Show is called.
            Form frmMessage = new FrmMessage();
            FrmMessage._Message = "Sauvegarde en cours... ";
            frmMessage.Show();
            frmMessage.Refresh();

            // Same defaulting as above. TxtDlcDefaut must also fit Convert.ToByte, so a value
            // above 255 throws OverflowException in MapParametres and the save goes to the catch.
            if (TxtCoeficentMultiplieDivisePoidArrondiInferieur.Text.Length == 0) { TxtCoeficentMultiplieDivisePoidArrondiInferieur.Text = "0"; }
            if (TxtDlcDefaut.Text.Length == 0) { TxtDlcDefaut.Text = "0"; }
            if (TxtPrixFinalIngredientDefault.Text.Length == 0) { TxtPrixFinalIngredientDefault.Text = "0"; }
            

            try
            {
                    // Mapping reads every control and can throw, and nothing reaches the service
                    // until it has finished.
                    var params_ = MapParametres();
                    _parametreGenerauxService.Update(params_);
                    // UpdateGlobalVars receives the same model only after Update has returned, so
                    // it is not called when Update throws.
                    UpdateGlobalVars(params_);
                    // The journal line takes the user from LblUserProgramme, the machine from the
                    // COMPUTERNAME environment variable, and the form's Name as the module.
                    _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Record SUCCESS ", Name);
            }
            catch (Exception err)
            {
                // Only err.Message goes to the journal, while the message box below shows the full
                // err.ToString().
                _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Record FAULT msg: "+ err.Message.ToString(), Name);

                MessageBox.Show("Fiche - " + err.ToString());
            }

            // Closed after the try/catch, so the progress window goes away both on success and
            // after a handled failure. On failure it stays up until the modal error box is
            // dismissed.
            frmMessage.Close();
        }

            /// <summary>
            /// Save button that runs the whole save, including its error handling and journal
            /// entry.
            /// </summary>
            private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveParametreGeneraux();
        }

        /// <summary>
        /// Lets the user pick a JPG, PNG or JPEG file and shows it in PbImageDefaut, resized by
        /// _readWriteData.ResizeImage with 80 and 80. Nothing is stored here, because MapParametres
        /// turns the picture box image into bytes on the next save. Cancelling the dialog leaves
        /// the current image in place.
        /// </summary>
        private void BtnRechercheImage_Click(object sender, EventArgs e)
        {
            // Clearing FileName stops the dialog from proposing the previously chosen file.
            OpenFile.FileName = "";
            OpenFile.Filter = "Fichiers images|*.JPG;*.PNG;*.JPEG";
            OpenFile.InitialDirectory = @"C:\";
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                // The file is read fully into memory and decoded from there, so the Image does not
                // keep the file itself open after ReadAllBytes returns.
                MemoryStream ms = new MemoryStream(System.IO.File.ReadAllBytes(OpenFile.FileName));
                PbImageDefaut.Image = _readWriteData.ResizeImage(Image.FromStream(ms), 80, 80);
                PbImageDefaut.Refresh();
            }
        }

        /// <summary>
        /// Runs each time the form becomes active, so every return of focus records the module
        /// again for GlobalVar.IdCustomer, with the application's ProductName and the form's Name.
        /// </summary>
        private void FrmParametreGeneraux_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }

        /// <summary>
        /// Closes the form, and this handler calls no save.
        /// </summary>
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets the user choose the statistics colour and shows it in two places. LblColorStat
        /// takes it as its background, and LblColorStatChiffre takes the nine-digit text that
        /// MapParametres saves.
        /// </summary>
        private void LblColorStat_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked. After Cancel, CDColor.Color keeps the colour it
            // had before the dialog, and that colour is applied and written out below.
            CDColor.ShowDialog();
            LblColorStat.BackColor = CDColor.Color;
           
            // Each component is padded to three digits by the "000" format, so the string is
            // always nine characters. For example, R=12, G=200, B=5 gives "012200005", which
            // LoadParametreGeneraux splits back at positions 0, 3 and 6.
            LblColorStatChiffre.Text = CDColor.Color.R.ToString("000") + CDColor.Color.G.ToString("000") + CDColor.Color.B.ToString("000");
        }

        /// <summary>
        /// Builds a new ParamGenModel from the current state of the controls without changing
        /// _parametresGeneraux. Text is taken as is or trimmed, and numeric boxes go through
        /// Convert in the current culture. Bad numeric input throws FormatException or
        /// OverflowException, which SaveParametreGeneraux catches. Combo boxes give an id from
        /// SelectedIndex, which is -1 when nothing is selected, and the brand and supplier lists
        /// also give a name from their Text.
        /// </summary>
        private ParamGenModel MapParametres()
        {
            // Position-to-boolean fields use Convert.ToBoolean on an int, where 0 is false and any
            // other value is true. ImageDefaut is the picture box image converted to bytes by
            // _readWriteData.TransformePictuBoxEnTableauByte.
            return new ParamGenModel
            {
                AutorisationShopChangeDatePerteInventaire = ChkAutorisationShopChangeDatePerteInventaire.Checked,
                
                ImageDefaut = _readWriteData.TransformePictuBoxEnTableauByte(PbImageDefaut.Image),
                
                InclureLogitiqueDansCost = ChkInclureCoutLogistiqueDansLeCost.Checked,
                
                FormatNombreGeneral = CbFormatNombreGeneral.Text,
                
                FormatPourcentageGeneral = CbPourcentageGeneraux.Text,

                FormatFicheDeProductionPrixBrutVente = CbFormatFicheDeProductionPrixBrutVente.Text,
                FormatFicheDeProductionQuantite = CbFormatFicheDeProductionQuantite.Text,
                FormatFicheDeProductionPrixUnitaire = CbFormatFicheDeProductionPrixUnitaire.Text,
                FormatFicheDeProductionPrixTotalLigne = CbFormatFicheDeProductionPrixTotalLigne.Text,
                FormatImpressionPourcentageFicheFabrication = CbFormatImpressionPourcentageFicheFabrication.Text,

                FormatFicheDeProductionPourcent = CbFormatFicheDeProductionPourcent.Text,
                FormatEtiquetteComposistionPourCent = CbFormatEtiquetteComposistionPourCent.Text,

                FormatNombreGrilleTotauxPourCentQuantite = CbFormatNombreGrilleTotauxPourCentQuantite.Text,
                FormatNombreGrilleTotauxPourCentPrix = CbFormatNombreGrilleTotauxPourCentPrix.Text,

                FormatNombrePrixFicheComposant = CbFormatNombrePrixFicheComposant.Text,

                FormatPourCentageLegendeGraphique = CbFormatPourCentageLegendeGraphique.Text,

                BaseGraphiqueCost = CbBaseGraphiqueCost.Text,

                IdFourinsseurDefaultFichesTechnique = CbFourinsseurDefaultFichesTechnique.SelectedIndex,
                NomFourinsseurDefaultFichesTechnique = CbFourinsseurDefaultFichesTechnique.Text,
                IdMarqueDefaultFichesTechnique = CbMarqueDefaultFichesTechnique.SelectedIndex,
                NomMarqueDefaultFichesTechnique = CbMarqueDefaultFichesTechnique.Text,

                CodeIndustryEan13 = TxtCodeEANIndustry.Text,
                DefaultNombreJoursDlc = Convert.ToByte(TxtDlcDefaut.Text),

                IdMarqueDefaultIngredients = CbMarqueComposants.SelectedIndex,
                NomMarqueDefaultIngredients = CbMarqueComposants.Text,
                IdFournisseurDefaultIngredients = CbFournisseurComposants.SelectedIndex,
                NomFournisseurDefaultIngredients = CbFournisseurComposants.Text,
                PrixFinalIngredientDefault = Convert.ToDouble(TxtPrixFinalIngredientDefault.Text),

                IdApprobateurDefaultFicheTechnique= CbApprobateurDefaultFicheTechnique.SelectedIndex,
                IdCreateurDefaultFicheTechnique= CbCreateurDefaultFicheTechnique.SelectedIndex,
                IdDefautLieuStockage= CbDefautLieuStockageFicheTechnique.SelectedIndex,
                IdDefautFamilleComposant = CbDefautFamilleComposants.SelectedIndex,
                IdDefautEtiquetteFicheTechnique= CbDefautEtiquetteFicheTechnique.SelectedIndex,

                TextBasDePage1FicheTechnique= TxtTextBasDePage1FicheTechnique.Text,
                TextBasDePage2FicheTechnique= TxtTextBasDePage2FicheTechnique.Text,

                IdDefautGroupe = CbDefautGroupeFicheTechnique.SelectedIndex,
                DefautActifFicheTechnique = CbDefautActiveFicheTechnique.Text,
                DefautAutorisationCommande = CbAutorisationCommandeSites.Text,
                BlockageCommandesSites = CbBlocageCommandesSites.Text,
                BlockageCommandesSitesJour = CbBlocageCommandesSitesJour.Text,
                ImpressionDocumentsGestionInterneCommandeLandscape = ChkImpressionDocumentsGestionInterneCommandeLandscape.Checked,
                ImportValeurNutritionelComposants = ChkImportValeurNutritionelComposants.Checked,

                CoeficentMultiplieDivisePoidArrondiInferieur = Convert.ToInt32(TxtCoeficentMultiplieDivisePoidArrondiInferieur.Text),
                IngredientsPourcentageEtiquettes = CbIngredientsPourcentageEtiquettes.Text,
                IngredientsPourcentageQuantite = CbIngredientsPourcentageQuantite.Text,
                IngredientsPourcentagePrix = CbIngredientsPourcentagePrix.Text,
                IngredientsEtiquette = CbIngredientsEtiquette.Text,
                IngredientsFicheTechniqueComposee = CbIngredientsFicheTechniqueComposee.Text,
                IngredientsFood = CbIngredientsFood.Text,
                IngredientsDeco = CbIngredientsDeco.Text,
                IngredientsFournisseur = CbIngredientsFournisseur.Text,
                IngredientsMarque = CbIngredientsMarque.Text,
                IngredientsPrixUnitaire = CbIngredientsPrixUnitaire.Text,
                IngredientsMiniRemarque = CbIngredientsMiniRemarque.Text,

                ColonneCoefficientTraitement = CbCoefficientTraitement.Text,
                ColonneTotalCalculCoefficientAvantTraitement = CbTotalCalculCoefficientAvantTraitement.Text,
                ColonneTotalCalculCoefficientApresTraitement = CbTotalCalculCoefficientApresTraitement.Text,
                ColonneTypeCoefficientTraitement = CbTypeCoefficientTraitement.Text,

                PourcentagePerteStatistiquePourMiseEnCouleur = Convert.ToDecimal(TxtPourcentagePerteStatistiquePourMiseEnCouleur.Text),
                EmballagePourcentageEtiquettes = CbEmballagePourcentageEtiquettes.Text,
                EmballagePourcentageQuantite = CbEmballagePourcentageQuantite.Text,
                EmballagePourcentagePrix = CbEmballagePourcentagePrix.Text,
                EmballageEtiquette = CbEmballageEtiquette.Text,
                EmballageFicheTechniqueComposee = CbEmballageFicheTechniqueComposee.Text,
                EmballageFood = CbEmballageFood.Text,
                EmballageDeco = CbEmballageDeco.Text,

                PerteStatistiqueCouleurStat = LblColorStatChiffre.Text.Trim().ToString(),

                TexteLabelTitre0 = TxtLblTitre0.Text.Trim().ToString(),
                TexteLabel00 = TxtLbl00.Text.Trim().ToString(),
                TexteLabel01 = TxtLbl01.Text.Trim().ToString(),
                TexteLabel02 = TxtLbl02.Text.Trim().ToString(),
                TexteLabel03 = TxtLbl03.Text.Trim().ToString(),
                TexteTexte00 = TxtTexte00.Text.Trim().ToString(),
                TexteTexte01 = TxtTexte01.Text.Trim().ToString(),
                TexteTexte02 = TxtTexte02.Text.Trim().ToString(),
                TexteTexte03 = TxtTexte03.Text.Trim().ToString(),

                TexteLabelTitre1 = TxtLblTitre1.Text.Trim().ToString(),
                TexteLabel10 = TxtLbl10.Text.Trim().ToString(),
                TexteLabel11 = TxtLbl11.Text.Trim().ToString(),
                TexteTexte10 = TxtTexte10.Text.Trim().ToString(),
                TexteTexte11 = TxtTexte11.Text.Trim().ToString(),

                TexteLabelTitre2 = TxtLblTitre2.Text.Trim().ToString(),
                TexteLabel20 = TxtLbl20.Text.Trim().ToString(),
                TexteLabel21 = TxtLbl21.Text.Trim().ToString(),
                TexteTexte20 = TxtTexte20.Text.Trim().ToString(),
                TexteTexte21 = TxtTexte21.Text.Trim().ToString(),

                CoeficientCoutProduction = Convert.ToDecimal(TxtCoeficientCoutDeProduction.Text),

                AutorisationShopChangeDeSite = ChkAutorisationShopChangeDeSite.Checked,
                FusionRecettes = Convert.ToBoolean(CBFusion.SelectedIndex),

                MultiNiveaux = MultiLevelCheckbox.Checked,

                Bio= Convert.ToBoolean(CbBio.SelectedIndex)

            };
        }
    }
}
