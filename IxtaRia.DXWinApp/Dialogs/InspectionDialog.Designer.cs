namespace IxtaRia.DXWinApp.Dialogs
{
    partial class InspectionDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionDialog));
            this.inspectionControl1 = new IxtaRia.DXWinApp.Controls.InspectionControl();
            this.panBUTTONS = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCANCEL = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).BeginInit();
            this.panBUTTONS.SuspendLayout();
            this.SuspendLayout();
            // 
            // inspectionControl1
            // 
            this.inspectionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inspectionControl1.Location = new System.Drawing.Point(0, 0);
            this.inspectionControl1.Name = "inspectionControl1";
            this.inspectionControl1.Size = new System.Drawing.Size(597, 170);
            this.inspectionControl1.TabIndex = 0;
            // 
            // panBUTTONS
            // 
            this.panBUTTONS.Controls.Add(this.btnOK);
            this.panBUTTONS.Controls.Add(this.btnCANCEL);
            this.panBUTTONS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBUTTONS.Location = new System.Drawing.Point(0, 170);
            this.panBUTTONS.Name = "panBUTTONS";
            this.panBUTTONS.Size = new System.Drawing.Size(597, 35);
            this.panBUTTONS.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(406, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ОК";
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Image = ((System.Drawing.Image)(resources.GetObject("btnCANCEL.Image")));
            this.btnCANCEL.Location = new System.Drawing.Point(502, 7);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(90, 23);
            this.btnCANCEL.TabIndex = 0;
            this.btnCANCEL.Text = "Отмена";
            // 
            // InspectionDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCANCEL;
            this.ClientSize = new System.Drawing.Size(597, 205);
            this.Controls.Add(this.inspectionControl1);
            this.Controls.Add(this.panBUTTONS);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InspectionDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Прохождение ТО";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InspectionDialog_FormClosing);
            this.Load += new System.EventHandler(this.InspectionDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).EndInit();
            this.panBUTTONS.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IxtaRia.DXWinApp.Controls.InspectionControl inspectionControl1;
        public DevExpress.XtraEditors.PanelControl panBUTTONS;
        public DevExpress.XtraEditors.SimpleButton btnOK;
        public DevExpress.XtraEditors.SimpleButton btnCANCEL;
    }
}
