using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SerialPortViewerAndTerminal
{
    /// <summary>
    /// Lists one topic for each file of the Help folder beside the program.
    /// </summary>
    public partial class HelpTopics : Form
    {
        private string[] topicFiles;
        private string chosenFile;

        /// <summary>
        /// The Help folder that ships beside the program.
        /// </summary>
        public static string HelpFolder
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help");
            }
        }

        public HelpTopics()
            : this("")
        {
        }

        /// <summary>
        /// Opens with the topic of HelpFile chosen; an empty HelpFile chooses none.
        /// </summary>
        public HelpTopics(string HelpFile)
        {
            InitializeComponent();

            chosenFile = HelpFile;
            topicFiles = Directory.GetFiles(HelpFolder);
            Array.Sort(topicFiles);
            foreach (string file in topicFiles)
            {
                lstTopics.Items.Add(Path.GetFileNameWithoutExtension(file));
            }
        }

        private void HelpTopics_Load(object sender, EventArgs e)
        {
            lstTopics.SelectedIndex = Array.IndexOf(topicFiles, chosenFile);
        }

        private void lstTopics_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstTopics.SelectedIndex >= 0)
            {
                HelpView.Show(topicFiles[lstTopics.SelectedIndex], (string)lstTopics.SelectedItem, new Point(this.Right, this.Top));
            }
        }
    }
}
