/*
 * Builds a small fixed dialog with a single progress bar, centred on screen; the bar is a public
 * field, so code outside the form can move it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Biblia
{
    /// <summary>
    /// Shown while an edition loads; the Bible loader sets the bar's Value (0..100).
    /// </summary>
    public class FormProgress : Form
    {
        public ProgressBar progressbar;

        public FormProgress()
        {
            this.progressbar = new ProgressBar();
            this.progressbar.Location = new Point(12, 12);
            this.progressbar.Size = new Size(300, 23);
            this.ClientSize = new Size(324, 47);
            this.Controls.Add(this.progressbar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // With no control box the user cannot close it, so closing is left to the code that
            // shows it.
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "FormProgress";
            this.Text = "Loading...";
        }
    }
}
