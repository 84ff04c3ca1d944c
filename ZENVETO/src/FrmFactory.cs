/*
 * Lets the user view and edit the company record returned by the factory service. On load the form
 * checks the user's access level, then reads the record and copies its fields into the text boxes,
 * the country combo box and the logo picture. ReadDataFactoryFromSql gets a second instance of
 * this form from the service provider and uses its wrapper properties to carry the values, so data
 * goes service → carrier form → this form's controls. Saving builds an update command from the
 * trimmed control texts and writes a journal entry. The logo is stored on its own as soon as a
 * picture file is chosen.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using TorviZa;
using TorviZa.Models;
using TorviZa.Commands;
using TorviZa.Interfaces;
using ZENVETO.Interfaces;
using Microsoft.Extensions.DependencyInjection;

namespace ZENVETO;

public partial class FrmFactory : Form
{
    /// <summary>
    /// Status set by ReadDataFactoryFromSql: -1 when the service returned no record, 0 when the
    /// fields were filled. It is read and written through _ReturnedClassValue.
    /// </summary>
    private short Internal_ReturnedClassValue;
    private readonly IFactoryService _factoryService;
    private readonly IZaltariaUserSession _userSession;
    private readonly IReadWriteData _readWriteData;

    // Propriétés publiques pour accès aux contrôles
    public Image? _Logo { get => PbLogo.BackgroundImage; set => PbLogo.BackgroundImage = value; }
    /// <summary>
    /// These wrappers keep no state of their own; each one reads or writes the matching control.
    /// The values exist only as long as the controls of that form instance do.
    /// </summary>
    public short _ReturnedClassValue { get => Internal_ReturnedClassValue; set => Internal_ReturnedClassValue = value; }
    public string _Nom { get => TxtNom.Text; set => TxtNom.Text = value; }
    public string _Adresse { get => TxtAdresse.Text; set => TxtAdresse.Text = value; }
    public string _Pays { get => CbPays.Text; set => CbPays.Text = value; }
    public string _Tel { get => TxtTel.Text; set => TxtTel.Text = value; }
    public string _Gsm { get => TxtGsm.Text; set => TxtGsm.Text = value; }
    public string _NumTva { get => TxtNumeroTva.Text; set => TxtNumeroTva.Text = value; }
    public string _Banque1 { get => TxtNomBanque1.Text; set => TxtNomBanque1.Text = value; }
    public string _Bic1 { get => TxtBic1.Text; set => TxtBic1.Text = value; }
    public string _Iban1 { get => TxtIban1.Text; set => TxtIban1.Text = value; }
    public string _Banque2 { get => TxtNomBanque2.Text; set => TxtNomBanque2.Text = value; }
    public string _Bic2 { get => TxtBic2.Text; set => TxtBic2.Text = value; }
    public string _Iban2 { get => TxtIban2.Text; set => TxtIban2.Text = value; }
    public string _eMail { get => TxteMail.Text; set => TxteMail.Text = value; }
    public string _Sitewww { get => TxtSite.Text; set => TxtSite.Text = value; }
    public string _AgreationNumero1 { get => TxtAgreationNumero1.Text; set => TxtAgreationNumero1.Text = value; }
    public string _AgreationNumero2 { get => TxtAgreationNumero2.Text; set => TxtAgreationNumero2.Text = value; }
    public string _AgreationNumero3 { get => TxtAgreationNumero3.Text; set => TxtAgreationNumero3.Text = value; }
    public string _AgreationOrganisme1 { get => TxtAgreationOrganisme1.Text; set => TxtAgreationOrganisme1.Text = value; }
    public string _AgreationOrganisme2 { get => TxtAgreationOrganisme2.Text; set => TxtAgreationOrganisme2.Text = value; }
    public string _AgreationOrganisme3 { get => TxtAgreationOrganisme3.Text; set => TxtAgreationOrganisme3.Text = value; }

    /// <summary>
    /// The services are stored before InitializeComponent runs. This form is meant to be built by
    /// the dependency injection container, which ReadDataFactoryFromSql also relies on.
    /// </summary>
    public FrmFactory(IFactoryService factoryService, IZaltariaUserSession userSession, IReadWriteData readWriteData)
    {
        _factoryService = factoryService;
        _userSession = userSession;
        _readWriteData = readWriteData;
        InitializeComponent();
    }

    #region ======================================== EVENEMENTS ====================================================
    private void FrmFactory_Load(object sender, EventArgs e)
    {
        LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
        LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
        LblVersion.Text = GlobalVar.ApplicationVersion;
        Text = "Factory - " + GlobalVar.StringCompany;

        // Niveau accès
        if (!_readWriteData.CheckLevelAcces("Factory", MyUser.Level))
        {
            // If the access check fails, the form closes and return skips DisplayInfoFactory, so
            // no data is read for a user without rights.
            MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
            Close();
            return;
        }

        LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
        DisplayInfoFactory();
    }

    private void DisplayInfoFactory()
    {
        FrmFactory FrmFactory1 = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
        // The carrier instance is returned by ReadDataFactoryFromSql and its control texts are
        // copied one by one into this form. _ReturnedClassValue is not checked here. If no record
        // exists, the carrier's fields keep their designer defaults, so this form shows blank
        // fields.
        FrmFactory1 = ReadDataFactoryFromSql();
        {
            var withBlock = FrmFactory1;
            TxtNom.Text = withBlock._Nom;
            TxtAdresse.Text = withBlock._Adresse;
            CbPays.Text = withBlock._Pays;
            TxtTel.Text = withBlock._Tel;
            TxtGsm.Text = withBlock._Gsm;
            TxtNumeroTva.Text = withBlock._NumTva;
            TxtNomBanque1.Text = withBlock._Banque1;
            TxtBic1.Text = withBlock._Bic1;
            TxtIban1.Text = withBlock._Iban1;
            TxtNomBanque2.Text = withBlock._Banque2;
            TxtBic2.Text = withBlock._Bic2;
            TxtIban2.Text = withBlock._Iban2;
            TxteMail.Text = withBlock._eMail;
            TxtSite.Text = withBlock._Sitewww;
            TxtAgreationNumero1.Text = withBlock._AgreationNumero1;
            TxtAgreationNumero2.Text = withBlock._AgreationNumero2;
            TxtAgreationNumero3.Text = withBlock._AgreationNumero3;
            TxtAgreationOrganisme1.Text = withBlock._AgreationOrganisme1;
            TxtAgreationOrganisme2.Text = withBlock._AgreationOrganisme2;
            TxtAgreationOrganisme3.Text = withBlock._AgreationOrganisme3;
            // Stays null when the stored logo was missing or could not be decoded.
            PbLogo.BackgroundImage = withBlock._Logo;
        }
    }

    /// <summary>
    /// reading the table FACTORY
    /// </summary>
    public FrmFactory ReadDataFactoryFromSql()
    {
        FrmFactory FrmFactory1 = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
        {
            var factory = _factoryService.Get();
            if (factory == null)
            {
                // -1 marks "no record". The carrier's fields are left untouched and are empty.
                FrmFactory1._ReturnedClassValue = -1;
                return FrmFactory1;
            }

            {
                // Trim is called on every string field, so each field of the returned record must
                // be non-null for this block to complete.
                FrmFactory1._Nom = factory.Nom.Trim();
                FrmFactory1._Adresse = factory.Adresse.Trim();
                FrmFactory1._Pays = factory.Pays.Trim();
                FrmFactory1._Tel = factory.Tel.Trim();
                FrmFactory1._Gsm = factory.Gsm.Trim();
                FrmFactory1._NumTva = factory.NumTva.Trim();
                FrmFactory1._Banque1 = factory.NomBanque1.Trim();
                FrmFactory1._Bic1 = factory.BicBanque1.Trim();
                FrmFactory1._Iban1 = factory.IbanBanque1.Trim();
                FrmFactory1._Banque2 = factory.NomBanque2.Trim();
                FrmFactory1._Bic2 = factory.BicBanque2.Trim();
                FrmFactory1._Iban2 = factory.IbanBanque2.Trim();
                FrmFactory1._eMail = factory.EMail.Trim();
                FrmFactory1._AgreationNumero1 = factory.AgreationNumero1.Trim();
                FrmFactory1._AgreationNumero2 = factory.AgreationNumero2.Trim();
                // This field goes through ToString before trimming, unlike the fields next to it.
                FrmFactory1._AgreationNumero3 = factory.AgreationNumero3.ToString().Trim();
                FrmFactory1._AgreationOrganisme1 = factory.AgreationOrganisme1.Trim();
                FrmFactory1._AgreationOrganisme2 = factory.AgreationOrganisme2.Trim();
                FrmFactory1._AgreationOrganisme3 = factory.AgreationOrganisme3.Trim();
                FrmFactory1._Sitewww = factory.SiteWeb.Trim();
                // Success is recorded before the logo is decoded, so a bad logo does not change
                // the status.
                FrmFactory1._ReturnedClassValue = 0;

                // Errors from decoding are swallowed and the logo is left empty, for example null
                // or unreadable bytes. The stream is not disposed, because Image.FromStream needs
                // its stream to stay open for as long as the image is used.
                try
                {
                    var imageMemoryStream = new MemoryStream(factory.Logo);
                    FrmFactory1._Logo = Image.FromStream(imageMemoryStream);
                }
                catch
                {
                    // ignore
                }
            }
        }

        return FrmFactory1;
    }

    private void BtnAjoutImageLogo_Click(object sender, EventArgs e)
    {
        // Clears the designer's default file name so the dialog does not suggest
        // "OpenFileDialog1".
        OpenFile.FileName = "";
        OpenFile.Filter = "Fichiers images|*.JPG;*.PNG";
        OpenFile.InitialDirectory = "C:\\";
        if (OpenFile.ShowDialog() == DialogResult.OK)
        {
            try
            {
                byte[] imageBytes = System.IO.File.ReadAllBytes(OpenFile.FileName);
                // The logo is written through the service before it is shown and apart from
                // SaveRecord. If reading or updating throws, the message box reports it and the
                // picture stays as it was.
                _factoryService.UpdateLogo(imageBytes);
                MessageBox.Show("L'image est chargée");
                var imageMemoryStream = new MemoryStream(imageBytes);
                // The stream is left open for the same reason as in ReadDataFactoryFromSql.
                PbLogo.BackgroundImage = Image.FromStream(imageMemoryStream);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Un problème est survenu lors du traitement. - " + ex.Message);
            }
        }
    }

    #region Save DATAS

    /*  ------- Update Database with modified Factory infos.  --------------------  */
    public int SaveRecord()
    {
        // _Message is a static member of FrmMessage, so it is set on the type before the wait form
        // is shown.
        Form frmMessage = new FrmMessage();
        FrmMessage._Message = "Sauvegarde en cours... ";
        frmMessage.Show();

        try
        {
            // The command carries the trimmed texts plus audit values: local time, the application
            // user name and the machine name. The logo is not part of it; BtnAjoutImageLogo_Click
            // saves the logo.
            _factoryService.Update(new UpdateFactoryCommand
            {
                Nom = TxtNom.Text.ToString().Trim(),
                Adresse = TxtAdresse.Text.ToString().Trim(),
                Pays = CbPays.Text.ToString().Trim(),
                Tel = TxtTel.Text.ToString().Trim(),
                Gsm = TxtGsm.Text.ToString().Trim(),
                NumTva = TxtNumeroTva.Text.ToString().Trim(),
                NomBanque1 = TxtNomBanque1.Text.ToString().Trim(),
                BicBanque1 = TxtBic1.Text.ToString().Trim(),
                IbanBanque1 = TxtIban1.Text.ToString().Trim(),
                NomBanque2 = TxtNomBanque2.Text.ToString().Trim(),
                BicBanque2 = TxtBic2.Text.ToString().Trim(),
                IbanBanque2 = TxtIban2.Text.ToString().Trim(),
                EMail = TxteMail.Text.ToString().Trim(),
                AgreationNumero1 = TxtAgreationNumero1.Text.ToString().Trim(),
                AgreationNumero2 = TxtAgreationNumero2.Text.ToString().Trim(),
                AgreationNumero3 = TxtAgreationNumero3.Text.ToString().Trim(),
                AgreationOrganisme1 = TxtAgreationOrganisme1.Text.ToString().Trim(),
                AgreationOrganisme2 = TxtAgreationOrganisme2.Text.ToString().Trim(),
                AgreationOrganisme3 = TxtAgreationOrganisme3.Text.ToString().Trim(),
                SiteWeb = TxtSite.Text.ToString().Trim(),
                DateModificationMachine = DateTime.Now,
                UserModification = MyUser.Nom,
                ComputerModification = Environment.MachineName,
            });
            // The journal records the operating-system user and the COMPUTERNAME variable, not the
            // application user stored in the command.
            _readWriteData.WriteJnl(Environment.UserName, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Update Record SUCCESS FACTORY", MethodBase.GetCurrentMethod().Name);
        }
        catch (Exception ex)
        {
            // On failure the full exception text is journaled and shown. The method returns 0 in
            // both paths, so its result does not tell success from failure.
            _readWriteData.WriteJnl(Environment.UserName, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Update Record FAULT FACTORY of  - MSG: " + ex.ToString(), MethodBase.GetCurrentMethod().Name);
            MessageBox.Show(ex.ToString());
        }

        // Closes the wait form whether or not the update threw, because the exception was caught
        // above.
        frmMessage.Close();
        return 0;
    }
    #endregion

    private void TimerLblDateHeure_Tick(object sender, EventArgs e)
    {
        // "F" is the current culture's full date and long time pattern. The timer has no Interval
        // set, so it ticks at the Timer default of 100 ms.
        LblTime.Text = DateTime.Now.ToString("F");
    }

    private void BtnSave_Click(object sender, EventArgs e)
    {
        // Refresh forces the wait form to paint before the synchronous save blocks the UI thread.
        // SaveRecord then opens its own wait form as well.
        FrmMessage frmMessage = new();
        FrmMessage._Message = "Sauvegarde en cours... ";
        frmMessage.Show();
        frmMessage.Refresh();
        // Call the module
        SaveRecord();
        frmMessage.Close();
    }

    private void FrmFactory_Activated(object sender, EventArgs e)
    {
        // Each time the form is activated, it is recorded as in use for the current customer,
        // under the product name and this form's Name.
        _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
    }

    private void BtnQuitter_Click(object sender, EventArgs e)
    {
        // Needed because the designer sets ControlBox to false, so this button is the only way the
        // form offers to close itself.
        Close();
    }
    #endregion
}
