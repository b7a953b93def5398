/*
 * Opens help windows. HelpData holds a help file and caption that start as empty strings rather
 * than null. The string overloads of HelpView.Show share the static helpWin, closing the window
 * they opened last before opening a new one. Show(HelpData) and ShowTopics open a new HelpTopics
 * window on every call and keep no reference to it.
 */
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using SerialPortViewerAndTerminal.Properties;

namespace SerialPortViewerAndTerminal
{
    public class HelpData
    {
        public string HelpFile { get; set; }
        public string HelpCaption { get; set; }

        public HelpData()
        {
            this.HelpFile = "";
            this.HelpCaption = "";
        }
    }

    public static class HelpView
    {
        public static HelpWindow helpWin;

        public static void Show(HelpData HelpParameters)
        {
            // Only HelpFile is passed on; HelpCaption is not used here.
            HelpTopics hWin = new HelpTopics(HelpParameters.HelpFile);
            hWin.Show();
        }

        /// <summary>
        /// Displays a help topic in a help window at the given location
        /// </summary>
        public static void Show(string HelpFile, string HelpCaption, Point Location)
        {
            if (helpWin != null)
            {
                helpWin.Close();
                helpWin = null;
            }
            helpWin = new HelpWindow(HelpFile, HelpCaption, Location);
            helpWin.Show();
        }

        /// <summary>
        /// Displays a help topic in a help window
        /// </summary>
        public static void Show(string HelpFile, string HelpCaption)
        {
            if (helpWin != null)
            {
                helpWin.Close();
                helpWin = null;
            }
            helpWin = new HelpWindow(HelpFile, HelpCaption);
            helpWin.Show();
        }

        public static void ShowTopics()
        {
            HelpTopics hWin = new HelpTopics();
            hWin.Show();
        }        
    }
}
