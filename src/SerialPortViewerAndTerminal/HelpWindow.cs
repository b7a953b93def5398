/*
 * Shows the text of one help file in a read-only box, with the window titled by the caption. The
 * second constructor also places the window at a given screen point.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SerialPortViewerAndTerminal
{
    /// <summary>
    /// Shows the text of one help file, read-only.
    /// </summary>
    public partial class HelpWindow : Form
    {
        public HelpWindow(string HelpFile, string HelpCaption)
        {
            InitializeComponent();

            this.Text = HelpCaption;
            // The empty check comes first, so an empty HelpFile gives the not-found text with
            // nothing after the colon.
            if (HelpFile != "" && File.Exists(HelpFile))
            {
                txtHelp.Text = File.ReadAllText(HelpFile);
            }
            else
            {
                txtHelp.Text = "Help file not found: " + HelpFile;
            }
        }

        public HelpWindow(string HelpFile, string HelpCaption, Point Location)
            : this(HelpFile, HelpCaption)
        {
            // Manual start position is needed for the Location set here to hold when the form is
            // shown.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = Location;
        }
    }
}
