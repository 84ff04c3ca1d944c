/*
 * Fills a read-only price breakdown for a licence: the base subscription price, which options are
 * on with their prices, and a total that the caller supplies. The option checkboxes are disabled
 * in the designer, so ticking them only shows state and never changes the licence. On Load,
 * SetCorrectPrice sets the base price and the options that depend on the pack type, calling
 * ChangeIncludedPacks for Pro and Premium. The Load handler then adds the order-form and
 * recipe-pack lines. The total shown is never recomputed from the price constants here.
 */
using TorviZa.Enums;
using TorviZa.Models;

namespace ZENVETO
{
    public partial class DetailDialog : Form
    {
        LicenceModel _licence;
        /// <summary>
        /// Total received from the caller and shown unchanged in Lbl_Total.
        /// </summary>
        int _packPrice;

        //All prices are without VAT
        public const int prixValeursNutritionnelles = 20;
        public const int prixFicheCout = 10;
        public const int prixBonCommande = 30;
        public const int prixFichesProduction = 10;

        public const int prixUtilisateurAdditionnel = 10;
        public const int prixFusionRecette = 10;
        public const int prixRecetteAdditionnelle = 20;
        public const int nbAddedRecipes = 20;

        /// <summary>
        /// Base prices used when the licence has no printing (HasImpression false), e.g. Basic
        /// shows 29 € instead of 59 €.
        /// </summary>
        public const int prixBasicSansImpression = 29;
        public const int prixProSansImpression = 69;
        public const int prixPremiumSansImpression = 149;

        public const int prixBasic = 59;
        public const int prixPro = 129;
        public const int prixPremium = 249;

        public DetailDialog(LicenceModel licence, int total)
        {
            _licence = licence;
            _packPrice = total;
            InitializeComponent();
        }

        private void DetailDialog_Load(object sender, EventArgs e)
        {
            SetCorrectPrice();
            Lbl_Total.Text = $"{_packPrice} €";
            // Order forms are priced per site for every pack type, e.g. 2 sites gives "2 x 30 = 60
            // €".
            if (_licence.NbCommandesSites != 0)
            {
                CB_Bons.Checked = true;
                CB_Bons.Text = $"Bons de commandes : {_licence.NbCommandesSites} x {prixBonCommande} = {prixBonCommande * _licence.NbCommandesSites} €";
            }

            // Premium never lists recipe packs even when the count is nonzero; on another pack 3
            // packs gives "3 x 20 = 60 €".
            if (_licence.PackType != PackType.Premium && _licence.PacksRecettes != 0)
            {
                CB_PacksRecettes.Checked = true;
                CB_PacksRecettes.Text = $"Packs de recettes : {_licence.PacksRecettes} x {prixRecetteAdditionnelle} = {prixRecetteAdditionnelle * _licence.PacksRecettes} €";
            }
        }

        private void SetCorrectPrice()
        {
            // A PackType other than these three leaves Lbl_Prix empty and all options unchecked.
            switch (_licence.PackType)
            {
                case PackType.Basic:
                    if (_licence.ValeursNutritionnelles)
                    {
                        CB_VN.Checked = true;
                        CB_VN.Text = $"Valeurs nutritionnelles : {prixValeursNutritionnelles} €";
                    }
                    if (_licence.FicheDeCout)
                    {
                        CB_FichesCout.Checked = true;
                        CB_FichesCout.Text = $"Fiches de coût : {prixFicheCout} €";
                    }
                    if (_licence.FichesDeProduction)
                    {
                        CB_FichesProd.Checked = true;
                        CB_FichesProd.Text = $"Fiches de production : {prixFichesProduction} €";
                    }
                    if (_licence.FusionRecette)
                    {
                        CB_Fusion.Checked = true;
                        CB_Fusion.Text = $"Fusion des recettes : {prixFusionRecette} €";
                    }
                    // Basic and Pro include one user, so only users beyond the first are billed,
                    // e.g. NumberUser 4 gives "3 x 10 = 30 €".
                    if (_licence.NumberUser > 1)
                    {
                        CB_Utilisateur.Checked = true;
                        CB_Utilisateur.Text = $"Utilisateurs supplémentaires : {_licence.NumberUser - 1} x {prixUtilisateurAdditionnel} = {prixUtilisateurAdditionnel * (_licence.NumberUser - 1)} €";
                    }
                    Lbl_Prix.Text = _licence.HasImpression ? $"{prixBasic} €" : $"{prixBasicSansImpression} €";
                    break;

                case PackType.Pro:

                    // On Pro, nutritional values remain a paid option, set here before
                    // ChangeIncludedPacks runs.
                    if (_licence.ValeursNutritionnelles)
                    {
                        CB_VN.Checked = true;
                        CB_VN.Text = $"Valeurs nutritionnelles - {prixValeursNutritionnelles} €";
                    }

                    if (_licence.NumberUser > 1)
                    {
                        CB_Utilisateur.Checked = true;
                        CB_Utilisateur.Text = $"Utilisateurs supplémentaires : {_licence.NumberUser - 1} x {prixUtilisateurAdditionnel} = {prixUtilisateurAdditionnel * (_licence.NumberUser - 1)} €";
                    }
                    ChangeIncludedPacks();
                    Lbl_Prix.Text = _licence.HasImpression ? $"{prixPro} €" : $"{prixProSansImpression} €";
                    break;

                case PackType.Premium:

                    // Premium includes three users, e.g. NumberUser 5 bills "2 x 10 = 20 €".
                    if (_licence.NumberUser > 3)
                    {
                        CB_Utilisateur.Checked = true;
                        CB_Utilisateur.Text = $"Utilisateurs supplémentaires : {_licence.NumberUser - 3} x {prixUtilisateurAdditionnel} = {prixUtilisateurAdditionnel * (_licence.NumberUser - 3)} €";
                    }
                    ChangeIncludedPacks();
                    Lbl_Prix.Text = _licence.HasImpression ? $"{prixPremium} €" : $"{prixPremiumSansImpression} €";
                    break;
            }
        }

        private void ChangeIncludedPacks()
        {
            // Only Premium marks nutritional values as included; for Pro the checkbox keeps
            // whatever SetCorrectPrice already set.
            if (_licence.PackType == PackType.Premium)
            {
                CB_VN.Checked = true;
                CB_VN.Text = "Valeurs nutritionnelles - Inclus";

            }
            // Cost sheets, production sheets and recipe merging are marked included for both Pro
            // and Premium.
            CB_FichesCout.Checked = true;
            CB_FichesCout.Text = "Fiches de coût  - Inclus";

            CB_FichesProd.Checked = true;
            CB_FichesProd.Text = "Fiches de production - Inclus";

            CB_Fusion.Checked = true;
            CB_Fusion.Text = "Fusion des recettes - Inclus";
        }
        /// <summary>
        /// Closes the dialog without setting a DialogResult.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
