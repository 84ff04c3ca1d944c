/*
 * Shows one table of a caller-supplied DataSet in a borderless, topmost, read-only grid and
 * returns the row the user picks. The caller sets the DataSet and table name, and optionally the
 * column visibility flags, before the form loads. Load binds the grid and sizes its columns by
 * column count. Double-click or Enter copies cells 0, 1 and, if present, 2 of the current row into
 * the result fields and closes; Escape closes with id -1. The caller reads the results through the
 * getters after the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TorviZa;
using TorviZa.Interfaces;

namespace ZENVETO
{
public class FrmChoixToColonnes : Form
{
    /// <summary>
    /// Stays 0 if the form closes without a double-click, Enter or Escape.
    /// </summary>
    private int NumRecord = 0;
    private string TexteRecode = "";
    private string FTComposee = "";
    private string MyOrigineTable = "";
    private string MyTable = "";

	private DataTable MyDt = null;
	private DataSet MyDs = new DataSet();

	private IContainer components;
	private DataGridView DgData;
	private Timer TimerTorviZa;

	public DataSet _MyDataSet {set { MyDs = value; }}
	public string _TableName { set { MyTable = value; } }
	public string _TableOrigine { set { MyOrigineTable = value; } }
	public DataTable _Datatable {set { MyDt = value; }}
	public Int32 _IdRecord { get { return NumRecord; } }
	public string _FTComposee { get { return FTComposee; } }
	public string _TextRecord { get { return TexteRecode; } }

	/// <summary>
	/// Read only by the 4, 9 and 10 column layouts in Load, so they must be set before the form is
	/// shown.
	/// </summary>
	public bool _Colonne2Visible = true;
	public bool _Colonne3Visible = true;
	public bool _Colonne4Visible = true;
	public bool _Colonne5Visible = true;
	public bool _Colonne6Visible = true;
	public bool _Colonne7Visible = true;
	public bool _Colonne8Visible = true;
	public bool _Colonne9Visible = true;

	private readonly IZaltariaUserSession _userSession;

	public FrmChoixToColonnes(IZaltariaUserSession userSession)
	{
		_userSession = userSession;

		InitializeComponent();
	}

	private void FrmChoix2Colonnes_Load(object sender, EventArgs e)
	{

		// MyTable must name a table in MyDs: otherwise the indexer yields null and reading Rows on
		// the next line throws.
		DgData.DataSource = MyDs.Tables[MyTable];

		this.Text = MyDs.Tables[MyTable].Rows.Count.ToString();

		// Column 0 holds the id returned through _IdRecord; it is hidden but still read on
		// selection.
		DgData.Columns[0].Visible = false;

		// Column 1 takes whatever grid width the fixed-width columns leave; with 3 columns on a
		// 669-wide grid, column 2 gets 150 and column 1 gets 519.
		if (DgData.Columns.Count == 2)
		{
			DgData.Columns[1].Width = DgData.Width;
		}
		if (DgData.Columns.Count == 3)
		{
			DgData.Columns[2].Width = 150;
			DgData.Columns[1].Width = DgData.Width - DgData.Columns[2].Width;
		}

		if (DgData.Columns.Count == 4)
		{
			DgData.Columns[2].Width = 150;
			DgData.Columns[3].Width = 150;
			DgData.Columns[1].Visible = true;
			DgData.Columns[2].Visible = _Colonne2Visible;
			DgData.Columns[3].Visible = _Colonne3Visible;
			DgData.Columns[1].Width = DgData.Width - (DgData.Columns[2].Width + DgData.Columns[3].Width);
		}

		if (DgData.Columns.Count == 5)
		{
			DgData.Columns[2].Width = 150;
			// Columns 3 and 4 keep their default widths, which are subtracted as they stand.
			DgData.Columns[1].Width = DgData.Width - (DgData.Columns[2].Width + DgData.Columns[3].Width + DgData.Columns[4].Width);
		}
		if (DgData.Columns.Count == 9)
		{
			DgData.Columns[2].Visible = _Colonne2Visible;
			DgData.Columns[3].Visible = _Colonne3Visible;
			DgData.Columns[4].Visible = _Colonne4Visible;
			DgData.Columns[5].Width = 160;
			DgData.Columns[5].Visible = _Colonne5Visible;
			DgData.Columns[6].Visible = _Colonne6Visible;
			DgData.Columns[7].Width = 160;
			DgData.Columns[7].Visible = _Colonne7Visible;
			DgData.Columns[8].Visible = _Colonne8Visible;
			DgData.Columns[8].Width = 120;

			// Only columns 5, 7 and 8 are subtracted, whatever the visibility flags: 669 - (160 +
			// 160 + 120) leaves 229 for column 1.
			DgData.Columns[1].Width = DgData.Width - (DgData.Columns[5].Width + DgData.Columns[8].Width + DgData.Columns[7].Width);

		}

		if (DgData.Columns.Count == 10)
		{
			DgData.Columns[2].Visible = _Colonne2Visible;
			DgData.Columns[3].Visible = _Colonne3Visible;
			DgData.Columns[4].Visible = _Colonne4Visible;
			DgData.Columns[5].Width = 160;
			DgData.Columns[5].Visible = _Colonne5Visible;
			DgData.Columns[6].Visible = _Colonne6Visible;
			DgData.Columns[7].Width = 160;
			DgData.Columns[7].Visible = _Colonne7Visible;
			DgData.Columns[8].Visible = _Colonne8Visible;
			DgData.Columns[8].Width = 120;
			DgData.Columns[9].Visible = _Colonne9Visible;

			DgData.Columns[1].Width = DgData.Width - (DgData.Columns[5].Width + DgData.Columns[8].Width + DgData.Columns[7].Width);
		}

		DgData.RowHeadersVisible = false;
		DgData.ColumnHeadersVisible = false;
		DgData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

		// With no scroll bars, rows beyond the visible area are reached only by keyboard.
		DgData.ScrollBars = ScrollBars.None;

		DgData.Select();
		DgData.CurrentCell = DgData.FirstDisplayedCell;

		// Queues a Down then an Up keystroke to the focused grid so the current row is moved and
		// brought back.
		SendKeys.Send("{DOWN}");
		SendKeys.Send("{UP}");
	}

	private void DgData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{

		NumRecord = Convert.ToInt32(DgData.CurrentRow.Cells[0].Value);
		TexteRecode = DgData.CurrentRow.Cells[1].Value.ToString();
		// With two columns, FTComposee keeps its previous value, initially empty.
		if (DgData.Columns.Count > 2)
		{
			FTComposee = DgData.CurrentRow.Cells[2].Value.ToString();
		}
        Close();
    }

	private void DgData_KeyDown(object sender, KeyEventArgs e)
	{

		if (e.KeyCode == Keys.Escape)
		{
			// -1 marks a cancel so the caller can tell it from a chosen row.
			NumRecord = -1;
			Close();
		}

		if (e.KeyCode == Keys.Enter)
		{
			DgData.Hide();

			NumRecord = Convert.ToInt32(DgData.CurrentRow.Cells[0].Value);
			TexteRecode = DgData.CurrentRow.Cells[1].Value.ToString();
			if (DgData.Columns.Count > 2)
			{
				FTComposee = DgData.CurrentRow.Cells[2].Value.ToString();
			}
            Close();
        }
	}

	private void FrmChoixToColonnes_Activated(object sender, EventArgs e)
	{
		// Runs on every activation, recording this form as in use for the session.
		_userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
	}

	private void DgData_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Marks the carriage return as handled so it goes no further after KeyDown has already
		// acted on Enter.
		if (e.KeyChar == (char)13)
		{
			e.Handled = true;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Wires Load, Activated and the grid's double-click and key handlers; the grid fills the form
	/// and allows no edits, additions or deletions.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		this.DgData = new DataGridView();
		this.TimerTorviZa = new Timer(this.components);
		((ISupportInitialize)(this.DgData)).BeginInit();
		this.SuspendLayout();
		// 
		// DgData
		// 
		this.DgData.AllowUserToAddRows = false;
		this.DgData.AllowUserToDeleteRows = false;
		this.DgData.BackgroundColor = Color.White;
		this.DgData.CellBorderStyle = DataGridViewCellBorderStyle.None;
		this.DgData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.DgData.Dock = DockStyle.Fill;
		this.DgData.Location = new Point(0, 0);
		this.DgData.Name = "DgData";
		this.DgData.ReadOnly = true;
		this.DgData.Size = new Size(669, 325);
		this.DgData.TabIndex = 0;
		this.DgData.CellDoubleClick += new DataGridViewCellEventHandler(this.DgData_CellDoubleClick);
		this.DgData.KeyDown += new KeyEventHandler(this.DgData_KeyDown);
		this.DgData.KeyPress += new KeyPressEventHandler(this.DgData_KeyPress);
		// 
		// TimerTorviZa
		// 
		this.TimerTorviZa.Enabled = true;
		this.TimerTorviZa.Interval = 30000;
		// 
		// FrmChoixToColonnes
		// 
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(669, 325);
		this.Controls.Add(this.DgData);
		this.FormBorderStyle = FormBorderStyle.None;
		this.Name = "FrmChoixToColonnes";
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "FrmChoix2Colonnes";
		this.TopMost = true;
		this.Activated += new EventHandler(this.FrmChoixToColonnes_Activated);
		this.Load += new EventHandler(this.FrmChoix2Colonnes_Load);
		((ISupportInitialize)(this.DgData)).EndInit();
		this.ResumeLayout(false);
	}
}
}
