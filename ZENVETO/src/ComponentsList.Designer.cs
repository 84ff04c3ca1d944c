using ZENVETO.Properties;
using ZENVETO.Translation;
using Zuby.ADGV;

namespace ZENVETO;

partial class ComponentsList
{
    private System.ComponentModel.IContainer components = null;
    private ToolStrip toolStrip;
    private ToolStripButton BtnQuitter;
    private ToolStripButton AddBtn;
    private ToolStripButton BtnListeComposants;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripLabel toolStripLabel1;
    private ToolStripTextBox searchBox;
    private AdvancedDataGridView dataGrid;
    private ToolStripButton MassEditBtn;
    private ToolStripLabel selectedItemsLabel;
    private ToolStripSeparator toolStripButton2;
    private ToolStripButton FavoriteBtn;
    private ToolStripButton FieldsBtn;
    private ToolStripButton ClearFilterBtn;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentsList));
        var columnHeadersStyle = new DataGridViewCellStyle();
        var rowHeadersStyle = new DataGridViewCellStyle();
        toolStrip = new ToolStrip();
        BtnQuitter = new ToolStripButton();
        AddBtn = new ToolStripButton();
        BtnListeComposants = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        toolStripLabel1 = new ToolStripLabel();
        searchBox = new ToolStripTextBox();
        MassEditBtn = new ToolStripButton();
        selectedItemsLabel = new ToolStripLabel();
        toolStripButton2 = new ToolStripSeparator();
        FieldsBtn = new ToolStripButton();
        FavoriteBtn = new ToolStripButton();
        ClearFilterBtn = new ToolStripButton();
        dataGrid = new AdvancedDataGridView();
        toolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dataGrid).BeginInit();
        SuspendLayout();
        // 
        // toolStrip
        // 
        toolStrip.BackColor = SystemColors.ButtonFace;
        toolStrip.GripStyle = ToolStripGripStyle.Hidden;
        toolStrip.ImageScalingSize = new Size(48, 48);
        toolStrip.Items.AddRange(new ToolStripItem[] { BtnQuitter, AddBtn, BtnListeComposants, toolStripSeparator1, toolStripLabel1, searchBox, MassEditBtn, selectedItemsLabel, toolStripButton2, FieldsBtn, FavoriteBtn, ClearFilterBtn });
        toolStrip.Location = new Point(0, 0);
        toolStrip.Name = "toolStrip";
        toolStrip.Size = new Size(1148, 55);
        toolStrip.TabIndex = 2;
        toolStrip.Text = "toolStrip";
        // 
        // BtnQuitter
        // 
        BtnQuitter.Alignment = ToolStripItemAlignment.Right;
        BtnQuitter.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnQuitter.Image = Resources.porte;
        BtnQuitter.ImageTransparentColor = Color.Magenta;
        BtnQuitter.Name = "BtnQuitter";
        BtnQuitter.Size = new Size(52, 52);
        BtnQuitter.Text = "Quitter";
        BtnQuitter.Click += Leave_Click;
        // 
        // AddBtn
        // 
        AddBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        AddBtn.Image = Resources.DBPlus;
        AddBtn.ImageTransparentColor = Color.Magenta;
        AddBtn.Name = "AddBtn";
        AddBtn.Size = new Size(52, 52);
        AddBtn.Text = "toolStripButton1";
        AddBtn.Click += AddBtn_Click;
        // 
        // BtnListeComposants
        // 
        BtnListeComposants.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnListeComposants.Image = (Image)resources.GetObject("BtnListeComposants.Image");
        BtnListeComposants.ImageTransparentColor = Color.Magenta;
        BtnListeComposants.Name = "BtnListeComposants";
        BtnListeComposants.Size = new Size(52, 52);
        BtnListeComposants.Text = "Édition multiple";
        BtnListeComposants.Click += BtnListeComposants_Click;
        // 
        // toolStripSeparator1
        // 
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(6, 55);
        // 
        // toolStripLabel1
        // 
        toolStripLabel1.Name = "toolStripLabel1";
        toolStripLabel1.Size = new Size(92, 52);
        toolStripLabel1.Text = "Recherche :        ";
        // 
        // searchBox
        // 
        searchBox.BackColor = SystemColors.Window;
        searchBox.Name = "searchBox";
        searchBox.Size = new Size(300, 55);
        searchBox.KeyDown += Element_KeyDown;
        searchBox.TextChanged += SearchBox_TextChanged;
        // 
        // MassEditBtn
        // 
        MassEditBtn.Alignment = ToolStripItemAlignment.Right;
        MassEditBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        MassEditBtn.Enabled = false;
        MassEditBtn.Image = Resources.massModification;
        MassEditBtn.ImageTransparentColor = Color.Magenta;
        MassEditBtn.Name = "MassEditBtn";
        MassEditBtn.Size = new Size(52, 52);
        MassEditBtn.Text = "Modification de masse";
        MassEditBtn.Click += MassEditBtn_Click;
        // 
        // selectedItemsLabel
        // 
        selectedItemsLabel.Alignment = ToolStripItemAlignment.Right;
        selectedItemsLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
        selectedItemsLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        selectedItemsLabel.Name = "selectedItemsLabel";
        selectedItemsLabel.Size = new Size(182, 52);
        selectedItemsLabel.Text = "Éléments sélectionnés : 0";
        // 
        // toolStripButton2
        // 
        toolStripButton2.Alignment = ToolStripItemAlignment.Right;
        toolStripButton2.Name = "toolStripButton2";
        toolStripButton2.Size = new Size(6, 55);
        // 
        // FieldsBtn
        // 
        FieldsBtn.Alignment = ToolStripItemAlignment.Right;
        FieldsBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        FieldsBtn.Image = Resources.fieldsSelect;
        FieldsBtn.ImageTransparentColor = Color.Magenta;
        FieldsBtn.Name = "FieldsBtn";
        FieldsBtn.Size = new Size(52, 52);
        FieldsBtn.Text = "Sélection des champs";
        FieldsBtn.Click += FieldsBtn_Click;
        // 
        // FavoriteBtn
        // 
        FavoriteBtn.Alignment = ToolStripItemAlignment.Right;
        FavoriteBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        FavoriteBtn.Image = Resources.star;
        FavoriteBtn.ImageTransparentColor = Color.Magenta;
        FavoriteBtn.Name = "FavoriteBtn";
        FavoriteBtn.Size = new Size(52, 52);
        FavoriteBtn.Text = "Activer/Désactiver les favoris";
        FavoriteBtn.Click += FavoriteBtn_Click;
        // 
        // ClearFilterBtn
        // 
        ClearFilterBtn.Alignment = ToolStripItemAlignment.Right;
        ClearFilterBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ClearFilterBtn.Image = Resources.clear_filter;
        ClearFilterBtn.ImageTransparentColor = Color.Magenta;
        ClearFilterBtn.Name = "ClearFilterBtn";
        ClearFilterBtn.Size = new Size(52, 52);
        ClearFilterBtn.Text = "Désactiver les filtres";
        ClearFilterBtn.Click += ClearFilterBtn_Click;
        // 
        // dataGrid
        // 
        dataGrid.AllowUserToAddRows = false;
        dataGrid.AllowUserToDeleteRows = false;
        dataGrid.AllowUserToResizeRows = false;
        dataGrid.BackgroundColor = SystemColors.ControlLightLight;
        dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        columnHeadersStyle.BackColor = SystemColors.ActiveCaption;
        columnHeadersStyle.Font = new Font("Segoe UI", 9F);
        columnHeadersStyle.ForeColor = SystemColors.WindowText;
        columnHeadersStyle.Padding = new Padding(5);
        columnHeadersStyle.SelectionBackColor = SystemColors.ActiveCaption;
        columnHeadersStyle.SelectionForeColor = SystemColors.WindowText;
        columnHeadersStyle.WrapMode = DataGridViewTriState.False;
        dataGrid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
        dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGrid.Dock = DockStyle.Fill;
        dataGrid.EnableHeadersVisualStyles = false;
        dataGrid.FilterAndSortEnabled = true;
        dataGrid.FilterStringChangedInvokeBeforeDatasourceUpdate = true;
        dataGrid.GridColor = SystemColors.Control;
        dataGrid.Location = new Point(0, 55);
        dataGrid.MaxFilterButtonImageHeight = 23;
        dataGrid.Name = "dataGrid";
        dataGrid.ReadOnly = true;
        dataGrid.RightToLeft = RightToLeft.No;
        rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        rowHeadersStyle.BackColor = SystemColors.ActiveCaption;
        rowHeadersStyle.Font = new Font("Segoe UI", 9F);
        rowHeadersStyle.ForeColor = SystemColors.WindowText;
        rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
        rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
        rowHeadersStyle.WrapMode = DataGridViewTriState.True;
        dataGrid.RowHeadersDefaultCellStyle = rowHeadersStyle;
        dataGrid.RowHeadersVisible = false;
        dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGrid.ShowEditingIcon = false;
        dataGrid.Size = new Size(1148, 537);
        dataGrid.SortStringChangedInvokeBeforeDatasourceUpdate = true;
        dataGrid.TabIndex = 3;
        AdvancedDataGridView.SetTranslations(DataGridToolStripTranslation.Translations);
        dataGrid.SortStringChanged += dataGrid_SortStringChanged;
        dataGrid.FilterStringChanged += dataGrid_FilterStringChanged;
        dataGrid.CellClick += DataGrid_CellClick;
        dataGrid.CellFormatting += dataGrid_CellFormatting;
        dataGrid.CellMouseDoubleClick += dataGrid_CellMouseDoubleClick;
        dataGrid.CellMouseEnter += dataGrid_CellMouseEnter;
        dataGrid.KeyDown += dataGrid_KeyDown;
        dataGrid.KeyUp += dataGrid_KeyUp;
        // 
        // ComponentsList
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1148, 592);
        ControlBox = false;
        Controls.Add(dataGrid);
        Controls.Add(toolStrip);
        FormBorderStyle = FormBorderStyle.None;
        Margin = new Padding(4, 3, 4, 3);
        Name = "ComponentsList";
        ShowIcon = false;
        Text = "Rechercher";
        Load += ComponentsList_Load;
        Enter += ComponentsList_Enter;
        Disposed += ComponentsList_OnDispose;
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dataGrid).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
