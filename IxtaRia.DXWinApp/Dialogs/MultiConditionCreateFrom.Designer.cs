namespace IxtaRia.DXWinApp.Dialogs
{
    partial class MultiConditionCreateFrom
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
            this.checkedCarListControl1 = new IxtaRia.DXWinApp.Controls.CheckedCarListControl();
            this.panBUTTONS = new DevExpress.XtraEditors.PanelControl();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).BeginInit();
            this.panBUTTONS.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedCarListControl1
            // 
            this.checkedCarListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedCarListControl1.Location = new System.Drawing.Point(0, 0);
            this.checkedCarListControl1.Name = "checkedCarListControl1";
            this.checkedCarListControl1.Size = new System.Drawing.Size(384, 526);
            this.checkedCarListControl1.TabIndex = 0;
            // 
            // panBUTTONS
            // 
            this.panBUTTONS.Controls.Add(this.btnCreate);
            this.panBUTTONS.Controls.Add(this.btnClose);
            this.panBUTTONS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBUTTONS.Location = new System.Drawing.Point(0, 526);
            this.panBUTTONS.Name = "panBUTTONS";
            this.panBUTTONS.Size = new System.Drawing.Size(384, 35);
            this.panBUTTONS.TabIndex = 1;
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreate.Location = new System.Drawing.Point(153, 7);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(130, 23);
            this.btnCreate.TabIndex = 0;
            this.btnCreate.Text = "Задать параметр...";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(289, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Закрыть";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MultiConditionCreateFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 561);
            this.Controls.Add(this.checkedCarListControl1);
            this.Controls.Add(this.panBUTTONS);
            this.Name = "MultiConditionCreateFrom";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Задание параметров для ТС";
            this.Load += new System.EventHandler(this.MultiConditionCreateFrom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).EndInit();
            this.panBUTTONS.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IxtaRia.DXWinApp.Controls.CheckedCarListControl checkedCarListControl1;
        public DevExpress.XtraEditors.PanelControl panBUTTONS;
        public DevExpress.XtraEditors.SimpleButton btnCreate;
        public DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
