/*
 * Asks the user to accept updated licence and sales terms before going on. The caller gets OK only
 * after the box is ticked and Accepter is pressed. Annuler or Escape gives Cancel.
 */
using System;
using System.Windows.Forms;

namespace ZENVETO
{
    public partial class ConditionsDialog : Form
    {
        public ConditionsDialog()
        {
            InitializeComponent();
        }

        private void ConditionsDialog_Load(object sender, EventArgs e)
        {
            // Accepter starts disabled; only Check_Accept_CheckedChanged turns it on, and it turns
            // it off again when the box is unticked.
            Btn_Accept.Enabled = false;
        }

        private void Btn_Accept_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void Btn_Annuler_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Check_Accept_CheckedChanged(object sender, EventArgs e)
        {
            if (Check_Accept.Checked)
            {
                Btn_Accept.Enabled = true;
                return;
            }
            Btn_Accept.Enabled = false;
        }

        private void TxtConditionsLogiciel_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // UseShellExecute makes the shell open the clicked link text with its default handler.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = e.LinkText,
                UseShellExecute = true
            });
        }
    }
}
