namespace NewServerParameters.UserControls
{
    partial class UsbUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cb_USB = new System.Windows.Forms.ComboBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cb_USB
            // 
            this.cb_USB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_USB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_USB.FormattingEnabled = true;
            this.cb_USB.Location = new System.Drawing.Point(44, 0);
            this.cb_USB.Margin = new System.Windows.Forms.Padding(4);
            this.cb_USB.Name = "cb_USB";
            this.cb_USB.Size = new System.Drawing.Size(97, 24);
            this.cb_USB.TabIndex = 0;
            // 
            // labelPort
            // 
            this.labelPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(3, 3);
            this.labelPort.Margin = new System.Windows.Forms.Padding(3);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(34, 17);
            this.labelPort.TabIndex = 3;
            this.labelPort.Text = "Port";
            // 
            // UsbUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_USB);
            this.Controls.Add(this.labelPort);
            this.Name = "UsbUserControl";
            this.Size = new System.Drawing.Size(409, 120);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cb_USB;
        private System.Windows.Forms.Label labelPort;
    }
}
