/*
 * Edits site records. LoadDataTodataGrid fills DgSite from the site service, and selecting a row
 * copies that row into the edit fields through LoadFieldsFromCurrentRow. SaveRecord turns the
 * fields into an insert or an update command, depending on the NewRecord flag, and then reloads
 * the grid. CreateNewRecord sets that flag and fills the fields with defaults. ProgramLoaded keeps
 * grid selection events from touching the fields until FrmLoad has finished its own first load.
 * Status-bar hints come from the focus handlers, and a one-second timer refreshes the clock label.
 */
using TorviZa;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;

using ZENVETO.Interfaces;
using ZENVETO.Properties;

namespace ZENVETO
{
    public partial class FrmSite : Form
    {
        /// <summary>
        /// Chooses the command in SaveRecord: true builds an InsertSiteCommand, false an
        /// UpdateSiteCommand that uses the Id in LblIdSite. CreateNewRecord sets it.
        /// LoadFieldsFromCurrentRow and a successful save clear it, so picking a grid row leaves
        /// new-record mode.
        /// </summary>
        private bool NewRecord = false;

        /// <summary>
        /// Provides the access check and the journal writes (WriteJnl) for saves.
        /// </summary>
        private readonly IReadWriteData _readWriteData;
        /// <summary>
        /// Reads the site list for the grid and takes the insert and update commands.
        /// </summary>
        private readonly ISiteService _siteService;
        private readonly IZaltariaUserSession _userSession;

      

        /// <summary>
        /// Only stores the dependencies before building the controls. They are first used in
        /// FrmLoad, which runs after the constructor.
        /// </summary>
        public FrmSite(IReadWriteData readWriteData, ISiteService siteService, IZaltariaUserSession userSession)
        {
            this._readWriteData = readWriteData;
            this._siteService = siteService;
            this._userSession = userSession;

            InitializeComponent();
        }
        private void TDateTime_Tick(System.Object sender, System.EventArgs e)
        {
            // Runs every 1000 ms through TDateTime. The month name comes from the current culture.
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }
        /// <summary>
        /// Stays false while FrmLoad binds the grid, so the SelectionChanged events raised by that
        /// binding do not call LoadFieldsFromCurrentRow.
        /// </summary>
        private bool ProgramLoaded = false;
        private void FrmLoad(System.Object sender, System.EventArgs e)
        {
            // Fills the status bar and the caption from MyUser and GlobalVar. The company string
            // is appended to "Gestion Sites" with no separator.
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            Text = "Gestion Sites" + GlobalVar.StringCompany;

            // Starts at "0" so the Id label holds a number before any row is loaded.
            LblIdSite.Text = "0";
            // CheckLevelAcces is called with the screen key "GestionSites". Application.Exit only
            // posts the shutdown and returns, so the load returns after the message.
            if ((_readWriteData.CheckLevelAcces("GestionSites", MyUser.Level) == false))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
                Application.Exit();
                return;
            }
            // The grid is bound first and the fields are then filled from its current row.
            // ProgramLoaded becomes true only after that, so later selection changes take over
            // keeping the fields in step.
            LoadDataTodataGrid();
            LoadFieldsFromCurrentRow();

            ProgramLoaded = true;

            // Chk_Enter is attached here to four check boxes. ChkCommandesInterneIniquement
            // already gets it from the designer.
            ChkActif.Enter += this.Chk_Enter;
            ChkCommandesNonFoodAutorisees.Enter += this.Chk_Enter;
            ChkSiteExterne.Enter += this.Chk_Enter;
            ChkVisibleDansGestionCommandeInterne.Enter += this.Chk_Enter;
        }
        private void SaveRecord()
        {
            // The short name is the only field checked before saving. An empty or all-space value
            // stops the save and shows a message.
            if ((TxtNomCourt.Text.Trim() == ""))
            {
                MessageBox.Show("Le nom court est manquant...");
                return;
            }
            try
            {
                // Both commands are built inside the try. A numeric text box that does not parse
                // makes Convert throw, and the catch below logs and shows the error. For example,
                // an empty TxtOrdreAffichage stops the save this way.
                if (NewRecord) 
                {
                    // The short name is stored in lower case. The insert also sets
                    // CommandeDefinitive, CommandeNonFoodDefinitive and both in-use fields to
                    // empty or false values. The update sets CommandeNonFoodDefinitive to false
                    // but leaves those other three out.
                    var command = new InsertSiteCommand
                    {
                        Nom = TxtNomCourt.Text.Trim().ToLower(),
                        NomComplet = TxtNomComplet.Text.Trim(),
                        Adresse = TxtAdresse.Text.Trim(),
                        Tel = TxtTel.Text.Trim(),
                        Email = TxtEMail.Text.Trim().ToString(),
                        NomResponsable = TxtNomResponsable.Text.Trim().ToString(),
                        GsmResponsable = TxtGsm.Text.Trim().ToString(),
                        Color = LblColorSite1.Text.Trim().ToString(),
                        Actif = ChkActif.Checked,
                        Externe = ChkSiteExterne.Checked,
                        OrdreAffichage = Convert.ToInt32(TxtOrdreAffichage.Text),
                        VisibleDansGestionCommandeInterne = ChkVisibleDansGestionCommandeInterne.Checked,
                        CommandesNonFoodAutorisees = ChkCommandesNonFoodAutorisees.Checked,
                        CommandeNonFoodDefinitive = false,
                        CommandeInterneUniquement = ChkCommandesInterneIniquement.Checked,
                        TvaApplication = CbTva.Text,
                        NumeroTva = TxtNumeroTva.Text,
                        NombreJoursEcheanceFacture = Convert.ToInt32(TxtNombreJourEcheance.Text),
                        CoeficientCalculPrixVenteShop = Convert.ToDecimal(TxtCoeficientCalculPrixVenteShop.Text),
                        CommandeDefinitive = false,
                        CommandeInUseBy = "",
                        CommandeInUseOnMachine = ""
                    };
                    _siteService.Insert(command);
                }
                else
                {
                    var command = new UpdateSiteCommand
                    {
                        Id = Convert.ToInt32(LblIdSite.Text),
                        Nom = TxtNomCourt.Text.Trim().ToLower(),
                        NomComplet = TxtNomComplet.Text.Trim(),
                        Adresse = TxtAdresse.Text.Trim(),
                        Tel = TxtTel.Text.Trim(),
                        Email = TxtEMail.Text.Trim().ToString(),
                        NomResponsable = TxtNomResponsable.Text.Trim().ToString(),
                        GsmResponsable = TxtGsm.Text.Trim().ToString(),
                        Color = LblColorSite1.Text.Trim().ToString(),
                        Actif = ChkActif.Checked,
                        Externe = ChkSiteExterne.Checked,
                        OrdreAffichage = Convert.ToInt32(TxtOrdreAffichage.Text),
                        VisibleDansGestionCommandeInterne = ChkVisibleDansGestionCommandeInterne.Checked,
                        CommandesNonFoodAutorisees = ChkCommandesNonFoodAutorisees.Checked,
                        CommandeNonFoodDefinitive = false,
                        CommandeInterneUniquement = ChkCommandesInterneIniquement.Checked,
                        TvaApplication = CbTva.Text,
                        NumeroTva = TxtNumeroTva.Text,
                        NombreJoursEcheanceFacture = Convert.ToInt32(TxtNombreJourEcheance.Text),
                        CoeficientCalculPrixVenteShop = Convert.ToDecimal(TxtCoeficientCalculPrixVenteShop.Text)
                    };
                    _siteService.Update(command);
                }
                NewRecord = false;
                // The journal entry records the user, the machine name from the COMPUTERNAME
                // environment variable, the site Id text and the form Name. NewRecord has already
                // been reset at this point.
                _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Detail Site Record SUCCESS of " + LblIdSite.Text + " NewRecord is " + NewRecord, Name);
            }
            catch (Exception ex)
            {
                // On failure NewRecord keeps its value, so retrying a failed insert inserts again
                // instead of updating.
                _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Detail Site Record FAULT of " + LblIdSite.Text + " NewRecord is " + NewRecord + " - " + ex.Message, Name);
                MessageBox.Show(ex.Message);
                // The fields keep what was typed, so that it can be corrected and saved again.
                return;
            }

            // The grid is reloaded after a save. Rebinding can change the current row, and once
            // ProgramLoaded is set this reloads the fields from the grid.
            LoadDataTodataGrid();
        }
        private void LoadDataTodataGrid()
        {
            // The result is copied into a List before binding. The grid then shows a snapshot and
            // sees service changes only on the next call.
            var data = _siteService.GetAll();
            DgSite.DataSource = data.ToList();

            DgSite.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgSite.ScrollBars = ScrollBars.Vertical;
            DgSite.RowHeadersVisible = false;
            DgSite.ColumnHeadersVisible = true;

            DgSite.Columns["Nom"].Width = 60;
            DgSite.Columns["Nom"].HeaderText = "Nom court";
            DgSite.Columns["NomComplet"].Width = 120;
            DgSite.Columns["NomComplet"].HeaderText = "Nom long";
            
            // Only the short and long names stay visible. Every other property is hidden but
            // remains readable through the row's cells.
            DgSite.Columns["Adresse"].Visible = false;
            DgSite.Columns["Id"].Visible = false;
            DgSite.Columns["Tel"].Visible = false;
            DgSite.Columns["Email"].Visible = false;
            DgSite.Columns["NomResponsable"].Visible = false;
            DgSite.Columns["GsmResponsable"].Visible = false;
            DgSite.Columns["Actif"].Visible = false;
            DgSite.Columns["CommandeDefinitive"].Visible = false;
            DgSite.Columns["CommandeNonFoodDefinitive"].Visible = false;
            DgSite.Columns["VisibleDansGestionCommandeInterne"].Visible = false;
            DgSite.Columns["CommandesNonFoodAutorisees"].Visible = false;
            DgSite.Columns["Color"].Visible = false;
            DgSite.Columns["Externe"].Visible = false;
            DgSite.Columns["CommandeInUseOnMachine"].Visible = false;
            DgSite.Columns["Externe"].Visible = false;
            DgSite.Columns["OrdreAffichage"].Visible = false;
            DgSite.Columns["CommandeInUseBy"].Visible = false;
            DgSite.Columns["CommandeInterneUniquement"].Visible = false;
            DgSite.Columns["TvaApplication"].Visible = false;
            DgSite.Columns["NumeroTva"].Visible = false;
            DgSite.Columns["NombreJoursEcheanceFacture"].Visible = false;
            DgSite.Columns["CoeficientCalculPrixVenteShop"].Visible = false;

            if ((DgSite.Rows.Count > 0))
            {
                // Stretches the long-name column across the rest of the grid. With the designer
                // width of 891 and the short-name width of 60, it becomes 891 - 60 - 19 = 812.
                DgSite.Columns["NomComplet"].Width = DgSite.Width - DgSite.Columns["Nom"].Width - 19;
            }
        }

        private void LblColorClick(System.Object sender, System.EventArgs e)
        {
            // The dialog result is not checked. After Cancel, whatever CDColor.Color already holds
            // is applied again.
            CDColor.ShowDialog();
            LblColorSite.BackColor = CDColor.Color;
            // The colour is stored as three zero-padded 3-digit components, so the string is
            // always 9 characters long; for example, R=255, G=8, B=64 gives "255008064".
            // LoadFieldsFromCurrentRow depends on these fixed positions to read it back.
            LblColorSite1.Text = CDColor.Color.R.ToString("000") + CDColor.Color.G.ToString("000") + CDColor.Color.B.ToString("000");
        }
        private void BtnSave_Click(System.Object sender, System.EventArgs e)
        {
            // F10 in Txt_KeyDown reaches the same save.
            SaveRecord();
        }

        /// <summary>
        /// The designer attaches this and the other Txt_ handlers only to TxtNomComplet. Enter
        /// moves focus on through SendKeys, F8 starts a new record and F10 saves.
        /// </summary>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return))
            {
                SendKeys.Send("({TAB})");
            }
            if ((e.KeyCode == Keys.F8))
            {
                CreateNewRecord();
            }
            if ((e.KeyCode == Keys.F10))
            {
                SaveRecord();
            }
        }
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows the carriage-return character that follows the Enter key, so the text box
            // does not act on it again.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
            }
        }
        private void Txt_Leave(object sender, System.EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.White;
            LblInfoChamps.Text = "";
        }

        private void Txt_Enter(object sender, System.EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            txtBox.BackColor = Color.LightBlue;

            // The hint is chosen by the control's Name. A text box that has no case here is
            // highlighted but leaves the status hint unchanged.
            switch (txtBox.Name)
            {
                case "TxtNomComplet":
                    {
                        LblInfoChamps.Text = "Nom complet du Site";
                        break;
                    }

                case "TxtNomCourt":
                    {
                        LblInfoChamps.Text = "Nom court du site ( max 10 car. )";
                        break;
                    }

                case "TxtAdresse":
                    {
                        LblInfoChamps.Text = "Adresse du site";
                        break;
                    }

                case "TxtTel":
                    {
                        LblInfoChamps.Text = "Numéro de telephone du site";
                        break;
                    }

                case "TxtNomResponsable":
                    {
                        LblInfoChamps.Text = "NOm du responsable du site";
                        break;
                    }

                case "TxtGsm":
                    {
                        LblInfoChamps.Text = "Numero de Gsm du responsable du site";
                        break;
                    }

                case "TxtEMail":
                    {
                        LblInfoChamps.Text = "Adresse mail du responsable du site";
                        break;
                    }

                case "TxtOrdreAffichage":
                    {
                        LblInfoChamps.Text = "Ordre d'afichage du site dans les écrans";
                        break;
                    }
            }
        }
        private void DgSelectionChanged(System.Object sender, System.EventArgs e)
        {
            // Before FrmLoad finishes, selection events from binding are ignored. After that,
            // every row change, including one caused by the reload after a save, overwrites the
            // fields.
            if (ProgramLoaded)
                LoadFieldsFromCurrentRow();
        }
        private void BtnNew_Click(System.Object sender, System.EventArgs e)
        {
            CreateNewRecord();
        }
        private void LoadFieldsFromCurrentRow()
        {
            // Reading an existing row always puts the form back in update mode.
            NewRecord = false;
            var sColor = "";
            // With no current row, for example an empty list, the fields keep their previous
            // contents.
            if ((DgSite.CurrentRow != null))
            {
                // Each cell value is converted with ToString. Only NumeroTva is tested for null;
                // the other cells are expected to hold values.
                TxtTel.Text = DgSite.CurrentRow.Cells["Tel"].Value.ToString().Trim();
                TxtGsm.Text = DgSite.CurrentRow.Cells["GsmResponsable"].Value.ToString().Trim();
                TxtAdresse.Text = DgSite.CurrentRow.Cells["Adresse"].Value.ToString().Trim();
                TxtNomCourt.Text = DgSite.CurrentRow.Cells["Nom"].Value.ToString().Trim();
                TxtNomComplet.Text = DgSite.CurrentRow.Cells["NomComplet"].Value.ToString().Trim();
                TxtNomResponsable.Text = DgSite.CurrentRow.Cells["NomResponsable"].Value.ToString().Trim();
                TxtEMail.Text = DgSite.CurrentRow.Cells["Email"].Value.ToString().Trim();
                ChkActif.Checked = Convert.ToBoolean(DgSite.CurrentRow.Cells["Actif"].Value);
                ChkVisibleDansGestionCommandeInterne.Checked = Convert.ToBoolean(DgSite.CurrentRow.Cells["VisibleDansGestionCommandeInterne"].Value);
                ChkCommandesNonFoodAutorisees.Checked = Convert.ToBoolean(DgSite.CurrentRow.Cells["CommandesNonFoodAutorisees"].Value);
                TxtOrdreAffichage.Text = DgSite.CurrentRow.Cells["OrdreAffichage"].Value.ToString().Trim();
                ChkSiteExterne.Checked = Convert.ToBoolean(DgSite.CurrentRow.Cells["Externe"].Value);
                LblIdSite.Text = DgSite.CurrentRow.Cells["Id"].Value.ToString();
                LblColorSite1.Text = DgSite.CurrentRow.Cells["Color"].Value.ToString().Trim();
                sColor = DgSite.CurrentRow.Cells["Color"].Value.ToString().Trim();
                ChkCommandesInterneIniquement.Checked = Convert.ToBoolean(DgSite.CurrentRow.Cells["CommandeInterneUniquement"].Value);
                // Rebuilds the swatch colour from the fixed positions of the stored string. For
                // "255008064", the substrings "255", "008" and "064" give R=255, G=8, B=64. A
                // string shorter than 9 characters makes Substring throw.
                LblColorSite.BackColor = Color.FromArgb(Convert.ToInt32(sColor.Substring(0, 3)), Convert.ToInt32(sColor.Substring(3, 3)), Convert.ToInt32(sColor.Substring(6, 3)));
                CbTva.Text = DgSite.CurrentRow.Cells["TvaApplication"].Value.ToString();
                TxtNombreJourEcheance.Text = DgSite.CurrentRow.Cells["NombreJoursEcheanceFacture"].Value.ToString().Trim();
                TxtNumeroTva.Text = (DgSite.CurrentRow.Cells["NumeroTva"].Value == null) ? "" : DgSite.CurrentRow.Cells["NumeroTva"].Value.ToString().Trim();
                // The shop price coefficient, which both save commands carry back.
                TxtCoeficientCalculPrixVenteShop.Text = Convert.ToDecimal( DgSite.CurrentRow.Cells["CoeficientCalculPrixVenteShop"].Value).ToString("0.00");
            }
        }
        private void CreateNewRecord()
        {
            // Sets the defaults a new site is saved with. The numeric boxes get "90", "0" and "1",
            // so an untouched form still parses in SaveRecord.
            NewRecord = true;
            TxtGsm.Text = "";
            TxtTel.Text = "";
            TxtAdresse.Text = "0";
            TxtNomCourt.Text = "";
            TxtNomComplet.Text = "";
            TxtNomResponsable.Text = "";
            TxtEMail.Text = "";
            TxtOrdreAffichage.Text = "90";
            ChkActif.Checked = true;
            ChkVisibleDansGestionCommandeInterne.Checked = true;
            ChkCommandesNonFoodAutorisees.Checked = false;
            ChkSiteExterne.Checked = false;
            // Only the stored colour string is reset to 128128128. LblColorSite keeps the previous
            // site's swatch until a colour is picked.
            LblColorSite1.Text = "128128128";
            TxtNomComplet.Focus();
            LblIdSite.Text = "0";
            ChkCommandesInterneIniquement.Checked = false;
            TxtCoeficientCalculPrixVenteShop.Text = "1";
            // Index 0 selects the first designer item, "NORMAL".
            CbTva.SelectedIndex = 0;
            TxtNombreJourEcheance.Text = "0";
            TxtNumeroTva.Text = "";
        }
        private void FrmActivated(object sender, EventArgs e)
        {
            // Records this module as in use through the user session, keyed by
            // GlobalVar.IdCustomer, ProductName and the form Name.
            this._userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Chk_Enter(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;

            // Like Txt_Enter, this picks the hint by control Name. A name with no case leaves the
            // hint unchanged.
            switch (checkBox.Name)
            {
                case "ChkCommandesInterneIniquement":
                    {
                        LblInfoChamps.Text = "Uniquement pour le picking du stock interne";
                        break;
                    }

                case "ChkCommandesNonFoodAutorisees":
                    {
                        LblInfoChamps.Text = "Autorise le site aux commandes non food";
                        break;
                    }

                case "ChkVisibleDansGestionCommandeInterne":
                    {
                        LblInfoChamps.Text = "Le site sera visible dans le gestion interne des commandes";
                        break;
                    }

                case "ChkSiteExterne":
                    {
                        LblInfoChamps.Text = "Spécifie que le site est externe a l'organisation";
                        break;
                    }

                case "ChkActif":
                    {
                        LblInfoChamps.Text = "Le site est actif ou non dans la gestion et les commandes";
                        break;
                    }
            }
        }

        private void Chk_Leave(object sender, EventArgs e)
        {
            // The designer attaches this only to ChkCommandesInterneIniquement.
            LblInfoChamps.Text = "";
        }
    }
}
