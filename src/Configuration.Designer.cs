namespace RemoteManager
{
    partial class Configuration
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabPuTTY = new System.Windows.Forms.TabPage();
            this.tabVNC = new System.Windows.Forms.TabPage();
            this.tabRDP = new System.Windows.Forms.TabPage();
            this.tabWinSCP = new System.Windows.Forms.TabPage();
            this.chkKeepOnTop = new System.Windows.Forms.CheckBox();
            this.chkShowTaskbar = new System.Windows.Forms.CheckBox();
            this.chkShowPlusMinus = new System.Windows.Forms.CheckBox();
            this.lblItemHeight = new System.Windows.Forms.Label();
            this.numItemHeight = new System.Windows.Forms.NumericUpDown();
            this.lblPuttyPath = new System.Windows.Forms.Label();
            this.txtPuttyPath = new System.Windows.Forms.TextBox();
            this.lblPlinkPath = new System.Windows.Forms.Label();
            this.txtPlinkPath = new System.Windows.Forms.TextBox();
            this.chkPuttyExpand = new System.Windows.Forms.CheckBox();
            this.lblPuttyExpandGroups = new System.Windows.Forms.Label();
            this.txtPuttyExpandGroups = new System.Windows.Forms.TextBox();
            this.lblMaxPuttyColumns = new System.Windows.Forms.Label();
            this.numMaxPuttyColumns = new System.Windows.Forms.NumericUpDown();
            this.lblMaxPuttyRows = new System.Windows.Forms.Label();
            this.numMaxPuttyRows = new System.Windows.Forms.NumericUpDown();
            this.lblVNCViewer = new System.Windows.Forms.Label();
            this.txtVNCViewer = new System.Windows.Forms.TextBox();
            this.lblVNCFiles = new System.Windows.Forms.Label();
            this.txtVNCFiles = new System.Windows.Forms.TextBox();
            this.chkVNCExpand = new System.Windows.Forms.CheckBox();
            this.lblVNCExpandGroups = new System.Windows.Forms.Label();
            this.txtVNCExpandGroups = new System.Windows.Forms.TextBox();
            this.lblRDPFiles = new System.Windows.Forms.Label();
            this.txtRDPFiles = new System.Windows.Forms.TextBox();
            this.chkRDPExpand = new System.Windows.Forms.CheckBox();
            this.lblRDPExpandGroups = new System.Windows.Forms.Label();
            this.txtRDPExpandGroups = new System.Windows.Forms.TextBox();
            this.lblWinSCP = new System.Windows.Forms.Label();
            this.txtWinSCP = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabPuTTY.SuspendLayout();
            this.tabVNC.SuspendLayout();
            this.tabRDP.SuspendLayout();
            this.tabWinSCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numItemHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxPuttyColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxPuttyRows)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabGeneral);
            this.tabControl.Controls.Add(this.tabPuTTY);
            this.tabControl.Controls.Add(this.tabVNC);
            this.tabControl.Controls.Add(this.tabRDP);
            this.tabControl.Controls.Add(this.tabWinSCP);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(360, 200);
            this.tabControl.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.numItemHeight);
            this.tabGeneral.Controls.Add(this.lblItemHeight);
            this.tabGeneral.Controls.Add(this.chkShowPlusMinus);
            this.tabGeneral.Controls.Add(this.chkShowTaskbar);
            this.tabGeneral.Controls.Add(this.chkKeepOnTop);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(352, 174);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // tabPuTTY
            // 
            this.tabPuTTY.Controls.Add(this.numMaxPuttyRows);
            this.tabPuTTY.Controls.Add(this.lblMaxPuttyRows);
            this.tabPuTTY.Controls.Add(this.numMaxPuttyColumns);
            this.tabPuTTY.Controls.Add(this.lblMaxPuttyColumns);
            this.tabPuTTY.Controls.Add(this.txtPuttyExpandGroups);
            this.tabPuTTY.Controls.Add(this.lblPuttyExpandGroups);
            this.tabPuTTY.Controls.Add(this.chkPuttyExpand);
            this.tabPuTTY.Controls.Add(this.txtPlinkPath);
            this.tabPuTTY.Controls.Add(this.lblPlinkPath);
            this.tabPuTTY.Controls.Add(this.txtPuttyPath);
            this.tabPuTTY.Controls.Add(this.lblPuttyPath);
            this.tabPuTTY.Location = new System.Drawing.Point(4, 22);
            this.tabPuTTY.Name = "tabPuTTY";
            this.tabPuTTY.Padding = new System.Windows.Forms.Padding(3);
            this.tabPuTTY.Size = new System.Drawing.Size(352, 174);
            this.tabPuTTY.TabIndex = 1;
            this.tabPuTTY.Text = "PuTTY";
            this.tabPuTTY.UseVisualStyleBackColor = true;
            // 
            // tabVNC
            // 
            this.tabVNC.Controls.Add(this.txtVNCExpandGroups);
            this.tabVNC.Controls.Add(this.lblVNCExpandGroups);
            this.tabVNC.Controls.Add(this.chkVNCExpand);
            this.tabVNC.Controls.Add(this.txtVNCFiles);
            this.tabVNC.Controls.Add(this.lblVNCFiles);
            this.tabVNC.Controls.Add(this.txtVNCViewer);
            this.tabVNC.Controls.Add(this.lblVNCViewer);
            this.tabVNC.Location = new System.Drawing.Point(4, 22);
            this.tabVNC.Name = "tabVNC";
            this.tabVNC.Padding = new System.Windows.Forms.Padding(3);
            this.tabVNC.Size = new System.Drawing.Size(352, 174);
            this.tabVNC.TabIndex = 2;
            this.tabVNC.Text = "VNC";
            this.tabVNC.UseVisualStyleBackColor = true;
            // 
            // tabRDP
            // 
            this.tabRDP.Controls.Add(this.txtRDPExpandGroups);
            this.tabRDP.Controls.Add(this.lblRDPExpandGroups);
            this.tabRDP.Controls.Add(this.chkRDPExpand);
            this.tabRDP.Controls.Add(this.txtRDPFiles);
            this.tabRDP.Controls.Add(this.lblRDPFiles);
            this.tabRDP.Location = new System.Drawing.Point(4, 22);
            this.tabRDP.Name = "tabRDP";
            this.tabRDP.Padding = new System.Windows.Forms.Padding(3);
            this.tabRDP.Size = new System.Drawing.Size(352, 174);
            this.tabRDP.TabIndex = 3;
            this.tabRDP.Text = "Remote Desktop";
            this.tabRDP.UseVisualStyleBackColor = true;
            // 
            // tabWinSCP
            // 
            this.tabWinSCP.Controls.Add(this.txtWinSCP);
            this.tabWinSCP.Controls.Add(this.lblWinSCP);
            this.tabWinSCP.Location = new System.Drawing.Point(4, 22);
            this.tabWinSCP.Name = "tabWinSCP";
            this.tabWinSCP.Padding = new System.Windows.Forms.Padding(3);
            this.tabWinSCP.Size = new System.Drawing.Size(352, 174);
            this.tabWinSCP.TabIndex = 4;
            this.tabWinSCP.Text = "WinSCP";
            this.tabWinSCP.UseVisualStyleBackColor = true;
            // 
            // chkKeepOnTop
            // 
            this.chkKeepOnTop.AutoSize = true;
            this.chkKeepOnTop.Location = new System.Drawing.Point(9, 9);
            this.chkKeepOnTop.Name = "chkKeepOnTop";
            this.chkKeepOnTop.TabIndex = 0;
            this.chkKeepOnTop.Text = "Keep on top";
            this.chkKeepOnTop.UseVisualStyleBackColor = true;
            // 
            // chkShowTaskbar
            // 
            this.chkShowTaskbar.AutoSize = true;
            this.chkShowTaskbar.Location = new System.Drawing.Point(9, 36);
            this.chkShowTaskbar.Name = "chkShowTaskbar";
            this.chkShowTaskbar.TabIndex = 1;
            this.chkShowTaskbar.Text = "Show in taskbar";
            this.chkShowTaskbar.UseVisualStyleBackColor = true;
            // 
            // chkShowPlusMinus
            // 
            this.chkShowPlusMinus.AutoSize = true;
            this.chkShowPlusMinus.Location = new System.Drawing.Point(9, 63);
            this.chkShowPlusMinus.Name = "chkShowPlusMinus";
            this.chkShowPlusMinus.TabIndex = 2;
            this.chkShowPlusMinus.Text = "Show plus/minus";
            this.chkShowPlusMinus.UseVisualStyleBackColor = true;
            // 
            // lblItemHeight
            // 
            this.lblItemHeight.AutoSize = true;
            this.lblItemHeight.Location = new System.Drawing.Point(6, 93);
            this.lblItemHeight.Name = "lblItemHeight";
            this.lblItemHeight.TabIndex = 3;
            this.lblItemHeight.Text = "Item height:";
            // 
            // numItemHeight
            // 
            this.numItemHeight.Location = new System.Drawing.Point(100, 90);
            this.numItemHeight.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.numItemHeight.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numItemHeight.Name = "numItemHeight";
            this.numItemHeight.Size = new System.Drawing.Size(60, 20);
            this.numItemHeight.TabIndex = 4;
            this.numItemHeight.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // lblPuttyPath
            // 
            this.lblPuttyPath.AutoSize = true;
            this.lblPuttyPath.Location = new System.Drawing.Point(6, 12);
            this.lblPuttyPath.Name = "lblPuttyPath";
            this.lblPuttyPath.TabIndex = 0;
            this.lblPuttyPath.Text = "PuTTY:";
            // 
            // txtPuttyPath
            // 
            this.txtPuttyPath.Location = new System.Drawing.Point(100, 9);
            this.txtPuttyPath.Name = "txtPuttyPath";
            this.txtPuttyPath.Size = new System.Drawing.Size(240, 20);
            this.txtPuttyPath.TabIndex = 1;
            // 
            // lblPlinkPath
            // 
            this.lblPlinkPath.AutoSize = true;
            this.lblPlinkPath.Location = new System.Drawing.Point(6, 39);
            this.lblPlinkPath.Name = "lblPlinkPath";
            this.lblPlinkPath.TabIndex = 2;
            this.lblPlinkPath.Text = "Plink:";
            // 
            // txtPlinkPath
            // 
            this.txtPlinkPath.Location = new System.Drawing.Point(100, 36);
            this.txtPlinkPath.Name = "txtPlinkPath";
            this.txtPlinkPath.Size = new System.Drawing.Size(240, 20);
            this.txtPlinkPath.TabIndex = 3;
            // 
            // chkPuttyExpand
            // 
            this.chkPuttyExpand.AutoSize = true;
            this.chkPuttyExpand.Location = new System.Drawing.Point(9, 63);
            this.chkPuttyExpand.Name = "chkPuttyExpand";
            this.chkPuttyExpand.TabIndex = 4;
            this.chkPuttyExpand.Text = "Expand all groups";
            this.chkPuttyExpand.UseVisualStyleBackColor = true;
            // 
            // lblPuttyExpandGroups
            // 
            this.lblPuttyExpandGroups.AutoSize = true;
            this.lblPuttyExpandGroups.Location = new System.Drawing.Point(6, 93);
            this.lblPuttyExpandGroups.Name = "lblPuttyExpandGroups";
            this.lblPuttyExpandGroups.TabIndex = 5;
            this.lblPuttyExpandGroups.Text = "Expand groups:";
            // 
            // txtPuttyExpandGroups
            // 
            this.txtPuttyExpandGroups.Location = new System.Drawing.Point(100, 90);
            this.txtPuttyExpandGroups.Name = "txtPuttyExpandGroups";
            this.txtPuttyExpandGroups.Size = new System.Drawing.Size(240, 20);
            this.txtPuttyExpandGroups.TabIndex = 6;
            // 
            // lblMaxPuttyColumns
            // 
            this.lblMaxPuttyColumns.AutoSize = true;
            this.lblMaxPuttyColumns.Location = new System.Drawing.Point(6, 120);
            this.lblMaxPuttyColumns.Name = "lblMaxPuttyColumns";
            this.lblMaxPuttyColumns.TabIndex = 7;
            this.lblMaxPuttyColumns.Text = "Tile columns:";
            // 
            // numMaxPuttyColumns
            // 
            this.numMaxPuttyColumns.Location = new System.Drawing.Point(100, 117);
            this.numMaxPuttyColumns.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numMaxPuttyColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxPuttyColumns.Name = "numMaxPuttyColumns";
            this.numMaxPuttyColumns.Size = new System.Drawing.Size(60, 20);
            this.numMaxPuttyColumns.TabIndex = 8;
            this.numMaxPuttyColumns.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMaxPuttyRows
            // 
            this.lblMaxPuttyRows.AutoSize = true;
            this.lblMaxPuttyRows.Location = new System.Drawing.Point(6, 147);
            this.lblMaxPuttyRows.Name = "lblMaxPuttyRows";
            this.lblMaxPuttyRows.TabIndex = 9;
            this.lblMaxPuttyRows.Text = "Tile rows:";
            // 
            // numMaxPuttyRows
            // 
            this.numMaxPuttyRows.Location = new System.Drawing.Point(100, 144);
            this.numMaxPuttyRows.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numMaxPuttyRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxPuttyRows.Name = "numMaxPuttyRows";
            this.numMaxPuttyRows.Size = new System.Drawing.Size(60, 20);
            this.numMaxPuttyRows.TabIndex = 10;
            this.numMaxPuttyRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblVNCViewer
            // 
            this.lblVNCViewer.AutoSize = true;
            this.lblVNCViewer.Location = new System.Drawing.Point(6, 12);
            this.lblVNCViewer.Name = "lblVNCViewer";
            this.lblVNCViewer.TabIndex = 0;
            this.lblVNCViewer.Text = "VNC viewer:";
            // 
            // txtVNCViewer
            // 
            this.txtVNCViewer.Location = new System.Drawing.Point(100, 9);
            this.txtVNCViewer.Name = "txtVNCViewer";
            this.txtVNCViewer.Size = new System.Drawing.Size(240, 20);
            this.txtVNCViewer.TabIndex = 1;
            // 
            // lblVNCFiles
            // 
            this.lblVNCFiles.AutoSize = true;
            this.lblVNCFiles.Location = new System.Drawing.Point(6, 39);
            this.lblVNCFiles.Name = "lblVNCFiles";
            this.lblVNCFiles.TabIndex = 2;
            this.lblVNCFiles.Text = "VNC files:";
            // 
            // txtVNCFiles
            // 
            this.txtVNCFiles.Location = new System.Drawing.Point(100, 36);
            this.txtVNCFiles.Name = "txtVNCFiles";
            this.txtVNCFiles.Size = new System.Drawing.Size(240, 20);
            this.txtVNCFiles.TabIndex = 3;
            // 
            // chkVNCExpand
            // 
            this.chkVNCExpand.AutoSize = true;
            this.chkVNCExpand.Location = new System.Drawing.Point(9, 63);
            this.chkVNCExpand.Name = "chkVNCExpand";
            this.chkVNCExpand.TabIndex = 4;
            this.chkVNCExpand.Text = "Expand all groups";
            this.chkVNCExpand.UseVisualStyleBackColor = true;
            // 
            // lblVNCExpandGroups
            // 
            this.lblVNCExpandGroups.AutoSize = true;
            this.lblVNCExpandGroups.Location = new System.Drawing.Point(6, 93);
            this.lblVNCExpandGroups.Name = "lblVNCExpandGroups";
            this.lblVNCExpandGroups.TabIndex = 5;
            this.lblVNCExpandGroups.Text = "Expand groups:";
            // 
            // txtVNCExpandGroups
            // 
            this.txtVNCExpandGroups.Location = new System.Drawing.Point(100, 90);
            this.txtVNCExpandGroups.Name = "txtVNCExpandGroups";
            this.txtVNCExpandGroups.Size = new System.Drawing.Size(240, 20);
            this.txtVNCExpandGroups.TabIndex = 6;
            // 
            // lblRDPFiles
            // 
            this.lblRDPFiles.AutoSize = true;
            this.lblRDPFiles.Location = new System.Drawing.Point(6, 12);
            this.lblRDPFiles.Name = "lblRDPFiles";
            this.lblRDPFiles.TabIndex = 0;
            this.lblRDPFiles.Text = "RDP files:";
            // 
            // txtRDPFiles
            // 
            this.txtRDPFiles.Location = new System.Drawing.Point(100, 9);
            this.txtRDPFiles.Name = "txtRDPFiles";
            this.txtRDPFiles.Size = new System.Drawing.Size(240, 20);
            this.txtRDPFiles.TabIndex = 1;
            // 
            // chkRDPExpand
            // 
            this.chkRDPExpand.AutoSize = true;
            this.chkRDPExpand.Location = new System.Drawing.Point(9, 36);
            this.chkRDPExpand.Name = "chkRDPExpand";
            this.chkRDPExpand.TabIndex = 2;
            this.chkRDPExpand.Text = "Expand all groups";
            this.chkRDPExpand.UseVisualStyleBackColor = true;
            // 
            // lblRDPExpandGroups
            // 
            this.lblRDPExpandGroups.AutoSize = true;
            this.lblRDPExpandGroups.Location = new System.Drawing.Point(6, 66);
            this.lblRDPExpandGroups.Name = "lblRDPExpandGroups";
            this.lblRDPExpandGroups.TabIndex = 3;
            this.lblRDPExpandGroups.Text = "Expand groups:";
            // 
            // txtRDPExpandGroups
            // 
            this.txtRDPExpandGroups.Location = new System.Drawing.Point(100, 63);
            this.txtRDPExpandGroups.Name = "txtRDPExpandGroups";
            this.txtRDPExpandGroups.Size = new System.Drawing.Size(240, 20);
            this.txtRDPExpandGroups.TabIndex = 4;
            // 
            // lblWinSCP
            // 
            this.lblWinSCP.AutoSize = true;
            this.lblWinSCP.Location = new System.Drawing.Point(6, 12);
            this.lblWinSCP.Name = "lblWinSCP";
            this.lblWinSCP.TabIndex = 0;
            this.lblWinSCP.Text = "WinSCP:";
            // 
            // txtWinSCP
            // 
            this.txtWinSCP.Location = new System.Drawing.Point(100, 9);
            this.txtWinSCP.Name = "txtWinSCP";
            this.txtWinSCP.Size = new System.Drawing.Size(240, 20);
            this.txtWinSCP.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(216, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // Configuration
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 255);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Configuration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.tabControl.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabPuTTY.ResumeLayout(false);
            this.tabPuTTY.PerformLayout();
            this.tabVNC.ResumeLayout(false);
            this.tabVNC.PerformLayout();
            this.tabRDP.ResumeLayout(false);
            this.tabRDP.PerformLayout();
            this.tabWinSCP.ResumeLayout(false);
            this.tabWinSCP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numItemHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxPuttyColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxPuttyRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabPuTTY;
        private System.Windows.Forms.TabPage tabVNC;
        private System.Windows.Forms.TabPage tabRDP;
        private System.Windows.Forms.TabPage tabWinSCP;
        private System.Windows.Forms.CheckBox chkKeepOnTop;
        private System.Windows.Forms.CheckBox chkShowTaskbar;
        private System.Windows.Forms.CheckBox chkShowPlusMinus;
        private System.Windows.Forms.Label lblItemHeight;
        private System.Windows.Forms.NumericUpDown numItemHeight;
        private System.Windows.Forms.Label lblPuttyPath;
        private System.Windows.Forms.TextBox txtPuttyPath;
        private System.Windows.Forms.Label lblPlinkPath;
        private System.Windows.Forms.TextBox txtPlinkPath;
        private System.Windows.Forms.CheckBox chkPuttyExpand;
        private System.Windows.Forms.Label lblPuttyExpandGroups;
        private System.Windows.Forms.TextBox txtPuttyExpandGroups;
        private System.Windows.Forms.Label lblMaxPuttyColumns;
        private System.Windows.Forms.NumericUpDown numMaxPuttyColumns;
        private System.Windows.Forms.Label lblMaxPuttyRows;
        private System.Windows.Forms.NumericUpDown numMaxPuttyRows;
        private System.Windows.Forms.Label lblVNCViewer;
        private System.Windows.Forms.TextBox txtVNCViewer;
        private System.Windows.Forms.Label lblVNCFiles;
        private System.Windows.Forms.TextBox txtVNCFiles;
        private System.Windows.Forms.CheckBox chkVNCExpand;
        private System.Windows.Forms.Label lblVNCExpandGroups;
        private System.Windows.Forms.TextBox txtVNCExpandGroups;
        private System.Windows.Forms.Label lblRDPFiles;
        private System.Windows.Forms.TextBox txtRDPFiles;
        private System.Windows.Forms.CheckBox chkRDPExpand;
        private System.Windows.Forms.Label lblRDPExpandGroups;
        private System.Windows.Forms.TextBox txtRDPExpandGroups;
        private System.Windows.Forms.Label lblWinSCP;
        private System.Windows.Forms.TextBox txtWinSCP;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
