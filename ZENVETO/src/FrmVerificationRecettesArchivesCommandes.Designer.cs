using System;
using System.Drawing;
using System.Windows.Forms;
using ZENVETO.Properties;

namespace ZENVETO
{
    public class FrmVerificationRecettesArchivesCommandes : Form
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private readonly ZENVETO.Interfaces.IReadWriteData _readWriteData;
        private readonly TorviZa.Interfaces.IVerificationService _verificationService;
        private readonly TorviZa.Interfaces.IZaltariaUserSession _userSession;

        public FrmVerificationRecettesArchivesCommandes(ZENVETO.Interfaces.IReadWriteData readWriteData,
               TorviZa.Interfaces.IVerificationService verificationService,
               TorviZa.Interfaces.IZaltariaUserSession userSession)
        {
            _readWriteData = readWriteData;
            _verificationService = verificationService;
            _userSession = userSession;
            InitializeComponent();
        }
        private void FrmVerificationRecettesArchivesCommandes_Load(object sender, EventArgs e)
        {
            this.Text = "Verification Recettes - ActiveArchives" + TorviZa.GlobalVar.StringCompany;
            LblUserProgramme.Text = TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level + ")";
            LblDataBaseName.Text = TorviZa.GlobalVar.SqlDataBaseName;
            LblVersion.Text = TorviZa.GlobalVar.ApplicationVersion;
            if (!_readWriteData.CheckLevelAcces("VerificationRecettesArchivesCommandes", TorviZa.Models.MyUser.Level))
            {
                System.Windows.Forms.MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + TorviZa.Models.MyUser.Level);
                Close();
                return;
            }
            LblTexteInfo.Text = "Cet utilitaire va contrôler les archives et effectuer le changement de nom des recettes qui auraient étés modifiées antérieurement...";
        }


        private void BtnLancementVerification_Click(object sender, EventArgs e)
        {
            StartChecking();
        }


        private void StartChecking()
        {
            _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Verification Archives / recettes Start", this.Name);
            foreach (var fiche in _verificationService.GetFiches())
            {
                LblUpdatingRecord.Text = $"Updating Record : {fiche.Id} - {fiche.Nom}";
                LblUpdatingRecord.Refresh();
                var updateCommande = new TorviZa.Commands.UpdateVerificationCommand
                {
                    IdGroupe = fiche.IdGroupe,
                    NomArticle = fiche.Nom
                };
                try
                {
                    _verificationService.UpdateArchiveCommande(fiche.Id, updateCommande);
                }
                catch (Exception ex)
                {
                    _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Verification Archives / recettes FAULT Record FIT_Id= " + fiche.Id + " Nom: " + fiche.Nom, this.Name);
                    System.Windows.Forms.MessageBox.Show("Erreur " + ex.ToString());
                }

            }
            LblUpdatingRecord.Text = "Terminé...";
            System.Windows.Forms.MessageBox.Show("Verification terminée...");
        }

        private void FrmVerificationRecettesArchivesCommandes_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(TorviZa.GlobalVar.IdCustomer,
                        this.ProductName,
                        this.Name);
        }

        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVerificationRecettesArchivesCommandes));
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            toolStrip1 = new ToolStrip();
            BtnQuitter = new ToolStripButton();
            BtnLancementVerification = new ToolStripButton();
            TDateTime = new System.Windows.Forms.Timer(components);
            LblUpdatingRecord = new Label();
            LblTexteInfo = new Label();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = Color.White;
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 899);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(1567, 24);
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
            LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new Size(1376, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnQuitter, BtnLancementVerification });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1567, 55);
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
            // BtnLancementVerification
            // 
            BtnLancementVerification.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnLancementVerification.Image = Resources.engrenage32;
            BtnLancementVerification.ImageTransparentColor = Color.Magenta;
            BtnLancementVerification.Name = "BtnLancementVerification";
            BtnLancementVerification.Size = new Size(52, 52);
            BtnLancementVerification.Text = "toolStripButton1";
            BtnLancementVerification.Click += new EventHandler(BtnLancementVerification_Click);
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += new EventHandler(TDateTime_Tick);
            // 
            // LblUpdatingRecord
            // 
            LblUpdatingRecord.AutoSize = true;
            LblUpdatingRecord.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblUpdatingRecord.Location = new Point(132, 353);
            LblUpdatingRecord.Margin = new Padding(4, 0, 4, 0);
            LblUpdatingRecord.Name = "LblUpdatingRecord";
            LblUpdatingRecord.Size = new Size(147, 20);
            LblUpdatingRecord.TabIndex = 7;
            LblUpdatingRecord.Text = "LblUpdatingRecord";
            // 
            // LblTexteInfo
            // 
            LblTexteInfo.AutoSize = true;
            LblTexteInfo.Location = new Point(153, 114);
            LblTexteInfo.Margin = new Padding(4, 0, 4, 0);
            LblTexteInfo.Name = "LblTexteInfo";
            LblTexteInfo.Size = new Size(71, 15);
            LblTexteInfo.TabIndex = 8;
            LblTexteInfo.Text = "LblTexteInfo";
            // 
            // FrmVerificationRecettesArchivesCommandes
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1567, 923);
            ControlBox = false;
            Controls.Add(LblTexteInfo);
            Controls.Add(LblUpdatingRecord);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmVerificationRecettesArchivesCommandes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmVerificationRecettesActiveArchives";
            Activated += new EventHandler(FrmVerificationRecettesArchivesCommandes_Activated);
            Load += new EventHandler(FrmVerificationRecettesArchivesCommandes_Load);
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
        private ToolStripStatusLabel LblDateTime;
        private ToolStrip toolStrip1;
        private ToolStripButton BtnQuitter;
        private System.Windows.Forms.Timer TDateTime;
        private Label LblUpdatingRecord;
        private ToolStripButton BtnLancementVerification;
        private Label LblTexteInfo;
    }
}
