using System.Drawing;
using System.Windows.Forms;

namespace ZENVETO
{
    partial class EditColumnsDialog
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

        private void InitializeComponent()
        {
            label1 = new Label();
            SaveButton = new Button();
            CancelBtn = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            FavoriteBtn = new PictureBox();
            label2 = new Label();
            columnFieldsTable = new TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)FavoriteBtn).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            label1.Location = new Point(3, 10);
            label1.Name = "label1";
            label1.Size = new Size(490, 20);
            label1.TabIndex = 3;
            label1.Text = "Sélection des champs";
            // 
            // SaveButton
            // 
            SaveButton.Location = new Point(564, 3);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new Size(117, 25);
            SaveButton.TabIndex = 5;
            SaveButton.Text = "Sauvegarder";
            SaveButton.TextAlign = ContentAlignment.TopCenter;
            SaveButton.UseVisualStyleBackColor = true;
            SaveButton.Click += SaveButton_Click;
            // 
            // CancelBtn
            // 
            CancelBtn.Location = new Point(424, 3);
            CancelBtn.Name = "CancelBtn";
            CancelBtn.Size = new Size(112, 25);
            CancelBtn.TabIndex = 6;
            CancelBtn.Text = "Annuler";
            CancelBtn.UseVisualStyleBackColor = true;
            CancelBtn.Click += CancelBtn_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75.04394F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.956062F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 122F));
            tableLayoutPanel1.Controls.Add(CancelBtn, 1, 0);
            tableLayoutPanel1.Controls.Add(SaveButton, 2, 0);
            tableLayoutPanel1.Dock = DockStyle.Bottom;
            tableLayoutPanel1.Location = new Point(0, 528);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(684, 33);
            tableLayoutPanel1.TabIndex = 7;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 37F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 151F));
            tableLayoutPanel2.Controls.Add(label1, 0, 0);
            tableLayoutPanel2.Controls.Add(FavoriteBtn, 1, 0);
            tableLayoutPanel2.Controls.Add(label2, 2, 0);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(684, 40);
            tableLayoutPanel2.TabIndex = 8;
            // 
            // FavoriteBtn
            // 
            FavoriteBtn.Cursor = Cursors.Hand;
            FavoriteBtn.Dock = DockStyle.Left;
            FavoriteBtn.Image = Properties.Resources.star;
            FavoriteBtn.Location = new Point(499, 3);
            FavoriteBtn.Name = "FavoriteBtn";
            FavoriteBtn.Size = new Size(30, 34);
            FavoriteBtn.SizeMode = PictureBoxSizeMode.Zoom;
            FavoriteBtn.TabIndex = 1;
            FavoriteBtn.TabStop = false;
            FavoriteBtn.Click += FavoriteBtn_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(536, 0);
            label2.Name = "label2";
            label2.Size = new Size(145, 40);
            label2.TabIndex = 4;
            label2.Text = "Sauvegarder les favoris";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            label2.Click += FavoriteBtn_Click;
            // 
            // columnFieldsTable
            // 
            columnFieldsTable.AutoScroll = true;
            columnFieldsTable.ColumnCount = 3;
            columnFieldsTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            columnFieldsTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333336F));
            columnFieldsTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333336F));
            columnFieldsTable.Dock = DockStyle.Fill;
            columnFieldsTable.Location = new Point(0, 40);
            columnFieldsTable.Name = "columnFieldsTable";
            columnFieldsTable.RowCount = 2;
            columnFieldsTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            columnFieldsTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            columnFieldsTable.Size = new Size(684, 488);
            columnFieldsTable.TabIndex = 9;
            // 
            // EditColumnsDialog
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new Size(684, 561);
            Controls.Add(columnFieldsTable);
            Controls.Add(tableLayoutPanel2);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditColumnsDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Changer les champs";
            TopMost = true;
            Load += EditColumnsDialog_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)FavoriteBtn).EndInit();
            ResumeLayout(false);
        }

        private Label label1;
        private Button SaveButton;
        private Button CancelBtn;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel columnFieldsTable;
        private PictureBox FavoriteBtn;
        private CheckedListBox checkedListBox1;
        private Label label2;
    }
}
