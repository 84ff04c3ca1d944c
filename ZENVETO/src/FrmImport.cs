/*
 * Lets the user pick an Excel workbook, reads the first sheet's used range into a table of strings
 * and shows it in a read-only grid, then saves each grid row as a new composant. ImportBtn_Click
 * opens the workbook and passes the used range to LoadDataToGrid, which takes column names from
 * row 1; the result becomes the grid's DataSource. SaveBtn_Click reads back that same grid, builds
 * one InsertComposantCommand per row through MapForInsert, and hands each command to the composant
 * service. Import must run before save, since saving an empty grid makes no calls. Both handlers
 * run on the UI thread behind a FrmMessage window.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa.Services;
using TorviZa;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using Application = Microsoft.Office.Interop.Excel.Application;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace ZENVETO;

public class FrmImport : Form
{
    /// <summary>
    /// Created once in the constructor and reused by every import click.
    /// </summary>
    private readonly OpenFileDialog _fileDialog;
    /// <summary>
    /// Receives one Create call per grid row when saving.
    /// </summary>
    private readonly IComposantService _composantService;
    /// <summary>
    /// MapForInsert passes the name and the composition text through CheckAllergenes before they
    /// are stored.
    /// </summary>
    private readonly IAllergenService _allergeneService;
    private System.ComponentModel.IContainer components;
    private ToolStrip toolStrip;
    private ToolStripButton SaveBtn;
    private ToolStripButton ImportBtn;
    private ToolStripButton LeaveBtn;
    private DataGridView dataGrid;

    /// <summary>
    /// InitializeComponent builds the controls and wires the three click handlers, so the services
    /// are assigned before any handler can run.
    /// </summary>
    public FrmImport(IComposantService composantService, IAllergenService allergeneService)
    {
        _fileDialog = new OpenFileDialog();
        _composantService = composantService;
        _allergeneService = allergeneService;
        InitializeComponent();
    }

    private void ImportBtn_Click(object sender, EventArgs e)
    {
        // Limits the picker to the three Excel workbook extensions.
        _fileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
        if (_fileDialog.ShowDialog() == DialogResult.OK)
        {
            var filePath = _fileDialog.FileName;
            try
            {
                // No COM here: the Excel stand-in (stubs/ExcelInterop.cs) reads the workbook itself.
                var xlApp = new Application();  // Initialisation d'Excel
                var xlWorkbook = xlApp.Workbooks.Open(filePath);
                // Only the first sheet is read; Sheets is 1-based.
                _Worksheet xlWorksheet = xlWorkbook.Sheets[1];
                // LoadDataToGrid takes its row and column counts from this range.
                var xlRange = xlWorksheet.UsedRange;
                var frm = new FrmMessage();
                // The shared static text is set before Show, so the window opens with this
                // message.
                FrmMessage._Message = "Import des données en cours";
                frm.Show();
                frm.Refresh();
                // Show and Refresh paint the progress window once, because the load below runs on
                // the UI thread and no messages are pumped until it returns.
                dataGrid.DataSource = LoadDataToGrid(xlRange);
                // Reached only when the load succeeds, because an exception jumps straight to the
                // catch.
                frm.Close();
                // Fermeture Excel (no COM objects to release: the stand-in holds no file open)
                ((_Workbook)xlWorkbook).Close();
                xlApp.Quit();
            }
            catch (Exception exception)
            {
                // Any error from opening, reading or closing is shown as its message. When the
                // load throws, the grid keeps its previous DataSource, because the assignment
                // never ran.
                MessageBox.Show(exception.Message);
            }
        }
    }
    
    /// <summary>
    /// Row 1 of the used range gives the column names and every later row becomes one string row.
    /// Every header cell must hold a value, or Value2.ToString() fails, and header names must be
    /// distinct, or DataTable rejects the duplicate column.
    /// </summary>
    public DataTable LoadDataToGrid(Range excelRange)  
    {  
        var dt = new DataTable();  
        // For example, a used range of 3 rows by 2 columns gives 2 columns and 2 data rows, taken
        // from rows 2 and 3.
        var nRows = excelRange.Rows.Count;  
        var nCols = excelRange.Columns.Count;  
          
        for (var c = 1; c <= nCols; c++)  
        {  
            // Columns.Add with only a name creates a string column, so every cell is kept as text.
            dt.Columns.Add(excelRange.Cells[1, c].Value2.ToString());  
        }

        var j = 0;
        // Data starts at row 2; a range with only the header row yields an empty table.
        for (var i = 2; i <= nRows; i++)  
        {  
            // NewRow only shapes the row to the table's columns. The row joins the table at
            // Rows.Add below.
            var row = dt.NewRow();  
            j = 0;  
            for (var c = 1; c <= nCols; c++)  
            {
                // Empty cells become "" rather than DBNull, so MapForInsert can call ToString() on
                // every cell.
                if (excelRange.Cells[i, c] != null && excelRange.Cells[i, c].Value2 != null)  
                {  
                    // j and c - 1 always hold the same index here.
                    row[j] = excelRange.Cells[i, c].Value2.ToString();  
                }               
                else  
                {  
                    row[c - 1] = "";  
                }  
                j++;
            }  
            dt.Rows.Add(row);  
        }  
        return dt;  
    }

    /// <summary>
    /// An exception from MapForInsert or Create leaves this loop after the earlier rows have
    /// already been passed to Create.
    /// </summary>
    private void SaveBtn_Click(object sender, EventArgs e)
    {
        FrmMessage frm = new FrmMessage();
        FrmMessage._Message = "Sauvegarde des ingrédients";
        frm.Show();
        frm.Refresh();
        // AllowUserToAddRows is false, so Rows holds no trailing placeholder row and every row is
        // saved.
        for (int i = 0; i < dataGrid.Rows.Count; i++)
        {
            var row = dataGrid.Rows[i];
            // Each row is mapped and created in grid order, one at a time.
            _composantService.Create(MapForInsert(row), 0);
        }
        frm.Close();
    }

    /// <summary>
    /// The sheet headers must include every column name read below. Quantity, price and variation
    /// go through Convert.ToDecimal, so an empty cell ("") throws a FormatException; only the
    /// processing coefficient falls back, to 1, when empty.
    /// </summary>
    private InsertComposantCommand MapForInsert(DataGridViewRow row)
    {
        // Reading the Nom cell assumes the grid has a column with that name, so it depends on the
        // sheet's header row.
        var nom = _allergeneService.CheckAllergenes(row.Cells["Nom"].Value.ToString());
        // An empty composition skips the allergen check, and CompUnique then becomes "OUI". Any
        // text makes it "NON".
        var composition = row.Cells["COMP_Composition"].Value.ToString().Length > 0 ? _allergeneService.CheckAllergenes(row.Cells["COMP_Composition"].Value.ToString()) : "";
        // Besides the cells read from the row, brand, family and supplier come from GlobalVar
        // defaults, and the prices, barcode, DLC and several nutrition values are fixed. Every
        // timestamp takes the same call to DateTime.Now at mapping time.
        return new InsertComposantCommand()
        {
            CompFood = "OUI",
            CompNom = nom,
            CompIdMarque = GlobalVar.IdMarqueDefaultIngredients,
            CompIdFamille = GlobalVar.IdFamilleDefaultFichesTechniqueComposants,
            CompIdFournisseur = GlobalVar.IdFournisseurDefaultIngredients,
            CompReferenceFournisseur = row.Cells["COMP_ReferenceFournisseur"].Value.ToString(),
            CompBarreCode = "",
            CompDlc = 0,
            CompUniteMesureSortie = row.Cells["COMP_UniteMesureSortie"].Value.ToString(),
            CompUniteMesureEntree = row.Cells["COMP_UniteMesureEntree"].Value.ToString(),
            CompQuantiteCalcul = Convert.ToDecimal(row.Cells["COMP_QuantiteCalcul"].Value),
            CompPrixUnitaire = Convert.ToDecimal(row.Cells["COMP_PrixUnitaire"].Value),
            CompPrixBrut = decimal.Zero,
            CompVariation = Convert.ToDecimal(row.Cells["COMP_Variation"].Value),
            CompPrixFinal = decimal.Zero,
            CompComposition = composition.Trim(),  
            CompRemarque = row.Cells["COMP_Remarque"].Value.ToString(),
            CompDateCreation = DateTime.Now,
            CompDateUpdateFiche = DateTime.Now,
            CompDateUpdatePrix = DateTime.Now,
            CompDateCreationReelle = DateTime.Now,
            CompDateModificationMachine = DateTime.Now,
            CompUserModification = MyUser.Nom,
            CompComputerModification = Environment.MachineName,
            CompUnique = composition.Length > 0 ? "NON" : "OUI",
            CompVnEnergieKj = row.Cells["COMP_VnEnergieKj"].Value.ToString(),
            CompVnEnergieKcal = row.Cells["COMP_VnEnergieKCal"].Value.ToString(),
            CompVnMatieresGrasses = row.Cells["COMP_VnMatieresGrasses"].Value.ToString(),
            CompVnMgAcidesGrasSature = row.Cells["COMP_VnMgAcidesGrasSature"].Value.ToString(),
            CompVnMgAcidesGrasMonoinsature = "0",
            CompVnMgAcidesGrasPolyinsature = "0",
            CompVnGlucide = row.Cells["COMP_VnGlucide"].Value.ToString(),
            CompVnGlucideSucre = row.Cells["COMP_VnGlucideSucre"].Value.ToString(),
            CompVnGlucidePolyols = "0",
            CompVnGlucideAmidon = "0",
            CompVnFibresAlimentaires = "0",
            CompVnProteines = row.Cells["COMP_VnProteines"].Value.ToString(),
            CompVnSel = row.Cells["COMP_VnSel"].Value.ToString(),
            CompVnVitamineSelMineraux = "0",
            CompCoefficientTraitement = row.Cells["COMP_CoefficientTraitement"].Value.ToString() != "" ? Convert.ToDecimal(row.Cells["COMP_CoefficientTraitement"].Value) : decimal.One,
            CompTypeCoefficient = 1,                    
            CompRecordLockBy = "Admin",
            CompRecordLockTime = DateTime.Now,
            CompChkCalculAutomatiqueVn = false,
        };
    }

    /// <summary>
    /// Closing the form releases it through Dispose below.
    /// </summary>
    private void LeaveBtn_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The designer container is disposed only when disposing is true. The base class disposes the
    /// controls added to the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a 55-pixel toolbar at the top with the grid filling the rest. The grid is
    /// read-only, allows one full-row selection, and has no user add or delete rows, which
    /// SaveBtn_Click relies on.
    /// </summary>
    private void InitializeComponent()
    {
        toolStrip = new ToolStrip();
        SaveBtn = new ToolStripButton();
        ImportBtn = new ToolStripButton();
        LeaveBtn = new ToolStripButton();
        dataGrid = new DataGridView();
        toolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dataGrid).BeginInit();
        SuspendLayout();
        // 
        // toolStrip
        // 
        toolStrip.AutoSize = false;
        toolStrip.GripStyle = ToolStripGripStyle.Hidden;
        toolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
        toolStrip.Items.AddRange(new ToolStripItem[] { SaveBtn, ImportBtn, LeaveBtn });
        toolStrip.Location = new System.Drawing.Point(0, 0);
        toolStrip.Name = "toolStrip";
        toolStrip.Size = new System.Drawing.Size(959, 55);
        toolStrip.TabIndex = 0;
        toolStrip.Text = "toolStrip1";
        // 
        // SaveBtn
        // 
        SaveBtn.BackgroundImageLayout = ImageLayout.Center;
        SaveBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        SaveBtn.Image = Properties.Resources.DBValider;
        SaveBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
        SaveBtn.Name = "SaveBtn";
        SaveBtn.Size = new System.Drawing.Size(52, 52);
        SaveBtn.Text = "toolStripButton1";
        SaveBtn.ToolTipText = "Importer";
        SaveBtn.Click += SaveBtn_Click;
        // 
        // ImportBtn
        // 
        ImportBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ImportBtn.Image = Properties.Resources.ImportCsv;
        ImportBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
        ImportBtn.Name = "ImportBtn";
        ImportBtn.Size = new System.Drawing.Size(52, 52);
        ImportBtn.Text = "toolStripButton2";
        ImportBtn.ToolTipText = "Choisir le fichier à importer";
        ImportBtn.Click += ImportBtn_Click;
        // 
        // LeaveBtn
        // 
        LeaveBtn.Alignment = ToolStripItemAlignment.Right;
        LeaveBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        LeaveBtn.Image = Properties.Resources.porte;
        LeaveBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
        LeaveBtn.Name = "LeaveBtn";
        LeaveBtn.Size = new System.Drawing.Size(52, 52);
        LeaveBtn.Text = "toolStripButton3";
        LeaveBtn.ToolTipText = "Quitter";
        LeaveBtn.Click += LeaveBtn_Click;
        // 
        // dataGrid
        // 
        dataGrid.AllowUserToAddRows = false;
        dataGrid.AllowUserToDeleteRows = false;
        dataGrid.AllowUserToResizeRows = false;
        dataGrid.BackgroundColor = System.Drawing.SystemColors.Control;
        dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGrid.Dock = DockStyle.Fill;
        dataGrid.Location = new System.Drawing.Point(0, 55);
        dataGrid.MultiSelect = false;
        dataGrid.Name = "dataGrid";
        dataGrid.ReadOnly = true;
        dataGrid.RowHeadersVisible = false;
        dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGrid.Size = new System.Drawing.Size(959, 466);
        dataGrid.TabIndex = 1;
        // 
        // FrmImport
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(959, 521);
        Controls.Add(dataGrid);
        Controls.Add(toolStrip);
        Name = "FrmImport";
        ShowIcon = false;
        Text = "Importer des ingrédients";
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dataGrid).EndInit();
        ResumeLayout(false);
    }
}
