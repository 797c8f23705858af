namespace IxtaRia.DXWinApp.Controls.Settings
{
    partial class MileageSettingControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClearMileageCache = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.checkedCarListControl1 = new IxtaRia.DXWinApp.Controls.CheckedCarListControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClearMileageCache
            // 
            this.btnClearMileageCache.Location = new System.Drawing.Point(1, 3);
            this.btnClearMileageCache.Name = "btnClearMileageCache";
            this.btnClearMileageCache.Size = new System.Drawing.Size(115, 23);
            this.btnClearMileageCache.TabIndex = 0;
            this.btnClearMileageCache.Text = "Очистить кэш";
            this.btnClearMileageCache.Click += new System.EventHandler(this.btnRebuildMileageCache_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.checkedCarListControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btnClearMileageCache);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(533, 529);
            this.splitContainerControl1.SplitterPosition = 293;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // checkedCarListControl1
            // 
            this.checkedCarListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedCarListControl1.Location = new System.Drawing.Point(0, 0);
            this.checkedCarListControl1.Name = "checkedCarListControl1";
            this.checkedCarListControl1.Size = new System.Drawing.Size(293, 529);
            this.checkedCarListControl1.TabIndex = 0;
            // 
            // MileageSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "MileageSettingControl";
            this.Size = new System.Drawing.Size(533, 529);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnClearMileageCache;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private IxtaRia.DXWinApp.Controls.CheckedCarListControl checkedCarListControl1;
    }
}
