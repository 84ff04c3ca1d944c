/*
 * Shows a window with a toolbar holding a save button and a quit button above a three-label status
 * strip, and on load sets its title to a fixed caption followed by GlobalVar.StringCompany.
 */
#nullable disable
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorviZa;
using ZENVETO.Properties;

namespace ZENVETO;

public class FrmTracabiliteLotsOut : Form
{
    private IContainer components;
    internal ToolStrip ToolStrip1;
    internal ToolStripButton BtnSave;
    private ToolStripButton BtnQuitter;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel LblVersion;
    private ToolStripStatusLabel LblUserProgramme;
    private ToolStripStatusLabel LblDateTime;

    public FrmTracabiliteLotsOut()
    {
        InitializeComponent();
    }

    private void FrmTracabiliteLotsOut_Load(object sender, EventArgs e)
    {
        // The company string is appended with no separator, so any spacing must come from
        // GlobalVar.StringCompany itself.
        Text = "TRACABILITE Sortie lots" + GlobalVar.StringCompany;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ToolStrip1 = new ToolStrip();
        BtnSave = new ToolStripButton();
        BtnQuitter = new ToolStripButton();
        statusStrip1 = new StatusStrip();
        LblVersion = new ToolStripStatusLabel();
        LblUserProgramme = new ToolStripStatusLabel();
        LblDateTime = new ToolStripStatusLabel();
        ToolStrip1.SuspendLayout();
        statusStrip1.SuspendLayout();
        SuspendLayout();
        ToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
        ToolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
        ToolStrip1.Items.AddRange(new ToolStripItem[2] { BtnSave, BtnQuitter });
        ToolStrip1.Location = new System.Drawing.Point(0, 0);
        ToolStrip1.Name = "ToolStrip1";
        ToolStrip1.Size = new System.Drawing.Size(1423, 55);
        ToolStrip1.TabIndex = 65;
        ToolStrip1.Text = "ToolStrip1";
        BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnSave.Image = Resources.DBValider;
        BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
        BtnSave.Name = "BtnSave";
        BtnSave.Size = new System.Drawing.Size(52, 52);
        BtnSave.Text = "ToolStripButton1";
        BtnQuitter.Alignment = ToolStripItemAlignment.Right;
        BtnQuitter.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnQuitter.Image = Resources.porte;
        BtnQuitter.ImageTransparentColor = System.Drawing.Color.Magenta;
        BtnQuitter.Name = "BtnQuitter";
        BtnQuitter.Size = new System.Drawing.Size(52, 52);
        BtnQuitter.Text = "Quitter";
        statusStrip1.Items.AddRange(new ToolStripItem[3] { LblVersion, LblUserProgramme, LblDateTime });
        statusStrip1.Location = new System.Drawing.Point(0, 1026);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.Size = new System.Drawing.Size(1423, 24);
        statusStrip1.TabIndex = 66;
        statusStrip1.Text = "statusStrip1";
        LblVersion.Name = "LblVersion";
        LblVersion.Size = new System.Drawing.Size(61, 19);
        LblVersion.Text = "LblVersion";
        LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Right;
        LblUserProgramme.Name = "LblUserProgramme";
        LblUserProgramme.Size = new System.Drawing.Size(113, 19);
        LblUserProgramme.Text = "LblUserProgramme";
        LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Right;
        LblDateTime.Name = "LblDateTime";
        LblDateTime.RightToLeft = RightToLeft.No;
        LblDateTime.Size = new System.Drawing.Size(1234, 19);
        LblDateTime.Spring = true;
        LblDateTime.Text = "LblDateTime";
        LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        base.ClientSize = new System.Drawing.Size(1423, 1050);
        base.Controls.Add(statusStrip1);
        base.Controls.Add(ToolStrip1);
        Name = "FrmTracabiliteLotsOut";
        Text = "Form1";
        base.Load += FrmTracabiliteLotsOut_Load;
        ToolStrip1.ResumeLayout(false);
        ToolStrip1.PerformLayout();
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
