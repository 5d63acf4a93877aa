namespace NewServerParameters
{
    partial class MainWindow
    {
        private void InitializeComponent()
        {
            this.ipScanRangeUserControl = new NewServerParameters.UserControls.IpScanRangeUserControl();
            this.usbUserControl = new NewServerParameters.UserControls.UsbUserControl();
            this.SuspendLayout();
            // 
            // ipScanRangeUserControl
            // 
            this.ipScanRangeUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ipScanRangeUserControl.Name = "ipScanRangeUserControl";
            this.ipScanRangeUserControl.Size = new System.Drawing.Size(613, 354);
            this.ipScanRangeUserControl.TabIndex = 0;
            // 
            // usbUserControl
            // 
            this.usbUserControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usbUserControl.Name = "usbUserControl";
            this.usbUserControl.Size = new System.Drawing.Size(409, 120);
            this.usbUserControl.TabIndex = 1;
            // 
            // MainWindow
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.ipScanRangeUserControl);
            this.Controls.Add(this.usbUserControl);
            this.Name = "MainWindow";
            this.ResumeLayout(false);

        }

        private NewServerParameters.UserControls.IpScanRangeUserControl ipScanRangeUserControl;
        private NewServerParameters.UserControls.UsbUserControl usbUserControl;
    }
}
