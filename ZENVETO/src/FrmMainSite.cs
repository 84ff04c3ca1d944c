/*
 * Main menu for one site. On load it fills the status bar, checks the site-order access flag,
 * reads the site id and name from the current user's registry key, and copies general parameters
 * into GlobalVar. Each button and its matching link label resolve a form from
 * SingleInstanceManagerWinForm.ServiceProvider, write this menu's site values into that form
 * type's static fields, then call Show, so those fields must be set before Show. General
 * parameters are fetched once, in the constructor. Every activation records this module as in use
 * through the user session.
 */
using TorviZa;
using TorviZa.Extensions;
using TorviZa.Interfaces;
using TorviZa.Models;
using System;
using System.Windows.Forms;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Win32;
using ZENVETO.Properties;

namespace ZENVETO
{
    public partial class FrmMainSite : Form
    {
        /// <summary>
        /// Used only in Activated, to record that this module is open.
        /// </summary>
        private readonly IZaltariaUserSession _userSession;
        /// <summary>
        /// Snapshot read once in the constructor and never refreshed while the form lives.
        /// </summary>
        private readonly ParamGenModel _parametresGeneraux;
        private readonly IParametreGenerauxService _parametresGenerauxService;
        /// <summary>
        /// Filled from the registry in Load; stays 0 when the key or value is absent, and is passed
        /// to each site child form.
        /// </summary>
        private int IdSite;
        private string NomSite = "";
        public FrmMainSite(IZaltariaUserSession userSession, IParametreGenerauxService parametresGenerauxService)
        {
            _userSession = userSession;
            _parametresGenerauxService = parametresGenerauxService;
            // Fetched before InitializeComponent so the values are ready when Load calls
            // LoadParametreGeneral.
            _parametresGeneraux = _parametresGenerauxService.Get();
            InitializeComponent();
        }
        private void FrmMainSite_Load(object sender, EventArgs e)
        {
            // Assigne les informations à la status Bar
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            // The company string is appended with no separator.
            Text = "Menu Site" + GlobalVar.StringCompany;

            if (GlobalVar.ACCES_CommandesSites == false)
            { MessageBox.Show("Vous n'avez pas d'acces a cette fonctionnalité...");
                // Application.Exit only requests shutdown and returns, so the registry reads and
                // the rest of this handler still run.
                Application.Exit();
            }
            // Lit la base de registry pour récupérer les informations sur le site
            IdSite = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\", "SiteId", "0"));
            // GetValue returns the default "0" when the value is missing and null when the key is
            // missing; the ?? keeps "0" in both cases. The id above goes through Convert.ToInt32,
            // which turns null or "0" into 0 and a stored "12" into 12, but throws on non-numeric
            // text.
            NomSite = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\", "SiteNom", "0")?.ToString() ?? "0";
            // The site name stands in the large blue header at the top of the menu.
            LblNomCourtMagasin.Text = NomSite;


            // Runs after the access check and registry reads, using the parameters fetched in the
            // constructor.
            LoadParametreGeneral();

            // Assigne le bulle au bouton
            BtnPertes.MouseEnter += Btn_MouseEnter;
            // With BtnPertes above, these join BtnInventaire, whose MouseEnter is wired in the
            // designer; BtnSortie has no MouseEnter hook.
            BtnCommandeSiteTactil.MouseEnter += Btn_MouseEnter;
            BtnPrintFicheTechnique.MouseEnter += Btn_MouseEnter;
            BtnStockDefautMagasin.MouseEnter += Btn_MouseEnter;
        }

        /// <summary>
        /// Copies only the settings that hold a value; a null one leaves the existing GlobalVar
        /// value untouched.
        /// </summary>
        public void LoadParametreGeneral()
        {
            var PourcentePerte = _parametresGeneraux.PourcentagePerteStatistiquePourMiseEnCouleur;
            // A null percentage keeps the previous GlobalVar threshold.
            if (PourcentePerte != null)
                GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur = Convert.ToDecimal(_parametresGeneraux.PourcentagePerteStatistiquePourMiseEnCouleur);

            // Both Autorisation flags are nullable booleans and are copied only when HasValue is
            // true.
            if (_parametresGeneraux.AutorisationShopChangeDatePerteInventaire.HasValue)
                GlobalVar.AutorisationShopChangeDatePerteInventaire = Convert.ToBoolean(_parametresGeneraux.AutorisationShopChangeDatePerteInventaire);

            if (_parametresGeneraux.AutorisationShopChangeDeSite.HasValue)
                GlobalVar.AutorisationShopChangeDeSite = Convert.ToBoolean(_parametresGeneraux.AutorisationShopChangeDeSite);
        }

        private void FrmMainSite_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing this menu ends the whole application, including any child forms still open.
            // Application.Exit closes this menu too, raising this event again (Mono does not stop
            // that second call, which would recurse without end).
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        /// <summary>
        /// Fires every 1000 ms. The format shows the day, the full month name in the current
        /// culture, the year and 24-hour time without seconds, so the text changes once a minute.
        /// Before the first tick the label shows its designer text.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        private void BtnStockDefautMagasin_Click(object sender, EventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmStockSiteDefaut>();
            {
                // The stock form gets only an origin marker, not the site id or name.
                FrmStockSiteDefaut._OrigineMenu = "SITE";
                frm.Show();
            }
        }

        private void BtnPrintFicheTechnique_Click(object sender, EventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmLectureFicheTechniqueTactil>();
            frm.Show();
        }

        private void BtnCommandeSiteTactil_Click(object sender, EventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmCommandesSiteTactil>();
            {
                // Static fields are written on the type, not on frm, and must be set before Show
                // so the form reads this site.
                FrmCommandesSiteTactil.IdSite = IdSite;
                FrmCommandesSiteTactil.NomSite = NomSite;
                frm.Show();
            }
        }

        private void BtnInventaire_Click(object sender, EventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmInventairePertesTactil>();
            {
                FrmInventairePertesTactil.IdSite = IdSite;
                FrmInventairePertesTactil.NomSite = NomSite;
                // The same form serves inventories and losses; NomTache chooses the mode, here
                // "Inventaires".
                FrmInventairePertesTactil.NomTache = "Inventaires";
                frm.Show();
            }
        }

        private void BtnPertes_Click(object sender, EventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmInventairePertesTactil>();
            {
                FrmInventairePertesTactil.IdSite = IdSite;
                FrmInventairePertesTactil.NomSite = NomSite;
                // Same form as the inventory button, switched to losses by NomTache.
                FrmInventairePertesTactil.NomTache = "Pertes";
                frm.Show();
            }
        }

        private void BtnCommandeNonFoodSiteTactil_Click(object sender, EventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmCommandesNonFoodSiteTactil>();
            {
                // Non-food orders receive the same site id and name as food orders.
                FrmCommandesNonFoodSiteTactil.IdSite = IdSite;
                FrmCommandesNonFoodSiteTactil.NomSite = NomSite;
                frm.Show();
            }
        }

        private void BtnSortie_Click(object sender, EventArgs e)
        {
            // This raises FormClosing with CloseReason.ApplicationExitCall, which the closing
            // handler lets through without calling Exit again.
            Application.Exit();
        }

        private void BtnStatPertes_Click(object sender, EventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmStatParGroupesUnSiteTactil>();
            {
                // Statistics are limited to the site read from the registry.
                FrmStatParGroupesUnSiteTactil.IdSite = IdSite;
                FrmStatParGroupesUnSiteTactil.NomSite = NomSite;
                frm.Show();
            }
        }
        
        private void BtnShowAllergenes_Click(object sender, EventArgs e)
        {
            // The allergen list is shown without any site value.
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmShowAllergenesTactil>();
            frm.Show();
        }

        /// <summary>
        /// Each link label repeats the action of the button above it; a change to one handler needs
        /// the same change in its twin.
        /// </summary>
        private void HlShowAllergenes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmShowAllergenesTactil>();
            frm.Show();
        }

        private void HLCommandeNonFood_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmCommandesNonFoodSiteTactil>();
            {
                FrmCommandesNonFoodSiteTactil.IdSite = IdSite;
                FrmCommandesNonFoodSiteTactil.NomSite = NomSite;
                frm.Show();
            }
        }

        private void HLStatPertes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmStatParGroupesUnSiteTactil>();
            {
                FrmStatParGroupesUnSiteTactil.IdSite = IdSite;
                FrmStatParGroupesUnSiteTactil.NomSite = NomSite;
                frm.Show();
            }
        }

        private void HLPertes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmInventairePertesTactil>();
            {
                FrmInventairePertesTactil.IdSite = IdSite;
                FrmInventairePertesTactil.NomSite = NomSite;
                // Must match BtnPertes_Click, including the "Pertes" task name.
                FrmInventairePertesTactil.NomTache = "Pertes";
                frm.Show();
            }
        }

        private void HLInventaires_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmInventairePertesTactil>();
            {
                FrmInventairePertesTactil.IdSite = IdSite;
                FrmInventairePertesTactil.NomSite = NomSite;
                // Must match BtnInventaire_Click, including the "Inventaires" task name.
                FrmInventairePertesTactil.NomTache = "Inventaires";
                frm.Show();
            }
        }

        private void BtnInventairesNF_Click(object sender, EventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmInventairePertesNonFoodTactil>();
            {
                FrmInventairePertesNonFoodTactil.NomSite = NomSite;
                FrmInventairePertesNonFoodTactil.IdSite = IdSite;
                // The non-food form uses its own task name, "InventairesNF", distinct from the
                // food form's values.
                FrmInventairePertesNonFoodTactil.NomTache = "InventairesNF";
                frm.Show();
            }
        }

        private void HLInventairesNF_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmInventairePertesNonFoodTactil>();
            {
                FrmInventairePertesNonFoodTactil.NomSite = NomSite;
                FrmInventairePertesNonFoodTactil.IdSite = IdSite;
                FrmInventairePertesNonFoodTactil.NomTache = "InventairesNF";
                frm.Show();
            }
        }

        private void HLCommande_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmCommandesSiteTactil>();
            {
                // Same static setup as BtnCommandeSiteTactil_Click.
                FrmCommandesSiteTactil.IdSite = IdSite;
                FrmCommandesSiteTactil.NomSite = NomSite;
                frm.Show();
            }
        }

        private void HLStockParDefaut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmStockSiteDefaut>();
            {
                // Mirrors BtnStockDefautMagasin_Click, origin "SITE" only.
                FrmStockSiteDefaut._OrigineMenu = "SITE";
                frm.Show();
            }
        }

        private void HLFichesTechnique_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmLectureFicheTechniqueTactil>();
            frm.Show();
        }

        /// <summary>
        /// Remplace la fonction StatuBarPanel1_MouseEnter
        /// </summary>
        private void Btn_MouseEnter(object sender, EventArgs e)
        {
            var nomBtn = (sender as Control)!.Name;

            // Whatever button raised the event, all six tooltip texts are set, so the first hover
            // over any hooked button arms the balloons for all of them, BtnSortie included. The
            // texts use NomSite as it stands at that hover.
            TtBulle.IsBalloon = true;
            TtBulle.ToolTipTitle = "Information";
            TtBulle.SetToolTip(BtnInventaire, "Encodage inventaires du magasin " + NomSite);
            TtBulle.SetToolTip(BtnPertes, "Encodage de pertes du magasin " + NomSite);
            TtBulle.SetToolTip(BtnStockDefautMagasin, "Encodage du stock par défaut du magasin " + NomSite);
            TtBulle.SetToolTip(BtnPrintFicheTechnique, "Lecture fiche technique produit");
            TtBulle.SetToolTip(BtnCommandeSiteTactil, "Encodage commande du magasin " + NomSite);
            TtBulle.SetToolTip(BtnSortie, "Sortie");
        }

        private void BtnCommandeSiteTactil_KeyDown(object sender, KeyEventArgs e)
        {
            // Local settings open only with Zaltaria+Alt+Shift+F12 while the food order button has
            // keyboard focus. ShowDialog blocks the menu until the settings form closes.
            if (e.Alt && e.Control && e.Shift && e.KeyCode == Keys.F12)
            {
                // Resolved only after the exact modifier combination matches; other keys on this
                // button do nothing here.
                var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmParametresLocaux>();
                frm.ShowDialog();
            }
        }

        private void FrmMainSite_Activated(object sender, EventArgs e)
        {
            // Activated fires on every return to this window, including after a child form closes,
            // so the module is recorded again each time; Name is the form's designer name.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }
    }
}
