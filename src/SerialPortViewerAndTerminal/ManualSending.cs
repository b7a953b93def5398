/*
 * A movable panel for typing text to send, hidden and disabled until Show is called. Every send
 * path calls base.OnClick, so a subscriber to the control's Click event does the sending and reads
 * the text through the Text property. The send paths are the Send button, Enter while Send at
 * return is checked, and each timer tick while interval sending is on. The control's own OnClick
 * is left empty, so a plain click on it raises nothing. Dragging either panel moves the whole
 * control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SerialPortViewerAndTerminal
{
    public partial class ManualSending : UserControl
    {
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public HelpData HelpParameter { get; set; }
        public Point CursorStart;
        public Point OldLocation;
        public bool MouseIsDown;

        public ManualSending()
        {
            InitializeComponent();

            HelpParameter = new HelpData();
            this.Enabled = false;
            this.Visible = false;
        }
        
        private void closeHexSend_Click(object sender, EventArgs e)
        {
            
            // Stops interval sending so a hidden control raises no further Click events.
            timerSend.Enabled = false;
            this.Enabled = false;
            this.Visible = false;
        }

        /// <summary>
        /// Because this hides Control.Show rather than overriding it, a call through a
        /// Control-typed reference skips the enabling and focusing.
        /// </summary>
        public new void Show()
        {
            this.Enabled = true;
            this.Visible = true;
            txtHexSending.Select();
        }

        private void hexSending_MouseDown(object sender, MouseEventArgs e)
        {
            // Screen coordinates are used so the offset does not shift as the control moves under
            // the pointer.
            CursorStart = Cursor.Position;
            OldLocation = this.Location;
            MouseIsDown = true;
        }

        private void hexSending_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseIsDown == false) return;
            Point newLocation = new Point();
            // If the control starts at (100, 50) and the cursor is pressed at (300, 200), moving
            // the cursor to (310, 195) places the control at (110, 45).
            newLocation.X = OldLocation.X + (Cursor.Position.X - CursorStart.X);
            newLocation.Y = OldLocation.Y + (Cursor.Position.Y - CursorStart.Y);
            this.Location = newLocation;
        }

        private void hexSending_MouseUp(object sender, MouseEventArgs e)
        {
            MouseIsDown = false;
        }

        private void sendHex_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
        }


        public override string Text
        {
            set
            {
                this.txtHexSending.Text = value;
            }
            get
            {
                return this.txtHexSending.Text;
            }
        }

        protected override void OnClick(EventArgs e)
        {            
        }

        private void txtHexSending_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking Enter handled keeps the multiline box from inserting a line break.
            if ((e.KeyChar == (char)Keys.Enter) && (sendReturn.Checked == true))
            {
                sendHex_Click(sender, e);
                e.Handled = true;
            }
        }

        private void showHelp_Click(object sender, EventArgs e)
        {
            HelpView.Show(this.HelpParameter);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            int interval;
            // Only positive whole numbers take effect; "0", "-5" or "abc" leave the previous
            // interval, which starts at 1000 ms.
            if (int.TryParse(textBox1.Text, out interval) && interval > 0)
                timerSend.Interval = interval;
        }

        private void chkSendInterval_CheckedChanged(object sender, EventArgs e)
        {
            // Starting interval sending unchecks Clear at send, and stopping it does not check it
            // again.
            if (chkSendInterval.Checked) clearSend.Checked = false;
            timerSend.Enabled = chkSendInterval.Checked;
        }

        private void timerSend_Tick(object sender, EventArgs e)
        {
            base.OnClick(e);
        }

        private void hexSending_Paint(object sender, PaintEventArgs e)
        {
            // Eight points cut each corner by three or four pixels. They use the size of the whole
            // control, not the panel, and the resulting region clips the control itself on every
            // paint of the panel.
            Point[] edgePoints = new Point[]{
                            new Point(0, 3),
                            new Point(3, 0),
                            new Point(this.Width-4,0),
                            new Point(this.Width, 3),

                            new Point(this.Width, this.Height-4),
                            new Point(this.Width-4, this.Height),
                            new Point(3,this.Height),
                            new Point(0,this.Height-3),
			    };


            // The path and the region that is replaced are released at once.
            using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                Region oldRegion = this.Region;
                path.AddPolygon(edgePoints);
                this.Region = new Region(path);
                if (oldRegion != null) oldRegion.Dispose();
            }
        }
    }
}
