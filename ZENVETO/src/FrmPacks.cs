/*
 * Lets a customer view their licence formula (Basic, Pro or Premium) and buy options or a higher
 * formula. On load, the form fetches the licence for GlobalVar.IdCustomer and its price from the
 * injected licence service. CheckFormula then styles the three formula buttons, and ChangeFields
 * fills in the column of the active formula. Each purchase handler edits a duplicate of the
 * licence and prices it. It then asks for a Yes/No confirmation and an EmailDialog OK, and only
 * after both does it persist through the licence service, notify through the mail service, store
 * the new price and redraw. _licence and _packPrice are the shared state the handlers read, so
 * FrmPack_Load must run before any click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Enums;
using TorviZa.Interfaces;
using TorviZa.Models;

namespace ZENVETO;

public partial class FrmPacks : Form
{
    #region Constantes

    /// <summary>
    /// Recipe counts per formula. The Basic and Pro values are the bases to which ChangeFields adds
    /// purchased recipe packs.
    /// </summary>
    public const int nbRecettesBasic = 40;
    public const int nbRecettesPro = 200;
    public const int nbRecettesPremium = 10000;
    /// <summary>
    /// Option prices shown on the "Pack ajouté" line of the confirmation dialogs. The total shown
    /// beside them comes from CalculatePackPrice, not from these constants.
    /// </summary>
    public const int prixValeursNutritionnelles = 20;
    public const int prixFicheCout = 10;
    public const int prixBonCommande = 30;
    public const int prixFichesProduction = 10;
    public const int prixUtilisateurAdditionnel = 10;
    public const int prixFusionRecette = 10;
    public const int prixRecetteAdditionnelle = 20;
    /// <summary>
    /// Recipes granted per purchased recipe pack. With PacksRecettes = 2, a Basic licence shows 40
    /// + 2 × 20 = 80 recettes.
    /// </summary>
    public const int nbAddedRecipes = 20;
    /// <summary>
    /// List prices without printing. ChangeFields shows them for the inactive formulas when the
    /// licence has no HasImpression, and compares the active price against them to decide whether a
    /// detail button appears.
    /// </summary>
    public const int prixBasicSansImpression = 29;
    public const int prixProSansImpression = 69;
    public const int prixPremiumSansImpression = 149;
    /// <summary>
    /// List prices with printing, used the same way when HasImpression is true. The Pro and Premium
    /// values are also shown as the new formula price in the switch dialogs.
    /// </summary>
    public const int prixPackBasic = 59;
    public const int prixPackPro = 129;
    public const int prixPackPremium = 249;

    #endregion

    #region Injections

    /// <summary>
    /// The licence service reads, duplicates, prices and persists licences. The mail service sends
    /// a notice after each confirmed change.
    /// </summary>
    private readonly IZaltariaLicence _licenceService;
    private readonly IMailService _mailService;

    #endregion

    #region Variables Locales

    /// <summary>
    /// Current licence of the customer. It is null-forgiven because it is only assigned in
    /// FrmPack_Load, so every handler depends on the form having loaded.
    /// </summary>
    private LicenceModel _licence = null!;
    /// <summary>
    /// Price of the current licence as computed by CalculatePackPrice. Handlers show it as the old
    /// price and pass it to the mail service, then replace it with the new total.
    /// </summary>
    private int _packPrice;

    #endregion

    public FrmPacks(IZaltariaLicence licenceService, IMailService mailService)
    {
        _licenceService = licenceService;
        _mailService = mailService;
        // The services are stored first. No licence is read until the Load event fires.
        InitializeComponent();
    }

    private void FrmPack_Load(object sender, EventArgs e)
    {
        _licence = _licenceService.Get(GlobalVar.IdCustomer);
        // The price must be known before ChangeFields runs, because ChangeFields prints _packPrice
        // and compares it with the list prices to toggle the detail buttons.
        _packPrice = _licenceService.CalculatePackPrice(_licence);

        // CheckFormula styles the formula buttons first. ChangeFields then greys, on top of that
        // styling, the option buttons for options already owned.
        CheckFormula(_licence.PackType);
        ChangeFields(_licence);
    }

    private void Btn_ValeursNutri_Click(object sender, EventArgs e)
    {
        // This parses as (PackType is Basic or Pro) && flag false. Nutritional values can
        // therefore be bought on Basic or Pro only while not yet active; on Premium, or once
        // active, the click does nothing.
        if (_licence.PackType is PackType.Basic or PackType.Pro && _licence.ValeursNutritionnelles == false)
        {
            // Changes are made on the duplicate, so _licence stays as it was if the user declines
            // at either dialog.
            var tempLicence = _licenceService.DuplicateLicence(_licence);
            tempLicence.ValeursNutritionnelles = true;
            var total = _licenceService.CalculatePackPrice(tempLicence);

            // Shows the current price, this option's list price and the total recomputed from the
            // duplicate.
            var result = MessageBox.Show($"Le coût de votre licence sera modifié par l’ajout de ce pack \r\n\r\nPrix de la formule : {_packPrice}€ HTVA\r\nPack ajouté : {prixValeursNutritionnelles}€\r\n\r\nTotal : {total}€ HTVA \r\n\r\nÊtes vous sûr de vouloir modifier votre abonnement ?", "Modification de la formule", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                var emailDialog = new EmailDialog();
                var dialogResult = emailDialog.ShowDialog();
                // Cancelling the email dialog returns before anything is persisted, mailed or
                // redrawn.
                if (dialogResult != DialogResult.OK) return;

                // From here on, _licence is the licence returned by the service, not the
                // duplicate.
                _licence = _licenceService.ActivateValeursNutritionnelles(tempLicence);

                // The mail receives the old _packPrice, so it has to be sent before _packPrice is
                // replaced by total.
                _mailService.SendMail("valeurs nutritionnelles", _packPrice, prixValeursNutritionnelles, total);
                _packPrice = total;
                // The display is refreshed from the edited duplicate.
                ChangeFields(tempLicence);
            }
        }
    }

    private void Btn_Fusion_Click(object sender, EventArgs e)
    {
        // Only a Basic licence can buy recipe fusion, and only once. Any other formula, or a
        // licence that already has fusion, ignores the click.
        if (_licence.PackType == PackType.Basic && _licence.FusionRecette == false)
        {
            var tempLicence = _licenceService.DuplicateLicence(_licence);
            tempLicence.FusionRecette = true;
            var total = _licenceService.CalculatePackPrice(tempLicence);

            var result = MessageBox.Show($"Le coût de votre licence sera modifié par l’ajout de ce pack \r\n\r\nPrix de la formule : {_packPrice}€ HTVA\r\nPack ajouté : {prixFusionRecette}€\r\n\r\nTotal : {total}€ HTVA\r\n\r\nÊtes vous sûr de vouloir modifier votre abonnement ?", "Modification de la formule", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                var emailDialog = new EmailDialog();
                var dialogResult = emailDialog.ShowDialog();
                if (dialogResult != DialogResult.OK) return;

                _licence = _licenceService.ActivateFusion(tempLicence);

                _mailService.SendMail("fusion des recettes", _packPrice, prixFusionRecette, total);
                _packPrice = total;
                ChangeFields(tempLicence);
            }
        }
    }

    private void Btn_Production_Click(object sender, EventArgs e)
    {
        // Production sheets follow the same rule: Basic only, and only while not yet owned.
        if (_licence.PackType == PackType.Basic && _licence.FichesDeProduction == false)
        {
            var tempLicence = _licenceService.DuplicateLicence(_licence);
            tempLicence.FichesDeProduction = true;
            var total = _licenceService.CalculatePackPrice(tempLicence);

            var result = MessageBox.Show($"Le coût de votre licence sera modifié par l’ajout de ce pack \r\n\r\nPrix de la formule : {_packPrice}€ HTVA\r\nPack ajouté : {prixFichesProduction}€\r\n\r\nTotal : {total}€ HTVA\r\n\r\nÊtes vous sûr de vouloir modifier votre abonnement ?", "Modification de la formule", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                var emailDialog = new EmailDialog();
                var dialogResult = emailDialog.ShowDialog();
                if (dialogResult != DialogResult.OK) return;

                _licence = _licenceService.ActivateProduction(tempLicence);

                _mailService.SendMail("Fiche de production", _packPrice, prixFichesProduction, total);
                _packPrice = total;
                ChangeFields(tempLicence);
            }
        }
    }

    private void Btn_Utilisateur_Click(object sender, EventArgs e)
    {
        // This handler has no guard, so each confirmed click adds exactly one user whatever the
        // formula.
        var tempLicence = _licenceService.DuplicateLicence(_licence);
        tempLicence.NumberUser += 1;
        var total = _licenceService.CalculatePackPrice(tempLicence);

        var result = MessageBox.Show($"Le coût de votre licence sera modifié par l’ajout de ce pack \r\n\r\nPrix de la formule : {_packPrice}€ HTVA\r\nPack ajouté : {prixUtilisateurAdditionnel}€\r\n\r\nTotal : {total}€ HTVA\r\n\r\nÊtes vous sûr de vouloir modifier votre abonnement ?", "Modification de la formule", MessageBoxButtons.YesNo);
        if (result == DialogResult.Yes)
        {
            var emailDialog = new EmailDialog();
            var dialogResult = emailDialog.ShowDialog();
            if (dialogResult != DialogResult.OK) return;

            // Counted options such as users are persisted through UpdateKeys, with a command built
            // from the duplicate, rather than through a dedicated activate call.
            _licence = _licenceService.UpdateKeys(GlobalVar.IdCustomer, _licenceService.CreateLicenceCommand(tempLicence));

            _mailService.SendMail("ajouter un utilisateur", _packPrice, prixUtilisateurAdditionnel, total);
            _packPrice = total;
            ChangeFields(tempLicence);
        }
    }

    private void Btn_Bon_Click(object sender, EventArgs e)
    {
        var tempLicence = _licenceService.DuplicateLicence(_licence);
        // Each confirmed click adds one order form (NbCommandesSites). No upper limit is checked
        // here.
        tempLicence.NbCommandesSites += 1;
        var total = _licenceService.CalculatePackPrice(tempLicence);

        var result = MessageBox.Show($"Le coût de votre licence sera modifié par l’ajout de ce pack \r\n\r\nPrix de la formule : {_packPrice}€ HTVA\r\nPack ajouté : {prixBonCommande}€\r\n\r\nTotal : {total}€ HTVA\r\n\r\nÊtes vous sûr de vouloir modifier votre abonnement ?", "Modification de la formule", MessageBoxButtons.YesNo);
        if (result == DialogResult.Yes)
        {
            var emailDialog = new EmailDialog();
            var dialogResult = emailDialog.ShowDialog();
            if (dialogResult != DialogResult.OK) return;

            _licence = _licenceService.UpdateKeys(GlobalVar.IdCustomer, _licenceService.CreateLicenceCommand(tempLicence));

            _mailService.SendMail("bon de commande", _packPrice, prixBonCommande, total);
            _packPrice = total;
            ChangeFields(tempLicence);
        }
    }

    private void Btn_Cout_Click(object sender, EventArgs e)
    {
        // Cost sheets can be bought on Basic only, and only while not yet owned.
        if (_licence.PackType == PackType.Basic && _licence.FicheDeCout == false)
        {
            var tempLicence = _licenceService.DuplicateLicence(_licence);
            tempLicence.FicheDeCout = true;
            var total = _licenceService.CalculatePackPrice(tempLicence);

            var result = MessageBox.Show($"Le coût de votre licence sera modifié par l’ajout de ce pack \r\n\r\nPrix de la formule : {_packPrice}€ HTVA\r\nPack ajouté : {prixFicheCout}€\r\n\r\nTotal : {total}€ HTVA\r\n\r\nÊtes vous sûr de vouloir modifier votre abonnement ?", "Modification de la formule", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                var emailDialog = new EmailDialog();
                var dialogResult = emailDialog.ShowDialog();
                if (dialogResult != DialogResult.OK) return;

                _licence = _licenceService.ActivateCout(tempLicence);

                _mailService.SendMail("Fiche de coût", _packPrice, prixFicheCout, total);
                _packPrice = total;
                ChangeFields(tempLicence);
            }
        }
    }

    private void Btn_Recettes_Click(object sender, EventArgs e)
    {
        // Recipe packs can be bought on any formula except Premium. Each confirmed purchase adds
        // one pack worth nbAddedRecipes recipes.
        if (_licence.PackType != PackType.Premium)
        {
            var tempLicence = _licenceService.DuplicateLicence(_licence);
            tempLicence.PacksRecettes += 1;
            var total = _licenceService.CalculatePackPrice(tempLicence);

            var result = MessageBox.Show($"Le coût de votre licence sera modifié par l’ajout de ce pack \r\n\r\nPrix de la formule : {_packPrice}€ HTVA\r\nPack ajouté : {prixRecetteAdditionnelle}€\r\n\r\nTotal : {total}€ HTVA\r\n\r\nÊtes vous sûr de vouloir modifier votre abonnement ?", "Modification de la formule", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                var emailDialog = new EmailDialog();
                var dialogResult = emailDialog.ShowDialog();
                if (dialogResult != DialogResult.OK) return;

                _licence = _licenceService.UpdateKeys(GlobalVar.IdCustomer, _licenceService.CreateLicenceCommand(tempLicence));

                _mailService.SendMail("recettes additionnelles", _packPrice, prixRecetteAdditionnelle, total);
                _packPrice = total;
                ChangeFields(tempLicence);
            }
        }
    }

    private void Btn_Pro_Click(object sender, EventArgs e)
    {
        // Only a Basic licence can switch to Pro.
        if (_licence.PackType == PackType.Basic)
        {
            var tempLicence = _licenceService.DuplicateLicence(_licence);
            // Pro is built as Basic plus cost sheets, production sheets and fusion. Nutritional
            // values, users, order forms and recipe packs keep their current values.
            tempLicence.FicheDeCout = true;
            tempLicence.FichesDeProduction = true;
            tempLicence.FusionRecette = true;
            tempLicence.PackType = PackType.Pro;
            var total = _licenceService.CalculatePackPrice(tempLicence);

            var result =
                MessageBox.Show($"Le coût de votre licence sera modifié \r\n\r\nPrix de la formule actuelle : {_packPrice}€ HTVA\r\nNouvelle formule : {prixPackPro}€ HTVA\r\nTotal : {total}€ HTVA\r\n\r\nÊtes vous sûr de vouloir modifier votre formule ?",
                    "Modification de la formule", MessageBoxButtons.YesNo);

            // Declining returns before the email dialog and leaves the licence unchanged.
            if (result != DialogResult.Yes) return;

            var emailDialog = new EmailDialog();
            var dialogResult = emailDialog.ShowDialog();
            if (dialogResult != DialogResult.OK) return;

            // The upgraded licence is persisted before the buttons are restyled. As a result,
            // DeactivateButtons, which reads _licence.IsOldCustomer, sees the stored licence.
            _licence = _licenceService.UpdateKeys(GlobalVar.IdCustomer, _licenceService.CreateLicenceCommand(tempLicence));

            CheckFormula(PackType.Pro);

            // ChangeAccess gets the duplicate. SendMailPack gets the stored licence and the price
            // from before the switch, which is why _packPrice is only updated afterwards.
            _licenceService.ChangeAccess(tempLicence);
            _mailService.SendMailPack(_licence, _packPrice);

            _packPrice = total;

            // The Basic column is reset to defaults because it no longer describes the licence.
            // ChangeFields then fills in the Pro column.
            ResetBasic();
            ChangeFields(tempLicence);
        }
    }

    private void Btn_Premium_Click(object sender, EventArgs e)
    {
        // Premium can be reached from Basic or from Pro.
        if (_licence.PackType != PackType.Premium)
        {
            var tempLicence = _licenceService.DuplicateLicence(_licence);
            tempLicence.ValeursNutritionnelles = true;
            tempLicence.FicheDeCout = true;
            tempLicence.FichesDeProduction = true;
            tempLicence.FusionRecette = true;
            // Premium includes at least 3 users: a licence with 1 user gets 3, and one with 5
            // keeps 5.
            tempLicence.NumberUser = _licence.NumberUser > 3 ? _licence.NumberUser : 3;
            tempLicence.PackType = PackType.Premium;
            var total = _licenceService.CalculatePackPrice(tempLicence);

            var result =
                MessageBox.Show($"Le coût de votre licence sera modifié\r\n\r\nPrix de la formule actuelle : {_packPrice}€ HTVA\r\nNouvelle formule : {prixPackPremium}€ HTVA\r\nTotal : {total}€ HTVA\r\n\r\nÊtes vous sûr de vouloir modifier votre formule ?",
                    "Modification de la formule", MessageBoxButtons.YesNo);

            if (result != DialogResult.Yes) return;

            var emailDialog = new EmailDialog();
            var dialogResult = emailDialog.ShowDialog();
            if (dialogResult != DialogResult.OK) return;

            _licence = _licenceService.UpdateKeys(GlobalVar.IdCustomer, _licenceService.CreateLicenceCommand(tempLicence));

            CheckFormula(PackType.Premium);

            _licenceService.ChangeAccess(tempLicence);
            _mailService.SendMailPack(_licence, _packPrice);

            _packPrice = total;

            // Both lower columns are reset, since either one could have been the previous formula.
            ResetBasic();
            ResetPro();
            ChangeFields(tempLicence);
        }
    }

    /// <summary>
    /// Styles the three formula buttons for the formula given in packName rather than _licence, so
    /// the upgrade handlers can pass the new formula directly. PackType values without a case leave
    /// the buttons as they are.
    /// </summary>
    private void CheckFormula(PackType packName)
    {
        switch (packName)
        {
            // On Basic, the option buttons keep their current colours; ChangeFields greys the ones
            // already owned. Both upgrades are offered with hand cursors, and the Pro and Premium
            // detail buttons are hidden.
            case PackType.Basic:
                Btn_Basic.Text = "Formule active : Basic";
                Btn_Basic.Cursor = Cursors.Default;
                Btn_Basic.BackColor = btnBasicColor;
                Btn_Basic.FlatAppearance.MouseOverBackColor = btnBasicColor;

                Btn_Premium.Text = "Basculer vers la formule Premium";
                Btn_Premium.Enabled = true;
                Btn_Premium.BackColor = btnPremiumColor;

                Btn_Pro.Text = "Basculer vers la formule Pro";
                Btn_Pro.Cursor = Cursors.Hand;
                Btn_Pro.BackColor = btnProColor;
                Btn_Pro.Enabled = true;

                Btn_Premium.Cursor = Cursors.Hand;
                Btn_Premium.ForeColor = SystemColors.ControlLightLight;
                Btn_Basic.ForeColor = SystemColors.ControlLightLight;
                Btn_Pro.ForeColor = SystemColors.ControlLightLight;

                Detail_Pro.Visible = false;
                Detail_Premium.Visible = false;
                break;
            case PackType.Pro:
                Btn_Pro.Text = "Formule active : Pro";
                Btn_Pro.ForeColor = SystemColors.ControlLightLight;
                Btn_Pro.Cursor = Cursors.Default;
                Btn_Pro.FlatAppearance.MouseOverBackColor = btnProColor;
                Btn_Pro.BackColor = btnProColor;

                // Basic is shown greyed as a lower formula, and Premium is the only upgrade left
                // offered.
                Btn_Basic.Text = "Formule Basic";
                Btn_Basic.ForeColor = SystemColors.ControlLightLight;
                Btn_Basic.BackColor = btnDisabled;
                Btn_Basic.FlatAppearance.MouseOverBackColor = btnDisabled;
                Btn_Basic.Cursor = Cursors.Default;

                Btn_Premium.Text = "Basculer vers la formule Premium";
                Btn_Premium.ForeColor = SystemColors.ControlLightLight;
                Btn_Premium.Enabled = true;
                Btn_Premium.BackColor = btnPremiumColor;
                Btn_Premium.Cursor = Cursors.Hand;

                Detail_Basic.Visible = false;
                Detail_Premium.Visible = false;

                // The options included in Pro are greyed by DeactivateButtons.
                DeactivateButtons(packName);
                break;
            case PackType.Premium:
                // Premium is the top formula. All three buttons get default cursors, and only the
                // Premium detail button is made visible.
                Btn_Premium.Text = "Formule active : Premium";
                Btn_Premium.ForeColor = SystemColors.ControlLightLight;
                Btn_Premium.BackColor = btnPremiumColor;
                Btn_Premium.FlatAppearance.MouseOverBackColor = btnPremiumColor;

                Btn_Basic.Text = "Formule Basic";
                Btn_Basic.BackColor = btnDisabled;
                Btn_Basic.FlatAppearance.MouseOverBackColor = btnDisabled;

                Btn_Pro.Text = "Formule Pro";
                Btn_Pro.BackColor = btnDisabled;
                Btn_Pro.FlatAppearance.MouseOverBackColor = btnDisabled;

                Btn_Basic.Cursor = Cursors.Default;
                Btn_Premium.Cursor = Cursors.Default;
                Btn_Pro.Cursor = Cursors.Default;

                Detail_Basic.Visible = false;
                Detail_Pro.Visible = false;
                Detail_Premium.Visible = true;

                DeactivateButtons(packName);
                break;
        }
    }

    /// <summary>
    /// Greys the option buttons a Pro or Premium licence no longer buys. It changes only colours
    /// and cursors and does not disable anything, so clicks still reach the handlers, whose own
    /// guards decide what happens.
    /// </summary>
    private void DeactivateButtons(PackType packName)
    {
        Btn_Fusion.BackColor = btnDisabled;
        Btn_Fusion.Cursor = Cursors.Default;
        Btn_Fusion.FlatAppearance.MouseOverBackColor = btnDisabled;

        Btn_Cout.BackColor = btnDisabled;
        Btn_Cout.Cursor = Cursors.Default;
        Btn_Cout.FlatAppearance.MouseOverBackColor = btnDisabled;

        Btn_Production.BackColor = btnDisabled;
        Btn_Production.Cursor = Cursors.Default;
        Btn_Production.FlatAppearance.MouseOverBackColor = btnDisabled;

        // Recipe packs are greyed on Premium and for licences flagged IsOldCustomer. This reads
        // _licence rather than packName.
        if (packName == PackType.Premium || _licence.IsOldCustomer)
        {
            Btn_Recettes.BackColor = btnDisabled;
            Btn_Recettes.Cursor = Cursors.Default;
            Btn_Recettes.FlatAppearance.MouseOverBackColor = btnDisabled;
        }

        // Nutritional values stay purchasable on Pro and are greyed only on Premium.
        if (packName == PackType.Premium)
        {
            Btn_ValeursNutri.BackColor = btnDisabled;
            Btn_ValeursNutri.Cursor = Cursors.Default;
            Btn_ValeursNutri.FlatAppearance.MouseOverBackColor = btnDisabled;
        }
    }

    private void ChangeFields(LicenceModel licence)
    {
        // Fills in only the column of licence.PackType with its options, counts and price. The
        // other two columns get list prices chosen by _licence.HasImpression.
        switch (licence.PackType)
        {
            case PackType.Basic:

                // Each option shows Properties.Resources.v when owned and x otherwise.
                Basic_Cout.Image = licence.FicheDeCout ? Properties.Resources.v : Properties.Resources.x;
                Basic_Production.Image = licence.FichesDeProduction ? Properties.Resources.v : Properties.Resources.x;
                Basic_Fusion.Image = licence.FusionRecette ? Properties.Resources.v : Properties.Resources.x;
                Basic_ValeursNutri.Image = licence.ValeursNutritionnelles ? Properties.Resources.v : Properties.Resources.x;

                // The user label is singular only for exactly 1. The order form label is singular
                // for 0 or 1: 0 gives "0 bon de commande" and 2 gives "2 bons de commande".
                Basic_Users.Text = licence.NumberUser == 1 ? $"{licence.NumberUser} utilisateur" : $"{licence.NumberUser} utilisateurs";
                // 40 plus 20 per pack, so PacksRecettes = 3 gives 100 recettes.
                Basic_Recipes.Text = $"{nbRecettesBasic + licence.PacksRecettes * nbAddedRecipes} recettes";
                Basic_Bon.Text = licence.NbCommandesSites <= 1 ? $"{licence.NbCommandesSites} bon de commande" : $"{licence.NbCommandesSites} bons de commande";

                // Buttons for owned options are greyed. Buttons for options not owned keep the
                // colour they already had.
                if (licence.FicheDeCout)
                {
                    Btn_Cout.BackColor = btnDisabled;
                    Btn_Cout.FlatAppearance.MouseOverBackColor = btnDisabled;
                    Btn_Cout.Cursor = Cursors.Default;
                }

                if (licence.FichesDeProduction)
                {
                    Btn_Production.BackColor = btnDisabled;
                    Btn_Production.FlatAppearance.MouseOverBackColor = btnDisabled;
                    Btn_Production.Cursor = Cursors.Default;
                }

                if (licence.FusionRecette)
                {
                    Btn_Fusion.Cursor = Cursors.Default;
                    Btn_Fusion.FlatAppearance.MouseOverBackColor = btnDisabled;
                    Btn_Fusion.BackColor = btnDisabled;
                }

                if (licence.ValeursNutritionnelles)
                {
                    Btn_ValeursNutri.Cursor = Cursors.Default;
                    Btn_ValeursNutri.FlatAppearance.MouseOverBackColor = btnDisabled;
                    Btn_ValeursNutri.BackColor = btnDisabled;
                }

                // The detail button shows only when the price differs from both Basic list prices.
                // A price of 59 or 29 hides it; any other value, such as a price raised by
                // options, shows it.
                if (_packPrice == prixPackBasic || _packPrice == prixBasicSansImpression)
                {
                    Detail_Basic.Visible = false;
                }
                else
                {
                    Detail_Basic.Visible = true;
                }

                Prix_Basic.Text = $"{_packPrice} €";
                // The inactive formulas show their list price: 129 and 249 with printing, or 69
                // and 149 without.
                Prix_Pro.Text = _licence.HasImpression ? $"{prixPackPro} €" : $"{prixProSansImpression} €";
                Prix_Premium.Text = _licence.HasImpression ? $"{prixPackPremium} €" : $"{prixPremiumSansImpression} €";
                break;
            case PackType.Pro:
                // On Pro, the nutritional values row changes only when the option is owned,
                // setting the v image and greying the purchase button together. Otherwise the
                // designer's x image stays.
                if (licence.ValeursNutritionnelles)
                {
                    Pro_ValeursNutri.Image = licence.ValeursNutritionnelles ? Properties.Resources.v : Properties.Resources.x;

                    Btn_ValeursNutri.Cursor = Cursors.Default;
                    Btn_ValeursNutri.FlatAppearance.MouseOverBackColor = btnDisabled;
                    Btn_ValeursNutri.BackColor = btnDisabled;
                }

                Pro_Bon.Text = licence.NbCommandesSites <= 1 ? $"{licence.NbCommandesSites} bon de commande" : $"{licence.NbCommandesSites} bons de commande";
                Pro_Users.Text = licence.NumberUser == 1 ? $"{licence.NumberUser} utilisateur" : $"{licence.NumberUser} utilisateurs";
                // Licences flagged IsOldCustomer show unlimited recipes. Others show 200 plus 20
                // per pack, so one pack gives 220.
                Pro_Recipes.Text = licence.IsOldCustomer ? "Recettes illimitées" : $"{nbRecettesPro + licence.PacksRecettes * nbAddedRecipes} recettes";

                Prix_Pro.Text = $"{_packPrice} €";
                Prix_Basic.Text = _licence.HasImpression ? $"{prixPackBasic} €" : $"{prixBasicSansImpression} €";
                Prix_Premium.Text = _licence.HasImpression ? $"{prixPackPremium} €" : $"{prixPremiumSansImpression} €";

                // Same rule as for Basic: 129 or 69 hides the detail button, and any other price
                // shows it.
                if (_packPrice == prixPackPro || _packPrice == prixProSansImpression)
                {
                    Detail_Pro.Visible = false;
                }
                else
                {
                    Detail_Pro.Visible = true;
                }
                break;
            case PackType.Premium:
                Premium_Bon.Text = licence.NbCommandesSites <= 1 ? $"{licence.NbCommandesSites} bon de commande" : $"{licence.NbCommandesSites} bons de commande";
                // The Premium users label always uses the plural form, whatever the count.
                Premium_Users.Text = $"{licence.NumberUser} utilisateurs";

                Prix_Premium.Text = $"{_packPrice} €";
                Prix_Basic.Text = _licence.HasImpression ? $"{prixPackBasic} €" : $"{prixBasicSansImpression} €";
                Prix_Pro.Text = _licence.HasImpression ? $"{prixPackPro} €" : $"{prixProSansImpression} €";

                // 249 or 149 hides the Premium detail button, and any other price shows it.
                if (_packPrice == prixPackPremium || _packPrice == prixPremiumSansImpression)
                {
                    Detail_Premium.Visible = false;
                }
                else
                {
                    Detail_Premium.Visible = true;
                }
                break;
        }
    }

    /// <summary>
    /// Returns the Basic column to its defaults once the licence has left Basic: no options, 1
    /// user, 40 recipes, no order form, and the list price chosen by HasImpression.
    /// </summary>
    private void ResetBasic()
    {
        Basic_Cout.Image = Properties.Resources.x;
        Basic_Production.Image = Properties.Resources.x;
        Basic_Fusion.Image = Properties.Resources.x;
        Basic_ValeursNutri.Image = Properties.Resources.x;

        Basic_Users.Text = $"1 utilisateur";
        Basic_Recipes.Text = $"{nbRecettesBasic} recettes";
        Basic_Bon.Text = $"0 bon de commande";

        Prix_Basic.Text = _licence.HasImpression ? $"{prixPackBasic} €" : $"{prixBasicSansImpression} €";
    }

    /// <summary>
    /// Returns the Pro column to its defaults after a switch to Premium. The recipe text is written
    /// as 200, the same value as nbRecettesPro.
    /// </summary>
    private void ResetPro()
    {
        Pro_Users.Text = $"1 utilisateur";
        Pro_Recipes.Text = $"200 recettes";
        Pro_Bon.Text = $"0 bon de commande";
        
        Prix_Pro.Text = _licence.HasImpression ? $"{prixPackPro} €" : $"{prixProSansImpression} €";
    }

    private void Detail_Click(object sender, EventArgs e)
    {
        // All three detail buttons share this handler. The dialog always gets the current licence
        // and price, whichever button was clicked, and is opened modeless with Show.
        new DetailDialog(_licence, _packPrice).Show();
    }
}
