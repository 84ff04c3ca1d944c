using TorviZa.Models;

namespace ZENVETO
{
    /// <summary>
    /// Non-modal list of the recipes that use a recipe or an ingredient (ComponentsList Ctrl+H and
    /// its "Hierarchy" column, FrmFicheTechnique's HierarchyBtn). The callers look the recipes up
    /// and pass them in; this dialog only shows them.
    /// </summary>
    public partial class HierarchyDialog : Form
    {
        private readonly List<FicheTechnique> _usedIn;
        private readonly string _name;

        public HierarchyDialog(List<FicheTechnique> usedIn, string name)
        {
            // A null list is read as "used nowhere".
            _usedIn = usedIn ?? new List<FicheTechnique>();
            _name = name ?? "";
            InitializeComponent();
            InitializeContent();
        }

        private void InitializeContent()
        {
            Text = "Hiérarchie - " + _name;

            // A recipe using the item twice (two lines, or an ingredient and a packaging line)
            // is listed once.
            var recettes = _usedIn
                .GroupBy(f => f.FitId)
                .Select(g => g.First())
                .OrderBy(f => f.FitNom)
                .ToList();

            if (recettes.Count == 0)
            {
                LabelHierarchy.Text = _name + " n'est utilisé dans aucune recette.";
                recipesDataGrid.Visible = false;
                return;
            }

            LabelHierarchy.Text = recettes.Count == 1
                ? _name + " est utilisé dans la recette suivante :"
                : _name + " est utilisé dans les " + recettes.Count + " recettes suivantes :";
            foreach (var recette in recettes)
            {
                recipesDataGrid.Rows.Add(recette.FitId, recette.FitNom);
            }
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            // The dialog is shown with Show(), so it must close itself; Esc reaches this handler
            // through CancelButton.
            Close();
        }
    }
}
