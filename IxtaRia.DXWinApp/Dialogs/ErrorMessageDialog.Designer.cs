namespace IxtaRia.DXWinApp.Dialogs
{
    partial class ErrorMessageDialog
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
            this.panBUTTONS = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.textEditMessageError = new DevExpress.XtraEditors.MemoEdit();
            this.btnSendEmail = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).BeginInit();
            this.panBUTTONS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMessageError.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panBUTTONS
            // 
            this.panBUTTONS.Controls.Add(this.btnSendEmail);
            this.panBUTTONS.Controls.Add(this.btnOK);
            this.panBUTTONS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBUTTONS.Location = new System.Drawing.Point(0, 173);
            this.panBUTTONS.Name = "panBUTTONS";
            this.panBUTTONS.Size = new System.Drawing.Size(555, 35);
            this.panBUTTONS.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(460, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ОК";
            // 
            // textEditMessageError
            // 
            this.textEditMessageError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditMessageError.Location = new System.Drawing.Point(0, 0);
            this.textEditMessageError.Name = "textEditMessageError";
            this.textEditMessageError.Size = new System.Drawing.Size(555, 173);
            this.textEditMessageError.TabIndex = 10;
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendEmail.Location = new System.Drawing.Point(354, 7);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(90, 23);
            this.btnSendEmail.TabIndex = 2;
            this.btnSendEmail.Text = "Отправить...";
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // ErrorMessageDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 208);
            this.Controls.Add(this.textEditMessageError);
            this.Controls.Add(this.panBUTTONS);
            this.Name = "ErrorMessageDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Сообщение об ошибке";
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).EndInit();
            this.panBUTTONS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditMessageError.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.PanelControl panBUTTONS;
        public DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.MemoEdit textEditMessageError;
        public DevExpress.XtraEditors.SimpleButton btnSendEmail;
    }
}
