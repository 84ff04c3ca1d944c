namespace ZENVETO
{
    partial class UCWriterX
    {
        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWriterX));
            this.FileSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.PDialog = new System.Windows.Forms.PrintDialog();
            this.FileOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.CdColorBox = new System.Windows.Forms.ColorDialog();
            this.FDFont = new System.Windows.Forms.FontDialog();
            this.LblFileWorking = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TxtMainText = new RichTextBoxPrintZaltaria();
            this.TabToRight = new System.Windows.Forms.ToolStripButton();
            this.TabToLeft = new System.Windows.Forms.ToolStripButton();
            this.BtnAddBullet = new System.Windows.Forms.ToolStripButton();
            this.MyDocumentToPrint = new System.Drawing.Printing.PrintDocument();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnBackColor = new System.Windows.Forms.ToolStripButton();
            this.BtnFontColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnRight = new System.Windows.Forms.ToolStripButton();
            this.BtnCenter = new System.Windows.Forms.ToolStripButton();
            this.BtnLeft = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnPrintDoc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TsButton = new System.Windows.Forms.ToolStrip();
            this.BtnFileOpen = new System.Windows.Forms.ToolStripButton();
            this.BtnSaveFile = new System.Windows.Forms.ToolStripButton();
            this.BtnFontDialog = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.CbVariablesTexte = new System.Windows.Forms.ToolStripComboBox();
            this.PPreviewDocA4 = new System.Windows.Forms.PrintPreviewDialog();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.TsButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // FileSaveDialog
            // 
            this.FileSaveDialog.Filter = "Fichiers WritterX |*.Wtx";
            this.FileSaveDialog.Title = "Sauvegarde de fichier";
            // 
            // PDialog
            // 
            this.PDialog.UseEXDialog = true;
            // 
            // FileOpenDialog
            // 
            this.FileOpenDialog.DefaultExt = "Wtx";
            this.FileOpenDialog.Filter = "Fichiers WritterX |*.Wtx";
            this.FileOpenDialog.InitialDirectory = "c:\\";
            this.FileOpenDialog.Title = "Ouverture de fichier";
            // 
            // LblFileWorking
            // 
            this.LblFileWorking.Name = "LblFileWorking";
            this.LblFileWorking.Size = new System.Drawing.Size(86, 17);
            this.LblFileWorking.Text = "LblFileWorking";
            this.LblFileWorking.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblFileWorking.ToolTipText = "Fichier en cours de travail";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblFileWorking});
            this.statusStrip1.Location = new System.Drawing.Point(0, 604);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(664, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.TxtMainText);
            this.panel1.Location = new System.Drawing.Point(7, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(651, 562);
            this.panel1.TabIndex = 5;
            // 
            // TxtMainText
            // 
            this.TxtMainText.AcceptsTab = true;
            this.TxtMainText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtMainText.AutoWordSelection = true;
            this.TxtMainText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtMainText.BulletIndent = 10;
            this.TxtMainText.EnableAutoDragDrop = true;
            this.TxtMainText.Location = new System.Drawing.Point(22, 17);
            this.TxtMainText.Name = "TxtMainText";
            this.TxtMainText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Both;
            this.TxtMainText.ShowSelectionMargin = true;
            this.TxtMainText.Size = new System.Drawing.Size(609, 525);
            this.TxtMainText.TabIndex = 1;
            this.TxtMainText.Text = "";
            // 
            // TabToRight
            // 
            this.TabToRight.AutoSize = false;
            this.TabToRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.TabToRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TabToRight.Image = global::ZENVETO.Properties.Resources.TabRightDocument;
            this.TabToRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TabToRight.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.TabToRight.Name = "TabToRight";
            this.TabToRight.Size = new System.Drawing.Size(32, 32);
            this.TabToRight.Text = "Tabulation à droite";
            this.TabToRight.Click += new System.EventHandler(this.TabToRight_Click);
            // 
            // TabToLeft
            // 
            this.TabToLeft.AutoSize = false;
            this.TabToLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.TabToLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TabToLeft.Image = global::ZENVETO.Properties.Resources.TabLefttDocument;
            this.TabToLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TabToLeft.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.TabToLeft.Name = "TabToLeft";
            this.TabToLeft.Size = new System.Drawing.Size(32, 32);
            this.TabToLeft.Text = "Tabulation à gauche";
            this.TabToLeft.Click += new System.EventHandler(this.TabToLeft_Click);
            // 
            // BtnAddBullet
            // 
            this.BtnAddBullet.AutoSize = false;
            this.BtnAddBullet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnAddBullet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnAddBullet.Image = global::ZENVETO.Properties.Resources.PuceDocument;
            this.BtnAddBullet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAddBullet.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.BtnAddBullet.Name = "BtnAddBullet";
            this.BtnAddBullet.Size = new System.Drawing.Size(32, 32);
            this.BtnAddBullet.Text = "Ajout d\'une puce";
            this.BtnAddBullet.Click += new System.EventHandler(this.BtnAddBullet_Click);
            // 
            // MyDocumentToPrint
            // 
            this.MyDocumentToPrint.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.MyDocumentToPrint_BeginPrint);
            this.MyDocumentToPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyDocumentToPrint_PrintPage);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // BtnBackColor
            // 
            this.BtnBackColor.AutoSize = false;
            this.BtnBackColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnBackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnBackColor.Image = global::ZENVETO.Properties.Resources.BackColorDocument;
            this.BtnBackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnBackColor.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.BtnBackColor.Name = "BtnBackColor";
            this.BtnBackColor.Size = new System.Drawing.Size(32, 32);
            this.BtnBackColor.Text = "Couleur de fond";
            this.BtnBackColor.Click += new System.EventHandler(this.BtnBackColor_Click);
            // 
            // BtnFontColor
            // 
            this.BtnFontColor.AutoSize = false;
            this.BtnFontColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnFontColor.Image = global::ZENVETO.Properties.Resources.FontColorDocument;
            this.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnFontColor.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.BtnFontColor.Name = "BtnFontColor";
            this.BtnFontColor.Size = new System.Drawing.Size(32, 32);
            this.BtnFontColor.Text = "Couleur de caractère";
            this.BtnFontColor.Click += new System.EventHandler(this.BtnFontColor_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // BtnRight
            // 
            this.BtnRight.AutoSize = false;
            this.BtnRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnRight.Image = global::ZENVETO.Properties.Resources.RichtDocument;
            this.BtnRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnRight.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Size = new System.Drawing.Size(32, 32);
            this.BtnRight.Text = "Justification a droite";
            this.BtnRight.Click += new System.EventHandler(this.BtnRight_Click);
            // 
            // BtnCenter
            // 
            this.BtnCenter.AutoSize = false;
            this.BtnCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnCenter.Image = global::ZENVETO.Properties.Resources.CenterDocument;
            this.BtnCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCenter.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.BtnCenter.Name = "BtnCenter";
            this.BtnCenter.Size = new System.Drawing.Size(32, 32);
            this.BtnCenter.Text = "Justification au centre";
            this.BtnCenter.Click += new System.EventHandler(this.BtnCenter_Click);
            // 
            // BtnLeft
            // 
            this.BtnLeft.AutoSize = false;
            this.BtnLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnLeft.Image = global::ZENVETO.Properties.Resources.LeftDocument;
            this.BtnLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnLeft.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Size = new System.Drawing.Size(32, 32);
            this.BtnLeft.Text = "Justification à gauche";
            this.BtnLeft.Click += new System.EventHandler(this.BtnLeft_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // BtnPrintDoc
            // 
            this.BtnPrintDoc.AutoSize = false;
            this.BtnPrintDoc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnPrintDoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnPrintDoc.Image = global::ZENVETO.Properties.Resources.PrintDocument;
            this.BtnPrintDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnPrintDoc.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.BtnPrintDoc.Name = "BtnPrintDoc";
            this.BtnPrintDoc.Size = new System.Drawing.Size(32, 32);
            this.BtnPrintDoc.Text = "Imprime le document en cours";
            this.BtnPrintDoc.Click += new System.EventHandler(this.BtnPrintDoc_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            // 
            // TsButton
            // 
            this.TsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(255)))));
            this.TsButton.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TsButton.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.TsButton.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnFileOpen,
            this.BtnSaveFile,
            this.toolStripSeparator4,
            this.BtnPrintDoc,
            this.toolStripSeparator1,
            this.BtnLeft,
            this.BtnCenter,
            this.BtnRight,
            this.toolStripSeparator2,
            this.BtnFontColor,
            this.BtnBackColor,
            this.BtnFontDialog,
            this.toolStripSeparator3,
            this.BtnAddBullet,
            this.TabToLeft,
            this.TabToRight,
            this.toolStripSeparator5,
            this.CbVariablesTexte});
            this.TsButton.Location = new System.Drawing.Point(0, 0);
            this.TsButton.Name = "TsButton";
            this.TsButton.Size = new System.Drawing.Size(664, 35);
            this.TsButton.TabIndex = 4;
            this.TsButton.Text = "toolStrip1";
            // 
            // BtnFileOpen
            // 
            this.BtnFileOpen.AutoSize = false;
            this.BtnFileOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnFileOpen.Image = global::ZENVETO.Properties.Resources.OepnDocument;
            this.BtnFileOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnFileOpen.Name = "BtnFileOpen";
            this.BtnFileOpen.Size = new System.Drawing.Size(32, 32);
            this.BtnFileOpen.Text = "Ouverture d\'un fichier";
            this.BtnFileOpen.Click += new System.EventHandler(this.BtnFileOpen_Click);
            // 
            // BtnSaveFile
            // 
            this.BtnSaveFile.AutoSize = false;
            this.BtnSaveFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnSaveFile.Image = global::ZENVETO.Properties.Resources.SaveDocument;
            this.BtnSaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSaveFile.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.BtnSaveFile.Name = "BtnSaveFile";
            this.BtnSaveFile.Size = new System.Drawing.Size(32, 32);
            this.BtnSaveFile.Text = "toolStripButton1";
            this.BtnSaveFile.Click += new System.EventHandler(this.BtnSaveFile_Click);
            // 
            // BtnFontDialog
            // 
            this.BtnFontDialog.AutoSize = false;
            this.BtnFontDialog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnFontDialog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnFontDialog.Image = global::ZENVETO.Properties.Resources.FontDocument;
            this.BtnFontDialog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnFontDialog.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.BtnFontDialog.Name = "BtnFontDialog";
            this.BtnFontDialog.Size = new System.Drawing.Size(32, 32);
            this.BtnFontDialog.Text = "Choix Font caractère";
            this.BtnFontDialog.Click += new System.EventHandler(this.BtnFontDialog_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 35);
            // 
            // CbVariablesTexte
            // 
            this.CbVariablesTexte.AutoSize = false;
            this.CbVariablesTexte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbVariablesTexte.Name = "CbVariablesTexte";
            this.CbVariablesTexte.Size = new System.Drawing.Size(151, 23);
            this.CbVariablesTexte.SelectedIndexChanged += new System.EventHandler(this.CbVariablesTexte_SelectedIndexChanged);
            // 
            // PPreviewDocA4
            // 
            this.PPreviewDocA4.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.PPreviewDocA4.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.PPreviewDocA4.ClientSize = new System.Drawing.Size(400, 300);
            this.PPreviewDocA4.Enabled = true;
            this.PPreviewDocA4.Icon = ((System.Drawing.Icon)(resources.GetObject("PPreviewDocA4.Icon")));
            this.PPreviewDocA4.Name = "printPreviewDialog1";
            this.PPreviewDocA4.Visible = false;
            // 
            // UCWriterX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TsButton);
            this.Name = "UCWriterX";
            this.Size = new System.Drawing.Size(664, 626);
            this.Load += new System.EventHandler(this.UCWriterX_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.TsButton.ResumeLayout(false);
            this.TsButton.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog FileOpenDialog;
        private System.Windows.Forms.ColorDialog CdColorBox;
        private System.Windows.Forms.FontDialog FDFont;
        private System.Windows.Forms.ToolStripStatusLabel LblFileWorking;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton TabToRight;
        private System.Windows.Forms.ToolStripButton TabToLeft;
        private System.Windows.Forms.ToolStripButton BtnAddBullet;
        private System.Drawing.Printing.PrintDocument MyDocumentToPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton BtnBackColor;
        private System.Windows.Forms.ToolStripButton BtnFontColor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton BtnRight;
        private System.Windows.Forms.ToolStripButton BtnCenter;
        private System.Windows.Forms.ToolStripButton BtnLeft;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton BtnPrintDoc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton BtnSaveFile;
        private System.Windows.Forms.ToolStripButton BtnFileOpen;
        private System.Windows.Forms.ToolStrip TsButton;
        private System.Windows.Forms.ToolStripButton BtnFontDialog;
        private RichTextBoxPrintZaltaria TxtMainText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripComboBox CbVariablesTexte;
        private System.Windows.Forms.PrintPreviewDialog PPreviewDocA4;
    }
}
