/*
 * Drives MainForm's menus and the help forms through the UI and inspects the static
 * HelpView.helpWin. CloseAll closes every open form and resets that static field, so no help
 * window carries over from one test to the next.
 */
using System.Windows.Forms;
using Xunit;

namespace SerialPortViewerAndTerminal.Tests
{
    public class HelpTests
    {
        private static HelpTopics OpenTopics()
        {
            foreach (Form form in Ui.ToList(Application.OpenForms))
            {
                if (form is HelpTopics)
                {
                    return (HelpTopics)form;
                }
            }
            return null;
        }

        private static void CloseAll()
        {
            // Closing a form removes it from OpenForms, so the loop runs over a list built
            // beforehand.
            foreach (Form form in Ui.ToList(Application.OpenForms))
            {
                form.Close();
            }
            // The next test may assert that no help window exists, so the static field is reset
            // here.
            HelpView.helpWin = null;
        }

        [Fact]
        public void ManualInputHelpShowsItsTopicBesideTheTopics()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                // Item 0 is Manual Input in the designer's order; clicking it shows the
                // manualSending control before its showHelp button is clicked.
                Ui.Find<MenuStrip>(main, "menuStrip").Items[0].PerformClick();
                Ui.Find<Button>(main, "showHelp").PerformClick();
                // Pumps messages for 200 ms so the newly shown forms finish loading.
                Ui.Pump(200);

                HelpTopics topics = OpenTopics();
                Assert.NotNull(topics);
                Assert.Equal("Manual Input", HelpView.helpWin.Text);
                Assert.Contains("Hex Only", Ui.Find<TextBox>(HelpView.helpWin, "txtHelp").Text);
                // The help window must open with its left edge on the topics list's right edge.
                Assert.Equal(topics.Right, HelpView.helpWin.Left);
                CloseAll();
            }
        }

        [Fact]
        public void ChoosingATopicReplacesTheOpenHelpWindow()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                // Item 1 is Help, which opens the topics list with no topic chosen.
                Ui.Find<MenuStrip>(main, "menuStrip").Items[1].PerformClick();
                Ui.Pump(200);
                HelpTopics topics = OpenTopics();
                ListBox list = Ui.Find<ListBox>(topics, "lstTopics");
                Assert.Equal(-1, list.SelectedIndex);
                Assert.Null(HelpView.helpWin);

                list.SelectedIndex = list.Items.IndexOf("Manual Input");
                HelpWindow first = HelpView.helpWin;
                // Setting -1 in between makes the next assignment a real change; setting the same
                // index twice would not raise SelectedIndexChanged.
                list.SelectedIndex = -1;
                list.SelectedIndex = list.Items.IndexOf("Manual Input");
                // The second selection must dispose the first window rather than stack another
                // one.
                Assert.True(first.IsDisposed);
                Assert.Equal("Manual Input", HelpView.helpWin.Text);
                CloseAll();
            }
        }

        [Fact]
        public void MissingHelpFileIsSaidInTheWindow()
        {
            // A path that does not exist takes HelpWindow's not-found branch.
            using (HelpWindow window = new HelpWindow("/nonexistent/help.txt", "Missing"))
            {
                Assert.StartsWith("Help file not found", Ui.Find<TextBox>(window, "txtHelp").Text);
            }
        }
    }
}
