/*
 * Asks for the number of days before deactivation. OK stores that number in the shared
 * GlobalVar.NumberOfDays and closes. Annuler closes with Cancel and leaves the value unchanged.
 */
using System;
using System.Windows.Forms;

namespace ZENVETO
{
    public partial class DeactivationDialog : Form
    {
        public DeactivationDialog()
        {
            InitializeComponent();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            TorviZa.GlobalVar.NumberOfDays = Convert.ToInt32(Num_Days.Value);
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void Btn_Annuler_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }
    }
}
