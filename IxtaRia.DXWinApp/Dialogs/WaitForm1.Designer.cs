namespace IxtaRia.DXWinApp.Dialogs
{
    partial class WaitForm1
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
            this.labelControlCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControlCaption
            // 
            this.labelControlCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControlCaption.Location = new System.Drawing.Point(16, 12);
            this.labelControlCaption.Name = "labelControlCaption";
            this.labelControlCaption.TabIndex = 0;
            this.labelControlCaption.Text = "Пожалуйста, подождите";
            // 
            // labelControlDescription
            // 
            this.labelControlDescription.Location = new System.Drawing.Point(16, 38);
            this.labelControlDescription.Name = "labelControlDescription";
            this.labelControlDescription.TabIndex = 1;
            this.labelControlDescription.Text = "Загрузка ...";
            // 
            // WaitForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 66);
            this.Controls.Add(this.labelControlCaption);
            this.Controls.Add(this.labelControlDescription);
            this.Name = "WaitForm1";
            this.Text = "WaitForm1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControlCaption;
        private DevExpress.XtraEditors.LabelControl labelControlDescription;
    }
}
