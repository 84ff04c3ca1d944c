using TorviZa.Models;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    /// <summary>
    /// Fusion partielle: the user picks, among the sub-recipes of the sheet, those whose
    /// ingredients are merged into the label. FrmFicheTechnique shows it modally with its own
    /// component list and listens to IEventService.UpdateIsFusion while it is open.
    /// </summary>
    public partial class FusionPartielleDialog : Form
    {
        private readonly List<ComposantFicheTechnique> _composants;
        private readonly IEventService _eventService;

        public FusionPartielleDialog(List<ComposantFicheTechnique> composants, IEventService eventService)
        {
            _composants = composants;
            _eventService = eventService;
            InitializeComponent();
            InitializeContent();
        }

        private void InitializeContent()
        {
            // Only sub-recipes can be merged; plain ingredients are not listed. Each row keeps
            // its line in Tag, so a sub-recipe used on two lines is two rows.
            var sousRecettes = _composants == null
                ? new List<ComposantFicheTechnique>()
                : _composants.Where(c => c.IsSousRecette).ToList();

            if (sousRecettes.Count == 0)
            {
                LabelFusion.Text = "Cette fiche ne contient aucune sous-recette.";
                DgSousRecettes.Visible = false;
                ValiderBtn.Enabled = false;
                return;
            }

            LabelFusion.Text = "Cochez les sous-recettes dont les ingrédients sont fusionnés dans l'étiquette :";
            // Same quantity format as the sheet's totals grid.
            Quantite.DefaultCellStyle.Format = TorviZa.GlobalVar.FormatFicheDeProductionQuantite;
            foreach (var sousRecette in sousRecettes)
            {
                int index = DgSousRecettes.Rows.Add(sousRecette.IsFusion, sousRecette.Nom, sousRecette.Quantite, sousRecette.Unite);
                DgSousRecettes.Rows[index].Tag = sousRecette;
            }
        }

        private void ValiderBtn_Click(object sender, EventArgs e)
        {
            // Commits a check box still being edited, so the last click counts.
            DgSousRecettes.EndEdit();

            // The flags are written only now, so Annuler leaves the sheet's lines untouched.
            foreach (DataGridViewRow row in DgSousRecettes.Rows)
            {
                if (row.Tag is ComposantFicheTechnique sousRecette)
                {
                    sousRecette.IsFusion = Convert.ToBoolean(row.Cells["Fusion"].Value);
                }
            }

            // The whole list goes back, the same instances with only IsFusion changed: the sheet
            // keeps it as its components (the list it saves) and rebuilds the label and totals,
            // where GetDetailsComposants expands and merges (FusionIngredients) the flagged
            // sub-recipes. An already merged list must not be sent, or it would be saved.
            _eventService.OnUpdateIsFusion(_composants);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void AnnulerBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void DgSousRecettes_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box cell keeps its new value pending until the cell is left; committing at
            // once makes the tick visible to ValiderBtn_Click straight away.
            if (DgSousRecettes.IsCurrentCellDirty)
            {
                DgSousRecettes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
    }
}
