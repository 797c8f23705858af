namespace IxtaRia.DXWinApp.Dialogs
{
    partial class MultiInspectionForm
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.checkedCarListControl1 = new IxtaRia.DXWinApp.Controls.CheckedCarListControl();
            this.inspectionControl1 = new IxtaRia.DXWinApp.Controls.InspectionControl();
            this.panBUTTONS = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCANCEL = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).BeginInit();
            this.panBUTTONS.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.checkedCarListControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.inspectionControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(870, 526);
            this.splitContainerControl1.SplitterPosition = 298;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // checkedCarListControl1
            // 
            this.checkedCarListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedCarListControl1.Location = new System.Drawing.Point(0, 0);
            this.checkedCarListControl1.Name = "checkedCarListControl1";
            this.checkedCarListControl1.Size = new System.Drawing.Size(298, 526);
            this.checkedCarListControl1.TabIndex = 0;
            // 
            // inspectionControl1
            // 
            this.inspectionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inspectionControl1.Location = new System.Drawing.Point(0, 0);
            this.inspectionControl1.Name = "inspectionControl1";
            this.inspectionControl1.Size = new System.Drawing.Size(567, 526);
            this.inspectionControl1.TabIndex = 0;
            // 
            // panBUTTONS
            // 
            this.panBUTTONS.Controls.Add(this.btnOK);
            this.panBUTTONS.Controls.Add(this.btnCANCEL);
            this.panBUTTONS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBUTTONS.Location = new System.Drawing.Point(0, 526);
            this.panBUTTONS.Name = "panBUTTONS";
            this.panBUTTONS.Size = new System.Drawing.Size(870, 35);
            this.panBUTTONS.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(679, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ОК";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCANCEL.Location = new System.Drawing.Point(775, 7);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(90, 23);
            this.btnCANCEL.TabIndex = 0;
            this.btnCANCEL.Text = "Отмена";
            this.btnCANCEL.Click += new System.EventHandler(this.btnCANCEL_Click);
            // 
            // MultiInspectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 561);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panBUTTONS);
            this.Name = "MultiInspectionForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Прохождение ТО";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MultiInspectionForm_FormClosing);
            this.Load += new System.EventHandler(this.MultiInspectionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).EndInit();
            this.panBUTTONS.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private IxtaRia.DXWinApp.Controls.CheckedCarListControl checkedCarListControl1;
        private IxtaRia.DXWinApp.Controls.InspectionControl inspectionControl1;
        public DevExpress.XtraEditors.PanelControl panBUTTONS;
        public DevExpress.XtraEditors.SimpleButton btnOK;
        public DevExpress.XtraEditors.SimpleButton btnCANCEL;
    }
}
