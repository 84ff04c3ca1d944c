/*
 * Lays out the form's administrative controls: adds them to the group box, sets positions and
 * fonts, fills the OUI/NON lists, and hooks up shared event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZENVETO;
using ZENVETO.Properties;

namespace ZENVETO.Frames
{
    public partial class FrmFicheTechnique : Form
    {
        private void InitializeComponentPart2()
        {
            GpAdmin.Controls.Add(this.label5);
            GpAdmin.Controls.Add(this.TxtRemarque);
            GpAdmin.Controls.Add(this.TxtCodeEan);
            GpAdmin.Controls.Add(this.label24);
            GpAdmin.Controls.Add(this.TxtTemperatureStockage);
            GpAdmin.Controls.Add(this.label10);
            GpAdmin.Controls.Add(this.label2);
            GpAdmin.Controls.Add(this.CbGroupe);
            GpAdmin.Controls.Add(this.CbEtiquette);
            GpAdmin.Controls.Add(this.CbLieuStockage);
            GpAdmin.Controls.Add(this.PnlComposantsCoeficientPrixVente);
            GpAdmin.Controls.Add(this.label23);
            GpAdmin.Controls.Add(this.label6);
            GpAdmin.Controls.Add(this.CbApprobation);
            GpAdmin.Controls.Add(this.label1);
            GpAdmin.Controls.Add(this.CbCreateur);
            GpAdmin.Controls.Add(this.label13);
            GpAdmin.Controls.Add(this.TxtNomProduit);
            GpAdmin.Controls.Add(this.TxtDlc);
            GpAdmin.Controls.Add(this.label9);
            GpAdmin.Controls.Add(this.label11);
            GpAdmin.Controls.Add(this.DtDateRevision);
            GpAdmin.Controls.Add(this.BtnFicheComplete);
            GpAdmin.Controls.Add(this.label12);
            GpAdmin.Controls.Add(this.label22);
            GpAdmin.Controls.Add(this.label8);
            GpAdmin.Controls.Add(this.DtDateCreation);
            GpAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            GpAdmin.Location = new System.Drawing.Point(4, 3);
            GpAdmin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            GpAdmin.Name = "GpAdmin";
            GpAdmin.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            GpAdmin.Size = new System.Drawing.Size(1214, 785);
            GpAdmin.TabIndex = 174;
            GpAdmin.TabStop = false;
            DateLimiteBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DateLimiteBtn.ForeColor = System.Drawing.Color.Blue;
            DateLimiteBtn.Location = new System.Drawing.Point(279, 315);
            DateLimiteBtn.Name = "DateLimiteBtn";
            DateLimiteBtn.Size = new System.Drawing.Size(60, 27);
            DateLimiteBtn.TabIndex = 177;
            DateLimiteBtn.Text = "DLC";
            DateLimiteBtn.UseVisualStyleBackColor = true;
            DateLimiteBtn.Click += new System.EventHandler(this.DateLimiteDateDurabilite_Click);
            // 
            // TxtNomCommercial
            // 
            this.TxtNomCommercial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNomCommercial.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.TxtNomCommercial.Location = new System.Drawing.Point(212, 75);
            this.TxtNomCommercial.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtNomCommercial.MaxLength = 100;
            this.TxtNomCommercial.Name = "TxtNomCommercial";
            this.TxtNomCommercial.Size = new System.Drawing.Size(660, 24);
            this.TxtNomCommercial.TabIndex = 112;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label69.ForeColor = System.Drawing.Color.Blue;
            this.label69.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label69.Location = new System.Drawing.Point(50, 77);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(142, 18);
            this.label69.TabIndex = 176;
            this.label69.Text = "Nom commercial:";
            // 
            // WarningLabel
            // 
            this.WarningLabel.AutoSize = true;
            this.WarningLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.WarningLabel.Location = new System.Drawing.Point(89, 20);
            this.WarningLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WarningLabel.Name = "WarningLabel";
            this.WarningLabel.Size = new System.Drawing.Size(0, 18);
            this.WarningLabel.TabIndex = 174;
            // 
            // TxtDesciption
            // 
            this.TxtDesciption.BackColor = System.Drawing.Color.White;
            this.TxtDesciption.Location = new System.Drawing.Point(212, 110);
            this.TxtDesciption.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtDesciption.MaxLength = 1000;
            this.TxtDesciption.Multiline = true;
            this.TxtDesciption.Name = "TxtDesciption";
            this.TxtDesciption.ReadOnly = true;
            this.TxtDesciption.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtDesciption.Size = new System.Drawing.Size(660, 79);
            this.TxtDesciption.TabIndex = 114;
            this.TxtDesciption.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // CbGestionStock
            // 
            this.CbGestionStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbGestionStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.CbGestionStock.FormattingEnabled = true;
            this.CbGestionStock.Items.AddRange(new object[] {
            "OUI",
            "NON"});
            this.CbGestionStock.Location = new System.Drawing.Point(800, 241);
            this.CbGestionStock.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbGestionStock.Name = "CbGestionStock";
            this.CbGestionStock.Size = new System.Drawing.Size(70, 26);
            this.CbGestionStock.TabIndex = 172;
            // 
            // BtnGenereCodeBarre
            // 
            this.BtnGenereCodeBarre.BackgroundImage = global::ZENVETO.Properties.Resources.CodeBarre;
            this.BtnGenereCodeBarre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnGenereCodeBarre.Location = new System.Drawing.Point(649, 316);
            this.BtnGenereCodeBarre.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnGenereCodeBarre.Name = "BtnGenereCodeBarre";
            this.BtnGenereCodeBarre.Size = new System.Drawing.Size(30, 30);
            this.BtnGenereCodeBarre.TabIndex = 126;
            this.BtnGenereCodeBarre.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BtnGenereCodeBarre.UseVisualStyleBackColor = true;
            this.BtnGenereCodeBarre.Click += new System.EventHandler(this.BtnGenereCodeBarre_Click);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label60.ForeColor = System.Drawing.Color.Blue;
            this.label60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label60.Location = new System.Drawing.Point(732, 245);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(57, 18);
            this.label60.TabIndex = 173;
            this.label60.Text = "Stock:";
            // 
            // PbPictogram1
            // 
            this.PbPictogram1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPictogram1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbPictogram1.Location = new System.Drawing.Point(289, 447);
            this.PbPictogram1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PbPictogram1.Name = "PbPictogram1";
            this.PbPictogram1.Size = new System.Drawing.Size(70, 69);
            this.PbPictogram1.TabIndex = 147;
            this.PbPictogram1.TabStop = false;
            this.PbPictogram1.Tag = "0";
            this.PbPictogram1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PbPictogram_MouseDoubleClick);
            // 
            // CbRupture
            // 
            this.CbRupture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbRupture.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.CbRupture.FormattingEnabled = true;
            this.CbRupture.Items.AddRange(new object[] {
            "OUI",
            "NON"});
            this.CbRupture.Location = new System.Drawing.Point(976, 163);
            this.CbRupture.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbRupture.Name = "CbRupture";
            this.CbRupture.Size = new System.Drawing.Size(74, 26);
            this.CbRupture.TabIndex = 170;
            this.CbRupture.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // PbPictogram2
            // 
            this.PbPictogram2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPictogram2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbPictogram2.Location = new System.Drawing.Point(366, 447);
            this.PbPictogram2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PbPictogram2.Name = "PbPictogram2";
            this.PbPictogram2.Size = new System.Drawing.Size(70, 69);
            this.PbPictogram2.TabIndex = 149;
            this.PbPictogram2.TabStop = false;
            this.PbPictogram2.Tag = "0";
            this.PbPictogram2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PbPictogram_MouseDoubleClick);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label59.ForeColor = System.Drawing.Color.Red;
            this.label59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label59.Location = new System.Drawing.Point(890, 168);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(72, 18);
            this.label59.TabIndex = 171;
            this.label59.Text = "Rupture:";
            // 
            // PbPictogram3
            // 
            this.PbPictogram3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPictogram3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbPictogram3.Location = new System.Drawing.Point(444, 447);
            this.PbPictogram3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PbPictogram3.Name = "PbPictogram3";
            this.PbPictogram3.Size = new System.Drawing.Size(70, 69);
            this.PbPictogram3.TabIndex = 150;
            this.PbPictogram3.TabStop = false;
            this.PbPictogram3.Tag = "0";
            this.PbPictogram3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PbPictogram_MouseDoubleClick);
            // 
            // CbLigneProduction
            // 
            this.CbLigneProduction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLigneProduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.CbLigneProduction.FormattingEnabled = true;
            this.CbLigneProduction.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.CbLigneProduction.Location = new System.Drawing.Point(1000, 240);
            this.CbLigneProduction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbLigneProduction.Name = "CbLigneProduction";
            this.CbLigneProduction.Size = new System.Drawing.Size(51, 26);
            this.CbLigneProduction.TabIndex = 168;
            // 
            // PbPictogram4
            // 
            this.PbPictogram4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPictogram4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbPictogram4.Location = new System.Drawing.Point(522, 447);
            this.PbPictogram4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PbPictogram4.Name = "PbPictogram4";
            this.PbPictogram4.Size = new System.Drawing.Size(70, 69);
            this.PbPictogram4.TabIndex = 151;
            this.PbPictogram4.TabStop = false;
            this.PbPictogram4.Tag = "0";
            this.PbPictogram4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PbPictogram_MouseDoubleClick);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label58.ForeColor = System.Drawing.Color.Blue;
            this.label58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label58.Location = new System.Drawing.Point(884, 244);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(97, 18);
            this.label58.TabIndex = 169;
            this.label58.Text = "Ligne prod.:";
            // 
            // PbPictogram5
            // 
            this.PbPictogram5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPictogram5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbPictogram5.Location = new System.Drawing.Point(598, 447);
            this.PbPictogram5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PbPictogram5.Name = "PbPictogram5";
            this.PbPictogram5.Size = new System.Drawing.Size(70, 69);
            this.PbPictogram5.TabIndex = 152;
            this.PbPictogram5.TabStop = false;
            this.PbPictogram5.Tag = "0";
            this.PbPictogram5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PbPictogram_MouseDoubleClick);
            // 
            // CbImpressionEtiquette
            // 
            this.CbImpressionEtiquette.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbImpressionEtiquette.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.CbImpressionEtiquette.FormattingEnabled = true;
            this.CbImpressionEtiquette.Items.AddRange(new object[] {
            "OUI",
            "NON"});
            this.CbImpressionEtiquette.Location = new System.Drawing.Point(983, 83);
            this.CbImpressionEtiquette.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbImpressionEtiquette.Name = "CbImpressionEtiquette";
            this.CbImpressionEtiquette.Size = new System.Drawing.Size(67, 26);
            this.CbImpressionEtiquette.TabIndex = 166;
            this.CbImpressionEtiquette.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // PbPictogram6
            // 
            this.PbPictogram6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPictogram6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbPictogram6.Location = new System.Drawing.Point(676, 447);
            this.PbPictogram6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PbPictogram6.Name = "PbPictogram6";
            this.PbPictogram6.Size = new System.Drawing.Size(70, 69);
            this.PbPictogram6.TabIndex = 153;
            this.PbPictogram6.TabStop = false;
            this.PbPictogram6.Tag = "0";
            this.PbPictogram6.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PbPictogram_MouseDoubleClick);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.Blue;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(889, 87);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 18);
            this.label27.TabIndex = 167;
            this.label27.Text = "Imp.étiq.:";
            // 
            // PbPictogram7
            // 
            this.PbPictogram7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPictogram7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbPictogram7.Location = new System.Drawing.Point(752, 447);
            this.PbPictogram7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PbPictogram7.Name = "PbPictogram7";
            this.PbPictogram7.Size = new System.Drawing.Size(70, 69);
            this.PbPictogram7.TabIndex = 154;
            this.PbPictogram7.TabStop = false;
            this.PbPictogram7.Tag = "0";
            this.PbPictogram7.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PbPictogram_MouseDoubleClick);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.Blue;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(932, 282);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 18);
            this.label26.TabIndex = 165;
            this.label26.Text = "Ordre:";
            // 
            // PbPictogram8
            // 
            this.PbPictogram8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPictogram8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbPictogram8.Location = new System.Drawing.Point(830, 447);
            this.PbPictogram8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PbPictogram8.Name = "PbPictogram8";
            this.PbPictogram8.Size = new System.Drawing.Size(70, 69);
            this.PbPictogram8.TabIndex = 155;
            this.PbPictogram8.TabStop = false;
            this.PbPictogram8.Tag = "0";
            this.PbPictogram8.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PbPictogram_MouseDoubleClick);
            // 
            // TxtOrdreDansGroupe
            // 
            this.TxtOrdreDansGroupe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtOrdreDansGroupe.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.TxtOrdreDansGroupe.Location = new System.Drawing.Point(1000, 279);
            this.TxtOrdreDansGroupe.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtOrdreDansGroupe.MaxLength = 3;
            this.TxtOrdreDansGroupe.Name = "TxtOrdreDansGroupe";
            this.TxtOrdreDansGroupe.Size = new System.Drawing.Size(51, 24);
            this.TxtOrdreDansGroupe.TabIndex = 164;
            this.TxtOrdreDansGroupe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtOrdreDansGroupe.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtOrdreDansGroupe.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtOrdreDansGroupe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtOrdreDansGroupe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtOrdreDansGroupe.Leave += new System.EventHandler(this.Txt_Leave);
            // 
            // PbPictogram9
            // 
            this.PbPictogram9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPictogram9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbPictogram9.Location = new System.Drawing.Point(906, 447);
            this.PbPictogram9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PbPictogram9.Name = "PbPictogram9";
            this.PbPictogram9.Size = new System.Drawing.Size(70, 69);
            this.PbPictogram9.TabIndex = 156;
            this.PbPictogram9.TabStop = false;
            this.PbPictogram9.Tag = "0";
            this.PbPictogram9.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PbPictogram_MouseDoubleClick);
            // 
            // PbPictogram0
            // 
            this.PbPictogram0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPictogram0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PbPictogram0.Location = new System.Drawing.Point(214, 447);
            this.PbPictogram0.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PbPictogram0.Name = "PbPictogram0";
            this.PbPictogram0.Size = new System.Drawing.Size(70, 69);
            this.PbPictogram0.TabIndex = 157;
            this.PbPictogram0.TabStop = false;
            this.PbPictogram0.Tag = "0";
            this.PbPictogram0.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PbPictogram_MouseDoubleClick);
            // 
            // CbAutorisationCommande
            // 
            this.CbAutorisationCommande.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAutorisationCommande.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.CbAutorisationCommande.FormattingEnabled = true;
            this.CbAutorisationCommande.Items.AddRange(new object[] {
            "OUI",
            "NON"});
            this.CbAutorisationCommande.Location = new System.Drawing.Point(976, 316);
            this.CbAutorisationCommande.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbAutorisationCommande.Name = "CbAutorisationCommande";
            this.CbAutorisationCommande.Size = new System.Drawing.Size(74, 26);
            this.CbAutorisationCommande.TabIndex = 162;
            this.CbAutorisationCommande.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // TxtNumeroArticle
            // 
            this.TxtNumeroArticle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNumeroArticle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.TxtNumeroArticle.Location = new System.Drawing.Point(593, 281);
            this.TxtNumeroArticle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtNumeroArticle.MaxLength = 5;
            this.TxtNumeroArticle.Name = "TxtNumeroArticle";
            this.TxtNumeroArticle.Size = new System.Drawing.Size(64, 24);
            this.TxtNumeroArticle.TabIndex = 122;
            this.TxtNumeroArticle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtNumeroArticle.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtNumeroArticle.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtNumeroArticle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtNumeroArticle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtNumeroArticle.Leave += new System.EventHandler(this.Txt_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(770, 320);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(174, 18);
            this.label25.TabIndex = 163;
            this.label25.Text = "Commande autorisée:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(493, 283);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 18);
            this.label4.TabIndex = 132;
            this.label4.Text = "N° Article:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(401, 320);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 18);
            this.label3.TabIndex = 131;
            this.label3.Text = "Code EAN:";
            // 
            // CbActif
            // 
            this.CbActif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbActif.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.CbActif.FormattingEnabled = true;
            this.CbActif.Items.AddRange(new object[] {
            "OUI",
            "NON"});
            this.CbActif.Location = new System.Drawing.Point(983, 46);
            this.CbActif.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbActif.Name = "CbActif";
            this.CbActif.Size = new System.Drawing.Size(67, 26);
            this.CbActif.TabIndex = 160;
            this.CbActif.SelectedIndexChanged += new System.EventHandler(this.CbActif_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(72, 282);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 18);
            this.label5.TabIndex = 133;
            this.label5.Text = "Lieu stockage:";
            // 
            // TxtRemarque
            // 
            this.TxtRemarque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRemarque.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.TxtRemarque.Location = new System.Drawing.Point(212, 352);
            this.TxtRemarque.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtRemarque.Multiline = true;
            this.TxtRemarque.Name = "TxtRemarque";
            this.TxtRemarque.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtRemarque.Size = new System.Drawing.Size(838, 90);
            this.TxtRemarque.TabIndex = 127;
            this.TxtRemarque.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtRemarque.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtRemarque.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtRemarque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtRemarque.Leave += new System.EventHandler(this.Txt_Leave);
            // 
            // TxtCodeEan
            // 
            this.TxtCodeEan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtCodeEan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.TxtCodeEan.Location = new System.Drawing.Point(510, 317);
            this.TxtCodeEan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtCodeEan.MaxLength = 13;
            this.TxtCodeEan.Name = "TxtCodeEan";
            this.TxtCodeEan.Size = new System.Drawing.Size(138, 24);
            this.TxtCodeEan.TabIndex = 125;
            this.TxtCodeEan.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtCodeEan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtCodeEan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtCodeEan.Leave += new System.EventHandler(this.Txt_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(927, 50);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(46, 18);
            this.label24.TabIndex = 161;
            this.label24.Text = "Actif:";
            // 
            // TxtTemperatureStockage
            // 
            this.TxtTemperatureStockage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtTemperatureStockage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.TxtTemperatureStockage.Location = new System.Drawing.Point(212, 317);
            this.TxtTemperatureStockage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtTemperatureStockage.MaxLength = 2;
            this.TxtTemperatureStockage.Name = "TxtTemperatureStockage";
            this.TxtTemperatureStockage.Size = new System.Drawing.Size(59, 24);
            this.TxtTemperatureStockage.TabIndex = 123;
            this.TxtTemperatureStockage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtTemperatureStockage.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtTemperatureStockage.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtTemperatureStockage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtTemperatureStockage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtTemperatureStockage.Leave += new System.EventHandler(this.Txt_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(105, 354);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 18);
            this.label10.TabIndex = 138;
            this.label10.Text = "Remarque:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(347, 245);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 18);
            this.label2.TabIndex = 130;
            this.label2.Text = "Approbation:";
            // 
            // CbGroupe
            // 
            this.CbGroupe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbGroupe.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.CbGroupe.FormattingEnabled = true;
            this.CbGroupe.Location = new System.Drawing.Point(752, 279);
            this.CbGroupe.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbGroupe.Name = "CbGroupe";
            this.CbGroupe.Size = new System.Drawing.Size(176, 26);
            this.CbGroupe.TabIndex = 158;
            this.CbGroupe.SelectedIndexChanged += new System.EventHandler(this.CbGroupe_SelectedIndexChanged);
            // 
            // CbEtiquette
            // 
            this.CbEtiquette.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbEtiquette.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.CbEtiquette.FormattingEnabled = true;
            this.CbEtiquette.Location = new System.Drawing.Point(832, 200);
            this.CbEtiquette.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbEtiquette.Name = "CbEtiquette";
            this.CbEtiquette.Size = new System.Drawing.Size(219, 26);
            this.CbEtiquette.TabIndex = 117;
            this.CbEtiquette.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // CbLieuStockage
            // 
            this.CbLieuStockage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLieuStockage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.CbLieuStockage.FormattingEnabled = true;
            this.CbLieuStockage.Location = new System.Drawing.Point(212, 279);
            this.CbLieuStockage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbLieuStockage.Name = "CbLieuStockage";
            this.CbLieuStockage.Size = new System.Drawing.Size(262, 26);
            this.CbLieuStockage.TabIndex = 121;
            this.CbLieuStockage.SelectedIndexChanged += new System.EventHandler(this.CbLieuStockage_SelectedIndexChanged);
            // 
            // PnlComposantsCoeficientPrixVente
            // 
            this.PnlComposantsCoeficientPrixVente.AutoSize = true;
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.TxtPrixVenteFinalBrut);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.CbUniteMesure);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label67);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label17);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label66);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label16);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label61);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.LblTotalRecetteAvecLogistique);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label65);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label64);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.LblTotalLogistique);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label63);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.LblPrixCalculeFicheTechnique);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label62);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label20);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.LblPrixCalculeRecettePourUnGramme);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label21);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.TxtPrixVenteFinal);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.TxtCoeficientPrixDeVente);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label18);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.CbComposant);
            this.PnlComposantsCoeficientPrixVente.Controls.Add(this.label15);
            this.PnlComposantsCoeficientPrixVente.Location = new System.Drawing.Point(22, 541);
            this.PnlComposantsCoeficientPrixVente.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PnlComposantsCoeficientPrixVente.Name = "PnlComposantsCoeficientPrixVente";
            this.PnlComposantsCoeficientPrixVente.Size = new System.Drawing.Size(1046, 132);
            this.PnlComposantsCoeficientPrixVente.TabIndex = 146;
            // 
            // TxtPrixVenteFinalBrut
            // 
            this.TxtPrixVenteFinalBrut.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.TxtPrixVenteFinalBrut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPrixVenteFinalBrut.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.TxtPrixVenteFinalBrut.Location = new System.Drawing.Point(92, 66);
            this.TxtPrixVenteFinalBrut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtPrixVenteFinalBrut.MaxLength = 11;
            this.TxtPrixVenteFinalBrut.Name = "TxtPrixVenteFinalBrut";
            this.TxtPrixVenteFinalBrut.ReadOnly = true;
            this.TxtPrixVenteFinalBrut.Size = new System.Drawing.Size(81, 24);
            this.TxtPrixVenteFinalBrut.TabIndex = 0;
            this.TxtPrixVenteFinalBrut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtPrixVenteFinalBrut.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtPrixVenteFinalBrut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTxtFields_KeyPress);
            // 
            // CbUniteMesure
            // 
            this.CbUniteMesure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbUniteMesure.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.CbUniteMesure.FormattingEnabled = true;
            this.CbUniteMesure.Items.AddRange(new object[] {
            "gr",
            "Kg",
            "ml",
            "l"});
            this.CbUniteMesure.Location = new System.Drawing.Point(242, 66);
            this.CbUniteMesure.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbUniteMesure.Name = "CbUniteMesure";
            this.CbUniteMesure.Size = new System.Drawing.Size(51, 26);
            this.CbUniteMesure.TabIndex = 1;
            this.CbUniteMesure.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label67.ForeColor = System.Drawing.Color.Blue;
            this.label67.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label67.Location = new System.Drawing.Point(1013, 72);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(17, 18);
            this.label67.TabIndex = 104;
            this.label67.Text = "€";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(6, 70);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 18);
            this.label17.TabIndex = 89;
            this.label17.Text = "Prix final:";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label66.ForeColor = System.Drawing.Color.Blue;
            this.label66.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label66.Location = new System.Drawing.Point(938, 25);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(17, 18);
            this.label66.TabIndex = 103;
            this.label66.Text = "€";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(184, 70);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 18);
            this.label16.TabIndex = 91;
            this.label16.Text = "Unité:";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label61.ForeColor = System.Drawing.Color.Blue;
            this.label61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label61.Location = new System.Drawing.Point(497, 25);
            this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(17, 18);
            this.label61.TabIndex = 102;
            this.label61.Text = "€";
            // 
            // LblTotalRecetteAvecLogistique
            // 
            this.LblTotalRecetteAvecLogistique.AutoSize = true;
            this.LblTotalRecetteAvecLogistique.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.LblTotalRecetteAvecLogistique.ForeColor = System.Drawing.Color.Blue;
            this.LblTotalRecetteAvecLogistique.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LblTotalRecetteAvecLogistique.Location = new System.Drawing.Point(884, 25);
            this.LblTotalRecetteAvecLogistique.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblTotalRecetteAvecLogistique.Name = "LblTotalRecetteAvecLogistique";
            this.LblTotalRecetteAvecLogistique.Size = new System.Drawing.Size(40, 18);
            this.LblTotalRecetteAvecLogistique.TabIndex = 101;
            this.LblTotalRecetteAvecLogistique.Text = "0.00";
            this.LblTotalRecetteAvecLogistique.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label65.ForeColor = System.Drawing.Color.Blue;
            this.label65.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label65.Location = new System.Drawing.Point(777, 25);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(92, 18);
            this.label65.TabIndex = 100;
            this.label65.Text = "Coût total :";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label64.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label64.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label64.Location = new System.Drawing.Point(555, 73);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(95, 18);
            this.label64.TabIndex = 99;
            this.label64.Text = "Logistique :";
            // 
            // LblTotalLogistique
            // 
            this.LblTotalLogistique.ForeColor = System.Drawing.Color.DodgerBlue;
            this.LblTotalLogistique.Location = new System.Drawing.Point(665, 73);
            this.LblTotalLogistique.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblTotalLogistique.Name = "LblTotalLogistique";
            this.LblTotalLogistique.Size = new System.Drawing.Size(93, 21);
            this.LblTotalLogistique.TabIndex = 98;
            this.LblTotalLogistique.Text = "0.00";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label63.ForeColor = System.Drawing.Color.Blue;
            this.label63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label63.Location = new System.Drawing.Point(732, 25);
            this.label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(17, 18);
            this.label63.TabIndex = 97;
            this.label63.Text = "€";
            // 
            // LblPrixCalculeFicheTechnique
            // 
            this.LblPrixCalculeFicheTechnique.AutoSize = true;
            this.LblPrixCalculeFicheTechnique.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.LblPrixCalculeFicheTechnique.ForeColor = System.Drawing.Color.Blue;
            this.LblPrixCalculeFicheTechnique.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LblPrixCalculeFicheTechnique.Location = new System.Drawing.Point(679, 25);
            this.LblPrixCalculeFicheTechnique.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblPrixCalculeFicheTechnique.Name = "LblPrixCalculeFicheTechnique";
            this.LblPrixCalculeFicheTechnique.Size = new System.Drawing.Size(40, 18);
            this.LblPrixCalculeFicheTechnique.TabIndex = 95;
            this.LblPrixCalculeFicheTechnique.Text = "0.00";
            this.LblPrixCalculeFicheTechnique.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label62.ForeColor = System.Drawing.Color.Blue;
            this.label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label62.Location = new System.Drawing.Point(552, 25);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(105, 18);
            this.label62.TabIndex = 94;
            this.label62.Text = "Prix calculé :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
        }
    }
}
