/*
 * Lays out the nutrition group box: labels and three-decimal entry boxes sharing the same edit
 * handlers.
 */
using TorviZa;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ZENVETO.Frames
{
    public partial class FrmFicheTechnique : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            this.GpValeurNutritionnelle.Controls.Add(this.label40);
            this.GpValeurNutritionnelle.Controls.Add(this.TxtVnEnergieKCal);
            this.GpValeurNutritionnelle.Controls.Add(this.label34);
            this.GpValeurNutritionnelle.Controls.Add(this.label39);
            this.GpValeurNutritionnelle.Controls.Add(this.TxtVnMgAcidesGrasPolyinsature);
            this.GpValeurNutritionnelle.Controls.Add(this.label38);
            this.GpValeurNutritionnelle.Controls.Add(this.label36);
            this.GpValeurNutritionnelle.Controls.Add(this.TxtVnMgAcidesGrasSature);
            this.GpValeurNutritionnelle.Controls.Add(this.label37);
            this.GpValeurNutritionnelle.Controls.Add(this.label35);
            this.GpValeurNutritionnelle.Controls.Add(this.label49);
            this.GpValeurNutritionnelle.Controls.Add(this.label50);
            this.GpValeurNutritionnelle.Controls.Add(this.label51);
            this.GpValeurNutritionnelle.Controls.Add(this.label52);
            this.GpValeurNutritionnelle.Controls.Add(this.label53);
            this.GpValeurNutritionnelle.Controls.Add(this.label54);
            this.GpValeurNutritionnelle.Controls.Add(this.TxtVnEnergieKj);
            this.GpValeurNutritionnelle.Controls.Add(this.label55);
            this.GpValeurNutritionnelle.Controls.Add(this.TxtVnGlucidePolyols);
            this.GpValeurNutritionnelle.Controls.Add(this.label56);
            this.GpValeurNutritionnelle.Controls.Add(this.TxtVnMgAcidesGrasMonoinsature);
            this.GpValeurNutritionnelle.Controls.Add(this.Label200);
            this.GpValeurNutritionnelle.Controls.Add(this.TxtVnGlucideSucre);
            this.GpValeurNutritionnelle.Controls.Add(this.label57);
            this.GpValeurNutritionnelle.Controls.Add(this.TxtVnFibresAlimentaires);
            this.GpValeurNutritionnelle.Controls.Add(this.Label202);
            this.GpValeurNutritionnelle.Controls.Add(this.TxtVnGlucideAmidon);
            this.GpValeurNutritionnelle.Controls.Add(this.Label203);
            this.GpValeurNutritionnelle.Controls.Add(this.TxtVnGlucide);
            this.GpValeurNutritionnelle.Controls.Add(this.Label201);
            this.GpValeurNutritionnelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GpValeurNutritionnelle.ForeColor = System.Drawing.Color.Red;
            this.GpValeurNutritionnelle.Location = new System.Drawing.Point(28, 62);
            this.GpValeurNutritionnelle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GpValeurNutritionnelle.Name = "GpValeurNutritionnelle";
            this.GpValeurNutritionnelle.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GpValeurNutritionnelle.Size = new System.Drawing.Size(378, 488);
            this.GpValeurNutritionnelle.TabIndex = 22;
            this.GpValeurNutritionnelle.TabStop = false;
            this.GpValeurNutritionnelle.Text = "Valeurs nutritionnelle (100ml/100g )";
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(314, 128);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(14, 13);
            this.label48.TabIndex = 48;
            this.label48.Text = "g";
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(7, 127);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(150, 13);
            this.label47.TabIndex = 47;
            this.label47.Text = "dont acides gras saturés:";
            this.TxtVnMatieresGrasses.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnMatieresGrasses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnMatieresGrasses.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnMatieresGrasses.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnMatieresGrasses.Format = "0.000";
            this.TxtVnMatieresGrasses.Location = new System.Drawing.Point(231, 90);
            this.TxtVnMatieresGrasses.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnMatieresGrasses.MaxLength = 7;
            this.TxtVnMatieresGrasses.Multiline = true;
            this.TxtVnMatieresGrasses.Name = "TxtVnMatieresGrasses";
            this.TxtVnMatieresGrasses.Size = new System.Drawing.Size(81, 26);
            this.TxtVnMatieresGrasses.TabIndex = 2;
            this.TxtVnMatieresGrasses.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnMatieresGrasses.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnMatieresGrasses.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnMatieresGrasses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnMatieresGrasses.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(314, 97);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(14, 13);
            this.label46.TabIndex = 45;
            this.label46.Text = "g";
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.Blue;
            this.label45.Location = new System.Drawing.Point(314, 440);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(14, 13);
            this.label45.TabIndex = 44;
            this.label45.Text = "g";
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(314, 408);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(14, 13);
            this.label44.TabIndex = 43;
            this.label44.Text = "g";
            this.TxtVnVitamineSelMineraux.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnVitamineSelMineraux.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnVitamineSelMineraux.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnVitamineSelMineraux.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnVitamineSelMineraux.Format = "0.000";
            this.TxtVnVitamineSelMineraux.Location = new System.Drawing.Point(231, 433);
            this.TxtVnVitamineSelMineraux.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnVitamineSelMineraux.MaxLength = 7;
            this.TxtVnVitamineSelMineraux.Multiline = true;
            this.TxtVnVitamineSelMineraux.Name = "TxtVnVitamineSelMineraux";
            this.TxtVnVitamineSelMineraux.Size = new System.Drawing.Size(81, 26);
            this.TxtVnVitamineSelMineraux.TabIndex = 13;
            this.TxtVnVitamineSelMineraux.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnVitamineSelMineraux.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnVitamineSelMineraux.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnVitamineSelMineraux.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnVitamineSelMineraux.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Blue;
            this.label42.Location = new System.Drawing.Point(7, 438);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(160, 13);
            this.label42.TabIndex = 42;
            this.label42.Text = "Vitamines et sels minéraux:";
            this.TxtVnSel.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnSel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnSel.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnSel.Format = "0.000";
            this.TxtVnSel.Location = new System.Drawing.Point(231, 402);
            this.TxtVnSel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnSel.MaxLength = 7;
            this.TxtVnSel.Multiline = true;
            this.TxtVnSel.Name = "TxtVnSel";
            this.TxtVnSel.Size = new System.Drawing.Size(81, 26);
            this.TxtVnSel.TabIndex = 7;
            this.TxtVnSel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnSel.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnSel.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnSel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnSel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(7, 407);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 13);
            this.label43.TabIndex = 40;
            this.label43.Text = "Sel:";
            this.TxtVnProteines.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnProteines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnProteines.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnProteines.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnProteines.Format = "0.000";
            this.TxtVnProteines.Location = new System.Drawing.Point(231, 370);
            this.TxtVnProteines.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnProteines.MaxLength = 7;
            this.TxtVnProteines.Multiline = true;
            this.TxtVnProteines.Name = "TxtVnProteines";
            this.TxtVnProteines.Size = new System.Drawing.Size(81, 26);
            this.TxtVnProteines.TabIndex = 6;
            this.TxtVnProteines.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnProteines.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnProteines.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnProteines.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnProteines.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(7, 376);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 38;
            this.label14.Text = "Protéines:";
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(314, 65);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(31, 13);
            this.label40.TabIndex = 36;
            this.label40.Text = "kcal";
            this.TxtVnEnergieKCal.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnEnergieKCal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnEnergieKCal.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnEnergieKCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnEnergieKCal.Format = "0.000";
            this.TxtVnEnergieKCal.Location = new System.Drawing.Point(184, 60);
            this.TxtVnEnergieKCal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnEnergieKCal.MaxLength = 7;
            this.TxtVnEnergieKCal.Multiline = true;
            this.TxtVnEnergieKCal.Name = "TxtVnEnergieKCal";
            this.TxtVnEnergieKCal.Size = new System.Drawing.Size(128, 26);
            this.TxtVnEnergieKCal.TabIndex = 1;
            this.TxtVnEnergieKCal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtVnEnergieKCal.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnEnergieKCal.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnEnergieKCal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnEnergieKCal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(7, 65);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(54, 13);
            this.label34.TabIndex = 35;
            this.label34.Text = "Energie:";
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(314, 222);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(14, 13);
            this.label39.TabIndex = 33;
            this.label39.Text = "g";
            this.TxtVnMgAcidesGrasPolyinsature.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnMgAcidesGrasPolyinsature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnMgAcidesGrasPolyinsature.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnMgAcidesGrasPolyinsature.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnMgAcidesGrasPolyinsature.Format = "0.000";
            this.TxtVnMgAcidesGrasPolyinsature.Location = new System.Drawing.Point(231, 183);
            this.TxtVnMgAcidesGrasPolyinsature.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnMgAcidesGrasPolyinsature.MaxLength = 7;
            this.TxtVnMgAcidesGrasPolyinsature.Multiline = true;
            this.TxtVnMgAcidesGrasPolyinsature.Name = "TxtVnMgAcidesGrasPolyinsature";
            this.TxtVnMgAcidesGrasPolyinsature.Size = new System.Drawing.Size(81, 26);
            this.TxtVnMgAcidesGrasPolyinsature.TabIndex = 9;
            this.TxtVnMgAcidesGrasPolyinsature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnMgAcidesGrasPolyinsature.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnMgAcidesGrasPolyinsature.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnMgAcidesGrasPolyinsature.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnMgAcidesGrasPolyinsature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Blue;
            this.label38.Location = new System.Drawing.Point(7, 189);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(183, 13);
            this.label38.TabIndex = 32;
            this.label38.Text = "dont acides gras polyinsaturés:";
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new System.Drawing.Point(314, 159);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(14, 13);
            this.label36.TabIndex = 30;
            this.label36.Text = "g";
            this.TxtVnMgAcidesGrasSature.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnMgAcidesGrasSature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnMgAcidesGrasSature.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnMgAcidesGrasSature.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnMgAcidesGrasSature.Format = "0.000";
            this.TxtVnMgAcidesGrasSature.Location = new System.Drawing.Point(231, 121);
            this.TxtVnMgAcidesGrasSature.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnMgAcidesGrasSature.MaxLength = 7;
            this.TxtVnMgAcidesGrasSature.Multiline = true;
            this.TxtVnMgAcidesGrasSature.Name = "TxtVnMgAcidesGrasSature";
            this.TxtVnMgAcidesGrasSature.Size = new System.Drawing.Size(81, 26);
            this.TxtVnMgAcidesGrasSature.TabIndex = 3;
            this.TxtVnMgAcidesGrasSature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnMgAcidesGrasSature.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnMgAcidesGrasSature.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnMgAcidesGrasSature.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnMgAcidesGrasSature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(7, 96);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(106, 13);
            this.label37.TabIndex = 29;
            this.label37.Text = "Matières grasses:";
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(314, 377);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(14, 13);
            this.label35.TabIndex = 27;
            this.label35.Text = "g";
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Blue;
            this.label49.Location = new System.Drawing.Point(314, 346);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(14, 13);
            this.label49.TabIndex = 26;
            this.label49.Text = "g";
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.Blue;
            this.label50.Location = new System.Drawing.Point(314, 315);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(14, 13);
            this.label50.TabIndex = 25;
            this.label50.Text = "g";
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Blue;
            this.label51.Location = new System.Drawing.Point(314, 284);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(14, 13);
            this.label51.TabIndex = 24;
            this.label51.Text = "g";
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(314, 253);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(14, 13);
            this.label52.TabIndex = 23;
            this.label52.Text = "g";
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Blue;
            this.label53.Location = new System.Drawing.Point(314, 190);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(14, 13);
            this.label53.TabIndex = 22;
            this.label53.Text = "g";
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(314, 33);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(20, 13);
            this.label54.TabIndex = 21;
            this.label54.Text = "kJ";
            this.TxtVnEnergieKj.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnEnergieKj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnEnergieKj.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnEnergieKj.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnEnergieKj.Format = "0.000";
            this.TxtVnEnergieKj.Location = new System.Drawing.Point(184, 29);
            this.TxtVnEnergieKj.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnEnergieKj.MaxLength = 7;
            this.TxtVnEnergieKj.Multiline = true;
            this.TxtVnEnergieKj.Name = "TxtVnEnergieKj";
            this.TxtVnEnergieKj.Size = new System.Drawing.Size(128, 26);
            this.TxtVnEnergieKj.TabIndex = 0;
            this.TxtVnEnergieKj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtVnEnergieKj.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnEnergieKj.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnEnergieKj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnEnergieKj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(7, 33);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(54, 13);
            this.label55.TabIndex = 20;
            this.label55.Text = "Energie:";
            this.TxtVnGlucidePolyols.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnGlucidePolyols.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnGlucidePolyols.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnGlucidePolyols.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnGlucidePolyols.Format = "0.000";
            this.TxtVnGlucidePolyols.Location = new System.Drawing.Point(231, 277);
            this.TxtVnGlucidePolyols.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnGlucidePolyols.MaxLength = 7;
            this.TxtVnGlucidePolyols.Multiline = true;
            this.TxtVnGlucidePolyols.Name = "TxtVnGlucidePolyols";
            this.TxtVnGlucidePolyols.Size = new System.Drawing.Size(81, 26);
            this.TxtVnGlucidePolyols.TabIndex = 10;
            this.TxtVnGlucidePolyols.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnGlucidePolyols.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnGlucidePolyols.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnGlucidePolyols.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnGlucidePolyols.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.Blue;
            this.label56.Location = new System.Drawing.Point(7, 283);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(77, 13);
            this.label56.TabIndex = 18;
            this.label56.Text = "Dont polyols";
            this.TxtVnMgAcidesGrasMonoinsature.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnMgAcidesGrasMonoinsature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnMgAcidesGrasMonoinsature.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnMgAcidesGrasMonoinsature.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnMgAcidesGrasMonoinsature.Format = "0.000";
            this.TxtVnMgAcidesGrasMonoinsature.Location = new System.Drawing.Point(231, 152);
            this.TxtVnMgAcidesGrasMonoinsature.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnMgAcidesGrasMonoinsature.MaxLength = 7;
            this.TxtVnMgAcidesGrasMonoinsature.Multiline = true;
            this.TxtVnMgAcidesGrasMonoinsature.Name = "TxtVnMgAcidesGrasMonoinsature";
            this.TxtVnMgAcidesGrasMonoinsature.Size = new System.Drawing.Size(81, 26);
            this.TxtVnMgAcidesGrasMonoinsature.TabIndex = 8;
            this.TxtVnMgAcidesGrasMonoinsature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnMgAcidesGrasMonoinsature.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnMgAcidesGrasMonoinsature.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnMgAcidesGrasMonoinsature.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnMgAcidesGrasMonoinsature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.Label200.AutoSize = true;
            this.Label200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label200.ForeColor = System.Drawing.Color.Blue;
            this.Label200.Location = new System.Drawing.Point(7, 159);
            this.Label200.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label200.Name = "Label200";
            this.Label200.Size = new System.Drawing.Size(194, 13);
            this.Label200.TabIndex = 16;
            this.Label200.Text = "dont acides gras mono-insaturés:";
            this.TxtVnGlucideSucre.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnGlucideSucre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnGlucideSucre.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnGlucideSucre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnGlucideSucre.Format = "0.000";
            this.TxtVnGlucideSucre.Location = new System.Drawing.Point(231, 246);
            this.TxtVnGlucideSucre.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnGlucideSucre.MaxLength = 7;
            this.TxtVnGlucideSucre.Multiline = true;
            this.TxtVnGlucideSucre.Name = "TxtVnGlucideSucre";
            this.TxtVnGlucideSucre.Size = new System.Drawing.Size(81, 26);
            this.TxtVnGlucideSucre.TabIndex = 5;
            this.TxtVnGlucideSucre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnGlucideSucre.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnGlucideSucre.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnGlucideSucre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnGlucideSucre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(7, 252);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(81, 13);
            this.label57.TabIndex = 14;
            this.label57.Text = "Dont Sucres:";
            this.TxtVnFibresAlimentaires.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnFibresAlimentaires.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnFibresAlimentaires.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnFibresAlimentaires.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnFibresAlimentaires.Format = "0.000";
            this.TxtVnFibresAlimentaires.Location = new System.Drawing.Point(231, 339);
            this.TxtVnFibresAlimentaires.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnFibresAlimentaires.MaxLength = 7;
            this.TxtVnFibresAlimentaires.Multiline = true;
            this.TxtVnFibresAlimentaires.Name = "TxtVnFibresAlimentaires";
            this.TxtVnFibresAlimentaires.Size = new System.Drawing.Size(81, 26);
            this.TxtVnFibresAlimentaires.TabIndex = 12;
            this.TxtVnFibresAlimentaires.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnFibresAlimentaires.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnFibresAlimentaires.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnFibresAlimentaires.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnFibresAlimentaires.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.Label202.AutoSize = true;
            this.Label202.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label202.ForeColor = System.Drawing.Color.Blue;
            this.Label202.Location = new System.Drawing.Point(7, 345);
            this.Label202.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label202.Name = "Label202";
            this.Label202.Size = new System.Drawing.Size(116, 13);
            this.Label202.TabIndex = 12;
            this.Label202.Text = "Fibres alimentaires:";
            this.TxtVnGlucideAmidon.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnGlucideAmidon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnGlucideAmidon.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnGlucideAmidon.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnGlucideAmidon.Format = "0.000";
            this.TxtVnGlucideAmidon.Location = new System.Drawing.Point(231, 308);
            this.TxtVnGlucideAmidon.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnGlucideAmidon.MaxLength = 7;
            this.TxtVnGlucideAmidon.Multiline = true;
            this.TxtVnGlucideAmidon.Name = "TxtVnGlucideAmidon";
            this.TxtVnGlucideAmidon.Size = new System.Drawing.Size(81, 26);
            this.TxtVnGlucideAmidon.TabIndex = 11;
            this.TxtVnGlucideAmidon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnGlucideAmidon.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnGlucideAmidon.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnGlucideAmidon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnGlucideAmidon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.Label203.AutoSize = true;
            this.Label203.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label203.ForeColor = System.Drawing.Color.Blue;
            this.Label203.Location = new System.Drawing.Point(7, 314);
            this.Label203.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label203.Name = "Label203";
            this.Label203.Size = new System.Drawing.Size(82, 13);
            this.Label203.TabIndex = 10;
            this.Label203.Text = "Dont amidon:";
            this.TxtVnGlucide.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVnGlucide.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVnGlucide.ColorOnFocus = System.Drawing.Color.LightBlue;
            this.TxtVnGlucide.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVnGlucide.Format = "0.000";
            this.TxtVnGlucide.Location = new System.Drawing.Point(231, 215);
            this.TxtVnGlucide.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtVnGlucide.MaxLength = 7;
            this.TxtVnGlucide.Multiline = true;
            this.TxtVnGlucide.Name = "TxtVnGlucide";
            this.TxtVnGlucide.Size = new System.Drawing.Size(81, 26);
            this.TxtVnGlucide.TabIndex = 4;
            this.TxtVnGlucide.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVnGlucide.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.TxtVnGlucide.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtVnGlucide.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
            this.TxtVnGlucide.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Edition);
            this.Label201.AutoSize = true;
            this.Label201.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label201.ForeColor = System.Drawing.Color.Black;
            this.Label201.Location = new System.Drawing.Point(7, 220);
            this.Label201.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label201.Name = "Label201";
            this.Label201.Size = new System.Drawing.Size(60, 13);
            this.Label201.TabIndex = 8;
            this.Label201.Text = "Glucides:";
            this.LblVnManquante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.LblVnManquante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblVnManquante.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblVnManquante.ForeColor = System.Drawing.Color.Red;
            this.LblVnManquante.Location = new System.Drawing.Point(524, 326);
            this.LblVnManquante.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblVnManquante.Name = "LblVnManquante";
            this.LblVnManquante.Size = new System.Drawing.Size(443, 113);
            this.LblVnManquante.TabIndex = 185;
            this.LblVnManquante.Text = "LblVnManquante";
            this.LblVnManquante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkImportValeurNutritionelComposant.AutoSize = true;
            this.ChkImportValeurNutritionelComposant.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkImportValeurNutritionelComposant.ForeColor = System.Drawing.Color.Blue;
            this.ChkImportValeurNutritionelComposant.Location = new System.Drawing.Point(28, 30);
            this.ChkImportValeurNutritionelComposant.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ChkImportValeurNutritionelComposant.Name = "ChkImportValeurNutritionelComposant";
            this.ChkImportValeurNutritionelComposant.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChkImportValeurNutritionelComposant.Size = new System.Drawing.Size(333, 22);
            this.ChkImportValeurNutritionelComposant.TabIndex = 23;
            this.ChkImportValeurNutritionelComposant.Text = "Import valeurs nutritionnelles composant";
            this.ChkImportValeurNutritionelComposant.UseVisualStyleBackColor = true;
            this.ChkImportValeurNutritionelComposant.CheckedChanged += new System.EventHandler(this.ChkImportValeurNutritionelComposant_CheckedChanged);
            this.CbTypeCoefficient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTypeCoefficient.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.CbTypeCoefficient.FormattingEnabled = true;
            this.CbTypeCoefficient.Location = new System.Drawing.Point(180, 59);
            this.CbTypeCoefficient.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbTypeCoefficient.Name = "CbTypeCoefficient";
            this.CbTypeCoefficient.Size = new System.Drawing.Size(154, 26);
            this.CbTypeCoefficient.TabIndex = 184;
            this.TxtCoefficientTraitement.BackColor = System.Drawing.SystemColors.Window;
            this.TxtCoefficientTraitement.ColorOnFocus = System.Drawing.SystemColors.Window;
            this.TxtCoefficientTraitement.Format = null;
            this.TxtCoefficientTraitement.Location = new System.Drawing.Point(342, 60);
            this.TxtCoefficientTraitement.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtCoefficientTraitement.MaxLength = 6;
            this.TxtCoefficientTraitement.Name = "TxtCoefficientTraitement";
            this.TxtCoefficientTraitement.Size = new System.Drawing.Size(68, 24);
            this.TxtCoefficientTraitement.TabIndex = 182;
            this.TxtCoefficientTraitement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCoefficientTraitement.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TxtCoefficientTraitement.TextChanged += new System.EventHandler(this.TxtCoefficientTraitement_TextChanged);
            this.TxtCoefficientTraitement.Leave += new System.EventHandler(this.TxtCoefficientTraitement_Leave);
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.Blue;
            this.label68.Location = new System.Drawing.Point(92, 67);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(72, 13);
            this.label68.TabIndex = 183;
            this.label68.Text = "Coefficient:";
            this.CbTypeAliment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTypeAliment.FormattingEnabled = true;
            this.CbTypeAliment.Items.AddRange(new object[] {
            "Solide",
            "Liquide"});
            this.CbTypeAliment.Location = new System.Drawing.Point(182, 22);
            this.CbTypeAliment.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CbTypeAliment.Name = "CbTypeAliment";
            this.CbTypeAliment.Size = new System.Drawing.Size(167, 26);
            this.CbTypeAliment.TabIndex = 0;
            this.CbTypeAliment.SelectedIndexChanged += new System.EventHandler(this.CbTypeAliment_SelectedIndexChanged);
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Blue;
            this.label41.Location = new System.Drawing.Point(33, 27);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(121, 18);
            this.label41.TabIndex = 20;
            this.label41.Text = "Type de l\'aliment:";
            this.TbTextelogistique.AutoScroll = true;
            this.TbTextelogistique.Controls.Add(this.TxtTexte21);
        }
    }
}
