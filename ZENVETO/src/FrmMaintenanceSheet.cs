/*
 * Lets a user rebuild all technical sheets in two passes, ingredients then logistics, and follow
 * each sheet's progress in a grid. On load it checks the user's access level and closes the form
 * if access is denied. The start button creates a fresh DI scope, gets an IRebuildService from it
 * and runs both passes synchronously on the UI thread. Each pass sends every sheet to
 * AfficherProgression through a callback. AfficherProgression relies on the row dictionary, which
 * InitDataGrid creates, so InitDataGrid must run before either pass.
 */
using Infrastructure.Entities;
using TorviZa.Models;
using TorviZa;
using Microsoft.Extensions.DependencyInjection;
using TorviZa.Interfaces;
using Infrastructure.Services;
using ZENVETO.Interfaces;
using SysCom = System.ComponentModel;

namespace ZENVETO;

public class FrmMaintenanceSheet : Form
{
    private readonly IReadWriteData _readWriteData;
    private readonly IZaltariaUserSession _userSession;
    private readonly IServiceScopeFactory _scopeFactory;

    public FrmMaintenanceSheet(
        IReadWriteData readWriteData,
        IZaltariaUserSession userSession,
        IServiceScopeFactory scopeFactory)
    {
        _readWriteData = readWriteData;
        _userSession = userSession;
        _scopeFactory = scopeFactory;

        InitializeComponent();
    }

    /// <summary>
    /// Maps a sheet's FitId to its grid row, so the logistic pass updates the row the ingredient
    /// pass created instead of adding a duplicate. It is null until InitDataGrid runs.
    /// </summary>
    private Dictionary<int, DataGridViewRow>? _lignesParFiche;
    private static readonly TimeSpan IntervalleRafraichissementUi = TimeSpan.FromMilliseconds(100);
    /// <summary>
    /// Starts at DateTime.MinValue, so the first progress call always repaints.
    /// </summary>
    private DateTime _dernierRafraichissementUi;

    private void FrmRebuildSheet_Load(object sender, EventArgs e)
    {
        // Structure : (username + level) / BDD / version logicielle
        LblUserProgramme.Text = MyUser.Nom +  " (" +  MyUser.Level.ToString() + ")";
        LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
        LblVersion.Text = GlobalVar.ApplicationVersion;
        this.Text = "Maintenance fiches techniques" + GlobalVar.StringCompany;

        // Vérif d'accès
        var AccesOk = _readWriteData.CheckLevelAcces("MaintenanceSheet", MyUser.Level);
        // When access is denied the form closes from its own Load handler and returns before doing
        // anything else.
        if (AccesOk == false)
        {
            MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
            this.Close();
            return;
        }
    }

    /// <summary>
    /// Clears rows and columns and replaces the dictionary, so each run starts with an empty grid
    /// and a count of zero.
    /// </summary>
    private void InitDataGrid()
    {
        DgRebuild.Rows.Clear();
        DgRebuild.Columns.Clear();

        DgRebuild.ColumnCount = 4;
        DgRebuild.ScrollBars = ScrollBars.Vertical;
        DgRebuild.RowHeadersVisible = false;
        DgRebuild.ColumnHeadersVisible = true;

        DgRebuild.Columns[0].Name = "Numero";
        DgRebuild.Columns["Numero"].HeaderText = "Num.";
        DgRebuild.Columns["Numero"].Width = 60;

        DgRebuild.Columns[1].Name = "Nom";
        DgRebuild.Columns["Nom"].HeaderText = "Nom";

        DgRebuild.Columns[2].Name = "Type";
        DgRebuild.Columns["Type"].HeaderText = "Type";
        DgRebuild.Columns["Type"].Width = 110;
        DgRebuild.Columns["Type"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        DgRebuild.Columns[3].Name = "Etat";
        DgRebuild.Columns["Etat"].HeaderText = "Etat";
        DgRebuild.Columns["Etat"].Width = 150;
        DgRebuild.Columns["Etat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        // Nom takes the width left after the three fixed columns minus 19 pixels. With the
        // designer's 933-pixel grid this gives 933 - (60 + 110 + 150) - 19 = 594.
        DgRebuild.Columns["Nom"].Width = DgRebuild.Width
                                       - (DgRebuild.Columns["Numero"].Width
                                       + DgRebuild.Columns["Type"].Width
                                       + DgRebuild.Columns["Etat"].Width) - 19;

        _lignesParFiche = new Dictionary<int, DataGridViewRow>();
    }

    /// <summary>
    /// A sheet seen for the first time gets a new row with its type and state; a known sheet only
    /// has its Etat cell changed.
    /// </summary>
    private void AfficherProgression(TorteVanAdmin fiche, string etat, string phase)
    {
        bool nouvelleLigne = !_lignesParFiche!.TryGetValue(fiche.FitId, out var ligne);
        if (nouvelleLigne)
        {
            // Only the exact value "OUI" shows Sous-recette; any other value, null included, shows
            // Recette.
            string typeTexte = fiche.FitComposant == "OUI" ? "Sous-recette" : "Recette";
            int index = DgRebuild.Rows.Add(fiche.FitId, fiche.FitNom, typeTexte, etat);
            ligne = DgRebuild.Rows[index];
            _lignesParFiche[fiche.FitId] = ligne;
        }
        else
        {
            ligne!.Cells["Etat"].Value = etat;
        }

        // The count is of distinct sheets, so it does not grow during the logistic pass for sheets
        // already added.
        label1.Text = $"{phase} — {_lignesParFiche.Count} fiche(s) traitée(s) (dernière : {fiche.FitNom})";

        var maintenant = DateTime.UtcNow;
        // The rebuild blocks the UI thread, so controls only repaint through explicit Refresh
        // calls. These are limited to one per 100 ms; skipped updates are still stored and appear
        // at the next repaint.
        if (maintenant - _dernierRafraichissementUi < IntervalleRafraichissementUi)
            return;
        _dernierRafraichissementUi = maintenant;

        // Scrolls only when a row was added, keeping the newest row in view.
        if (nouvelleLigne)
            DgRebuild.FirstDisplayedScrollingRowIndex = ligne!.Index;
        DgRebuild.Refresh();
        label1.Refresh();
    }

    private void FrmMaintenanceSheet_Resize(object sender, EventArgs e)
    {
        try
        {
            // Columns exist only after InitDataGrid, and rows exist only after a run has started,
            // so no resizing happens before the first run. Any exception from the recalculation is
            // ignored and the column keeps its width.
            if (DgRebuild.Rows.Count > 0)
            {
                DgRebuild.Columns["Nom"].Width = DgRebuild.Width
                                               - (DgRebuild.Columns["Numero"].Width
                                               + DgRebuild.Columns["Type"].Width
                                               + DgRebuild.Columns["Etat"].Width) - 19;
            }
        }
        catch
        {
            // Innocue
        }
    }

    private void BtnStart_Click(object sender, EventArgs e)
    {
        BtnStart.Enabled = false;    // anti double-clic
        // The form has no control box, so disabling this button leaves no way to close the form
        // during a run.
        BtnQuitter.Enabled = false;
        FrmMessage fMessage = new FrmMessage();
        // The static message is set before Show so the wait window displays it.
        FrmMessage._Message = "Recalcul des fiches en cours.\n\rVeuillez patienter jusqu'a la fin du traitement... ";
        fMessage.Show();
        fMessage.Refresh();

        _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"),
            "Reconstruction globale (RebuildService) START", this.Name);

        InitDataGrid();
        label1.Text = "Ingrédients...";
        label1.Refresh();
        // Set only after both passes return, so the success summary is skipped when either pass
        // throws.
        var reconstructionTerminee = false;
        try
        {
            // The scope, and the services resolved from it, are disposed when the try block exits.
            using var scope = _scopeFactory.CreateScope();
            var rebuild = scope.ServiceProvider.GetRequiredService<IRebuildService>();

            // After the ingredient pass a row reads "Ingrédients OK"; the logistic pass then sets
            // it to "Terminé".
            rebuild.RebuildAll(fiche => AfficherProgression(fiche, "Ingrédients OK", "Ingrédients..."));

            label1.Text = "Logistique...";
            label1.Refresh();
            rebuild.RebuildAllLogistic(fiche => AfficherProgression(fiche, "Terminé", "Logistique..."));

            reconstructionTerminee = true;
        }
        catch (Exception ex)
        {
            // This entry logs the label text, which is the name plus the level, whereas the start
            // entry logs MyUser.Nom alone.
            _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"),
                "Reconstruction globale FAULT - Msg: " + ex.Message, this.Name);
            MessageBox.Show("Erreur pendant la reconstruction : " + ex.Message);
        }
        finally
        {
            // Toujours fermé, même en exception
            fMessage.Close();
            BtnStart.Enabled = true;
            BtnQuitter.Enabled = true;
        }

        if (reconstructionTerminee)
        {
            // Runs after finally, so the wait window is already closed when the summary box
            // appears.
            label1.Text = $"Terminé — {_lignesParFiche!.Count} fiche(s) traitée(s).";
            label1.Refresh();
            DgRebuild.Refresh();
            MessageBox.Show($"Reconstruction terminée.\n\n{_lignesParFiche.Count} fiche(s) traitée(s).",
                "Reconstruction", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    private void TDateTime_Tick(object sender, EventArgs e)
    {
        // Updated by TDateTime every 1000 ms.
        LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
    }

    private void FrmMaintenanceSheet_Activated(object sender, EventArgs e)
    {
        // Records the module as in use each time the form is activated, not only on first display.
        _userSession.RecordModuleInUse(GlobalVar.IdCustomer, this.ProductName, this.Name);
    }

    private void BtnQuitter_Click(object sender, EventArgs e)
    {
        this.Close();
    }


    protected override void Dispose(bool disposing)
    {
        // The components container owns both timers, so disposing it disposes them too.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    #region Designer

    private SysCom.IContainer? components;
    private DataGridView DgRebuild;
    private Button BtnStart;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel LblDataBaseName;
    private ToolStripStatusLabel LblVersion;
    private ToolStripStatusLabel LblUserProgramme;
    private ToolStripStatusLabel LblDateTime;
    private SplitContainer splitContainer1;
    private Label LblReconstruction;
    private System.Windows.Forms.Timer TDateTime;
    private System.Windows.Forms.Timer TimerTorviZa;
    private Button BtnQuitter;
    private Label label1;

    private void InitializeComponent() {
        components = new SysCom.Container();
        DgRebuild = new DataGridView();
        statusStrip1 = new StatusStrip();
        LblDataBaseName = new ToolStripStatusLabel();
        LblVersion = new ToolStripStatusLabel();
        LblUserProgramme = new ToolStripStatusLabel();
        LblDateTime = new ToolStripStatusLabel();
        splitContainer1 = new SplitContainer();
        label1 = new Label();
        BtnQuitter = new Button();
        LblReconstruction = new Label();
        BtnStart = new Button();
        TDateTime = new System.Windows.Forms.Timer(components);
        TimerTorviZa = new System.Windows.Forms.Timer(components);
        ((System.ComponentModel.ISupportInitialize)DgRebuild).BeginInit();
        statusStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
        splitContainer1.Panel1.SuspendLayout();
        splitContainer1.Panel2.SuspendLayout();
        splitContainer1.SuspendLayout();
        SuspendLayout();
        DgRebuild.AllowUserToAddRows = false;
        DgRebuild.AllowUserToDeleteRows = false;
        DgRebuild.BackgroundColor = Color.White;
        DgRebuild.BorderStyle = BorderStyle.None;
        DgRebuild.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
        DgRebuild.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DgRebuild.Dock = DockStyle.Fill;
        DgRebuild.EditMode = DataGridViewEditMode.EditOnEnter;
        DgRebuild.Location = new Point(0, 0);
        DgRebuild.Margin = new Padding(4, 3, 4, 3);
        DgRebuild.Name = "DgRebuild";
        DgRebuild.ReadOnly = true;
        DgRebuild.Size = new Size(933, 715);
        DgRebuild.TabIndex = 0;
        statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
        statusStrip1.Location = new Point(0, 831);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.Padding = new Padding(1, 0, 16, 0);
        statusStrip1.Size = new Size(933, 24);
        statusStrip1.TabIndex = 3;
        statusStrip1.Text = "statusStrip1";
        LblDataBaseName.Name = "LblDataBaseName";
        LblDataBaseName.Size = new Size(61, 19);
        LblDataBaseName.Text = "";
        LblVersion.BorderSides = ToolStripStatusLabelBorderSides.Left;
        LblVersion.Name = "LblVersion";
        LblVersion.Size = new Size(61, 19);
        LblVersion.Text = "LblVersion";
        LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left;
        LblUserProgramme.Name = "LblUserProgramme";
        LblUserProgramme.Size = new Size(113, 19);
        LblUserProgramme.Text = "LblUserProgramme";
        LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
        LblDateTime.Name = "LblDateTime";
        LblDateTime.RightToLeft = RightToLeft.No;
        LblDateTime.Size = new Size(742, 19);
        LblDateTime.Spring = true;
        LblDateTime.Text = "LblDateTime";
        LblDateTime.TextAlign = ContentAlignment.MiddleRight;
        splitContainer1.Dock = DockStyle.Fill;
        splitContainer1.Location = new Point(0, 0);
        splitContainer1.Margin = new Padding(4, 3, 4, 3);
        splitContainer1.Name = "splitContainer1";
        splitContainer1.Orientation = Orientation.Horizontal;
        // 
        // splitContainer1.Panel1
        // 
        splitContainer1.Panel1.Controls.Add(label1);
        splitContainer1.Panel1.Controls.Add(BtnQuitter);
        splitContainer1.Panel1.Controls.Add(LblReconstruction);
        splitContainer1.Panel1.Controls.Add(BtnStart);
        // 
        // splitContainer1.Panel2
        // 
        splitContainer1.Panel2.Controls.Add(DgRebuild);
        splitContainer1.Size = new Size(933, 831);
        splitContainer1.SplitterDistance = 111;
        splitContainer1.SplitterWidth = 5;
        splitContainer1.TabIndex = 4;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Microsoft Sans Serif", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label1.Location = new Point(169, 35);
        label1.Margin = new Padding(4, 0, 4, 0);
        label1.Name = "label1";
        label1.Size = new Size(38, 15);
        label1.TabIndex = 18;
        label1.Text = "En attente...";
        BtnQuitter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        BtnQuitter.BackgroundImage = Properties.Resources.porte;
        BtnQuitter.BackgroundImageLayout = ImageLayout.Stretch;
        BtnQuitter.Location = new Point(864, 3);
        BtnQuitter.Margin = new Padding(4, 3, 4, 3);
        BtnQuitter.Name = "BtnQuitter";
        BtnQuitter.Size = new Size(65, 65);
        BtnQuitter.TabIndex = 17;
        BtnQuitter.UseVisualStyleBackColor = true;
        BtnQuitter.Click += BtnQuitter_Click;
        LblReconstruction.AutoSize = true;
        LblReconstruction.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        LblReconstruction.ForeColor = Color.Blue;
        LblReconstruction.Location = new Point(169, 3);
        LblReconstruction.Margin = new Padding(4, 0, 4, 0);
        LblReconstruction.Name = "LblReconstruction";
        LblReconstruction.Size = new Size(170, 25);
        LblReconstruction.TabIndex = 3;
        LblReconstruction.Text = "Reconstruction";
        BtnStart.BackgroundImageLayout = ImageLayout.Stretch;
        BtnStart.Image = Properties.Resources.engrenage32;
        BtnStart.Location = new Point(4, 3);
        BtnStart.Margin = new Padding(4, 3, 4, 3);
        BtnStart.Name = "BtnStart";
        BtnStart.Size = new Size(66, 63);
        BtnStart.TabIndex = 1;
        BtnStart.UseVisualStyleBackColor = true;
        BtnStart.Click += BtnStart_Click;
        TDateTime.Enabled = true;
        TDateTime.Interval = 1000;
        TDateTime.Tick += TDateTime_Tick;
        TimerTorviZa.Enabled = true;
        TimerTorviZa.Interval = 30000;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(933, 855);
        ControlBox = false;
        Controls.Add(splitContainer1);
        Controls.Add(statusStrip1);
        Margin = new Padding(4, 3, 4, 3);
        Name = "FrmMaintenanceSheet";
        StartPosition = FormStartPosition.CenterParent;
        Text = "FrmRebuildSheet";
        Activated += FrmMaintenanceSheet_Activated;
        Load += FrmRebuildSheet_Load;
        Resize += FrmMaintenanceSheet_Resize;
        ((System.ComponentModel.ISupportInitialize)DgRebuild).EndInit();
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        splitContainer1.Panel1.ResumeLayout(false);
        splitContainer1.Panel1.PerformLayout();
        splitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
        splitContainer1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
