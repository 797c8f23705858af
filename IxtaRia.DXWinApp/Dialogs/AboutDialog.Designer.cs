namespace IxtaRia.DXWinApp.Dialogs
{
    partial class AboutDialog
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
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVersion = new DevExpress.XtraEditors.LabelControl();
            this.panBUTTONS = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).BeginInit();
            this.panBUTTONS.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            this.labelControlName.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControlName.Location = new System.Drawing.Point(20, 18);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(80, 23);
            this.labelControlName.TabIndex = 0;
            this.labelControlName.Text = "IxtaRia";
            // 
            // labelControlDescription
            // 
            this.labelControlDescription.Location = new System.Drawing.Point(20, 52);
            this.labelControlDescription.Name = "labelControlDescription";
            this.labelControlDescription.Size = new System.Drawing.Size(280, 13);
            this.labelControlDescription.TabIndex = 1;
            this.labelControlDescription.Text = "Технический контроль транспортных средств";
            // 
            // labelControlVersion
            // 
            this.labelControlVersion.Location = new System.Drawing.Point(20, 74);
            this.labelControlVersion.Name = "labelControlVersion";
            this.labelControlVersion.Size = new System.Drawing.Size(60, 13);
            this.labelControlVersion.TabIndex = 2;
            this.labelControlVersion.Text = "Версия";
            // 
            // panBUTTONS
            // 
            this.panBUTTONS.Controls.Add(this.btnOK);
            this.panBUTTONS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBUTTONS.Location = new System.Drawing.Point(0, 105);
            this.panBUTTONS.Name = "panBUTTONS";
            this.panBUTTONS.Size = new System.Drawing.Size(334, 35);
            this.panBUTTONS.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(239, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "ОК";
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(334, 140);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.labelControlDescription);
            this.Controls.Add(this.labelControlVersion);
            this.Controls.Add(this.panBUTTONS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "О программе";
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).EndInit();
            this.panBUTTONS.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlDescription;
        private DevExpress.XtraEditors.LabelControl labelControlVersion;
        private DevExpress.XtraEditors.PanelControl panBUTTONS;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
