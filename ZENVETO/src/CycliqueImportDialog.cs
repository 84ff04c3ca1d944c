/*
 * Shows why a recipe cannot be deleted by listing the sub-recipes in a circular dependency, one
 * grid row per name. The grid is then sized and indented. The caller reads the result: Supprimer
 * returns OK and Ignorer returns Ignore.
 */
using TorviZa.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZENVETO
{
    public partial class CycliqueImportDialog : Form
    {
        public CycliqueImportDialog(IEnumerable<ComposantFicheTechnique> recipes)
        {
            InitializeComponent();
            LabelDelete.Text = "Suppression impossible.\r\nDépendance circulaire détectée. Supprimez les sous-recettes suivantes :";
            foreach (var recipe in recipes)
            {
                recipesDataGrid.Rows.Add("- " + recipe.Nom);
            }

            AdjustGridHeight();
            ApplyGridPadding();
        }

        private void AdjustGridHeight()
        {
            // With no rows, the grid keeps its designer height.
            if (recipesDataGrid.Rows.Count == 0)
                return;

            int totalRowsHeight = recipesDataGrid.Rows.Cast<DataGridViewRow>().Sum(r => r.Height);

            // The grid fits all rows plus 5 pixels, up to 300. For example, four 22-pixel rows
            // give 93.
            recipesDataGrid.Height = Math.Min(totalRowsHeight + 5, 300);
        }

        private void ApplyGridPadding()
        {
            int padding = 20;
            foreach (DataGridViewRow row in recipesDataGrid.Rows)
            {
                row.DefaultCellStyle.Padding = new Padding(padding, 0, 0, 0);
            }
        }
    }
}
