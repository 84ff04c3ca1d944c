namespace ZENVETO
{
    partial class FrmListeFactureVentes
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            GpRechercheCommandes = new System.Windows.Forms.GroupBox();
            BtnRecherche = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            DtpDebutRechercheCommandes = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            DtpFinRechercheCommandes = new System.Windows.Forms.DateTimePicker();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            DgListeFactures = new System.Windows.Forms.DataGridView();
            TDateTime = new System.Windows.Forms.Timer(components);
            TimerTorviZa = new System.Windows.Forms.Timer(components);
            GpRechercheCommandes.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgListeFactures).BeginInit();
            SuspendLayout();
            // 
            // GpRechercheCommandes
            // 
            GpRechercheCommandes.Controls.Add(BtnRecherche);
            GpRechercheCommandes.Controls.Add(label2);
            GpRechercheCommandes.Controls.Add(DtpDebutRechercheCommandes);
            GpRechercheCommandes.Controls.Add(label1);
            GpRechercheCommandes.Controls.Add(DtpFinRechercheCommandes);
            GpRechercheCommandes.ForeColor = System.Drawing.Color.Blue;
            GpRechercheCommandes.Location = new System.Drawing.Point(254, 2);
            GpRechercheCommandes.Name = "GpRechercheCommandes";
            GpRechercheCommandes.Size = new System.Drawing.Size(516, 48);
            GpRechercheCommandes.TabIndex = 6;
            GpRechercheCommandes.TabStop = false;
            GpRechercheCommandes.Text = "Recherche ";
            // 
            // BtnRecherche
            // 
            BtnRecherche.Location = new System.Drawing.Point(403, 13);
            BtnRecherche.Name = "BtnRecherche";
            BtnRecherche.Size = new System.Drawing.Size(93, 23);
            BtnRecherche.TabIndex = 2;
            BtnRecherche.Text = "Recherche";
            BtnRecherche.UseVisualStyleBackColor = true;
            BtnRecherche.Click += new System.EventHandler(BtnRecherche_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.Blue;
            label2.Location = new System.Drawing.Point(215, 16);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(56, 16);
            label2.TabIndex = 4;
            label2.Text = "Date fin:";
            // 
            // DtpDebutRechercheCommandes
            // 
            DtpDebutRechercheCommandes.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DtpDebutRechercheCommandes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DtpDebutRechercheCommandes.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DtpDebutRechercheCommandes.Location = new System.Drawing.Point(91, 12);
            DtpDebutRechercheCommandes.Name = "DtpDebutRechercheCommandes";
            DtpDebutRechercheCommandes.Size = new System.Drawing.Size(93, 24);
            DtpDebutRechercheCommandes.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Blue;
            label1.Location = new System.Drawing.Point(12, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 16);
            label1.TabIndex = 3;
            label1.Text = "Date début:";
            // 
            // DtpFinRechercheCommandes
            // 
            DtpFinRechercheCommandes.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DtpFinRechercheCommandes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DtpFinRechercheCommandes.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DtpFinRechercheCommandes.Location = new System.Drawing.Point(273, 12);
            DtpFinRechercheCommandes.Name = "DtpFinRechercheCommandes";
            DtpFinRechercheCommandes.Size = new System.Drawing.Size(93, 24);
            DtpFinRechercheCommandes.TabIndex = 1;
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            LblDataBaseName,
            LblVersion,
            LblUserProgramme,
            LblDateTime});
            statusStrip1.Location = new System.Drawing.Point(0, 657);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1031, 24);
            statusStrip1.TabIndex = 8;
            statusStrip1.Text = "statusStrip1";
            // 
            // LblDataBaseName
            // 
            LblDataBaseName.Name = "LblDataBaseName";
            LblDataBaseName.Size = new System.Drawing.Size(61, 19);
            LblDataBaseName.Text = "";
            // 
            // LblVersion
            // 
            LblVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblVersion.Name = "LblVersion";
            LblVersion.Size = new System.Drawing.Size(61, 19);
            LblVersion.Text = "LblVersion";
            // 
            // LblUserProgramme
            // 
            LblUserProgramme.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new System.Drawing.Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LblDateTime.Size = new System.Drawing.Size(842, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DgListeFactures
            // 
            DgListeFactures.AllowUserToAddRows = false;
            DgListeFactures.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            DgListeFactures.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DgListeFactures.BackgroundColor = System.Drawing.Color.White;
            DgListeFactures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgListeFactures.Location = new System.Drawing.Point(0, 56);
            DgListeFactures.Name = "DgListeFactures";
            DgListeFactures.ReadOnly = true;
            DgListeFactures.Size = new System.Drawing.Size(1031, 598);
            DgListeFactures.TabIndex = 9;
            DgListeFactures.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(DgListeFactures_CellContentClick);
            DgListeFactures.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(DgListeFactures_CellDoubleClick);
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            // 
            // TimerTorviZa
            // 
            TimerTorviZa.Enabled = true;
            TimerTorviZa.Interval = 30000;
            // 
            // FrmListeFactureVentes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1031, 681);
            Controls.Add(DgListeFactures);
            Controls.Add(statusStrip1);
            Controls.Add(GpRechercheCommandes);
            Name = "FrmLiteFactureVentes";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FrmLiteFactureVentes";
            Activated += new System.EventHandler(FrmLiteFactureVentes_Activated);
            Load += new System.EventHandler(FrmLiteFactureVentes_Load);
            GpRechercheCommandes.ResumeLayout(false);
            GpRechercheCommandes.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgListeFactures).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.GroupBox GpRechercheCommandes;
        private System.Windows.Forms.Button BtnRecherche;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DtpDebutRechercheCommandes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DtpFinRechercheCommandes;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.DataGridView DgListeFactures;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.Timer TimerTorviZa;
    }
}
