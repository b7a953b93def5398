namespace SerialPortViewerAndTerminal
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.manualInputMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portList = new System.Windows.Forms.ListBox();
            this.portMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hexDataConsole = new SerialPortViewer.HexDataConsole();
            this.manualSending = new SerialPortViewerAndTerminal.ManualSending();
            this.timerPorts = new System.Windows.Forms.Timer(this.components);
            this.timerReceive = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualInputMenuItem,
            this.helpMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(900, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // manualInputMenuItem
            // 
            this.manualInputMenuItem.Name = "manualInputMenuItem";
            this.manualInputMenuItem.Size = new System.Drawing.Size(90, 20);
            this.manualInputMenuItem.Text = "Manual Input";
            this.manualInputMenuItem.Click += new System.EventHandler(this.manualInputMenuItem_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpMenuItem.Text = "Help";
            this.helpMenuItem.Click += new System.EventHandler(this.helpMenuItem_Click);
            // 
            // portList
            // 
            this.portList.ContextMenuStrip = this.portMenu;
            this.portList.Dock = System.Windows.Forms.DockStyle.Left;
            this.portList.Location = new System.Drawing.Point(0, 24);
            this.portList.Name = "portList";
            this.portList.Size = new System.Drawing.Size(220, 536);
            this.portList.TabIndex = 1;
            // 
            // portMenu
            // 
            this.portMenu.Name = "portMenu";
            this.portMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // hexDataConsole
            // 
            this.hexDataConsole.BackColor = System.Drawing.Color.Black;
            this.hexDataConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hexDataConsole.ForeColor = System.Drawing.Color.White;
            this.hexDataConsole.Location = new System.Drawing.Point(220, 24);
            this.hexDataConsole.Margin = new System.Windows.Forms.Padding(0);
            this.hexDataConsole.Name = "hexDataConsole";
            this.hexDataConsole.Size = new System.Drawing.Size(680, 536);
            this.hexDataConsole.TabIndex = 2;
            // 
            // manualSending
            // 
            this.manualSending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.manualSending.Location = new System.Drawing.Point(240, 380);
            this.manualSending.Name = "manualSending";
            this.manualSending.Size = new System.Drawing.Size(471, 164);
            this.manualSending.TabIndex = 3;
            this.manualSending.Click += new System.EventHandler(this.manualSending_Click);
            // 
            // timerPorts
            // 
            this.timerPorts.Enabled = true;
            this.timerPorts.Interval = 1000;
            this.timerPorts.Tick += new System.EventHandler(this.timerPorts_Tick);
            // 
            // timerReceive
            // 
            this.timerReceive.Enabled = true;
            this.timerReceive.Interval = 50;
            this.timerReceive.Tick += new System.EventHandler(this.timerReceive_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.manualSending);
            this.Controls.Add(this.hexDataConsole);
            this.Controls.Add(this.portList);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "Serial Port Viewer and Terminal";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem manualInputMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ListBox portList;
        private System.Windows.Forms.ContextMenuStrip portMenu;
        private SerialPortViewer.HexDataConsole hexDataConsole;
        private SerialPortViewerAndTerminal.ManualSending manualSending;
        private System.Windows.Forms.Timer timerPorts;
        private System.Windows.Forms.Timer timerReceive;
    }
}
