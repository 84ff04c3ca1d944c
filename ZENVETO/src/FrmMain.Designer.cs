namespace ZENVETO
{
    partial class FrmMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            statusStrip1 = new StatusStrip();
            LblServerName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            splitContainer1 = new SplitContainer();
            LinkLbl_Abonnement = new LinkLabel();
            Pb_Abo = new PictureBox();
            HLBtnSorties = new LinkLabel();
            PbSorties = new PictureBox();
            HLBtnHelp = new LinkLabel();
            PbHelp = new PictureBox();
            HLBtnTracabilite = new LinkLabel();
            PbTracabilite = new PictureBox();
            HLBtnSupport = new LinkLabel();
            HLBtnParametres = new LinkLabel();
            HLBtnSites = new LinkLabel();
            HLBtnFichiers = new LinkLabel();
            HLBtnGestion = new LinkLabel();
            PbSupport = new PictureBox();
            PbSite = new PictureBox();
            PbParametres = new PictureBox();
            PbFichiers = new PictureBox();
            PbGestion = new PictureBox();
            PnlSorties = new Panel();
            HLLivraisons = new LinkLabel();
            label3 = new Label();
            HLFactures = new LinkLabel();
            PnlSite = new Panel();
            HLInventairesNF = new LinkLabel();
            HLGestionInterneCommandesNonFood = new LinkLabel();
            HLStatParFamille = new LinkLabel();
            HLPertes = new LinkLabel();
            HLSites = new LinkLabel();
            HLInventaires = new LinkLabel();
            HLGestionInterneCommandes = new LinkLabel();
            LblSite = new Label();
            HLStockParDefautSite = new LinkLabel();
            HLCommandesParMagasin = new LinkLabel();
            PnlFichiers = new Panel();
            HLGroupesNF = new LinkLabel();
            HLTypeTraitement = new LinkLabel();
            HLLieuxStockage = new LinkLabel();
            HLConteneurs = new LinkLabel();
            HLUsers = new LinkLabel();
            HLEntreprise = new LinkLabel();
            HLGroupes = new LinkLabel();
            HLLIsteAllergenes = new LinkLabel();
            HLEtiquettes = new LinkLabel();
            HLFournisseurs = new LinkLabel();
            LblFichiers = new Label();
            HLMarques = new LinkLabel();
            HLFamilles = new LinkLabel();
            PnlTracabilite = new Panel();
            label1 = new Label();
            HLTracabiliteSorties = new LinkLabel();
            HLTracabiliteEntrees = new LinkLabel();
            PnlParamatres = new Panel();
            HLUtilitaires = new LinkLabel();
            HLGestionAcces = new LinkLabel();
            LblParamatres = new Label();
            HLParametresLocaux = new LinkLabel();
            HLParametresGeneraux = new LinkLabel();
            HLUtilisateurs = new LinkLabel();
            PnlGestion = new Panel();
            ImportLink = new LinkLabel();
            LnkArticlesNonFood = new LinkLabel();
            HLVerificationRecettesActiveArchives = new LinkLabel();
            label2 = new Label();
            HLEditionMultipleRecettes = new LinkLabel();
            HLComposantsIncomplets = new LinkLabel();
            LblExport = new Label();
            HLExportExcelFichesTechniques = new LinkLabel();
            HLExportExcelComposants = new LinkLabel();
            HLReconstructionFichesTechniques = new LinkLabel();
            LblGestion = new Label();
            HLFichesTechniques = new LinkLabel();
            HLIngredients = new LinkLabel();
            TDateTime = new System.Windows.Forms.Timer(components);
            TtBulle = new ToolTip(components);
            TimerTorviZa = new System.Windows.Forms.Timer(components);
            HLVerificationRecettesCycliques = new LinkLabel();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Pb_Abo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbSorties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbHelp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbTracabilite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbSupport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbSite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbParametres).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbFichiers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbGestion).BeginInit();
            PnlSorties.SuspendLayout();
            PnlSite.SuspendLayout();
            PnlFichiers.SuspendLayout();
            PnlTracabilite.SuspendLayout();
            PnlParamatres.SuspendLayout();
            PnlGestion.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = Color.White;
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblServerName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 906);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(1924, 24);
            statusStrip1.TabIndex = 1;
            statusStrip1.Text = "statusStrip1";
            // 
            // LblServerName
            // 
            LblServerName.Name = "LblServerName";
            LblServerName.Size = new Size(87, 19);
            LblServerName.Text = "LblServerName";
            // 
            // LblVersion
            // 
            LblVersion.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblVersion.Name = "LblVersion";
            LblVersion.Size = new Size(65, 19);
            LblVersion.Text = "LblVersion";
            // 
            // LblUserProgramme
            // 
            LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new Size(96, 19);
            LblUserProgramme.Text = "LblUserProgram";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new Size(1659, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            LblDateTime.Click += LblDateTime_Click;
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = Color.FromArgb(192, 255, 255);
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Margin = new Padding(0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.BackColor = Color.White;
            splitContainer1.Panel1.Controls.Add(LinkLbl_Abonnement);
            splitContainer1.Panel1.Controls.Add(Pb_Abo);
            splitContainer1.Panel1.Controls.Add(HLBtnSorties);
            splitContainer1.Panel1.Controls.Add(PbSorties);
            splitContainer1.Panel1.Controls.Add(HLBtnHelp);
            splitContainer1.Panel1.Controls.Add(PbHelp);
            splitContainer1.Panel1.Controls.Add(HLBtnTracabilite);
            splitContainer1.Panel1.Controls.Add(PbTracabilite);
            splitContainer1.Panel1.Controls.Add(HLBtnSupport);
            splitContainer1.Panel1.Controls.Add(HLBtnParametres);
            splitContainer1.Panel1.Controls.Add(HLBtnSites);
            splitContainer1.Panel1.Controls.Add(HLBtnFichiers);
            splitContainer1.Panel1.Controls.Add(HLBtnGestion);
            splitContainer1.Panel1.Controls.Add(PbSupport);
            splitContainer1.Panel1.Controls.Add(PbSite);
            splitContainer1.Panel1.Controls.Add(PbParametres);
            splitContainer1.Panel1.Controls.Add(PbFichiers);
            splitContainer1.Panel1.Controls.Add(PbGestion);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.BackColor = Color.White;
            splitContainer1.Panel2.BackgroundImage = Properties.Resources.FondClaire;
            splitContainer1.Panel2.BackgroundImageLayout = ImageLayout.Stretch;
            splitContainer1.Panel2.Controls.Add(PnlSorties);
            splitContainer1.Panel2.Controls.Add(PnlSite);
            splitContainer1.Panel2.Controls.Add(PnlFichiers);
            splitContainer1.Panel2.Controls.Add(PnlTracabilite);
            splitContainer1.Panel2.Controls.Add(PnlParamatres);
            splitContainer1.Panel2.Controls.Add(PnlGestion);
            splitContainer1.Size = new Size(1924, 906);
            splitContainer1.SplitterDistance = 319;
            splitContainer1.SplitterWidth = 2;
            splitContainer1.TabIndex = 12;
            // 
            // LinkLbl_Abonnement
            // 
            LinkLbl_Abonnement.Font = new Font("Microsoft Sans Serif", 12F);
            LinkLbl_Abonnement.Location = new Point(146, 532);
            LinkLbl_Abonnement.Margin = new Padding(4, 0, 4, 0);
            LinkLbl_Abonnement.Name = "LinkLbl_Abonnement";
            LinkLbl_Abonnement.Size = new Size(141, 23);
            LinkLbl_Abonnement.TabIndex = 29;
            LinkLbl_Abonnement.TabStop = true;
            LinkLbl_Abonnement.Text = "Abonnement";
            LinkLbl_Abonnement.TextAlign = ContentAlignment.MiddleCenter;
            LinkLbl_Abonnement.LinkClicked += Abonnement_LinkClicked;
            // 
            // Pb_Abo
            // 
            Pb_Abo.BackgroundImage = Properties.Resources.toggle_button;
            Pb_Abo.BackgroundImageLayout = ImageLayout.Stretch;
            Pb_Abo.Location = new Point(173, 447);
            Pb_Abo.Margin = new Padding(4, 3, 4, 3);
            Pb_Abo.Name = "Pb_Abo";
            Pb_Abo.Size = new Size(88, 82);
            Pb_Abo.TabIndex = 28;
            Pb_Abo.TabStop = false;
            // 
            // HLBtnSorties
            // 
            HLBtnSorties.Font = new Font("Microsoft Sans Serif", 12F);
            HLBtnSorties.Location = new Point(28, 396);
            HLBtnSorties.Margin = new Padding(4, 0, 4, 0);
            HLBtnSorties.Name = "HLBtnSorties";
            HLBtnSorties.Size = new Size(99, 23);
            HLBtnSorties.TabIndex = 27;
            HLBtnSorties.TabStop = true;
            HLBtnSorties.Text = "Sorties";
            HLBtnSorties.TextAlign = ContentAlignment.MiddleCenter;
            HLBtnSorties.LinkClicked += HLBtnSorties_LinkClicked;
            // 
            // PbSorties
            // 
            PbSorties.BackgroundImage = Properties.Resources.Sorties;
            PbSorties.BackgroundImageLayout = ImageLayout.Stretch;
            PbSorties.Location = new Point(34, 308);
            PbSorties.Margin = new Padding(4, 3, 4, 3);
            PbSorties.Name = "PbSorties";
            PbSorties.Size = new Size(88, 84);
            PbSorties.TabIndex = 26;
            PbSorties.TabStop = false;
            PbSorties.Click += PbSorties_Click;
            // 
            // HLBtnHelp
            // 
            HLBtnHelp.Font = new Font("Microsoft Sans Serif", 12F);
            HLBtnHelp.Location = new Point(14, 532);
            HLBtnHelp.Margin = new Padding(4, 0, 4, 0);
            HLBtnHelp.Name = "HLBtnHelp";
            HLBtnHelp.Size = new Size(118, 23);
            HLBtnHelp.TabIndex = 25;
            HLBtnHelp.TabStop = true;
            HLBtnHelp.Text = "Help";
            HLBtnHelp.TextAlign = ContentAlignment.MiddleCenter;
            HLBtnHelp.LinkClicked += HLBtnHelp_LinkClicked;
            // 
            // PbHelp
            // 
            PbHelp.BackgroundImage = Properties.Resources.help;
            PbHelp.BackgroundImageLayout = ImageLayout.Stretch;
            PbHelp.Location = new Point(27, 447);
            PbHelp.Margin = new Padding(4, 3, 4, 3);
            PbHelp.Name = "PbHelp";
            PbHelp.Size = new Size(88, 82);
            PbHelp.TabIndex = 24;
            PbHelp.TabStop = false;
            PbHelp.Click += PbHelp_Click;
            // 
            // HLBtnTracabilite
            // 
            HLBtnTracabilite.Font = new Font("Microsoft Sans Serif", 12F);
            HLBtnTracabilite.Location = new Point(160, 268);
            HLBtnTracabilite.Margin = new Padding(4, 0, 4, 0);
            HLBtnTracabilite.Name = "HLBtnTracabilite";
            HLBtnTracabilite.Size = new Size(110, 23);
            HLBtnTracabilite.TabIndex = 23;
            HLBtnTracabilite.TabStop = true;
            HLBtnTracabilite.Text = "Traçabilité";
            HLBtnTracabilite.TextAlign = ContentAlignment.MiddleCenter;
            HLBtnTracabilite.LinkClicked += HLBtnTracabilite_LinkClicked;
            // 
            // PbTracabilite
            // 
            PbTracabilite.BackgroundImage = Properties.Resources.Tracabilite;
            PbTracabilite.BackgroundImageLayout = ImageLayout.Stretch;
            PbTracabilite.Location = new Point(173, 180);
            PbTracabilite.Margin = new Padding(4, 3, 4, 3);
            PbTracabilite.Name = "PbTracabilite";
            PbTracabilite.Size = new Size(88, 84);
            PbTracabilite.TabIndex = 22;
            PbTracabilite.TabStop = false;
            PbTracabilite.Click += PbTracabilite_Click;
            // 
            // HLBtnSupport
            // 
            HLBtnSupport.Font = new Font("Microsoft Sans Serif", 12F);
            HLBtnSupport.Location = new Point(160, 661);
            HLBtnSupport.Margin = new Padding(4, 0, 4, 0);
            HLBtnSupport.Name = "HLBtnSupport";
            HLBtnSupport.Size = new Size(85, 23);
            HLBtnSupport.TabIndex = 21;
            HLBtnSupport.TabStop = true;
            HLBtnSupport.Text = "Support";
            HLBtnSupport.TextAlign = ContentAlignment.MiddleCenter;
            HLBtnSupport.LinkClicked += HLBtnSupport_LinkClicked;
            // 
            // HLBtnParametres
            // 
            HLBtnParametres.Font = new Font("Microsoft Sans Serif", 12F);
            HLBtnParametres.Location = new Point(9, 661);
            HLBtnParametres.Margin = new Padding(4, 0, 4, 0);
            HLBtnParametres.Name = "HLBtnParametres";
            HLBtnParametres.Size = new Size(118, 23);
            HLBtnParametres.TabIndex = 20;
            HLBtnParametres.TabStop = true;
            HLBtnParametres.Text = "Paramètres";
            HLBtnParametres.TextAlign = ContentAlignment.MiddleCenter;
            HLBtnParametres.LinkClicked += HLBtnParametres_LinkClicked;
            // 
            // HLBtnSites
            // 
            HLBtnSites.Font = new Font("Microsoft Sans Serif", 12F);
            HLBtnSites.Location = new Point(23, 268);
            HLBtnSites.Margin = new Padding(4, 0, 4, 0);
            HLBtnSites.Name = "HLBtnSites";
            HLBtnSites.Size = new Size(99, 23);
            HLBtnSites.TabIndex = 19;
            HLBtnSites.TabStop = true;
            HLBtnSites.Text = "Sites";
            HLBtnSites.TextAlign = ContentAlignment.MiddleCenter;
            HLBtnSites.LinkClicked += HLBtnSites_LinkClicked;
            // 
            // HLBtnFichiers
            // 
            HLBtnFichiers.Font = new Font("Microsoft Sans Serif", 12F);
            HLBtnFichiers.Location = new Point(176, 128);
            HLBtnFichiers.Margin = new Padding(4, 0, 4, 0);
            HLBtnFichiers.Name = "HLBtnFichiers";
            HLBtnFichiers.Size = new Size(84, 23);
            HLBtnFichiers.TabIndex = 18;
            HLBtnFichiers.TabStop = true;
            HLBtnFichiers.Text = "Fichiers";
            HLBtnFichiers.TextAlign = ContentAlignment.MiddleCenter;
            HLBtnFichiers.LinkClicked += HLBtnFichiers_LinkClicked;
            // 
            // HLBtnGestion
            // 
            HLBtnGestion.Font = new Font("Microsoft Sans Serif", 12F);
            HLBtnGestion.Location = new Point(30, 128);
            HLBtnGestion.Margin = new Padding(4, 0, 4, 0);
            HLBtnGestion.Name = "HLBtnGestion";
            HLBtnGestion.Size = new Size(84, 23);
            HLBtnGestion.TabIndex = 17;
            HLBtnGestion.TabStop = true;
            HLBtnGestion.Text = "Gestion";
            HLBtnGestion.TextAlign = ContentAlignment.MiddleCenter;
            HLBtnGestion.LinkClicked += HLBtnGestion_LinkClicked;
            // 
            // PbSupport
            // 
            PbSupport.BackgroundImage = Properties.Resources.logo_pour_ZENVETO;
            PbSupport.BackgroundImageLayout = ImageLayout.Stretch;
            PbSupport.Location = new Point(150, 576);
            PbSupport.Margin = new Padding(4, 3, 4, 3);
            PbSupport.Name = "PbSupport";
            PbSupport.Size = new Size(102, 82);
            PbSupport.TabIndex = 16;
            PbSupport.TabStop = false;
            PbSupport.Click += PbSupport_Click;
            // 
            // PbSite
            // 
            PbSite.BackgroundImage = Properties.Resources.Site;
            PbSite.BackgroundImageLayout = ImageLayout.Stretch;
            PbSite.Location = new Point(28, 180);
            PbSite.Margin = new Padding(4, 3, 4, 3);
            PbSite.Name = "PbSite";
            PbSite.Size = new Size(88, 84);
            PbSite.TabIndex = 15;
            PbSite.TabStop = false;
            PbSite.Click += PbSite_Click;
            // 
            // PbParametres
            // 
            PbParametres.BackgroundImage = Properties.Resources.parametres;
            PbParametres.BackgroundImageLayout = ImageLayout.Stretch;
            PbParametres.Location = new Point(28, 576);
            PbParametres.Margin = new Padding(4, 3, 4, 3);
            PbParametres.Name = "PbParametres";
            PbParametres.Size = new Size(88, 82);
            PbParametres.TabIndex = 14;
            PbParametres.TabStop = false;
            PbParametres.Click += PbParametres_Click;
            // 
            // PbFichiers
            // 
            PbFichiers.BackgroundImage = Properties.Resources.Fichiers;
            PbFichiers.BackgroundImageLayout = ImageLayout.Stretch;
            PbFichiers.Location = new Point(173, 54);
            PbFichiers.Margin = new Padding(4, 3, 4, 3);
            PbFichiers.Name = "PbFichiers";
            PbFichiers.Size = new Size(88, 70);
            PbFichiers.TabIndex = 13;
            PbFichiers.TabStop = false;
            PbFichiers.Click += PbFichiers_Click;
            // 
            // PbGestion
            // 
            PbGestion.BackgroundImage = Properties.Resources.Gestion;
            PbGestion.BackgroundImageLayout = ImageLayout.Stretch;
            PbGestion.Location = new Point(28, 37);
            PbGestion.Margin = new Padding(4, 3, 4, 3);
            PbGestion.Name = "PbGestion";
            PbGestion.Size = new Size(88, 88);
            PbGestion.TabIndex = 12;
            PbGestion.TabStop = false;
            PbGestion.Click += PbGestion_Click;
            // 
            // PnlSorties
            // 
            PnlSorties.BackgroundImage = Properties.Resources.FondClaire;
            PnlSorties.BackgroundImageLayout = ImageLayout.Stretch;
            PnlSorties.Controls.Add(HLLivraisons);
            PnlSorties.Controls.Add(label3);
            PnlSorties.Controls.Add(HLFactures);
            PnlSorties.Location = new Point(1065, 14);
            PnlSorties.Margin = new Padding(4, 3, 4, 3);
            PnlSorties.Name = "PnlSorties";
            PnlSorties.Size = new Size(355, 280);
            PnlSorties.TabIndex = 21;
            // 
            // HLLivraisons
            // 
            HLLivraisons.AutoSize = true;
            HLLivraisons.BackColor = Color.Transparent;
            HLLivraisons.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLLivraisons.Location = new Point(50, 85);
            HLLivraisons.Margin = new Padding(4, 0, 4, 0);
            HLLivraisons.Name = "HLLivraisons";
            HLLivraisons.Size = new Size(104, 24);
            HLLivraisons.TabIndex = 14;
            HLLivraisons.TabStop = true;
            HLLivraisons.Text = "- Livraisons";
            HLLivraisons.LinkClicked += HLLivraisons_LinkClicked;
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Arial Rounded MT Bold", 21.75F, FontStyle.Underline, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.FromArgb(79, 129, 189);
            label3.Location = new Point(13, 10);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(338, 58);
            label3.TabIndex = 0;
            label3.Text = "SORTIES";
            // 
            // HLFactures
            // 
            HLFactures.AutoSize = true;
            HLFactures.BackColor = Color.Transparent;
            HLFactures.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLFactures.Location = new Point(50, 130);
            HLFactures.Margin = new Padding(4, 0, 4, 0);
            HLFactures.Name = "HLFactures";
            HLFactures.Size = new Size(192, 24);
            HLFactures.TabIndex = 13;
            HLFactures.TabStop = true;
            HLFactures.Text = "- Factures et annexes";
            HLFactures.LinkClicked += HLFactures_LinkClicked;
            // 
            // PnlSite
            // 
            PnlSite.BackgroundImage = (Image)resources.GetObject("PnlSite.BackgroundImage");
            PnlSite.BackgroundImageLayout = ImageLayout.Stretch;
            PnlSite.Controls.Add(HLInventairesNF);
            PnlSite.Controls.Add(HLGestionInterneCommandesNonFood);
            PnlSite.Controls.Add(HLStatParFamille);
            PnlSite.Controls.Add(HLPertes);
            PnlSite.Controls.Add(HLSites);
            PnlSite.Controls.Add(HLInventaires);
            PnlSite.Controls.Add(HLGestionInterneCommandes);
            PnlSite.Controls.Add(LblSite);
            PnlSite.Controls.Add(HLStockParDefautSite);
            PnlSite.Controls.Add(HLCommandesParMagasin);
            PnlSite.Location = new Point(1239, 314);
            PnlSite.Margin = new Padding(4, 3, 4, 3);
            PnlSite.Name = "PnlSite";
            PnlSite.Size = new Size(355, 171);
            PnlSite.TabIndex = 18;
            // 
            // HLInventairesNF
            // 
            HLInventairesNF.AutoSize = true;
            HLInventairesNF.BackColor = Color.Transparent;
            HLInventairesNF.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLInventairesNF.Location = new Point(54, 318);
            HLInventairesNF.Margin = new Padding(4, 0, 4, 0);
            HLInventairesNF.Name = "HLInventairesNF";
            HLInventairesNF.Size = new Size(142, 24);
            HLInventairesNF.TabIndex = 26;
            HLInventairesNF.TabStop = true;
            HLInventairesNF.Text = "- Inventaires NF";
            HLInventairesNF.LinkClicked += HLInventairesNF_LinkClicked;
            // 
            // HLGestionInterneCommandesNonFood
            // 
            HLGestionInterneCommandesNonFood.AutoSize = true;
            HLGestionInterneCommandesNonFood.BackColor = Color.Transparent;
            HLGestionInterneCommandesNonFood.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLGestionInterneCommandesNonFood.Location = new Point(54, 224);
            HLGestionInterneCommandesNonFood.Margin = new Padding(4, 0, 4, 0);
            HLGestionInterneCommandesNonFood.Name = "HLGestionInterneCommandesNonFood";
            HLGestionInterneCommandesNonFood.Size = new Size(374, 24);
            HLGestionInterneCommandesNonFood.TabIndex = 25;
            HLGestionInterneCommandesNonFood.TabStop = true;
            HLGestionInterneCommandesNonFood.Text = "- Gestion interne des commandes non food";
            HLGestionInterneCommandesNonFood.LinkClicked += HLGestionInterneCommandesNonFood_LinkClicked;
            // 
            // HLStatParFamille
            // 
            HLStatParFamille.AutoSize = true;
            HLStatParFamille.BackColor = Color.Transparent;
            HLStatParFamille.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLStatParFamille.ForeColor = Color.Blue;
            HLStatParFamille.Location = new Point(54, 460);
            HLStatParFamille.Margin = new Padding(4, 0, 4, 0);
            HLStatParFamille.Name = "HLStatParFamille";
            HLStatParFamille.Size = new Size(114, 24);
            HLStatParFamille.TabIndex = 24;
            HLStatParFamille.TabStop = true;
            HLStatParFamille.Text = "- Statistiques";
            HLStatParFamille.LinkClicked += HLStatParFamille_LinkClicked;
            // 
            // HLPertes
            // 
            HLPertes.AutoSize = true;
            HLPertes.BackColor = Color.Transparent;
            HLPertes.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLPertes.Location = new Point(54, 366);
            HLPertes.Margin = new Padding(4, 0, 4, 0);
            HLPertes.Name = "HLPertes";
            HLPertes.Size = new Size(74, 24);
            HLPertes.TabIndex = 17;
            HLPertes.TabStop = true;
            HLPertes.Text = "- Pertes";
            HLPertes.LinkClicked += HLPertes_LinkClicked;
            // 
            // HLSites
            // 
            HLSites.AutoSize = true;
            HLSites.BackColor = Color.Transparent;
            HLSites.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLSites.ForeColor = Color.Blue;
            HLSites.Location = new Point(54, 413);
            HLSites.Margin = new Padding(4, 0, 4, 0);
            HLSites.Name = "HLSites";
            HLSites.Size = new Size(61, 24);
            HLSites.TabIndex = 23;
            HLSites.TabStop = true;
            HLSites.Text = "- Sites";
            HLSites.LinkClicked += HLSites_LinkClicked;
            // 
            // HLInventaires
            // 
            HLInventaires.AutoSize = true;
            HLInventaires.BackColor = Color.Transparent;
            HLInventaires.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLInventaires.Location = new Point(54, 271);
            HLInventaires.Margin = new Padding(4, 0, 4, 0);
            HLInventaires.Name = "HLInventaires";
            HLInventaires.Size = new Size(111, 24);
            HLInventaires.TabIndex = 16;
            HLInventaires.TabStop = true;
            HLInventaires.Text = "- Inventaires";
            HLInventaires.LinkClicked += HLInventaires_LinkClicked;
            // 
            // HLGestionInterneCommandes
            // 
            HLGestionInterneCommandes.AutoSize = true;
            HLGestionInterneCommandes.BackColor = Color.Transparent;
            HLGestionInterneCommandes.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLGestionInterneCommandes.Location = new Point(54, 177);
            HLGestionInterneCommandes.Margin = new Padding(4, 0, 4, 0);
            HLGestionInterneCommandes.Name = "HLGestionInterneCommandes";
            HLGestionInterneCommandes.Size = new Size(294, 24);
            HLGestionInterneCommandes.TabIndex = 15;
            HLGestionInterneCommandes.TabStop = true;
            HLGestionInterneCommandes.Text = "- Gestion interne des commandes";
            HLGestionInterneCommandes.LinkClicked += HLGestionInterneCommandes_LinkClicked;
            // 
            // LblSite
            // 
            LblSite.BackColor = Color.Transparent;
            LblSite.Font = new Font("Arial Rounded MT Bold", 21.75F, FontStyle.Underline, GraphicsUnit.Point, 0);
            LblSite.ForeColor = Color.FromArgb(79, 129, 189);
            LblSite.Location = new Point(6, 5);
            LblSite.Margin = new Padding(4, 0, 4, 0);
            LblSite.Name = "LblSite";
            LblSite.Size = new Size(338, 58);
            LblSite.TabIndex = 0;
            LblSite.Text = "Site";
            // 
            // HLStockParDefautSite
            // 
            HLStockParDefautSite.AutoSize = true;
            HLStockParDefautSite.BackColor = Color.Transparent;
            HLStockParDefautSite.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLStockParDefautSite.Location = new Point(54, 82);
            HLStockParDefautSite.Margin = new Padding(4, 0, 4, 0);
            HLStockParDefautSite.Name = "HLStockParDefautSite";
            HLStockParDefautSite.Size = new Size(240, 24);
            HLStockParDefautSite.TabIndex = 14;
            HLStockParDefautSite.TabStop = true;
            HLStockParDefautSite.Text = "- Stock par défaut magasins";
            HLStockParDefautSite.LinkClicked += HLStockParDefautSite_LinkClicked;
            // 
            // HLCommandesParMagasin
            // 
            HLCommandesParMagasin.AutoSize = true;
            HLCommandesParMagasin.BackColor = Color.Transparent;
            HLCommandesParMagasin.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLCommandesParMagasin.Location = new Point(54, 129);
            HLCommandesParMagasin.Margin = new Padding(4, 0, 4, 0);
            HLCommandesParMagasin.Name = "HLCommandesParMagasin";
            HLCommandesParMagasin.Size = new Size(237, 24);
            HLCommandesParMagasin.TabIndex = 13;
            HLCommandesParMagasin.TabStop = true;
            HLCommandesParMagasin.Text = "- Commandes par magasin";
            HLCommandesParMagasin.LinkClicked += HLCommandesParMagasin_LinkClicked;
            // 
            // PnlFichiers
            // 
            PnlFichiers.BackgroundImage = (Image)resources.GetObject("PnlFichiers.BackgroundImage");
            PnlFichiers.BackgroundImageLayout = ImageLayout.Stretch;
            PnlFichiers.Controls.Add(HLGroupesNF);
            PnlFichiers.Controls.Add(HLTypeTraitement);
            PnlFichiers.Controls.Add(HLLieuxStockage);
            PnlFichiers.Controls.Add(HLConteneurs);
            PnlFichiers.Controls.Add(HLUsers);
            PnlFichiers.Controls.Add(HLEntreprise);
            PnlFichiers.Controls.Add(HLGroupes);
            PnlFichiers.Controls.Add(HLLIsteAllergenes);
            PnlFichiers.Controls.Add(HLEtiquettes);
            PnlFichiers.Controls.Add(HLFournisseurs);
            PnlFichiers.Controls.Add(LblFichiers);
            PnlFichiers.Controls.Add(HLMarques);
            PnlFichiers.Controls.Add(HLFamilles);
            PnlFichiers.Location = new Point(1044, 447);
            PnlFichiers.Margin = new Padding(4, 3, 4, 3);
            PnlFichiers.Name = "PnlFichiers";
            PnlFichiers.Size = new Size(350, 388);
            PnlFichiers.TabIndex = 16;
            // 
            // HLGroupesNF
            // 
            HLGroupesNF.AutoSize = true;
            HLGroupesNF.BackColor = Color.Transparent;
            HLGroupesNF.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLGroupesNF.Location = new Point(49, 583);
            HLGroupesNF.Margin = new Padding(4, 0, 4, 0);
            HLGroupesNF.Name = "HLGroupesNF";
            HLGroupesNF.Size = new Size(174, 24);
            HLGroupesNF.TabIndex = 27;
            HLGroupesNF.TabStop = true;
            HLGroupesNF.Text = "- Groupes non food";
            HLGroupesNF.LinkClicked += HLGroupesNF_LinkClicked;
            // 
            // HLTypeTraitement
            // 
            HLTypeTraitement.AutoSize = true;
            HLTypeTraitement.BackColor = Color.Transparent;
            HLTypeTraitement.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLTypeTraitement.ForeColor = Color.Blue;
            HLTypeTraitement.Location = new Point(48, 534);
            HLTypeTraitement.Margin = new Padding(4, 0, 4, 0);
            HLTypeTraitement.Name = "HLTypeTraitement";
            HLTypeTraitement.Size = new Size(159, 24);
            HLTypeTraitement.TabIndex = 26;
            HLTypeTraitement.TabStop = true;
            HLTypeTraitement.Text = "- Types traitement";
            HLTypeTraitement.LinkClicked += HLTypeTraitement_LinkClicked;
            // 
            // HLLieuxStockage
            // 
            HLLieuxStockage.AutoSize = true;
            HLLieuxStockage.BackColor = Color.Transparent;
            HLLieuxStockage.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLLieuxStockage.ForeColor = Color.Blue;
            HLLieuxStockage.Location = new Point(46, 487);
            HLLieuxStockage.Margin = new Padding(4, 0, 4, 0);
            HLLieuxStockage.Name = "HLLieuxStockage";
            HLLieuxStockage.Size = new Size(147, 24);
            HLLieuxStockage.TabIndex = 25;
            HLLieuxStockage.TabStop = true;
            HLLieuxStockage.Text = "- Lieux stockage";
            HLLieuxStockage.LinkClicked += HLLieuxStockage_LinkClicked;
            // 
            // HLConteneurs
            // 
            HLConteneurs.AutoSize = true;
            HLConteneurs.BackColor = Color.Transparent;
            HLConteneurs.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLConteneurs.ForeColor = Color.Blue;
            HLConteneurs.Location = new Point(46, 444);
            HLConteneurs.Margin = new Padding(4, 0, 4, 0);
            HLConteneurs.Name = "HLConteneurs";
            HLConteneurs.Size = new Size(119, 24);
            HLConteneurs.TabIndex = 24;
            HLConteneurs.TabStop = true;
            HLConteneurs.Text = "- Conteneurs";
            HLConteneurs.LinkClicked += HLConteneurs_LinkClicked;
            // 
            // HLUsers
            // 
            HLUsers.AutoSize = true;
            HLUsers.BackColor = Color.Transparent;
            HLUsers.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLUsers.ForeColor = Color.Blue;
            HLUsers.Location = new Point(46, 400);
            HLUsers.Margin = new Padding(4, 0, 4, 0);
            HLUsers.Name = "HLUsers";
            HLUsers.Size = new Size(110, 24);
            HLUsers.TabIndex = 22;
            HLUsers.TabStop = true;
            HLUsers.Text = "- Utilisateurs";
            HLUsers.LinkClicked += HLUsers_LinkClicked;
            // 
            // HLEntreprise
            // 
            HLEntreprise.AutoSize = true;
            HLEntreprise.BackColor = Color.Transparent;
            HLEntreprise.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLEntreprise.Location = new Point(46, 313);
            HLEntreprise.Margin = new Padding(4, 0, 4, 0);
            HLEntreprise.Name = "HLEntreprise";
            HLEntreprise.Size = new Size(107, 24);
            HLEntreprise.TabIndex = 20;
            HLEntreprise.TabStop = true;
            HLEntreprise.Text = "- Entreprise";
            HLEntreprise.LinkClicked += HLEntreprise_LinkClicked;
            // 
            // HLGroupes
            // 
            HLGroupes.AutoSize = true;
            HLGroupes.BackColor = Color.Transparent;
            HLGroupes.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLGroupes.ForeColor = Color.Blue;
            HLGroupes.Location = new Point(46, 269);
            HLGroupes.Margin = new Padding(4, 0, 4, 0);
            HLGroupes.Name = "HLGroupes";
            HLGroupes.Size = new Size(94, 24);
            HLGroupes.TabIndex = 19;
            HLGroupes.TabStop = true;
            HLGroupes.Text = "- Groupes";
            HLGroupes.LinkClicked += HLGroupes_LinkClicked;
            // 
            // HLLIsteAllergenes
            // 
            HLLIsteAllergenes.AutoSize = true;
            HLLIsteAllergenes.BackColor = Color.Transparent;
            HLLIsteAllergenes.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLLIsteAllergenes.Location = new Point(48, 228);
            HLLIsteAllergenes.Margin = new Padding(4, 0, 4, 0);
            HLLIsteAllergenes.Name = "HLLIsteAllergenes";
            HLLIsteAllergenes.Size = new Size(161, 24);
            HLLIsteAllergenes.TabIndex = 17;
            HLLIsteAllergenes.TabStop = true;
            HLLIsteAllergenes.Text = "- Listes allergènes";
            HLLIsteAllergenes.LinkClicked += HLLIsteAllergenes_LinkClicked;
            // 
            // HLEtiquettes
            // 
            HLEtiquettes.AutoSize = true;
            HLEtiquettes.BackColor = Color.Transparent;
            HLEtiquettes.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLEtiquettes.ForeColor = Color.Blue;
            HLEtiquettes.Location = new Point(46, 357);
            HLEtiquettes.Margin = new Padding(4, 0, 4, 0);
            HLEtiquettes.Name = "HLEtiquettes";
            HLEtiquettes.Size = new Size(103, 24);
            HLEtiquettes.TabIndex = 15;
            HLEtiquettes.TabStop = true;
            HLEtiquettes.Text = "- Etiquettes";
            HLEtiquettes.LinkClicked += HLEtiquettes_LinkClicked;
            // 
            // HLFournisseurs
            // 
            HLFournisseurs.AutoSize = true;
            HLFournisseurs.BackColor = Color.Transparent;
            HLFournisseurs.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLFournisseurs.Location = new Point(48, 185);
            HLFournisseurs.Margin = new Padding(4, 0, 4, 0);
            HLFournisseurs.Name = "HLFournisseurs";
            HLFournisseurs.Size = new Size(131, 24);
            HLFournisseurs.TabIndex = 16;
            HLFournisseurs.TabStop = true;
            HLFournisseurs.Text = "- Fournisseurs";
            HLFournisseurs.LinkClicked += HLFournisseurs_LinkClicked;
            // 
            // LblFichiers
            // 
            LblFichiers.BackColor = Color.Transparent;
            LblFichiers.Font = new Font("Arial Rounded MT Bold", 21.75F, FontStyle.Underline, GraphicsUnit.Point, 0);
            LblFichiers.ForeColor = Color.FromArgb(79, 129, 189);
            LblFichiers.Location = new Point(5, 5);
            LblFichiers.Margin = new Padding(4, 0, 4, 0);
            LblFichiers.Name = "LblFichiers";
            LblFichiers.Size = new Size(232, 58);
            LblFichiers.TabIndex = 15;
            LblFichiers.Text = "FICHIERS";
            // 
            // HLMarques
            // 
            HLMarques.AutoSize = true;
            HLMarques.BackColor = Color.Transparent;
            HLMarques.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLMarques.Location = new Point(48, 141);
            HLMarques.Margin = new Padding(4, 0, 4, 0);
            HLMarques.Name = "HLMarques";
            HLMarques.Size = new Size(95, 24);
            HLMarques.TabIndex = 14;
            HLMarques.TabStop = true;
            HLMarques.Text = "- Marques";
            HLMarques.LinkClicked += HLMarques_LinkClicked;
            // 
            // HLFamilles
            // 
            HLFamilles.AutoSize = true;
            HLFamilles.BackColor = Color.Transparent;
            HLFamilles.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLFamilles.Location = new Point(48, 97);
            HLFamilles.Margin = new Padding(4, 0, 4, 0);
            HLFamilles.Name = "HLFamilles";
            HLFamilles.Size = new Size(91, 24);
            HLFamilles.TabIndex = 13;
            HLFamilles.TabStop = true;
            HLFamilles.Text = "- Familles";
            HLFamilles.LinkClicked += HLFamilles_LinkClicked;
            // 
            // PnlTracabilite
            // 
            PnlTracabilite.BackgroundImage = Properties.Resources.FondClaire;
            PnlTracabilite.BackgroundImageLayout = ImageLayout.Stretch;
            PnlTracabilite.Controls.Add(label1);
            PnlTracabilite.Controls.Add(HLTracabiliteSorties);
            PnlTracabilite.Controls.Add(HLTracabiliteEntrees);
            PnlTracabilite.Location = new Point(1236, 477);
            PnlTracabilite.Margin = new Padding(4, 3, 4, 3);
            PnlTracabilite.Name = "PnlTracabilite";
            PnlTracabilite.Size = new Size(355, 152);
            PnlTracabilite.TabIndex = 19;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Arial Rounded MT Bold", 21.75F, FontStyle.Underline, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(79, 129, 189);
            label1.Location = new Point(6, 5);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(338, 58);
            label1.TabIndex = 0;
            label1.Text = "TRACABILITE";
            // 
            // HLTracabiliteSorties
            // 
            HLTracabiliteSorties.AutoSize = true;
            HLTracabiliteSorties.BackColor = Color.Transparent;
            HLTracabiliteSorties.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLTracabiliteSorties.Location = new Point(44, 143);
            HLTracabiliteSorties.Margin = new Padding(4, 0, 4, 0);
            HLTracabiliteSorties.Name = "HLTracabiliteSorties";
            HLTracabiliteSorties.Size = new Size(78, 24);
            HLTracabiliteSorties.TabIndex = 14;
            HLTracabiliteSorties.TabStop = true;
            HLTracabiliteSorties.Text = "- Sorties";
            HLTracabiliteSorties.LinkClicked += HLTracabiliteSorties_LinkClicked;
            // 
            // HLTracabiliteEntrees
            // 
            HLTracabiliteEntrees.AutoSize = true;
            HLTracabiliteEntrees.BackColor = Color.Transparent;
            HLTracabiliteEntrees.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLTracabiliteEntrees.Location = new Point(44, 97);
            HLTracabiliteEntrees.Margin = new Padding(4, 0, 4, 0);
            HLTracabiliteEntrees.Name = "HLTracabiliteEntrees";
            HLTracabiliteEntrees.Size = new Size(86, 24);
            HLTracabiliteEntrees.TabIndex = 13;
            HLTracabiliteEntrees.TabStop = true;
            HLTracabiliteEntrees.Text = "- Entrées";
            HLTracabiliteEntrees.LinkClicked += HLTracabiliteEntrees_LinkClicked;
            // 
            // PnlParamatres
            // 
            PnlParamatres.BackgroundImage = Properties.Resources.FondClaire;
            PnlParamatres.BackgroundImageLayout = ImageLayout.Stretch;
            PnlParamatres.Controls.Add(HLUtilitaires);
            PnlParamatres.Controls.Add(HLGestionAcces);
            PnlParamatres.Controls.Add(LblParamatres);
            PnlParamatres.Controls.Add(HLParametresLocaux);
            PnlParamatres.Controls.Add(HLParametresGeneraux);
            PnlParamatres.Controls.Add(HLUtilisateurs);
            PnlParamatres.Location = new Point(1217, 587);
            PnlParamatres.Margin = new Padding(4, 3, 4, 3);
            PnlParamatres.Name = "PnlParamatres";
            PnlParamatres.Size = new Size(372, 308);
            PnlParamatres.TabIndex = 17;
            // 
            // HLUtilitaires
            // 
            HLUtilitaires.AutoSize = true;
            HLUtilitaires.BackColor = Color.Transparent;
            HLUtilitaires.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLUtilitaires.ForeColor = Color.Blue;
            HLUtilitaires.Location = new Point(44, 235);
            HLUtilitaires.Margin = new Padding(4, 0, 4, 0);
            HLUtilitaires.Name = "HLUtilitaires";
            HLUtilitaires.Size = new Size(94, 24);
            HLUtilitaires.TabIndex = 16;
            HLUtilitaires.TabStop = true;
            HLUtilitaires.Text = "- Utilitaires";
            HLUtilitaires.LinkClicked += HLUtilitaires_LinkClicked;
            // 
            // HLGestionAcces
            // 
            HLGestionAcces.AutoSize = true;
            HLGestionAcces.BackColor = Color.Transparent;
            HLGestionAcces.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLGestionAcces.ForeColor = Color.Blue;
            HLGestionAcces.Location = new Point(44, 189);
            HLGestionAcces.Margin = new Padding(4, 0, 4, 0);
            HLGestionAcces.Name = "HLGestionAcces";
            HLGestionAcces.Size = new Size(74, 24);
            HLGestionAcces.TabIndex = 15;
            HLGestionAcces.TabStop = true;
            HLGestionAcces.Text = "- Acces";
            HLGestionAcces.LinkClicked += HLGestionAcces_LinkClicked;
            // 
            // LblParamatres
            // 
            LblParamatres.BackColor = Color.Transparent;
            LblParamatres.Font = new Font("Arial Rounded MT Bold", 21.75F, FontStyle.Underline, GraphicsUnit.Point, 0);
            LblParamatres.ForeColor = Color.FromArgb(79, 129, 189);
            LblParamatres.Location = new Point(6, 5);
            LblParamatres.Margin = new Padding(4, 0, 4, 0);
            LblParamatres.Name = "LblParamatres";
            LblParamatres.Size = new Size(338, 58);
            LblParamatres.TabIndex = 0;
            LblParamatres.Text = "PARAMETRES";
            // 
            // HLParametresLocaux
            // 
            HLParametresLocaux.AutoSize = true;
            HLParametresLocaux.BackColor = Color.Transparent;
            HLParametresLocaux.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLParametresLocaux.Location = new Point(44, 143);
            HLParametresLocaux.Margin = new Padding(4, 0, 4, 0);
            HLParametresLocaux.Name = "HLParametresLocaux";
            HLParametresLocaux.Size = new Size(83, 24);
            HLParametresLocaux.TabIndex = 14;
            HLParametresLocaux.TabStop = true;
            HLParametresLocaux.Text = "- Locaux";
            HLParametresLocaux.LinkClicked += HLParametresLocaux_LinkClicked;
            // 
            // HLParametresGeneraux
            // 
            HLParametresGeneraux.AutoSize = true;
            HLParametresGeneraux.BackColor = Color.Transparent;
            HLParametresGeneraux.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLParametresGeneraux.Location = new Point(44, 97);
            HLParametresGeneraux.Margin = new Padding(4, 0, 4, 0);
            HLParametresGeneraux.Name = "HLParametresGeneraux";
            HLParametresGeneraux.Size = new Size(105, 24);
            HLParametresGeneraux.TabIndex = 13;
            HLParametresGeneraux.TabStop = true;
            HLParametresGeneraux.Text = "- Généraux";
            HLParametresGeneraux.LinkClicked += HLParametresGeneraux_LinkClicked;
            // 
            // HLUtilisateurs
            // 
            HLUtilisateurs.AutoSize = true;
            HLUtilisateurs.BackColor = Color.Transparent;
            HLUtilisateurs.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLUtilisateurs.ForeColor = Color.Blue;
            HLUtilisateurs.Location = new Point(44, 280);
            HLUtilisateurs.Margin = new Padding(4, 0, 4, 0);
            HLUtilisateurs.Name = "HLUtilisateurs";
            HLUtilisateurs.Size = new Size(110, 24);
            HLUtilisateurs.TabIndex = 17;
            HLUtilisateurs.TabStop = true;
            HLUtilisateurs.Text = "- Utilisateurs";
            HLUtilisateurs.LinkClicked += HLUtilisateurs_LinkClicked;
            // 
            // PnlGestion
            // 
            PnlGestion.BackgroundImage = (Image)resources.GetObject("PnlGestion.BackgroundImage");
            PnlGestion.BackgroundImageLayout = ImageLayout.Stretch;
            PnlGestion.Controls.Add(HLVerificationRecettesCycliques);
            PnlGestion.Controls.Add(ImportLink);
            PnlGestion.Controls.Add(LnkArticlesNonFood);
            PnlGestion.Controls.Add(HLVerificationRecettesActiveArchives);
            PnlGestion.Controls.Add(label2);
            PnlGestion.Controls.Add(HLEditionMultipleRecettes);
            PnlGestion.Controls.Add(HLComposantsIncomplets);
            PnlGestion.Controls.Add(LblExport);
            PnlGestion.Controls.Add(HLExportExcelFichesTechniques);
            PnlGestion.Controls.Add(HLExportExcelComposants);
            PnlGestion.Controls.Add(HLReconstructionFichesTechniques);
            PnlGestion.Controls.Add(LblGestion);
            PnlGestion.Controls.Add(HLFichesTechniques);
            PnlGestion.Controls.Add(HLIngredients);
            PnlGestion.Location = new Point(4, 10);
            PnlGestion.Margin = new Padding(4, 3, 4, 3);
            PnlGestion.Name = "PnlGestion";
            PnlGestion.Size = new Size(1034, 719);
            PnlGestion.TabIndex = 15;
            // 
            // ImportLink
            // 
            ImportLink.AutoSize = true;
            ImportLink.Font = new Font("Microsoft Sans Serif", 14.25F);
            ImportLink.Location = new Point(482, 317);
            ImportLink.Name = "ImportLink";
            ImportLink.Size = new Size(127, 27);
            ImportLink.TabIndex = 27;
            ImportLink.TabStop = true;
            ImportLink.Text = "- Import Excel";
            ImportLink.UseCompatibleTextRendering = true;
            ImportLink.LinkClicked += ImportLink_LinkClicked;
            // 
            // LnkArticlesNonFood
            // 
            LnkArticlesNonFood.AutoSize = true;
            LnkArticlesNonFood.BackColor = Color.Transparent;
            LnkArticlesNonFood.Font = new Font("Microsoft Sans Serif", 14.25F);
            LnkArticlesNonFood.ForeColor = Color.Blue;
            LnkArticlesNonFood.Location = new Point(44, 226);
            LnkArticlesNonFood.Margin = new Padding(4, 0, 4, 0);
            LnkArticlesNonFood.Name = "LnkArticlesNonFood";
            LnkArticlesNonFood.Size = new Size(162, 24);
            LnkArticlesNonFood.TabIndex = 26;
            LnkArticlesNonFood.TabStop = true;
            LnkArticlesNonFood.Text = "- Articles non food";
            LnkArticlesNonFood.LinkClicked += LnkArticlesNonFood_LinkClicked;
            // 
            // HLVerificationRecettesActiveArchives
            // 
            HLVerificationRecettesActiveArchives.AutoSize = true;
            HLVerificationRecettesActiveArchives.BackColor = Color.Transparent;
            HLVerificationRecettesActiveArchives.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLVerificationRecettesActiveArchives.ForeColor = Color.Blue;
            HLVerificationRecettesActiveArchives.Location = new Point(44, 447);
            HLVerificationRecettesActiveArchives.Margin = new Padding(4, 0, 4, 0);
            HLVerificationRecettesActiveArchives.Name = "HLVerificationRecettesActiveArchives";
            HLVerificationRecettesActiveArchives.Size = new Size(334, 24);
            HLVerificationRecettesActiveArchives.TabIndex = 25;
            HLVerificationRecettesActiveArchives.TabStop = true;
            HLVerificationRecettesActiveArchives.Text = "- Vérification recettes actives / Archives";
            HLVerificationRecettesActiveArchives.LinkClicked += HLVerificationRecettesActiveArchives_LinkClicked;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Arial Rounded MT Bold", 21.75F, FontStyle.Underline, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.FromArgb(79, 129, 189);
            label2.Location = new Point(6, 291);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(232, 58);
            label2.TabIndex = 24;
            label2.Text = "UTILITAIRES";
            // 
            // HLEditionMultipleRecettes
            // 
            HLEditionMultipleRecettes.AutoSize = true;
            HLEditionMultipleRecettes.BackColor = Color.Transparent;
            HLEditionMultipleRecettes.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLEditionMultipleRecettes.ForeColor = Color.Blue;
            HLEditionMultipleRecettes.Location = new Point(44, 170);
            HLEditionMultipleRecettes.Margin = new Padding(4, 0, 4, 0);
            HLEditionMultipleRecettes.Name = "HLEditionMultipleRecettes";
            HLEditionMultipleRecettes.Size = new Size(191, 24);
            HLEditionMultipleRecettes.TabIndex = 23;
            HLEditionMultipleRecettes.TabStop = true;
            HLEditionMultipleRecettes.Text = "- Fiche de production";
            HLEditionMultipleRecettes.LinkClicked += HLEditionMultipleRecettes_LinkClicked;
            // 
            // HLComposantsIncomplets
            // 
            HLComposantsIncomplets.AutoSize = true;
            HLComposantsIncomplets.BackColor = Color.Transparent;
            HLComposantsIncomplets.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLComposantsIncomplets.ForeColor = Color.Blue;
            HLComposantsIncomplets.Location = new Point(43, 348);
            HLComposantsIncomplets.Margin = new Padding(4, 0, 4, 0);
            HLComposantsIncomplets.Name = "HLComposantsIncomplets";
            HLComposantsIncomplets.Size = new Size(210, 24);
            HLComposantsIncomplets.TabIndex = 22;
            HLComposantsIncomplets.TabStop = true;
            HLComposantsIncomplets.Text = "- Ingrédients incomplets";
            HLComposantsIncomplets.LinkClicked += HLComposantsIncomplets_LinkClicked;
            // 
            // LblExport
            // 
            LblExport.BackColor = Color.Transparent;
            LblExport.Font = new Font("Arial Rounded MT Bold", 21.75F, FontStyle.Underline, GraphicsUnit.Point, 0);
            LblExport.ForeColor = Color.FromArgb(79, 129, 189);
            LblExport.Location = new Point(6, 532);
            LblExport.Margin = new Padding(4, 0, 4, 0);
            LblExport.Name = "LblExport";
            LblExport.Size = new Size(340, 58);
            LblExport.TabIndex = 21;
            LblExport.Text = "EXPORT";
            // 
            // HLExportExcelFichesTechniques
            // 
            HLExportExcelFichesTechniques.AutoSize = true;
            HLExportExcelFichesTechniques.BackColor = Color.Transparent;
            HLExportExcelFichesTechniques.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLExportExcelFichesTechniques.ForeColor = Color.Blue;
            HLExportExcelFichesTechniques.Location = new Point(44, 666);
            HLExportExcelFichesTechniques.Margin = new Padding(4, 0, 4, 0);
            HLExportExcelFichesTechniques.Name = "HLExportExcelFichesTechniques";
            HLExportExcelFichesTechniques.Size = new Size(200, 24);
            HLExportExcelFichesTechniques.TabIndex = 20;
            HLExportExcelFichesTechniques.TabStop = true;
            HLExportExcelFichesTechniques.Text = "- Export Excel recettes";
            HLExportExcelFichesTechniques.LinkClicked += HLExportExcelFichesTechniques_LinkClicked;
            // 
            // HLExportExcelComposants
            // 
            HLExportExcelComposants.AutoSize = true;
            HLExportExcelComposants.BackColor = Color.Transparent;
            HLExportExcelComposants.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLExportExcelComposants.ForeColor = Color.Blue;
            HLExportExcelComposants.Location = new Point(44, 614);
            HLExportExcelComposants.Margin = new Padding(4, 0, 4, 0);
            HLExportExcelComposants.Name = "HLExportExcelComposants";
            HLExportExcelComposants.Size = new Size(227, 24);
            HLExportExcelComposants.TabIndex = 19;
            HLExportExcelComposants.TabStop = true;
            HLExportExcelComposants.Text = "- Export Excel ingrédients";
            HLExportExcelComposants.LinkClicked += HLExportExcelComposants_LinkClicked;
            // 
            // HLReconstructionFichesTechniques
            // 
            HLReconstructionFichesTechniques.AutoSize = true;
            HLReconstructionFichesTechniques.BackColor = Color.Transparent;
            HLReconstructionFichesTechniques.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLReconstructionFichesTechniques.ForeColor = Color.Blue;
            HLReconstructionFichesTechniques.Location = new Point(43, 398);
            HLReconstructionFichesTechniques.Margin = new Padding(4, 0, 4, 0);
            HLReconstructionFichesTechniques.Name = "HLReconstructionFichesTechniques";
            HLReconstructionFichesTechniques.Size = new Size(254, 24);
            HLReconstructionFichesTechniques.TabIndex = 16;
            HLReconstructionFichesTechniques.TabStop = true;
            HLReconstructionFichesTechniques.Text = "- Reconstruction des recettes";
            HLReconstructionFichesTechniques.LinkClicked += HLReconstructionFichesTechniques_LinkClicked;
            // 
            // LblGestion
            // 
            LblGestion.BackColor = Color.Transparent;
            LblGestion.Font = new Font("Arial Rounded MT Bold", 21.75F, FontStyle.Underline, GraphicsUnit.Point, 0);
            LblGestion.ForeColor = Color.FromArgb(79, 129, 189);
            LblGestion.Location = new Point(6, 5);
            LblGestion.Margin = new Padding(4, 0, 4, 0);
            LblGestion.Name = "LblGestion";
            LblGestion.Size = new Size(232, 58);
            LblGestion.TabIndex = 0;
            LblGestion.Text = "GESTION";
            // 
            // HLFichesTechniques
            // 
            HLFichesTechniques.AutoSize = true;
            HLFichesTechniques.BackColor = Color.Transparent;
            HLFichesTechniques.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLFichesTechniques.Location = new Point(44, 120);
            HLFichesTechniques.Margin = new Padding(4, 0, 4, 0);
            HLFichesTechniques.Name = "HLFichesTechniques";
            HLFichesTechniques.Size = new Size(269, 24);
            HLFichesTechniques.TabIndex = 14;
            HLFichesTechniques.TabStop = true;
            HLFichesTechniques.Text = "- Recettes / Fiches techniques ";
            HLFichesTechniques.LinkClicked += HLFichesTechniques_LinkClicked;
            // 
            // HLIngredients
            // 
            HLIngredients.AutoSize = true;
            HLIngredients.BackColor = Color.Transparent;
            HLIngredients.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLIngredients.Location = new Point(44, 66);
            HLIngredients.Margin = new Padding(4, 0, 4, 0);
            HLIngredients.Name = "HLIngredients";
            HLIngredients.Size = new Size(219, 24);
            HLIngredients.TabIndex = 13;
            HLIngredients.TabStop = true;
            HLIngredients.Text = "- Ingrédients / Emballage";
            HLIngredients.LinkClicked += HLIngredients_LinkClicked;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // TimerTorviZa
            // 
            TimerTorviZa.Enabled = true;
            TimerTorviZa.Interval = 30000;
            TimerTorviZa.Tick += TimerTorviZa_Tick;
            // 
            // HLVerificationRecettesCycliques
            // 
            HLVerificationRecettesCycliques.AutoSize = true;
            HLVerificationRecettesCycliques.BackColor = Color.Transparent;
            HLVerificationRecettesCycliques.Font = new Font("Microsoft Sans Serif", 14.25F);
            HLVerificationRecettesCycliques.ForeColor = Color.Blue;
            HLVerificationRecettesCycliques.Location = new Point(43, 495);
            HLVerificationRecettesCycliques.Margin = new Padding(4, 0, 4, 0);
            HLVerificationRecettesCycliques.Name = "HLVerificationRecettesCycliques";
            HLVerificationRecettesCycliques.Size = new Size(278, 24);
            HLVerificationRecettesCycliques.TabIndex = 28;
            HLVerificationRecettesCycliques.TabStop = true;
            HLVerificationRecettesCycliques.Text = "- Scan des étiquettes à corriger";
            HLVerificationRecettesCycliques.LinkClicked += HLVerificationRecettesCycliques_LinkClicked;
            // 
            // FrmMain
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1924, 930);
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmMain";
            FormClosing += FrmMain_FormClosing;
            Load += FrmMain_Load;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Pb_Abo).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbSorties).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbHelp).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbTracabilite).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbSupport).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbSite).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbParametres).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbFichiers).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbGestion).EndInit();
            PnlSorties.ResumeLayout(false);
            PnlSorties.PerformLayout();
            PnlSite.ResumeLayout(false);
            PnlSite.PerformLayout();
            PnlFichiers.ResumeLayout(false);
            PnlFichiers.PerformLayout();
            PnlTracabilite.ResumeLayout(false);
            PnlTracabilite.PerformLayout();
            PnlParamatres.ResumeLayout(false);
            PnlParamatres.PerformLayout();
            PnlGestion.ResumeLayout(false);
            PnlGestion.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private SplitContainer splitContainer1;
        private LinkLabel HLFichesTechniques;
        private LinkLabel HLIngredients;
        private System.Windows.Forms.Timer TDateTime;
        private PictureBox PbGestion;
        private Panel PnlGestion;
        private Label LblGestion;
        private PictureBox PbFichiers;
        private Panel PnlFichiers;
        private LinkLabel HLMarques;
        private LinkLabel HLFamilles;
        private Label LblFichiers;
        private LinkLabel HLLIsteAllergenes;
        private LinkLabel HLFournisseurs;
        private LinkLabel HLEntreprise;
        private LinkLabel HLGroupes;
        private LinkLabel HLEtiquettes;
        private PictureBox PbParametres;
        private Panel PnlParamatres;
        private LinkLabel HLGestionAcces;
        private Label LblParamatres;
        private LinkLabel HLParametresLocaux;
        private LinkLabel HLParametresGeneraux;
        private LinkLabel HLReconstructionFichesTechniques;
        private LinkLabel HLExportExcelFichesTechniques;
        private LinkLabel HLExportExcelComposants;
        private Label LblExport;
        private LinkLabel HLComposantsIncomplets;
        private PictureBox PbSite;
        private Panel PnlSite;
        private Label LblSite;
        private LinkLabel HLStockParDefautSite;
        private LinkLabel HLCommandesParMagasin;
        private PictureBox PbSupport;
        private LinkLabel HLUsers;
        private LinkLabel HLGestionInterneCommandes;
        private LinkLabel HLSites;
        private ToolTip TtBulle;
        private LinkLabel HLInventaires;
        private LinkLabel HLPertes;
        private LinkLabel HLBtnSupport;
        private LinkLabel HLBtnParametres;
        private LinkLabel HLBtnSites;
        private LinkLabel HLBtnFichiers;
        private LinkLabel HLBtnGestion;
        private System.Windows.Forms.Timer TimerTorviZa;
        private LinkLabel HLConteneurs;
        private LinkLabel HLBtnTracabilite;
        private PictureBox PbTracabilite;
        private Panel PnlTracabilite;
        private Label label1;
        private LinkLabel HLTracabiliteSorties;
        private LinkLabel HLTracabiliteEntrees;
        private LinkLabel HLLieuxStockage;
        private ToolStripStatusLabel LblServerName;
        private LinkLabel HLEditionMultipleRecettes;
        private LinkLabel HLTypeTraitement;
        private LinkLabel HLStatParFamille;
        private LinkLabel HLVerificationRecettesActiveArchives;
        private Label label2;
        private LinkLabel HLUtilitaires;
        private LinkLabel LnkArticlesNonFood;
        private LinkLabel HLGroupesNF;
        private LinkLabel HLGestionInterneCommandesNonFood;
        private LinkLabel HLInventairesNF;
        private LinkLabel HLBtnHelp;
        private PictureBox PbHelp;
        private LinkLabel HLBtnSorties;
        private PictureBox PbSorties;
        private Panel PnlSorties;
        private LinkLabel HLLivraisons;
        private Label label3;
        private LinkLabel HLFactures;
        private LinkLabel HLUtilisateurs;
        private LinkLabel LinkLbl_Abonnement;
        private PictureBox Pb_Abo;
        private LinkLabel ImportLink;
        private LinkLabel HLVerificationRecettesCycliques;
    }
}
