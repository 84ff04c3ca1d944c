using System;
using System.Windows.Forms;

namespace ZENVETO
{
    /// <summary>
    /// Small modal question: a prompt, a text box prefilled with a default value, Ok / Annuler.
    /// </summary>
    public partial class InputBox : Form
    {
        public InputBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog and returns the typed text. Annuler (or closing the window) returns
        /// the default value unchanged: the caller in FrmFicheTechnique converts the answer with
        /// Convert.ToInt32 without checking, so an empty answer would throw.
        /// </summary>
        public string ShowD(string prompt, string def)
        {
            Lbl_Prompt.Text = prompt;
            TB_Valeur.Text = def;
            TB_Valeur.SelectAll();
            return ShowDialog() == DialogResult.OK ? TB_Valeur.Text : def;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Btn_Annuler_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
