/*
 * Edits the component lines of a technical sheet in a 45-column grid hosted by FrmFicheTechnique,
 * whose FicheTechniqueComposants list it keeps in step through FindForm casts. The host sets the
 * write-only column flags, then Load (or a direct call) runs InitDataGridComposants, which builds
 * the named columns over 35 blank rows. Typing a name in Nom searches through MyQuery, and
 * FindFullDetailComposantById fills the row from the services and hands its cells to the host.
 * Quantity edits run CalculGrille, which recomputes line totals, percentages, the completeness
 * marks kept in _composantsIncomplets and the total labels; keys toggle flags or delete lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using ZENVETO.Interfaces;
using FlatStyle = System.Windows.Forms.FlatStyle;

namespace ZENVETO;

public partial class UcDgComposants : UserControl
{
    #region Class Parameters

    /// <summary>
    /// Write-only switch for ProgramLoaded; until a host sets it true, DgComposants_Resize and
    /// DgComposants_CellEnter return without doing anything.
    /// </summary>
    public bool _ProgramLoaded { set => ProgramLoaded = value; }

    /// <summary>
    /// Hands out the designer's grid. The setter only swaps the field: a new grid is not added to
    /// splitContainer1.Panel1 and gets none of the event handlers wired in InitializeComponent.
    /// </summary>
    public DataGridView _DgComposants
    {
        get => DgComposants;
        set => DgComposants = value;
    }

    /// <summary>
    /// Reads back the text CalculIngredient wrote with GlobalVar.FormatFicheDeProductionQuantite,
    /// parsed in the current culture; right after InitDataGridComposants the label holds "0" and
    /// this returns 0.
    /// </summary>
    public decimal _TotalQuantite => Convert.ToDecimal(LblTotalQuantite.Text);

    /// <summary>
    /// Same read-back for the price total, written with
    /// GlobalVar.FormatFicheDeProductionPrixTotalLigne; the label stays hidden and only carries the
    /// value.
    /// </summary>
    public decimal _TotalPrix => Convert.ToDecimal(LblTotalPrix.Text);

    /// <summary>
    /// Stored in Food and passed as the second argument of Query2Request when a name is searched;
    /// it starts as "NON".
    /// </summary>
    public string _FOOD { set => Food = value; }

    /// <summary>
    /// Becomes the header text of the Nom column, copied only when InitDataGridComposants runs, so
    /// it has to be set before Load or before a later explicit call.
    /// </summary>
    public string _RecetteEmballage { set => ColonneRecetteEmballage = value; }

    /// <summary>
    /// Like the other Colonne setters below, this only stores a flag; InitDataGridComposants turns
    /// each flag into the column's Visible value and into the width sum that sizes Nom, and
    /// DgComposants_Resize reads the flags again.
    /// </summary>
    public bool _ColonnePrixUnitaire { set => ColonnePrixUnitaire = value; }

    public bool _ColonneTotalPrixLigne { set => ColonneTotalPrixLigne = value; }

    public bool _ColonneMarque { set => ColonneMarque = value; }

    public bool _ColonneFournisseur { set => ColonneFournisseur = value; }

    /// <summary>
    /// Not tied to any column's visibility: the flag only adds MontrePourcentSurEtiquette's 35 px
    /// to the width summed in DgComposants_Resize.
    /// </summary>
    public bool _ColonnePourcentageEtiquettes { set => ColonnePourcentageEtiquettes = value; }

    public bool _ColonnePourcentageQuantite { set => ColonnePourcentageQuantite = value; }

    public bool _ColonnePourcentagePrix { set => ColonnePourcentagePrix = value; }

    public bool _ColonneEtiquette { set => ColonneEtiquette = value; }

    public bool _ColonneFicheTechniqueComposee { set => ColonneFicheTechniqueComposee = value; }

    public bool _ColonneFood { set => ColonneFood = value; }

    public bool _ColonneDeco { set => ColonnesDeco = value; }

    public bool _ColonneCoefficientTraitement { set => ColonneCoefficientTraitement = value; }

    public bool _ColonneTypeCoefficientTraitement { set => ColonneTypeCoefficientTraitement = value; }

    /// <summary>
    /// Shows or hides Qt.NETTE; its 50 px enter the Nom sizing in DgComposants_Resize only.
    /// </summary>
    public bool _ColonneTotalCalculCoefficientAvantTraitement { set => ColonneTotalCalculCoefficientAvantTraitement = value; }

    public bool _ColonneTotalCalculCoefficientApresTraitement { set => ColonneTotalCalculCoefficientApresTraitement = value; }

    /// <summary>
    /// Readable as well as writable; InitDataGridComposants reads this getter to set the Complet
    /// column's visibility.
    /// </summary>
    public bool _ColonneComplet
    {
        get => ColonneComplet;
        set => ColonneComplet = value;
    }

    /// <summary>
    /// Hides or shows the Rem. column, whose 90 px then leave or enter the width subtracted from
    /// Nom.
    /// </summary>
    public bool _ColonneMiniRemarque { set => ColonneMiniRemarque = value; }

    /// <summary>
    /// Entries for lines whose nutritional values are all zero, at most one per (ComponentId,
    /// IsFiche) pair; CheckIfComplete and CheckIfFicheIsComplete add and drop entries, and
    /// RemoveComponent drops one when a line is deleted. Being a public field, callers can read or
    /// replace the list itself.
    /// </summary>
    public List<IncompleteComponent> _composantsIncomplets = new();

    #endregion Class Parameters

    #region Class Variables

    /// <summary>
    ///     Index de la row sélectionnée
    /// </summary>
    private int _rowIndex;

    /// <summary>
    ///     variable liée à l'Id du composant sélectionné
    /// </summary>
    private int _idComposant;

    /// <summary>
    ///     variables liées au FOOD
    /// </summary>
    private string Food = "NON";

    /// <summary>
    ///     variables des colonnes à afficher ou non dans le datagrid
    /// </summary>
    private string ColonneRecetteEmballage = "";

    /// <summary>
    /// Each flag starts true, so every optional column shows unless the host clears its flag before
    /// the grid is built; with all of them true the optional widths summed by
    /// InitDataGridComposants come to 750 px.
    /// </summary>
    private bool ColonnePourcentageEtiquettes = true,
        ColonnePourcentageQuantite = true,
        ColonnePourcentagePrix = true,
        ColonnePrixUnitaire = true,
        ColonneEtiquette = true,
        ColonneFicheTechniqueComposee = true,
        ColonneFood = true,
        ColonnesDeco = true,
        ColonneTotalPrixLigne = true,
        ColonneMarque = true,
        ColonneFournisseur = true,
        ColonneCoefficientTraitement = true,
        ColonneTypeCoefficientTraitement = true,
        ColonneTotalCalculCoefficientAvantTraitement = true,
        ColonneTotalCalculCoefficientApresTraitement = true,
        ColonneVoir = true,
        ColonneComplet = true,
        ColonneMiniRemarque = true;

    /// <summary>
    ///     Variable de controle permettant de savoir si l'ordre d'impression a changé avant de sortir de la cellule
    /// </summary>
    private string _prevOrdreImpression;

    /// <summary>
    /// Gives the detail lines of a composed sheet; only CheckIfFicheIsComplete uses it, to decide
    /// whether the sheet's completeness gets checked.
    /// </summary>
    private readonly IDetailFicheTechniqueIngredientsService _detailFTIngredientService;

    /// <summary>
    /// Source of the records that fill a row: GetComposant for a plain component, GetFicheTechnique
    /// for a composed sheet.
    /// </summary>
    private readonly IUcdgComposantService _ucdgService;

    /// <summary>
    ///     Variables de classe et init du formService
    /// </summary>
    private readonly ZENVETO.Interfaces.IReadWriteData MyQuery;

    /// <summary>
    /// Asked, before a viewer is opened from the Voir button, whether a matching form is already
    /// open.
    /// </summary>
    private readonly ZENVETO.Interfaces.IFormsService _formsService;

    /// <summary>
    /// Receives each keystroke typed into a Quantite or QuantiteMelange editor, through
    /// Txt_Edition.
    /// </summary>
    private readonly ZENVETO.Interfaces.IReadWriteData _readWriteData;

    /// <summary>
    ///     Bool si le programme s'est chargé correctement...
    /// </summary>
    private bool ProgramLoaded;

    #endregion Class Variables

    #region Methods

    #region Constructor, Load and Resize

    /// <summary>
    ///     Constructeur de base de la classe
    /// </summary>
    public UcDgComposants()
    {
        // Leaves every service field null, so only the layout works; searching a name, the Voir
        // button and typing in the quantity editors call services and need the injecting
        // constructor.
        InitializeComponent();
    }

    /// <summary>
    ///     Constructeur de base de la classe
    /// </summary>
    public UcDgComposants(IDetailFicheTechniqueIngredientsService detailFTIngredientService,
        IUcdgComposantService ucdgService,
        ZENVETO.Interfaces.IReadWriteData myQuery,
        ZENVETO.Interfaces.IFormsService formService,
        ZENVETO.Interfaces.IReadWriteData readWriteData)
    {
        // Services are stored before InitializeComponent wires the Load handler; the grid itself
        // is only built when Load calls InitDataGridComposants.
        _detailFTIngredientService = detailFTIngredientService;
        _formsService = formService;
        _ucdgService = ucdgService;
        _readWriteData = readWriteData;
        MyQuery = myQuery;
        InitializeComponent();
    }

    /// <summary>
    ///     Load du formulaire
    /// </summary>
    private void UcDgComposants_Load(object sender, EventArgs e)
    {
        // The designer gave the grid a fixed location and size inside Panel1; docking both to Fill
        // makes the grid follow the control's size.
        splitContainer1.Dock = DockStyle.Fill;
        DgComposants.Dock = DockStyle.Fill;
        // Leaves 20 px under the splitter for the panel with the total labels; at the designer
        // height of 208 that puts the splitter at 188. UCDgComposants_Resize repeats this on every
        // resize.
        splitContainer1.SplitterDistance = splitContainer1.Height - 20;
        // Runs with whatever flags and header text the host has set by the time the control loads;
        // a host that changes them later has to call InitDataGridComposants again.
        InitDataGridComposants();
    }

    /// <summary>
    ///     Initialisation du Datagrid
    /// </summary>
    public void InitDataGridComposants()
    {
        // Resetting both labels to "0" keeps _TotalPrix and _TotalQuantite parseable before any
        // calculation; a second call also clears earlier totals.
        LblTotalPrix.Text = "0";
        LblTotalQuantite.Text = "0";

        #region Init Added Columns and properties

        DgComposants.RowHeadersVisible = false;
        // Dropping to 0 rows before asking for 35 discards the rows and values of an earlier call,
        // so re-initialising always starts from 35 blank lines; with AllowUserToAddRows off there
        // is no extra new-row line.
        DgComposants.RowCount = 0;
        DgComposants.RowCount = 35;
        // Creates text-box columns that are then named by position, so inserting one here shifts
        // every later name. Index 1 matters on its own: button cells replace Cells[1] and
        // CheckComponentClicked reacts only to column 1. The casts to DataGridViewTextBoxColumn in
        // CellEnter rely on these being text-box columns.
        DgComposants.ColumnCount = 45;
        DgComposants.BorderStyle = BorderStyle.None;
        DgComposants.CellBorderStyle = DataGridViewCellBorderStyle.Single;
        // A null IdComposant is what marks a row as unused for CalculIngredient, InitLogistique
        // and the key handlers.
        DgComposants.Columns[0].Name = "IdComposant";
        DgComposants.Columns["IdComposant"].Visible = false;
        DgComposants.Columns["IdComposant"].SortMode = DataGridViewColumnSortMode.NotSortable;

        // Holds a "Voir" button cell once the row is filled; clicking it opens the component or
        // sheet through CheckComponentClicked.
        DgComposants.Columns[1].Name = "VoirComposant";
        DgComposants.Columns["VoirComposant"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["VoirComposant"].Width = 40;
        DgComposants.Columns["VoirComposant"].HeaderText = @"Voir";
        DgComposants.Columns["VoirComposant"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        DgComposants.Columns["VoirComposant"].ReadOnly = true;
        DgComposants.Columns["VoirComposant"].SortMode = DataGridViewColumnSortMode.NotSortable;

        // Holds "*" or "", set by the + and − keys in DgComposants_KeyDown while this cell is
        // current.
        DgComposants.Columns[2].Name = "IngredientPremier";
        DgComposants.Columns["IngredientPremier"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["IngredientPremier"].Width = 15;
        DgComposants.Columns["IngredientPremier"].HeaderText = @"*";
        DgComposants.Columns["IngredientPremier"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        DgComposants.Columns["IngredientPremier"].ReadOnly = true;
        DgComposants.Columns["IngredientPremier"].Visible = true;

        // The editable position column; the "00" format shows the int written at fill time with
        // two digits, row index 3 getting 4 shown as "04". Edits are compared in CellEndEdit with
        // the text saved on CellEnter.
        DgComposants.Columns[3].Name = "OrdreImpression";
        DgComposants.Columns["OrdreImpression"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["OrdreImpression"].Width = 25;
        DgComposants.Columns["OrdreImpression"].HeaderText = @"O.";
        DgComposants.Columns["OrdreImpression"].DefaultCellStyle.Format = "00";
        DgComposants.Columns["OrdreImpression"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        DgComposants.Columns["OrdreImpression"].ReadOnly = false;
        DgComposants.Columns["OrdreImpression"].Visible = true;

        // Hidden store for the component's composition text, "" for a composed sheet.
        DgComposants.Columns[4].Name = "DetailComposant";
        DgComposants.Columns["DetailComposant"].Visible = false;

        // The search field: ending an edit here runs the name lookup in DgComposants_CellEndEdit.
        // It gets no fixed width here; its width is what the other columns leave, computed at the
        // end of this method.
        DgComposants.Columns[5].Name = "Nom";
        DgComposants.Columns["Nom"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["Nom"].DefaultCellStyle.BackColor = Color.Cyan;
        DgComposants.Columns["Nom"].HeaderText = ColonneRecetteEmballage;
        DgComposants.Columns["Nom"].Selected = true;

        // Hidden ids behind Marque and Fournisseur; a composed sheet gets 1 for both.
        DgComposants.Columns[6].Name = "IdMarque";
        DgComposants.Columns["IdMarque"].Visible = false;

        DgComposants.Columns[7].Name = "Marque";
        DgComposants.Columns["Marque"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["Marque"].Visible = ColonneMarque;
        DgComposants.Columns["Marque"].Width = 65;
        DgComposants.Columns["Marque"].HeaderText = @"Marque";
        DgComposants.Columns["Marque"].ReadOnly = true;

        DgComposants.Columns[8].Name = "IdFournisseur";
        DgComposants.Columns["IdFournisseur"].Visible = false;

        DgComposants.Columns[9].Name = "Fournisseur";
        DgComposants.Columns["Fournisseur"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["Fournisseur"].Visible = ColonneFournisseur;
        DgComposants.Columns["Fournisseur"].Width = 65;
        DgComposants.Columns["Fournisseur"].HeaderText = @"Fournisseur";
        DgComposants.Columns["Fournisseur"].ReadOnly = true;

        DgComposants.Columns[10].Name = "UniteMesure";
        DgComposants.Columns["UniteMesure"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["UniteMesure"].Width = 18;
        DgComposants.Columns["UniteMesure"].HeaderText = @"U.";
        DgComposants.Columns["UniteMesure"].ReadOnly = true;

        // Editable quantity; CellEnter caps typing at 5 characters, so "12.50" fits and "123.45"
        // does not, and EditingControlShowing routes its keystrokes through Txt_Edition.
        DgComposants.Columns[11].Name = "Quantite";
        DgComposants.Columns["Quantite"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["Quantite"].Width = 50;
        DgComposants.Columns["Quantite"].HeaderText = @"Qt.U";
        DgComposants.Columns["Quantite"].DefaultCellStyle.Format = GlobalVar.FormatFicheDeProductionQuantite;
        DgComposants.Columns["Quantite"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        // Second editable quantity; ending an edit here runs CalculGrille, and the + key marks
        // IngredientPremier only while this value is zero.
        DgComposants.Columns[12].Name = "QuantiteMelange";
        DgComposants.Columns["QuantiteMelange"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["QuantiteMelange"].Width = 40;
        DgComposants.Columns["QuantiteMelange"].HeaderText = @"Qt.M.";
        DgComposants.Columns["QuantiteMelange"].DefaultCellStyle.Format = GlobalVar.FormatFicheDeProductionQuantite;
        DgComposants.Columns["QuantiteMelange"].DefaultCellStyle.BackColor = Color.LightGray;
        DgComposants.Columns["QuantiteMelange"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        // Unit price shown with four decimals, 1.5 appearing as 1.5000; CalculIngredient
        // multiplies it by Quantite.
        DgComposants.Columns[13].Name = "PrixFinal";
        DgComposants.Columns["PrixFinal"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["PrixFinal"].Width = 60;
        DgComposants.Columns["PrixFinal"].HeaderText = @"Prix u.";
        DgComposants.Columns["PrixFinal"].Visible = ColonnePrixUnitaire;
        DgComposants.Columns["PrixFinal"].ReadOnly = true;
        DgComposants.Columns["PrixFinal"].DefaultCellStyle.Format = "0.0000";
        DgComposants.Columns["PrixFinal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        // Holds Quantite × PrixFinal written by CalculIngredient, e.g. 2.5 × 3.2 = 8, shown with
        // six decimals.
        DgComposants.Columns[14].Name = "TotalPrixLigne";
        DgComposants.Columns["TotalPrixLigne"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["TotalPrixLigne"].Visible = ColonneTotalPrixLigne;
        DgComposants.Columns["TotalPrixLigne"].Width = 60;
        DgComposants.Columns["TotalPrixLigne"].HeaderText = @"Total";
        DgComposants.Columns["TotalPrixLigne"].ReadOnly = true;
        DgComposants.Columns["TotalPrixLigne"].DefaultCellStyle.Format = "#0.000000";
        DgComposants.Columns["TotalPrixLigne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        // CalculIngredient writes text here (the value of ToString("0.000")), and a cell format
        // only applies to formattable values, so the "00" format does not change what is shown.
        DgComposants.Columns[15].Name = "PourCentageQuantite";
        DgComposants.Columns["PourCentageQuantite"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["PourCentageQuantite"].Width = 60;
        DgComposants.Columns["PourCentageQuantite"].Visible = ColonnePourcentageQuantite;
        DgComposants.Columns["PourCentageQuantite"].ReadOnly = true;
        DgComposants.Columns["PourCentageQuantite"].HeaderText = @"% Qt.";
        DgComposants.Columns["PourCentageQuantite"].DefaultCellStyle.Format = "00";
        DgComposants.Columns["PourCentageQuantite"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        // Receives the percentage as a decimal, so GlobalVar.FormatFicheDeProductionPourcent
        // applies to it.
        DgComposants.Columns[16].Name = "PourCentageTotalPrixLigne";
        DgComposants.Columns["PourCentageTotalPrixLigne"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["PourCentageTotalPrixLigne"].Width = 60;
        DgComposants.Columns["PourCentageTotalPrixLigne"].Visible = ColonnePourcentagePrix;
        DgComposants.Columns["PourCentageTotalPrixLigne"].ReadOnly = true;
        DgComposants.Columns["PourCentageTotalPrixLigne"].HeaderText = @"% Prix";
        DgComposants.Columns["PourCentageTotalPrixLigne"].DefaultCellStyle.Format = GlobalVar.FormatFicheDeProductionPourcent;
        DgComposants.Columns["PourCentageTotalPrixLigne"].DefaultCellStyle.BackColor = Color.LightGreen;
        DgComposants.Columns["PourCentageTotalPrixLigne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        // OUI/NON for whether the line enters the label composition; set from Food at fill time
        // and toggled with + and −, each change followed by RebuildLabel on the host.
        DgComposants.Columns[17].Name = "ComposeEtiquette";
        DgComposants.Columns["ComposeEtiquette"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["ComposeEtiquette"].Width = 35;
        DgComposants.Columns["ComposeEtiquette"].Visible = ColonneEtiquette;
        DgComposants.Columns["ComposeEtiquette"].HeaderText = @"Et.";
        DgComposants.Columns["ComposeEtiquette"].DefaultCellStyle.BackColor = Color.LightCyan;
        DgComposants.Columns["ComposeEtiquette"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        DgComposants.Columns["ComposeEtiquette"].ReadOnly = true;

        // OUI for a composed technical sheet, NON for a plain component, "" on an unused row.
        // Together with IdComposant it is the key of every lookup in the host's
        // FicheTechniqueComposants list and in _composantsIncomplets.
        DgComposants.Columns[18].Name = "FTComposee";
        DgComposants.Columns["FTComposee"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["FTComposee"].Width = 35;
        DgComposants.Columns["FTComposee"].Visible = ColonneFicheTechniqueComposee;
        DgComposants.Columns["FTComposee"].HeaderText = @"FTC";
        DgComposants.Columns["FTComposee"].DefaultCellStyle.BackColor = Color.LightYellow;
        DgComposants.Columns["FTComposee"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        DgComposants.Columns["FTComposee"].ReadOnly = true;

        // Copied from the component record, OUI for a composed sheet; CalculGrille sends only OUI
        // lines to the host's model.
        DgComposants.Columns[19].Name = "Food";
        DgComposants.Columns["Food"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["Food"].Width = 35;
        DgComposants.Columns["Food"].Visible = ColonneFood;
        DgComposants.Columns["Food"].HeaderText = @"Food";
        DgComposants.Columns["Food"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        DgComposants.Columns["Food"].ReadOnly = true;

        // Stays hidden whatever the flags; it carries the OUI/NON flag that
        // FindFullDetailComposantById sets to NON and the key handlers copy to the host.
        DgComposants.Columns[20].Name = "MontrePourcentSurEtiquette";
        DgComposants.Columns["MontrePourcentSurEtiquette"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["MontrePourcentSurEtiquette"].Width = 35;
        DgComposants.Columns["MontrePourcentSurEtiquette"].Visible = false;

        DgComposants.Columns["MontrePourcentSurEtiquette"].HeaderText = @"%Et.";
        DgComposants.Columns["MontrePourcentSurEtiquette"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        DgComposants.Columns["MontrePourcentSurEtiquette"].ReadOnly = true;

        // OUI marks a decoration line, which CheckIfComplete leaves out of the nutritional check;
        // set to the opposite of Food at fill time.
        DgComposants.Columns[21].Name = "ComposantDeco";
        DgComposants.Columns["ComposantDeco"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["ComposantDeco"].Width = 35;
        DgComposants.Columns["ComposantDeco"].Visible = ColonnesDeco;
        DgComposants.Columns["ComposantDeco"].HeaderText = @"Déco";
        DgComposants.Columns["ComposantDeco"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        DgComposants.Columns["ComposantDeco"].ReadOnly = true;

        // Free remark, editable, capped at 35 characters in CellEnter and filled with the
        // component's Remarque.
        DgComposants.Columns[22].Name = "MiniRemarque";
        DgComposants.Columns["MiniRemarque"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["MiniRemarque"].Width = 90;
        DgComposants.Columns["MiniRemarque"].Visible = ColonneMiniRemarque;
        DgComposants.Columns["MiniRemarque"].HeaderText = @"Rem.";
        DgComposants.Columns["MiniRemarque"].ReadOnly = false;

        DgComposants.Columns[23].Name = "ComposantUnique";
        DgComposants.Columns["ComposantUnique"].Visible = false;

        // Processing coefficient; when it is above zero CalculIngredient divides Quantite by it
        // into Qt.BRUT, e.g. 100 / 0.8 = 125.
        DgComposants.Columns[24].Name = "CoefficientTraitement";
        DgComposants.Columns["CoefficientTraitement"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["CoefficientTraitement"].ReadOnly = true;
        DgComposants.Columns["CoefficientTraitement"].HeaderText = @"Coef.";
        DgComposants.Columns["CoefficientTraitement"].Width = 50;
        DgComposants.Columns["CoefficientTraitement"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DgComposants.Columns["CoefficientTraitement"].Visible = ColonneCoefficientTraitement;

        DgComposants.Columns[25].Name = "TypeCoefficient";
        DgComposants.Columns["TypeCoefficient"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["TypeCoefficient"].ReadOnly = true;
        DgComposants.Columns["TypeCoefficient"].HeaderText = @"Trait.";
        DgComposants.Columns["TypeCoefficient"].Width = 50;
        DgComposants.Columns["TypeCoefficient"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        DgComposants.Columns["TypeCoefficient"].Visible = ColonneTypeCoefficientTraitement;

        DgComposants.Columns[26].Name = "TotalCalculLigneAvantTraitement";
        DgComposants.Columns["TotalCalculLigneAvantTraitement"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["TotalCalculLigneAvantTraitement"].ReadOnly = true;
        DgComposants.Columns["TotalCalculLigneAvantTraitement"].HeaderText = @"Qt.NETTE";
        DgComposants.Columns["TotalCalculLigneAvantTraitement"].Width = 50;
        DgComposants.Columns["TotalCalculLigneAvantTraitement"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DgComposants.Columns["TotalCalculLigneAvantTraitement"].Visible = ColonneTotalCalculCoefficientAvantTraitement;

        DgComposants.Columns[27].Name = "TotalCalculLigneApresTraitement";
        DgComposants.Columns["TotalCalculLigneApresTraitement"].SortMode = DataGridViewColumnSortMode.NotSortable;
        DgComposants.Columns["TotalCalculLigneApresTraitement"].ReadOnly = true;
        DgComposants.Columns["TotalCalculLigneApresTraitement"].HeaderText = @"Qt.BRUT";
        DgComposants.Columns["TotalCalculLigneApresTraitement"].Width = 50;
        DgComposants.Columns["TotalCalculLigneApresTraitement"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DgComposants.Columns["TotalCalculLigneApresTraitement"].Visible = ColonneTotalCalculCoefficientApresTraitement;

        // Fourteen hidden nutritional values follow; CheckValeursNutritionnelles calls ToString on
        // every one of them, so a null among them throws on a row it inspects.
        DgComposants.Columns[28].Name = "VnEnergieKj";
        DgComposants.Columns["VnEnergieKj"].Visible = false;
        DgComposants.Columns[29].Name = "VnEnergieKCal";
        DgComposants.Columns["VnEnergieKCal"].ReadOnly = true;
        DgComposants.Columns["VnEnergieKCal"].Visible = false;
        DgComposants.Columns[30].Name = "VnMatieresGrasses";
        DgComposants.Columns["VnMatieresGrasses"].ReadOnly = true;
        DgComposants.Columns["VnMatieresGrasses"].Visible = false;
        DgComposants.Columns[31].Name = "VnMgAcidesGrasSature";
        DgComposants.Columns["VnMgAcidesGrasSature"].ReadOnly = true;
        DgComposants.Columns["VnMgAcidesGrasSature"].Visible = false;
        DgComposants.Columns[32].Name = "VnMgAcidesGrasMonoinsature";
        DgComposants.Columns["VnMgAcidesGrasMonoinsature"].ReadOnly = true;
        DgComposants.Columns["VnMgAcidesGrasMonoinsature"].Visible = false;
        DgComposants.Columns[33].Name = "VnMgAcidesGrasPolyinsature";
        DgComposants.Columns["VnMgAcidesGrasPolyinsature"].ReadOnly = true;
        DgComposants.Columns["VnMgAcidesGrasPolyinsature"].Visible = false;
        DgComposants.Columns[34].Name = "VnGlucide";
        DgComposants.Columns["VnGlucide"].ReadOnly = true;
        DgComposants.Columns["VnGlucide"].Visible = false;
        DgComposants.Columns[35].Name = "VnGlucideSucre";
        DgComposants.Columns["VnGlucideSucre"].ReadOnly = true;
        DgComposants.Columns["VnGlucideSucre"].Visible = false;
        DgComposants.Columns[36].Name = "VnGlucidePolyols";
        DgComposants.Columns["VnGlucidePolyols"].ReadOnly = true;
        DgComposants.Columns["VnGlucidePolyols"].Visible = false;
        DgComposants.Columns[37].Name = "VnGlucideAmidon";
        DgComposants.Columns["VnGlucideAmidon"].ReadOnly = true;
        DgComposants.Columns["VnGlucideAmidon"].Visible = false;
        DgComposants.Columns[38].Name = "VnFibresAlimentaires";
        DgComposants.Columns["VnFibresAlimentaires"].ReadOnly = true;
        DgComposants.Columns["VnFibresAlimentaires"].Visible = false;
        DgComposants.Columns[39].Name = "VnProteines";
        DgComposants.Columns["VnProteines"].ReadOnly = true;
        DgComposants.Columns["VnProteines"].Visible = false;
        DgComposants.Columns[40].Name = "VnSel";
        DgComposants.Columns["VnSel"].ReadOnly = true;
        DgComposants.Columns["VnSel"].Visible = false;
        DgComposants.Columns[41].Name = "VnVitamineSelMineraux";
        DgComposants.Columns["VnVitamineSelMineraux"].ReadOnly = true;
        DgComposants.Columns["VnVitamineSelMineraux"].Visible = false;
        // OUI on light green when nutritional values are present, NON on white otherwise; visible
        // only when _ColonneComplet is true.
        DgComposants.Columns[42].Name = "Complet";
        DgComposants.Columns["Complet"].ReadOnly = true;
        DgComposants.Columns["Complet"].Visible = _ColonneComplet;
        DgComposants.Columns[43].Name = "IsFusion";
        DgComposants.Columns["IsFusion"].ReadOnly = true;
        DgComposants.Columns["IsFusion"].Visible = false;
        // Copied from the component record; the composed-sheet branch does not write it.
        DgComposants.Columns[44].Name = "IsBio";
        DgComposants.Columns["IsBio"].Visible = false;

        #endregion Init Added Columns and properties

        #region Init Gridview Value

        // Blank strings rather than null: KeyDown and CheckValeursNutritionnelles call ToString on
        // these cells, and CellEndEdit deletes a row whose Nom is null, so a fresh row with Nom ""
        // is kept. IdComposant is left null, which marks the row unused.
        for (var i = 0; i < DgComposants.Rows.Count; i++)
        {
            DgComposants.Rows[i].Cells["ComposeEtiquette"].Value = "";
            DgComposants.Rows[i].Cells["FTComposee"].Value = "";
            DgComposants.Rows[i].Cells["Nom"].Value = "";
            DgComposants.Rows[i].Cells["QuantiteMelange"].Value = "";
            DgComposants.Rows[i].Cells["ComposantDeco"].Value = "";
            DgComposants.Rows[i].Cells["IngredientPremier"].Value = "";
            DgComposants.Rows[i].Cells["VnEnergieKj"].Value = "";
            DgComposants.Rows[i].Cells["VnEnergieKCal"].Value = "";
            DgComposants.Rows[i].Cells["VnMatieresGrasses"].Value = "";
            DgComposants.Rows[i].Cells["VnMgAcidesGrasSature"].Value = "";
            DgComposants.Rows[i].Cells["VnMgAcidesGrasMonoinsature"].Value = "";
            DgComposants.Rows[i].Cells["VnMgAcidesGrasPolyinsature"].Value = "";
            DgComposants.Rows[i].Cells["VnGlucide"].Value = "";
            DgComposants.Rows[i].Cells["VnGlucideSucre"].Value = "";
            DgComposants.Rows[i].Cells["VnGlucidePolyols"].Value = "";
            DgComposants.Rows[i].Cells["VnGlucideAmidon"].Value = "";
            DgComposants.Rows[i].Cells["VnFibresAlimentaires"].Value = "";
            DgComposants.Rows[i].Cells["VnProteines"].Value = "";
            DgComposants.Rows[i].Cells["VnSel"].Value = "";
            DgComposants.Rows[i].Cells["VnVitamineSelMineraux"].Value = "";
        }

        #endregion Init Gridview Value

        // Sum of the visible optional columns. Unlike the sum in DgComposants_Resize it leaves out
        // MontrePourcentSurEtiquette and TotalCalculLigneAvantTraitement; with all flags true it
        // reaches 750 px.
        var DgWidth = 0;

        #region calcul des widths des colonnes

        if (ColonneEtiquette)
        {
            DgWidth += DgComposants.Columns["ComposeEtiquette"].Width;
        }

        if (ColonneFicheTechniqueComposee)
        {
            DgWidth += DgComposants.Columns["FTComposee"].Width;
        }

        if (ColonneFood)
        {
            DgWidth += DgComposants.Columns["Food"].Width;
        }

        if (ColonnesDeco)
        {
            DgWidth += DgComposants.Columns["ComposantDeco"].Width;
        }

        if (ColonnePourcentagePrix)
        {
            DgWidth += DgComposants.Columns["PourCentageTotalPrixLigne"].Width;
        }

        if (ColonnePourcentageQuantite)
        {
            DgWidth += DgComposants.Columns["PourCentageQuantite"].Width;
        }

        if (ColonneTotalPrixLigne)
        {
            DgWidth += DgComposants.Columns["TotalPrixLigne"].Width;
        }

        if (ColonneMarque)
        {
            DgWidth += DgComposants.Columns["Marque"].Width;
        }

        if (ColonneFournisseur)
        {
            DgWidth += DgComposants.Columns["Fournisseur"].Width;
        }

        if (ColonnePrixUnitaire)
        {
            DgWidth += DgComposants.Columns["PrixFinal"].Width;
        }

        if (ColonneMiniRemarque)
        {
            DgWidth += DgComposants.Columns["MiniRemarque"].Width;
        }

        if (ColonneCoefficientTraitement)
        {
            DgWidth += DgComposants.Columns["CoefficientTraitement"].Width;
        }

        if (ColonneTypeCoefficientTraitement)
        {
            DgWidth += DgComposants.Columns["TypeCoefficient"].Width;
        }

        if (ColonneTotalCalculCoefficientApresTraitement)
        {
            DgWidth += DgComposants.Columns["TotalCalculLigneApresTraitement"].Width;
        }

        #endregion calcul des widths des colonnes

        #region auto-resize de la première colonne

        // Nom takes whatever width is left after the visible optional columns and the fixed narrow
        // ones, less 19. For example, a grid 800 wide with the other columns summing to 500 gives
        // Nom a width of 281. On the control's own Load (before its form has docked it and set the
        // column flags) less than the column's minimum can be left, which the grid refuses, so
        // the minimum is kept then.
        DgComposants.Columns["Nom"].Width = Math.Max(DgComposants.Columns["Nom"].MinimumWidth,
            DgComposants.Width - (DgWidth + DgComposants.Columns["IngredientPremier"].Width +
                                  DgComposants.Columns["OrdreImpression"].Width + DgComposants.Columns["Quantite"].Width +
                                  DgComposants.Columns["QuantiteMelange"].Width +
                                  DgComposants.Columns["UniteMesure"].Width) - 19);

        #endregion auto-resize de la première colonne
    }

    /// <summary>
    ///     Evenement Resize du contrôle
    /// </summary>
    private void DgComposants_Resize(object sender, EventArgs e)
    {
        // Runs only once the host has set _ProgramLoaded; a resize before that, such as the
        // docking done in Load, leaves Nom as InitDataGridComposants sized it.
        if (ProgramLoaded)
        {
            var DgWidth = 0;
            try
            {
                // A grid with rows has been through InitDataGridComposants, so the named columns
                // exist; once every row has been deleted, the width is left alone.
                if (DgComposants.Rows.Count > 0)
                {
                    #region calcul des widths des colonnes

                    if (ColonneEtiquette)
                    {
                        DgWidth += DgComposants.Columns["ComposeEtiquette"].Width;
                    }

                    if (ColonneFicheTechniqueComposee)
                    {
                        DgWidth += DgComposants.Columns["FTComposee"].Width;
                    }

                    if (ColonneFood)
                    {
                        DgWidth += DgComposants.Columns["Food"].Width;
                    }

                    if (ColonnesDeco)
                    {
                        DgWidth += DgComposants.Columns["ComposantDeco"].Width;
                    }

                    // Counts the hidden MontrePourcentSurEtiquette column's 35 px whenever
                    // ColonnePourcentageEtiquettes is true, which it is unless the host clears it.
                    if (ColonnePourcentageEtiquettes)
                    {
                        DgWidth += DgComposants.Columns["MontrePourcentSurEtiquette"].Width;
                    }

                    if (ColonnePourcentagePrix)
                    {
                        DgWidth += DgComposants.Columns["PourCentageTotalPrixLigne"].Width;
                    }

                    if (ColonnePourcentageQuantite)
                    {
                        DgWidth += DgComposants.Columns["PourCentageQuantite"].Width;
                    }

                    if (ColonneTotalPrixLigne)
                    {
                        DgWidth += DgComposants.Columns["TotalPrixLigne"].Width;
                    }

                    if (ColonneMarque)
                    {
                        DgWidth += DgComposants.Columns["Marque"].Width;
                    }

                    if (ColonneFournisseur)
                    {
                        DgWidth += DgComposants.Columns["Fournisseur"].Width;
                    }

                    if (ColonnePrixUnitaire)
                    {
                        DgWidth += DgComposants.Columns["PrixFinal"].Width;
                    }

                    if (ColonneMiniRemarque)
                    {
                        DgWidth += DgComposants.Columns["MiniRemarque"].Width;
                    }

                    if (ColonneCoefficientTraitement)
                    {
                        DgWidth += DgComposants.Columns["CoefficientTraitement"].Width;
                    }

                    if (ColonneTypeCoefficientTraitement)
                    {
                        DgWidth += DgComposants.Columns["TypeCoefficient"].Width;
                    }

                    if (ColonneTotalCalculCoefficientApresTraitement)
                    {
                        DgWidth += DgComposants.Columns["TotalCalculLigneApresTraitement"].Width;
                    }

                    // Qt.NETTE is counted here as well; with every flag true this sum reaches 835
                    // px, 85 more than at initialisation.
                    if (ColonneTotalCalculCoefficientAvantTraitement)
                    {
                        DgWidth += DgComposants.Columns["TotalCalculLigneAvantTraitement"].Width;
                    }

                    #endregion calcul des widths des colonnes

                    #region auto-resize de la première colonne

                    // No Math.Max here: when the remainder falls under Nom's minimum width the
                    // Width setter throws, the empty catch takes it and Nom keeps its width.
                    // Example with all flags true and the fixed columns at 148: a grid 1000 wide
                    // gives 1000 − (835 + 148) − 19 = −2 and ends in the catch, one 1200 wide
                    // gives 198.
                    DgComposants.Columns["Nom"].Width =
                        DgComposants.Width - (DgWidth + DgComposants.Columns["IngredientPremier"].Width +
                                              DgComposants.Columns["OrdreImpression"].Width +
                                              DgComposants.Columns["Quantite"].Width +
                                              DgComposants.Columns["QuantiteMelange"].Width +
                                              DgComposants.Columns["UniteMesure"].Width) - 19;

                    #endregion auto-resize de la première colonne
                }
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    ///     Evenement de Resize de la forme
    /// </summary>
    private void UCDgComposants_Resize(object sender, EventArgs e)
    {
        // Keeps the bottom panel at 20 px whatever the new height; a control 300 high puts the
        // splitter at 280.
        splitContainer1.SplitterDistance = splitContainer1.Height - 20;
    }

    #endregion Constructor, Load and Resize

    #region KeyEvents On DG

    /// <summary>
    ///     Befaore key Press du datagrid
    /// </summary>
    private void DgComposants_KeyDown(object sender, KeyEventArgs e)
    {
        // Read on every key press, before any branch; the "" that InitDataGridComposants puts in
        // FTComposee lets this ToString work on unused rows.
        var isComposed = DgComposants.CurrentRow.Cells["FTComposee"].Value.ToString();
        //key +
        if (e.KeyCode == Keys.Add & DgComposants.CurrentCell.ColumnIndex == DgComposants.CurrentRow.Cells["IngredientPremier"].ColumnIndex && DgComposants.CurrentRow.Cells["IngredientPremier"].Value.ToString() == "" & Convert.ToDecimal(DgComposants.CurrentRow.Cells["QuantiteMelange"].Value) == 0)
        {
            DgComposants.CurrentRow.Cells["IngredientPremier"].Value = "*";
        }

        //key -
        if (e.KeyCode == Keys.Subtract & DgComposants.CurrentCell.ColumnIndex == DgComposants.CurrentRow.Cells["IngredientPremier"].ColumnIndex)
        {
            DgComposants.CurrentRow.Cells["IngredientPremier"].Value = "";
        }

        // The IdComposant check keeps int.Parse to filled rows; the host entry is found by id and
        // FTComposee and updated before the label is rebuilt.
        if (e.KeyCode == Keys.Add & DgComposants.CurrentCell.ColumnIndex == DgComposants.CurrentRow.Cells["MontrePourcentSurEtiquette"].ColumnIndex && DgComposants.CurrentRow.Cells["IdComposant"].Value != null)
        {
            var compId = int.Parse(DgComposants.CurrentRow.Cells["IdComposant"].Value.ToString());
            DgComposants.CurrentRow.Cells["MontrePourcentSurEtiquette"].Value = "OUI";
            ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == compId && x.FTComposee == isComposed).MontrePourcentSurEtiquette = "OUI";

            ((Frames.FrmFicheTechnique)FindForm()).RebuildLabel();
        }

        // Same lookup as for +, setting NON; each toggle rebuilds the host's label so the change
        // shows at once.
        if (e.KeyCode == Keys.Subtract & DgComposants.CurrentCell.ColumnIndex == DgComposants.CurrentRow.Cells["MontrePourcentSurEtiquette"].ColumnIndex && DgComposants.CurrentRow.Cells["IdComposant"].Value != null)
        {
            var compId = int.Parse(DgComposants.CurrentRow.Cells["IdComposant"].Value.ToString());
            DgComposants.CurrentRow.Cells["MontrePourcentSurEtiquette"].Value = "NON";
            ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == compId && x.FTComposee == isComposed).MontrePourcentSurEtiquette = "NON";
            ((Frames.FrmFicheTechnique)FindForm()).RebuildLabel();
        }

        // Checks that the host has an entry for this id before updating the one whose FTComposee
        // also matches, then rebuilds the label.
        if (e.KeyCode == Keys.Add & DgComposants.CurrentCell.ColumnIndex == DgComposants.CurrentRow.Cells["ComposeEtiquette"].ColumnIndex && DgComposants.CurrentRow.Cells["IdComposant"].Value != null)
        {
            var compId = int.Parse(DgComposants.CurrentRow.Cells["IdComposant"].Value.ToString());
            DgComposants.CurrentRow.Cells["ComposeEtiquette"].Value = "OUI";
            if (((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == compId) != null)
            {
                ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == compId && x.FTComposee == isComposed).ComposeEtiquette = "OUI";
            }

            ((Frames.FrmFicheTechnique)FindForm()).RebuildLabel();
        }

        // Decoration toggles update the cell and the host entry but, unlike the label flags, do
        // not call RebuildLabel.
        if (e.KeyCode == Keys.Add & DgComposants.CurrentCell.ColumnIndex == DgComposants.CurrentRow.Cells["ComposantDeco"].ColumnIndex && DgComposants.CurrentRow.Cells["IdComposant"].Value != null)
        {
            var compId = int.Parse(DgComposants.CurrentRow.Cells["IdComposant"].Value.ToString());
            DgComposants.CurrentRow.Cells["ComposantDeco"].Value = "OUI";
            if (((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == compId && x.FTComposee == isComposed) != null)
            {
                ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == compId && x.FTComposee == isComposed).ComposantDeco = "OUI";
            }
        }
        if (e.KeyCode == Keys.Subtract & DgComposants.CurrentCell.ColumnIndex == DgComposants.CurrentRow.Cells["ComposantDeco"].ColumnIndex && DgComposants.CurrentRow.Cells["IdComposant"].Value != null)
        {
            var compId = int.Parse(DgComposants.CurrentRow.Cells["IdComposant"].Value.ToString());
            DgComposants.CurrentRow.Cells["ComposantDeco"].Value = "NON";
            if (((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == compId) != null)
            {
                ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == compId && x.FTComposee == isComposed).ComposantDeco = "NON";
            }
        }

        if (e.KeyCode == Keys.Subtract & DgComposants.CurrentCell.ColumnIndex == DgComposants.CurrentRow.Cells["ComposeEtiquette"].ColumnIndex && DgComposants.CurrentRow.Cells["IdComposant"].Value != null)
        {
            var compId = int.Parse(DgComposants.CurrentRow.Cells["IdComposant"].Value.ToString());
            DgComposants.CurrentRow.Cells["ComposeEtiquette"].Value = "NON";
            if (((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == compId && x.FTComposee == isComposed) != null)
            {
                ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == compId && x.FTComposee == isComposed).ComposeEtiquette = "NON";
            }

            ((Frames.FrmFicheTechnique)FindForm()).RebuildLabel();
        }
        //Delete af ligne du composant
        if ((e.KeyCode == Keys.Delete | e.KeyCode == Keys.F5) && DgComposants.CurrentRow.Cells["IdComposant"].Value != null)
        {
            // RemoveComponent runs while the row is still in the grid, since it reads that row's
            // cells to find the host entry; the grid row goes next and is not replaced, so each
            // deletion leaves one row fewer, 35 becoming 34.
            RemoveComponent(DgComposants.CurrentRow);

            DgComposants.Rows.Remove(DgComposants.CurrentRow);
            //Calcul des totaux de la recette en cours
            ((Frames.FrmFicheTechnique)FindForm()).CalculTotalFiche();
            //Calcul du résumé de la composition et de l'étiquette
            ((Frames.FrmFicheTechnique)FindForm()).ResumeComposant();
            //Afficher les valeurs nutritionnelles
            ((Frames.FrmFicheTechnique)FindForm()).UpdateLabelVn();
        }
        //Si l'utilisateur appuie sur Enter et que l'on est sur la dernière colonne
        if (e.KeyValue == 13)
        {
            // True when Quantite is zero; a null cell converts to 0, so a filled line without
            // quantity counts as zero.
            var quantity = Convert.ToDecimal(DgComposants.CurrentRow.Cells["Quantite"].Value) == decimal.Zero;
            // In the columns left of ComposeEtiquette, Enter moves one cell right through a queued
            // keystroke unless the quantity is zero, in which case a message asks for one and the
            // cursor stays.
            if (DgComposants.CurrentCell.ColumnIndex < DgComposants.CurrentRow.Cells["ComposeEtiquette"].ColumnIndex)
            {
                if (quantity)
                {
                    MessageBox.Show(@"Veuillez encoder une quantité");
                }
                else
                {
                    SendKeys.Send("{RIGHT}");
                }
            }
            else if (DgComposants.CurrentRow.Index + 1 < DgComposants.Rows.Count)
            {
                // On the last row, Index + 1 would point past the rows, so the cursor stays put.
                DgComposants.CurrentCell = DgComposants[DgComposants.CurrentRow.Cells["Nom"].ColumnIndex, DgComposants.CurrentRow.Index + 1];
            }
            // Marks the key handled so the grid skips its own Enter handling for this press.
            e.Handled = true;
        }
    }

    /// <summary>
    /// Detaches a line from the host model: the entry chosen by GetIngredientToRemove leaves
    /// FicheTechniqueComposants, along with the matching entry of _composantsIncomplets. Nothing
    /// changes if the host list is null or empty or no entry matches; the grid row is left for the
    /// caller to remove.
    /// </summary>
    private void RemoveComponent(DataGridViewRow currentRow)
    {
        if (((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants != null && ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.Count > 0)
        {
            var allComponents = ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants;
            var composant = GetIngredientToRemove(allComponents, currentRow);
            if (composant != null)
            {
                var incompleteComp = GetIncompleteIngredientToRemove(_composantsIncomplets, currentRow);
                // When no incomplete entry matches, the lookup gives null and List.Remove(null)
                // finds nothing, leaving the list as it was.
                _composantsIncomplets.Remove(incompleteComp);
                ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.Remove(composant);
                //Afficher les valeurs nutritionnelles
                ((Frames.FrmFicheTechnique)FindForm()).UpdateLabelVn();
            }
        }
    }

    /// <summary>
    /// Finds the host entry for a grid row by id and FTComposee, adding the print order when the
    /// row has one, so that two lines of the same component are told apart. The order is compared
    /// as text: a cell holding 3 matches "3" but not "03". A row with no id gives null.
    /// </summary>
    public ComposantFicheTechnique GetIngredientToRemove(List<ComposantFicheTechnique> composants, DataGridViewRow currentRow)
    {
        if (currentRow.Cells["IdComposant"].Value != null)
        {
            var isComposed = currentRow.Cells["FTComposee"].Value.ToString();
            var compId = int.Parse(currentRow.Cells["IdComposant"].Value.ToString());
            if (currentRow.Cells["OrdreImpression"].Value != null)
            {
                var ordreImpression = currentRow.Cells["OrdreImpression"].Value.ToString();
                return composants.FirstOrDefault(x => x.IdComposant == compId && x.FTComposee == isComposed && x.OrdreImpression == ordreImpression);
            }

            return composants.FirstOrDefault(x => x.IdComposant == compId && x.FTComposee == isComposed);
        }
        return null;
    }

    /// <summary>
    /// Matches by id and FTComposee only, without print order, so with two lines of one component
    /// it returns the first incomplete entry; it expects IdComposant to be set, which
    /// RemoveComponent ensures by finding a host entry first.
    /// </summary>
    public IncompleteComponent GetIncompleteIngredientToRemove(List<IncompleteComponent> composants, DataGridViewRow currentRow)
    {
        var isComposed = currentRow.Cells["FTComposee"].Value.ToString();
        var compId = int.Parse(currentRow.Cells["IdComposant"].Value.ToString());
        return composants.FirstOrDefault(x => x.ComponentId == compId && x.IsFiche == isComposed);
    }
    /// <summary>
    ///     Methode permettant de remonter toutes les infos d'un composant en se basant sur son id
    /// </summary>
    private void FindFullDetailComposantById(int IndexRow, int IdComposant, string FTComposee)
    {
        // Stays "" unless the record has a non-empty remark.
        var remarque = "";
        // The row's previous content is captured before being overwritten. On an unused row the
        // null id converts to 0 and the FTComposee "" stays "", so the check at the end sees a
        // change and searches the host list for (0, "").
        var currentId = Convert.ToInt32(DgComposants.Rows[IndexRow].Cells["IdComposant"].Value);
        var currentFTComposee = Convert.ToString(DgComposants.Rows[IndexRow].Cells["FTComposee"].Value);
        // Plain component branch: columns are filled from GetComposant, quantities restart at 0
        // and the print order follows the row position.
        if (FTComposee == "NON")
        {
            var MyRecord = _ucdgService.GetComposant(IdComposant);

            DgComposants.Rows[IndexRow].Cells["IdComposant"].Value = MyRecord.Id;

            // A composition made only of spaces is stored as "".
            DgComposants.Rows[IndexRow].Cells["DetailComposant"].Value = MyRecord.Composition.Trim().Length > 0 ? MyRecord.Composition : "";

            if (MyRecord.Remarque.Length > 0)
            {
                // Substring from 0 over the full length copies the whole remark.
                remarque = MyRecord.Remarque.Substring(0, MyRecord.Remarque.Length);
            }

            DgComposants.Rows[IndexRow].Cells["Nom"].Value = MyRecord.Nom;
            DgComposants.Rows[IndexRow].Cells["PrixFinal"].Value = MyRecord.PrixFinal;
            DgComposants.Rows[IndexRow].Cells["IdFournisseur"].Value = MyRecord.IdFournisseur;
            DgComposants.Rows[IndexRow].Cells["Fournisseur"].Value = MyRecord.NomFournisseur;
            DgComposants.Rows[IndexRow].Cells["IdMarque"].Value = MyRecord.IdMarque;
            DgComposants.Rows[IndexRow].Cells["Marque"].Value = MyRecord.NomMarque;
            DgComposants.Rows[IndexRow].Cells["UniteMesure"].Value = MyRecord.UniteMesureSortie;
            DgComposants.Rows[IndexRow].Cells["Food"].Value = MyRecord.Food;
            // A non-food record goes off the label and counts as decoration (ComposeEtiquette NON,
            // ComposantDeco OUI); a food record gets the reverse.
            DgComposants.Rows[IndexRow].Cells["ComposeEtiquette"].Value = MyRecord.Food == "NON" ? "NON" : "OUI";
            DgComposants.Rows[IndexRow].Cells["MontrePourcentSurEtiquette"].Value = "NON";
            DgComposants.Rows[IndexRow].Cells["ComposantUnique"].Value = MyRecord.Unique;
            // Position-based order: row index 0 gets 1, index 4 gets 5, whatever order the line
            // had before.
            DgComposants.Rows[IndexRow].Cells["OrdreImpression"].Value = IndexRow + 1;
            DgComposants.Rows[IndexRow].Cells["IngredientPremier"].Value = "";
            DgComposants.Rows[IndexRow].Cells["MiniRemarque"].Value = remarque;
            // Both quantities restart at 0, so the Enter handler holds the cursor on the line
            // until a quantity is typed.
            DgComposants.Rows[IndexRow].Cells["Quantite"].Value = 0;
            DgComposants.Rows[IndexRow].Cells["QuantiteMelange"].Value = 0;
            DgComposants.Rows[IndexRow].Cells["CoefficientTraitement"].Value = MyRecord.CoefficientTraitement;
            DgComposants.Rows[IndexRow].Cells["TypeCoefficient"].Value = MyRecord.TypeCoefficient;
            DgComposants.Rows[IndexRow].Cells["FTComposee"].Value = FTComposee;

            DgComposants.Rows[IndexRow].Cells["ComposantDeco"].Value = MyRecord.Food == "NON" ? "OUI" : "NON";
            DgComposants.Rows[IndexRow].Cells["VnEnergieKj"].Value = MyRecord.VnEnergieKj;
            DgComposants.Rows[IndexRow].Cells["VnEnergieKCal"].Value = MyRecord.VnEnergieKcal;
            DgComposants.Rows[IndexRow].Cells["VnMatieresGrasses"].Value = MyRecord.VnMatieresGrasses;
            DgComposants.Rows[IndexRow].Cells["VnMgAcidesGrasSature"].Value = MyRecord.VnMgAcidesGrasSature;
            DgComposants.Rows[IndexRow].Cells["VnMgAcidesGrasMonoinsature"].Value = MyRecord.VnMgAcidesGrasMonoinsature;
            DgComposants.Rows[IndexRow].Cells["VnMgAcidesGrasPolyinsature"].Value = MyRecord.VnMgAcidesGrasPolyinsature;
            DgComposants.Rows[IndexRow].Cells["VnGlucide"].Value = MyRecord.VnGlucide;
            DgComposants.Rows[IndexRow].Cells["VnGlucideSucre"].Value = MyRecord.VnGlucideSucre;
            DgComposants.Rows[IndexRow].Cells["VnGlucidePolyols"].Value = MyRecord.VnGlucidePolyols;
            DgComposants.Rows[IndexRow].Cells["VnGlucideAmidon"].Value = MyRecord.VnGlucideAmidon;
            DgComposants.Rows[IndexRow].Cells["VnFibresAlimentaires"].Value = MyRecord.VnFibresAlimentaires;
            DgComposants.Rows[IndexRow].Cells["VnProteines"].Value = MyRecord.VnProteines;
            DgComposants.Rows[IndexRow].Cells["VnSel"].Value = MyRecord.VnSel;
            DgComposants.Rows[IndexRow].Cells["VnVitamineSelMineraux"].Value = MyRecord.VnVitamineSelMineraux;
            DgComposants.Rows[IndexRow].Cells["IsBio"].Value = MyRecord.IsBio;
            DgComposants.Rows[IndexRow].Cells["IsFusion"].Value = null;
            var idCellButton = new DataGridViewButtonCell
            {
                FlatStyle = FlatStyle.Flat,
                Value = "Voir"
            };
            // Replacing the cell at index 1 turns VoirComposant into a clickable button for this
            // row.
            DgComposants.Rows[IndexRow].Cells[1] = idCellButton;
            // Mono's cell collection inserts on this setter instead of replacing, which pushes every
            // later cell one column right; the old cell, now at index 2, is taken out.
            if (DgComposants.Rows[IndexRow].Cells.Count > DgComposants.ColumnCount) DgComposants.Rows[IndexRow].Cells.RemoveAt(2);
            // Sets the Complet mark and the _composantsIncomplets entry from the nutritional
            // values just written.
            CheckIfComplete(IndexRow);
        }

        // Composed sheet branch; an FTComposee other than OUI or NON fills nothing but still
        // reaches the host update below.
        if (FTComposee == "OUI")
        {
            // Dividing by one leaves each value as it is; ToString("0.000") then stores text, 12.5
            // becoming "12.500" with the current culture's separator.
            var decimalValue = decimal.One;
            try
            {
                // Any failure inside this block, in the lookup or while writing cells, ends in the
                // message below and can leave the row partly filled.
                var ficheTechnique = _ucdgService.GetFicheTechnique(IdComposant);

                DgComposants.Rows[IndexRow].Cells["IdComposant"].Value = ficheTechnique.Id;
                DgComposants.Rows[IndexRow].Cells["DetailComposant"].Value = "";
                DgComposants.Rows[IndexRow].Cells["Nom"].Value = ficheTechnique.Nom;
                DgComposants.Rows[IndexRow].Cells["PrixFinal"].Value = ficheTechnique.PrixFinalBrut;
                // A sheet gets id 1 and "/" for both brand and supplier.
                DgComposants.Rows[IndexRow].Cells["IdFournisseur"].Value = 1;
                DgComposants.Rows[IndexRow].Cells["Fournisseur"].Value = @"/";
                DgComposants.Rows[IndexRow].Cells["IdMarque"].Value = 1;
                DgComposants.Rows[IndexRow].Cells["Marque"].Value = @"/";
                DgComposants.Rows[IndexRow].Cells["UniteMesure"].Value = ficheTechnique.Unite;
                DgComposants.Rows[IndexRow].Cells["MiniRemarque"].Value = "";
                // A sheet is filled as food, on the label and not decoration.
                DgComposants.Rows[IndexRow].Cells["Food"].Value = "OUI";
                DgComposants.Rows[IndexRow].Cells["ComposeEtiquette"].Value = "OUI";
                DgComposants.Rows[IndexRow].Cells["MontrePourcentSurEtiquette"].Value = "NON";
                DgComposants.Rows[IndexRow].Cells["ComposantUnique"].Value = "NON";
                DgComposants.Rows[IndexRow].Cells["OrdreImpression"].Value = IndexRow + 1;
                DgComposants.Rows[IndexRow].Cells["IngredientPremier"].Value = "";
                DgComposants.Rows[IndexRow].Cells["Quantite"].Value = 0;
                DgComposants.Rows[IndexRow].Cells["QuantiteMelange"].Value = 0;
                DgComposants.Rows[IndexRow].Cells["CoefficientTraitement"].Value = ficheTechnique.CoefficientTraitement;
                DgComposants.Rows[IndexRow].Cells["TypeCoefficient"].Value = ficheTechnique.TypeCoefficient;
                DgComposants.Rows[IndexRow].Cells["FTComposee"].Value = FTComposee;
                DgComposants.Rows[IndexRow].Cells["ComposantDeco"].Value = "NON";
                DgComposants.Rows[IndexRow].Cells["VnEnergieKj"].Value = (Convert.ToDecimal(ficheTechnique.VnEnergieKj) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnEnergieKCal"].Value = (Convert.ToDecimal(ficheTechnique.VnEnergieKcal) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnMatieresGrasses"].Value = (Convert.ToDecimal(ficheTechnique.VnMatieresGrasses) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnMgAcidesGrasSature"].Value = (Convert.ToDecimal(ficheTechnique.VnMgAcidesGrasSature) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnMgAcidesGrasMonoinsature"].Value = (Convert.ToDecimal(ficheTechnique.VnMgAcidesGrasMonoinsature) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnMgAcidesGrasPolyinsature"].Value = (Convert.ToDecimal(ficheTechnique.VnMgAcidesGrasPolyinsature) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnGlucide"].Value = (Convert.ToDecimal(ficheTechnique.VnGlucide) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnGlucideSucre"].Value = (Convert.ToDecimal(ficheTechnique.VnGlucideSucre) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnGlucidePolyols"].Value = (Convert.ToDecimal(ficheTechnique.VnGlucidePolyols) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnGlucideAmidon"].Value = (Convert.ToDecimal(ficheTechnique.VnGlucideAmidon) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnFibresAlimentaires"].Value = (Convert.ToDecimal(ficheTechnique.VnFibresAlimentaires) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnProteines"].Value = (Convert.ToDecimal(ficheTechnique.VnProteines) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnSel"].Value = (Convert.ToDecimal(ficheTechnique.VnSel) / decimalValue).ToString("0.000");
                DgComposants.Rows[IndexRow].Cells["VnVitamineSelMineraux"].Value = (Convert.ToDecimal(ficheTechnique.VnVitamineSelMineraux) / decimalValue).ToString("0.000");

                var idCellButton = new DataGridViewButtonCell
                {
                    Value = "Voir",
                    FlatStyle = FlatStyle.Flat
                };
                // The sky-blue button sets a composed sheet apart from a plain component in the
                // Voir column.
                idCellButton.Style.BackColor = Color.DeepSkyBlue;
                DgComposants.Rows[IndexRow].Cells[1] = idCellButton;
                // Same replacement as above, Mono's inserted cell included.
                if (DgComposants.Rows[IndexRow].Cells.Count > DgComposants.ColumnCount) DgComposants.Rows[IndexRow].Cells.RemoveAt(2);
                // Checked against the sheet's own id, the value just written to IdComposant.
                CheckIfFicheIsComplete(ficheTechnique.Id, IndexRow);
            }
            catch (Exception)
            {
                MessageBox.Show(@"Veuillez vérifier les paramètres par défaut...");
            }
        }

        //Afficher les valeurs nutritionnelles
        ((Frames.FrmFicheTechnique)FindForm()).UpdateLabelVn();

        // When the row held another line before (a different id or a different kind), that line's
        // host entry is dropped; FirstOrDefault may give null, which List.Remove ignores.
        if ((currentId != IdComposant || currentFTComposee != FTComposee) && ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants != null)
        {
            var foundComposant = ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == currentId && x.FTComposee == currentFTComposee);
            ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.Remove(foundComposant);
        }

        ((Frames.FrmFicheTechnique)FindForm()).UpdateFicheTechniqueComposants(DgComposants.Rows[IndexRow].Cells, null);
    }

    #endregion KeyEvents On DG

    #region DataGridView Methode

    /// <summary>
    ///     Event Cell End Edit du Datagrid
    /// </summary>
    private void DgComposants_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        //Le focus est sur la colonne Nom
        if (e.ColumnIndex == DgComposants.CurrentRow.Cells["Nom"].ColumnIndex && DgComposants.CurrentRow.Cells["Nom"].Value != null)
        {
            // The choice form is resolved from the service provider on every end of edit in Nom,
            // before it is known whether several matches will need it.
            var frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmChoixToColonnes>();
            //liste des éléments contenants la string de recherche dans le nom du champ nom de l'ingrédient
            var returnedDataSet = MyQuery.Query2Request(DgComposants.CurrentRow.Cells["Nom"].Value.ToString(), Food).ToList();
            //Si la Requete retourne 0 rows...
            if (returnedDataSet.Count == 0)
            {
                // No match: Nom is reset to "", not null, so the row survives the null check at
                // the end of this handler.
                MessageBox.Show(@"Pas de fiche sous cette référence.");
                DgComposants.Rows[DgComposants.CurrentRow.Index].Cells["Nom"].Value = "";
                return;
            }
            //si requete retourne 1 row on prend les infos
            else if (returnedDataSet.Count == 1)
            {
                // One match is used directly, its id and FtComposee choosing the branch of
                // FindFullDetailComposantById that fills the row.
                FindFullDetailComposantById(DgComposants.CurrentRow.Index, returnedDataSet.First().Id, returnedDataSet.First().FtComposee);
            }
            //si requete retourne plusieurs rows on montre le formulaire de choix
            else if (returnedDataSet.Count > 1)
            {
                //Show the dialog
                frm._Colonne2Visible = false;
                // Of the choice grid's columns set here, only 5, 7, 8 and 9 are shown; the list is
                // handed over as a DataSet table named DtIngredientsPlusFichesTechniques.
                frm._Colonne3Visible = false;
                frm._Colonne4Visible = false;
                frm._Colonne5Visible = true;
                frm._Colonne6Visible = false;
                frm._Colonne7Visible = true;
                frm._Colonne8Visible = true;
                frm._Colonne9Visible = true;
                frm._TableOrigine = "DS";
                frm._MyDataSet = Models.ConvertListToDataSet.ToDataSet(returnedDataSet, "DtIngredientsPlusFichesTechniques");
                frm._TableName = "DtIngredientsPlusFichesTechniques";

                // Modal: the row is filled only after the user closes the form; an _IdRecord of −1
                // means nothing was chosen and the typed name is cleared.
                frm.ShowDialog();
                //si record différent de -1 on continue sinon on efface le nom encodé
                if (frm._IdRecord != -1)
                {
                    FindFullDetailComposantById(DgComposants.CurrentRow.Index, frm._IdRecord, frm._FTComposee);
                }
                else
                {
                    MessageBox.Show(@"Aucun élément sélectionné");
                    DgComposants.Rows[DgComposants.CurrentRow.Index].Cells["Nom"].Value = "";
                }
            }
        }

        //Gère un bug qui fout le bordel dans les lignes en supprimant des rows...
        if (e.ColumnIndex < DgComposants.CurrentRow.Cells["Quantite"].ColumnIndex)
        {
            // Edits in columns left of Quantite queue an Up key; SendKeys.Send does not wait, so
            // the key is processed after this handler, after the CurrentCell move below.
            SendKeys.Send("{UP}");
            try
            {
                if (e.ColumnIndex == DgComposants.CurrentRow.Cells["Nom"].ColumnIndex)
                {
                    // After a name edit the cursor goes to Quantite on the same row; any failure
                    // here is taken by the empty catch, leaving the cursor where the grid put it.
                    DgComposants.CurrentCell = DgComposants[DgComposants.CurrentRow.Cells["Quantite"].ColumnIndex, DgComposants.CurrentRow.Index];
                }
            }
            catch
            {
            }
        }

        //Le focus est sur la cellule de la quantité
        if (e.ColumnIndex == DgComposants.CurrentRow.Cells["Quantite"].ColumnIndex && DgComposants.CurrentRow.Cells["Nom"].Value != null)
        {
            // A zero quantity is refused with a message and triggers no recalculation. A cleared
            // cell holds DBNull and counts as zero.
            if (DgComposants.CurrentRow.Cells["Quantite"].Value is DBNull) DgComposants.CurrentRow.Cells["Quantite"].Value = 0m;
            // Only a non-zero quantity is stored and recalculated.
            if (Convert.ToDecimal(DgComposants.CurrentRow.Cells["Quantite"].Value) != decimal.Zero && DgComposants.CurrentRow.Cells["Nom"] != null)
            {
                // Writes the value back as a decimal converted in the current culture, so the cell
                // holds a number and the column format applies to it.
                DgComposants.CurrentRow.Cells["Quantite"].Value = Convert.ToDecimal(DgComposants.CurrentRow.Cells["Quantite"].Value);
                // CalculGrille recomputes every row, not only this one.
                CalculGrille();
                // Deferred with BeginInvoke so the cursor move happens after the grid has finished
                // its own end-edit navigation; the disposal check covers the control closing in
                // between.
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (DgComposants.IsDisposed || DgComposants.Disposing)
                    {
                        return;
                    }
                    //Si le dernier composant est supprimé la position du pointeur change si bien que current.row - e.rowindex peut s'avérer plus haut que 1 et du coup
                    //On est plus sur la ligne encodée. pour corriger cela on vérifie que soit les 2 lignes sont identiques ou que le pointeur est seulement à 1 row d'écart
                    // maximum
                    if (DgComposants.CurrentRow.Index == DgComposants.Rows[e.RowIndex].Index + 1 || DgComposants.CurrentRow.Index == DgComposants.Rows[e.RowIndex].Index)
                    {
                        // Example: an edit on row 4 followed by Enter leaves the grid on row 5; 5
                        // equals 4 + 1, so the cursor goes to Nom of row 5 for the next entry.
                        DgComposants.CurrentCell = DgComposants[DgComposants.CurrentRow.Cells["Nom"].ColumnIndex, DgComposants.CurrentRow.Index];
                    }
                }));
            }
            else
            {
                MessageBox.Show(@"Quantité manquante");
            }
        }

        // The print order counts as changed only when its text differs from the value saved on
        // entering the cell; the host then gets the row's cells along with the old order text.
        if (e.ColumnIndex == DgComposants.CurrentRow.Cells["OrdreImpression"].ColumnIndex && _prevOrdreImpression != DgComposants.CurrentRow.Cells["OrdreImpression"].Value.ToString())
        {
            ((Frames.FrmFicheTechnique)FindForm()).UpdateFicheTechniqueComposants(DgComposants.CurrentRow.Cells, _prevOrdreImpression);
        }

        // A mixing-quantity edit recalculates without the zero check applied to Quantite.
        if (e.ColumnIndex == DgComposants.CurrentRow.Cells["QuantiteMelange"].ColumnIndex)
        {
            CalculGrille();
        }

        // A row whose Nom is null after the edit is detached from the host at once, while its
        // removal from the grid waits for BeginInvoke, after the grid has left its end-edit
        // handling; indexRow is captured first for the deferred code.
        if (DgComposants.Columns["Nom"] != null)
        {
            var indexRow = DgComposants.CurrentRow.Index;
            if (DgComposants.Rows[indexRow].Cells["Nom"].Value == null)
            {
                RemoveComponent(DgComposants.Rows[indexRow]);
                BeginInvoke(new MethodInvoker(() =>
                {
                    DgComposants.Rows.Remove(DgComposants.Rows[indexRow]);

                    //Calcul des Totaux de la recette en cours
                    ((Frames.FrmFicheTechnique)FindForm()).CalculTotalFiche();
                    //Calcul du résumé de la composition et de l'étiquette
                    ((Frames.FrmFicheTechnique)FindForm()).ResumeComposant();
                    //Afficher les valeurs nutritionnelles
                    ((Frames.FrmFicheTechnique)FindForm()).UpdateLabelVn();
                }));
            }
        }
    }

    /// <summary>
    /// Puts "Voir" buttons on filled rows from the top and stops at the first row without an id, so
    /// only a block of filled rows at the top gets buttons; the Nom column is selected first.
    /// </summary>
    public void InitLogistique()
    {
        DgComposants.Columns["Nom"].Selected = true;

        var ligneFinal = DgComposants.Rows.Count;

        //Creation des composants dans les cellules "Voir"
        for (var i = 0; i < ligneFinal; i++)
        {
            if (DgComposants.Rows[i].Cells["IdComposant"].Value != null)
            {
                var idCellButton = new DataGridViewButtonCell
                {
                    FlatStyle = FlatStyle.Flat,
                    Value = "Voir"
                };
                DgComposants.Rows[i].Cells[1] = idCellButton;
                // Mono's cell collection inserts here instead of replacing; the old cell goes.
                if (DgComposants.Rows[i].Cells.Count > DgComposants.ColumnCount) DgComposants.Rows[i].Cells.RemoveAt(2);
            }
            else
            {
                return;
            }
        }
    }

    /// <summary>
    ///     Recalcule la grille et met à jour le composant courant dans la fiche technique
    /// </summary>
    public void CalculGrille()
    {
        // CalculIngredient goes first so the current row's totals, percentages and Complet mark
        // are up to date in the cells read afterwards.
        CalculIngredient();
        // Food lines are pushed to the parent form's model, which then recomputes the recipe's
        // totals. A packaging line stays out of the model; the totals, its price included, are
        // recomputed from the grids.
        if (DgComposants.CurrentRow != null && DgComposants.CurrentRow.Cells["Food"].Value != null)
        {
            if (DgComposants.CurrentRow.Cells["Food"].Value.ToString() == "OUI")
            {
                ((Frames.FrmFicheTechnique)FindForm()).UpdateFicheTechniqueComposants(DgComposants.CurrentRow.Cells, null);
            }
            else
            {
                ((Frames.FrmFicheTechnique)FindForm()).CalculTotalFiche();
            }
        }
    }

    /// <summary>
    ///     cellEndValidating du DG
    /// </summary>
    private void DgComposants_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        // Looks at the stored value of the current cell, not at the e.FormattedValue being
        // validated, and turns DBNull into "" so code that tests for null or calls ToString sees
        // an empty string.
        if (DgComposants.CurrentCell.Value == DBNull.Value)
        {
            DgComposants.CurrentCell.Value = "";
        }
    }

    /// <summary>
    ///     Event Editting Show pour vérifier la colonne Quantité
    /// </summary>
    private void DgComposants_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // The editing TextBox is reused from cell to cell, so the handler is removed first;
        // without that it would stack up and stay on columns other than the two quantities.
        e.Control.KeyPress -= Txt_Edition;
        // as yields null when the editor is not a TextBox, and then no handler is attached.
        var txt = e.Control as TextBox;
        var dgvCurrentCell = DgComposants.CurrentCell;
        switch (DgComposants.Columns[dgvCurrentCell.ColumnIndex].Name)
        {
            case "Quantite":
                if (txt != null) txt.KeyPress += Txt_Edition;
                break;

            case "QuantiteMelange":
                if (txt != null) txt.KeyPress += Txt_Edition;
                break;
        }
    }

    private void Txt_Edition(object sender, KeyPressEventArgs e)
    {
        // Hands the editor and the key event to the service on every keystroke in the two quantity
        // columns.
        _readWriteData.TransformCommaInDecimal(sender, e);
    }

    /// <summary>
    ///     Event Cell Enter du datagrid
    /// </summary>
    private void DgComposants_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        // Ignored until the host sets _ProgramLoaded. Column names are looked up without regard to
        // case, so "quantite" finds Quantite; the input limits are re-applied on every cell entry,
        // and any failure is taken by the empty catch.
        if (ProgramLoaded)
            try
            {
                //Quantité
                ((DataGridViewTextBoxColumn)DgComposants.Columns["quantite"]).MaxInputLength = 5;
                ((DataGridViewTextBoxColumn)DgComposants.Columns["quantiteMelange"]).MaxInputLength = 5;
                ((DataGridViewTextBoxColumn)DgComposants.Columns["MiniRemarque"]).MaxInputLength = 35;

                if (e.ColumnIndex == DgComposants.CurrentRow.Cells["OrdreImpression"].ColumnIndex && DgComposants.CurrentRow.Cells["OrdreImpression"].Value != null)
                {
                    // Saves the order as text on entering the cell, for the comparison in
                    // CellEndEdit; when the cell is null the value saved earlier is kept.
                    _prevOrdreImpression = DgComposants.CurrentRow.Cells["OrdreImpression"].Value.ToString();
                }
            }
            catch (Exception)
            {
            }
    }

    /// <summary>
    ///     Evenement se faisant quand on clique sur le bouton "voir" du datagrid le but est
    ///     d'ouvrir le formulaire composant ou fiche technique en mode visu sur base de l'identifiant du composant
    /// </summary>
    private void DgComposants_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // CellContentClick also fires for clicks on text content, so CheckComponentClicked filters
        // on the column.
        CheckComponentClicked(e.ColumnIndex, e.RowIndex);
    }

    /// <summary>
    ///     Action permettant de montrer la fiche technique ou le composant contenu dans la cellule
    /// </summary>
    private void CheckComponentClicked(int columnIndex, int rowIndex)
    {
        // Recorded for every click, even outside the Voir column.
        _rowIndex = rowIndex;
        // Column 1 is VoirComposant; row −1 is the header.
        if (columnIndex == 1 && rowIndex != -1)
        {
            _idComposant = Convert.ToInt32(DgComposants.Rows[rowIndex].Cells["IdComposant"].Value);
            // A plain component opens FrmComposants unless _formsService reports one already open
            // for this id.
            if (DgComposants.Rows[rowIndex].Cells["FTComposee"].Value.ToString() == "NON" && !_formsService.CheckOpenedFormsAndFocus("FrmComposants", _idComposant))
            {
                var FrmComposant = ActivatorUtilities.CreateInstance<Frames.FrmComposants>(SingleInstanceManagerWinForm.ServiceProvider, _idComposant);
                FrmComposant.FormBorderStyle = FormBorderStyle.Sizable;
                // The id goes both to the constructor and to the static FrmComposants.IdComposant.
                Frames.FrmComposants.IdComposant = Convert.ToInt32(DgComposants.Rows[rowIndex].Cells["IdComposant"].Value);
                FrmComposant.Show();
                DgComposants.Rows[rowIndex].Cells[1].Selected = false;
            }

            // A composed sheet opens another FrmFicheTechnique on that sheet's id, in its own
            // window.
            if (DgComposants.Rows[rowIndex].Cells["FTComposee"].Value.ToString() == "OUI" && !_formsService.CheckOpenedFormsAndFocus("FrmFicheTechnique", _idComposant))
            {
                var ficheId = Convert.ToInt32(DgComposants.Rows[rowIndex].Cells["IdComposant"].Value);
                var FrmFicheTechnique = ActivatorUtilities.CreateInstance<Frames.FrmFicheTechnique>(SingleInstanceManagerWinForm.ServiceProvider, ficheId);
                FrmFicheTechnique.FormBorderStyle = FormBorderStyle.Sizable;
                FrmFicheTechnique.Show();
                DgComposants.Rows[rowIndex].Cells[1].Selected = false;
            }
        }
    }

    /// <summary>
    /// Completeness for a composed sheet. A row with null Nom is removed from the grid, from the
    /// host's FicheTechniqueComposants and DetailComposants, and from _composantsIncomplets.
    /// Otherwise the sheet's detail lines are loaded; each line that is neither water nor
    /// decoration triggers the same check of the row's own nutritional values, so the result
    /// depends on the row, and a sheet whose lines are all water or decoration leaves Complet as it
    /// was.
    /// </summary>
    private void CheckIfFicheIsComplete(int idFiche, int indexRow)
    {
        var composant = DgComposants.Rows[indexRow];
        if (composant.Cells["Nom"].Value == null)
        {
            DgComposants.Rows.RemoveAt(indexRow);
            var foundComp = ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == idFiche && x.FTComposee == "OUI");
            ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.Remove(foundComp);
            var foundCompDetail = ((Frames.FrmFicheTechnique)FindForm()).DetailComposants.FirstOrDefault(x => x.IdComposant == idFiche && x.FTComposee == "OUI");
            ((Frames.FrmFicheTechnique)FindForm()).DetailComposants.Remove(foundCompDetail);
            var incompleteComp = _composantsIncomplets.FirstOrDefault(comp => comp.ComponentId == idFiche && comp.IsFiche == "OUI");
            _composantsIncomplets.Remove(incompleteComp);
        }
        else
        {
            var details = _detailFTIngredientService.GetByFicheTechniqueId(idFiche).ToList();
            foreach (var detailFiche in details)
            {
                // The water test trims and lowercases, so "Eau " and "EAU" are both skipped.
                if (detailFiche.DetftiNom.Trim().ToLower() != "eau" && detailFiche.DetftiComposantDeco == "NON")
                {
                    if (CheckValeursNutritionnelles(indexRow))
                    {
                        composant.Cells["Complet"].Value = "OUI";
                        composant.Cells["Complet"].Style.BackColor = Color.LightGreen;
                        var incompleteComp = _composantsIncomplets.FirstOrDefault(comp => comp.ComponentId == idFiche && comp.IsFiche == "OUI");
                        _composantsIncomplets.Remove(incompleteComp);
                    }
                    else
                    {
                        composant.Cells["Complet"].Value = "NON";
                        composant.Cells["Complet"].Style.BackColor = Color.White;
                        // Added only if no entry with this id and OUI exists, keeping one entry
                        // per sheet.
                        if (_composantsIncomplets.FirstOrDefault(comp => comp.ComponentId == idFiche && comp.IsFiche == "OUI") == null)
                        {
                            var tempComp = new IncompleteComponent
                            {
                                ComponentId = Convert.ToInt32(DgComposants.Rows[indexRow].Cells["IdComposant"].Value.ToString()),
                                ComponantName = DgComposants.Rows[indexRow].Cells["Nom"].Value.ToString(),
                                IsFiche = DgComposants.Rows[indexRow].Cells["FTComposee"].Value.ToString()
                            };
                            _composantsIncomplets.Add(tempComp);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Completeness for a plain component, from the row's own cells: a null Nom removes the row and
    /// its host and incomplete entries, a water or decoration line is left unmarked, and otherwise
    /// any non-zero nutritional value marks it complete. Any exception, such as from a null
    /// IdComposant, is shown with the line's name.
    /// </summary>
    private void CheckIfComplete(int indexRow)
    {
        try
        {
            var id = Convert.ToInt32(DgComposants.Rows[indexRow].Cells["IdComposant"].Value.ToString());
            var isFiche = DgComposants.Rows[indexRow].Cells["FTComposee"].Value.ToString();
            if (DgComposants.Rows[indexRow].Cells["Nom"].Value == null)
            {
                DgComposants.Rows.RemoveAt(indexRow);
                var foundComp = ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == id && x.FTComposee == isFiche);
                ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.Remove(foundComp);
                var foundCompDetail = ((Frames.FrmFicheTechnique)FindForm()).DetailComposants.FirstOrDefault(x => x.IdComposant == id && x.FTComposee == isFiche);
                ((Frames.FrmFicheTechnique)FindForm()).DetailComposants.Remove(foundCompDetail);
                var incompleteComp = _composantsIncomplets.FirstOrDefault(comp => comp.ComponentId == id && comp.IsFiche == isFiche);
                _composantsIncomplets.Remove(incompleteComp);
            }
            else if(DgComposants.Rows[indexRow].Cells["Nom"].Value.ToString().Trim().ToLower() != "eau" && DgComposants.Rows[indexRow].Cells["ComposantDeco"].Value.ToString() == "NON")
            {
                if (CheckValeursNutritionnelles(indexRow))
                {
                    var incompleteComp = _composantsIncomplets.FirstOrDefault(comp => comp.ComponentId == id && comp.IsFiche == isFiche);
                    _composantsIncomplets.Remove(incompleteComp);
                    DgComposants.Rows[indexRow].Cells["Complet"].Value = "OUI";
                    DgComposants.Rows[indexRow].Cells["Complet"].Style.BackColor = Color.LightGreen;
                }
                else
                {
                    // Complet is set to NON only when the entry is newly added; if the component
                    // was already listed, the cell keeps its current mark.
                    if (_composantsIncomplets.FirstOrDefault(comp => comp.ComponentId == id && comp.IsFiche == isFiche) == null)
                    {
                        var tempComp = new IncompleteComponent
                        {
                            ComponentId = Convert.ToInt32(DgComposants.Rows[indexRow].Cells["IdComposant"].Value.ToString()),
                            ComponantName = DgComposants.Rows[indexRow].Cells["Nom"].Value.ToString(),
                            IsFiche = DgComposants.Rows[indexRow].Cells["FTComposee"].Value.ToString()
                        };
                        _composantsIncomplets.Add(tempComp);
                        DgComposants.Rows[indexRow].Cells["Complet"].Value = "NON";
                        DgComposants.Rows[indexRow].Cells["Complet"].Style.BackColor = Color.White;
                    }
                }
            }
        }
        catch (Exception e)
        {
            MessageBox.Show($"{DgComposants.Rows[indexRow].Cells["Nom"].Value} \r\n {e}");
        }
    }

    /// <summary>
    ///     Calcul de la grille
    /// </summary>
    private void CalculIngredient()
    {
        // Three passes over every row. The first nulls the quantities of unused rows and re-runs
        // the completeness check of filled ones, which can delete rows, so Rows.Count is read
        // again on each iteration. The second writes line totals and Qt.BRUT and sums quantities
        // and prices; the third writes percentages and copies the quantity share to the host.
        decimal totalQuantite;
        totalQuantite = 0;
        decimal TotalPrixLigne;
        decimal PourCentageQuantite;
        decimal PourCentageTotalPrixLigne;

        TotalPrixLigne = 0;
        PourCentageQuantite = 0;
        PourCentageTotalPrixLigne = 0;

        for (var i = 0; i < DgComposants.Rows.Count; i++)
        {
            if (DgComposants.Rows[i].Cells["IdComposant"].Value == null)
            {
                // Null quantities make unused rows add 0 to the sums and keep their share at zero,
                // which keeps the third pass away from their null id.
                DgComposants.Rows[i].Cells["Quantite"].Value = null;
                DgComposants.Rows[i].Cells["QuantiteMelange"].Value = null;
            }
            else
            {
                var checkFicheTechnique = DgComposants.Rows[i].Cells["FTComposee"].Value;
                if (checkFicheTechnique.ToString() == "NON")
                {
                    CheckIfComplete(i);
                }
                else if (checkFicheTechnique.ToString() == "OUI")
                {
                    CheckIfFicheIsComplete(Convert.ToInt32(DgComposants.Rows[i].Cells["IdComposant"].Value), i);
                }
            }
        }

        for (var i = 0; i < DgComposants.Rows.Count; i++)
        {
            if (DgComposants.Rows[i].Cells["Quantite"].Value != null)
            {
                // Line total is Quantite × PrixFinal: 2.5 × 3.2 gives 8. A null PrixFinal converts
                // to 0.
                DgComposants.Rows[i].Cells["TotalPrixLigne"].Value = Convert.ToDecimal(DgComposants.Rows[i].Cells["Quantite"].Value) * Convert.ToDecimal(DgComposants.Rows[i].Cells["PrixFinal"].Value);
                // Qt.BRUT is written only for a positive coefficient: 100 with 0.8 gives 125; a
                // zero or missing coefficient leaves the previous value.
                if (Convert.ToDecimal(DgComposants.Rows[i].Cells["CoefficientTraitement"].Value) > decimal.Zero)
                {
                    DgComposants.Rows[i].Cells["TotalCalculLigneApresTraitement"].Value = Convert.ToDecimal(DgComposants.Rows[i].Cells["Quantite"].Value) / Convert.ToDecimal(DgComposants.Rows[i].Cells["CoefficientTraitement"].Value);
                }
            }

            // Summed over every row; null cells convert to 0.
            totalQuantite += Convert.ToDecimal(DgComposants.Rows[i].Cells["Quantite"].Value);
            TotalPrixLigne += Convert.ToDecimal(DgComposants.Rows[i].Cells["TotalPrixLigne"].Value);
        }

        // These label texts are what _TotalQuantite and _TotalPrix parse back.
        LblTotalQuantite.Text = totalQuantite.ToString(GlobalVar.FormatFicheDeProductionQuantite);

        LblTotalPrix.Text = TotalPrixLigne.ToString(GlobalVar.FormatFicheDeProductionPrixTotalLigne);
        for (var i = 0; i < DgComposants.Rows.Count; i++)
        {
            // PourCentageQuantite is not reset per row; with a zero total it keeps its starting 0,
            // otherwise each row gets its share, 30 of 120 giving 25.
            if (totalQuantite > decimal.Zero)
            {
                //calcul du pourcentage
                PourCentageQuantite = Convert.ToDecimal(DgComposants.Rows[i].Cells["Quantite"].Value) / totalQuantite * 100;
            }

            // Only a positive share is written, as the text "25.000", and copied to the host entry
            // found by id, kind and print order, parsed back from that text so both hold three
            // decimals. A row whose share falls to zero keeps the text it had.
            if (PourCentageQuantite > 0)
            {
                var isComposed = DgComposants.Rows[i].Cells["FTComposee"].Value.ToString();
                var compId = int.Parse(DgComposants.Rows[i].Cells["IdComposant"].Value.ToString());
                var ordreImpression = DgComposants.Rows[i].Cells["OrdreImpression"].Value.ToString();
                DgComposants.Rows[i].Cells["PourCentageQuantite"].Value = PourCentageQuantite.ToString("0.000");
                if (((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants != null && ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault (x => x.IdComposant == compId && x.FTComposee == isComposed && x.OrdreImpression == ordreImpression) != null)
                {
                    ((Frames.FrmFicheTechnique)FindForm()).FicheTechniqueComposants.FirstOrDefault(x => x.IdComposant == compId && x.FTComposee == isComposed && x.OrdreImpression == ordreImpression).PourcentageQuantite = decimal.Parse(PourCentageQuantite.ToString("0.000"));
                }
            }

            // The price share works the same way: 8 out of a 32 total gives 25, stored as a
            // decimal.
            if (TotalPrixLigne > decimal.Zero)
            {
                //calcul du pourcentage
                PourCentageTotalPrixLigne = Convert.ToDecimal(DgComposants.Rows[i].Cells["TotalPrixLigne"].Value) / TotalPrixLigne * 100;
            }

            if (PourCentageTotalPrixLigne > decimal.Zero)
            {
                DgComposants.Rows[i].Cells["PourCentageTotalPrixLigne"].Value = PourCentageTotalPrixLigne;
            }
        }
    }

    /// <summary>
    /// True as soon as one of the fourteen values is non-zero, e.g. only salt; all zero means
    /// incomplete. Each cell goes through ToString and StringToDecimal, so decimals from a
    /// component record and "0.000" strings from a sheet are read the same way; a null cell throws.
    /// </summary>
    public bool CheckValeursNutritionnelles(int indexRow)
    {
        return Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnEnergieKj"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnEnergieKCal"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnMatieresGrasses"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnMgAcidesGrasSature"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnMgAcidesGrasMonoinsature"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnMgAcidesGrasPolyinsature"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnGlucide"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnGlucideSucre"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnGlucidePolyols"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnGlucideAmidon"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnProteines"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnFibresAlimentaires"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnSel"].Value.ToString().StringToDecimal()) != 0 ||
               Convert.ToDecimal(DgComposants.Rows[indexRow].Cells["VnVitamineSelMineraux"].Value.ToString().StringToDecimal()) != 0;
    }

    /// <summary>
    /// Deletes through the keyboard path: the first row whose id matches as text is made current on
    /// its Nom cell, then DgComposants_KeyDown gets a Delete key, which detaches the host entry,
    /// removes the row and recalculates. FTComposee is not compared, so a component and a sheet
    /// with the same id are not told apart; the break stops after one row.
    /// </summary>
    public void DeleteByIdComposant(int idToDelete)
    {
        foreach (DataGridViewRow currentRow in DgComposants.Rows)
        {
            if (currentRow.Cells["IdComposant"].Value != null && currentRow.Cells["IdComposant"].Value.ToString() == idToDelete.ToString())
            {
                DgComposants.ClearSelection();
                currentRow.Selected = true;
                // With the current cell on Nom none of the + or − column branches in KeyDown can
                // match, and the Enter branch needs key 13, so only the delete branch runs.
                DgComposants.CurrentCell = currentRow.Cells["Nom"];
                DgComposants_KeyDown(DgComposants, new KeyEventArgs(Keys.Delete));
                break;
            }
        }
    }
    #endregion DataGridView Methode
    #endregion Methods
}
