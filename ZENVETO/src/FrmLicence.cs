using System;
using System.Drawing;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Enums;
using TorviZa.Interfaces;
using TorviZa.Models;

namespace ZENVETO;

/// <summary>
/// One customer licence, opened from the maker's licence list (FrmGestionUsers, "Voir"): pack,
/// modules, number of users, order forms and recipe packs, activation and deactivation. Every
/// change stays on screen until "Enregistrer", which writes the row through
/// IZaltariaLicence.UpdateKeys for that customer. The licence of this installation, read at
/// start-up by FrmMain, is only touched when the row shown is its own.
/// </summary>
public partial class FrmLicence : Form
{
    #region Injections

    private readonly IZaltariaLicence _licenceService;

    #endregion

    #region Variables Locales

    /// <summary>
    /// The licence as stored; it is replaced by what UpdateKeys returns after each save.
    /// </summary>
    private LicenceModel _licence;
    /// <summary>
    /// Activation state waiting for "Enregistrer"; the two buttons of the Activation box change
    /// only these.
    /// </summary>
    private bool _isActive;
    private DateTime? _deactivationDate;
    /// <summary>
    /// True while FillFields writes the controls, so their change events do not count as edits.
    /// </summary>
    private bool _chargement;
    private bool _modifie;

    #endregion

    public FrmLicence(LicenceModel licence, IZaltariaLicence licenceService)
    {
        _licence = licence;
        _licenceService = licenceService;
        InitializeComponent();
    }

    private void FrmLicence_Load(object sender, EventArgs e)
    {
        // Same gate as the licence list that opens this form.
        if (MyUser.Level <= 99)
        {
            MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
            Close();
            return;
        }
        if (_licence == null)
        {
            MessageBox.Show("Licence introuvable.");
            Close();
            return;
        }

        Text = "Licence - " + _licence.CustomerName;
        FillFields(_licence);
    }

    #region Affichage

    /// <summary>
    /// Writes the licence into the controls. The combo index is the PackType value minus one, so
    /// a pack of 0 (no named pack) leaves the combo empty.
    /// </summary>
    private void FillFields(LicenceModel licence)
    {
        _chargement = true;

        LblClient.Text = licence.CustomerName ?? "";
        LblCustomerId.Text = licence.CustomerId ?? "";
        LblNameSpace.Text = licence.NameSpace ?? "";
        LblEmail.Text = licence.Email ?? "";
        LblUpdateDate.Text = licence.UpdateDate.HasValue ? licence.UpdateDate.Value.ToString("dd/MM/yyyy HH:mm") : "";

        CbPack.SelectedIndex = licence.PackType is PackType.Basic or PackType.Pro or PackType.Premium ? (int)licence.PackType - 1 : -1;
        ChkImpression.Checked = licence.HasImpression;
        ChkAncienClient.Checked = licence.IsOldCustomer;

        ChkValeursNutritionnelles.Checked = licence.ValeursNutritionnelles;
        ChkFusionRecette.Checked = licence.FusionRecette;
        ChkFicheDeCout.Checked = licence.FicheDeCout;
        ChkFichesDeProduction.Checked = licence.FichesDeProduction;
        ChkFichesProduitsEtFabrication.Checked = licence.FichesProduitsEtFabrication;
        ChkExportFichesExcel.Checked = licence.ExportFichesExcel;
        ChkImportExcel.Checked = licence.ImportExcel;
        ChkTracabilite.Checked = licence.Tracabilite;
        ChkGestionNonFood.Checked = licence.GestionNonFood;
        ChkFacturationEtAnnexes.Checked = licence.FacturationEtAnnexes;

        // Values outside the boxes' ranges are clamped, so a bad stored number cannot throw here.
        NumUtilisateurs.Value = Math.Min(NumUtilisateurs.Maximum, Math.Max(NumUtilisateurs.Minimum, licence.NumberUser));
        NumBonsCommande.Value = Math.Min(NumBonsCommande.Maximum, Math.Max(NumBonsCommande.Minimum, licence.NbCommandesSites));
        NumPacksRecettes.Value = Math.Min(NumPacksRecettes.Maximum, Math.Max(NumPacksRecettes.Minimum, licence.PacksRecettes));

        _isActive = licence.IsActive;
        _deactivationDate = licence.DeactivationDate;

        _chargement = false;
        _modifie = false;
        ShowActivation();
        ShowPrice();
    }

    /// <summary>
    /// The price of the formula as shown in the controls, and the number of recipes it allows
    /// (the same rule as FrmMain: old customers 10000, otherwise the pack's count plus 20 per
    /// recipe pack).
    /// </summary>
    private void ShowPrice()
    {
        if (CbPack.SelectedIndex < 0)
        {
            LblPrix.Text = "Prix de la formule : -";
            LblRecettes.Text = "";
            return;
        }
        var licence = BuildLicenceFromFields();
        LblPrix.Text = $"Prix de la formule : {_licenceService.CalculatePackPrice(licence)} € HTVA";

        int recettes = licence.IsOldCustomer ? 10000 : _licenceService.GetNumberOfRecipes(licence.PackType);
        if (licence.PackType != PackType.Premium)
        {
            recettes += licence.PacksRecettes * ZaltariaLicence.nbAddedRecipes;
        }
        LblRecettes.Text = recettes >= ZaltariaLicence.nbRecettesPremium ? "Recettes illimitées" : $"{recettes} recettes";
    }

    private void ShowActivation()
    {
        string etat;
        if (_isActive)
        {
            etat = "Licence active";
            LblEtat.ForeColor = Color.DarkGreen;
        }
        else if (_deactivationDate.HasValue && DateTime.Now < _deactivationDate.Value)
        {
            // FrmMain only warns until this date, and stops the program after it.
            etat = "Désactivation prévue le " + _deactivationDate.Value.ToString("dd/MM/yyyy");
            LblEtat.ForeColor = Color.DarkOrange;
        }
        else
        {
            etat = _deactivationDate.HasValue
                ? "Licence désactivée depuis le " + _deactivationDate.Value.ToString("dd/MM/yyyy")
                : "Licence désactivée";
            LblEtat.ForeColor = Color.DarkRed;
        }

        if (_licence != null && (_isActive != _licence.IsActive || _deactivationDate != _licence.DeactivationDate))
        {
            etat += " (non enregistré)";
        }
        LblEtat.Text = etat;
        BtnReactiver.Enabled = !_isActive;
    }

    #endregion

    #region Modifications

    /// <summary>
    /// A copy of the stored licence carrying what the controls show, so fields this form does not
    /// edit (prices, name, name space, e-mail) keep their stored values.
    /// </summary>
    private LicenceModel BuildLicenceFromFields()
    {
        var licence = _licenceService.DuplicateLicence(_licence);
        if (CbPack.SelectedIndex >= 0)
        {
            licence.PackType = (PackType)(CbPack.SelectedIndex + 1);
        }
        licence.HasImpression = ChkImpression.Checked;
        licence.IsOldCustomer = ChkAncienClient.Checked;

        licence.ValeursNutritionnelles = ChkValeursNutritionnelles.Checked;
        licence.FusionRecette = ChkFusionRecette.Checked;
        licence.FicheDeCout = ChkFicheDeCout.Checked;
        licence.FichesDeProduction = ChkFichesDeProduction.Checked;
        licence.FichesProduitsEtFabrication = ChkFichesProduitsEtFabrication.Checked;
        licence.ExportFichesExcel = ChkExportFichesExcel.Checked;
        licence.ImportExcel = ChkImportExcel.Checked;
        licence.Tracabilite = ChkTracabilite.Checked;
        licence.GestionNonFood = ChkGestionNonFood.Checked;
        licence.FacturationEtAnnexes = ChkFacturationEtAnnexes.Checked;

        licence.NumberUser = Convert.ToInt32(NumUtilisateurs.Value);
        licence.NbCommandesSites = Convert.ToInt32(NumBonsCommande.Value);
        licence.PacksRecettes = Convert.ToInt32(NumPacksRecettes.Value);

        licence.IsActive = _isActive;
        licence.DeactivationDate = _deactivationDate;
        return licence;
    }

    private void Champ_Changed(object sender, EventArgs e)
    {
        if (_chargement) return;
        _modifie = true;
        ShowPrice();
    }

    private void CbPack_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (_chargement) return;
        // Same content as FrmPacks gives a pack when the customer moves up: Pro includes cost
        // sheets, production sheets and recipe merging; Premium adds nutrition values and at least
        // 3 users. Moving down unticks nothing; the modules stay as they are until changed here.
        _chargement = true;
        if (CbPack.SelectedIndex == (int)PackType.Pro - 1 || CbPack.SelectedIndex == (int)PackType.Premium - 1)
        {
            ChkFicheDeCout.Checked = true;
            ChkFichesDeProduction.Checked = true;
            ChkFusionRecette.Checked = true;
        }
        if (CbPack.SelectedIndex == (int)PackType.Premium - 1)
        {
            ChkValeursNutritionnelles.Checked = true;
            if (NumUtilisateurs.Value < 3) NumUtilisateurs.Value = 3;
        }
        _chargement = false;
        Champ_Changed(sender, e);
    }

    private void BtnDesactiver_Click(object sender, EventArgs e)
    {
        // DeactivationDialog writes the number of days (0 to 100) into GlobalVar.NumberOfDays, and
        // only on OK. The licence then stays usable, with a warning at each start, until that
        // date; 0 ends it at once.
        using (var deactivationDialog = new DeactivationDialog())
        {
            if (deactivationDialog.ShowDialog(this) != DialogResult.OK) return;
        }
        _isActive = false;
        _deactivationDate = DateTime.Now.AddDays(GlobalVar.NumberOfDays);
        _modifie = true;
        ShowActivation();
    }

    private void BtnReactiver_Click(object sender, EventArgs e)
    {
        _isActive = true;
        _deactivationDate = null;
        _modifie = true;
        ShowActivation();
    }

    private void BtnEnregistrer_Click(object sender, EventArgs e)
    {
        if (CbPack.SelectedIndex < 0)
        {
            MessageBox.Show("Veuillez choisir une formule.");
            return;
        }
        // UpdateKeys finds the row by customer id; without one it cannot find it.
        if (string.IsNullOrEmpty(_licence.CustomerId))
        {
            MessageBox.Show("Cette licence n'a pas d'identifiant client, elle ne peut pas être enregistrée.");
            return;
        }

        var tempLicence = BuildLicenceFromFields();
        var ancienPrix = _licenceService.CalculatePackPrice(_licence);
        var total = _licenceService.CalculatePackPrice(tempLicence);

        var result = MessageBox.Show($"Licence de {_licence.CustomerName}\r\n\r\nPrix de la formule actuelle : {ancienPrix}€ HTVA\r\nNouveau prix : {total}€ HTVA\r\n\r\nÊtes vous sûr de vouloir modifier cette licence ?",
            "Modification de la licence", MessageBoxButtons.YesNo);
        if (result != DialogResult.Yes) return;

        // CreateLicenceCommand leaves out the import key (LicKey13) and the deactivation date, and
        // takes the e-mail of this installation (GlobalVar.EmailAddress); left so, the save would
        // clear the first two and give the customer the maker's e-mail. They are set from the
        // licence shown.
        var command = _licenceService.CreateLicenceCommand(tempLicence);
        command.LicKey13 = tempLicence.ImportExcel;
        command.LicDeactivationDate = tempLicence.DeactivationDate;
        command.LicEmail = tempLicence.Email;

        LicenceModel updatedLicence;
        try
        {
            updatedLicence = _licenceService.UpdateKeys(_licence.CustomerId, command);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Enregistrement de la licence impossible.\r\n\r\n" + ex.Message);
            return;
        }

        // ChangeAccess sets the access flags of the running program (GlobalVar), so it is only
        // called when the row is this installation's own licence, and, as in FrmPacks, when it
        // moves to Pro or Premium, the two packs ChangeAccess knows. A customer's row never
        // touches them.
        if (_licence.CustomerId == GlobalVar.IdCustomer && tempLicence.PackType != _licence.PackType
            && tempLicence.PackType is PackType.Pro or PackType.Premium)
        {
            _licenceService.ChangeAccess(tempLicence);
        }

        _licence = updatedLicence ?? tempLicence;
        FillFields(_licence);
        MessageBox.Show("Licence enregistrée.");
    }

    private void BtnFermer_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void FrmLicence_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (_modifie && e.CloseReason == CloseReason.UserClosing)
        {
            var result = MessageBox.Show("Les modifications de la licence ne sont pas enregistrées.\r\nFermer quand même ?",
                "Licence", MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }
    }

    #endregion
}
