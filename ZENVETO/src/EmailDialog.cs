/*
 * Asks the user to confirm or enter the address kept in GlobalVar.EmailAddress, enabling Ok only
 * for a well-formed address.
 */
using TorviZa;

using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZENVETO
{
    public partial class EmailDialog : Form
    {
        public EmailDialog()
        {
            InitializeComponent();
        }

        private void EmailDialog_Load(object sender, EventArgs e)
        {
            // With no stored address the box starts editable and Ok disabled; otherwise the stored
            // address is shown locked until Modifier is clicked.
            if (TorviZa.GlobalVar.EmailAddress == string.Empty)
            {
                Btn_Update.Visible = false;
                Btn_Ok.Enabled = false;
                TB_Email.Enabled = true;
            }
            else
            {

                TB_Email.Text = GlobalVar.EmailAddress;
                Btn_Update.Visible = true;
                TB_Email.Enabled = false;
                Btn_Ok.Enabled = true;
            }
        }

        private void Btn_Annuler_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void TB_Email_TextChanged(object sender, EventArgs e)
        {
            string emailRegex = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";
            Regex regex = new Regex(emailRegex);

            Btn_Ok.Enabled = regex.Match(TB_Email.Text).Success;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // The typed address is written back to the shared value before the dialog returns OK.
            TorviZa.GlobalVar.EmailAddress = TB_Email.Text;
            DialogResult = DialogResult.OK;
        }

        private void Btn_Update_Click(object sender, EventArgs e)
        {
            TB_Email.Enabled = true;
        }
    }
}
