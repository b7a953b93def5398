namespace SerialPortViewerAndTerminal
{
    partial class ManualSending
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.hexSending = new System.Windows.Forms.Panel();
            this.showHelp = new System.Windows.Forms.Button();
            this.clearSend = new System.Windows.Forms.CheckBox();
            this.sendReturn = new System.Windows.Forms.CheckBox();
            this.HexOnly = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.closeHexSend = new System.Windows.Forms.Button();
            this.sendHex = new System.Windows.Forms.Button();
            this.txtHexSending = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.chkSendInterval = new System.Windows.Forms.CheckBox();
            this.timerSend = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.hexSending.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // hexSending
            // 
            this.hexSending.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hexSending.BackgroundImage = global::SerialPortViewerAndTerminal.Properties.Resources.lightbackround;
            this.hexSending.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hexSending.Controls.Add(this.chkSendInterval);
            this.hexSending.Controls.Add(this.textBox1);
            this.hexSending.Controls.Add(this.clearSend);
            this.hexSending.Controls.Add(this.sendReturn);
            this.hexSending.Controls.Add(this.HexOnly);
            this.hexSending.Controls.Add(this.sendHex);
            this.hexSending.Controls.Add(this.txtHexSending);
            this.hexSending.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.hexSending.Location = new System.Drawing.Point(1, 1);
            this.hexSending.Name = "hexSending";
            this.hexSending.Size = new System.Drawing.Size(470, 163);
            this.hexSending.TabIndex = 14;
            this.hexSending.Paint += new System.Windows.Forms.PaintEventHandler(this.hexSending_Paint);
            this.hexSending.MouseMove += new System.Windows.Forms.MouseEventHandler(this.hexSending_MouseMove);
            this.hexSending.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hexSending_MouseDown);
            this.hexSending.MouseUp += new System.Windows.Forms.MouseEventHandler(this.hexSending_MouseUp);
            // 
            // showHelp
            // 
            this.showHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showHelp.BackColor = System.Drawing.Color.Transparent;
            this.showHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.showHelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.showHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showHelp.Location = new System.Drawing.Point(428, 2);
            this.showHelp.Margin = new System.Windows.Forms.Padding(0);
            this.showHelp.Name = "showHelp";
            this.showHelp.Size = new System.Drawing.Size(14, 20);
            this.showHelp.TabIndex = 7;
            this.showHelp.Text = "?";
            this.showHelp.UseVisualStyleBackColor = false;
            this.showHelp.Click += new System.EventHandler(this.showHelp_Click);
            // 
            // clearSend
            // 
            this.clearSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clearSend.AutoSize = true;
            this.clearSend.BackColor = System.Drawing.Color.Transparent;
            this.clearSend.Checked = true;
            this.clearSend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.clearSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.clearSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearSend.Location = new System.Drawing.Point(284, 116);
            this.clearSend.Name = "clearSend";
            this.clearSend.Size = new System.Drawing.Size(85, 17);
            this.clearSend.TabIndex = 6;
            this.clearSend.Text = "Clear at send";
            this.clearSend.UseVisualStyleBackColor = false;
            // 
            // sendReturn
            // 
            this.sendReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sendReturn.AutoSize = true;
            this.sendReturn.BackColor = System.Drawing.Color.Transparent;
            this.sendReturn.Checked = true;
            this.sendReturn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sendReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sendReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sendReturn.Location = new System.Drawing.Point(284, 138);
            this.sendReturn.Name = "sendReturn";
            this.sendReturn.Size = new System.Drawing.Size(90, 17);
            this.sendReturn.TabIndex = 5;
            this.sendReturn.Text = "Send at return";
            this.sendReturn.UseVisualStyleBackColor = false;
            // 
            // HexOnly
            // 
            this.HexOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HexOnly.AutoSize = true;
            this.HexOnly.BackColor = System.Drawing.Color.Transparent;
            this.HexOnly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HexOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HexOnly.Location = new System.Drawing.Point(14, 116);
            this.HexOnly.Name = "HexOnly";
            this.HexOnly.Size = new System.Drawing.Size(66, 17);
            this.HexOnly.TabIndex = 4;
            this.HexOnly.Text = "Hex Only";
            this.HexOnly.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(26, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Manual Input:";
            // 
            // closeHexSend
            // 
            this.closeHexSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeHexSend.BackColor = System.Drawing.Color.Transparent;
            this.closeHexSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeHexSend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.closeHexSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeHexSend.Location = new System.Drawing.Point(449, 2);
            this.closeHexSend.Margin = new System.Windows.Forms.Padding(0);
            this.closeHexSend.Name = "closeHexSend";
            this.closeHexSend.Size = new System.Drawing.Size(14, 20);
            this.closeHexSend.TabIndex = 2;
            this.closeHexSend.Text = "x";
            this.closeHexSend.UseVisualStyleBackColor = false;
            this.closeHexSend.Click += new System.EventHandler(this.closeHexSend_Click);
            // 
            // sendHex
            // 
            this.sendHex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sendHex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sendHex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sendHex.Location = new System.Drawing.Point(380, 116);
            this.sendHex.Name = "sendHex";
            this.sendHex.Size = new System.Drawing.Size(75, 42);
            this.sendHex.TabIndex = 1;
            this.sendHex.Text = "Send";
            this.sendHex.UseVisualStyleBackColor = true;
            this.sendHex.Click += new System.EventHandler(this.sendHex_Click);
            // 
            // txtHexSending
            // 
            this.txtHexSending.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHexSending.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHexSending.Location = new System.Drawing.Point(14, 27);
            this.txtHexSending.Multiline = true;
            this.txtHexSending.Name = "txtHexSending";
            this.txtHexSending.Size = new System.Drawing.Size(441, 83);
            this.txtHexSending.TabIndex = 0;
            this.txtHexSending.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHexSending_KeyPress);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(216, 115);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(56, 20);
            this.textBox1.TabIndex = 8;
            this.textBox1.Text = "1000";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // chkSendInterval
            // 
            this.chkSendInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSendInterval.AutoSize = true;
            this.chkSendInterval.BackColor = System.Drawing.Color.Transparent;
            this.chkSendInterval.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkSendInterval.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendInterval.Location = new System.Drawing.Point(132, 116);
            this.chkSendInterval.Name = "chkSendInterval";
            this.chkSendInterval.Size = new System.Drawing.Size(83, 17);
            this.chkSendInterval.TabIndex = 9;
            this.chkSendInterval.Text = "Interval (ms):";
            this.chkSendInterval.UseVisualStyleBackColor = false;
            this.chkSendInterval.CheckedChanged += new System.EventHandler(this.chkSendInterval_CheckedChanged);
            // 
            // timerSend
            // 
            this.timerSend.Interval = 1000;
            this.timerSend.Tick += new System.EventHandler(this.timerSend_Tick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackgroundImage = global::SerialPortViewerAndTerminal.Properties.Resources.lightbackround;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.showHelp);
            this.panel1.Controls.Add(this.closeHexSend);
            this.panel1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 23);
            this.panel1.TabIndex = 10;
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.hexSending_MouseMove);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hexSending_MouseDown);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.hexSending_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::SerialPortViewerAndTerminal.Properties.Resources.keyboard;
            this.pictureBox1.Location = new System.Drawing.Point(3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 16);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // ManualSending
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.hexSending);
            this.Name = "ManualSending";
            this.Size = new System.Drawing.Size(471, 164);
            this.hexSending.ResumeLayout(false);
            this.hexSending.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button closeHexSend;
        private System.Windows.Forms.Panel hexSending;
        private System.Windows.Forms.Button sendHex;
        private System.Windows.Forms.TextBox txtHexSending;
        public System.Windows.Forms.CheckBox HexOnly;
        public System.Windows.Forms.CheckBox sendReturn;
        public System.Windows.Forms.CheckBox clearSend;
        private System.Windows.Forms.Button showHelp;
        public System.Windows.Forms.CheckBox chkSendInterval;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Timer timerSend;
      
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;


    }
}
