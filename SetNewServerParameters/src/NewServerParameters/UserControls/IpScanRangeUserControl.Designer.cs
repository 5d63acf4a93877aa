namespace NewServerParameters.UserControls
{
    partial class IpScanRangeUserControl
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
            this.components = new System.ComponentModel.Container();
            this.labelPort = new System.Windows.Forms.Label();
            this.labelStartIp = new System.Windows.Forms.Label();
            this.labelEndIp = new System.Windows.Forms.Label();
            this.nud_Port = new System.Windows.Forms.NumericUpDown();
            this.btn_scan = new System.Windows.Forms.Button();
            this.btn_clear = new System.Windows.Forms.Button();
            this.detectedInvertersGrid = new System.Windows.Forms.DataGridView();
            this.inverterScanRecordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelInverters = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.labelScanning = new System.Windows.Forms.Label();
            this.progressBarScanning = new System.Windows.Forms.ProgressBar();
            this.ipAddressUserControl2 = new NewServerParameters.UserControls.IpAddressUserControl();
            this.ipAddressUserControl1 = new NewServerParameters.UserControls.IpAddressUserControl();
            this.checkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.iPAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.portDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inverterTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compatibilityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firmwareDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.detectedInvertersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inverterScanRecordBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(5, 92);
            this.labelPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(34, 17);
            this.labelPort.TabIndex = 5;
            this.labelPort.Text = "Port";
            // 
            // labelStartIp
            // 
            this.labelStartIp.AutoSize = true;
            this.labelStartIp.Location = new System.Drawing.Point(5, 11);
            this.labelStartIp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartIp.Name = "labelStartIp";
            this.labelStartIp.Size = new System.Drawing.Size(54, 17);
            this.labelStartIp.TabIndex = 2;
            this.labelStartIp.Text = "Start IP";
            // 
            // labelEndIp
            // 
            this.labelEndIp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEndIp.AutoSize = true;
            this.labelEndIp.Location = new System.Drawing.Point(5, 59);
            this.labelEndIp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEndIp.Name = "labelEndIp";
            this.labelEndIp.Size = new System.Drawing.Size(49, 17);
            this.labelEndIp.TabIndex = 2;
            this.labelEndIp.Text = "End IP";
            // 
            // nud_Port
            // 
            this.nud_Port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nud_Port.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_Port.Value = new decimal(new int[] {
            21062,
            0,
            0,
            0});
            this.nud_Port.Location = new System.Drawing.Point(85, 89);
            this.nud_Port.Margin = new System.Windows.Forms.Padding(4);
            this.nud_Port.Name = "nud_Port";
            this.nud_Port.Size = new System.Drawing.Size(121, 24);
            this.nud_Port.TabIndex = 4;
            // 
            // btn_scan
            // 
            this.btn_scan.AutoSize = true;
            this.btn_scan.Location = new System.Drawing.Point(3, 315);
            this.btn_scan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_scan.Name = "btn_scan";
            this.btn_scan.Padding = new System.Windows.Forms.Padding(5);
            this.btn_scan.Size = new System.Drawing.Size(93, 37);
            this.btn_scan.TabIndex = 3;
            this.btn_scan.Text = "Scan";
            this.btn_scan.UseVisualStyleBackColor = true;
            this.btn_scan.Click += new System.EventHandler(this.btn_scan_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.AutoSize = true;
            this.btn_clear.Location = new System.Drawing.Point(102, 315);
            this.btn_clear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Padding = new System.Windows.Forms.Padding(5);
            this.btn_clear.Size = new System.Drawing.Size(93, 37);
            this.btn_clear.TabIndex = 3;
            this.btn_clear.Text = "Clear";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // detectedInvertersGrid
            // 
            this.detectedInvertersGrid.AllowUserToAddRows = false;
            this.detectedInvertersGrid.AllowUserToDeleteRows = false;
            this.detectedInvertersGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detectedInvertersGrid.AutoGenerateColumns = false;
            this.detectedInvertersGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.detectedInvertersGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.detectedInvertersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.detectedInvertersGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkbox,
            this.iPAddressDataGridViewTextBoxColumn,
            this.portDataGridViewTextBoxColumn,
            this.serialDataGridViewTextBoxColumn,
            this.inverterTypeDataGridViewTextBoxColumn,
            this.compatibilityDataGridViewTextBoxColumn,
            this.firmwareDataGridViewTextBoxColumn});
            this.detectedInvertersGrid.DataSource = this.inverterScanRecordBindingSource;
            this.detectedInvertersGrid.Location = new System.Drawing.Point(3, 146);
            this.detectedInvertersGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.detectedInvertersGrid.Name = "detectedInvertersGrid";
            this.detectedInvertersGrid.RowHeadersWidth = 51;
            this.detectedInvertersGrid.RowTemplate.Height = 24;
            this.detectedInvertersGrid.Size = new System.Drawing.Size(607, 165);
            this.detectedInvertersGrid.TabIndex = 8;
            this.detectedInvertersGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.detectedInvertersGrid_CellContentClick);
            this.detectedInvertersGrid.SelectionChanged += new System.EventHandler(this.EventSelectionChanged);
            // 
            // inverterScanRecordBindingSource
            // 
            this.inverterScanRecordBindingSource.DataSource = typeof(Business.InverterScan.InverterScanRecord);
            // 
            // labelInverters
            // 
            this.labelInverters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelInverters.AutoSize = true;
            this.labelInverters.Location = new System.Drawing.Point(3, 122);
            this.labelInverters.Name = "labelInverters";
            this.labelInverters.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInverters.Size = new System.Drawing.Size(71, 17);
            this.labelInverters.TabIndex = 10;
            this.labelInverters.Text = "Devices";
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(80, 121);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(87, 21);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.Text = "Select all";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new System.EventHandler(this.checkbox_ChechedChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // labelScanning
            // 
            this.labelScanning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelScanning.AutoSize = true;
            this.labelScanning.Location = new System.Drawing.Point(351, 122);
            this.labelScanning.Name = "labelScanning";
            this.labelScanning.Size = new System.Drawing.Size(83, 17);
            this.labelScanning.TabIndex = 16;
            this.labelScanning.Text = "Scanning ...";
            this.labelScanning.Visible = false;
            // 
            // progressBarScanning
            // 
            this.progressBarScanning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarScanning.Location = new System.Drawing.Point(440, 118);
            this.progressBarScanning.MarqueeAnimationSpeed = 50;
            this.progressBarScanning.Name = "progressBarScanning";
            this.progressBarScanning.Size = new System.Drawing.Size(169, 23);
            this.progressBarScanning.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarScanning.TabIndex = 17;
            this.progressBarScanning.Visible = false;
            // 
            // ipAddressUserControl2
            // 
            this.ipAddressUserControl2.Location = new System.Drawing.Point(80, 43);
            this.ipAddressUserControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ipAddressUserControl2.Name = "ipAddressUserControl2";
            this.ipAddressUserControl2.Size = new System.Drawing.Size(221, 33);
            this.ipAddressUserControl2.TabIndex = 12;
            // 
            // ipAddressUserControl1
            // 
            this.ipAddressUserControl1.Location = new System.Drawing.Point(80, 2);
            this.ipAddressUserControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ipAddressUserControl1.Name = "ipAddressUserControl1";
            this.ipAddressUserControl1.Size = new System.Drawing.Size(221, 26);
            this.ipAddressUserControl1.TabIndex = 11;
            // 
            // checkbox
            // 
            this.checkbox.FalseValue = "false";
            this.checkbox.Frozen = true;
            this.checkbox.HeaderText = "";
            this.checkbox.MinimumWidth = 6;
            this.checkbox.Name = "checkbox";
            this.checkbox.TrueValue = "true";
            this.checkbox.Width = 6;
            // 
            // iPAddressDataGridViewTextBoxColumn
            // 
            this.iPAddressDataGridViewTextBoxColumn.DataPropertyName = "IPAddress";
            this.iPAddressDataGridViewTextBoxColumn.Frozen = true;
            this.iPAddressDataGridViewTextBoxColumn.HeaderText = "IPAddress";
            this.iPAddressDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.iPAddressDataGridViewTextBoxColumn.Name = "iPAddressDataGridViewTextBoxColumn";
            this.iPAddressDataGridViewTextBoxColumn.ReadOnly = true;
            this.iPAddressDataGridViewTextBoxColumn.Width = 101;
            // 
            // portDataGridViewTextBoxColumn
            // 
            this.portDataGridViewTextBoxColumn.DataPropertyName = "Port";
            this.portDataGridViewTextBoxColumn.Frozen = true;
            this.portDataGridViewTextBoxColumn.HeaderText = "Port";
            this.portDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.portDataGridViewTextBoxColumn.Name = "portDataGridViewTextBoxColumn";
            this.portDataGridViewTextBoxColumn.ReadOnly = true;
            this.portDataGridViewTextBoxColumn.Width = 63;
            // 
            // serialDataGridViewTextBoxColumn
            // 
            this.serialDataGridViewTextBoxColumn.DataPropertyName = "Serial";
            this.serialDataGridViewTextBoxColumn.Frozen = true;
            this.serialDataGridViewTextBoxColumn.HeaderText = "Serial";
            this.serialDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.serialDataGridViewTextBoxColumn.Name = "serialDataGridViewTextBoxColumn";
            this.serialDataGridViewTextBoxColumn.ReadOnly = true;
            this.serialDataGridViewTextBoxColumn.Width = 73;
            // 
            // inverterTypeDataGridViewTextBoxColumn
            // 
            this.inverterTypeDataGridViewTextBoxColumn.DataPropertyName = "InverterType";
            this.inverterTypeDataGridViewTextBoxColumn.Frozen = true;
            this.inverterTypeDataGridViewTextBoxColumn.HeaderText = "Device type";
            this.inverterTypeDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.inverterTypeDataGridViewTextBoxColumn.Name = "inverterTypeDataGridViewTextBoxColumn";
            this.inverterTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.inverterTypeDataGridViewTextBoxColumn.Width = 117;
            // 
            // compatibilityDataGridViewTextBoxColumn
            // 
            this.compatibilityDataGridViewTextBoxColumn.DataPropertyName = "Compatibility";
            this.compatibilityDataGridViewTextBoxColumn.Frozen = true;
            this.compatibilityDataGridViewTextBoxColumn.HeaderText = "Compatibility";
            this.compatibilityDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.compatibilityDataGridViewTextBoxColumn.Name = "compatibilityDataGridViewTextBoxColumn";
            this.compatibilityDataGridViewTextBoxColumn.ReadOnly = true;
            this.compatibilityDataGridViewTextBoxColumn.Width = 116;
            this.compatibilityDataGridViewTextBoxColumn.Visible = false;
            // 
            // firmwareDataGridViewTextBoxColumn
            // 
            this.firmwareDataGridViewTextBoxColumn.DataPropertyName = "Firmware";
            this.firmwareDataGridViewTextBoxColumn.Frozen = true;
            this.firmwareDataGridViewTextBoxColumn.HeaderText = "Firmware";
            this.firmwareDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.firmwareDataGridViewTextBoxColumn.Name = "firmwareDataGridViewTextBoxColumn";
            this.firmwareDataGridViewTextBoxColumn.ReadOnly = true;
            this.firmwareDataGridViewTextBoxColumn.Width = 125;
            this.firmwareDataGridViewTextBoxColumn.Visible = true;
            // 
            // IpScanRangeUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.progressBarScanning);
            this.Controls.Add(this.labelScanning);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.ipAddressUserControl2);
            this.Controls.Add(this.ipAddressUserControl1);
            this.Controls.Add(this.labelInverters);
            this.Controls.Add(this.detectedInvertersGrid);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.btn_scan);
            this.Controls.Add(this.labelStartIp);
            this.Controls.Add(this.labelEndIp);
            this.Controls.Add(this.nud_Port);
            this.Controls.Add(this.labelPort);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "IpScanRangeUserControl";
            this.Size = new System.Drawing.Size(613, 354);
            ((System.ComponentModel.ISupportInitialize)(this.detectedInvertersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inverterScanRecordBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelStartIp;
        private System.Windows.Forms.Label labelEndIp;
        private System.Windows.Forms.NumericUpDown nud_Port;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.Button btn_scan;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.DataGridView detectedInvertersGrid;
        private System.Windows.Forms.BindingSource inverterScanRecordBindingSource;
        private System.Windows.Forms.Label labelInverters;
        private IpAddressUserControl ipAddressUserControl1;
        private IpAddressUserControl ipAddressUserControl2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label labelScanning;
        private System.Windows.Forms.ProgressBar progressBarScanning;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn iPAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn portDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inverterTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compatibilityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firmwareDataGridViewTextBoxColumn;
    }
}
