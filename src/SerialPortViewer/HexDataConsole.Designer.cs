namespace SerialPortViewer {
    partial class HexDataConsole {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyASCIIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.enableMixedView = new System.Windows.Forms.ToolStripMenuItem();
            this.lineBreakInMixedViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formFeed = new System.Windows.Forms.ToolStripMenuItem();
            this.backSpace = new System.Windows.Forms.ToolStripMenuItem();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gui = new System.Windows.Forms.PictureBox();
            this.timerCursorBlink = new System.Windows.Forms.Timer(this.components);
            this.tabulator = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gui)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.copyASCIIToolStripMenuItem,
            this.toolStripSeparator1,
            this.enableMixedView,
            this.lineBreakInMixedViewToolStripMenuItem,
            this.formFeed,
            this.backSpace,
            this.tabulator});
            this.contextMenu.Name = "contextMenuStrip1";
            this.contextMenu.Size = new System.Drawing.Size(191, 186);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.copyToolStripMenuItem.Text = "Copy (Hex)";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // copyASCIIToolStripMenuItem
            // 
            this.copyASCIIToolStripMenuItem.Name = "copyASCIIToolStripMenuItem";
            this.copyASCIIToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.copyASCIIToolStripMenuItem.Text = "Copy (ASCII)";
            this.copyASCIIToolStripMenuItem.Click += new System.EventHandler(this.copyASCIIToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // enableMixedView
            // 
            this.enableMixedView.Name = "enableMixedView";
            this.enableMixedView.Size = new System.Drawing.Size(190, 22);
            this.enableMixedView.Text = "Mixed View";
            this.enableMixedView.Click += new System.EventHandler(this.enableMixedView_Click);
            // 
            // lineBreakInMixedViewToolStripMenuItem
            // 
            this.lineBreakInMixedViewToolStripMenuItem.CheckOnClick = true;
            this.lineBreakInMixedViewToolStripMenuItem.Name = "lineBreakInMixedViewToolStripMenuItem";
            this.lineBreakInMixedViewToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.lineBreakInMixedViewToolStripMenuItem.Text = "Line Break in Mixed View";
            this.lineBreakInMixedViewToolStripMenuItem.CheckedChanged += new System.EventHandler(this.lineBreakInMixedViewToolStripMenuItem_CheckedChanged);
            // 
            // formFeed
            // 
            this.formFeed.CheckOnClick = true;
            this.formFeed.Name = "formFeed";
            this.formFeed.Size = new System.Drawing.Size(190, 22);
            this.formFeed.Text = "Form Feed (\\f)";
            this.formFeed.CheckedChanged += new System.EventHandler(this.formFeed_CheckedChanged);
            // 
            // backSpace
            // 
            this.backSpace.CheckOnClick = true;
            this.backSpace.Name = "backSpace";
            this.backSpace.Size = new System.Drawing.Size(190, 22);
            this.backSpace.Text = "Backspace (\\b)";
            this.backSpace.Click += new System.EventHandler(this.backSpace_Click);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new System.Drawing.Point(649, 0);
            this.vScrollBar1.Maximum = 0;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 453);
            this.vScrollBar1.TabIndex = 1;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.gui);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(643, 450);
            this.panel1.TabIndex = 2;
            // 
            // gui
            // 
            this.gui.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gui.BackColor = System.Drawing.Color.Transparent;
            this.gui.ContextMenuStrip = this.contextMenu;
            this.gui.Location = new System.Drawing.Point(-2, -2);
            this.gui.Margin = new System.Windows.Forms.Padding(0);
            this.gui.Name = "gui";
            this.gui.Size = new System.Drawing.Size(654, 454);
            this.gui.TabIndex = 0;
            this.gui.TabStop = false;
            this.gui.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gui_MouseMove);
            this.gui.Resize += new System.EventHandler(this.gui_Resize);
            this.gui.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gui_MouseDown);
            this.gui.Paint += new System.Windows.Forms.PaintEventHandler(this.gui_Paint);
            this.gui.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gui_MouseUp);
            // 
            // timerCursorBlink
            // 
            this.timerCursorBlink.Enabled = true;
            this.timerCursorBlink.Interval = 500;
            this.timerCursorBlink.Tick += new System.EventHandler(this.timerCursorBlink_Tick);
            // 
            // tabulator
            // 
            this.tabulator.CheckOnClick = true;
            this.tabulator.Name = "tabulator";
            this.tabulator.Size = new System.Drawing.Size(190, 22);
            this.tabulator.Text = "Tabulator (\\t)";
            this.tabulator.Visible = false;
            // 
            // HexDataConsole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.vScrollBar1);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "HexDataConsole";
            this.Size = new System.Drawing.Size(668, 453);
            this.Load += new System.EventHandler(this.HexDataConsole_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gui_MouseMove);
            this.contextMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gui)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableMixedView;
        private System.Windows.Forms.ToolStripMenuItem copyASCIIToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox gui;
        public System.Windows.Forms.VScrollBar vScrollBar1;
        public System.Windows.Forms.ContextMenuStrip contextMenu;
        public System.Windows.Forms.ToolStripMenuItem formFeed;
        public System.Windows.Forms.ToolStripMenuItem lineBreakInMixedViewToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem backSpace;
        private System.Windows.Forms.Timer timerCursorBlink;
        public System.Windows.Forms.ToolStripMenuItem tabulator;
    }
}
