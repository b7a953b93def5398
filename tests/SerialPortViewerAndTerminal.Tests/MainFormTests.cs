/*
 * Drives a shown MainForm against a virtual serial port, with the test holding the other end of
 * the port as a SerialPort peer. A port is opened by clicking its entry in the port list's context
 * menu. Bytes go out through the ManualSending panel and are checked by reading what the peer
 * received. Incoming bytes are written to the peer and checked in the HexDataConsole. Some tests
 * remove the port's link or start socat to make a device appear and vanish.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using SerialPortViewer;
using Xunit;

namespace SerialPortViewerAndTerminal.Tests
{
    public class MainFormTests : IDisposable
    {
        private const string Title = "Serial Port Viewer and Terminal";
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh form and a freshly
        /// opened peer, and Dispose closes both.
        /// </summary>
        private MainForm form = new MainForm();
        private ListBox portList;
        private HexDataConsole console;
        private ManualSending manualSending;
        private SerialPort peer = Ui.OpenPeer();

        public MainFormTests()
        {
            // The form is shown before the lookups, so its windows exist while the tests pump
            // messages.
            form.Show();
            portList = Ui.Find<ListBox>(form, "portList");
            console = Ui.Find<HexDataConsole>(form, "hexDataConsole");
            manualSending = Ui.Find<ManualSending>(form, "manualSending");
        }

        public void Dispose()
        {
            form.Close();
            peer.Close();
        }

        /// <summary>
        /// Returns null when no item has this text, which the tests use both to wait for a port to
        /// appear and to check that it is gone.
        /// </summary>
        private ToolStripItem PortMenuItem(string text)
        {
            foreach (ToolStripItem item in portList.ContextMenuStrip.Items)
            {
                if (item.Text == text)
                {
                    return item;
                }
            }
            return null;
        }

        private void OpenVirtualPort()
        {
            // The menu can fill in after the form is shown, so the item is polled for. Opening a
            // port appends " - " and the port path to the title.
            Ui.WaitFor(() => PortMenuItem(Ui.Port + " [Serial Port]") != null);
            PortMenuItem(Ui.Port + " [Serial Port]").PerformClick();
            Assert.Equal(Title + " - " + Ui.Port, form.Text);
        }

        /// <summary>
        /// An empty result means nothing reached the peer within 300 ms.
        /// </summary>
        private byte[] Send(string text, bool hexOnly)
        {
            manualSending.HexOnly.Checked = hexOnly;
            manualSending.Text = text;
            Ui.Find<Button>(manualSending, "sendHex").PerformClick();
            return Ui.ReadPeer(peer, 300);
        }

        /// <summary>
        /// Removes the port's link, runs the action and puts the link back.
        /// </summary>
        private void WithoutPortLink(Action action)
        {
            // The link's target is saved to a file so the finally block can recreate the link,
            // even when an assertion inside the action fails.
            Ui.Run("sh", "-c 'readlink " + Ui.Port + " > /tmp/port-target && rm " + Ui.Port + "'");
            try
            {
                action();
            }
            finally
            {
                Ui.Run("sh", "-c 'ln -s $(cat /tmp/port-target) " + Ui.Port + "'");
            }
        }

        [Fact]
        public void ReceivedLinesShowInTheConsole()
        {
            Assert.True(portList.Items.Contains(Ui.Port + " [Serial Port]"));
            OpenVirtualPort();

            peer.Write("hello\r\nworld\r\n");
            // "hello\r\nworld\r\n" is 5 + 2 + 5 + 2 = 14 bytes.
            Ui.WaitFor(() => console.Data.Length == 14);
            // Forces a repaint before the displayed rows are read.
            Ui.Find<PictureBox>(console, "gui").Refresh();

            // Each line is five letters plus CR LF, so lines start at 0 and 7, and the start at 14
            // is the empty line after the last break.
            Assert.Equal(new[] { 0, 7, 14 }, console.AsciiLineStarts);
            string[] rows = Ui.Field<string[]>(console, "DataDisplayed");
            Assert.Equal(new[] { "hello", "world", "" }, new[] { rows[0], rows[1], rows[2] });
        }

        [Fact]
        public void ManualInputSendsTheParsedText()
        {
            OpenVirtualPort();
            manualSending.Text = "";
            // The first menu strip item shows the manual sending panel.
            Ui.Find<MenuStrip>(form, "menuStrip").Items[0].PerformClick();
            Assert.True(manualSending.Visible);

            // The escapes turn "AT\r\n" into 41 54 0D 0A, and a successful send empties the text
            // box.
            Assert.Equal(new byte[] { 0x41, 0x54, 0x0D, 0x0A }, Send("AT\\r\\n", false));
            Assert.Equal("", manualSending.Text);

            // With clearSend unchecked, the text stays in the box after a send.
            manualSending.clearSend.Checked = false;
            Assert.Equal(new byte[] { 0x41, 0x0A }, Send("41 0a", true));
            Assert.Equal("41 0a", manualSending.Text);
            Assert.Equal(new byte[] { 0x41, 0x0A }, Send("0x41 0xZZ 0x0A", true));
        }

        [Fact]
        public void SendErrorsShowAMessageAndSendNothing()
        {
            Ui.Find<MenuStrip>(form, "menuStrip").Items[0].PerformClick();
            byte[] received = null;
            // No port is open yet, so the send shows one box captioned "Send" and the peer gets
            // nothing.
            Assert.Equal(new[] { "Send" }, Ui.CloseMessageBoxes(() => received = Send("AT", false)));
            Assert.Empty(received);

            OpenVirtualPort();
            // Both texts are rejected by the parser, each with its own "Send" box, and rejected
            // text is left in the box.
            Assert.Equal(new[] { "Send", "Send" }, Ui.CloseMessageBoxes(() =>
            {
                received = Send("\\x4", false);
                received = Send("\\300", false);
            }));
            Assert.Empty(received);
            Assert.Equal("\\300", manualSending.Text);
        }

        [Fact]
        public void IntervalSendingRepeatsUntilASendFails()
        {
            Ui.Find<MenuStrip>(form, "menuStrip").Items[0].PerformClick();
            // The interval is set before the repeat starts, and the text to send is the single
            // byte 'P'.
            Ui.Find<TextBox>(manualSending, "textBox1").Text = "200";
            manualSending.Text = "P";
            // With no port open one box comes, and Interval is switched off.
            Assert.Equal(new[] { "Send" }, Ui.CloseMessageBoxes(() =>
            {
                // Checking the box starts the repeat, and the first failing send unchecks it
                // again.
                manualSending.chkSendInterval.Checked = true;
                Ui.Pump(1000);
            }));
            Assert.False(manualSending.chkSendInterval.Checked);

            OpenVirtualPort();
            manualSending.chkSendInterval.Checked = true;
            byte[] received = Ui.ReadPeer(peer, 1000);
            // Each send is one 'P' byte, so the byte count equals the number of repeats.
            Assert.True(received.Length >= 3, "sent " + received.Length + " times");
            Assert.All(received, b => Assert.Equal((byte)'P', b));
            Assert.True(manualSending.chkSendInterval.Checked);

            // Rejected text stops the repeat too.
            Assert.Equal(new[] { "Send" }, Ui.CloseMessageBoxes(() =>
            {
                // Changing the text to an invalid escape makes the next tick fail.
                manualSending.Text = "\\x4";
                Ui.Pump(1000);
            }));
            Assert.False(manualSending.chkSendInterval.Checked);
        }

        [Fact]
        public void FormFeedFromThePeerClearsTheConsole()
        {
            Assert.True(console.formFeed.Available);
            Assert.True(console.backSpace.Available);
            Assert.False(console.tabulator.Available);
            OpenVirtualPort();
            // After this click, a received \f empties the console before the bytes that follow, so
            // "abc" then "\fde" leaves two bytes.
            console.formFeed.PerformClick();

            peer.Write("abc");
            Ui.WaitFor(() => console.Data.Length == 3);
            peer.Write("\fde");
            Ui.WaitFor(() => console.Data.Length == 2);
            Assert.Equal("de", Encoding.ASCII.GetString(console.Data));
        }

        [Fact]
        public void RemovedPortIsDroppedAndClosed()
        {
            OpenVirtualPort();
            // Once the link is gone, the entry leaves the list and the menu, and the title returns
            // to the bare title because the port was closed.
            WithoutPortLink(() =>
            {
                Ui.WaitFor(() => !portList.Items.Contains(Ui.Port + " [Serial Port]"));
                Assert.Null(PortMenuItem(Ui.Port + " [Serial Port]"));
                Assert.Equal(Title, form.Text);
            });
        }

        [Fact]
        public void DeviceThatGoesAwayWhileOpenIsClosedAndCanBeOpenedAgain()
        {
            // A separate path lets this device be created and destroyed without touching the
            // shared virtual port. The second round checks that a vanished port can be found and
            // opened again.
            string port = "/dev/ttyACM92";
            for (int round = 0; round < 2; round++)
            {
                // socat creates two linked pseudo-terminals, one at the port path and one at
                // /tmp/peer92, so bytes written to the latter arrive at the form.
                Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=/tmp/peer92") { UseShellExecute = false });
                try
                {
                    Ui.WaitFor(() => PortMenuItem(port + " [Serial Port]") != null);
                    PortMenuItem(port + " [Serial Port]").PerformClick();
                    Assert.Equal(Title + " - " + port, form.Text);
                    // Cleared so the check sees only this round's bytes.
                    console.ClearData();
                    Ui.Run("sh", "-c 'printf abc > /tmp/peer92'");
                    Ui.WaitFor(() => Encoding.ASCII.GetString(console.Data) == "abc");
                }
                finally
                {
                    // Killing socat removes the device while it is open, and the form must notice
                    // this, close the port and drop its entry.
                    Ui.Run("kill", socat.Id.ToString());
                }
                Ui.WaitFor(() => form.Text == Title && PortMenuItem(port + " [Serial Port]") == null);
                Assert.False(portList.Items.Contains(port + " [Serial Port]"));
            }
        }

        [Fact]
        public void PortThatCannotBeOpenedShowsTheErrorAndStaysClosed()
        {
            Ui.WaitFor(() => PortMenuItem(Ui.Port + " [Serial Port]") != null);
            // The item is taken before the link is removed, because it leaves the menu afterwards.
            // Clicking it then fails with a box captioned "Open " plus the path.
            ToolStripItem item = PortMenuItem(Ui.Port + " [Serial Port]");
            WithoutPortLink(() =>
            {
                Assert.Equal(new[] { "Open " + Ui.Port }, Ui.CloseMessageBoxes(() => item.PerformClick()));
                Assert.Equal(Title, form.Text);
            });
        }

        [Fact]
        public void UsbPortIsDescribedByItsByIdLink()
        {
            // A port reached through a /dev/serial/by-id link is labelled with that link's name,
            // without the "usb-" prefix and the trailing serial and interface parts, and with
            // underscores as spaces.
            string link = "/dev/serial/by-id/usb-ARM_DAPLink_CMSIS-DAP_0001-if01";
            Ui.Run("sh", "-c 'mkdir -p /dev/serial/by-id && ln -sf " + Ui.Port + " " + link + "'");
            try
            {
                // The form is built after the link exists and is checked without waiting, so the
                // list is filled while the form is constructed.
                using (MainForm usbForm = new MainForm())
                {
                    ListBox list = Ui.Find<ListBox>(usbForm, "portList");
                    Assert.True(list.Items.Contains(Ui.Port + " [ARM DAPLink CMSIS-DAP]"));
                }
            }
            finally
            {
                // The -p option with --ignore-fail-on-non-empty removes the created directories
                // only where they are left empty.
                Ui.Run("sh", "-c 'rm " + link + " && rmdir --ignore-fail-on-non-empty -p /dev/serial/by-id'");
            }
        }
    }
}
