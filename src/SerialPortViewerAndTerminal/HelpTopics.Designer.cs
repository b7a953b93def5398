namespace SerialPortViewerAndTerminal
{
    partial class HelpTopics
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
            this.lstTopics = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstTopics
            // 
            this.lstTopics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTopics.Location = new System.Drawing.Point(0, 0);
            this.lstTopics.Name = "lstTopics";
            this.lstTopics.Size = new System.Drawing.Size(200, 300);
            this.lstTopics.TabIndex = 0;
            this.lstTopics.SelectedIndexChanged += new System.EventHandler(this.lstTopics_SelectedIndexChanged);
            // 
            // HelpTopics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 300);
            this.Controls.Add(this.lstTopics);
            this.Name = "HelpTopics";
            this.ShowInTaskbar = false;
            this.Text = "Help Topics";
            this.Load += new System.EventHandler(this.HelpTopics_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstTopics;
    }
}
