/*
 * Holds text values named after controls of the login and main forms, all as non-nullable strings.
 * No property here is an identifier or a navigation, so an instance is just one full set of texts.
 * Every property starts as null through null!, so an unset text shows up as null and not as an
 * empty string.
 */
namespace Infrastructure.Entities;

public partial class DicoLg
{
    /// <summary>
    /// Reading a property before it is set gives null, so calling Length on it throws
    /// NullReferenceException.
    /// </summary>
    public string FrmLoginMessageBox01 { get; set; } = null!;

    public string FrmLoginLblUtilisateur { get; set; } = null!;

    public string FrmLoginLblMotDePasse { get; set; } = null!;

    public string FrmLoginBtnOk { get; set; } = null!;

    public string FrmMainStockParDefautMagasins { get; set; } = null!;

    public string FrmMainCommandesParMagasins { get; set; } = null!;

    public string FrmMainGestionInterneDesCommandes { get; set; } = null!;

    public string FrmMainInventaire { get; set; } = null!;

    public string FrmMainPertes { get; set; } = null!;

    /// <summary>
    /// Any code that reaches these properties by name must use the exact spelling, including
    /// FrmMainIngedients here and FrmMainLblParamatres below.
    /// </summary>
    public string FrmMainIngedients { get; set; } = null!;

    public string FrmMainFichesTechniques { get; set; } = null!;

    public string FrmMainReconstructionFichesTechniques { get; set; } = null!;

    public string FrmMainComposantsIncomplets { get; set; } = null!;

    public string FrmMainExportExcelComposants { get; set; } = null!;

    public string FrmMainExportExcelFichesTechniques { get; set; } = null!;

    public string FrmMainFamilles { get; set; } = null!;

    public string FrmMainMarques { get; set; } = null!;

    public string FrmMainConteneurs { get; set; } = null!;

    public string FrmMainFournisseurs { get; set; } = null!;

    public string FrmMainListeAllergenes { get; set; } = null!;

    public string FrmMainGroupe { get; set; } = null!;

    public string FrmMainEntreprise { get; set; } = null!;

    public string FrmMainEtiquettes { get; set; } = null!;

    public string FrmMainUtilisateurs { get; set; } = null!;

    public string FrmMainSites { get; set; } = null!;

    public string FrmMainGeneraux { get; set; } = null!;

    public string FrmMainLocaux { get; set; } = null!;

    public string FrmMainAcces { get; set; } = null!;

    public string FrmMainLblSite { get; set; } = null!;

    public string FrmMainLblFichiers { get; set; } = null!;

    public string FrmMainLblParamatres { get; set; } = null!;

    public string FrmMainLblGestion { get; set; } = null!;

    public string FrmMainLblExport { get; set; } = null!;

    public string FrmMainBtnFichiers { get; set; } = null!;

    public string FrmMainBtnGestion { get; set; } = null!;

    public string FrmMainBtnMagasins { get; set; } = null!;

    public string FrmMainBtnTracabilite { get; set; } = null!;

    public string FrmMainBtnParametres { get; set; } = null!;

    public string FrmMainBtnSupport { get; set; } = null!;

    public string FrmMainMessageLevel { get; set; } = null!;

    public string FrmMainEditionMultipleRecettes { get; set; } = null!;

    public string FrmMainTypeTraitement { get; set; } = null!;

    public string FrmMainStatParGroupe { get; set; } = null!;
}
