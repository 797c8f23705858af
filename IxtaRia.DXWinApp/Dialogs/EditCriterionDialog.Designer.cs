namespace IxtaRia.DXWinApp.Dialogs
{
    partial class EditCriterionDialog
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
            this.criterionSelectionControl1 = new IxtaRia.DXWinApp.Controls.CriterionSelectionControl();
            this.panBUTTONS = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).BeginInit();
            this.panBUTTONS.SuspendLayout();
            this.SuspendLayout();
            // 
            // criterionSelectionControl1
            // 
            this.criterionSelectionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.criterionSelectionControl1.Location = new System.Drawing.Point(0, 0);
            this.criterionSelectionControl1.Name = "criterionSelectionControl1";
            this.criterionSelectionControl1.Size = new System.Drawing.Size(384, 93);
            this.criterionSelectionControl1.TabIndex = 0;
            // 
            // panBUTTONS
            // 
            this.panBUTTONS.Controls.Add(this.btnOK);
            this.panBUTTONS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBUTTONS.Location = new System.Drawing.Point(0, 93);
            this.panBUTTONS.Name = "panBUTTONS";
            this.panBUTTONS.Size = new System.Drawing.Size(384, 35);
            this.panBUTTONS.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(289, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "ОК";
            // 
            // EditCriterionDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 128);
            this.Controls.Add(this.criterionSelectionControl1);
            this.Controls.Add(this.panBUTTONS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditCriterionDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Критерии параметра";
            this.Load += new System.EventHandler(this.EditCriterionDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).EndInit();
            this.panBUTTONS.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IxtaRia.DXWinApp.Controls.CriterionSelectionControl criterionSelectionControl1;
        public DevExpress.XtraEditors.PanelControl panBUTTONS;
        public DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
