namespace ZENVETO;

partial class UcDgComposants
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
        splitContainer1 = new System.Windows.Forms.SplitContainer();
        DgComposants = new System.Windows.Forms.DataGridView();
        LblTotalPrix = new System.Windows.Forms.Label();
        LblTotalQuantite = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
        splitContainer1.Panel1.SuspendLayout();
        splitContainer1.Panel2.SuspendLayout();
        splitContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DgComposants).BeginInit();
        SuspendLayout();
        // 
        // splitContainer1
        // 
        splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        splitContainer1.Location = new System.Drawing.Point(0, 0);
        splitContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        splitContainer1.Name = "splitContainer1";
        splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // splitContainer1.Panel1
        // 
        splitContainer1.Panel1.Controls.Add(DgComposants);
        // 
        // splitContainer1.Panel2
        // 
        splitContainer1.Panel2.Controls.Add(LblTotalPrix);
        splitContainer1.Panel2.Controls.Add(LblTotalQuantite);
        splitContainer1.Size = new System.Drawing.Size(852, 208);
        splitContainer1.SplitterDistance = 174;
        splitContainer1.SplitterWidth = 5;
        splitContainer1.TabIndex = 0;
        // 
        // DgComposants
        // 
        DgComposants.AllowUserToAddRows = false;
        DgComposants.AllowUserToDeleteRows = false;
        DgComposants.BackgroundColor = System.Drawing.Color.White;
        DgComposants.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        DgComposants.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DgComposants.GridColor = System.Drawing.Color.LightGray;
        DgComposants.Location = new System.Drawing.Point(124, 14);
        DgComposants.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        DgComposants.MultiSelect = false;
        DgComposants.Name = "DgComposants";
        DgComposants.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        DgComposants.Size = new System.Drawing.Size(609, 148);
        DgComposants.TabIndex = 0;
        DgComposants.CellContentClick += DgComposants_CellContentClick;
        DgComposants.CellEndEdit += DgComposants_CellEndEdit;
        DgComposants.CellEnter += DgComposants_CellEnter;
        DgComposants.CellValidating += DgComposants_CellValidating;
        DgComposants.EditingControlShowing += DgComposants_EditingControlShowing;
        DgComposants.KeyDown += DgComposants_KeyDown;
        DgComposants.Resize += DgComposants_Resize;
        // 
        // LblTotalPrix
        // 
        LblTotalPrix.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        LblTotalPrix.AutoSize = true;
        LblTotalPrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        LblTotalPrix.ForeColor = System.Drawing.Color.Blue;
        LblTotalPrix.Location = new System.Drawing.Point(804, 7);
        LblTotalPrix.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        LblTotalPrix.Name = "LblTotalPrix";
        LblTotalPrix.Size = new System.Drawing.Size(32, 13);
        LblTotalPrix.TabIndex = 1;
        LblTotalPrix.Text = "0.00";
        LblTotalPrix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        LblTotalPrix.Visible = false;
        // 
        // LblTotalQuantite
        // 
        LblTotalQuantite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        LblTotalQuantite.AutoSize = true;
        LblTotalQuantite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        LblTotalQuantite.ForeColor = System.Drawing.Color.Blue;
        LblTotalQuantite.Location = new System.Drawing.Point(634, 7);
        LblTotalQuantite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        LblTotalQuantite.Name = "LblTotalQuantite";
        LblTotalQuantite.Size = new System.Drawing.Size(32, 13);
        LblTotalQuantite.TabIndex = 0;
        LblTotalQuantite.Text = "0.00";
        LblTotalQuantite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        LblTotalQuantite.Visible = false;
        // 
        // UcDgComposants
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(splitContainer1);
        Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        Name = "UcDgComposants";
        Size = new System.Drawing.Size(852, 208);
        Load += UcDgComposants_Load;
        Resize += UCDgComposants_Resize;
        splitContainer1.Panel1.ResumeLayout(false);
        splitContainer1.Panel2.ResumeLayout(false);
        splitContainer1.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
        splitContainer1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)DgComposants).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.DataGridView DgComposants;
    private System.Windows.Forms.Label LblTotalQuantite;
    private System.Windows.Forms.Label LblTotalPrix;
}
