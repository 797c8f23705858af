namespace IxtaRia.DXWinApp.Dialogs
{
    partial class EditParameterDialog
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
            this.parameterSelectionControl1 = new IxtaRia.DXWinApp.Controls.ParameterSelectionControl();
            this.panBUTTONS = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCANCEL = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).BeginInit();
            this.panBUTTONS.SuspendLayout();
            this.SuspendLayout();
            // 
            // parameterSelectionControl1
            // 
            this.parameterSelectionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterSelectionControl1.Location = new System.Drawing.Point(0, 0);
            this.parameterSelectionControl1.Name = "parameterSelectionControl1";
            this.parameterSelectionControl1.Size = new System.Drawing.Size(423, 207);
            this.parameterSelectionControl1.TabIndex = 0;
            // 
            // panBUTTONS
            // 
            this.panBUTTONS.Controls.Add(this.btnOK);
            this.panBUTTONS.Controls.Add(this.btnCANCEL);
            this.panBUTTONS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBUTTONS.Location = new System.Drawing.Point(0, 207);
            this.panBUTTONS.Name = "panBUTTONS";
            this.panBUTTONS.Size = new System.Drawing.Size(423, 35);
            this.panBUTTONS.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(232, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ОК";
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Location = new System.Drawing.Point(328, 7);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(90, 23);
            this.btnCANCEL.TabIndex = 0;
            this.btnCANCEL.Text = "Отмена";
            // 
            // EditParameterDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCANCEL;
            this.ClientSize = new System.Drawing.Size(423, 242);
            this.Controls.Add(this.parameterSelectionControl1);
            this.Controls.Add(this.panBUTTONS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditParameterDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Изменение параметра";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditParameterDialog_FormClosing);
            this.Load += new System.EventHandler(this.EditParameterDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).EndInit();
            this.panBUTTONS.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IxtaRia.DXWinApp.Controls.ParameterSelectionControl parameterSelectionControl1;
        public DevExpress.XtraEditors.PanelControl panBUTTONS;
        public DevExpress.XtraEditors.SimpleButton btnOK;
        public DevExpress.XtraEditors.SimpleButton btnCANCEL;
    }
}
