/*
 * Edits one non-food article record through a form: the user finds an article, edits its fields
 * and saves it, and the form picks an insert or an update for the save. Search results come from
 * the articles service, are shown as a DataSet in a picker, and the chosen Id is loaded into the
 * controls by FindFullClientById. SaveRecord reads the controls back into an insert or update
 * command. LblIdArticle and the NewRecord flag together hold the form's state: "0" or a true flag
 * means insert, any other id means update of that record. The group combo's list position is used
 * as the group id throughout, with position 0 treated as "no group".
 */
using System.ComponentModel;
using System.Data;
using TorviZa;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Models;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    public partial class FrmArticlesNonFood : Form
    {
        #region "attributs"
        /// <summary>
        /// Data access helper used for the access check, group list, picker dialog, image resizing
        /// and photo-to-bytes conversion.
        /// </summary>
        private readonly IReadWriteData _readWriteData;
        private readonly IArticlesService _articlesService;
        private readonly IZaltariaUserSession _userSession;
        /// <summary>
        /// Set by CreateNewRecord and cleared after every save attempt, whether it succeeds or
        /// fails; SaveRecord also treats LblIdArticle "0" as new.
        /// </summary>
        private bool NewRecord;
        #endregion

        public FrmArticlesNonFood(IReadWriteData readWriteData, IArticlesService articlesService, IZaltariaUserSession userSession)
        {
            _readWriteData = readWriteData;
            _articlesService = articlesService;
            _userSession = userSession;
            InitializeComponent();
        }
        /// <summary>
        /// Fills the status bar first, then runs the access check; when access is refused the form
        /// closes before the extra handlers are wired and before the group list loads.
        /// </summary>
        private void FrmArticlesNonFood_Load(object sender, EventArgs e)
        {
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            this.Text = $"Gestion des articles non-food{GlobalVar.StringCompany}";
            LblIdArticle.Text = "0";

            if (!_readWriteData.CheckLevelAcces("GestionArticlesNonFood", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur. " + MyUser.Level.ToString());
                Close();
                return;
            }

            InitializeEvents();

            // The list order matters: SaveRecord, FindFullClientById and
            // CbGroupe_SelectedIndexChanged all use the item position as the group id.
            CbGroupe.DataSource = new BindingList<string>(_readWriteData.PublishListGroupesNF());
        }
        /// <summary>
        /// TxtQuery also receives Txt_KeyDown from InitializeEvents, so on Enter the search runs
        /// first and then that handler moves focus with a Tab.
        /// </summary>
        private void TxtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchAticleNF();
                e.SuppressKeyPress = true;  // Supprime le signal sonore
            }
        }
        /// <summary>
        /// An empty query lists every non-food article and a non-empty one lists only the matches;
        /// the picker returns the chosen Id, 0 reports that nothing was found, and a positive Id
        /// loads the record.
        /// </summary>
        private void SearchAticleNF()
        {
            int IdFound = 0;

            // The query text does not change between the two tests, so exactly one of these two
            // branches runs.
            if (TxtQuery.Text.Trim() == "")
            {
                DataSet dtsFound = ConvertListToDataSet.ToDataSet(_articlesService.GetAllNonFood().ToList(), "ArticlesNonFood");

                IdFound = _readWriteData.InitializeFrmChoixColonnes(dtsFound, "ArticlesNonFood", "Id"); // Affiche la liste des fiches articles en référence à la requête recherchée 
            }
            if (TxtQuery.Text.Trim() != "")
            {
                DataSet dtsFound = ConvertListToDataSet.ToDataSet(_articlesService.GetNonFoodByQuery(TxtQuery.Text.Trim()).ToList(), "ArticlesNonFood");
                IdFound = _readWriteData.InitializeFrmChoixColonnes(dtsFound, "ArticlesNonFood", "Id"); // Affiche la liste des fiches articles en référence à la requête recherchée 
            }
            if (IdFound == 0)
            {
                MessageBox.Show("Pas de fiche sous la référence " + TxtQuery.Text);
                TxtQuery.Select();
            }
            if (IdFound > 0)
            {
                FindFullClientById(IdFound);
            }
        }
        /// <summary>
        /// Copies one article into the controls. Setting CbGroupe.SelectedIndex fires
        /// CbGroupe_SelectedIndexChanged, which may set LblOrdreDansGroupe from the group; the next
        /// line then replaces that with the article's own print order.
        /// </summary>
        private void FindFullClientById(int IdRecord)
        {
            ArticleNonFoodModel article = _articlesService.GetArticleNonFoodById(IdRecord);

            LblIdArticle.Text = article.Id.ToString();
            // The stored group id is used directly as the list position, so group 3 selects the
            // fourth item.
            CbGroupe.SelectedIndex = (int)article.IdGroupe;
            LblOrdreDansGroupe.Text = article.OrdreImpression.ToString();
            TxtCodeInterne.Text = article.CodeInterne.ToString();
            TxtCodeFournisseur.Text = article.CodeFournisseur != null ? article.CodeFournisseur.ToString() : "";
            TxtDesignation.Text = article.Designation;
            TxtConditionnement.Text = article.Conditionnement;
            TxtPrixUnitaire.Text = article.PrixUnitaire.ToString();
            TxtRemarque.Text = article.Remarques;
            // A null Actif value shows as unchecked.
            ChkArticleActif.Checked = article.Actif.HasValue ? article.Actif.Value : false;

            // Image
            PbPhoto1.Image = null;

            // The image box is cleared first, so if the stored bytes cannot be read as an image
            // the exception is swallowed and the box stays empty.
            try
            {
                MemoryStream ms = new MemoryStream(article.Photo);
                {
                    PbPhoto1.Image = Image.FromStream(ms);
                }
            }
            catch { }
        }
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Runs each time the form gains focus, reporting the customer, product and form name to
        /// the user session.
        /// </summary>
        private void FrmArticlesNonFood_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }
        /// <summary>
        /// Ticks every second and shows day, month name, year and 24-hour time in the current
        /// culture.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }
        /// <summary>
        /// Only JPG, PNG and JPEG files are offered; the chosen image is resized to the picture box
        /// size (170 by 170) before display, and that resized image is what SaveRecord later
        /// stores.
        /// </summary>
        private void BtnAddPhoto_Click(object sender, EventArgs e)
        {
            OpenFile.FileName = "";
            OpenFile.Filter = "Fichiers images|*.JPG;*.PNG;*.JPEG";
            OpenFile.InitialDirectory = GlobalVar.CheminImageDefaut;
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                MemoryStream ms = new MemoryStream(File.ReadAllBytes(OpenFile.FileName));
                {
                    PbPhoto1.Image = _readWriteData.ResizeImage(Image.FromStream(ms), PbPhoto1.Width, PbPhoto1.Height);
                    PbPhoto1.Refresh();
                }
            }
        }
        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }
        private void BtnNouveauRecord_Click(object sender, EventArgs e)
        {
            CreateNewRecord();
        }
        private void TxtRemarque_Leave(object sender, EventArgs e)
        {
            ((RichTextBox)sender).BackColor = Color.White;
        }
        /// <summary>
        /// Shared by every text box through InitializeEvents: Enter moves to the next control, F8
        /// starts a new record and F10 saves.
        /// </summary>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("({TAB})"); // passe sur le control suivant
            }
            if (e.KeyCode == Keys.F8)
            {
                CreateNewRecord();
            }
            if (e.KeyCode == Keys.F10)
            {
                SaveRecord();
            }
        }
        /// <summary>
        /// Marks the Enter character as handled so the text box does not beep; Txt_KeyDown still
        /// does the focus move.
        /// </summary>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                //supprime le bip provoqué par l'appuie sur entrée
                e.Handled = true;

            }
        }
        private void Txt_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.White;
        }
        /// <summary>
        /// Highlights the remark box and selects all its text so typing replaces it.
        /// </summary>
        private void TxtRemarque_Enter(object sender, EventArgs e)
        {
            RichTextBox TxtSender = (RichTextBox)sender;

            TxtSender.BackColor = Color.LightBlue;
            TxtSender.SelectionStart = 0;
            TxtSender.SelectionLength = TxtSender.Text.Length;
        }
        private void Txt_Enter(object sender, EventArgs e)
        {
            TextBox TxtSender = (TextBox)sender;

            TxtSender.BackColor = Color.LightBlue;
            TxtSender.SelectionStart = 0;
            TxtSender.SelectionLength = TxtSender.Text.Length;
        }
        #region "métiers"
        /// <summary>
        /// Resets every input for a blank record. The group goes back to position 0, so SaveRecord
        /// refuses until a real group is chosen, and the price is "0" so the decimal conversion on
        /// save succeeds.
        /// </summary>
        private void CreateNewRecord()
        {
            TxtCodeFournisseur.Text = "";
            TxtCodeInterne.Text = "";
            TxtConditionnement.Text = "";
            TxtDesignation.Text = "";
            TxtPrixUnitaire.Text = "0";
            TxtRemarque.Text = "";
            CbGroupe.SelectedIndex = 0;
            ChkArticleActif.Checked = true;
            // LblIdArticle is set back to "0" along with this flag, so the next save is an
            // insert.
            LblIdArticle.Text = "0";
            NewRecord = true;
            TxtCodeInterne.Select();
        }
        /// <summary>
        /// Each later check overwrites the message, so only the last failure shows: with no
        /// designation and group position 0 the user sees only the group message.
        /// </summary>
        private void SaveRecord()
        {
            string message = "";
            if (TxtDesignation.Text == "") { message = "Désignation manquante"; }
            if (TxtCodeInterne.Text == "") { message = "Code interne manquant"; }
            if (CbGroupe.SelectedIndex == -1 | CbGroupe.SelectedIndex == 0) { message = "Il faut choisir un groupe"; }
            if (message != "") { MessageBox.Show(message); return; }

            // The progress form is shown and repainted before the save so it is visible while the
            // service call blocks; both the success and the error path close it.
            Form F = new FrmMessage();
            FrmMessage._Message = "Sauvegarde en cours... ";
            F.Show();
            F.Refresh();

            // An article saved without a photo gets the default image bytes, so the photo
            // conversion always receives an image.
            if (PbPhoto1.Image == null)
            {
                MemoryStream ms = new MemoryStream(GlobalVar.DefaultImage);
                {
                    PbPhoto1.Image = Image.FromStream(ms);
                }
            }

            try
            {
                // Either condition selects an insert; after it the new id is written to
                // LblIdArticle, so the next save of the same record becomes an update.
                if (NewRecord | LblIdArticle.Text == "0")
                {
                    var insertArticleNonFoodCommand = new InsertArticleNonFoodCommand
                    {
                        ArtnfCodeInterne = TxtCodeInterne.Text.Trim(),
                        ArtnfIdGroupe = CbGroupe.SelectedIndex,
                        ArtnfOrdreDansGroupe = Convert.ToInt32(LblOrdreDansGroupe.Text),
                        ArtnfCodeFournisseur = TxtCodeFournisseur.Text.Trim(),
                        ArtnfDesignation = TxtDesignation.Text.Trim(),
                        ArtnfConditionnement = TxtConditionnement.Text.Trim(),
                        ArtnfPrixUnitaire = Convert.ToDecimal(TxtPrixUnitaire.Text.Trim()),
                        ArtnfDateModificationMachine = DateTime.Now,
                        ArtnfDateCreationMachine = DateTime.Now,
                        ArtnfUserModification = MyUser.Nom,
                        ArtnfComputerModification = Environment.MachineName,
                        ArtnfPhoto = _readWriteData.TransformePictuBoxEnTableauByte(PbPhoto1.Image),
                        ArtnfRemarques = TxtRemarque.Text.Trim(),
                        ArtnfActif = ChkArticleActif.Checked
                    };

                    int idRecord = _articlesService.InsertNonFood(insertArticleNonFoodCommand);

                    LblIdArticle.Text = idRecord.ToString();
                }
                else
                {
                    // Updates target the id shown in the status bar, the one written by
                    // FindFullClientById or by a previous insert.
                    int id = Convert.ToInt32(LblIdArticle.Text);

                    var updateArticleNonFoodCommand = new UpdateArticleNonFoodCommand
                    {
                        ArtnfCodeInterne = TxtCodeInterne.Text.Trim(),
                        ArtnfIdGroupe = CbGroupe.SelectedIndex,
                        ArtnfOrdreDansGroupe = Convert.ToInt32(LblOrdreDansGroupe.Text),
                        ArtnfCodeFournisseur = TxtCodeFournisseur.Text.Trim(),
                        ArtnfDesignation = TxtDesignation.Text.Trim(),
                        ArtnfConditionnement = TxtConditionnement.Text.Trim(),
                        ArtnfPrixUnitaire = Convert.ToDecimal(TxtPrixUnitaire.Text.Trim()),
                        ArtnfDateModificationMachine = DateTime.Now,
                        ArtnfUserModification = MyUser.Nom,
                        ArtnfComputerModification = Environment.MachineName,
                        ArtnfPhoto = _readWriteData.TransformePictuBoxEnTableauByte(PbPhoto1.Image),
                        ArtnfRemarques = TxtRemarque.Text.Trim(),
                        ArtnfActif = ChkArticleActif.Checked
                    };

                    // Unlike the insert command, the update leaves the creation date alone.
                    _articlesService.UpdateNonFood(updateArticleNonFoodCommand, id);
                }
                NewRecord = false;
                BtnNouveauRecord.Enabled = true;
                BtnSave.Enabled = true;
                F.Close();
            }
            catch (Exception exc)
            {
                F.Close();
                NewRecord = false;
                BtnNouveauRecord.Enabled = true;
                BtnSave.Enabled = true;
                MessageBox.Show("Erreur lors de l'enregistrement Articles non food - " + exc.ToString());
            }
        }
        /// <summary>
        /// Key filtering for the price is delegated to the shared helper; Txt_KeyPress is also
        /// attached to this box by InitializeEvents.
        /// </summary>
        private void TxtPrixUnitaire_KeyPress(object sender, KeyPressEventArgs e)
        {
            _readWriteData.TransformCommaInDecimal(sender, e);
        }
        /// <summary>
        /// Position 0, the "no group" entry, leaves the print order label unchanged; any other
        /// position is looked up as a group id and its print order is shown.
        /// </summary>
        private void CbGroupe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbGroupe.SelectedIndex > 0)
            {
                GroupeModel groupe = _articlesService.GetGroupeNonFoodById(CbGroupe.SelectedIndex);
                LblOrdreDansGroupe.Text = groupe.OrdreImpression.ToString();
            }
        }
        #endregion

        #region "events"
        /// <summary>
        /// Wired only after the access check passes. Focus colouring and the shortcut keys are
        /// added here for the text boxes, next to the handlers the designer already attached.
        /// </summary>
        private void InitializeEvents()
        {
            TxtPrixUnitaire.KeyPress += new KeyPressEventHandler(Txt_KeyPress);
            TxtCodeFournisseur.Leave += new EventHandler(Txt_Leave);
            TxtCodeInterne.Leave += new EventHandler(Txt_Leave);
            TxtConditionnement.Leave += new EventHandler(Txt_Leave);
            TxtDesignation.Leave += new EventHandler(Txt_Leave);
            TxtPrixUnitaire.Leave += new EventHandler(Txt_Leave);
            TxtQuery.Leave += new EventHandler(Txt_Leave);

            TxtCodeFournisseur.Enter += new EventHandler(Txt_Enter);
            TxtCodeInterne.Enter += new EventHandler(Txt_Enter);
            TxtConditionnement.Enter += new EventHandler(Txt_Enter);
            TxtDesignation.Enter += new EventHandler(Txt_Enter);
            TxtPrixUnitaire.Enter += new EventHandler(Txt_Enter);
            TxtQuery.Enter += new EventHandler(Txt_Enter);


            TxtCodeFournisseur.KeyDown += new KeyEventHandler(Txt_KeyDown);
            TxtCodeInterne.KeyDown += new KeyEventHandler(Txt_KeyDown);
            TxtConditionnement.KeyDown += new KeyEventHandler(Txt_KeyDown);
            TxtDesignation.KeyDown += new KeyEventHandler(Txt_KeyDown);
            TxtPrixUnitaire.KeyDown += new KeyEventHandler(Txt_KeyDown);
            TxtQuery.KeyDown += new KeyEventHandler(Txt_KeyDown);
            TxtRemarque.KeyDown += new KeyEventHandler(Txt_KeyDown);
        }
        #endregion
    }
}
