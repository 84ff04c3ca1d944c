/*
 * Edits one supplier record at a time. On load, the access level is checked first, and the form
 * closes when access is refused. Otherwise the fields stay locked until a search in TxtQuery finds
 * a record or New is clicked. Saving passes every field, plus the id held as text in
 * LblIdFournisseur ("0" for a new record), to Fournisseurs.SaveRecord. The TextChange flag records
 * edits made since the last successful save, and FormClosing reads it to decide whether to ask
 * before quitting.
 */
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;

using ZENVETO.Interfaces;


namespace ZENVETO
{
    public partial class FrmFournisseurs : Form
    {
        private readonly TorviZa.Interfaces.IZaltariaUserSession _userSession;
        private readonly ZENVETO.Interfaces.IReadWriteData _readWriteData;
        /// <summary>
        /// Set by the TextChanged handlers wired in InitializeEvents and cleared only by a
        /// successful save. Because those handlers also fire when code assigns different text,
        /// loading a search result or clearing the fields also sets it.
        /// </summary>
        private bool TextChange;
        public FrmFournisseurs(TorviZa.Interfaces.IZaltariaUserSession userSession, ZENVETO.Interfaces.IReadWriteData readWriteData)
        {
            _userSession = userSession;
            _readWriteData = readWriteData;
            // The injected services are stored before the designer controls are built, so both are
            // available to every event handler.
            InitializeComponent();
        }
        private void FrmFournisseurs_Load(object sender, EventArgs e)
        {
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = TorviZa.GlobalVar.SqlDataBaseName;
            LblVersion.Text = TorviZa.GlobalVar.ApplicationVersion;
            this.Text = "Fournisseurs" + TorviZa.GlobalVar.StringCompany;

            // "0" means no stored record yet; SaveRecord converts this label with Convert.ToInt32
            // to choose between creating and updating.
            LblIdFournisseur.Text = "0";
            if (!_readWriteData.CheckLevelAcces("Fournisseurs", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
                this.Close();
                // Returning here skips InitializeEvents, so a refused form never gets its field
                // handlers.
                return;
            }

            // Nothing can be edited or saved until RechercheFourniseur succeeds or
            // BtnNewRecord_Click unlocks the group.
            BtnDelete.Enabled = false;
            BtnSave.Enabled = false;
            GpFournisseur.Enabled = false;
            InitializeEvents();
        }
        /// <summary>
        /// Resets the fields and the id to "0", so the next save creates a new record; clearing
        /// non-empty fields also sets TextChange through the attached handlers.
        /// </summary>
        private void CreateNewRecord()
        {
            TxtContact.Text = "";
            TxtAdresse.Text = "";
            TxtCp.Text = "";
            TxteMail.Text = "";
            TxtGsm.Text = "";
            TxtNom.Text = "";
            TxtTel.Text = "";
            TxtUrl.Text = "";
            TxtVille.Text = "";
            LblIdFournisseur.Text = "0";
            TxtNom.Select();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }
        private void SaveRecord()
        {
            int IdEnreg = 0;
            FrmMessage PS = new();
            FrmMessage._Message = "Sauvegarde en cours... ";
            // Refresh paints the message window at once, because the save below runs synchronously
            // on the UI thread and would otherwise block its first paint.
            PS.Show();
            PS.Refresh();

            // ActivatorUtilities fills the constructor dependencies of Fournisseurs from the
            // shared service provider, and a fresh instance is made for each save.
            Fournisseurs Fourn = ActivatorUtilities.CreateInstance<Fournisseurs>(SingleInstanceManagerWinForm.ServiceProvider);

            IdEnreg = Fourn.SaveRecord(Convert.ToInt32(LblIdFournisseur.Text), TxtNom.Text, TxtAdresse.Text, TxtCp.Text,
                    TxtVille.Text, TxtTel.Text, TxteMail.Text, TxtGsm.Text, TxtUrl.Text, TxtContact.Text);
            // A positive result is the stored id. For example, a new record saved as 42 turns the
            // label from "0" to "42", so the next save updates record 42 instead of adding
            // another. A negative result takes neither branch, so no message is shown and the
            // label is left unchanged.
            if (IdEnreg > 0)
            {
                LblIdFournisseur.Text = IdEnreg.ToString();
                Fourn.ReadDataFromId(Convert.ToInt32(LblIdFournisseur.Text));
            }
            if (IdEnreg == 0)
            {
                MessageBox.Show("Une erreur est survenu, pas d'enregistrement...");
            }
            PS.Close();
            // The flag is cleared only when the save succeeded.
            if (IdEnreg > 0)
            {
                TextChange = false;
            }
            // Enabled after every save, whatever its result.
            BtnDelete.Enabled = true;

        }
        private void Txt_TextChanged(object? sender, EventArgs e)
        {
            TextChange = true;
        }
        /// <summary>
        /// Shared by the single-line boxes. Enter moves focus on through SendKeys, F8 clears the
        /// form, and F10 saves. F8 does not unlock the group or the Save button the way
        /// BtnNewRecord_Click does, and F10 calls SaveRecord whatever state BtnSave is in.
        /// </summary>
        private void Txt_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("({TAB})");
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

        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the Return character as handled stops it from reaching the box, so only the
            // KeyDown focus move takes effect.
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
            }

        }
        private void Txt_Leave(object? sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.White;
        }
        /// <summary>
        /// Colours the field being edited and selects all of its text, so that typing replaces the
        /// old value.
        /// </summary>
        private void Txt_Enter(object? sender, EventArgs e)
        {
            TextBox MyText = (TextBox)sender;
            MyText.BackColor = Color.LightBlue;
            MyText.SelectionStart = 0;
            MyText.SelectionLength = MyText.Text.Length;
        }
        /// <summary>
        /// Same keys as Txt_KeyDown, plus Escape, which closes the form through FormClosing and its
        /// unsaved-changes prompt.
        /// </summary>
        private void RTxt_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("({TAB})");
            }
            if (e.KeyCode == Keys.F8)
            {
                CreateNewRecord();
            }
            if (e.KeyCode == Keys.F10)
            {
                SaveRecord();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void RTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In the multi-line address box this suppresses the Return character, so Enter moves
            // focus instead of starting a new line.
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
            }

        }
        private void RTxt_TextChanged(object? sender, EventArgs e)
        {
            TextChange = true;
        }
        private void RTxt_Leave(object? sender, EventArgs e)
        {
            ((RichTextBox)sender).BackColor = Color.White;
        }
        private void RTxt_Enter(object? sender, EventArgs e)
        {
            ((RichTextBox)sender).BackColor = Color.LightBlue;
        }
        private void TxtQuery_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// TxtQuery also gets Txt_KeyDown from InitializeEvents, so Enter both runs the search and
        /// sends the focus-moving keystroke.
        /// </summary>
        private void TxtQuery_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RechercheFourniseur();
            }
        }
        /// <summary>
        /// The query is trimmed before the lookup. An _Id of 0 is read as no match and locks the
        /// group again.
        /// </summary>
        private void RechercheFourniseur()
        {
            Fournisseurs Fourn = ActivatorUtilities.CreateInstance<Fournisseurs>(SingleInstanceManagerWinForm.ServiceProvider);

            Fourn = Fourn.QueryFournisseur(TxtQuery.Text.Trim());
            if (Fourn._Id == 0)
            {
                MessageBox.Show("Pas de fiche sous cette reference...");
                GpFournisseur.Enabled = false;
                TxtQuery.Select();
                return;
            }
            // These assignments go through the TextChanged handlers, so a freshly loaded record
            // already counts as changed.
            TxtNom.Text = Fourn._Nom;
            TxtAdresse.Text = Fourn._Adresse;
            TxtContact.Text = Fourn._Contact;
            TxtCp.Text = Fourn._Cp;
            TxtVille.Text = Fourn._Ville;
            TxtTel.Text = Fourn._Tel;
            TxteMail.Text = Fourn._eMail;
            TxtGsm.Text = Fourn._Gsm;
            TxtUrl.Text = Fourn._Url;
            // Keeping the found id means the next save updates this record instead of inserting a
            // new one.
            LblIdFournisseur.Text = Fourn._Id.ToString();
            GpFournisseur.Enabled = true;
            BtnDelete.Enabled = true;
            BtnSave.Enabled = true;
        }
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmFournisseurs_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when TextChange is set. Its default button is No (Button2),
            // so pressing Enter keeps the form open by setting e.Cancel.
            if (TextChange == true && MessageBox.Show("Quitter sans enregister", "Quitter",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
        }


        private void FrmFournisseurs_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, not only the first, so the module-in-use record is sent
            // again each time the form regains focus.
            _userSession.RecordModuleInUse(TorviZa.GlobalVar.IdCustomer, ProductName, Name);
        }


        private void BtnNewRecord_Click(object sender, EventArgs e)
        {
            GpFournisseur.Enabled = true;
            CreateNewRecord();
            TxtNom.Select();
            LblIdFournisseur.Text = "0";
            // Clearing TxtQuery does not set TextChange, because no TextChanged handler that sets
            // the flag is attached to it.
            TxtQuery.Text = "";
            BtnSave.Enabled = true;
            BtnDelete.Enabled = true;
        }

        private void TxtQuery_TextChanged(object sender, EventArgs e)
        {

        }

        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // The designer sets a 1000 ms interval, so this label updates each second; the month
            // name follows the current culture.
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");

        }

        /// <summary>
        /// Called once, from Load. A second call would attach every handler again, so each key
        /// would act twice. TxtQuery gets only the KeyPress and KeyDown handlers, so its colour and
        /// the TextChange flag are not affected by it.
        /// </summary>
        private void InitializeEvents()
        {
            TxtContact.KeyPress += Txt_KeyPress;
            TxtCp.KeyPress += Txt_KeyPress;
            TxteMail.KeyPress += Txt_KeyPress;
            TxtGsm.KeyPress += Txt_KeyPress;
            TxtNom.KeyPress += Txt_KeyPress;
            TxtTel.KeyPress += Txt_KeyPress;
            TxtUrl.KeyPress += Txt_KeyPress;
            TxtVille.KeyPress += Txt_KeyPress;
            TxtQuery.KeyPress += Txt_KeyPress;

            TxtContact.KeyDown += Txt_KeyDown;
            TxtCp.KeyDown += Txt_KeyDown;
            TxteMail.KeyDown += Txt_KeyDown;
            TxtGsm.KeyDown += Txt_KeyDown;
            TxtNom.KeyDown += Txt_KeyDown;
            TxtTel.KeyDown += Txt_KeyDown;
            TxtUrl.KeyDown += Txt_KeyDown;
            TxtVille.KeyDown += Txt_KeyDown;
            TxtQuery.KeyDown += Txt_KeyDown;

            TxtContact.Enter += Txt_Enter;
            TxtCp.Enter += Txt_Enter;
            TxteMail.Enter += Txt_Enter;
            TxtGsm.Enter += Txt_Enter;
            TxtNom.Enter += Txt_Enter;
            TxtTel.Enter += Txt_Enter;
            TxtUrl.Enter += Txt_Enter;
            TxtVille.Enter += Txt_Enter;

            TxtContact.Leave += Txt_Leave;
            TxtCp.Leave += Txt_Leave;
            TxteMail.Leave += Txt_Leave;
            TxtGsm.Leave += Txt_Leave;
            TxtNom.Leave += Txt_Leave;
            TxtTel.Leave += Txt_Leave;
            TxtUrl.Leave += Txt_Leave;
            TxtVille.Leave += Txt_Leave;

            TxtContact.TextChanged += Txt_TextChanged;
            TxtCp.TextChanged += Txt_TextChanged;
            TxteMail.TextChanged += Txt_TextChanged;
            TxtGsm.TextChanged += Txt_TextChanged;
            TxtNom.TextChanged += Txt_TextChanged;
            TxtTel.TextChanged += Txt_TextChanged;
            TxtUrl.TextChanged += Txt_TextChanged;
            TxtVille.TextChanged += Txt_TextChanged;

            TxtAdresse.KeyPress += RTxt_KeyPress;
            TxtAdresse.KeyDown += RTxt_KeyDown;
            TxtAdresse.Enter += RTxt_Enter;
            TxtAdresse.Leave += RTxt_Leave;
            TxtAdresse.TextChanged += RTxt_TextChanged;



        }

    }
}
