using System;
using System.Drawing;
using System.Windows.Forms;
using ZENVETO.Properties;

namespace ZENVETO
{
    public class FrmUtilitaires : Form
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private readonly ZENVETO.Interfaces.IReadWriteData _readWriteData;
        private readonly TorviZa.Interfaces.IUtilitaireService _utilitaireService;
        private readonly TorviZa.Interfaces.IZaltariaUserSession _userSession;
        public FrmUtilitaires(ZENVETO.Interfaces.IReadWriteData readWriteData,
     TorviZa.Interfaces.IUtilitaireService utilitaireService,
     TorviZa.Interfaces.IZaltariaUserSession userSession)
        {
            _readWriteData = readWriteData;
            _utilitaireService = utilitaireService;
            _userSession = userSession;
            InitializeComponent();
        }
        private void FrmUtilitaires_Load(object sender, EventArgs e)
        {
            this.Text = "Utilitaires" + TorviZa.GlobalVar.StringCompany;
            LblUserProgramme.Text = TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level + ")";
            LblDataBaseName.Text = TorviZa.GlobalVar.SqlDataBaseName;
            LblVersion.Text = TorviZa.GlobalVar.ApplicationVersion;

            LblWarning.Text = "ATTENTION, en utilisant certaines fonctions reprises ci-dessous, vous pouvez endommager et/ou supprimer des enregistrements de la base de données. L'utilisation de ses fonctions n'engage que vous ( utilisateur du programme ). Aucun dommage ne peut être réclamé suite a l'utilisation de ses utilitaires";
        }
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("F");
        }


        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmUtilitaires_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(TorviZa.GlobalVar.IdCustomer,
                        this.ProductName,
                        this.Name);
        }

        private void HlDeleteFLWCommandes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _utilitaireService.Delete();
            _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level + ")", Environment.GetEnvironmentVariable("COMPUTERNAME"), "Delete All FolowingCommandes", this.Name);
        }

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
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblInfo = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            toolStrip1 = new ToolStrip();
            BtnQuitter = new ToolStripButton();
            TDateTime = new System.Windows.Forms.Timer(components);
            HlDeleteFLWCommandes = new LinkLabel();
            LblWarning = new Label();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblInfo, LblDateTime });
            statusStrip1.Location = new Point(0, 759);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(1125, 24);
            statusStrip1.TabIndex = 5;
            statusStrip1.Text = "statusStrip1";
            // 
            // LblDataBaseName
            // 
            LblDataBaseName.Name = "LblDataBaseName";
            LblDataBaseName.Size = new Size(61, 19);
            LblDataBaseName.Text = "";
            // 
            // LblVersion
            // 
            LblVersion.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblVersion.Name = "LblVersion";
            LblVersion.Size = new Size(61, 19);
            LblVersion.Text = "LblVersion";
            // 
            // LblUserProgramme
            // 
            LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblInfo
            // 
            LblInfo.Name = "LblInfo";
            LblInfo.Size = new Size(44, 19);
            LblInfo.Text = "LblInfo";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new Size(890, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnQuitter });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1125, 55);
            toolStrip1.TabIndex = 6;
            toolStrip1.Text = "toolStrip1";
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
            BtnQuitter.Click += new EventHandler(BtnQuitter_Click);
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += new EventHandler(TDateTime_Tick);
            // 
            // HlDeleteFLWCommandes
            // 
            HlDeleteFLWCommandes.AutoSize = true;
            HlDeleteFLWCommandes.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            HlDeleteFLWCommandes.Location = new Point(44, 286);
            HlDeleteFLWCommandes.Margin = new Padding(4, 0, 4, 0);
            HlDeleteFLWCommandes.Name = "HlDeleteFLWCommandes";
            HlDeleteFLWCommandes.Size = new Size(385, 18);
            HlDeleteFLWCommandes.TabIndex = 7;
            HlDeleteFLWCommandes.TabStop = true;
            HlDeleteFLWCommandes.Text = "Suppression du suivit de blocage des commandes";
            HlDeleteFLWCommandes.LinkClicked += new LinkLabelLinkClickedEventHandler(HlDeleteFLWCommandes_LinkClicked);
            // 
            // LblWarning
            // 
            LblWarning.BackColor = Color.FromArgb(255, 255, 192);
            LblWarning.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblWarning.ForeColor = Color.Red;
            LblWarning.Location = new Point(138, 85);
            LblWarning.Margin = new Padding(4, 0, 4, 0);
            LblWarning.Name = "LblWarning";
            LblWarning.Size = new Size(806, 125);
            LblWarning.TabIndex = 8;
            LblWarning.Text = "LblWarning";
            LblWarning.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmUtilitaires
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1125, 783);
            Controls.Add(LblWarning);
            Controls.Add(HlDeleteFLWCommandes);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmUtilitaires";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmUtilitaires";
            Activated += new EventHandler(FrmUtilitaires_Activated);
            Load += new EventHandler(FrmUtilitaires_Load);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblInfo;
        private ToolStripStatusLabel LblDateTime;
        private ToolStrip toolStrip1;
        private ToolStripButton BtnQuitter;
        private System.Windows.Forms.Timer TDateTime;
        private LinkLabel HlDeleteFLWCommandes;
        private Label LblWarning;
    }
}
