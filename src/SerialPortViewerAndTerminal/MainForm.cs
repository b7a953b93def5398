/*
 * Keeps one ComPortLink for each serial port name, refreshed each second by timerPorts. A link's
 * menu item opens its port, and at most one port is open at a time: openPort and openLink are set
 * together in OpenPort and cleared together in ClosePort. While a port is open, timerReceive polls
 * it every 50 ms and passes the bytes to hexDataConsole. A Click from manualSending parses its
 * text and writes it to the open port. The title shows the open port's short name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using SerialPortViewer;

namespace SerialPortViewerAndTerminal
{
    public partial class MainForm : Form
    {
        private const string Title = "Serial Port Viewer and Terminal";

        /// <summary>
        /// One link for each name that SerialPort.GetPortNames lists.
        /// </summary>
        private Dictionary<string, ComPortLink> portLinks = new Dictionary<string, ComPortLink>();
        /// <summary>
        /// Null exactly when openPort is null; UpdatePorts compares it with a dropped link to
        /// decide whether to close the port.
        /// </summary>
        private ComPortLink openLink;
        private SerialPort openPort;

        public MainForm()
        {
            InitializeComponent();

            manualSending.HelpParameter.HelpFile = Path.Combine(HelpTopics.HelpFolder, "Manual Input.txt");
            manualSending.HelpParameter.HelpCaption = "Manual Input";
            // Called once here so the list is filled before the first one-second tick.
            UpdatePorts();
        }

        private void timerPorts_Tick(object sender, EventArgs e)
        {
            UpdatePorts();
        }

        /// <summary>
        /// Drops the links whose port is gone and adds a link for each new port.
        /// </summary>
        private void UpdatePorts()
        {
            // Loops over a copy because removing from portLinks while enumerating it would throw
            // InvalidOperationException.
            foreach (KeyValuePair<string, ComPortLink> entry in new List<KeyValuePair<string, ComPortLink>>(portLinks))
            {
                // A link whose Update returns false is removed, and if it belongs to the open
                // port, that port is closed as well.
                if (!entry.Value.Update())
                {
                    portLinks.Remove(entry.Key);
                    if (entry.Value == openLink)
                    {
                        ClosePort();
                    }
                }
            }
            foreach (string port in SerialPort.GetPortNames())
            {
                // Existing names are skipped, so a port keeps the same link across ticks.
                if (!portLinks.ContainsKey(port))
                {
                    portLinks.Add(port, new ComPortLink(port, portList, portMenu, portMenuItem_Click));
                }
            }
        }

        private void portMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ComPortLink link in portLinks.Values)
            {
                // Matches by reference against each link's menu item and stops at the first match.
                if (link.MenuItem == sender)
                {
                    OpenPort(link);
                    break;
                }
            }
        }

        /// <summary>
        /// Closes the open port, then opens the port of the link at its defaults.
        /// </summary>
        private void OpenPort(ComPortLink link)
        {
            // Closing first means a failed open leaves no port open. For example, with COM3 open,
            // a failed open of COM4 leaves both closed and the title reset to Title.
            ClosePort();
            SerialPort port = new SerialPort(link.Information.ShortName);
            try
            {
                port.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Open " + link.Information.ShortName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            openPort = port;
            openLink = link;
            this.Text = Title + " - " + link.Information.ShortName;
        }

        private void ClosePort()
        {
            // Does nothing when no port is open, so it can be called freely before an open.
            if (openPort != null)
            {
                openPort.Close();
                openPort = null;
                openLink = null;
                this.Text = Title;
            }
        }

        /// <summary>
        /// Mono raises no DataReceived, so the open port is polled. The timer stops while the
        /// console takes the data, because AddData runs Application.DoEvents. A read that fails,
        /// as on a device that is gone, closes the port.
        /// </summary>
        private void timerReceive_Tick(object sender, EventArgs e)
        {
            byte[] buffer;
            try
            {
                // BytesToRead is read inside the try because it can throw once the device is gone.
                if (openPort == null || openPort.BytesToRead == 0)
                {
                    return;
                }
                // Read may return fewer bytes than were available, so the buffer is trimmed to the
                // count. If 12 bytes are available and Read returns 10, AddData gets 10 bytes.
                buffer = new byte[openPort.BytesToRead];
                int read = openPort.Read(buffer, 0, buffer.Length);
                Array.Resize(ref buffer, read);
            }
            catch (Exception)
            {
                ClosePort();
                return;
            }
            timerReceive.Stop();
            hexDataConsole.AddData(buffer);
            timerReceive.Start();
        }

        /// <summary>
        /// ManualSending raises Click as a send request.
        /// </summary>
        private void manualSending_Click(object sender, EventArgs e)
        {
            if (openPort == null)
            {
                // Both failure paths uncheck chkSendInterval before showing the error and return
                // before the clear step, so the text stays in the box.
                manualSending.chkSendInterval.Checked = false;
                MessageBox.Show("No port is open.", "Send", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // HexOnly chooses the parser. A parse exception is caught below, just as a write
                // failure is.
                byte[] data = manualSending.HexOnly.Checked ? HexParsing.ParseHexOnlyString(manualSending.Text) : HexParsing.ParseString(manualSending.Text);
                openPort.Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                manualSending.chkSendInterval.Checked = false;
                MessageBox.Show(ex.Message, "Send", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only after a successful write.
            if (manualSending.clearSend.Checked)
            {
                manualSending.Text = "";
            }
        }

        private void manualInputMenuItem_Click(object sender, EventArgs e)
        {
            manualSending.Show();
        }

        private void helpMenuItem_Click(object sender, EventArgs e)
        {
            HelpView.ShowTopics();
        }
    }
}
