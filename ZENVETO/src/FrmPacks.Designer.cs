namespace ZENVETO
{
    partial class FrmPacks
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPacks));
            Table = new System.Windows.Forms.TableLayoutPanel();
            Basic_Bon = new System.Windows.Forms.Label();
            Pro_Bon = new System.Windows.Forms.Label();
            Premium_Bon = new System.Windows.Forms.Label();
            Btn_Premium = new RoundedButton();
            Btn_Pro = new RoundedButton();
            button12 = new System.Windows.Forms.Button();
            button9 = new System.Windows.Forms.Button();
            button6 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            Pro_ValeursNutri = new System.Windows.Forms.Button();
            Pro_Va = new System.Windows.Forms.Button();
            Pro_Production = new System.Windows.Forms.Button();
            Premium_Users = new System.Windows.Forms.Label();
            Pro_Users = new System.Windows.Forms.Label();
            Basic_Users = new System.Windows.Forms.Label();
            Basic_ValeursNutri = new System.Windows.Forms.Button();
            Basic_Fusion = new System.Windows.Forms.Button();
            Basic_Production = new System.Windows.Forms.Button();
            Pro_Cout = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            Pro_Recipes = new System.Windows.Forms.Label();
            Basic_Recipes = new System.Windows.Forms.Label();
            Basic_Cout = new System.Windows.Forms.Button();
            Btn_Basic = new RoundedButton();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            Detail_Pro = new System.Windows.Forms.Button();
            Prix_Pro = new System.Windows.Forms.Label();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            Detail_Premium = new System.Windows.Forms.Button();
            Prix_Premium = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            Prix_Basic = new System.Windows.Forms.Label();
            Detail_Basic = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            Btn_Cout = new RoundedButton();
            Btn_Recettes = new RoundedButton();
            Btn_Bon = new RoundedButton();
            Btn_Utilisateur = new RoundedButton();
            Btn_Production = new RoundedButton();
            Btn_Fusion = new RoundedButton();
            Btn_ValeursNutri = new RoundedButton();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            button23 = new System.Windows.Forms.Button();
            label9 = new System.Windows.Forms.Label();
            button22 = new System.Windows.Forms.Button();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            Lbl_VN = new System.Windows.Forms.Label();
            button17 = new System.Windows.Forms.Button();
            button16 = new System.Windows.Forms.Button();
            button15 = new System.Windows.Forms.Button();
            button14 = new System.Windows.Forms.Button();
            button13 = new System.Windows.Forms.Button();
            Table.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // Table
            // 
            Table.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            Table.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Table.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            Table.ColumnCount = 3;
            Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            Table.Controls.Add(Basic_Bon, 0, 8);
            Table.Controls.Add(Pro_Bon, 0, 8);
            Table.Controls.Add(Premium_Bon, 0, 8);
            Table.Controls.Add(Btn_Premium, 2, 0);
            Table.Controls.Add(Btn_Pro, 1, 0);
            Table.Controls.Add(button12, 2, 6);
            Table.Controls.Add(button9, 2, 5);
            Table.Controls.Add(button6, 2, 4);
            Table.Controls.Add(button3, 2, 3);
            Table.Controls.Add(Pro_ValeursNutri, 1, 6);
            Table.Controls.Add(Pro_Va, 1, 5);
            Table.Controls.Add(Pro_Production, 1, 4);
            Table.Controls.Add(Premium_Users, 2, 7);
            Table.Controls.Add(Pro_Users, 1, 7);
            Table.Controls.Add(Basic_Users, 0, 7);
            Table.Controls.Add(Basic_ValeursNutri, 0, 6);
            Table.Controls.Add(Basic_Fusion, 0, 5);
            Table.Controls.Add(Basic_Production, 0, 4);
            Table.Controls.Add(Pro_Cout, 1, 3);
            Table.Controls.Add(label3, 2, 2);
            Table.Controls.Add(Pro_Recipes, 1, 2);
            Table.Controls.Add(Basic_Recipes, 0, 2);
            Table.Controls.Add(Basic_Cout, 0, 3);
            Table.Controls.Add(Btn_Basic, 0, 0);
            Table.Controls.Add(tableLayoutPanel2, 1, 1);
            Table.Controls.Add(tableLayoutPanel3, 2, 1);
            Table.Controls.Add(tableLayoutPanel1, 0, 1);
            Table.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            Table.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            Table.ImeMode = System.Windows.Forms.ImeMode.Off;
            Table.Location = new System.Drawing.Point(97, 12);
            Table.Name = "Table";
            Table.RowCount = 9;
            Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.20918F));
            Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.71327F));
            Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.72781F));
            Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.72459F));
            Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.72459F));
            Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.72459F));
            Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.72459F));
            Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.72459F));
            Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.7268F));
            Table.Size = new System.Drawing.Size(983, 443);
            Table.TabIndex = 4;
            // 
            // Basic_Bon
            // 
            Basic_Bon.AutoSize = true;
            Basic_Bon.Dock = System.Windows.Forms.DockStyle.Fill;
            Basic_Bon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Basic_Bon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Basic_Bon.Location = new System.Drawing.Point(4, 392);
            Basic_Bon.Name = "Basic_Bon";
            Basic_Bon.Size = new System.Drawing.Size(320, 50);
            Basic_Bon.TabIndex = 36;
            Basic_Bon.Text = "0 bon de commande";
            Basic_Bon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pro_Bon
            // 
            Pro_Bon.AutoSize = true;
            Pro_Bon.Dock = System.Windows.Forms.DockStyle.Fill;
            Pro_Bon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pro_Bon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Pro_Bon.Location = new System.Drawing.Point(331, 392);
            Pro_Bon.Name = "Pro_Bon";
            Pro_Bon.Size = new System.Drawing.Size(320, 50);
            Pro_Bon.TabIndex = 35;
            Pro_Bon.Text = "0 bon de commande";
            Pro_Bon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Premium_Bon
            // 
            Premium_Bon.AutoSize = true;
            Premium_Bon.Dock = System.Windows.Forms.DockStyle.Fill;
            Premium_Bon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Premium_Bon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Premium_Bon.Location = new System.Drawing.Point(658, 392);
            Premium_Bon.Name = "Premium_Bon";
            Premium_Bon.Size = new System.Drawing.Size(321, 50);
            Premium_Bon.TabIndex = 34;
            Premium_Bon.Text = "0 bon de commande";
            Premium_Bon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Premium
            // 
            Btn_Premium.Anchor = System.Windows.Forms.AnchorStyles.None;
            Btn_Premium.BackColor = System.Drawing.Color.FromArgb(140, 82, 255);
            Btn_Premium.BackgroundColor = System.Drawing.Color.FromArgb(140, 82, 255);
            Btn_Premium.BorderColor = System.Drawing.Color.Transparent;
            Btn_Premium.BorderRadius = 10;
            Btn_Premium.BorderSize = 0;
            Btn_Premium.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Premium.FlatAppearance.BorderSize = 0;
            Btn_Premium.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Btn_Premium.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Premium.ForeColor = System.Drawing.Color.White;
            Btn_Premium.Location = new System.Drawing.Point(702, 10);
            Btn_Premium.Name = "Btn_Premium";
            Btn_Premium.Size = new System.Drawing.Size(232, 39);
            Btn_Premium.TabIndex = 6;
            Btn_Premium.Text = "roundedButton1";
            Btn_Premium.TextColor = System.Drawing.Color.White;
            Btn_Premium.UseVisualStyleBackColor = false;
            Btn_Premium.Click += Btn_Premium_Click;
            // 
            // Btn_Pro
            // 
            Btn_Pro.Anchor = System.Windows.Forms.AnchorStyles.None;
            Btn_Pro.BackColor = System.Drawing.Color.FromArgb(253, 96, 58);
            Btn_Pro.BackgroundColor = System.Drawing.Color.FromArgb(253, 96, 58);
            Btn_Pro.BorderColor = System.Drawing.Color.Transparent;
            Btn_Pro.BorderRadius = 10;
            Btn_Pro.BorderSize = 0;
            Btn_Pro.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Pro.FlatAppearance.BorderSize = 0;
            Btn_Pro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Btn_Pro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Pro.ForeColor = System.Drawing.Color.White;
            Btn_Pro.Location = new System.Drawing.Point(375, 10);
            Btn_Pro.Name = "Btn_Pro";
            Btn_Pro.Size = new System.Drawing.Size(232, 39);
            Btn_Pro.TabIndex = 6;
            Btn_Pro.Text = "roundedButton1";
            Btn_Pro.TextColor = System.Drawing.Color.White;
            Btn_Pro.UseVisualStyleBackColor = false;
            Btn_Pro.Click += Btn_Pro_Click;
            // 
            // button12
            // 
            button12.Anchor = System.Windows.Forms.AnchorStyles.None;
            button12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button12.FlatAppearance.BorderSize = 0;
            button12.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            button12.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            button12.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button12.Image = Properties.Resources.v;
            button12.Location = new System.Drawing.Point(688, 301);
            button12.Name = "button12";
            button12.Size = new System.Drawing.Size(261, 40);
            button12.TabIndex = 30;
            button12.Text = "Valeurs nutritionnelles";
            button12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button12.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            button9.Anchor = System.Windows.Forms.AnchorStyles.None;
            button9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button9.FlatAppearance.BorderSize = 0;
            button9.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            button9.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            button9.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button9.Image = Properties.Resources.v;
            button9.Location = new System.Drawing.Point(696, 254);
            button9.Name = "button9";
            button9.Size = new System.Drawing.Size(244, 40);
            button9.TabIndex = 29;
            button9.Text = "Fusion des recettes     ";
            button9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button9.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            button6.Anchor = System.Windows.Forms.AnchorStyles.None;
            button6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button6.FlatAppearance.BorderSize = 0;
            button6.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            button6.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            button6.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button6.Image = Properties.Resources.v;
            button6.Location = new System.Drawing.Point(691, 207);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(254, 40);
            button6.TabIndex = 28;
            button6.Text = "Fiche de production";
            button6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button6.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            button3.Anchor = System.Windows.Forms.AnchorStyles.None;
            button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button3.FlatAppearance.BorderSize = 0;
            button3.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            button3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            button3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            button3.Image = Properties.Resources.v;
            button3.Location = new System.Drawing.Point(664, 160);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(308, 40);
            button3.TabIndex = 27;
            button3.Text = "Fiche de coût";
            button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button3.UseVisualStyleBackColor = true;
            // 
            // Pro_ValeursNutri
            // 
            Pro_ValeursNutri.Anchor = System.Windows.Forms.AnchorStyles.None;
            Pro_ValeursNutri.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Pro_ValeursNutri.FlatAppearance.BorderSize = 0;
            Pro_ValeursNutri.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_ValeursNutri.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_ValeursNutri.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_ValeursNutri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Pro_ValeursNutri.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pro_ValeursNutri.Image = Properties.Resources.x;
            Pro_ValeursNutri.Location = new System.Drawing.Point(360, 301);
            Pro_ValeursNutri.Name = "Pro_ValeursNutri";
            Pro_ValeursNutri.Size = new System.Drawing.Size(261, 40);
            Pro_ValeursNutri.TabIndex = 26;
            Pro_ValeursNutri.Text = "Valeurs nutritionnelles";
            Pro_ValeursNutri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Pro_ValeursNutri.UseVisualStyleBackColor = true;
            // 
            // Pro_Va
            // 
            Pro_Va.Anchor = System.Windows.Forms.AnchorStyles.None;
            Pro_Va.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Pro_Va.FlatAppearance.BorderSize = 0;
            Pro_Va.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_Va.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_Va.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_Va.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Pro_Va.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pro_Va.Image = Properties.Resources.v;
            Pro_Va.Location = new System.Drawing.Point(368, 254);
            Pro_Va.Name = "Pro_Va";
            Pro_Va.Size = new System.Drawing.Size(245, 40);
            Pro_Va.TabIndex = 24;
            Pro_Va.Text = "Fusion des recettes     ";
            Pro_Va.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Pro_Va.UseVisualStyleBackColor = true;
            // 
            // Pro_Production
            // 
            Pro_Production.Anchor = System.Windows.Forms.AnchorStyles.None;
            Pro_Production.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Pro_Production.FlatAppearance.BorderSize = 0;
            Pro_Production.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_Production.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_Production.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_Production.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Pro_Production.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pro_Production.Image = Properties.Resources.v;
            Pro_Production.Location = new System.Drawing.Point(364, 207);
            Pro_Production.Name = "Pro_Production";
            Pro_Production.Size = new System.Drawing.Size(254, 40);
            Pro_Production.TabIndex = 22;
            Pro_Production.Text = "Fiche de production";
            Pro_Production.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Pro_Production.UseVisualStyleBackColor = true;
            // 
            // Premium_Users
            // 
            Premium_Users.AutoSize = true;
            Premium_Users.Dock = System.Windows.Forms.DockStyle.Fill;
            Premium_Users.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Premium_Users.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Premium_Users.Location = new System.Drawing.Point(658, 345);
            Premium_Users.Name = "Premium_Users";
            Premium_Users.Size = new System.Drawing.Size(321, 46);
            Premium_Users.TabIndex = 21;
            Premium_Users.Text = "3 utilisateurs";
            Premium_Users.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pro_Users
            // 
            Pro_Users.AutoSize = true;
            Pro_Users.Dock = System.Windows.Forms.DockStyle.Fill;
            Pro_Users.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pro_Users.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Pro_Users.Location = new System.Drawing.Point(331, 345);
            Pro_Users.Name = "Pro_Users";
            Pro_Users.Size = new System.Drawing.Size(320, 46);
            Pro_Users.TabIndex = 20;
            Pro_Users.Text = "1 utilisateur";
            Pro_Users.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Basic_Users
            // 
            Basic_Users.AutoSize = true;
            Basic_Users.Dock = System.Windows.Forms.DockStyle.Fill;
            Basic_Users.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Basic_Users.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Basic_Users.Location = new System.Drawing.Point(4, 345);
            Basic_Users.Name = "Basic_Users";
            Basic_Users.Size = new System.Drawing.Size(320, 46);
            Basic_Users.TabIndex = 19;
            Basic_Users.Text = "1 utilisateur";
            Basic_Users.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Basic_ValeursNutri
            // 
            Basic_ValeursNutri.Anchor = System.Windows.Forms.AnchorStyles.None;
            Basic_ValeursNutri.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Basic_ValeursNutri.FlatAppearance.BorderSize = 0;
            Basic_ValeursNutri.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_ValeursNutri.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_ValeursNutri.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_ValeursNutri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Basic_ValeursNutri.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Basic_ValeursNutri.Image = Properties.Resources.x;
            Basic_ValeursNutri.Location = new System.Drawing.Point(35, 301);
            Basic_ValeursNutri.Name = "Basic_ValeursNutri";
            Basic_ValeursNutri.Size = new System.Drawing.Size(257, 40);
            Basic_ValeursNutri.TabIndex = 16;
            Basic_ValeursNutri.Text = "Valeurs nutritionnelles";
            Basic_ValeursNutri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Basic_ValeursNutri.UseVisualStyleBackColor = true;
            // 
            // Basic_Fusion
            // 
            Basic_Fusion.Anchor = System.Windows.Forms.AnchorStyles.None;
            Basic_Fusion.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Basic_Fusion.FlatAppearance.BorderSize = 0;
            Basic_Fusion.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_Fusion.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_Fusion.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_Fusion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Basic_Fusion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Basic_Fusion.Image = Properties.Resources.x;
            Basic_Fusion.Location = new System.Drawing.Point(45, 254);
            Basic_Fusion.Name = "Basic_Fusion";
            Basic_Fusion.Size = new System.Drawing.Size(238, 40);
            Basic_Fusion.TabIndex = 13;
            Basic_Fusion.Text = "Fusion des recettes      ";
            Basic_Fusion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Basic_Fusion.UseVisualStyleBackColor = true;
            // 
            // Basic_Production
            // 
            Basic_Production.Anchor = System.Windows.Forms.AnchorStyles.None;
            Basic_Production.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Basic_Production.FlatAppearance.BorderSize = 0;
            Basic_Production.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_Production.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_Production.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_Production.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Basic_Production.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Basic_Production.Image = Properties.Resources.x;
            Basic_Production.Location = new System.Drawing.Point(41, 207);
            Basic_Production.Name = "Basic_Production";
            Basic_Production.Size = new System.Drawing.Size(245, 40);
            Basic_Production.TabIndex = 10;
            Basic_Production.Text = " Fiche de production";
            Basic_Production.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Basic_Production.UseVisualStyleBackColor = true;
            // 
            // Pro_Cout
            // 
            Pro_Cout.Anchor = System.Windows.Forms.AnchorStyles.None;
            Pro_Cout.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Pro_Cout.FlatAppearance.BorderSize = 0;
            Pro_Cout.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_Cout.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_Cout.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            Pro_Cout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Pro_Cout.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pro_Cout.Image = Properties.Resources.v;
            Pro_Cout.Location = new System.Drawing.Point(339, 160);
            Pro_Cout.Name = "Pro_Cout";
            Pro_Cout.Size = new System.Drawing.Size(304, 40);
            Pro_Cout.TabIndex = 8;
            Pro_Cout.Text = "Fiche de coût";
            Pro_Cout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Pro_Cout.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label3.Location = new System.Drawing.Point(658, 110);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(321, 46);
            label3.TabIndex = 6;
            label3.Text = "Recettes illimitées";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pro_Recipes
            // 
            Pro_Recipes.AutoSize = true;
            Pro_Recipes.Dock = System.Windows.Forms.DockStyle.Fill;
            Pro_Recipes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pro_Recipes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Pro_Recipes.Location = new System.Drawing.Point(331, 110);
            Pro_Recipes.Name = "Pro_Recipes";
            Pro_Recipes.Size = new System.Drawing.Size(320, 46);
            Pro_Recipes.TabIndex = 5;
            Pro_Recipes.Text = "200 recettes";
            Pro_Recipes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Basic_Recipes
            // 
            Basic_Recipes.AutoSize = true;
            Basic_Recipes.Dock = System.Windows.Forms.DockStyle.Fill;
            Basic_Recipes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Basic_Recipes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Basic_Recipes.Location = new System.Drawing.Point(4, 110);
            Basic_Recipes.Name = "Basic_Recipes";
            Basic_Recipes.Size = new System.Drawing.Size(320, 46);
            Basic_Recipes.TabIndex = 4;
            Basic_Recipes.Text = "40 recettes";
            Basic_Recipes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Basic_Cout
            // 
            Basic_Cout.Anchor = System.Windows.Forms.AnchorStyles.None;
            Basic_Cout.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Basic_Cout.FlatAppearance.BorderSize = 0;
            Basic_Cout.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_Cout.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_Cout.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLightLight;
            Basic_Cout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Basic_Cout.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Basic_Cout.Image = Properties.Resources.x;
            Basic_Cout.Location = new System.Drawing.Point(17, 160);
            Basic_Cout.Name = "Basic_Cout";
            Basic_Cout.Size = new System.Drawing.Size(293, 40);
            Basic_Cout.TabIndex = 7;
            Basic_Cout.Text = "Fiche de coût";
            Basic_Cout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Basic_Cout.UseVisualStyleBackColor = true;
            // 
            // Btn_Basic
            // 
            Btn_Basic.Anchor = System.Windows.Forms.AnchorStyles.None;
            Btn_Basic.BackColor = System.Drawing.Color.FromArgb(44, 67, 92);
            Btn_Basic.BackgroundColor = System.Drawing.Color.FromArgb(44, 67, 92);
            Btn_Basic.BorderColor = System.Drawing.Color.Transparent;
            Btn_Basic.BorderRadius = 10;
            Btn_Basic.BorderSize = 0;
            Btn_Basic.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Basic.FlatAppearance.BorderSize = 0;
            Btn_Basic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Btn_Basic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Basic.ForeColor = System.Drawing.Color.White;
            Btn_Basic.Location = new System.Drawing.Point(48, 10);
            Btn_Basic.Name = "Btn_Basic";
            Btn_Basic.Size = new System.Drawing.Size(232, 39);
            Btn_Basic.TabIndex = 6;
            Btn_Basic.Text = "roundedButton1";
            Btn_Basic.TextColor = System.Drawing.Color.White;
            Btn_Basic.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.69566F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.30435F));
            tableLayoutPanel2.Controls.Add(Detail_Pro, 0, 0);
            tableLayoutPanel2.Controls.Add(Prix_Pro, 0, 0);
            tableLayoutPanel2.Location = new System.Drawing.Point(375, 62);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(276, 44);
            tableLayoutPanel2.TabIndex = 38;
            // 
            // Detail_Pro
            // 
            Detail_Pro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Detail_Pro.BackgroundImage = (System.Drawing.Image)resources.GetObject("Detail_Pro.BackgroundImage");
            Detail_Pro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Detail_Pro.Cursor = System.Windows.Forms.Cursors.Hand;
            Detail_Pro.FlatAppearance.BorderSize = 0;
            Detail_Pro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Detail_Pro.Location = new System.Drawing.Point(239, 3);
            Detail_Pro.Name = "Detail_Pro";
            Detail_Pro.Size = new System.Drawing.Size(34, 38);
            Detail_Pro.TabIndex = 34;
            Detail_Pro.UseVisualStyleBackColor = true;
            Detail_Pro.Click += Detail_Click;
            // 
            // Prix_Pro
            // 
            Prix_Pro.Anchor = System.Windows.Forms.AnchorStyles.None;
            Prix_Pro.AutoSize = true;
            Prix_Pro.Location = new System.Drawing.Point(88, 10);
            Prix_Pro.Name = "Prix_Pro";
            Prix_Pro.Size = new System.Drawing.Size(55, 24);
            Prix_Pro.TabIndex = 33;
            Prix_Pro.Text = "149 €";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.75451F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.24549F));
            tableLayoutPanel3.Controls.Add(Detail_Premium, 0, 0);
            tableLayoutPanel3.Controls.Add(Prix_Premium, 0, 0);
            tableLayoutPanel3.Location = new System.Drawing.Point(702, 62);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(277, 44);
            tableLayoutPanel3.TabIndex = 39;
            // 
            // Detail_Premium
            // 
            Detail_Premium.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Detail_Premium.BackgroundImage = (System.Drawing.Image)resources.GetObject("Detail_Premium.BackgroundImage");
            Detail_Premium.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Detail_Premium.Cursor = System.Windows.Forms.Cursors.Hand;
            Detail_Premium.FlatAppearance.BorderSize = 0;
            Detail_Premium.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Detail_Premium.Location = new System.Drawing.Point(242, 3);
            Detail_Premium.Name = "Detail_Premium";
            Detail_Premium.Size = new System.Drawing.Size(32, 38);
            Detail_Premium.TabIndex = 35;
            Detail_Premium.UseVisualStyleBackColor = true;
            Detail_Premium.Click += Detail_Click;
            // 
            // Prix_Premium
            // 
            Prix_Premium.Anchor = System.Windows.Forms.AnchorStyles.None;
            Prix_Premium.AutoSize = true;
            Prix_Premium.Location = new System.Drawing.Point(88, 10);
            Prix_Premium.Name = "Prix_Premium";
            Prix_Premium.Size = new System.Drawing.Size(55, 24);
            Prix_Premium.TabIndex = 34;
            Prix_Premium.Text = "249 €";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.09426F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.90575F));
            tableLayoutPanel1.Controls.Add(Prix_Basic, 0, 0);
            tableLayoutPanel1.Controls.Add(Detail_Basic, 1, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(48, 62);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(276, 44);
            tableLayoutPanel1.TabIndex = 40;
            // 
            // Prix_Basic
            // 
            Prix_Basic.Anchor = System.Windows.Forms.AnchorStyles.None;
            Prix_Basic.AutoSize = true;
            Prix_Basic.Location = new System.Drawing.Point(92, 10);
            Prix_Basic.Name = "Prix_Basic";
            Prix_Basic.Size = new System.Drawing.Size(45, 24);
            Prix_Basic.TabIndex = 1;
            Prix_Basic.Text = "59 €";
            // 
            // Detail_Basic
            // 
            Detail_Basic.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Detail_Basic.BackgroundImage = (System.Drawing.Image)resources.GetObject("Detail_Basic.BackgroundImage");
            Detail_Basic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Detail_Basic.Cursor = System.Windows.Forms.Cursors.Hand;
            Detail_Basic.FlatAppearance.BorderSize = 0;
            Detail_Basic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Detail_Basic.Location = new System.Drawing.Point(237, 3);
            Detail_Basic.Name = "Detail_Basic";
            Detail_Basic.Size = new System.Drawing.Size(36, 38);
            Detail_Basic.TabIndex = 2;
            Detail_Basic.UseVisualStyleBackColor = true;
            Detail_Basic.Click += Detail_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            groupBox1.BackColor = System.Drawing.SystemColors.Control;
            groupBox1.Controls.Add(Btn_Cout);
            groupBox1.Controls.Add(Btn_Recettes);
            groupBox1.Controls.Add(Btn_Bon);
            groupBox1.Controls.Add(Btn_Utilisateur);
            groupBox1.Controls.Add(Btn_Production);
            groupBox1.Controls.Add(Btn_Fusion);
            groupBox1.Controls.Add(Btn_ValeursNutri);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(button23);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(button22);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(Lbl_VN);
            groupBox1.Controls.Add(button17);
            groupBox1.Controls.Add(button16);
            groupBox1.Controls.Add(button15);
            groupBox1.Controls.Add(button14);
            groupBox1.Controls.Add(button13);
            groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox1.Location = new System.Drawing.Point(35, 523);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(1112, 219);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "Ajouter de fonctionnalités";
            // 
            // Btn_Cout
            // 
            Btn_Cout.BackColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Cout.BackgroundColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Cout.BorderColor = System.Drawing.Color.Transparent;
            Btn_Cout.BorderRadius = 10;
            Btn_Cout.BorderSize = 0;
            Btn_Cout.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Cout.FlatAppearance.BorderSize = 0;
            Btn_Cout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Btn_Cout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Cout.ForeColor = System.Drawing.Color.White;
            Btn_Cout.Location = new System.Drawing.Point(542, 174);
            Btn_Cout.Name = "Btn_Cout";
            Btn_Cout.Size = new System.Drawing.Size(68, 29);
            Btn_Cout.TabIndex = 34;
            Btn_Cout.Text = "Activer";
            Btn_Cout.TextColor = System.Drawing.Color.White;
            Btn_Cout.UseVisualStyleBackColor = false;
            Btn_Cout.Click += Btn_Cout_Click;
            // 
            // Btn_Recettes
            // 
            Btn_Recettes.BackColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Recettes.BackgroundColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Recettes.BorderColor = System.Drawing.Color.Transparent;
            Btn_Recettes.BorderRadius = 10;
            Btn_Recettes.BorderSize = 0;
            Btn_Recettes.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Recettes.FlatAppearance.BorderSize = 0;
            Btn_Recettes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Btn_Recettes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Recettes.ForeColor = System.Drawing.Color.White;
            Btn_Recettes.Location = new System.Drawing.Point(839, 174);
            Btn_Recettes.Name = "Btn_Recettes";
            Btn_Recettes.Size = new System.Drawing.Size(68, 29);
            Btn_Recettes.TabIndex = 33;
            Btn_Recettes.Text = "Ajouter";
            Btn_Recettes.TextColor = System.Drawing.Color.White;
            Btn_Recettes.UseVisualStyleBackColor = false;
            Btn_Recettes.Click += Btn_Recettes_Click;
            // 
            // Btn_Bon
            // 
            Btn_Bon.BackColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Bon.BackgroundColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Bon.BorderColor = System.Drawing.Color.Transparent;
            Btn_Bon.BorderRadius = 10;
            Btn_Bon.BorderSize = 0;
            Btn_Bon.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Bon.FlatAppearance.BorderSize = 0;
            Btn_Bon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Btn_Bon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Bon.ForeColor = System.Drawing.Color.White;
            Btn_Bon.Location = new System.Drawing.Point(269, 173);
            Btn_Bon.Name = "Btn_Bon";
            Btn_Bon.Size = new System.Drawing.Size(68, 29);
            Btn_Bon.TabIndex = 32;
            Btn_Bon.Text = "Ajouter";
            Btn_Bon.TextColor = System.Drawing.Color.White;
            Btn_Bon.UseVisualStyleBackColor = false;
            Btn_Bon.Click += Btn_Bon_Click;
            // 
            // Btn_Utilisateur
            // 
            Btn_Utilisateur.BackColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Utilisateur.BackgroundColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Utilisateur.BorderColor = System.Drawing.Color.Transparent;
            Btn_Utilisateur.BorderRadius = 10;
            Btn_Utilisateur.BorderSize = 0;
            Btn_Utilisateur.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Utilisateur.FlatAppearance.BorderSize = 0;
            Btn_Utilisateur.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Btn_Utilisateur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Utilisateur.ForeColor = System.Drawing.Color.White;
            Btn_Utilisateur.Location = new System.Drawing.Point(968, 73);
            Btn_Utilisateur.Name = "Btn_Utilisateur";
            Btn_Utilisateur.Size = new System.Drawing.Size(68, 29);
            Btn_Utilisateur.TabIndex = 31;
            Btn_Utilisateur.Text = "Ajouter";
            Btn_Utilisateur.TextColor = System.Drawing.Color.White;
            Btn_Utilisateur.UseVisualStyleBackColor = false;
            Btn_Utilisateur.Click += Btn_Utilisateur_Click;
            // 
            // Btn_Production
            // 
            Btn_Production.BackColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Production.BackgroundColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Production.BorderColor = System.Drawing.Color.Transparent;
            Btn_Production.BorderRadius = 10;
            Btn_Production.BorderSize = 0;
            Btn_Production.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Production.FlatAppearance.BorderSize = 0;
            Btn_Production.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Btn_Production.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Production.ForeColor = System.Drawing.Color.White;
            Btn_Production.Location = new System.Drawing.Point(696, 71);
            Btn_Production.Name = "Btn_Production";
            Btn_Production.Size = new System.Drawing.Size(68, 29);
            Btn_Production.TabIndex = 30;
            Btn_Production.Text = "Activer";
            Btn_Production.TextColor = System.Drawing.Color.White;
            Btn_Production.UseVisualStyleBackColor = false;
            Btn_Production.Click += Btn_Production_Click;
            // 
            // Btn_Fusion
            // 
            Btn_Fusion.BackColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Fusion.BackgroundColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_Fusion.BorderColor = System.Drawing.Color.Transparent;
            Btn_Fusion.BorderRadius = 10;
            Btn_Fusion.BorderSize = 0;
            Btn_Fusion.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Fusion.FlatAppearance.BorderSize = 0;
            Btn_Fusion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Btn_Fusion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Fusion.ForeColor = System.Drawing.Color.White;
            Btn_Fusion.Location = new System.Drawing.Point(423, 73);
            Btn_Fusion.Name = "Btn_Fusion";
            Btn_Fusion.Size = new System.Drawing.Size(68, 29);
            Btn_Fusion.TabIndex = 29;
            Btn_Fusion.Text = "Activer";
            Btn_Fusion.TextColor = System.Drawing.Color.White;
            Btn_Fusion.UseVisualStyleBackColor = false;
            Btn_Fusion.Click += Btn_Fusion_Click;
            // 
            // Btn_ValeursNutri
            // 
            Btn_ValeursNutri.BackColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_ValeursNutri.BackgroundColor = System.Drawing.Color.FromArgb(43, 207, 182);
            Btn_ValeursNutri.BorderColor = System.Drawing.Color.Transparent;
            Btn_ValeursNutri.BorderRadius = 10;
            Btn_ValeursNutri.BorderSize = 0;
            Btn_ValeursNutri.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_ValeursNutri.FlatAppearance.BorderSize = 0;
            Btn_ValeursNutri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Btn_ValeursNutri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Btn_ValeursNutri.ForeColor = System.Drawing.Color.White;
            Btn_ValeursNutri.Location = new System.Drawing.Point(144, 73);
            Btn_ValeursNutri.Name = "Btn_ValeursNutri";
            Btn_ValeursNutri.Size = new System.Drawing.Size(68, 29);
            Btn_ValeursNutri.TabIndex = 6;
            Btn_ValeursNutri.Text = "Activer";
            Btn_ValeursNutri.TextColor = System.Drawing.Color.White;
            Btn_ValeursNutri.UseVisualStyleBackColor = false;
            Btn_ValeursNutri.Click += Btn_ValeursNutri_Click;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label12.Location = new System.Drawing.Point(782, 155);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(180, 16);
            label12.TabIndex = 27;
            label12.Text = "Ajout de 20 recettes : 20€";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label11.Location = new System.Drawing.Point(508, 155);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(144, 16);
            label11.TabIndex = 25;
            label11.Text = "Fiches de coût : 10€";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.Location = new System.Drawing.Point(216, 154);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(172, 16);
            label10.TabIndex = 23;
            label10.Text = "Bon de commande : 30€";
            // 
            // button23
            // 
            button23.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            button23.BackgroundImage = ZENVETO.Properties.Resources.recipe_ajout;
            button23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            button23.CausesValidation = false;
            button23.FlatAppearance.BorderSize = 0;
            button23.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            button23.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            button23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button23.Location = new System.Drawing.Point(708, 137);
            button23.Name = "button23";
            button23.Size = new System.Drawing.Size(78, 76);
            button23.TabIndex = 22;
            button23.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label9.Location = new System.Drawing.Point(913, 54);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(182, 16);
            label9.TabIndex = 20;
            label9.Text = "Ajout d'un utilisateur : 10€";
            // 
            // button22
            // 
            button22.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            button22.BackgroundImage = ZENVETO.Properties.Resources.user_ajout;
            button22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            button22.CausesValidation = false;
            button22.FlatAppearance.BorderSize = 0;
            button22.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            button22.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button22.Location = new System.Drawing.Point(843, 34);
            button22.Name = "button22";
            button22.Size = new System.Drawing.Size(78, 76);
            button22.TabIndex = 19;
            button22.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(641, 52);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(188, 16);
            label8.TabIndex = 17;
            label8.Text = "Fiches de production : 10€";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label7.Location = new System.Drawing.Point(367, 54);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(179, 16);
            label7.TabIndex = 15;
            label7.Text = "Fusion des recettes : 10€";
            // 
            // Lbl_VN
            // 
            Lbl_VN.AutoSize = true;
            Lbl_VN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Lbl_VN.Location = new System.Drawing.Point(75, 54);
            Lbl_VN.Name = "Lbl_VN";
            Lbl_VN.Size = new System.Drawing.Size(196, 16);
            Lbl_VN.TabIndex = 5;
            Lbl_VN.Text = "Valeurs nutritionnelles : 20€";
            // 
            // button17
            // 
            button17.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            button17.CausesValidation = false;
            button17.FlatAppearance.BorderSize = 0;
            button17.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            button17.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button17.Image = (System.Drawing.Image)resources.GetObject("button17.Image");
            button17.Location = new System.Drawing.Point(434, 137);
            button17.Name = "button17";
            button17.Size = new System.Drawing.Size(78, 76);
            button17.TabIndex = 4;
            button17.UseVisualStyleBackColor = true;
            // 
            // button16
            // 
            button16.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            button16.BackgroundImage = Properties.Resources.bon_commande;
            button16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            button16.CausesValidation = false;
            button16.FlatAppearance.BorderSize = 0;
            button16.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            button16.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button16.Location = new System.Drawing.Point(144, 137);
            button16.Name = "button16";
            button16.Size = new System.Drawing.Size(78, 76);
            button16.TabIndex = 3;
            button16.UseVisualStyleBackColor = true;
            // 
            // button15
            // 
            button15.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            button15.BackgroundImage = Properties.Resources.recettes1;
            button15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            button15.CausesValidation = false;
            button15.FlatAppearance.BorderSize = 0;
            button15.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            button15.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            button15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button15.Location = new System.Drawing.Point(569, 34);
            button15.Name = "button15";
            button15.Size = new System.Drawing.Size(78, 76);
            button15.TabIndex = 2;
            button15.UseVisualStyleBackColor = true;
            // 
            // button14
            // 
            button14.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            button14.BackgroundImage = Properties.Resources.fusion_recettes;
            button14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            button14.CausesValidation = false;
            button14.FlatAppearance.BorderSize = 0;
            button14.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            button14.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button14.Location = new System.Drawing.Point(295, 34);
            button14.Name = "button14";
            button14.Size = new System.Drawing.Size(78, 76);
            button14.TabIndex = 1;
            button14.UseVisualStyleBackColor = true;
            // 
            // button13
            // 
            button13.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            button13.CausesValidation = false;
            button13.FlatAppearance.BorderSize = 0;
            button13.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            button13.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button13.Image = Properties.Resources.valeurs_nutri;
            button13.Location = new System.Drawing.Point(5, 34);
            button13.Name = "button13";
            button13.Size = new System.Drawing.Size(78, 76);
            button13.TabIndex = 0;
            button13.UseVisualStyleBackColor = true;
            // 
            // FrmPacks
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1180, 767);
            Controls.Add(groupBox1);
            Controls.Add(Table);
            Name = "FrmPacks";
            ShowIcon = false;
            Text = "Gestion des formules";
            Load += FrmPack_Load;
            Table.ResumeLayout(false);
            Table.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel Table;
        private System.Windows.Forms.Label Basic_Recipes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Pro_Recipes;
        private System.Windows.Forms.Button Basic_Cout;
        private System.Windows.Forms.Button Pro_Cout;
        private System.Windows.Forms.Button Pro_ValeursNutri;
        private System.Windows.Forms.Button Pro_Va;
        private System.Windows.Forms.Button Pro_Production;
        private System.Windows.Forms.Label Premium_Users;
        private System.Windows.Forms.Label Pro_Users;
        private System.Windows.Forms.Label Basic_Users;
        private System.Windows.Forms.Button Basic_ValeursNutri;
        private System.Windows.Forms.Button Basic_Fusion;
        private System.Windows.Forms.Button Basic_Production;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label Lbl_VN;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private RoundedButton Btn_ValeursNutri;
        private RoundedButton Btn_Fusion;
        private RoundedButton Btn_Production;
        private RoundedButton Btn_Utilisateur;
        private RoundedButton Btn_Bon;
        private RoundedButton Btn_Recettes;
        private RoundedButton Btn_Cout;
        private RoundedButton Btn_Pro;
        private RoundedButton Btn_Premium;
        public System.Drawing.Color btnPremiumColor = System.Drawing.Color.FromArgb(140, 82, 255);
        public System.Drawing.Color btnProColor = System.Drawing.Color.FromArgb(253, 96, 58);
        public System.Drawing.Color btnBasicColor = System.Drawing.Color.FromArgb(44, 67, 92);
        public System.Drawing.Color btnDisabled = System.Drawing.Color.FromArgb(178, 189, 200);
        private RoundedButton Btn_Basic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button Detail_Pro;
        private System.Windows.Forms.Label Prix_Pro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button Detail_Premium;
        private System.Windows.Forms.Label Prix_Premium;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label Prix_Basic;
        private System.Windows.Forms.Button Detail_Basic;
        private System.Windows.Forms.Label Basic_Bon;
        private System.Windows.Forms.Label Pro_Bon;
        private System.Windows.Forms.Label Premium_Bon;
    }
}
