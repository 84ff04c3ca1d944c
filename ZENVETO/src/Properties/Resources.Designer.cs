namespace ZENVETO.Properties
{
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres choses, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZENVETO.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Écrase la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap allergene
        {
            get
            {
                object? obj = ResourceManager.GetObject("allergene", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Allergenes
        {
            get
            {
                object? obj = ResourceManager.GetObject("Allergenes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap annuler
        {
            get
            {
                object? obj = ResourceManager.GetObject("annuler", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BackColorDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("BackColorDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BackSpace
        {
            get
            {
                object? obj = ResourceManager.GetObject("BackSpace", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bio
        {
            get
            {
                object? obj = ResourceManager.GetObject("bio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bio_inactive
        {
            get
            {
                object? obj = ResourceManager.GetObject("bio_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bon_commande
        {
            get
            {
                object? obj = ResourceManager.GetObject("bon_commande", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnAll
        {
            get
            {
                object? obj = ResourceManager.GetObject("BtnAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CenterDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("CenterDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cle
        {
            get
            {
                object? obj = ResourceManager.GetObject("cle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clear_filter
        {
            get
            {
                object? obj = ResourceManager.GetObject("clear-filter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Cloture
        {
            get
            {
                object? obj = ResourceManager.GetObject("Cloture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CodeBarre
        {
            get
            {
                object? obj = ResourceManager.GetObject("CodeBarre", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Commandes
        {
            get
            {
                object? obj = ResourceManager.GetObject("Commandes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Commandes1
        {
            get
            {
                object? obj = ResourceManager.GetObject("Commandes1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Commandes2
        {
            get
            {
                object? obj = ResourceManager.GetObject("Commandes2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Copie
        {
            get
            {
                object? obj = ResourceManager.GetObject("Copie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap copier_transparent
        {
            get
            {
                object? obj = ResourceManager.GetObject("copier-transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CopyJour
        {
            get
            {
                object? obj = ResourceManager.GetObject("CopyJour", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap customers
        {
            get
            {
                object? obj = ResourceManager.GetObject("customers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap customers1
        {
            get
            {
                object? obj = ResourceManager.GetObject("customers1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap customers100x100
        {
            get
            {
                object? obj = ResourceManager.GetObject("customers100x100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap dataAdd48
        {
            get
            {
                object? obj = ResourceManager.GetObject("dataAdd48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DataAddLine
        {
            get
            {
                object? obj = ResourceManager.GetObject("DataAddLine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap dataDelete48
        {
            get
            {
                object? obj = ResourceManager.GetObject("dataDelete48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap dataValide48
        {
            get
            {
                object? obj = ResourceManager.GetObject("dataValide48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DBDelete
        {
            get
            {
                object? obj = ResourceManager.GetObject("DBDelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DBPlus
        {
            get
            {
                object? obj = ResourceManager.GetObject("DBPlus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DBPlus1
        {
            get
            {
                object? obj = ResourceManager.GetObject("DBPlus1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DBValider
        {
            get
            {
                object? obj = ResourceManager.GetObject("DBValider", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap deactivated_bio
        {
            get
            {
                object? obj = ResourceManager.GetObject("deactivated_bio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap delete_icon
        {
            get
            {
                object? obj = ResourceManager.GetObject("delete_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Down
        {
            get
            {
                object? obj = ResourceManager.GetObject("Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap edit_icon
        {
            get
            {
                object? obj = ResourceManager.GetObject("edit_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditionDocuments
        {
            get
            {
                object? obj = ResourceManager.GetObject("EditionDocuments", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap engrenage
        {
            get
            {
                object? obj = ResourceManager.GetObject("engrenage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap engrenage32
        {
            get
            {
                object? obj = ResourceManager.GetObject("engrenage32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EtatCommandes
        {
            get
            {
                object? obj = ResourceManager.GetObject("EtatCommandes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Excel
        {
            get
            {
                object? obj = ResourceManager.GetObject("Excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Factory
        {
            get
            {
                object? obj = ResourceManager.GetObject("Factory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Familles
        {
            get
            {
                object? obj = ResourceManager.GetObject("Familles", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Familles1
        {
            get
            {
                object? obj = ResourceManager.GetObject("Familles1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Familles2
        {
            get
            {
                object? obj = ResourceManager.GetObject("Familles2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FastPrintListeProduction
        {
            get
            {
                object? obj = ResourceManager.GetObject("FastPrintListeProduction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TALDATECLogo
        {
            get
            {
                object? obj = ResourceManager.GetObject("TALDATECLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TALDATECLogo1
        {
            get
            {
                object? obj = ResourceManager.GetObject("TALDATECLogo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap fiche_cout
        {
            get
            {
                object? obj = ResourceManager.GetObject("fiche_cout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FicheTechnique
        {
            get
            {
                object? obj = ResourceManager.GetObject("FicheTechnique", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Fichiers
        {
            get
            {
                object? obj = ResourceManager.GetObject("Fichiers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap fieldsSelect
        {
            get
            {
                object? obj = ResourceManager.GetObject("fieldsSelect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Fond
        {
            get
            {
                object? obj = ResourceManager.GetObject("Fond", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FondBouton
        {
            get
            {
                object? obj = ResourceManager.GetObject("FondBouton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FondClaire
        {
            get
            {
                object? obj = ResourceManager.GetObject("FondClaire", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FontColorDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("FontColorDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FontDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("FontDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FTS
        {
            get
            {
                object? obj = ResourceManager.GetObject("FTS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FTS1
        {
            get
            {
                object? obj = ResourceManager.GetObject("FTS1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FTS2
        {
            get
            {
                object? obj = ResourceManager.GetObject("FTS2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap fusion_partielle
        {
            get
            {
                object? obj = ResourceManager.GetObject("fusion_partielle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap fusion_recettes
        {
            get
            {
                object? obj = ResourceManager.GetObject("fusion_recettes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Gestion
        {
            get
            {
                object? obj = ResourceManager.GetObject("Gestion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap grayscale_star
        {
            get
            {
                object? obj = ResourceManager.GetObject("grayscale_star", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap help
        {
            get
            {
                object? obj = ResourceManager.GetObject("help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap hierarchy
        {
            get
            {
                object? obj = ResourceManager.GetObject("hierarchy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap historique
        {
            get
            {
                object? obj = ResourceManager.GetObject("historique", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImportCsv
        {
            get
            {
                object? obj = ResourceManager.GetObject("ImportCsv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap info
        {
            get
            {
                object? obj = ResourceManager.GetObject("info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ingredients
        {
            get
            {
                object? obj = ResourceManager.GetObject("ingredients", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ingredients1
        {
            get
            {
                object? obj = ResourceManager.GetObject("ingredients1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ingredients2
        {
            get
            {
                object? obj = ResourceManager.GetObject("ingredients2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Internet
        {
            get
            {
                object? obj = ResourceManager.GetObject("Internet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Inventaires
        {
            get
            {
                object? obj = ResourceManager.GetObject("Inventaires", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap label
        {
            get
            {
                object? obj = ResourceManager.GetObject("label", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap left
        {
            get
            {
                object? obj = ResourceManager.GetObject("left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeftDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("LeftDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lieuxstockage
        {
            get
            {
                object? obj = ResourceManager.GetObject("lieuxstockage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Listing
        {
            get
            {
                object? obj = ResourceManager.GetObject("Listing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Logo
        {
            get
            {
                object? obj = ResourceManager.GetObject("Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo_pour_ZENVETO
        {
            get
            {
                object? obj = ResourceManager.GetObject("logo pour ZENVETO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogoTDxWriterX
        {
            get
            {
                object? obj = ResourceManager.GetObject("LogoTDxWriterX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MailDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("MailDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Main
        {
            get
            {
                object? obj = ResourceManager.GetObject("Main", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Marques
        {
            get
            {
                object? obj = ResourceManager.GetObject("Marques", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap massModification
        {
            get
            {
                object? obj = ResourceManager.GetObject("massModification", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("NewDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nopicture
        {
            get
            {
                object? obj = ResourceManager.GetObject("nopicture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nopicture1
        {
            get
            {
                object? obj = ResourceManager.GetObject("nopicture1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NutriScoreA
        {
            get
            {
                object? obj = ResourceManager.GetObject("NutriScoreA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NutriScoreB
        {
            get
            {
                object? obj = ResourceManager.GetObject("NutriScoreB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NutriScoreC
        {
            get
            {
                object? obj = ResourceManager.GetObject("NutriScoreC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NutriScoreD
        {
            get
            {
                object? obj = ResourceManager.GetObject("NutriScoreD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NutriScoreE
        {
            get
            {
                object? obj = ResourceManager.GetObject("NutriScoreE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NutriscoreVide
        {
            get
            {
                object? obj = ResourceManager.GetObject("NutriscoreVide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OepnDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("OepnDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OrdreImpression
        {
            get
            {
                object? obj = ResourceManager.GetObject("OrdreImpression", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap parametres
        {
            get
            {
                object? obj = ResourceManager.GetObject("parametres", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pdf
        {
            get
            {
                object? obj = ResourceManager.GetObject("Pdf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PdfDetail
        {
            get
            {
                object? obj = ResourceManager.GetObject("PdfDetail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pertes
        {
            get
            {
                object? obj = ResourceManager.GetObject("Pertes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap porte
        {
            get
            {
                object? obj = ResourceManager.GetObject("porte", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print
        {
            get
            {
                object? obj = ResourceManager.GetObject("Print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_1
        {
            get
            {
                object? obj = ResourceManager.GetObject("Print_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_all
        {
            get
            {
                object? obj = ResourceManager.GetObject("Print_all", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PrintDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("PrintDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PrintFicheProduction
        {
            get
            {
                object? obj = ResourceManager.GetObject("PrintFicheProduction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PrintFicheTechnique
        {
            get
            {
                object? obj = ResourceManager.GetObject("PrintFicheTechnique", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PuceDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("PuceDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap recettes
        {
            get
            {
                object? obj = ResourceManager.GetObject("recettes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap recettes1
        {
            get
            {
                object? obj = ResourceManager.GetObject("recettes1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap recipe_ajout
        {
            get
            {
                object? obj = ResourceManager.GetObject("recipe_ajout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Refresh
        {
            get
            {
                object? obj = ResourceManager.GetObject("Refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RichtDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("RichtDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap right
        {
            get
            {
                object? obj = ResourceManager.GetObject("right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RotateRight
        {
            get
            {
                object? obj = ResourceManager.GetObject("RotateRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("SaveDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap search
        {
            get
            {
                object? obj = ResourceManager.GetObject("search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Site
        {
            get
            {
                object? obj = ResourceManager.GetObject("Site", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sortie
        {
            get
            {
                object? obj = ResourceManager.GetObject("Sortie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sorties
        {
            get
            {
                object? obj = ResourceManager.GetObject("Sorties", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap star
        {
            get
            {
                object? obj = ResourceManager.GetObject("star", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Stat
        {
            get
            {
                object? obj = ResourceManager.GetObject("Stat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StockDefaut
        {
            get
            {
                object? obj = ResourceManager.GetObject("StockDefaut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SupportTD_Group
        {
            get
            {
                object? obj = ResourceManager.GetObject("SupportCylaNo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TabLefttDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("TabLefttDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TabRightDocument
        {
            get
            {
                object? obj = ResourceManager.GetObject("TabRightDocument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TDGLOGO
        {
            get
            {
                object? obj = ResourceManager.GetObject("TDGLOGO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap toggle_button
        {
            get
            {
                object? obj = ResourceManager.GetObject("toggle-button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Tracabilite
        {
            get
            {
                object? obj = ResourceManager.GetObject("Tracabilite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap undo
        {
            get
            {
                object? obj = ResourceManager.GetObject("undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap up
        {
            get
            {
                object? obj = ResourceManager.GetObject("up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap update64
        {
            get
            {
                object? obj = ResourceManager.GetObject("update64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap user_ajout
        {
            get
            {
                object? obj = ResourceManager.GetObject("user_ajout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Users
        {
            get
            {
                object? obj = ResourceManager.GetObject("Users", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap utilitaires
        {
            get
            {
                object? obj = ResourceManager.GetObject("utilitaires", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v
        {
            get
            {
                object? obj = ResourceManager.GetObject("v", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v1
        {
            get
            {
                object? obj = ResourceManager.GetObject("v1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap valeurs_nutri
        {
            get
            {
                object? obj = ResourceManager.GetObject("valeurs_nutri", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Validation
        {
            get
            {
                object? obj = ResourceManager.GetObject("Validation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VoirDetail
        {
            get
            {
                object? obj = ResourceManager.GetObject("VoirDetail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap x
        {
            get
            {
                object? obj = ResourceManager.GetObject("x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
