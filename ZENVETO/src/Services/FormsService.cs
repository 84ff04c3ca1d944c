using System;
using System.Windows.Forms;
using ZENVETO.Interfaces;

namespace ZENVETO.Services
{
    public class FormsService : IFormsService
    {
        /// <summary>
        /// Vérifie si le formulaire Delete de la composition est fermé
        /// </summary>
        public bool IsDeleteFormClosed()
        {
            foreach (Form f in System.Windows.Forms.Application.OpenForms)
            {
                if (f.Name == "DeleteIngredientDialog") return false;
            }
            return true;
        }

        /// <summary>
        /// Matches on Form.Name, not on the runtime type, so forms must set Name for this to find
        /// them.
        /// </summary>
        public bool CheckOpenedForms(string type)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == type) return true;
            }

            return false;
        }

        /// <summary>
        /// Vérifie s'il y a un formulaire déjà ouvert parmi la liste des forms ouverts pour mettre le focus dessus
        /// </summary>
        /// <param name="type">form name</param>
        /// <returns>true s'il existe de même type, false si non</returns>
        public bool CheckOpenedFormsAndFocus(string type, int? formId = null)
        {

            // Returns on the first match, so when several forms share a name only the earliest in
            // OpenForms is focused.
            foreach (Form frm in Application.OpenForms)
            {

                if (formId != null)
                {
                    // Forms opened per record store their id in AccessibleDescription;
                    // Convert.ToInt32 yields 0 for null, so a form without it matches formId 0
                    // only.
                    if (frm.Name == type && Convert.ToInt32(frm.AccessibleDescription) == formId)
                    {
                        RestoreAndFocus(frm);
                        return true;
                    }
                }
                else
                {
                    if (frm.Name == type)
                    {
                        RestoreAndFocus(frm);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Met le focus sur un formulaire ouvert
        /// </summary>
        private static void RestoreAndFocus(Form frm)
        {
            // A minimized form would stay hidden after BringToFront, so it is restored to Normal
            // first.
            if (frm.WindowState == FormWindowState.Minimized)
            {
                frm.WindowState = FormWindowState.Normal;
            }

            frm.BringToFront();
            frm.Focus();
        }
    }
}
