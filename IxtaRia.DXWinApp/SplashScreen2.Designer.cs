namespace IxtaRia.DXWinApp
{
    partial class SplashScreen2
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
            this.labelControlCaption.Location = new System.Drawing.Point(16, 30);
            this.labelControlCaption.Name = "labelControlCaption";
            this.labelControlCaption.TabIndex = 0;
            this.labelControlCaption.Text = "Автограф - Технический контроль транcпортных средств";
            // 
            // labelControlDescription
            // 
            this.labelControlDescription.Location = new System.Drawing.Point(16, 70);
            this.labelControlDescription.Name = "labelControlDescription";
            this.labelControlDescription.TabIndex = 1;
            this.labelControlDescription.Text = "Загрузка ...";
            // 
            // SplashScreen2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 120);
            this.Controls.Add(this.labelControlCaption);
            this.Controls.Add(this.labelControlDescription);
            this.Name = "SplashScreen2";
            this.Text = "SplashScreen2";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControlCaption;
        private DevExpress.XtraEditors.LabelControl labelControlDescription;
    }
}
