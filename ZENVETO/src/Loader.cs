using System;
using System.Windows.Forms;

namespace ZENVETO
{
    /// <summary>
    /// Modeless progress window, shown with Show() during a long task (the updater download) and
    /// closed by the caller. The title is the caller's Text.
    /// </summary>
    public partial class Loader : Form
    {
        public Loader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves the bar to the given percentage (clamped to 0-100) and repaints at once, since
        /// the caller works on the UI thread without pumping messages.
        /// </summary>
        public void SetProgression(int progression)
        {
            PB_Progression.Value = Math.Max(PB_Progression.Minimum, Math.Min(PB_Progression.Maximum, progression));
            PB_Progression.Refresh();
        }
    }
}
