namespace IxtaRia.DXWinApp.Dialogs
{
    partial class MileageForm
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
            this.xtraTabOptions = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageData = new DevExpress.XtraTab.XtraTabPage();
            this.mileageViewControl1 = new IxtaRia.DXWinApp.Controls.MileageViewControl();
            this.xtraTabPageCalculate = new DevExpress.XtraTab.XtraTabPage();
            this.mileageCalculateControl1 = new IxtaRia.DXWinApp.Controls.MileageCalculateControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabOptions)).BeginInit();
            this.xtraTabOptions.SuspendLayout();
            this.xtraTabPageData.SuspendLayout();
            this.xtraTabPageCalculate.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.checkedCarListControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabOptions);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(770, 639);
            this.splitContainerControl1.SplitterPosition = 298;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // checkedCarListControl1
            // 
            this.checkedCarListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedCarListControl1.Location = new System.Drawing.Point(0, 0);
            this.checkedCarListControl1.Name = "checkedCarListControl1";
            this.checkedCarListControl1.Size = new System.Drawing.Size(298, 639);
            this.checkedCarListControl1.TabIndex = 0;
            // 
            // xtraTabOptions
            // 
            this.xtraTabOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabOptions.Location = new System.Drawing.Point(0, 0);
            this.xtraTabOptions.Name = "xtraTabOptions";
            this.xtraTabOptions.SelectedTabPage = this.xtraTabPageData;
            this.xtraTabOptions.Size = new System.Drawing.Size(467, 639);
            this.xtraTabOptions.TabIndex = 0;
            this.xtraTabOptions.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageData,
            this.xtraTabPageCalculate});
            // 
            // xtraTabPageData
            // 
            this.xtraTabPageData.Controls.Add(this.mileageViewControl1);
            this.xtraTabPageData.Name = "xtraTabPageData";
            this.xtraTabPageData.Size = new System.Drawing.Size(461, 611);
            this.xtraTabPageData.Text = "Данные";
            // 
            // mileageViewControl1
            // 
            this.mileageViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mileageViewControl1.Location = new System.Drawing.Point(0, 0);
            this.mileageViewControl1.Name = "mileageViewControl1";
            this.mileageViewControl1.Size = new System.Drawing.Size(461, 611);
            this.mileageViewControl1.TabIndex = 0;
            // 
            // xtraTabPageCalculate
            // 
            this.xtraTabPageCalculate.Controls.Add(this.mileageCalculateControl1);
            this.xtraTabPageCalculate.Name = "xtraTabPageCalculate";
            this.xtraTabPageCalculate.Size = new System.Drawing.Size(461, 611);
            this.xtraTabPageCalculate.Text = "Расчёт пробега";
            // 
            // mileageCalculateControl1
            // 
            this.mileageCalculateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mileageCalculateControl1.Location = new System.Drawing.Point(0, 0);
            this.mileageCalculateControl1.Name = "mileageCalculateControl1";
            this.mileageCalculateControl1.Size = new System.Drawing.Size(461, 611);
            this.mileageCalculateControl1.TabIndex = 0;
            // 
            // MileageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 639);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "MileageForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Пробеги ТС";
            this.Load += new System.EventHandler(this.MileageDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabOptions)).EndInit();
            this.xtraTabOptions.ResumeLayout(false);
            this.xtraTabPageData.ResumeLayout(false);
            this.xtraTabPageCalculate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private IxtaRia.DXWinApp.Controls.CheckedCarListControl checkedCarListControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabOptions;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageData;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCalculate;
        private IxtaRia.DXWinApp.Controls.MileageCalculateControl mileageCalculateControl1;
        private IxtaRia.DXWinApp.Controls.MileageViewControl mileageViewControl1;
    }
}
